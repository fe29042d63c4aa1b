/*
 * Drives SettingsMenu through its clickables. Open turns sound and music on, clears the reported
 * analytics, builds the GUI root with the menu and a hidden language options screen, wires the
 * handlers, shows the menu through GUIMain and runs one frame. Tests check labels, icon sprites,
 * the sound manager, social sign-in state and analytics lines. Dispose then restores sound, music,
 * language and the Facebook sign-in result.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

// The settings menu in a GUI root, opened by GUIMain, its buttons wired by handler name as in the editor.
public class SettingsMenuTests : IDisposable
{
    /// <summary>
    /// Set by Open. xUnit creates a new class instance for each test, so every test gets its own
    /// menu.
    /// </summary>
    SettingsMenu menu;

    static ISocialService Service(SocialServiceType type) => Game.Instance.SocialServiceManager.GetService(type);

    void Open()
    {
        // Both are switched on first so the toggles start from On and the first click reports off.
        Soundmanager.Instance.setSoundOn(true);
        Soundmanager.Instance.setMusicOn(true);
        AnalyticsServiceAux.Reported.Clear();
        var gui = SceneBuilder.Create<GUIMain>("GUI");
        menu = SceneBuilder.Create<SettingsMenu>("settingsMenu", gui.transform);
        SceneBuilder.Create<GUIController>("languageOptions", gui.transform).gameObject.SetActive(false);
        foreach (var (t, h) in new[] { (menu.clickableCancel, "OnCloseClick"), (menu.clickableSoundToggle, "OnSoundToggle"), (menu.clickableMusicToggle, "OnMusicToggle"),
            (menu.clickableFBConnect, "OnFBConnect"), (menu.clickableGCConnect, "OnGCConnect"), (menu.clickableLanguage, "OnLanguage"), (menu.clickableFacebook, "OnFaceBook") })
            t.handlerName = h;
        menu.WestFacebookURL = "https://example.org/fanpage";
        // The menu is hidden before ShowGUI so it is opened through GUIMain; the step then runs
        // its first frame.
        menu.gameObject.SetActive(false);
        GUIMain.Instance.ShowGUI("settingsMenu", true);
        EngineLoop.Step(0.02f);
    }

    // The singletons outlive a test: give the other tests the defaults back.
    public void Dispose()
    {
        Soundmanager.Instance.setSoundOn(true);
        Soundmanager.Instance.setMusicOn(true);
        // English is restored because the language test leaves German set, and other tests expect
        // English labels and the EN icon.
        LanguageManager.Instance.SetLanguage("en");
        ((SocialService)Service(SocialServiceType.Facebook)).SignIn.NextResult = SignInService.Result.Success;
    }

    [Fact]
    public void OpenToggleSoundClose()
    {
        EngineLoop.Reset();
        Open();
        Assert.True(menu.IsOpen);
        Assert.Equal(new[] { "Sound", "Music", "Facebook", "Google Play" }, new[] { menu.SoundLabel.text, menu.MusicLabel.text, menu.FBLabel.text, menu.GCLabel.text });
        Assert.Equal("OnBtnBg", menu.SoundIcon.spriteName);
        Assert.Equal("EN", menu.LanguageIcon.spriteName);
        // Opening the menu turns multi-touch input off, and closing it turns it back on.
        Assert.False(InputController.Instance.MultiTouch);

        menu.clickableSoundToggle.Click();
        Assert.False(Soundmanager.Instance.isSoundOn());
        Assert.Equal("OffBtnBg", menu.SoundIcon.spriteName);
        // One toggle reports two lines: the change itself and a snapshot of both settings.
        Assert.Equal(new[] { "settings_sfx_changed: off", "snapshot: sound=False,music=True" }, AnalyticsServiceAux.Reported);

        menu.clickableCancel.Click();
        Assert.False(menu.IsOpen);
        Assert.False(menu.gameObject.activeSelf);
        Assert.False(menu.Credits.gameObject.activeSelf);
        Assert.True(InputController.Instance.MultiTouch);
        Assert.Empty(EngineLoop.Exceptions);
    }

    [Fact]
    public void MusicToggle()
    {
        EngineLoop.Reset();
        Open();
        Assert.Equal("OnBtnBg", menu.MusicIcon.spriteName);
        menu.clickableMusicToggle.Click();
        Assert.False(Soundmanager.Instance.isMusicOn());
        // Turning music off leaves sound on, so the two settings are separate.
        Assert.True(Soundmanager.Instance.isSoundOn());
        Assert.Equal("OffBtnBg", menu.MusicIcon.spriteName);
        Assert.Equal("settings_music_changed: off", AnalyticsServiceAux.Reported[0]);
        Assert.Empty(EngineLoop.Exceptions);
    }

    [Fact]
    public void FailedFacebookSignInShowsLocalisedError()
    {
        EngineLoop.Reset();
        var facebook = Service(SocialServiceType.Facebook);
        // Logging out and arming Failed as the next sign-in result makes the connect click fail.
        // The menu stays open, and the error popup shows the English message.
        facebook.Logout();
        ((SocialService)facebook).SignIn.NextResult = SignInService.Result.Failed;
        Open();
        menu.clickableFBConnect.Click();
        Assert.False(facebook.IsAuthenticated());
        Assert.Equal("Could not log in. Please try again.", ErrorPopup.Current.Message);
        Assert.True(menu.IsOpen);
        Assert.Empty(EngineLoop.Exceptions);
    }

    [Fact]
    public void GooglePlaySignsInThenOut()
    {
        EngineLoop.Reset();
        var googlePlay = Service(SocialServiceType.GPlayGames);
        googlePlay.Logout();
        Open();
        Assert.Equal("OffBtnBg", menu.GCIcon.spriteName);
        // Each click flips Google Play sign-in, and the icon follows it between On and Off.
        menu.clickableGCConnect.Click();
        Assert.True(googlePlay.IsAuthenticated());
        Assert.Equal("OnBtnBg", menu.GCIcon.spriteName);
        menu.clickableGCConnect.Click();
        Assert.False(googlePlay.IsAuthenticated());
        Assert.Equal("OffBtnBg", menu.GCIcon.spriteName);
        Assert.Empty(EngineLoop.Exceptions);
    }

    [Fact]
    public void LanguageChangeRefreshesLabels()
    {
        EngineLoop.Reset();
        Open();
        menu.clickableLanguage.Click();
        Assert.True(GUIMain.Instance.transform.Find("languageOptions").GetComponent<GUIController>().IsOpen);
        Assert.True(menu.IsOpen);
        LanguageManager.Instance.SetLanguage("de");
        // Switching to German while the menu is open relabels it at once, without reopening it.
        Assert.Equal(new[] { "Ton", "Musik" }, new[] { menu.SoundLabel.text, menu.MusicLabel.text });
        Assert.Equal("DE", menu.LanguageIcon.spriteName);
        Assert.Empty(EngineLoop.Exceptions);
    }

    [Fact]
    public void FacebookButtonReportsAndOpensUrl()
    {
        EngineLoop.Reset();
        Open();
        // Console output is captured around the click because the URL opening is expected to be
        // written there. The finally restores the console even if the click throws.
        var console = Console.Out;
        var output = new StringWriter();
        Console.SetOut(output);
        try { menu.clickableFacebook.Click(); }
        finally { Console.SetOut(console); }
        Assert.Contains("OpenURL: https://example.org/fanpage", output.ToString());
        Assert.Equal(new[] { "open_fan_page" }, AnalyticsServiceAux.Reported);
        Assert.Empty(EngineLoop.Exceptions);
    }
}
