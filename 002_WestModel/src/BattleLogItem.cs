/*
 * A single battle log entry made of a clickable, an icon sprite and a drag-scroll link. SetValues
 * passes in the raid result, the scroll view, an icon prefab and the owning BattleLogSliderBar.
 * RefreshImage, the OnShow click handler and a per-frame Update make up the rest of its surface.
 */
using UnityEngine;

public class BattleLogItem : MonoBehaviour
{
    public GUIEventTarget clickableShow;
    public UISprite icon;
    public UIDragScrollView scrollView;

    private WestModel.RaidResultData data;
    private GameObject iconPrefab;
    private BattleLogSliderBar parent;

    public BattleLogItem()
    {
    }

    public void SetValues(WestModel.RaidResultData data, UIScrollView view, GameObject iconPrefab, BattleLogSliderBar parent)
    {
    }

    public void RefreshImage()
    {
    }

    protected void OnShow(GUIEventTarget eventTarget, string eventType)
    {
    }

    public void Update()
    {
    }
}
