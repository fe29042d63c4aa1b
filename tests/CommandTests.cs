/*
 * Checks WestModel's model commands. Each command does its work as soon as it is constructed, so
 * every test builds one with `new` on a model or data object and then asserts the fields it
 * changed, the versions it bumped or the controller it registered. Only the first test goes
 * through StateManager to get its player; the others make their own models. The version counters
 * on TownModel and TroopsModel are static, so that test compares against values read just before
 * the commands. The last test swaps Console.Out to capture what a response writes, and it restores
 * the original writer in a finally block.
 */
using System;
using System.IO;
using WestModel;
using Xunit;

public class CommandTests
{
    // A command built on the player the dev start sets up changes that player.
    [Fact]
    public void CommandsApplyToTheBootstrappedPlayer()
    {
        // The player is read back from the bootstrapped model under DrillModelManager's key, so
        // the command below acts on the object the state manager holds.
        StateManager.instance.Bootstrap(new DemoModelCommandTransport(), new DemoModelCommandTransport());
        var player = (PlayerModel)StateManager.instance.Model.GetModelObject(DrillModelManager.PlayerDictionaryKey);
        // One result is added so that index 0 exists for the assert.
        player.RaidResults.Add(new RaidResultData());

        // The command is never stored, because constructing it already applies it.
        new SetRaidResultsAsViewedCommand(player);

        Assert.True(player.RaidResults[0].Viewed);
    }

    [Fact]
    public void RaidCommandsMarkOnlyWhatTheyName()
    {
        var player = new PlayerModel();
        RaidResultData first = new RaidResultData(), second = new RaidResultData();
        player.RaidResults.AddRange(new[] { first, second });

        new SetRaidResultAsViewedCommand(player, second);
        // This result is not in the player's list, so the asserts below show it changed neither
        // held result.
        new SetRaidResultAsViewedCommand(player, new RaidResultData());
        Assert.False(first.Viewed);
        Assert.True(second.Viewed);
        Assert.False(player.RaidReward.Viewed);

        // Only this command touches the raid reward; the two result commands above left it
        // unviewed.
        new GetRaidRewardCommand(player);
        Assert.True(player.RaidReward.Viewed);
    }

    [Fact]
    public void TutorialStepCopiesTheProgress()
    {
        // The flags alternate true and false, so a command that copied one flag into another's
        // place would fail the second assert.
        var tutorial = new TutorialModel
        {
            Step = 7, AnalyticsStep = "pve", PVECompleted = true, DeploymentPointsCompleted = false,
            CampsCompleted = true, PremiumDeckCompleted = false, InPremium = true, RallyCompleted = false,
            PonyExpressCompleted = true, FortRemindedSession = 3, PonyRemindedSession = 4,
            MergeAllowed = false, PVPIntroduced = true, MergeWarningCompleted = false, TownRaidIntroduced = true,
        };

        var c = new SetTutorialStepCommand(tutorial);

        Assert.Equal((7, "pve", 3, 4), (c.Step, c.AnalyticsStep, c.FortRemindedSession, c.PonyRemindedSession));
        // The two arrays pair up by position even where the names differ: InPremium goes to
        // InPremiumDeck, MergeWarningCompleted to MergeWarning, and TownRaidIntroduced to
        // IntroduceTownRaided.
        Assert.Equal(new[] { true, false, true, false, true, false, true, false, true, false, true },
            new[] { c.PVECompleted, c.DeploymentPointsCompleted, c.CampsCompleted, c.PremiumDeckCompleted, c.InPremiumDeck,
                c.RallyCompleted, c.PonyExpressCompleted, c.MergeAllowed, c.PVPIntroduced, c.MergeWarning, c.IntroduceTownRaided });
    }

    [Fact]
    public void VideoAdCommandsResetTheirOwnTimer()
    {
        var player = new PlayerModel { VideoAdRewardAvailable = true };
        // With both start times at 0, a timer the command restarts shows an elapsed value near
        // zero, while one it leaves alone keeps its start of 0.
        player.LastVideoAdReward.StartTime = player.LastVideoAdWatch.StartTime = 0;

        new PlayVideoAdCommand(player);
        Assert.Equal(0, player.LastVideoAdReward.StartTime);
        // Playing an ad restarts only the watch timer and keeps the reward available; the watched
        // command below restarts the reward timer and clears availability.
        Assert.InRange(player.LastVideoAdWatch.Elapsed, 0, 5);
        Assert.True(player.VideoAdRewardAvailable);

        new VideoAdWatchedCommand(player);
        Assert.InRange(player.LastVideoAdReward.Elapsed, 0, 5);
        Assert.False(player.VideoAdRewardAvailable);
    }

    [Fact]
    public void BuildingAndGuardCommandsBumpTheirVersion()
    {
        var building = new BuildingModel();
        // The counters are static and shared by all tests, so only their change is asserted.
        int buildings = TownModel.BuildingsVersion, guards = TroopsModel.GuardVersion;

        new InstantBuildingCommand(building);
        Assert.Equal((buildings + 1, guards), (TownModel.BuildingsVersion, TroopsModel.GuardVersion));

        // Only the guard version moves here; the building version stays at the one bump from the
        // command above.
        new SetGuardCommand(building);
        Assert.Equal((buildings + 1, guards + 1), (TownModel.BuildingsVersion, TroopsModel.GuardVersion));
    }

    [Fact]
    public void FinishCommandsResetTimersAndRegisterAsControllers()
    {
        var building = new BuildingModel { Timer = 100 };
        BattleAbilityModel upgrading = new BattleAbilityModel { Timer = 50 }, instant = new BattleAbilityModel { Timer = 60 };
        var character = new CharacterModel { UpgradingTime = 70 };
        string changed = null;
        // The subscriber keeps only the last change name, which is expected to be "Timer" from the
        // finished building.
        building.Subscribe((m, name, args) => changed = name);

        var finish = new FinishBuildingCommand(building);
        new FinishBattleAbilityUpgradeCommand(upgrading);
        new InstantBattleAbilityCommand(instant);
        new FinishGuardUpgradeCommand(character);
        // The combine command is built on the same ability whose upgrade was finished just above.
        var combine = new CombineCardsCommand(upgrading);

        // The timers are long values, hence the 0L literals.
        Assert.Equal((0L, 0L, 0L, 0L), (building.Timer, upgrading.Timer, instant.Timer, character.UpgradingTime));
        Assert.Equal("Timer", changed);
        // Besides zeroing the timer, the finish command registers itself on the building under
        // ConsumeCurrencyCommand and names ConsumeResourcesLogic as its logic type.
        Assert.Same(finish, building.GetController<ConsumeCurrencyCommand>());
        Assert.Equal(typeof(ConsumeResourcesLogic), finish.Logic);
        Assert.Same(combine, upgrading.GetController<CombineCardsCommand>());
    }

    /// <summary>
    /// Looting falls back to Default and Raid falls back to DefaultRaid, while DefaultRaid stays as
    /// it is.
    /// </summary>
    [Theory]
    [InlineData(MapModel.MapState.Looting, MapModel.MapState.Default)]
    [InlineData(MapModel.MapState.Raid, MapModel.MapState.DefaultRaid)]
    [InlineData(MapModel.MapState.DefaultRaid, MapModel.MapState.DefaultRaid)]
    public void LootRewardLeavesTheLootState(MapModel.MapState before, MapModel.MapState after)
    {
        var map = new MapModel { State = before };

        new LootRewardCommand(map);

        Assert.Equal(after, map.State);
    }

    [Fact]
    public void RespondLogsOnlyAnError()
    {
        // The original writer is kept so the finally block can restore it for later tests.
        var console = Console.Out;
        var log = new StringWriter();
        Console.SetOut(log);
        try
        {
            new DrillModelCommandRespond(new TickModelCommand(), DrillModelResult.OK);
            // An OK result writes nothing at all.
            Assert.Equal("", log.ToString());

            new DrillModelCommandRespond(new TickModelCommand(), DrillModelResult.NotEnoughCurrency);
            // Trim drops the line ending the log adds after the message.
            Assert.Equal("Error: Error. TickModelCommand returned an error:NotEnoughCurrency", log.ToString().Trim());
        }
        finally
        {
            Console.SetOut(console);
        }
    }
}
