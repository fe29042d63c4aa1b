/*
 * A GUIController popup for a raid result that shows only a title, the raid time, and points with
 * an icon, without opponent or loss fields. Its Open takes the same four arguments as
 * BattleLogPopup.Open. It keeps the raid data, the icon prefab, an icon object and an orientation
 * value next to an OrientationChange callback.
 */
using UnityEngine;

public class BattleLogPopupPVE : GUIController
{
    public GUIEventTarget clickableClose;
    public GUIEventTarget clickableBG;
    public UILabel Title;
    public UILabel RaidTime;
    public UILabel Points;
    public UISprite PointsIcon;
    public GameObject IconContainer;

    private WestModel.RaidResultData data;
    private GameObject iconPrefab;
    private GameObject iconObject;
    private ScreenOrientation openOrientation;

    public BattleLogPopupPVE()
    {
    }

    public void OrientationChange(ScreenOrientation changed, object args)
    {
    }

    protected override void Start()
    {
    }

    public void OnDestroy()
    {
    }

    public void Open(WestModel.RaidResultData data, UnityEngine.Vector3 iconPosition, GameObject iconPrefab, UnityEngine.Vector3 currentScale)
    {
    }

    protected override void OnOpen()
    {
    }

    protected override void OnClose()
    {
    }

    protected void OnClickDarken(GUIEventTarget target, string eventType)
    {
    }
  }
