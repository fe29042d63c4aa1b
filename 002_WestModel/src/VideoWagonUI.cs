/*
 * A popup that shows one group of objects before a video and another group after it. The switch
 * happens when the frame effect's scale tween finishes. OnOpen shows the before group and hooks
 * ScaleFinished onto that tween. ScaleFinished sets the playing flag and records the start time,
 * and from then on Update fades in the after group's widgets by elapsed real time. OnClose deletes
 * any ranking card.
 */
using System.Collections.Generic;
using UnityEngine;
using WestModel;

public class VideoWagonUI : PopupController
{
    public GUIEventTarget ClickableDarken;

    public GUIEventTarget ClickableClose;

    public GUIEventTarget ClickableWatchVideo;

    public GUIEventTarget ClickableClaimReward;

    public GameObject VisibleBeforeShow;

    public GameObject VisibleAfterShow;

    public GameObject FrameEffect;

    public float FrameScaleTime;

    public float FadeOutTime;

    public GameObject RecruitCardPrefab;

    public Transform RankingCardContainer;

    [HideInInspector]
    public VideoWagonView VideoWagon;

    private RecruitCard rankingCard;

    private bool isPlaying;

    private TweenScale scaleTweener;

    private float playStartTime;

    private List<CharacterType> rankingCardTypes;

    protected override void OnOpen()
    {
        this.UpdateVisibles();
        // FrameEffect must carry a TweenScale, because the next line registers on its onFinished
        // list.
        this.scaleTweener = this.FrameEffect.GetComponent<TweenScale>();
        EventDelegate.Add(this.scaleTweener.onFinished, this.ScaleFinished);
    }

    protected override void OnClose()
    {
        // Clearing the field after Delete keeps a second close from deleting the same card again.
        if (this.rankingCard != null)
        {
            this.rankingCard.Delete();
            this.rankingCard = null;
        }
    }

    private void OnClickClose(GUIEventTarget target, string eventType)
    {
    }

    private void OnWatchVideo(GUIEventTarget target, string eventType)
    {
    }

    private void OnClaimReward(GUIEventTarget target, string eventType)
    {
    }

    private void OnVideoWatched(bool completely)
    {
    }

    private void UpdateVisibles()
    {
        // Exactly one of the two groups is active, and isPlaying decides which.
        NGUITools.SetActiveSelf(this.VisibleBeforeShow, !this.isPlaying);
        NGUITools.SetActiveSelf(this.VisibleAfterShow, this.isPlaying);
    }

    private void ScaleFinished()
    {
        this.isPlaying = true;
        // Real time since startup is used so the fade is not affected by Time.timeScale.
        this.playStartTime = Time.realtimeSinceStartup;
    }

    private void Update()
    {
        if (this.isPlaying)
        {
            float elapsed = Time.realtimeSinceStartup - this.playStartTime;
            // This works out to elapsed divided by FadeOutTime. For example, with FadeOutTime 2
            // and elapsed 0.5, the value is 1 - 1.5/2 = 0.25. It reaches 1 at FadeOutTime and
            // keeps growing afterwards, since it is clamped only below zero.
            float alpha = 1f - (this.FadeOutTime - elapsed) / this.FadeOutTime;
            if (alpha <= 0f)
            {
                alpha = 0f;
            }
            NGUITools.SetActiveSelf(this.VisibleAfterShow, true);
            // Passing true includes inactive children, so every widget under the group gets the
            // same alpha each frame.
            UIWidget[] widgets = this.VisibleAfterShow.GetComponentsInChildren<UIWidget>(true);
            for (int i = 0; i < widgets.Length; i++)
            {
                widgets[i].alpha = alpha;
            }
        }
    }
}
