/*
 * A GUIController popup for one raid result, with labels for the title, the opponent's level, name
 * and score, the coins, goods and points lost, and the raid time. It has close, background and
 * replay click targets. Open takes the raid data, an icon position, an icon prefab and the current
 * scale. BattleLogCard objects made from battleLogCardPrefab go under battleLogCardContainer and
 * are held in two lists, cards and cardsInjured. cardPerRow, BGHeightMin and BGHeightMax are
 * inspector layout values for the cards and the background sprite.
 */
using System.Collections.Generic;
using UnityEngine;
using WestModel;

public class BattleLogPopup : GUIController
{
    public GUIEventTarget clickableClose;
    public GUIEventTarget clickableBG;
    public GUIEventTarget clickableReplay;
    public UILabel Title;
    public UILabel OpponentLevel;
    public UILabel OpponentName;
    public UILabel OpponentScore;
    public UILabel TroopsLostTitle;
    public GameObject battleLogCardPrefab;
    public GameObject battleLogCardContainer;
    public UILabel LostCoins;
    public UILabel LostGoods;
    public UILabel LostPoints;
    public UILabel RaidTime;
    public UISprite BackGround;
    public GameObject CurrencyHolder;

    public int cardPerRow;

    public int BGHeightMax;

    public int BGHeightMin;

    public GameObject IconContainer;

    private RaidResultData data;

    private List<BattleLogCard> cards;

    private List<BattleLogCard> cardsInjured;

    private GameObject iconPrefab;

    private GameObject iconObject;

    /// <summary>
    /// Stored alongside OrientationChange, whose (ScreenOrientation, object) parameters match a
    /// change-callback shape.
    /// </summary>
    private ScreenOrientation openOrientation;

    public BattleLogPopup()
    {
    }

    public void OrientationChange(ScreenOrientation changed, object args)
    {
    }

    protected override void Start()
    {
    }

    public void Open(RaidResultData data, Vector3 iconPosition, GameObject iconPrefab, Vector3 currentScale)
    {
    }

    public void OnDestroy()
    {
    }

    protected override void OnOpen()
    {
    }

    protected override void OnClose()
    {
    }

    protected void OnClickReplay(GUIEventTarget target, string eventType)
    {
    }

    protected void OnClickDarken(GUIEventTarget target, string eventType)
    {
    }
}
