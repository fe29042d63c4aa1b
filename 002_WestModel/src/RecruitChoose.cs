/*
 * Runs the recruit screen, where the player opens decks, draws cards and redeems them. Start looks
 * up the drill, recruit and town models, and OnOpen subscribes to recruit and town changes. OnOpen
 * then builds deck boxes and selectable cards from the recruit model's decks and restores drawn
 * cards from the saved card states. The private DrawStage value tracks where the flow stands, and
 * coroutines with short fixed waits move it forward. InTransition makes the deck buttons ignore
 * clicks while an animation runs. Drawn cards are written back to the recruit model on Close and
 * after each paid extra draw.
 */
using LitJson;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using WestModel;

public partial class RecruitChoose : GUIController
{
	public Camera RecruitCamera;
	public Camera Recruit3DCamera;

    public GUIEventTarget clickableStandard;
    public GUIEventTarget clickableSilver;
    public GUIEventTarget clickablePremium;
    public GUIEventTarget clickableShow;
    public GUIEventTarget clickableDone;
    public GUIEventTarget clickableDrawMore;
    public GUIEventTarget clickableBoosters;

    public AnimationClip DeckIdleAnim;
    public AnimationClip DeckReadyAnim;

    public GameObject ExplosionStill;
    public GameObject BoosterBtnGlint;
    public GameObject BoosterBannerPrefab;
    public GameObject CenterOffSet;
    public GameObject CardContainer;
    public GameObject Center;
    public GameObject TopLeftContainer;
    public GameObject TopParticleContainer;
    public GameObject DeckPrefab;
    public GameObject DeckPremiumHolder;
    public GameObject DeckStandardHolder;
    public GameObject DeckSilverHolder;
    public GameObject OpenHolder;
    public GameObject RecruitCardPrefab;
    public GameObject TopContainer;
    public GameObject TopRightContainer;
    public GameObject BottomContainer;
    public GameObject PackBlowupPrefab;
    public GameObject PackUpgradeFXPrefab;
    public GameObject DrawMoreContainer;
    public GameObject TutorialArrowSelect;
    public GameObject TutorialArrowSwipe;
    public GameObject DrawCardHolderPrefab;
    public GameObject CooldownBoxHolder;

    public Anchor DrawnCardAnchor;
    public UILabel StandardTitle;
    public UILabel StandardName;
    public UILabel StandardAmount;
    public UISprite StandardAmountBG;
    public UILabel SilverName;
    public UILabel SilverAmount;
    public UISprite SilverAmountBG;
    public UILabel PremiumName;
    public UILabel PremiumAmount;
    public UISprite PremiumAmountBG;
    public UILabel SilverPriceGold;
    public UILabel SilverPriceGoods;
    public UILabel PremiumPrice;
    public UILabel DrawCount;
    public UILabel DrawMorePrice;
    public GameObject ExtraCardNo;
    public GameObject ExtraCardYes;
    public GameObject ExtraDrawNo;
    public GameObject ExtraDrawYes;
    public GameObject ExtraDrawBooster;
    public GameObject ExtraCardBooster;
    public GameObject SilverDeckPrice;
    public GameObject PremiumDeckPrice;
    public UISprite SilverDeckLock;
    public UISprite PremiumDeckLock;
    public UILabel SilverDeckUnLock;
    public UILabel PremiumDeckUnLock;

    public UISprite BoosterBG;
    public string BoosterEnabledBG;
    public string BoosterDisabledBG;

    /// <summary>
    /// Replaced at runtime, either from the booster banner or from drillDecks when a deck button is
    /// clicked.
    /// </summary>
    public List<string> DrawAmountBGSpriteNames;

    /// <summary>
    /// When true, HandleOnOrientationChange returns after the immediate relayout and never
    /// schedules the delayed one.
    /// </summary>
    public bool DebugInPortrait = false;
    public float SwipeSensitivity = 0.5f;

    public LeanTweenPath StandardOpenPathL;
    public LeanTweenPath StandardOpenPathP;
    public AnimationCurve StandardOpenEase;
    public float StandardOpenTime;

    public LeanTweenPath StandardPackRemovePath;
    public LeanTweenPath SilverPackRemovePath;
    public LeanTweenPath PremiumPackRemovePath;
    public AnimationCurve RemovePacksEase;
    public float PackRemoveTime;

    public LeanTweenPath SilverPackUpgradePathL;
    public LeanTweenPath SilverPackUpgradePathP;
    public AnimationCurve SilverPacksUpgradeEase;
    public float SilverPackUpgradeTime;

    public LeanTweenPath PremiumOpenPathL;
    public LeanTweenPath PremiumOpenPathP;
    public LeanTweenPath PremiumNoSilverOpenPathL;
    public LeanTweenPath PremiumNoSilverOpenPathP;
    public AnimationCurve PremiumOpenEase;
    public float PremiumOpenTime;

    public List<LeanTweenPath> CardTurnPath;
    public AnimationCurve CardTurnEase;
    public float CardTurnTime;
    /// <summary>
    /// Stagger between card turns in TurnCards: the card at position i starts after (i + 1) *
    /// CardTurnDelay seconds.
    /// </summary>
    public float CardTurnDelay;
    public List<LeanTweenPathControl> CardTurnPathLastPoint;
    public List<LeanTweenPathControl> CardTurnPathFirstPoint;

    /// <summary>
    /// One CardBox for each available Basic, Silver or Gold deck. Rebuilt by CreateDecks, which
    /// first destroys the previous boxes.
    /// </summary>
    private List<CardBox> decks;
    private CardBox currentDeck;
    /// <summary>
    /// Selectable cards under CardContainer, one for each drillDecks.DrawCount. Replaced in
    /// CreateCards.
    /// </summary>
    private List<RecruitCard> drawCards;
    /// <summary>
    /// Cards already drawn, rebuilt by LoadDrawnCards from the recruit model's saved card states.
    /// Card i sits under child i of DrawnCardAnchor.
    /// </summary>
    private List<RecruitCard> drawnCards;
    /// <summary>
    /// Created once, up to DrawCardLimit entries, then only switched on and off. Must be a list
    /// before any holder method runs, because those methods read Count with no null check.
    /// </summary>
    private List<GameObject> drawnCardPlaceHolders;

    private bool CooldownPositionSet;
    /// <summary>
    /// While true, Update repositions every drawn card each frame. FanOutCards and SetUpView set
    /// it; TurnCards and ScheduleDone clear it.
    /// </summary>
    private bool updatingPositions;
    private WestModel.DrillDecks drillDecks;
    private WestModel.RecruitModel recruitModel;
    private WestModel.DrillModel drillModel;
    private WestModel.TownModel townModel;

    private DrawStage currentDrawStage;

    public bool DeckOpened;
    public bool CardsTurned;

    private string drawnCardsKey;
    /// <summary>
    /// Keeps the running SetScheduleBoosters coroutine so that SetBoosterLook can stop it before
    /// starting a new one.
    /// </summary>
    private IEnumerator scheduleBoosters;

    /// <summary>
    /// Model lookups are done here because OnOpen and the change handlers use these fields without
    /// looking them up again.
    /// </summary>
    protected override void Start()
    {
        drillModel = (WestModel.DrillModel)StateManager.instance.Model.GetModelObject("drill");
        recruitModel = (WestModel.RecruitModel)StateManager.instance.Model.GetModelObject("recruit");
        townModel = (WestModel.TownModel)StateManager.instance.Model.GetModelObject("town");

        // Starts in Select once the initial draw has happened, otherwise in ExtraDrawsOpen. OnOpen
        // uses this value to decide whether to play the card-turn animation.
        currentDrawStage = recruitModel.HasInitialDrawHappened ? DrawStage.Select : DrawStage.ExtraDrawsOpen;

        // Created here rather than in OnOpen, so holders made on one opening are reused on later
        // ones.
        drawnCardPlaceHolders = new List<GameObject>();
    }

    // Update is called once per frame
    public void Update()
    {
        if (updatingPositions)
        {
            foreach (RecruitCard card in drawnCards)
            {
                card.SetPositions();
            }
        }
    }

    /// <summary>
    /// Depth-first recursion that sets the layer on the transform and on every descendant, so newly
    /// added deck instances end up on the Recruit layer.
    /// </summary>
    private void SetLayerInChildren(Transform transform, int layer)
    {
        transform.gameObject.layer = layer;

        foreach (Transform child in transform)
        {
            SetLayerInChildren(child, layer);
        }

    }


    private BoosterBanner boosterBanner;
    private bool inTransition;
    /// <summary>
    /// The setter is protected. OnClickBoosters fills it by instantiating BoosterBannerPrefab, and
    /// RemoveBoosterBanner clears it.
    /// </summary>
    public BoosterBanner BoosterBanner {
        protected set {
            this.boosterBanner = value;
        }
        get {
            return this.boosterBanner;
        }
    }

    public bool InTransition {
        protected set {
            this.inTransition = value;
        }
        get {
            return this.inTransition;
        }
    }

    /// <summary>
    /// Does nothing without a banner. Otherwise it takes the sprite names and the drill model from
    /// the banner's model, shows the drill's current price on the draw-more button, and sets both
    /// booster icons.
    /// </summary>
    private void SetBoosters()
    {
        if (BoosterBanner != null)
        {
            DrawAmountBGSpriteNames = BoosterBanner.DrawAmountBGSpriteNames;
            drillModel = BoosterBanner.getModel().Drill;
            DrawMorePrice.text = drillModel.GetCurrentPrice().ToString();

            BoosterBanner.SetBoosterSprite(ExtraCardBooster.GetComponent<UISprite>(), RecruitModel.BOOSTER_CRYSTAL_BALL);
            BoosterBanner.SetBoosterSprite(ExtraDrawBooster.GetComponent<UISprite>(), RecruitModel.BOOSTER_COWBOY_HAT);
        }
    }

    /// <summary>
    /// The order matters: subscriptions and the layout snapshot come first, then drillDecks is
    /// refreshed before any deck or card is built from it.
    /// </summary>
    protected override void OnOpen()
    {
        InTransition = false;
        RecruitCamera.enabled = true;
        Recruit3DCamera.enabled = true;

        recruitModel.Subscribe(HandleRecruitChanged);
        townModel.Subscribe(HandleTownChanged);
        EventHandler.Global.AddTarget(this);
        Stage stage = (Stage)StateManager.instance.Model.GetModelObject("stage");
        stage.StoreRecruitLayout();

        GUIMain.Instance.SaloonCards.gameObject.SetActive(false);
        GUIMain.Instance.SaloonButton.gameObject.SetActive(false);
        UIOrientationListener.AddFunctionOnOrientationChange(HandleOnOrientationChange);

        // Re-read on every opening, so decks and cards reflect the model as it is now.
        drillDecks = recruitModel.GetDecks();

        // A full rebuild happens on the first opening (drawnCards still null) or after a language
        // change. Old drawn cards are hidden before LoadDrawnCards creates new ones.
        if (LanguageManager.HasLanguageChanged || drawnCards == null)
        {
            CreateDecks();
            CreateCards();
            ClearDrawnCards();
            ClearDrawnCardHolders();

            LoadDrawnCards();
            LanguageManager.HasLanguageChanged = false;
        }

        // Reopening after closing during a cooldown rebuilds everything and marks the deck opened
        // and the cards turned, so SetDeckAnim fans them face up.
        if (recruitModel.ClosedDuringCooldown)
        {
            CreateDecks();
            CreateCards();
            LoadDrawnCards();

            DeckOpened = true;
            CardsTurned = true;

            recruitModel.ClosedDuringCooldown = false;
        }

        // The card-turn animation runs only when the initial draw is done and the stage is
        // ExtraDrawsOpen.
        bool scheduleUpdate = recruitModel.HasInitialDrawHappened && currentDrawStage == DrawStage.ExtraDrawsOpen;

        if (scheduleUpdate)
            StartCoroutine(ScheduleOnDecksLoaded());

        UpdateLabels();
        SetBoosters();
        SetDeckAnim();

        if (BoosterBanner != null)
            BoosterBanner.hide();
    }

    /// <summary>
    /// Deck animation and booster look are refreshed only in landscape orientations.
    /// </summary>
    protected override void OnOpenComplete()
    {
        if (UIOrientationListener.CurrentOrientation == ScreenOrientation.LandscapeLeft || UIOrientationListener.CurrentOrientation == ScreenOrientation.LandscapeRight)
        {
            SetDeckAnim();
            if (currentDrawStage == DrawStage.ExtraDrawsOpen)
                StartCoroutine(SetBoosterLook());
        }
    }

    /// <summary>
    /// Turns on per-frame positioning and refreshes every drawn card's sprite. Called from
    /// SetDeckAnim and on orientation change, so drawnCards must already be set.
    /// </summary>
    private void SetUpView()
    {
        updatingPositions = true;

        SetBoosters();
        UpdateLabels();
        foreach (RecruitCard card in drawnCards)
        {
            card.SetSprite();
        }
    }

    protected override void OnClose()
    {
        RecruitCamera.enabled = false;
        Recruit3DCamera.enabled = false;
        Stage stage = (Stage)StateManager.instance.Model.GetModelObject("stage");
        stage.RestoreLayout("RecruitChoose");

        GUIMain.Instance.SaloonCards.gameObject.SetActive(true);
        // The saloon button returns only once the initial draw has happened.
        GUIMain.Instance.SaloonButton.gameObject.SetActive(recruitModel.HasInitialDrawHappened);
        HighlightsController.Instance.HighlightReplay();
        // Only the recruit subscription is removed here; OnDestroy removes both the recruit and
        // the town subscriptions.
        recruitModel.Unsubscribe(HandleRecruitChanged);
        UIOrientationListener.RemoveFunctionOnOrientationChange(HandleOnOrientationChange);
    }

    private void HandleChanged(BaseModel.ModelObject model, string changed, object args)
    {

    }

    /// <summary>
    /// Reacts to recruit-model events: price events refresh their labels, and cooldown events end
    /// in CheckCooldownReset, which may change the stage and replay the deck animation.
    /// </summary>
    private void HandleRecruitChanged(BaseModel.ModelObject model, string changed, object args)
    {
        switch (changed)
        {
            case WestModel.RecruitModel.MODIFIED_PAY_WITH_COINS_PRICE:
                SilverPriceGold.text = recruitModel.GetPayWithCoinsPrice().ToString();
                break;
            case WestModel.RecruitModel.MODIFIED_PAY_WITH_GOODS_PRICE:
                SilverPriceGoods.text = recruitModel.GetPayWithGoodsPrice().ToString();

                // A goods price of zero or less shows the coin-price box and hides the goods box.
                // Example: goods price 0 shows coins; goods price 40 shows goods.
                if (recruitModel.GetPayWithGoodsPrice() <= 0)
                {
                    SilverPriceGoods.transform.parent.gameObject.SetActive(false);
                    SilverPriceGold.transform.parent.gameObject.SetActive(true);
                }
                else
                {
                    SilverPriceGoods.transform.parent.gameObject.SetActive(true);
                    SilverPriceGold.transform.parent.gameObject.SetActive(false);
                }

                CheckCooldownReset();
                break;
            case WestModel.RecruitModel.MODIFIED_PAY_WITH_DIAMONDS_PRICE:
                PremiumPrice.text = recruitModel.GetPayWithDiamondsPrice().ToString();
                break;
            case WestModel.RecruitModel.DRAW_COOLDOWN_EXPIRED:
                CheckCooldownReset();
                break;
            case WestModel.RecruitModel.MODIFIED_DRAW_COOLDOWN:
                CheckCooldownReset();
                break;
            // When a tier's cooldown expires, the draw state is reset to now and that tier's
            // cooldown is cleared before the stage is re-evaluated.
            case WestModel.RecruitModel.DRAW_COOLDOWN_EXPIRED_SILVER_CARDS:
                recruitModel.SetDrawStateNow();
                recruitModel.ClearSilverDrawCooldown();
                CheckCooldownReset();
                break;
            case WestModel.RecruitModel.DRAW_COOLDOWN_EXPIRED_GOLD_CARDS:
                recruitModel.SetDrawStateNow();
                recruitModel.ClearGoldDrawCooldown();
                // When the gold-card cooldown expires, the coin-price box is forced on regardless
                // of the goods price.
                SilverPriceGoods.transform.parent.gameObject.SetActive(false);
                SilverPriceGold.transform.parent.gameObject.SetActive(true);
                CheckCooldownReset();
                break;
            case WestModel.RecruitModel.DRAW_COOLDOWN_EXPIRED_PREMIUM_CARDS:
                recruitModel.SetDrawStateNow();
                recruitModel.ClearPremiumDrawCooldown();
                CheckCooldownReset();
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Only ADD_RECRUIT is handled: it refreshes both prices, the lock labels and the deck
    /// animation.
    /// </summary>
    private void HandleTownChanged(BaseModel.ModelObject model, string changed, object args)
    {
        switch (changed)
        {
            case WestModel.TownModel.ADD_RECRUIT:
                SilverPriceGold.text = recruitModel.GetPayWithCoinsPrice().ToString();
                PremiumPrice.text = recruitModel.GetPayWithDiamondsPrice().ToString();

                UpdateLabels();
                SetDeckAnim();
                break;
        }
    }

    /// <summary>
    /// Null checks allow destruction before OnOpen has ever built decks or cards.
    /// </summary>
    public void OnDestroy()
    {
        EventHandler.Global.RemoveTarget(this);
        StateManager.instance.Model.GetModelObject("recruit").Unsubscribe(HandleRecruitChanged);
        StateManager.instance.Model.GetModelObject("town").Unsubscribe(HandleTownChanged);
        if (decks != null)
            foreach (CardBox box in decks)
            {
                box.OnDestroy();
            }
        if (drawCards != null)
            foreach (RecruitCard card in drawCards)
            {
                card.OnDestroy();
            }
    }

    /// <summary>
    /// Relays out right away. If a deck is still in the premium holder and the stage is not Open, a
    /// second relayout follows after the orientation settles.
    /// </summary>
    public void HandleOnOrientationChange(ScreenOrientation orientation, object args)
    {
        SetDeckAnim();
        SetUpView();

        if (DebugInPortrait)
            return;

        if (DeckPremiumHolder.transform.childCount > 0 && currentDrawStage != DrawStage.Open)
        {
            StartCoroutine(ScheduleOrientationChanged());
        }
    }

    IEnumerator ScheduleOrientationChanged()
    {
        // The stage is checked again after the 0.3 s wait because a click or an event may have
        // moved it to Open in between.
        yield return new WaitForSeconds(0.3f);

        if (currentDrawStage != DrawStage.Open)
        {
            // Passes through Reorient while the anchor is recalculated, then settles on Select, as
            // CreateCards does.
            currentDrawStage = DrawStage.Reorient;
            CenterOffSet.GetComponent<Anchor>().UpdateAnchor(false);
            // The same (0, 30, 0) offset that CreateCards applies in portrait.
            CenterOffSet.transform.localPosition = new Vector3(0, 30, 0);
            currentDrawStage = DrawStage.Select;
            UpdateSelectCards();
            UpdateDrawnCardHolders();
            SetBoosters();
            SetDeckAnim();
        }
    }

    /// <summary>
    /// Clears currentDeck, destroys the old boxes and adds a box for each available deck to the
    /// holder matching its name. Deck names other than Basic, Silver and Gold, such as spDeck, get
    /// no box.
    /// </summary>
    protected void CreateDecks()
    {
        currentDeck = null;

        if (decks != null)
            foreach (CardBox box in decks)
            {
                box.OnDestroy();
            }

        decks = new List<CardBox>();

        foreach (DrillDeck deck in drillDecks.Decks)
        {
            DeckName deckName = deck.Name;

            if (deck.Available)
            {
                GameObject instance;

                switch (deckName)
                {
                    case DeckName.Basic:
                        instance = DeckStandardHolder.AddChildFromPrefab(DeckPrefab);
                        decks.Add(new CardBox(instance, deckName));
                        decks.Last().cardHolder = DeckStandardHolder;
                        // Called with no argument, so the premium deck is switched to the ready
                        // clip at normal speed.
                        SetPremiumDeckAnim();
                        break;
                    case DeckName.Silver:
                        instance = DeckSilverHolder.AddChildFromPrefab(DeckPrefab);
                        decks.Add(new CardBox(instance, deckName));
                        decks.Last().cardHolder = DeckSilverHolder;
                        SetPremiumDeckAnim();
                        break;
                    case DeckName.Gold:
                        instance = DeckPremiumHolder.AddChildFromPrefab(DeckPrefab);
                        decks.Add(new CardBox(instance, deckName));
                        decks.Last().cardHolder = DeckPremiumHolder;
                        SetPremiumDeckAnim();
                        break;
                    default:
                        break;
                }
            }
        }

        // Puts the new instances on the Recruit layer under both CenterOffSet and Center's parent.
        SetLayerInChildren(CenterOffSet.transform, LayerMask.NameToLayer("Recruit"));
        SetLayerInChildren(Center.transform.parent, LayerMask.NameToLayer("Recruit"));
    }

    /// <summary>
    /// Returns early when the premium holder has no Animation. With idle requested and the lock
    /// sprite showing, only the current clip's speed is set to 1. Otherwise the clip is swapped:
    /// idle plays at 1.5, ready plays at 1. In this file it is only called without arguments.
    /// </summary>
    public void SetPremiumDeckAnim(bool idle = false)
    {
        if (DeckPremiumHolder.GetComponentInChildren<Animation>() == null)
            return;

        if (PremiumDeckLock.spriteName.Equals(Localizer.Localize("recruit.lockIcon_SpriteName")) && idle)
        {
            DeckPremiumHolder.GetComponentInChildren<Animation>()[DeckPremiumHolder.GetComponentInChildren<Animation>().clip.name].speed = 1;
        }
        else
        {
            DeckPremiumHolder.GetComponentInChildren<Animation>().clip = idle ? DeckIdleAnim : DeckReadyAnim;
            DeckPremiumHolder.GetComponentInChildren<Animation>()[DeckPremiumHolder.GetComponentInChildren<Animation>().clip.name].speed = idle ? 1.5f : 1;
        }
    }

    /// <summary>
    /// In landscape, fans the drawn cards when the draw state is now and the cards are turned, or
    /// when the cards are not turned and no recruit is possible. ExplosionStill's first child shows
    /// only when CanRecruit(true) is false.
    /// </summary>
    protected void SetDeckAnim()
    {
        // Fan our cards after drawing for cooldown.

        if (UIOrientationListener.CurrentOrientation == ScreenOrientation.LandscapeLeft || UIOrientationListener.CurrentOrientation == ScreenOrientation.LandscapeRight)
        {
            if (recruitModel.IsDrawStateNow() && CardsTurned || !CardsTurned && !recruitModel.CanRecruit())
                FanOutCards();
        }

        ExplosionStill.SetActive(true);
        ExplosionStill.transform.GetChild(0).gameObject.SetActive(!recruitModel.CanRecruit(true));

        SetUpView();
    }

    /// <summary>
    /// Assumes Decks[0] is the standard deck. Its amount is 'x' repeated CardCount times, so 3
    /// becomes "xxx". Silver and premium counts are their deck counts minus one: three Silver or
    /// spDeck decks give "+2x". A count below 1 blanks the name to a single space.
    /// </summary>
    public void UpdateLabels()
    {
        StandardName.text = drillDecks.Decks[0].Title;
        StandardAmount.text = new string('x', drillDecks.Decks[0].CardCount);
        int silverDecksCount = drillDecks.Decks.Count(deck => (deck.Name == DeckName.spDeck || deck.Name == DeckName.Silver)) - 1;
        SilverAmount.text = '+' + silverDecksCount.ToString() + 'x';
        SilverName.text = (silverDecksCount < 1) ? " " : drillDecks.Decks.First(deck => (deck.Name == DeckName.spDeck || deck.Name == DeckName.Silver)).Title;
        int premiumDecksCount = drillDecks.Decks.Count(deck => (deck.Name == DeckName.Gold)) - 1;
        PremiumAmount.text = '+' + premiumDecksCount.ToString() + 'x';
        PremiumName.text = (premiumDecksCount < 1) ? " " : drillDecks.Decks.First(deck => (deck.Name == DeckName.Gold)).Title;

        // The silver deck unlocks once the town's recruit Id is at least 1, and the premium deck
        // once it is at least 2. A missing recruit keeps both locked.
        if (townModel.Recruit == null || townModel.Recruit.Id < 1)
        {
            SilverDeckLock.spriteName = Localizer.Localize("recruit.lockIcon_SpriteName");
            SilverDeckUnLock.text = Localizer.Localize("recruit.silverDeck_unlockText");
        }
        else
        {
            SilverDeckLock.spriteName = "";
            SilverDeckUnLock.text = "";
        }

        if (townModel.Recruit == null || townModel.Recruit.Id < 2)
        {
            PremiumDeckLock.spriteName = Localizer.Localize("recruit.lockIcon_SpriteName");
            PremiumDeckUnLock.text = Localizer.Localize("recruit.goldDeck_unlockText");
        }
        else
        {
            PremiumDeckLock.spriteName = "";
            PremiumDeckUnLock.text = "";
        }
    }

    /// <summary>
    /// Unless continuing a draw, resets the anchor and the portrait offset and moves the stage from
    /// Reorient to Select. It then instantiates DrawCount fresh cards. Existing card objects are
    /// hidden, not destroyed.
    /// </summary>
    private void CreateCards(bool continueDraw = false)
    {
        if (!continueDraw)
        {
            InTransition = true;
            currentDrawStage = DrawStage.Reorient;
            CenterOffSet.GetComponent<Anchor>().UpdateAnchor(false);

            if (UIOrientationListener.CurrentOrientation == ScreenOrientation.Portrait || UIOrientationListener.CurrentOrientation == ScreenOrientation.PortraitUpsideDown)
                CenterOffSet.transform.localPosition = new Vector3(0, 30, 0);

            currentDrawStage = DrawStage.Select;
        }

        if (drawCards == null)
        {
            drawCards = new List<RecruitCard>();
        }
        else
        {
            foreach (RecruitCard card in drawCards)
            {
                card.OnDestroy();
            }
        }

        ClearCards();

        if (drillDecks.DrawCount != 0)
        {
            Dictionary<int, RecruitCard> indexCorrection = new Dictionary<int, RecruitCard>();

            for (int i = 0; i < drillDecks.DrawCount; ++i)
            {
                GameObject instance = CardContainer.AddChildFromPrefab(RecruitCardPrefab);
                // The key is the container child index right after each add, so keys rise in
                // creation order. Example: with 3 children already present and DrawCount 2, the
                // keys are 3 and 4.
                indexCorrection.Add(CardContainer.transform.childCount - 1, new RecruitCard(instance, i));
            }

            // Sorting and renumbering give the new cards cardIndex values 0 through DrawCount - 1,
            // whatever children were already in the container.
            List<int> sortedKeys = indexCorrection.Keys.OrderBy(key => key).ToList();

            List<RecruitCard> recruitCards = new List<RecruitCard>();

            foreach (int key in sortedKeys)
            {
                recruitCards.Add(indexCorrection[key]);
            }

            for (int i = 0; i < drillDecks.DrawCount; ++i)
            {
                recruitCards[i].cardIndex = i;
            }

            drawCards = recruitCards;
        }

        // The cooldown box sits at y -45 in landscape and y -120 in portrait.
        if (UIOrientationListener.CurrentOrientation == ScreenOrientation.LandscapeLeft || UIOrientationListener.CurrentOrientation == ScreenOrientation.LandscapeRight)
            CooldownBoxHolder.transform.localPosition = new Vector3(0, -45, 0);
        else
            CooldownBoxHolder.transform.localPosition = new Vector3(0, -120, 0);

        // Layout waits 0.03 s in ScheduleCreatedCards so the new children exist before they are
        // positioned.
        StartCoroutine(ScheduleCreatedCards());
    }

    /// <summary>
    /// Expects decks and drawCards to be set, since it iterates both without null checks.
    /// </summary>
    protected void Clear()
    {
        currentDeck = null;

        foreach (CardBox box in decks)
        {
            box.OnDestroy();
        }

        foreach (RecruitCard card in drawCards)
        {
            card.OnDestroy();
        }

        ClearCards();
    }

    /// <summary>
    /// Deactivates the grandparent of each card's object. The objects stay in the hierarchy.
    /// </summary>
    private void ClearCards()
    {
        if (drawCards != null)
            foreach (RecruitCard card in drawCards)
            {
                card.gameObject.transform.parent.parent.gameObject.SetActive(false);
            }
    }

    private void ClearDrawnCards()
    {
        if (drawnCards != null)
            foreach (RecruitCard card in drawnCards)
            {
                card.gameObject.transform.parent.parent.gameObject.SetActive(false);
            }
    }

    private void ClearDrawnCardHolders()
    {
        if (drawnCardPlaceHolders.Count != 0)
        {
            foreach (GameObject holder in drawnCardPlaceHolders)
            {
                holder.SetActive(false);
            }
        }
    }

    /// <summary>
    /// Creates one holder under each of the first DrawCardLimit children of DrawnCardAnchor, so the
    /// anchor needs at least that many children. Later calls only reactivate holders.
    /// </summary>
    private void CreateDrawnCardHolders()
    {
        if (drawnCardPlaceHolders.Count == 0)
        {
            for (int i = 0; i < drillDecks.DrawCardLimit; i++)
            {
                drawnCardPlaceHolders.Add(DrawnCardAnchor.transform.GetChild(i).gameObject.AddChildFromPrefab(DrawCardHolderPrefab));
            }
        }
        UpdateDrawnCardHolders();
    }

    /// <summary>
    /// Activates the first GetDrawnCardsCount() holders. The list must hold at least that many.
    /// </summary>
    private void UpdateDrawnCardHolders()
    {
        int holderCount = GetDrawnCardsCount();

        if (holderCount != 0)
        {
            for (int i = 0; i < holderCount; i++)
            {
                drawnCardPlaceHolders[i].SetActive(true);
            }
        }
    }

    /// <summary>
    /// Unturned cards fan to their first pose face down. Otherwise per-frame positioning turns on
    /// and the cards fan to their last pose face up.
    /// </summary>
    private void FanOutCards()
    {
        if (!CardsTurned && drawnCards != null)
        {
            foreach (RecruitCard card in drawnCards)
            {
                card.TurnCard(CardState.FanFirst);
                card.HideCardFront();
            }
        }
        else
        {
            updatingPositions = true;
            foreach (RecruitCard card in drawnCards)
            {
                card.TurnCard(CardState.FanLast);
                card.ShowCardFront();
            }
        }
    }

    /// <summary>
    /// Snaps all cards face down to their first fan pose, then tweens each card's grandparent to
    /// the position and rotation of the CardPositionPlaceholder beside it. Example: with
    /// CardTurnDelay 0.1, three cards start at 0.1, 0.2 and 0.3 s.
    /// </summary>
    private void TurnCards()
    {
        updatingPositions = false;
        int index = 0;

        foreach (RecruitCard card in drawnCards)
        {
            card.TurnCard(CardState.FanFirst);
            card.HideCardFront();
        }

        foreach (RecruitCard card in drawnCards)
        {
            LeanTween.move(card.gameObject.transform.parent.parent.gameObject, card.transform.parent.parent.parent.Find("CardPositionPlaceholder").gameObject.transform.position, CardTurnTime)
            .setDelay((index + 1) * CardTurnDelay)
            .setEase(CardTurnEase);

            Quaternion rotation = card.transform.parent.parent.parent.Find("CardPositionPlaceholder").gameObject.transform.rotation;

            LeanTween.rotate(card.gameObject.transform.parent.parent.gameObject, rotation.eulerAngles, CardTurnTime)
            .setDelay((index + 1) * CardTurnDelay)
            .setEase(CardTurnEase);

            index++;
        }

        StartCoroutine(ScheduleTurnedCard());
    }

    /// <summary>
    /// Spaces the container's children 300 units apart, centred on x = 0: three children give x =
    /// -300, 0, 300. The container is then centred on screen at y 43.5 and pushed back 25000 in z.
    /// </summary>
    private void UpdateSelectCards()
    {
        float halfWidth = (CardContainer.transform.childCount - 1) / 2f;

        foreach (Transform child in CardContainer.transform)
        {
            if (drillDecks.DrawCount != 0)
                child.transform.localPosition = new Vector3(halfWidth * -300, 0, 0);

            halfWidth--;
        }

        CardContainer.GetComponent<Anchor>().posX = 0.5f;
        CardContainer.GetComponent<Anchor>().posY = 0.5f;
        CardContainer.GetComponent<Anchor>().UpdateAnchor(false);
        CardContainer.transform.localPosition = new Vector3(CardContainer.transform.localPosition.x, 43.5f, CardContainer.transform.localPosition.z - 25000);

        SetSelectCards();
    }

    /// <summary>
    /// Hides the View button when no cards may be drawn and the draw-more box when no draws are
    /// left. It then builds holders and loads drawn cards.
    /// </summary>
    private void SetSelectCards()
    {
        if (drillDecks.DrawCardLimit == 0)
            NGUITools.SetActive(OpenHolder.transform.Find("ViewButton").gameObject, false);

        if (drillDecks.DrawsLeft == 0)
            NGUITools.SetActive(DrawMoreContainer, false);

        CreateDrawnCardHolders();
        LoadDrawnCards();

        if (drillDecks.DrawCardLimit != 0)
            ResetDrawnCards();
    }

    /// <summary>
    /// Spaces the anchor's children by 455 units in landscape or 285 in portrait, so three children
    /// in landscape sit at -455, 0, 455. Only with an odd count does a child sit at 0, and that
    /// child's card is tilted -10° and set to HoldingCenter.
    /// </summary>
    private void UpdateDrawnCards()
    {
        int childCount = DrawnCardAnchor.transform.childCount;
        float halfwidth = (childCount - 1) / 2f;
        int width;

        if (UIOrientationListener.CurrentOrientation == ScreenOrientation.LandscapeLeft || UIOrientationListener.CurrentOrientation == ScreenOrientation.LandscapeRight)
        {
            width = 455;
        }
        else
        {
            width = 285;
        }

        foreach (Transform child in DrawnCardAnchor.transform)
        {
            child.transform.localPosition = new Vector3(halfwidth * width * -1, 0, 0);

            if (halfwidth == 0)
            {
                foreach (RecruitCard card in drawnCards)
                {
                    if (card.cardContainer.transform.parent == child)
                    {
                        card.ParentHolder.transform.localEulerAngles = new Vector3(-10f, 0, 0);
                        card.LosePosition = child.transform.localPosition;

                        card.SetState(CardState.HoldingCenter);
                    }
                }
            }

            halfwidth--;
        }

        DrawnCardAnchor.posX = 0.5f;
        DrawnCardAnchor.posY = 0.5f;
        DrawnCardAnchor.UpdateAnchor(false);
    }

    /// <summary>
    /// Like UpdateDrawnCards but shifted left by width / 2, which is integer division. Two children
    /// in portrait: -142.5 - 142 = -284.5 and 142.5 - 142 = 0.5. Afterwards all cards, drawn cards
    /// and holders are hidden.
    /// </summary>
    private void UpdateDrawMoreCards()
    {
        int childCount = DrawnCardAnchor.transform.childCount;
        float halfwidth = (childCount - 1) / 2f;
        int width;

        if (UIOrientationListener.CurrentOrientation == ScreenOrientation.LandscapeLeft || UIOrientationListener.CurrentOrientation == ScreenOrientation.LandscapeRight)
        {
            width = 455;
        }
        else
        {
            width = 285;
        }

        foreach (Transform child in DrawnCardAnchor.transform)
        {
            child.transform.localPosition = new Vector3(halfwidth * width * -1 - (width / 2), 0, 0);

            foreach (RecruitCard card in drawnCards)
            {
                if (card.cardContainer.transform.parent == child)
                {
                    card.TurnCard(CardState.FanLast);
                    card.ParentHolder.transform.localEulerAngles = new Vector3(0, 0, 0);
                }
            }

            halfwidth--;
        }
        DrawnCardAnchor.posX = 0.5f;
        DrawnCardAnchor.posY = 0.5f;
        DrawnCardAnchor.UpdateAnchor(false);

        currentDeck = null;
        ClearCards();
        ClearDrawnCards();
        ClearDrawnCardHolders();
        LanguageManager.HasLanguageChanged = false;
    }

    /// <summary>
    /// Rebuilds drawnCards from the saved states, one card per state under the matching anchor
    /// child. Outside Reorient it also updates the stage and the deck draw counts.
    /// </summary>
    protected void LoadDrawnCards()
    {
        List<RecruitCardState> recruitCardStates = recruitModel.GetRecruitCardStates();
        string json = GUIMain.Model.Recruit.GetRecruitCardStatesAsJson();

        if (recruitCardStates != null)
        {
            if (drawnCards == null)
            {
                drawnCards = new List<RecruitCard>();
            }
            else
            {
                foreach (RecruitCard card in drawnCards)
                {
                    card.OnDestroy();
                }
                drawnCards.Clear();
            }

            for (int i = 0; i < recruitCardStates.Count; i++)
            {
                GameObject instance = DrawnCardAnchor.transform.GetChild(i).gameObject.AddChildFromPrefab(RecruitCardPrefab);
                instance.transform.localScale = new Vector3(1, 1, 1);
                drawnCards.Add(new RecruitCard(instance, recruitCardStates[i].cardIndex, recruitCardStates[i].GetProductType(), recruitCardStates[i].cardAmount, recruitCardStates[i].CardId));
            }

            if (currentDrawStage != DrawStage.Reorient)
            {
                // Example: 4 drawn cards with CARD_DEVIATION 2 and DrawCardsMax 6 give 8 > 6, so
                // the stage becomes Overview.
                int sum = drawnCards.Count * recruitModel.CARD_DEVIATION;
                int currentMax = drillDecks.DrawCardsMax;

                if (sum > currentMax)
                    currentDrawStage = DrawStage.Overview;

                drillDecks.UpdateDrawCards(drawnCards.Count);
                // With no draws left after the update, the stage moves to ExtraDrawsOpen,
                // overriding Overview.
                if (drillDecks.DrawCount == 0)
                {
                    currentDrawStage = DrawStage.ExtraDrawsOpen;
                }
                UpdateDrawnCards();
                UpdateDrawnCardHolders();
            }
        }
        if (BoosterBanner != null)
        {
            DrawAmountBGSpriteNames = BoosterBanner.DrawAmountBGSpriteNames;
            drillDecks.UpdateDrawCards(drawnCards.Count);

            BoosterBanner.hide();

            BoosterBanner.SetBoosterSprite(ExtraCardBooster.GetComponent<UISprite>(), RecruitModel.BOOSTER_CRYSTAL_BALL);
            BoosterBanner.SetBoosterSprite(ExtraDrawBooster.GetComponent<UISprite>(), RecruitModel.BOOSTER_COWBOY_HAT);
        }
    }

    /// <summary>
    /// Hides the current drawn cards, then reloads them from the model.
    /// </summary>
    public void ResetDrawnCards()
    {
        ClearDrawnCards();
        LoadDrawnCards();
    }

    /// <summary>
    /// Writes the card states and the drawn count back to the model. Does nothing when no cards
    /// were ever loaded.
    /// </summary>
    protected void SaveDrawnCards()
    {
        if (drawnCards != null)
        {
            recruitModel.SaveRecruitCardStates(drawnCards);
            recruitModel.GetDecks().UpdateDrawCards(drawnCards.Count);
        }
    }


    public void RemoveBoosterBanner()
    {
        if (BoosterBanner != null)
            BoosterBanner.DestroyReference();
        BoosterBanner = null;
        // Also clears the banner reference on the first GUIController found under GUIMain.
        GUIMain.Instance.GetComponentInChildren<GUIController>().GUIBoosterBanner = null;
    }

    /// <summary>
    /// Saves drawn cards before closing, so the next OnOpen restores them.
    /// </summary>
    public override void Close(bool playDefaultSound = true, GUIEventHandler closeHandler = null, bool fade = true)
    {
        SaveDrawnCards();

        if (BoosterBanner != null)
            BoosterBanner.SetAvailable(false);

        base.Close(playDefaultSound, closeHandler, fade);
    }

    /// <summary>
    /// After the initial draw, the button only closes the screen. In the Open stage, swipe input is
    /// switched from OnSwipe to OnUnSwipe, tied to a condition on the tutorial's step. It then
    /// hides the banner and starts a transition.
    /// </summary>
    protected void OnClickStandard(GUIEventTarget target, string eventType)
    {
        if (recruitModel.HasInitialDrawHappened)
        {
            Close();
            return;
        }

        if (InTransition)
            return;

        if (currentDrawStage == DrawStage.Open)
        {
            InputController.Instance.Swipe -= PlayerController.Instance.OnSwipe;
            InputController.Instance.TakeWhile(
            () => { return TutorialManager.Instance.CurrentTutorial == null || TutorialManager.Instance.CurrentTutorial.CurrentStep != 0; },
            // Action 1: Register function for unswipe.
            () => { InputController.Instance.Swipe += PlayerController.Instance.OnUnSwipe; },
            () => { InputController.Instance.Swipe -= PlayerController.Instance.OnUnSwipe; });
        }

        if (BoosterBanner != null)
            BoosterBanner.hide();

        currentDeck = null;
        InTransition = true;

        DrawAmountBGSpriteNames = drillDecks.DrawAmountBGSpriteNames;
    }

    /// <summary>
    /// Acts only if some deck holder still has a child: the stage moves to OpenAll (unless it is
    /// Open) and the decks open after a delay.
    /// </summary>
    protected void OnClickShow(GUIEventTarget target, string eventType)
    {
        if (BoosterBanner != null)
            BoosterBanner.hide();

        InTransition = true;

        if (decks.Any(deck => deck.cardHolder.transform.childCount > 0))
        {
            if (currentDrawStage != DrawStage.Open)
                currentDrawStage = DrawStage.OpenAll;

            StartCoroutine(ScheduleDecksOpenNow());
        }
    }

    /// <summary>
    /// Continues the draw without resetting the layout, then charges the drill's current price. A
    /// premium draw is paid in diamonds and a normal one in coins.
    /// </summary>
    protected void OnClickDrawMore(GUIEventTarget target, string eventType)
    {
        if (BoosterBanner != null)
            BoosterBanner.hide();

        InTransition = true;
        GUIMain.PlaySound(SoundMap.SOUND.DRAW_EXTRA_CARDS);

        currentDrawStage = DrawStage.ExtraDrawClosed;

        CreateCards(true);

        DrawnCardAnchor.UpdateAnchor(false);

        PaymentManager paymentManager = new PaymentManager();
        int price = drillModel.GetCurrentPrice();
        WestModel.GameEconomyData data;

        if (drillModel.IsNextDrawPremium())
        {
            // If the player cannot pay, a purchase request is shown and InTransition is cleared
            // only in its callback. Nothing is spent.
            if (!paymentManager.CheckPayment(0, price))
            {
                paymentManager.RequestDiamondFromPlayer(price, () =>
                {
                    InTransition = false;
                    return;
                });
                return;
            }
            data = new WestModel.GameEconomyData(0, 0, price);
        }
        else
        {
            if (!paymentManager.CheckPayment(price, 0))
            {
                paymentManager.RequestCoinsFromPlayer(price, () =>
                {
                    InTransition = false;
                    return;
                });
                return;
            }
            data = new WestModel.GameEconomyData(price, 0, 0);
        }

        // Only a successful spend refreshes the inventory, refills decks, saves and schedules the
        // extra draws. A failed spend just ends the transition.
        if (paymentManager.SpendResources(data))
        {
            recruitModel.RefreshCardsInventory(drillModel.GetCardsPool());
            drillDecks.RefillCards();
            SaveDrawnCards();
            StartCoroutine(ScheduleExtraDraws());
        }
        else
            InTransition = false;
    }

    /// <summary>
    /// Orders the drawn cards through RecruitIterator, enters Redeem and credits a current
    /// "DrawRecruit" daily mission. ScheduleDone then closes the screen.
    /// </summary>
    protected void OnClickDone(GUIEventTarget target, string eventType)
    {
        InTransition = true;
        OpenHolder.SetActive(false);
        SetBoosters();

        RecruitIterator it = new RecruitIterator(drawnCards);
        it.Prioritize(drillModel);

        currentDrawStage = DrawStage.Redeem;

        DailyMission missionModel = (DailyMission)StateManager.instance.Model.GetModelObject("dailyMission");
        if (missionModel.CurrentMission != null && missionModel.CurrentMission.Type.Equals("DrawRecruit"))
            missionModel.AddMissionCompleteByCategory(missionModel.CurrentMission.Category);

        StartCoroutine(ScheduleDone());
    }

    /// <summary>
    /// Same flow as OnClickStandard.
    /// </summary>
    protected void OnClickSilver(GUIEventTarget target, string eventType)
    {
        if (recruitModel.HasInitialDrawHappened)
        {
            Close();
            return;
        }

        if (InTransition)
            return;

        if (currentDrawStage == DrawStage.Open)
        {
            InputController.Instance.Swipe -= PlayerController.Instance.OnSwipe;
            InputController.Instance.TakeWhile(
            () => { return TutorialManager.Instance.CurrentTutorial == null || TutorialManager.Instance.CurrentTutorial.CurrentStep != 0; },
            // Action 1: Register function for unswipe.
            () => { InputController.Instance.Swipe += PlayerController.Instance.OnUnSwipe; },
            () => { InputController.Instance.Swipe -= PlayerController.Instance.OnUnSwipe; });
        }

        if (BoosterBanner != null)
            BoosterBanner.hide();

        currentDeck = null;
        InTransition = true;

        DrawAmountBGSpriteNames = drillDecks.DrawAmountBGSpriteNames;
    }

    /// <summary>
    /// Same flow as OnClickStandard.
    /// </summary>
    protected void OnClickPremium(GUIEventTarget target, string eventType)
    {
        if (recruitModel.HasInitialDrawHappened)
        {
            Close();
            return;
        }

        if (InTransition)
            return;

        if (currentDrawStage == DrawStage.Open)
        {
            InputController.Instance.Swipe -= PlayerController.Instance.OnSwipe;
            InputController.Instance.TakeWhile(
            () => { return TutorialManager.Instance.CurrentTutorial == null || TutorialManager.Instance.CurrentTutorial.CurrentStep != 0; },
            // Action 1: Register function for unswipe.
            () => { InputController.Instance.Swipe += PlayerController.Instance.OnUnSwipe; },
            () => { InputController.Instance.Swipe -= PlayerController.Instance.OnUnSwipe; });
        }

        if (BoosterBanner != null)
            BoosterBanner.hide();

        currentDeck = null;
        InTransition = true;

        DrawAmountBGSpriteNames = drillDecks.DrawAmountBGSpriteNames;
    }

    /// <summary>
    /// Ignored while any Clickable is being touched or the target is missing. An existing banner
    /// has its visibility toggled. Otherwise the highlight button is hidden and a new banner is
    /// instantiated.
    /// </summary>
    protected void OnClickBoosters(GUIEventTarget target, string eventType)
    {
        if (Clickable.AnyHasTouch()
    || target == null
    || target.gameObject == null)
        {
            return;
        }

        if (BoosterBanner != null)
        {
            if (BoosterBanner.Available)
            {
                BoosterBanner.hide();
            }
            else
            {
                BoosterBanner.show();
                BoosterBanner.SetBoosterSprite(ExtraCardBooster.GetComponent<UISprite>(), RecruitModel.BOOSTER_CRYSTAL_BALL);
                BoosterBanner.SetBoosterSprite(ExtraDrawBooster.GetComponent<UISprite>(), RecruitModel.BOOSTER_COWBOY_HAT);
            }
            return;
        }

        if (HighlightsController.Instance.HasActiveBoosterBooster())
        {
            HighlightsController.Instance.HideBoosterBannerButton();
        }

        if (BoosterBanner == null)
        {
            BoosterBanner = (GameObject.Instantiate(BoosterBannerPrefab) as GameObject).GetComponent<BoosterBanner>();
        }
    }

    protected void OnClickCard(GUIEventTarget target, string eventType)
    {
        HandleCardClick(target);
    }

    /// <summary>
    /// If a recruit is possible, leaving Open resets the draw cooldown and returns to Select, while
    /// any other stage except Select goes to ExtraDrawsOpen. If no recruit is possible, Select goes
    /// to Open and the cards are redrawn. The deck animation is refreshed in every case.
    /// </summary>
    public void CheckCooldownReset()
    {
        if (recruitModel.CanRecruit(true))
        {
            if (currentDrawStage == DrawStage.Open)
            {
            recruitModel.SetDrawStateNow();
            recruitModel.ResetDrawCooldown();
                currentDrawStage = DrawStage.Select;
                StartCoroutine(SetBoosterLook());
            }
            else if (currentDrawStage != DrawStage.Select)
            {
                currentDrawStage = DrawStage.ExtraDrawsOpen;
            }
        }
        else
        {
            if (currentDrawStage == DrawStage.Select)
            {
                currentDrawStage = DrawStage.Open;
                StartCoroutine(RedrawCards());
            }
        }

        SetDeckAnim();
    }

    /// <summary>
    /// Objects named with "RecruitImageBody" are ignored. Other objects whose name contains "Card"
    /// are matched to a drawn card and flipped.
    /// </summary>
    private void HandleCardClick(GUIEventTarget target)
    {
        GameObject cardObject = target.gameObject;

        if (cardObject.name.Contains("RecruitImageBody"))
        {
            return;
        }

        if (cardObject.name.Contains("Card"))
        {
            RecruitCard card = UIObjectBridge.Instance.GetCardFromButton(target, drawnCards);

            if (card != null)
                card.FlipCard();
        }
    }

    /// <summary>
    /// The zero wait defers the work to a later frame. OnUnSwipe is removed before it is added, so
    /// it is registered only once.
    /// </summary>
    IEnumerator ScheduleOnDecksLoaded()
    {
        yield return new WaitForSeconds(0.0f);

        InTransition = true;
        InputController.Instance.Swipe -= PlayerController.Instance.OnUnSwipe;
        InputController.Instance.Swipe += PlayerController.Instance.OnUnSwipe;
        CardsTurned = true;
        TurnCards();
    }

    /// <summary>
    /// Moves Reorient to Open only when cards exist; otherwise the stage and the transition flag
    /// are left unchanged.
    /// </summary>
    IEnumerator ScheduleCreatedCards()
    {
        yield return new WaitForSeconds(0.03f);

        if (drillDecks.DrawCount != 0)
            UpdateSelectCards();

        if (drillDecks.DrawCount != 0 && currentDrawStage == DrawStage.Reorient)
        {
            currentDrawStage = DrawStage.Open;
            InTransition = false;
        }
    }

    /// <summary>
    /// After 0.9 s, marks every deck removed and hides each box, with a sound per box. After
    /// another 0.5 s, OpenAll settles on Select.
    /// </summary>
    IEnumerator ScheduleDecksOpenNow()
    {
        yield return new WaitForSeconds(0.9f);

        foreach (DrillDeck deck in drillDecks.Decks)
        {
            deck.Removed = true;
        }

        foreach (CardBox box in decks)
        {
            GUIMain.PlaySound(SoundMap.SOUND.OPEN_DECK);
            box.removed = true;
            box.cardHolder.SetActive(false);
        }

        if (ExplosionStill.activeSelf)
        {
            ExplosionStill.transform.GetChild(0).gameObject.SetActive(false);
            ExplosionStill.SetActive(false);
        }

        yield return new WaitForSeconds(0.5f);

        if (currentDrawStage == DrawStage.OpenAll)
        {
            currentDrawStage = DrawStage.Select;
        }

        InTransition = false;
    }

    /// <summary>
    /// Two 0.2 s steps. Decks are built only if they never were, then the booster look and the
    /// deck-out step start together.
    /// </summary>
    IEnumerator ScheduleExtraDraws()
    {
        yield return new WaitForSeconds(0.2f);

        InTransition = true;

        if (decks == null)
        {
            CreateDecks();
        }

        yield return new WaitForSeconds(0.2f);

        currentDrawStage = DrawStage.ExtraDrawsOpen;

        StartCoroutine(scheduleBoosters = SetScheduleBoosters(0.2f));
        StartCoroutine(SetDeckOut());
    }

    /// <summary>
    /// Fans the cards, waits 0.25 s, resets their positions, waits 0.25 s more, and closes only if
    /// the stage is still Redeem.
    /// </summary>
    IEnumerator ScheduleDone()
    {
        InTransition = true;

        foreach (RecruitCard card in drawnCards)
        {
            card.TurnCard(CardState.FanLast);
        }

        yield return new WaitForSeconds(0.25f);

        updatingPositions = false;

        foreach (RecruitCard card in drawnCards)
        {
            card.ResetPositions();
        }

        yield return new WaitForSeconds(0.25f);

        if (currentDrawStage == DrawStage.Redeem)
        {
            currentDrawStage = DrawStage.Open;
            Close();
        }

        InTransition = false;
    }

    /// <summary>
    /// Returns the used cards to the inventory and saves before rebuilding the selectable cards
    /// after 0.1 s.
    /// </summary>
    IEnumerator RedrawCards()
    {
        recruitModel.RefreshCardsInventory(drillDecks.CardsUsed);
        SaveDrawnCards();

        yield return new WaitForSeconds(0.1f);

        CreateCards();
    }

    IEnumerator SetDeckOut()
    {
        CenterOffSet.GetComponent<Anchor>().UpdateAnchor(false);

        yield return new WaitForSeconds(0.1f);

        currentDrawStage = DrawStage.ExtraDrawsOpen;
    }

    /// <summary>
    /// Resets the draw state and shows OpenHolder after one delay, then reveals the View and
    /// draw-more controls after a second delay and ends the transition.
    /// </summary>
    IEnumerator SetScheduleBoosters(float delay)
    {
        yield return new WaitForSeconds(delay);

        recruitModel.ResetDrawStateToNow();

        OpenHolder.SetActive(true);

        yield return new WaitForSeconds(delay);

        // Your button need to be visible after you actually select all.
        NGUITools.SetActive(OpenHolder.transform.Find("ViewButton").gameObject, true);
        NGUITools.SetActive(DrawMoreContainer, true);

        InTransition = false;
    }

    /// <summary>
    /// Stops any pending booster schedule before starting a new one, so two schedules never run
    /// together.
    /// </summary>
    IEnumerator SetBoosterLook()
    {
        if (drawnCardPlaceHolders != null && scheduleBoosters != null)
        {
            StopCoroutine(scheduleBoosters);
        }

        yield return new WaitForSeconds(0.1f);

        StartCoroutine(scheduleBoosters = SetScheduleBoosters(0.1f));
    }
}
