using UnityEngine;
using WestModel;

public class BoosterBanner : MonoBehaviour
{
    public Clickable Show;
    public Clickable Close;
    public UISprite BannerIcon;
    public string DrawExtraName;
    public string ExtraCardName;
    public UILabel title;

    public BoosterBanner()
    {
    }

    public void Start()
    {
    }

    protected void OnClickShow(GUIEventTarget target, string eventType)
    {
    }

    protected void OnClickClose(GUIEventTarget target, string eventType)
    {
    }

    public void SetContent(BoosterType type)
    {
    }
}
