/*
 * Builds small scenes around single widgets with SceneBuilder and steps EngineLoop to check their
 * timing and side effects. Covered are the replay end screen with its timer and frame, the deploy
 * tween with its fade and callback, shop cards, several small widgets with the video wagon, and
 * scene helpers for logging, rotation, render queue, sorting layer and global shader values. Gui
 * resets the loop and makes the GUI root whose side panel the info clicks open. Each test asserts
 * that EngineLoop recorded no exception.
 */
using System.IO;
using UnityEngine;
using WestModel;
using Xunit;

// Replay end, deploy animation, shop cards, small widgets and scene helpers, run in the engine stand-in.
public class WidgetTests
{
    static GUIMain Gui()
    {
        EngineLoop.Reset();
        return SceneBuilder.Create<GUIMain>("GUI");
    }

    [Fact]
    public void ReplayEndCloseTimerAndFrame()
    {
        var gui = Gui();
        var screen = SceneBuilder.Create<ReplayComplete>("replayComplete", gui.transform);
        screen.clickableCancel.handlerName = "OnCloseClick";
        var timer = SceneBuilder.Create<ReplayTimer>("ReplayTimer");
        var frame = SceneBuilder.Create<ReplayFrame>("ReplayFrame");
        var stop = SceneBuilder.Create<Clickable>("StopButton");
        var label = SceneBuilder.Create<UILabel>("WatchReplayLabel");
        var cam = SceneBuilder.Create<Camera>("Main Camera");
        // Tagged MainCamera with an 800 by 600 pixel size, which SetSize is expected to copy into
        // the frame.
        cam.gameObject.tag = "MainCamera";
        cam.pixelWidth = 800;
        cam.pixelHeight = 600;
        InputController.Instance.Replaying = true;
        InputController.Instance.Enabled = false;
        GUIMain.Model.Replay.ReplayStep = 4;
        screen.Open();
        timer.SetEnabled(true);
        EngineLoop.RunFrames(10, 0.5f);
        // The timer reads 25 after ten half-second frames and still reads 25 after the close, so
        // closing stops it counting.
        Assert.Equal("25", timer.ReplayTimerSeconds.text);

        frame.SetSize();
        Assert.Equal((800, 600), (frame.frame.width, frame.frame.height));

        // Closing ends replay mode: input stops replaying and is enabled again, ReplayStep is
        // cleared, and the frame, stop button and replay label are hidden.
        screen.clickableCancel.Click();
        EngineLoop.Step(0.5f);
        Assert.Empty(EngineLoop.Exceptions);
        Assert.Equal("25", timer.ReplayTimerSeconds.text);
        Assert.False(InputController.Instance.Replaying);
        Assert.True(InputController.Instance.Enabled);
        Assert.Null(GUIMain.Model.Replay.ReplayStep);
        Assert.False(frame.gameObject.activeSelf || stop.gameObject.activeSelf || label.gameObject.activeSelf);
        Assert.False(screen.IsOpen || screen.gameObject.activeSelf);
    }

    [Fact]
    public void DeployAnimTweensFadesAndCompletes()
    {
        EngineLoop.Reset();
        var anim = SceneBuilder.Create<DeployAnim>("DeployAnim");
        anim.characterSprite.gameObject.AddComponent<UIAlphaController>();
        var card = new TroopCard { CardId = "card1", Character = new TroopCharacterInfo("portrait_sheriff", CharacterType.Sheriff) };
        var grid = new GridPosition(3, 5);
        TroopCard doneCard = null;
        GridPosition doneGrid = null;
        float alphaAtDone = -1;
        Vector3 posAtDone = default;
        // The callback copies the sprite's alpha and the position at the moment it runs, so the
        // test checks the state at completion and not after it.
        anim.StartAnimation(new Vector3(10, 20, 0), new Vector3(110, 220, 0), card, 0.5f, grid, (c, g) =>
        {
            doneCard = c;
            doneGrid = g;
            alphaAtDone = anim.characterSprite.alpha;
            posAtDone = anim.transform.localPosition;
        });
        Assert.Equal("portrait_sheriff", anim.characterSprite.spriteName);
        Assert.Equal("Sheriff", anim.bgSprite.spriteName);

        EngineLoop.RunFrames(4, 0.1f); // within the delay
        // During the delay the widget stays at the start point, pushed to z -1000.
        Assert.Equal(new Vector3(10, 20, -1000), anim.transform.localPosition);
        EngineLoop.RunFrames(11, 0.1f); // 1.5 s: half the time, a quarter of the way (eased in)
        // A quarter of the 100-unit x travel from 10 is 35; the range allows for the frame step.
        Assert.InRange(anim.transform.localPosition.x, 30f, 40f);
        Assert.Equal(1f, anim.characterSprite.alpha);

        EngineLoop.RunFrames(15, 0.1f); // tween ends at 2.5 s, fade-out runs 0.25 s
        Assert.Empty(EngineLoop.Exceptions);
        // The callback receives the same card and grid objects that were passed in, and it runs
        // with the alpha already at 0 and the widget at the end point. Afterwards the widget is
        // destroyed, which Unity's overloaded == reports as null.
        Assert.Same(card, doneCard);
        Assert.Same(grid, doneGrid);
        Assert.Equal(0f, alphaAtDone);
        Assert.Equal(new Vector3(110, 220, -1000), posAtDone);
        Assert.True(anim == null);
    }

    [Fact]
    public void ShopCardsFillAndInfoOpensShop()
    {
        var gui = Gui();
        var card = SceneBuilder.Create<ShopCard>("ShopCard");
        card.infoButton.handlerName = "OnInfoClick";
        var texture = SceneBuilder.Create<UITexture>("tex");
        texture.mainTexture = new Texture();
        card.SetBuildingType(BuildingType.Saloon, "saloon_icon", texture);
        // A building card places the build-time label at z -97, and a guard card moves it to z 30.
        Assert.Equal(("saloon_icon", texture.mainTexture, -97f), (card.buildingSprite.spriteName, card.buildingTexture.mainTexture, card.amountBuildTime.transform.position.z));
        card.infoButton.Click();
        Assert.Equal(BuildingType.Saloon, gui.sidePanel.ShopBuilding);
        Assert.True(gui.sidePanel.IsOpen);

        card.SetGuardType(CharacterType.Gunslinger, "guard_icon");
        Assert.Equal(("guard_icon", 30f), (card.buildingSprite.spriteName, card.amountBuildTime.transform.position.z));
        card.infoButton.Click();
        // For a guard, the info click opens the side panel on BuildingType.GUARD_RAIL rather than
        // on a character type.
        Assert.Equal(BuildingType.GUARD_RAIL, gui.sidePanel.ShopBuilding);

        // English is set so the diamond title has known text. The price string is shown as given,
        // and the sprite name gains a _stack suffix: diamonds_small becomes diamonds_small_stack.
        LanguageManager.Instance.SetLanguage("en");
        var diamond = SceneBuilder.Create<ShopCardDiamond>("Diamond");
        diamond.SetType(new StoreKitProduct { localizedPriceWithCurrency = "$4.99" }, 500, "diamonds_small");
        Assert.Equal(("Pouch of Diamonds", "diamonds_small_stack", "500", "$4.99"),
            (diamond.topicName.text, diamond.diamondSprite.spriteName, diamond.diamondAmount.text, diamond.amountCost.text));
        Assert.Empty(EngineLoop.Exceptions);
    }

    [Fact]
    public void SmallWidgets()
    {
        var gui = Gui();
        var saloon = SceneBuilder.Create<SaloonCardSmall>("SaloonCard");
        saloon.infoClick.handlerName = "OnClickCardInfo";
        saloon.SetType("card_sheriff", "sheriff_small");
        Assert.Equal("sheriff_small", saloon.unitSprite.spriteName);
        EngineLoop.Step(0.1f);
        saloon.infoClick.Click();
        // The first info click opens the side panel on the card id passed to SetType.
        Assert.Equal("card_sheriff", gui.sidePanel.CardId);
        gui.sidePanel.Open("other"); // while the side panel is open the info click does nothing
        EngineLoop.Step(0.1f);
        saloon.infoClick.Click();
        Assert.Equal("other", gui.sidePanel.CardId);

        var timer = SceneBuilder.Create<SaloonDrawTimer>("DrawTimer");
        var col = timer.gameObject.AddComponent<BoxCollider>();
        timer.SetCollider(false);
        // SetCollider(false) disables the BoxCollider added to the timer's object.
        Assert.False(col.enabled);

        var scout = SceneBuilder.Create<ScoutButton>("Scout");
        scout.SetType("deputy", 7, 3);
        Assert.Equal(("deputy", "7", "3"), (scout.unitSprite.spriteName, scout.unitAmount.text, scout.unitLevel.text));

        var menu = SceneBuilder.Create<VegetationMenu>("vegetationMenu");
        EngineLoop.Step(0.1f);
        // A click with no listener set must not throw. A listener then receives the target and the
        // event name, and setting null removes it again.
        menu.clickableRemove.Click();
        string got = null;
        menu.SetRemoveListener((t, e) => got = t.name + ":" + e);
        menu.clickableRemove.Click();
        Assert.Equal("clickableRemove:click", got);
        got = null;
        menu.SetRemoveListener(null);
        menu.clickableRemove.Click();
        Assert.Null(got);

        var wagon = SceneBuilder.Create<VideoWagonUI>("videoWagon");
        wagon.FadeOutTime = 1f;
        EngineLoop.Step(0.1f); // the wagon starts, so it opens at once
        var reward = SceneBuilder.Create<UISprite>("reward", wagon.VisibleAfterShow.transform);
        var scale = wagon.FrameEffect.AddComponent<TweenScale>();
        scale.duration = 0.5f;
        var cardObject = new GameObject("rankingCard");
        cardObject.transform.SetParent(wagon.RankingCardContainer, false);
        // The private rankingCard field is set by reflection to a card wrapping an object under
        // RankingCardContainer, so the close can be seen to destroy that object.
        typeof(VideoWagonUI).GetField("rankingCard", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
            .SetValue(wagon, new RecruitCard(cardObject, 0));
        wagon.Open();
        Assert.True(wagon.VisibleBeforeShow.activeSelf);
        Assert.False(wagon.VisibleAfterShow.activeSelf);
        EngineLoop.RunFrames(5, 0.1f); // the frame effect scales
        Assert.False(wagon.VisibleAfterShow.activeSelf);
        EngineLoop.RunFrames(6, 0.1f); // then the after-show widgets fade in
        Assert.True(wagon.VisibleAfterShow.activeSelf);
        // The alpha midway through the fade-in shows that the fade is under way and not finished.
        Assert.InRange(reward.alpha, 0.45f, 0.65f);
        wagon.Close(false);
        EngineLoop.Step(0.1f);
        Assert.True(cardObject == null);
        Assert.Empty(EngineLoop.Exceptions);
    }

    class LogSwitch : DrillLog
    {
        /// <summary>
        /// The subclass exists to set debugLogEnabled from the test.
        /// </summary>
        public static void On() => debugLogEnabled = true;
    }

    [Fact]
    public void SceneHelpers()
    {
        EngineLoop.Reset();
        Time.timeScale = 0.5f;
        var rotate = SceneBuilder.Create<Rotate>("Spinner");
        var queue = new GameObject("Queue");
        var queueRenderer = queue.AddComponent<MeshRenderer>();
        queue.AddComponent<RenderQueue>().renderQueue = 3100;
        var sorting = new GameObject("Sparks");
        var sortingRenderer = sorting.AddComponent<MeshRenderer>();
        sorting.AddComponent<ParticleSortingLayer>().SortingLayer = "Effects";
        SceneBuilder.Create<SetupGlobalVisuals>("Visuals");
        var gone = SceneBuilder.Create<DestroyOnAwake>("DevOnly").gameObject;
        var force = SceneBuilder.Create<DrillLog>("LogOff");
        force.ForceDebugLoggingDisabled = true;

        // Logging is switched on after the objects are made, so only the Start run by the step can
        // turn it off. Console is redirected to see which message gets through.
        LogSwitch.On();
        var output = new StringWriter();
        TextWriter console = System.Console.Out;
        System.Console.SetOut(output);
        try
        {
            DrillLog.Log("before");
            EngineLoop.Step(0.01f); // the forced DrillLog's Start turns logging off
            DrillLog.Log("after");
        }
        finally { System.Console.SetOut(console); }
        Assert.Contains("before", output.ToString());
        Assert.DoesNotContain("after", output.ToString());

        // One 0.01 s step turns the spinner 36 degrees backwards, read as 360 - 36 = 324, although
        // Time.timeScale is 0.5.
        Assert.Equal(324f, rotate.transform.localEulerAngles.z, 2); // 3600 deg/s of real time, about -z
        // By the end of the step, the render queue and sorting layer helpers have applied their
        // values, the global shader floats are set, and the DestroyOnAwake object is gone.
        Assert.Equal(3100, queueRenderer.material.renderQueue);
        Assert.Equal("Effects", sortingRenderer.sortingLayerName);
        Assert.Equal((1.2f, 1.3f), (Shader.GetGlobalFloat("T4MPlantObject_WindFrequency"), Shader.GetGlobalFloat("grassAnimSpeed")));
        Assert.True(gone == null);
        Assert.Empty(EngineLoop.Exceptions);
    }
}
