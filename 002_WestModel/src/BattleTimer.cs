/*
 * A countdown display with separate minute, second and separator labels, each with its own alpha
 * tween, and an alert time threshold. SetEnabled takes an on/off flag together with the town
 * model, and StopUpdate sits beside the per-frame Update.
 */
using System.Runtime.CompilerServices;
using UnityEngine;
using WestModel;

public class BattleTimer : MonoBehaviour
{
    public UILabel BattleTimerSeconds;
    public UILabel BattleTimerMinutes;
    public UILabel BattleTimerSeparator;
    public TweenAlpha BattleTimerSecondsTween;
    public TweenAlpha BattleTimerMinutesTween;
    public TweenAlpha BattleTimerSeparatorTween;
    public int BattleTimerAlertTime;

    private TownModel town;
    private bool tweenStarted;

    public BattleTimer()
    {
    }

    /// <summary>
    /// Readable from outside, but only this class or a subclass can change it.
    /// </summary>
    public bool Enabled { get; protected set; }

    public void SetEnabled(bool enabled, TownModel town)
    {
    }

    public void StopUpdate()
    {
    }

    private void Update()
    {
    }
}
