/*
 * A GUIController screen with separate label arrays for names, times and scores, labels for lost
 * coins, lost goods and total score, a darken click target and a gambling notification object. The
 * player model field is protected, so subclasses can read it.
 */
using UnityEngine;

public class Attacked : GUIController
{
    public UILabel[] labelNames;
    public UILabel[] labelTimes;
    public UILabel[] amountScores;
    public UILabel amountLostCoins;
    public UILabel amountLostGoods;
    public UILabel amountTotalScore;
    public GUIEventTarget clickableDarken;
    public GameObject gamblingNotification;

    protected WestModel.PlayerModel playerModel;

    public Attacked()
    {
    }

    protected override void Start()
    {
    }

    protected void OnClickDarken(GUIEventTarget target, string eventType)
    {
    }
}
