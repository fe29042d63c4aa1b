/*
 * A wagon indicator for a video wagon with a glow sprite and a write-only Wagon override, whose
 * start, late-update, click and setter bodies take no action.
 */
using UnityEngine;
using WestModel;

public class VideoWagonCollectIndicator : WagonIndicator
{
    public UISprite glowSprite;

    private VideoWagonView wagon;

    public override WagonView Wagon
    {
        set
        {
        }
    }

    protected override void Start()
    {
    }

    protected override void LateUpdate()
    {
    }

    protected override void OnClick(GUIEventTarget target, string eventType)
    {
    }
}
