/*
 * Exercises RecruitModel without a scene. Each test builds a model through Recruit, which attaches
 * a new player with a town and alliance state, then drives it through SetPlayer, Tick,
 * SetDrawStateNow, Reset and MigrateDraw, or through command objects constructed on it. Expected
 * decks are read from DataModel.Instance.CardSettings, so the tests follow whatever those settings
 * hold rather than fixed card lists.
 */
using System.Collections.Generic;
using System.Linq;
using BaseModel;
using WestModel;
using Xunit;

public class RecruitModelTests
{
    // Built as StateManager.Bootstrap builds them; deck kinds and draw count arrive as a saved game sets them.
    private static RecruitModel Recruit(DeckName deck, DeckName instant = DeckName.None, bool extraDraw = true, int drawCount = 3)
    {
        PlayerModel player = new PlayerModel();
        // The ?? keeps any Town the player already has and creates one only when it is null; the
        // raid test later sets Town.InRaid on it.
        player.Town = player.Town ?? new TownModel();
        player.Alliance = new AllianceState { ExtraCardDrawing = extraDraw };
        // SetPlayer comes last, after the deck kinds and the draw count are in place, and the
        // tests expect the decks to be filled once it returns.
        RecruitModel recruit = new RecruitModel { CurrentDeckType = deck, CurrentInstantDeckType = instant, CurrentDrawCount = drawCount };
        recruit.SetPlayer(player);
        return recruit;
    }

    private static CardSettingsData Settings { get { return DataModel.Instance.CardSettings; } }

    [Fact]
    public void SetPlayerTickExtraDrawResetAndMigrate()
    {
        RecruitModel recruit = Recruit(DeckName.EpicDeck, DeckName.MoonShard);
        Assert.Equal(Settings.EpicStartingDeck, recruit.Cards);
        Assert.Equal(Settings.MoonShardInstant, recruit.InstantDeckCards);

        List<string> changes = new List<string>();
        recruit.Subscribe((model, changed, args) => changes.Add(changed));
        // A cooldown of 1000 is ticked as 400 then 600. After the first tick 600 remains, the
        // duration stays 1000 and recruiting is refused. Reaching zero clears the duration, allows
        // recruiting and raises DRAW_COOLDOWN_EXPIRED to subscribers.
        recruit.CooldownTime = recruit.CooldownDuration = 1000;
        recruit.Tick(400);
        Assert.Equal(600, recruit.CooldownTime);
        Assert.Equal(1000, recruit.CooldownDuration);
        Assert.False(recruit.CanRecruit(true));
        recruit.Tick(600);
        Assert.Equal(0, recruit.CooldownDuration);
        Assert.True(recruit.CanRecruit(true));
        Assert.Contains(RecruitModel.DRAW_COOLDOWN_EXPIRED, changes);

        // The extra draw raises DrawCardLimit by exactly one. It adds the draw count of 3 to the
        // epic total only, because the current deck is the epic one.
        int limit = recruit.GetDecks().DrawCardLimit;
        recruit.SetDrawStateNow();
        Assert.True(recruit.ExtraCardDrawn);
        Assert.Equal(limit + 1, recruit.GetDecks().DrawCardLimit);
        Assert.Equal(3, recruit.Player.CardAttributes.TotalDrawnCardsEpic);
        Assert.Equal(0, recruit.Player.CardAttributes.TotalDrawnCardsLegendary);

        // Reset keeps a deck that still holds cards, refills an empty one, and leaves the instant deck alone.
        recruit.Cards.RemoveAt(0);
        recruit.Reset();
        Assert.Equal(Settings.EpicStartingDeck.Skip(1), recruit.Cards);
        recruit.Cards.Clear();
        recruit.InstantDeckCards.Clear();
        recruit.Reset();
        Assert.Equal(Settings.EpicStartingDeck, recruit.Cards);
        Assert.Empty(recruit.InstantDeckCards);

        // Even with one card in each list, MigrateDraw is expected to empty both and leave
        // HasInitialDrawHappened false.
        recruit.DrawnCards = new List<string> { "Gunslinger" };
        recruit.DrawnInstantDeckCards = new List<string> { "GoldBonus" };
        recruit.MigrateDraw();
        Assert.Empty(recruit.DrawnCards);
        Assert.Empty(recruit.DrawnInstantDeckCards);
        Assert.False(recruit.HasInitialDrawHappened);
    }

    [Theory]
    [InlineData(DeckName.CommonDeck, nameof(CardSettingsData.CommonStartingDeck))]
    [InlineData(DeckName.RareDeck, nameof(CardSettingsData.RareStartingDeck))]
    [InlineData(DeckName.LegendaryDeck, nameof(CardSettingsData.LegendaryStartingDeck))]
    [InlineData(DeckName.SunShard, nameof(CardSettingsData.SunShardInstant))]
    [InlineData(DeckName.Basic, nameof(CardSettingsData.CommonStartingDeck))]
    [InlineData(DeckName.None, null)]
    public void EachDeckKindStartsFromItsSettings(DeckName deck, string setting)
    {
        // Reflection reads the settings field named in the data row. Basic maps to the common
        // starting deck, and None expects null for both decks.
        List<string> expected = setting == null ? null : (List<string>)typeof(CardSettingsData).GetField(setting).GetValue(Settings);
        // The same kind is passed for both the normal and the instant deck, so one row checks both
        // fill paths.
        RecruitModel recruit = Recruit(deck, deck);
        Assert.Equal(expected, recruit.Cards);
        Assert.Equal(expected, recruit.InstantDeckCards);
        if (expected != null)
        {
            // NotSame shows that the model holds its own lists. Removing cards from one deck, as
            // the Reset test does, then cannot alter the settings list or the other deck.
            Assert.NotSame(expected, recruit.Cards);
            Assert.NotSame(recruit.Cards, recruit.InstantDeckCards);
        }
    }

    [Fact]
    public void ExtraDrawNeedsTheAlliancePerkOutsideARaidOnceAndCountsByRarity()
    {
        // Each refused model lacks one condition: the alliance perk, the alliance itself, being
        // outside a raid, or not having drawn the extra card yet.
        RecruitModel noPerk = Recruit(DeckName.EpicDeck, extraDraw: false);
        RecruitModel noAlliance = Recruit(DeckName.EpicDeck);
        noAlliance.Player.Alliance = null;
        RecruitModel inRaid = Recruit(DeckName.EpicDeck);
        inRaid.Player.Town.InRaid = true;
        RecruitModel alreadyDrawn = Recruit(DeckName.EpicDeck);
        alreadyDrawn.ExtraCardDrawn = true;
        foreach (RecruitModel refused in new[] { noPerk, noAlliance, inRaid })
        {
            refused.SetDrawStateNow();
            Assert.False(refused.ExtraCardDrawn);
        }
        // The already-drawn model is kept out of the false check because it starts with
        // ExtraCardDrawn true. All four must still leave the epic total at 0.
        alreadyDrawn.SetDrawStateNow();
        foreach (RecruitModel refused in new[] { noPerk, noAlliance, inRaid, alreadyDrawn })
        {
            Assert.Equal(0, refused.Player.CardAttributes.TotalDrawnCardsEpic);
        }

        // With a draw count of 2 on the legendary deck, only the legendary total moves, to 2. The
        // common deck takes the extra draw but adds to neither total.
        RecruitModel legendary = Recruit(DeckName.LegendaryDeck, drawCount: 2);
        legendary.SetDrawStateNow();
        Assert.Equal(2, legendary.Player.CardAttributes.TotalDrawnCardsLegendary);
        Assert.Equal(0, legendary.Player.CardAttributes.TotalDrawnCardsEpic);
        RecruitModel common = Recruit(DeckName.CommonDeck);
        common.SetDrawStateNow();
        Assert.True(common.ExtraCardDrawn);
        Assert.Equal(0, common.Player.CardAttributes.TotalDrawnCardsEpic + common.Player.CardAttributes.TotalDrawnCardsLegendary);
    }

    [Fact]
    public void DrawMoreVideoAdAndRecruitCommandsCountOnTheRecruitData()
    {
        RecruitModel recruit = Recruit(DeckName.CommonDeck);
        // Each command does its work when constructed. The two DrawMore commands and the video-ad
        // command are expected to leave pondDrawCount at 2, pondWatchedVideosCount at 1, and 2
        // open pools on the deck toggle controller.
        new DrawMoreCommand(recruit);
        new DrawMoreCommand(recruit);
        new GetVideoAdCardRewardCommand(recruit);
        Assert.Equal(2, recruit.GetData<IntData>("pondDrawCount").Number);
        Assert.Equal(1, recruit.GetData<IntData>("pondWatchedVideosCount").Number);
        Assert.Equal(2, recruit.GetController<DeckToggleController>().OpenPoolControllers);

        RecruitCommand command = new RecruitCommand(recruit);
        // RecruitCommand shares the model's Data object, so the counts set above can be read
        // through it.
        Assert.Same(recruit.Data, command.Data);
        Assert.Equal(2, ((IntData)command.Data["pondDrawCount"]).Number);
    }

    [Fact]
    public void EndDrawCardRewardAndFinishCooldownCommandsClearTheDraw()
    {
        RecruitModel recruit = Recruit(DeckName.CommonDeck);
        recruit.DrawCardId = "Gunslinger";
        recruit.DrawMessageName = "drawMessage";
        recruit.CurrentDrawDeckType = RecruitModel.DrawDeckType.Epic;
        recruit.DrawCandidates.Add("TinMan");
        // Stale results are placed in the common and perk decks first. EndDrawCommand must empty
        // every deck before Perk and the candidates, and leave the Perk deck holding exactly
        // DrawnCards in their order, without the stale entry.
        recruit.Decks[(int)RecruitModel.DrawDeckType.Common].DrawResult.Add("Bandit");
        recruit.Decks[(int)RecruitModel.DrawDeckType.Perk].DrawResult.Add("Stale");
        recruit.DrawnCards = new List<string> { "Ranger", "FortyNiner" };
        new EndDrawCommand(recruit);
        Assert.Equal("", recruit.DrawCardId);
        Assert.Equal("", recruit.DrawMessageName);
        Assert.Equal(RecruitModel.DrawDeckType.None, recruit.CurrentDrawDeckType);
        Assert.Empty(recruit.DrawCandidates);
        Assert.All(recruit.Decks.Take((int)RecruitModel.DrawDeckType.Perk), deck => Assert.Empty(deck.DrawResult));
        Assert.Equal(new[] { "Ranger", "FortyNiner" }, recruit.Decks[(int)RecruitModel.DrawDeckType.Perk].DrawResult);

        recruit.DrawResultId = "Ranger";
        new GetCardRewardCommand(recruit);
        Assert.Equal("", recruit.DrawResultId);

        // A full DRAW_COOLDOWN is ended by the command alone, without any Tick.
        recruit.CooldownTime = recruit.CooldownDuration = RecruitModel.DRAW_COOLDOWN;
        new FinishRecruitCooldownCommand(recruit);
        Assert.Equal(0, recruit.CooldownTime);
        Assert.True(recruit.CanRecruit(true));
    }
}
