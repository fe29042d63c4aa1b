/*
 * Builds small world maps around a town at (1, 1) and checks how MapModel reveals tiles and places
 * diamond bags, farms, prospectors, opponents and card missions on ticks and respawns, and how it
 * keeps its attack target and reward models. Map() takes the cloud tiles as indices i, where x is
 * i % 4 and y is i / 4, so 15 is the corner (3, 3). Each tile gets a handler that records it in
 * revealed whenever the handler is called with equal new and old types, and the tests read these
 * as the tiles the map revealed. The map is generated, given its player, initialized and started,
 * in that order, before any test touches it.
 */
using System.Collections.Generic;
using System.Linq;
using WestModel;
using Xunit;

// The world map (MapModel, MapTile) on 4x4 maps, the size its fixed spawn points are laid out for.
public class MapModelTests
{
    /// <summary>
    /// xUnit creates a new instance for each test, so this list starts empty per test but is shared
    /// by every map one test builds.
    /// </summary>
    private readonly List<MapTile> revealed = new List<MapTile>();

    private MapModel Map(int townLevel, params int[] clouds)
    {
        // Player level 7 and mission M1 reappear in the asserts: GetRaidReward(7, ...) in the
        // reward checks and M1 on prospectors and respawned opponents. townLevel sets the highest
        // building level, which gates bags and farms.
        var player = new PlayerModel { Level = 7, Town = new TownModel { XIndex = 1, YIndex = 1, HighestBuildingLevelOnMap = townLevel, CurrentMissionId = "M1" } };
        var map = new MapModel { SizeX = 4, SizeY = 4, CenterX = 1, CenterY = 1, MapTiles = new List<MapTile>() };
        for (int i = 0; i < 16; i++) {
            // For example, i = 6 gives a tile at x 2 and y 1.
            var tile = new MapTile(clouds.Contains(i) ? MapTileType.Unrevealed : MapTileType.Empty, 1, 0, i % 4, i / 4, map, 0);
            tile.SetTileTypeChangeHandler((type, old) => { if (type == old) revealed.Add(tile); });
            map.MapTiles.Add(tile);
        }
        map.GenerateTileArray();
        map.SetPlayer(player);
        map.Initialize();
        map.Start();
        return map;
    }

    private static void TickPastTimers(MapModel map)
    {
        map.Tick(1); // every timer is due at once; the diamond bag restarts its own timer alone
    }

    /// <summary>
    /// Counts tiles of one type across all sixteen.
    /// </summary>
    private static int Count(MapModel map, MapTileType type) => map.MapTiles.Count(t => t.TileType == type);

    [Fact]
    public void StartRevealsAroundTheTownAndTicksPlaceABagAFarmAndAProspector()
    {
        // Only tile 15 is under a cloud.
        MapModel map = Map(4, 15);
        // Tiles are compared as y * 4 + x, so the town at (1, 1) is 5, which is not in the list.
        Assert.Equal(new[] { 0, 2, 3, 4, 8, 11, 12, 13 }, revealed.Select(t => (int)(t.LocY * 4 + t.LocX)).Distinct().OrderBy(i => i));

        TickPastTimers(map);
        // The bag lands on 15, the only cloud tile.
        Assert.Equal(MapTileType.Diamond, map.MapTiles[15].TileType);
        Assert.InRange(map.MapTiles[15].DiamondAmount, GameEconomyData.DiamondMinAmount, GameEconomyData.DiamondMaxAmount);
        Assert.Equal(1, Count(map, MapTileType.Farm));
        Assert.Contains(map.MapTiles, t => t.TileType == MapTileType.Prospector && t.MissionId == "M1");
    }

    [Fact]
    public void TownBelowLevelThreeGetsNoBagAndBelowFourNoFarmOrProspector()
    {
        // Town level 2 keeps its cloud, while level 3 gets the bag but still neither a farm nor a
        // prospector.
        MapModel low = Map(2, 15), mid = Map(3, 15);
        TickPastTimers(low);
        TickPastTimers(mid);
        Assert.Equal(MapTileType.Unrevealed, low.MapTiles[15].TileType);
        Assert.Equal(MapTileType.Diamond, mid.MapTiles[15].TileType);
        foreach (MapModel map in new[] { low, mid })
            Assert.Equal(0, Count(map, MapTileType.Farm) + Count(map, MapTileType.Prospector));
    }

    [Fact]
    public void DiamondBagsStopAtTheCapAndEachIsNotifiedToSubscribers()
    {
        // The clouds sit on the eight tiles the start reveals plus 15, which makes nine unrevealed
        // tiles, one for each call below.
        MapModel map = Map(4, 0, 2, 3, 4, 8, 11, 12, 13, 15);
        var changes = new List<string>();
        map.Subscribe((model, changed, args) => changes.Add(changed));
        // The first DiamondMaxAmount calls each turn a cloud into a bag and notify DiamondAmount
        // once. Later calls leave the remaining clouds as they are, and the diamond timer ends at
        // -1.
        for (int i = 0; i < 9; i++)
            map.CreateDiamondBag();
        Assert.Equal(GameEconomyData.DiamondMaxAmount, Count(map, MapTileType.Diamond));
        Assert.Equal(9 - GameEconomyData.DiamondMaxAmount, Count(map, MapTileType.Unrevealed));
        Assert.Equal(-1, map.CurrentDiamondTime);
        Assert.Equal(GameEconomyData.DiamondMaxAmount, changes.Count(c => c == "DiamondAmount"));
    }

    [Fact]
    public void SetAttackTargetCreatesTheRewardModelOnceThenUpdatesIt()
    {
        MapModel map = Map(4);
        // Farm level 3 and prospector level 5 are set so the two raid rewards below differ.
        MapTile farm = map.MapTileArray[0, 0], prospector = map.MapTileArray[3, 2];
        farm.SetTileType(MapTileType.Farm);
        farm.Level = 3;
        prospector.SetTileType(MapTileType.Prospector);
        prospector.Level = 5;
        var mapChanges = new List<string>();
        var listChanges = new List<string>();
        map.Subscribe((model, changed, args) => mapChanges.Add(changed));
        map.RewardModels.Subscribe((model, changed, args) => listChanges.Add(changed));

        map.SetAttackTarget(farm);
        RewardModel reward = Assert.Single(map.RewardModels);
        Assert.Equal((MapTileType.Farm, 0, 0), (reward.TileType, reward.LocationX, reward.LocationY));
        // The expected bonus comes from the town's GetRaidReward for player level 7 and the farm's
        // level 3.
        Assert.Equal(map.Player.Town.GetRaidReward(7, 3).BonusRewards[""], reward.BonusReward);
        Assert.Equal("BATTLE", reward.RewardParams["AdapterType"]);
        Assert.Equal(GameEconomyData.RaidTimeOut, reward.RewardParams["TimeOut"]);
        Assert.Same(farm, reward.TileModel);
        Assert.Contains("AttackTarget", mapChanges);

        // Only the notifications from the retarget below are kept.
        listChanges.Clear();
        map.SetAttackTarget(prospector);
        // Retargeting reuses the existing reward object and rewrites its parameters instead of
        // adding a second reward.
        Assert.Same(reward, Assert.Single(map.RewardModels));
        Assert.Equal(("Prospector", 5), ((string)reward.RewardParams["TileType"], (int)reward.RewardParams["TileLevel"]));
        Assert.Same(prospector, reward.TileModel);
        Assert.Same(prospector, map.AttackTarget);
        // The list reports the change under "0", the position of its single reward.
        Assert.Contains("0", listChanges);

        // A second reward gets its own raid reward; the first keeps its own.
        map.CreateRewardModel(MapTileType.Prospector, 3, 2, -1);
        // The first reward still carries the level 3 farm bonus, although SetAttackTarget has
        // since pointed it at the level 5 prospector.
        Assert.Equal(map.Player.Town.GetRaidReward(7, 3).BonusRewards[""], reward.BonusReward);
        Assert.Equal(map.Player.Town.GetRaidReward(7, 5).BonusRewards[""], map.RewardModels.List[1].BonusReward);

        map.RemoveRewardModel(0, 0);
        RewardModel left = Assert.Single(map.RewardModels);
        Assert.Equal((3, 2), (left.LocationX, left.LocationY));
    }

    [Fact]
    public void ResetAttackTargetGivesAnInstantRewardOrEmptiesTheTile()
    {
        MapModel map = Map(4);
        MapTile tile = map.MapTileArray[0, 0];
        // Builds a raid result with one adapter type and bonuses of 40 Coins and 25 Goods.
        RaidResultData Result(MapTileType adapter) => new RaidResultData {
            RewardData = new RewardAdapterData { AdapterType = new List<MapTileType> { adapter } },
            BonusRewards = new Dictionary<string, int> { { "Coins", 40 }, { "Goods", 25 } } };

        tile.SetTileType(MapTileType.Farm);
        map.SetAttackTarget(tile);
        map.ResetAttackTarget(Result(MapTileType.Instant));
        // An Instant adapter turns the tile Instant and copies Coins into RaidRewardGold (40) and
        // Goods into RaidRewardGoods (25).
        Assert.Equal((MapTileType.Instant, 40, 25), (tile.TileType, tile.RaidRewardGold, tile.RaidRewardGoods));

        // No new SetAttackTarget comes before this reset, yet it still acts on the same tile and
        // empties it for a non-Instant adapter.
        map.ResetAttackTarget(Result(MapTileType.PlayerOpponent));
        Assert.Equal(MapTileType.Empty, tile.TileType);
    }

    [Fact]
    public void UpdateOpponentMakesAnOpponentThatRespawnsOnceItsTimeIsUp()
    {
        MapModel map = Map(4);
        MapTile tile = map.MapTiles[15];
        var info = new OpponentInfo { Name = "Rival", Level = 12 };
        // The opponent's time is set 20 * 60 = 1200 before the current time.
        tile.UpdateOpponent(info, TimeUtils.CurrentTime - 20 * 60);
        Assert.True(info.HasBeenUpdated);
        Assert.Equal((MapTileType.PlayerOpponent, 12, "NONE"), (tile.TileType, tile.Level, tile.MissionId));

        PlayerInfo before = tile.PlayerOpponent;
        // The respawn replaces the tile's PlayerInfo with a new object and sets the mission back
        // to M1, the town's current mission.
        map.RespawnOpponents(0);
        Assert.NotSame(before, tile.PlayerOpponent);
        Assert.Equal("M1", tile.MissionId);

        // Once MissionId holds another value, a second respawn leaves it as set.
        tile.MissionId = "BEATEN";
        map.RespawnOpponents(0);
        Assert.Equal("BEATEN", tile.MissionId);
    }

    [Fact]
    public void CardMapMissionsArePlacedAsTheirOwnTiles()
    {
        MapModel map = Map(4);
        map.Player.PveLevel = 6;
        // Unlocking PVE-CARD_MAP lets the farm respawn place exactly one PvEMission tile, with the
        // player's PveLevel 6 as its level and CardMission set.
        map.Player.UnlockedMissions.Add(new UnlockedMission { Id = "PVE-CARD_MAP", Type = MissionType.DefeatPoints });
        map.RespawnFarms(0);
        MapTile tile = Assert.Single(map.MapTiles, t => t.TileType == MapTileType.PvEMission);
        Assert.Equal((6, "PVE-CARD_MAP", true), (tile.Level, tile.MissionId, tile.CardMission));
    }

    [Fact]
    public void SetRevealableTilesOpensTheNextZoneWithClouds()
    {
        MapModel map = Map(4);
        // Clearing the list means only tiles the call below reports are compared.
        revealed.Clear();
        map.RevealGroupId = 1;
        map.RevealedAtOneTime = 30;
        // Every tile given PonyExpressLevel 2 takes RevealGroupId 1, and at least one of them is
        // still under a cloud.
        map.SetRevealableTiles(2);
        List<MapTile> opened = map.MapTiles.Where(t => t.PonyExpressLevel == 2).ToList();
        Assert.NotEmpty(opened);
        Assert.All(opened, t => Assert.Equal(1, t.RevealGroupId));
        Assert.Contains(opened, t => t.TileType == MapTileType.Unrevealed);
        // Distinct drops repeats in case the handler is called more than once for a tile, and both
        // sides are ordered by y * 4 + x.
        Assert.Equal(opened.OrderBy(t => t.LocY * 4 + t.LocX), revealed.Distinct().OrderBy(t => t.LocY * 4 + t.LocX));
    }
}
