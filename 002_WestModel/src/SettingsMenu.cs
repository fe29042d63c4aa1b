using System;
using UnityEngine;

public class SettingsMenu : PopupController
{
    public GUIEventTarget clickableCancel;
    public GUIEventTarget clickableBG;
    public GUIEventTarget clickableSoundToggle;
    public GUIEventTarget clickableMusicToggle;
    public GUIEventTarget clickableFBConnect;
    public GUIEventTarget clickableGCConnect;
    public GUIEventTarget clickableHelp;
    public GUIEventTarget clickableCredits;
    public GUIEventTarget clickableLanguage;
    public GUIEventTarget clickableTwitter;
    public GUIEventTarget clickableFacebook;

    [SerializeField]
    private NewEventNotification helpNotification;

    public UILabel SoundLabel;
    public UILabel MusicLabel;
    public UILabel FBLabel;
    public UILabel GCLabel;
    public UISprite SoundIcon;
    public UISprite MusicIcon;
    public UISprite GCIcon;
    public UISprite LanguageIcon;

    public Credits Credits;

    public string WestFacebookURL;
    public string WestTwitterURL;

    protected override void Start()
    {
        base.Start();
    }

    public void SetHelpNotification(int amount)
    {
        if (helpNotification != null)
        {
            helpNotification.SetAmount(amount);
        }
    }

	protected override void OnOpen() 
	{
        InputController.Instance.NotMany();
        RefreshItems();
    }

    protected override void OnClose()
    {
        if (Credits != null)
        {
            Credits.Hide();
        }

        InputController.Instance.DoMany();
    }

    private void OnLanguageChanged()
    {
        LanguageManager.Instance.HandleLanguageSettingChanged -= OnLanguageChanged;
        RefreshItems();
    }

   public void RefreshItems()
    {
        SoundLabel.text = Localizer.Localize("settings.sound");
        MusicLabel.text = Localizer.Localize("settings.music");
        FBLabel.text = Localizer.Localize("settings.facebook");
        GCLabel.text = Localizer.Localize("settings.googlepls");

        SoundIcon.spriteName = Soundmanager.Instance.isSoundOn() ? "OnBtnBg" : "OffBtnBg";
        MusicIcon.spriteName = Soundmanager.Instance.isMusicOn() ? "OnBtnBg" : "OffBtnBg";
        GCIcon.spriteName = Game.Instance.SocialServiceManager.GetService(SocialServiceType.GPlayGames).IsAuthenticated() ? "OnBtnBg" : "OffBtnBg";
        LanguageIcon.spriteName = LanguageManager.Instance.Region;

        if (Credits != null)
        {
            Credits.GetComponent<CreditsServerErrorHolder>().CleanErrorMessage();
        }
    }

    public void OnSoundToggle(GUIEventTarget eventTarget, string eventType)
    { 
        Soundmanager.Instance.setSoundOn(!Soundmanager.Instance.isSoundOn());   // toggle it
        SoundIcon.spriteName = Soundmanager.Instance.isSoundOn() ? "OnBtnBg" : "OffBtnBg";

        AnalyticsServiceAux.SettingsSfxChanged(Soundmanager.Instance.isSoundOn());
        AnalyticsServiceAux.AddSnapshot();
    }

    public void OnMusicToggle(GUIEventTarget eventTarget, string eventType)
    {
        Soundmanager.Instance.setMusicOn(!Soundmanager.Instance.isMusicOn());   // toggle it
        MusicIcon.spriteName = Soundmanager.Instance.isMusicOn() ? "OnBtnBg" : "OffBtnBg";

        AnalyticsServiceAux.SettingsMusicChanged(Soundmanager.Instance.isMusicOn());
        AnalyticsServiceAux.AddSnapshot();
    }

    public void OnFBConnect(GUIEventTarget eventTarget, string eventType)
    {
        if (Game.Instance.SocialServiceManager.GetService(SocialServiceType.Facebook).IsAuthenticated())
        {
            RefreshFriendsAndItems();
            return;
        }

        if (Application.platform != RuntimePlatform.Android)
        {
            Game.Instance.SocialServiceManager.GetService(SocialServiceType.Facebook).Login(loginStatus =>
            {
                switch (loginStatus)
                {
                    case EOperationStatus.OSTATUS_SUCCESS_FIRST_TIME:
                        RefreshFriendsAndItems();
                        GUIMain.Instance.ToMenuTab();
                        break;
                    case EOperationStatus.OSTATUS_SUCCESS_FIRST_TIME_LIMITED:
                        RefreshFriendsAndItems();
                        GUIMain.Instance.ToMenuTab();
                        break;
                    case EOperationStatus.OSTATUS_SUCCESS:
                        RefreshFriendsAndItems();
                        GUIMain.Instance.ToMenuTab();
                        break;
                    case EOperationStatus.OSTATUS_SUCCESS_LIMITED:
                        RefreshFriendsAndItems();
                        GUIMain.Instance.ToMenuTab();
                        break;
                    case EOperationStatus.OSTATUS_GENERIC_ERROR:
                        new ErrorPopup(Localizer.Localize("socialservice.generic_error")).Present();
                        break;
                    case EOperationStatus.OSTATUS_LOGIN_FAILED:
                        new ErrorPopup(Localizer.Localize("socialservice.login.generic_error")).Present();
                        break;
                    case EOperationStatus.OSTATUS_CANCELED:
                        GUIMain.Instance.ToMenuTab();
                        break;
                    default:
                        break;
                }
            });
        }
        else
        {
            Action<string, string> WhenDone = (string token, string param) =>
            {
                Debug.Log("Android access token received");
                LoginProcessAndroid(token);
                RefreshFriendsAndItems();
                GUIMain.Instance.ToMenuTab();
            };

            #if UNITY_ANDROID
          Android_Facebook_Manager.Instance.Login(WhenDone);
            #endif
        }
    }

    private void RefreshFriendsAndItems()
    {
        if (Game.Instance.SocialServiceManager.GetService(SocialServiceType.Facebook).IsAuthenticated())
        {
            RefreshItems();
            Game.Instance.SocialServiceManager.GetService(SocialServiceType.Facebook).GetFriends(ex =>
            {
                if (ex == null)
                {
                    Debug.LogWarning("LOOK !!!!!!" + Game.Instance.SocialServiceManager.GetService(SocialServiceType.Facebook).GetPlayerInformation("friends"));
                    EventHandler.Global.Raise(EventHandler.FRIENDS_UPDATED);
                }
            });
        }
    }

    public void OnGCConnect(GUIEventTarget eventTarget, string eventType)
    {
        if (Game.Instance.SocialServiceManager.GetService(SocialServiceType.GPlayGames).IsAuthenticated())
            Game.Instance.SocialServiceManager.GetService(SocialServiceType.GPlayGames).Logout();
        else
            Game.Instance.SocialServiceManager.GetService(SocialServiceType.GPlayGames).Login(null);

        RefreshItems();
    }

    public void OnHelp(GUIEventTarget eventTarget, string eventType)
    {
        if (helpNotification != null)
        {
            helpNotification.ResetElements();
        }

        GUIMain.Instance.MenuTab.HistoricGUI = "settingsMenu";
        GUIMain.Instance.ShowGUI("helpItems", false);
    }

    public void OnCredits(GUIEventTarget eventTarget, string eventType)
    {
        Credits.Show();
    }

    public void OnCloseClick(GUIEventTarget eventTarget, string eventType)
    {
        Close();
    }

    public void OnLanguage(GUIEventTarget eventTarget, string eventType)
    {
        LanguageManager.Instance.HandleLanguageSettingChanged -= OnLanguageChanged;
        LanguageManager.Instance.HandleLanguageSettingChanged += OnLanguageChanged;
        GUIMain.Instance.ShowGUI("languageOptions", false);
    }

    protected void OnFaceBook(GUIEventTarget eventTarget, string eventType)
    {
        AnalyticsServiceAux.OpenFanPage();
        OpenURL(WestFacebookURL);
    }

    protected void OnTwitter(GUIEventTarget eventTarget, string eventType)
    {
        AnalyticsServiceAux.OpenTwitterPage();
        OpenURL(WestTwitterURL);
    }

    private void OpenURL(string URL)
    {
        Application.OpenURL(URL);
    }

    private void LoginProcessAndroid(string token)
    {
        if (!string.IsNullOrEmpty(token))
            Game.Instance.SocialServiceManager.GetService(SocialServiceType.Facebook).Login(null);
    }
}
