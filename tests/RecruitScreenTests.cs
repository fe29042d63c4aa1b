/*
 * Runs the recruit screen inside a built GUI scene on the bootstrapped model. Scene resets
 * EngineLoop, bootstraps StateManager with demo transports, creates the GUI root, a hidden shop
 * popup, the screen and its indicator, and wires each clickable by handler name. Tests press
 * buttons through Click, which runs frames after every press, then check labels, coins, diamonds,
 * decks and that EngineLoop recorded no exceptions. The last test covers the reveal popup and the
 * door animation on the recruit camera.
 */
using System.Linq;
using BaseModel;
using UnityEngine;
using WestModel;
using Xunit;

// The recruit screen, opened as RecruitIndicator opens it, and the recruit reveal.
public class RecruitScreenTests
{
    /// <summary>
    /// These shared statics are rebuilt by each test's Scene call. xUnit runs the tests of one
    /// class one after another, so the tests do not overlap on them.
    /// </summary>
    static GUIMain gui;
    static RecruitChoose screen;
    static RecruitIndicator indicator;

    /// <summary>
    /// Looks a model up by key in the StateManager model and casts it through object. A wrong key
    /// or type shows up as a cast failure inside the test.
    /// </summary>
    static T Model<T>(string key) => (T)(object)StateManager.instance.Model.GetModelObject(key);
    static RecruitModel Recruit => Model<RecruitModel>("recruit");
    static PlayerModel Player => Model<PlayerModel>(DrillModelManager.PlayerDictionaryKey);

    // The dev start's model, and a GUI root holding the recruit screen as its prefab arrives, saved hidden: it has not started.
    static void Scene()
    {
        EngineLoop.Reset();
        // The flag is set here so that every test starts with it on, whatever an earlier test
        // left.
        LanguageManager.HasLanguageChanged = true;
        StateManager.instance.Bootstrap(new DemoModelCommandTransport(), new DemoModelCommandTransport());
        gui = SceneBuilder.Create<GUIMain>("GUI");
        // The shop popup is created inactive under the GUI root with the
        // PaymentManager.SHOP_SCREEN name. The missing-funds test looks it up by that name to see
        // whether a press opened it.
        SceneBuilder.Create<PopupController>(PaymentManager.SHOP_SCREEN, gui.transform).gameObject.SetActive(false);
        screen = SceneBuilder.Create<RecruitChoose>("recruitChoose", gui.transform);
        indicator = SceneBuilder.Create<RecruitIndicator>("RecruitIndicator");
        indicator.clickable.handlerName = "OnClick";
        foreach (var (target, handler) in new[] { (screen.clickableStandard, "OnClickStandard"), (screen.clickablePremium, "OnClickPremium"),
            (screen.clickableShow, "OnClickShow"), (screen.clickableDone, "OnClickDone"), (screen.clickableDrawMore, "OnClickDrawMore") })
            target.handlerName = handler;

        Program.RecruitPrefab(screen);
        screen.gameObject.SetActive(false);
    }

    static void Click(GUIEventTarget target)
    {
        target.Click();
        // One hundred frames of 0.02 s give two seconds of game time after each press before the
        // assertions run.
        EngineLoop.RunFrames(100, 0.02f);
    }

    [Fact]
    public void OpenShowDrawMoreInCoinsAndDone()
    {
        Scene();
        Click(indicator.clickable);
        Assert.True(screen.IsOpen);
        Assert.Equal(new[] { "Standard Deck", "xxx", "+1x", "Silver Deck", "Upgrade your Saloon to unlock" },
            new[] { screen.StandardName.text, screen.StandardAmount.text, screen.SilverAmount.text, screen.SilverName.text, screen.SilverDeckUnLock.text });
        Assert.Equal(Stage.RECRUIT_LAYOUT, Model<Stage>("stage").Layout);

        Click(screen.clickableShow);
        // After Show, both deck holders and the still explosion are expected to be hidden.
        Assert.False(screen.DeckStandardHolder.activeSelf || screen.DeckPremiumHolder.activeSelf || screen.ExplosionStill.activeSelf);

        Click(screen.clickableDrawMore);
        Click(screen.clickableDrawMore);
        // The first two draw-more presses pay DRAW_MORE_PRICES[0] and [1] in coins and use two of
        // the MAX_DRAW_MORE draws. A specific drawn card is then expected in the recruit deck.
        Assert.Equal(StateManager.StartingCoins - DrillModel.DRAW_MORE_PRICES[0] - DrillModel.DRAW_MORE_PRICES[1], Player.Coins.Value);
        Assert.Equal(DrillDecks.MAX_DRAW_MORE - 2, Recruit.GetDecks().DrawsLeft);
        Assert.Contains("JakobAmmann", Recruit.Cards);
        Assert.True(screen.OpenHolder.activeSelf);

        Click(screen.clickableDone);
        Assert.False(screen.IsOpen);
        // Done closes the screen, counts one Recruit completion on the daily mission and puts the
        // stage back on the default layout.
        Assert.Equal(1, Model<DailyMission>("dailyMission").CompletedByCategory["Recruit"]);
        Assert.Equal(Stage.DEFAULT_LAYOUT, Model<Stage>("stage").Layout);
        Assert.Empty(EngineLoop.Exceptions);
    }

    [Fact]
    public void DrawMoreAsksForMissingCoinsAndPaysPremiumDrawsInDiamonds()
    {
        Scene();
        // A purse of 100 coins is expected to fall short of the first draw-more price. The press
        // opens the shop, leaves the screen out of transition and spends neither coins nor a draw.
        Player.Coins.SetValue(100);
        Click(indicator.clickable);
        Click(screen.clickableShow);

        var shop = gui.transform.Find(PaymentManager.SHOP_SCREEN).GetComponent<PopupController>();
        Click(screen.clickableDrawMore);
        Assert.True(shop.IsOpen);
        Assert.False(screen.InTransition);
        Assert.Equal(100, Player.Coins.Value);
        Assert.Equal(DrillDecks.MAX_DRAW_MORE, Recruit.GetDecks().DrawsLeft);

        shop.Close(false);
        // Moving pondDrawCount to PREMIUM_DRAWS_FROM makes the next press a diamond draw. Coins
        // stay at 100, diamonds drop by the price at that index, and draws left fall to
        // MAX_DRAW_MORE minus PREMIUM_DRAWS_FROM minus one.
        Recruit.GetData<IntData>("pondDrawCount").Number = DrillModel.PREMIUM_DRAWS_FROM;
        Click(screen.clickableDrawMore);
        Assert.Equal((100, StateManager.StartingDiamonds - DrillModel.DRAW_MORE_PRICES[DrillModel.PREMIUM_DRAWS_FROM]), (Player.Coins.Value, Player.Diamonds.Value));
        Assert.Equal(DrillDecks.MAX_DRAW_MORE - DrillModel.PREMIUM_DRAWS_FROM - 1, Recruit.GetDecks().DrawsLeft);
        Assert.False(shop.IsOpen);

        // One diamond below DRAW_MORE_PRICES[4] is expected to fall short. The shop opens again,
        // and neither purse nor draws change.
        Player.Diamonds.SetValue(DrillModel.DRAW_MORE_PRICES[4] - 1);
        Click(screen.clickableDrawMore);
        Assert.True(shop.IsOpen);
        Assert.Equal((100, DrillModel.DRAW_MORE_PRICES[4] - 1), (Player.Coins.Value, Player.Diamonds.Value));
        Assert.Equal(DrillDecks.MAX_DRAW_MORE - DrillModel.PREMIUM_DRAWS_FROM - 1, Recruit.GetDecks().DrawsLeft);
        Assert.Empty(EngineLoop.Exceptions);
    }

    [Fact]
    public void SavedCardsComeBackAndDeckClicksCloseOnceTheInitialDrawHappened()
    {
        Scene();
        // Two saved card states are added before the first open. The screen deals one holder for
        // each, counted by the prefab's name prefix.
        Recruit.GetRecruitCardStates().AddRange(new[] { new RecruitCardState(0, RecruitProductType.Card, 1, "Bandit"), new RecruitCardState(1, RecruitProductType.Card, 2, "Gunslinger") });
        Click(indicator.clickable);
        Assert.Equal(2, screen.DrawnCardAnchor.GetComponentsInChildren<Transform>().Count(t => t.name.StartsWith(screen.DrawCardHolderPrefab.name)));
        Click(screen.clickableShow);
        Click(screen.clickablePremium);
        // A premium deck click at this point starts a transition but keeps the screen open; later,
        // a standard deck click closes it.
        Assert.True(screen.IsOpen && screen.InTransition);

        // Done puts the first card of the pool first; closing saves that order.
        Click(screen.clickableDone);
        Assert.Equal(new[] { "Gunslinger", "Bandit" }, Recruit.DrawnCards);

        // The next open that rebuilds the screen (here after a language change) deals them from what was saved.
        LanguageManager.HasLanguageChanged = true;
        Click(indicator.clickable);
        // The last child of the first slot is the dealt card, and its front sprite is named after
        // the card id.
        var slot = screen.DrawnCardAnchor.transform.GetChild(0);
        Assert.Equal("Gunslinger", slot.GetChild(slot.childCount - 1).Find("ParentHolder/Card/Front").GetComponent<UISprite>().spriteName);

        Click(screen.clickableStandard);
        Assert.False(screen.IsOpen);
        Assert.Empty(EngineLoop.Exceptions);
    }

    [Fact]
    public void RecruitAndTownChangesUpdateThePrices()
    {
        Scene();
        LanguageManager.HasLanguageChanged = false; // a first open with no language change builds the screen all the same
        Click(indicator.clickable);

        // One PRICE_PERIOD tick lowers every price by a twenty-fourth: 2400 to 2300, 1440 to 1380
        // and 24 to 23. The goods price stays at 0.6 of the gold price, and only the goods price
        // holder is shown.
        Recruit.ResetDrawCooldown();
        Assert.Equal(new[] { "2400", "1440", "24" }, new[] { screen.SilverPriceGold.text, screen.SilverPriceGoods.text, screen.PremiumPrice.text });
        Assert.True(screen.SilverPriceGoods.transform.parent.gameObject.activeSelf);
        Assert.False(screen.SilverPriceGold.transform.parent.gameObject.activeSelf);

        Recruit.Tick(RecruitModel.PRICE_PERIOD);
        Assert.Equal(new[] { "2300", "1380", "23" }, new[] { screen.SilverPriceGold.text, screen.SilverPriceGoods.text, screen.PremiumPrice.text });

        // Replacing the town's recruit building is expected to update the screen at once, blanking
        // the premium lock sprite and unlock text.
        Model<TownModel>("town").Recruit = new RecruitBuildingInfo { Id = 2 };
        Assert.Equal(("", ""), (screen.PremiumDeckLock.spriteName, screen.PremiumDeckUnLock.text));

        // A destroyed screen hears no more.
        Object.Destroy(screen.gameObject);
        // One step lets the destroy take effect. A later price tick must leave the old text and
        // raise no exception.
        EngineLoop.Step(0.02f);
        Recruit.Tick(RecruitModel.PRICE_PERIOD);
        Assert.Equal("2300", screen.SilverPriceGold.text);
        Assert.Empty(EngineLoop.Exceptions);
    }

    [Fact]
    public void RevealShowsTheTypeAndOpensTheDoor()
    {
        Scene();
        // The door animation is added to the GUI's recruit camera so the darken click has an
        // animation to play. The anchor under its own object is the one the reveal is expected to
        // move.
        var camera = gui.recruit3DCamera.gameObject.AddComponent<Recruit3DCamera>();
        camera.DoorAnimation = camera.gameObject.AddComponent<Animation>();
        var house = SceneBuilder.Create<Anchor>("Anchor", new GameObject("PumpkinHouse").transform);
        var reveal = SceneBuilder.Create<RecruitReveal>("recruitReveal", gui.transform);
        reveal.clickableDarken.handlerName = "OnClickDarken";
        reveal.Open();

        // SetType is expected to show only the sprite for the given type and hide the others.
        reveal.SetType("AMMAN");
        Assert.True(reveal.spriteAmman.gameObject.activeSelf);
        Assert.False(reveal.spriteGunslingers.gameObject.activeSelf);

        Click(reveal.clickableDarken);
        Assert.True(camera.DoorAnimation.IsPlaying(camera.DoorOpenClip));
        Assert.True(reveal.recruited && !reveal.IsOpen);
        // After the click, the anchor's local x is expected at 0.35 of its AreaWidth, to three
        // decimals.
        Assert.Equal(0.35f * house.AreaWidth, house.transform.localPosition.x, 3);
        Assert.Empty(EngineLoop.Exceptions);
    }
}
