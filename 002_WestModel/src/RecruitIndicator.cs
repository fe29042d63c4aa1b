/*
 * Building indicator that opens the "recruitChoose" GUI when clicked; LateUpdate only defers to
 * the base class.
 */
using UnityEngine;

public class RecruitIndicator : BuildingIndicator
{
    public GameObject icon;

    protected override void LateUpdate()
    {
        base.LateUpdate();
    }

    protected override void OnClick(GUIEventTarget target, string eventType)
    {
        GUIMain.Instance.NewShowGUI("recruitChoose");
    }
}
