/*
 * Holds the world map around the player's town, both as a flat tile list and as an [x, y] lookup
 * array, and decides what appears on it over time. Initialize creates empty runtime collections
 * and a seeded random, and GenerateTileArray builds the array from the list. Start then runs
 * InitMap, which picks spawn tiles near the centre, turns some of them into clouds and reveals
 * them. After that, Tick counts down diamond, opponent, prospector and farm timers and respawns
 * content on the used spawn points when a timer runs out, gated by the town's highest building
 * level. SetAttackTarget and CreateRewardModel keep the first RewardModel in step with the tile
 * being raided, and HandleRewardChange forwards reward changes as list element changes.
 */
using BaseModel;
using Newtonsoft.Json;
using System.Collections.Generic;
using System;

namespace WestModel
{
    public class MapModel : DrillModelObject
    {
        /// <summary>
        /// Not serialized; SetRevealableTiles uses it as the total number of tiles to pick per
        /// reveal, and subtracts the zone border tiles from it.
        /// </summary>
        [JsonIgnore]
        public int RevealedAtOneTime;

        /// <summary>
        /// Not serialized; the centre column used by InitMap and SetRevealableTiles. TryAddTile
        /// overwrites it with the first tile added to a fresh list, and CalculateClouds uses it as
        /// a modulus.
        /// </summary>
        [JsonIgnore]
        public int CenterX;

        [JsonIgnore]
        public int CenterY;

        /// <summary>
        /// Not serialized; must be set (SetPlayer) before Tick, InitMap or any respawn method runs,
        /// since all of them read Player.Town.
        /// </summary>
        [JsonIgnore]
        public PlayerModel Player;

        [JsonIgnore]
        private bool tileRetaken;

        /// <summary>
        /// Spawn point indices are used directly as positions in this list and are also decoded as
        /// SizeX * y + x. The list order is therefore expected to follow that row layout.
        /// </summary>
        private List<MapTile> mapTiles;

        private int sizeX;

        private int sizeY;

        /// <summary>
        /// Lookup by [x, y], built by GenerateTileArray; Tick does nothing while it is null.
        /// </summary>
        private MapTile[,] mapTileArray;

        private int bountyProgress;

        /// <summary>
        /// Index 0 is treated as the current raid reward by SetAttackTarget and HandleRewardChange.
        /// </summary>
        private ModelList<RewardModel> rewardModels;

        private MapTile attackTarget;

        private int revealGroupId;

        private int currentLandAmount;

        private int range;

        private int rangeLevel;

        private int ponyExpressLevel;

        private int currentCheckTime;

        /// <summary>
        /// When no random is set, Initialize and ResetSpawnTimers seed one with 123, so sequences
        /// repeat between runs.
        /// </summary>
        private ModelRandom random;

        /// <summary>
        /// Pool of cloud candidates: created empty in Initialize and grown by TryAddTile whenever a
        /// reveal group is given.
        /// </summary>
        private List<MapTile> availableTiles;

        private int[] openedLandsAmount;

        private bool initialized;

        /// <summary>
        /// This timer and the three below are countdowns read by Tick; a value at or below zero
        /// means the timer has run out.
        /// </summary>
        private long currentFarmTime;

        private long currentProspectorTime;

        private long currentOpponentTime;

        private long currentDiamondTime;

        /// <summary>
        /// Map indices where content may spawn. Entry i of respawnedTiles belongs to
        /// usedSpawnPoints[i].
        /// </summary>
        private List<int> usedSpawnPoints;

        /// <summary>
        /// Raised by MapTile.SetDiamondAmount and by Reveal for each Diamond tile, and compared
        /// against GameEconomyData.DiamondMaxAmount.
        /// </summary>
        private int spawnedDiamondsAmount;

        /// <summary>
        /// Respawn timestamps parallel to usedSpawnPoints: MapTile.UpdateOpponent writes them and
        /// RespawnOpponents clears them to 0. An entry of 0 means no respawn is pending.
        /// </summary>
        private List<int> respawnedTiles;

        private long pendingTick;

        private MapState state;

        public enum MapState { Default, DefaultRaid, Looting, Raid }

        public MapModel() : base()
        {
        }

        [JsonProperty("m")]
        public List<MapTile> MapTiles
        {
            get
            {
                return mapTiles;
            }
            set
            {
                mapTiles = value;
            }
        }

        [JsonProperty("x")]
        public int SizeX
        {
            get
            {
                return sizeX;
            }
            set
            {
                sizeX = value;
            }
        }

        [JsonProperty("y")]
        public int SizeY
        {
            get
            {
                return sizeY;
            }
            set
            {
                sizeY = value;
            }
        }

        [JsonIgnore]
        [JsonProperty("b")]
        public MapTile[,] MapTileArray
        {
            get
            {
                return mapTileArray;
            }
            protected set
            {
                mapTileArray = value;
            }
        }

        public int BountyProgress
        {
            get
            {
                return bountyProgress;
            }
            set
            {
                // The setter passes the previous value to NotifyChange so listeners can compare
                // old and new; Range, RevealGroupId and the other notifying properties do the
                // same.
                int oldValue = bountyProgress;
                bountyProgress = value;
                NotifyChange("BountyProgress", oldValue);
            }
        }

        public ModelList<RewardModel> RewardModels
        {
            get
            {
                return rewardModels;
            }
            set
            {
                // Removing the handler before adding it keeps a single subscription when the same
                // list is assigned again.
                rewardModels = value;
                rewardModels.changeHandler -= HandleRewardChange;
                rewardModels.changeHandler += HandleRewardChange;
            }
        }

        public MapTile AttackTarget
        {
            get
            {
                return attackTarget;
            }
            set
            {
                MapTile oldValue = attackTarget;
                attackTarget = value;
                NotifyChange("AttackTarget", oldValue);
            }
        }

        public int RevealGroupId
        {
            get
            {
                return revealGroupId;
            }
            set
            {
                int oldValue = revealGroupId;
                revealGroupId = value;
                NotifyChange("RevealGroupId", oldValue);
            }
        }

        public int CurrentLandAmount
        {
            get
            {
                return currentLandAmount;
            }
            set
            {
                int oldValue = currentLandAmount;
                currentLandAmount = value;
                NotifyChange("CurrentLandAmount", oldValue);
            }
        }

        public int Range
        {
            get
            {
                return range;
            }
            set
            {
                int oldValue = range;
                range = value;
                NotifyChange("Range", oldValue);
            }
        }

        /// <summary>
        /// From here on the setters store silently; only OpenedLandsAmount, Initialized and State
        /// still call NotifyChange.
        /// </summary>
        public int PonyExpressLevel
        {
            get
            {
                return ponyExpressLevel;
            }
            set
            {
                ponyExpressLevel = value;
            }
        }

        public int CurrentCheckTime
        {
            get
            {
                return currentCheckTime;
            }
            set
            {
                currentCheckTime = value;
            }
        }

        public int CheckInterval
        {
            get
            {
                // Always reads from GameEconomyData; the setter discards its value, so any
                // assignment has no effect.
                return GameEconomyData.CheckInterval;
            }
            set
            {
            }
        }

        public ModelRandom Random
        {
            set
            {
                random = value;
            }
            get
            {
                return random;
            }
        }

        public List<MapTile> AvailableTiles
        {
            set
            {
                availableTiles = value;
            }
        }

        public int[] OpenedLandsAmount
        {
            get
            {
                return openedLandsAmount;
            }
            set
            {
                int[] oldValue = openedLandsAmount;
                openedLandsAmount = value;
                NotifyChange("OpenedLandsAmount", oldValue);
            }
        }

        public bool Initialized
        {
            get
            {
                return initialized;
            }
            set
            {
                bool oldValue = initialized;
                initialized = value;
                NotifyChange("Initialized", oldValue);
            }
        }

        public long CurrentFarmTime
        {
            get
            {
                return currentFarmTime;
            }
            set
            {
                currentFarmTime = value;
            }
        }

        public long CurrentProspectorTime
        {
            get
            {
                return currentProspectorTime;
            }
            set
            {
                currentProspectorTime = value;
            }
        }

        public long CurrentOpponentTime
        {
            get
            {
                return currentOpponentTime;
            }
            set
            {
                currentOpponentTime = value;
            }
        }

        public long CurrentDiamondTime
        {
            get
            {
                return currentDiamondTime;
            }
            set
            {
                currentDiamondTime = value;
            }
        }

        public List<int> UsedSpawnPoints
        {
            get
            {
                return usedSpawnPoints;
            }
            set
            {
                usedSpawnPoints = value;
            }
        }

        public int SpawnedDiamondsAmount
        {
            get
            {
                return spawnedDiamondsAmount;
            }
            set
            {
                spawnedDiamondsAmount = value;
            }
        }

        public List<int> RespawnedTiles
        {
            get
            {
                return respawnedTiles;
            }
            set
            {
                respawnedTiles = value;
            }
        }

        public long PendingTick
        {
            get
            {
                return pendingTick;
            }
            set
            {
                pendingTick = value;
            }
        }

        public MapState State { get { return state; } set { MapState oldValue = state; state = value; NotifyChange("State", oldValue); } }

        public void SetPlayer(PlayerModel player)
        {
            Player = player;
        }

        /// <summary>
        /// Routes a reward model change by name. "Prefab" marks every tile under MapTiles as
        /// needing no notification, and "TileModel" reports element 0 of the MapTiles list two
        /// levels up. "RewardParams" is silenced when the first reward's AdapterType is INSTANT in
        /// any letter case. Any other change reports element 0 of the root RewardModels list.
        /// </summary>
        private void HandleRewardChange(ModelObject model, string changed, object args)
        {
            if (changed != "Prefab") {
                if (changed == "TileModel") {
                    model.GetModelFromPath<ModelList<MapTile>>("../../MapTiles").ElementChanged(0, args);
                } else {
                    if (changed == "RewardParams") {
                        if (((string)rewardModels[0].RewardParams ["AdapterType"]).ToUpper() == "INSTANT") {
                            model.NoNotifyNeeded();
                            return;
                        }
                    }
                    ((ModelList<RewardModel>)model.Root ["//RewardModels"]).ElementChanged(0, args);
                }
            } else {
                model.Root ["//MapTiles/*/*"].NoNotifyNeeded();
            }
        }

        public override void Tick(long deltaTime)
        {
            // Stays idle until Initialized is true and the tile array exists, so Start can finish
            // InitMap first.
            if (initialized && mapTileArray != null) {
                // The diamond timer has run out. A diamond bag may be placed, and a new delay is
                // then drawn only while the diamond cap is not reached. At the cap the timer stays
                // at or below zero, so this branch runs on every tick.
                if (currentDiamondTime <= 0) {
                    if (Player.Town.HighestBuildingLevelOnMap >= 3) {
                        // Counts clouded tiles in the 3x3 block around the town, including the
                        // town's own cell and skipping cells outside the map; a town in column 0
                        // checks only columns 0 and 1. A bag is created only while fewer than
                        // DiamondMaxCloudAmount of those tiles remain clouded.
                        int amount = 0;
                        for (int xIndex = Player.Town.XIndex - 1; xIndex <= Player.Town.XIndex + 1; xIndex++) {
                            if (xIndex >= 0 && xIndex <= SizeX - 1) {
                                for (int yIndex = Player.Town.YIndex - 1; yIndex <= Player.Town.YIndex + 1; yIndex++) {
                                    if (yIndex >= 0 && yIndex <= SizeY - 1 && mapTileArray[xIndex, yIndex].TileType == MapTileType.Unrevealed) {
                                        amount++;
                                    }
                                }
                            }
                        }
                        if (amount < GameEconomyData.DiamondMaxCloudAmount) {
                            CreateDiamondBag();
                        }
                    }
                    if (GameEconomyData.DiamondMaxAmount > spawnedDiamondsAmount) {
                        // The delay lies between DiamondMinTime and DiamondMaxTime. With min 100,
                        // max 300 and NextDouble giving 0.25, it is 100 + 200 * 0.25 = 150.
                        CurrentDiamondTime = (long)(GameEconomyData.DiamondMinTime + (GameEconomyData.DiamondMaxTime - GameEconomyData.DiamondMinTime) * random.NextDouble());
                    }
                } else {
                    // Counts down by the elapsed time. The respawn methods below are passed
                    // TickInterval instead, but none of them reads its deltaTime parameter.
                    currentDiamondTime -= deltaTime;
                }

                // Opponent, prospector and farm timers only run from building level 4; below that
                // they are neither counted down nor fired.
                if (Player.Town.HighestBuildingLevelOnMap >= 4) {
                    if (currentOpponentTime <= 0) {
                        // The new delay is drawn before respawning, so the timer restarts even
                        // when nothing respawns.
                        CurrentOpponentTime = (long)(GameEconomyData.OpponentMinTime + (GameEconomyData.OpponentMaxTime - GameEconomyData.OpponentMinTime) * random.NextDouble());
                        RespawnOpponents(GameEconomyData.TickInterval);
                    } else {
                        currentOpponentTime -= deltaTime;
                    }

                    if (currentProspectorTime <= 0) {
                        CurrentProspectorTime = (long)(GameEconomyData.ProspectorMinTime + (GameEconomyData.ProspectorMaxTime - GameEconomyData.ProspectorMinTime) * random.NextDouble());
                        RespawnProspectors(GameEconomyData.TickInterval);
                    } else {
                        currentProspectorTime -= deltaTime;
                    }

                    if (currentFarmTime <= 0) {
                        CurrentFarmTime = (long)(GameEconomyData.FarmMinTime + (GameEconomyData.FarmMaxTime - GameEconomyData.FarmMinTime) * random.NextDouble());
                        RespawnFarms(GameEconomyData.TickInterval);
                    } else {
                        currentFarmTime -= deltaTime;
                    }
                }
            }
        }

        /// <summary>
        /// Picks a random clouded used spawn point that is not a card mission and places diamonds
        /// on it. MapTile.SetDiamondAmount also raises SpawnedDiamondsAmount.
        /// </summary>
        public void CreateDiamondBag()
        {
            if (GameEconomyData.DiamondMaxAmount > spawnedDiamondsAmount) {
                List<MapTile> validTiles = new List<MapTile>();

                foreach (int usedSpawnPoint in usedSpawnPoints) {
                    MapTile cloud = mapTiles[usedSpawnPoint];
                    if (cloud.TileType == MapTileType.Unrevealed && !cloud.CardMission) {
                        validTiles.Add(cloud);
                    }
                }
                if (validTiles.Count > 0) {
                    MapTile validTile = validTiles [random.Next(0, validTiles.Count - 1)];
                    // The amount is DiamondMinAmount plus a random offset, capped at
                    // DiamondMaxAmount by Math.Min.
                    validTile.SetDiamondAmount(Math.Min(GameEconomyData.DiamondMinAmount + random.Next(GameEconomyData.DiamondMaxAmount - GameEconomyData.DiamondMinAmount), GameEconomyData.DiamondMaxAmount));
                    // Once the spawn count reaches the cap, the timer is set to -1, so it stays
                    // expired and Tick no longer draws a new delay.
                    if (GameEconomyData.DiamondMaxAmount == spawnedDiamondsAmount) {
                        CurrentDiamondTime = -1;
                    }
                }
            }
        }

        /// <summary>
        /// Draws fresh delays for all four timers, each between its min and max from
        /// GameEconomyData. The seeded random is created first if Initialize has not created it.
        /// </summary>
        public void ResetSpawnTimers()
        {
            if (random == null) {
                random = new ModelRandom(123);
            }
            CurrentDiamondTime = (long)(GameEconomyData.DiamondMinTime + (GameEconomyData.DiamondMaxTime - GameEconomyData.DiamondMinTime) * random.NextDouble());
            CurrentFarmTime = (long)(GameEconomyData.FarmMinTime + (GameEconomyData.FarmMaxTime - GameEconomyData.FarmMinTime) * random.NextDouble());
            CurrentProspectorTime = (long)(GameEconomyData.ProspectorMinTime + (GameEconomyData.ProspectorMaxTime - GameEconomyData.ProspectorMinTime) * random.NextDouble());
            CurrentOpponentTime = (long)(GameEconomyData.OpponentMinTime + (GameEconomyData.OpponentMaxTime - GameEconomyData.OpponentMinTime) * random.NextDouble());
        }

        public void RespawnOpponents(long deltaTime)
        {
            // I need to respawn an opponent, if one was beaten recently!
            if (Player.Town.HighestBuildingLevelOnMap >= 4 && respawnedTiles.Count > 0) {
                // Collects used spawn points whose respawn time has passed and whose tile is still
                // a PlayerOpponent, clears those timestamps, and refreshes one of them at random.
                int currentTime = TimeUtils.CurrentTime;
                List<int> possibleRespawnTiles = new List<int>();
                for (int i = 0; i < respawnedTiles.Count; i++) {
                    int respawnTimestamp = respawnedTiles [i];
                    // A timestamp is consumed (set to 0) only when its tile is an opponent tile;
                    // timestamps on other tiles are kept.
                    if (respawnTimestamp > 0 && respawnTimestamp <= currentTime) {
                        if (mapTiles [usedSpawnPoints [i]].TileType == MapTileType.PlayerOpponent) {
                            possibleRespawnTiles.Add(usedSpawnPoints[i]);
                            respawnedTiles[i] = 0;
                        }
                    }
                }
                if (possibleRespawnTiles.Count > 0) {
                    MapTile tile = mapTiles[possibleRespawnTiles[random.Next(0, possibleRespawnTiles.Count - 1)]];
                    float xDistance = CenterX - tile.LocX;
                    float yDistance = CenterY - tile.LocY;
                    // The opponent is generated from twice the straight-line distance to the map
                    // centre: a tile 3 across and 4 up gives distance 5 and passes 10.
                    float distance = (float)Math.Sqrt((xDistance * xDistance) + (yDistance * yDistance));
                    tile.SetPlayerOpponent(PlayerOpponent.generatePlayerOpponent(Player, random, tile, distance * 2, Player.Town.HighestBuildingLevelOnMap));
                    tile.MissionId = Player.Town.CurrentMissionId;
                    int levelFrame = Player.Level >= 100 ? 10 : 5;
                    // The level is the player's level plus a random offset around it, clamped to
                    // 1..99. With a frame of 5 the offset starts at -2, because 5 / 2 is 2 in
                    // integer division. At player level 1 the low results are clamped up to 1.
                    tile.Level = Math.Max(Math.Min(Player.Level - (levelFrame / 2) + random.Next(levelFrame), 99), 1);
                    // The same candidate list is offered to card missions, so a card mission may
                    // take over the tile just refreshed.
                    CheckAndRespawnCardMissions(possibleRespawnTiles);
                }
            }
        }

        public void RespawnProspectors(long deltaTime)
        {
            // Gathers empty used spawn points and turns one of them at random into a Prospector
            // tile.
            if (Player.Town.HighestBuildingLevelOnMap >= 4) {
                List<int> emptyTiles = new List<int>();
                foreach (int usedSpawnPoint in usedSpawnPoints) {
                    MapTile tile = mapTiles[usedSpawnPoint];
                    if (tile.TileType == MapTileType.Empty) {
                        emptyTiles.Add(usedSpawnPoint);
                    }
                    // A used spawn point below 4 whose tile lies on the diagonal (LocX equals
                    // LocY) is set up as a raid target. A Random reward model is created for it,
                    // and the tile becomes the attack target with a fresh opponent. The reward
                    // model at that location is removed again, and the tile joins the empty
                    // candidates.
                    if (tile.LocX == tile.LocY && usedSpawnPoint < 4) {
                        CreateRewardModel(MapTileType.Random, (int)tile.LocX, (int)tile.LocY, Player.Level);
                        SetAttackTarget(tile);
                        if (attackTarget != null) {
                            attackTarget.SetPlayerOpponent(PlayerOpponent.generatePlayerOpponent(Player, random, tile));
                        }
                        RemoveRewardModel((int)tile.LocX, (int)tile.LocY);
                        emptyTiles.Add(usedSpawnPoint);
                    }
                }
                if (emptyTiles.Count > 0) {
                    MapTile emptyTile = mapTiles [emptyTiles [random.Next(0, emptyTiles.Count - 1)]];
                    emptyTile.SetTileType(MapTileType.Prospector);
                    emptyTile.MissionId = Player.Town.CurrentMissionId;
                }
                // Card missions are checked even when no prospector was placed;
                // CheckAndRespawnCardMissions returns on its own when the list is empty.
                CheckAndRespawnCardMissions(emptyTiles);
            }
        }

        public void RespawnFarms(long deltaTime)
        {
            // Works like RespawnProspectors but places a Farm, and checks card missions only when
            // a farm was placed.
            if (Player.Town.HighestBuildingLevelOnMap >= 4) {
                List<int> emptyTiles = new List<int>();
                foreach (int usedSpawnPoint in usedSpawnPoints) {
                    MapTile tile = mapTiles[usedSpawnPoint];
                    if (tile.TileType == MapTileType.Empty) {
                        emptyTiles.Add(usedSpawnPoint);
                    }
                }
                if (emptyTiles.Count > 0) {
                    MapTile emptyTile = mapTiles [emptyTiles [random.Next(0, emptyTiles.Count - 1)]];
                    emptyTile.SetTileType(MapTileType.Farm);
                    emptyTile.MissionId = Player.Town.CurrentMissionId;
                    CheckAndRespawnCardMissions(emptyTiles);
                }
            }
        }

        public void CheckAndRespawnCardMissions(List<int> possibleTiles)
        {
            // Walks a clone of UnlockedMissions. Each mission that is not active places its
            // content on a tile chosen at random from the given indices. Several missions may pick
            // the same tile, and a later one overwrites an earlier one.
            if (Player.Town.HighestBuildingLevelOnMap >= 4 && possibleTiles.Count > 0) {
                foreach (UnlockedMission mission in Player.UnlockedMissions.Clone()) {
                    // Map missions are ids ending in _MAP but not -CARD_MAP, or ending in -MAP_OW,
                    // compared ordinally. For example, "X_MAP" qualifies, while "X-CARD_MAP" goes
                    // to the branch below. Of these, only the Farm, Opponent and Prospector types
                    // place anything.
                    if ((mission.Id.EndsWith("_MAP", StringComparison.Ordinal) && !mission.Id.EndsWith("-CARD_MAP", StringComparison.Ordinal)) || mission.Id.EndsWith("-MAP_OW", StringComparison.Ordinal)) {
                        bool possible = (mission.Type == MissionType.Farm
                                         || mission.Type == MissionType.Opponent
                                         || mission.Type == MissionType.Prospector);
                        if (possible && !mission.Active) {
                            MapTile tile = mapTiles[possibleTiles[random.Next(0, possibleTiles.Count - 1)]];
                            switch (mission.Type) {
                                case MissionType.Prospector:
                                    tile.SetTileType(MapTileType.Prospector);
                                    break;
                                case MissionType.Farm:
                                    tile.SetTileType(MapTileType.Farm);
                                    break;
                                case MissionType.Opponent:
                                    tile.SetTileType(MapTileType.PlayerOpponent);
                                    tile.Level = Player.Level;
                                    tile.SetPlayerOpponent(PlayerOpponent.generatePlayerOpponent(Player, random, tile));
                                    break;
                                default:
                                    break;
                            }
                            tile.MissionId = mission.Id;
                            tile.CardMission = true;
                        }
                    } else if (mission.Id.EndsWith("-CARD_MAP", StringComparison.Ordinal)) {
                        if (!mission.Active) {
                            MapTile tile = mapTiles[possibleTiles[random.Next(0, possibleTiles.Count - 1)]];
                            switch (mission.Type) {
                                case MissionType.DefeatPoints:
                                    tile.SetTileType(MapTileType.PvEMission);
                                    tile.Level = Player.PveLevel;
                                    break;
                                case MissionType.ZepFilled:
                                    tile.SetTileType(MapTileType.Train);
                                    tile.Level = Player.TrainLevel;
                                    break;
                                default:
                                    break;
                            }
                            // The mission id and card flag are set even when the switch left the
                            // tile type unchanged.
                            tile.MissionId = mission.Id;
                            tile.CardMission = true;
                        }
                    }
                }
            }
        }

        public void RemoveRewardModel(int x, int y)
        {
            // Removes only the first reward model at (x, y) and then stops, so iteration never
            // continues over the changed list.
            for (int index = 0; index < rewardModels.List.Count; index++) {
                RewardModel model = rewardModels [index];
                if (model.LocationX == x && model.LocationY == y) {
                    rewardModels.Remove(model);
                    break;
                }
            }
        }

        public void SetAttackTarget(MapTile attackTarget)
        {
            // Setting the property notifies first. If a reward model exists, its parameters,
            // timestamp and tile are then rewritten for the new target; otherwise a model is
            // created for the tile first.
            AttackTarget = attackTarget;
            if (rewardModels.List.Count > 0) {
                rewardModels [0].SetRewardParams(new Dictionary<string, object>() { 
                    { "TileType", attackTarget.TileType.ToString()},
                    { "TileLevel", attackTarget.Level},
                    { "TimeOut", GameEconomyData.RaidTimeOut},
                    { "CurrentIndex", CurrentLandAmount },
                    { "CardMission", attackTarget.CardMission },
                    { "MissionId", attackTarget.MissionId }
                });
                rewardModels [0].TimeStamp = TimeUtils.CurrentTime;
                rewardModels [0].SetTileModel(attackTarget);
            } else {
                // A card mission tile passes its own level for the reward; other tiles pass -1,
                // which CreateRewardModel turns into the player's level.
                CreateRewardModel(attackTarget.TileType, (int)attackTarget.LocX, (int)attackTarget.LocY, attackTarget.CardMission ? attackTarget.Level : -1);
                // Unlike the branch above, this dictionary has no TileType or TileLevel entry.
                rewardModels [0].SetRewardParams(new Dictionary<string, object>() { 
                    {"TimeOut", GameEconomyData.RaidTimeOut},
                    { "CurrentIndex", CurrentLandAmount },
                    { "CardMission", attackTarget.CardMission },
                    { "MissionId", attackTarget.MissionId }
                });
                rewardModels [0].SetTileModel(attackTarget);
            }
        }

        public void ResetAttackTarget(RaidResultData resultData)
        {
            //if instant: no battle possible
            if (resultData.RewardData.AdapterType [0] == MapTileType.Instant) {
                AddInstantReward(attackTarget, resultData);
            } else {
                attackTarget.SetTileType(MapTileType.Empty);
            }
        }

        protected void AddInstantReward(MapTile tile, RaidResultData resultData)
        {
            // Reads the "Coins" and "Goods" entries from the bonus rewards.
            tile.RaidRewardGold = resultData.BonusRewards ["Coins"];
            tile.RaidRewardGoods = resultData.BonusRewards ["Goods"];
            tile.SetTileType(resultData.RewardData.AdapterType [0]);
        }

        public void CreateRewardModel(MapTileType tileType, int x, int y, int level)
        {
            RewardModel model = new RewardModel(tileType);
            model.LocationX = x;
            model.LocationY = y;
            // CalculateAndSetRaidReward writes to the last list entry, so the new model must be
            // appended before it runs.
            rewardModels.Add(model);
            if (level == -1) {
                CalculateAndSetRaidReward(mapTileArray [x, y], Player.Level);
            } else {
                CalculateAndSetRaidReward(mapTileArray [x, y], level);
            }
            // Writes the field directly, so resetting the land count raises no notification.
            currentLandAmount = 0;
        }

        public void InitMap()
        {
            // Replaces any loaded spawn points with a fixed set, and TryAddTile only accepts
            // indices from this set. More tiles around the centre are gathered at higher building
            // levels. Level 2 and up adds the eight knight-move cells, and level 3 and up the four
            // cells two steps straight out. Level 4 and up adds the eight neighbours.
            UsedSpawnPoints = new List<int> { 0, 3, 12, 15, 2, 4, 8, 11, 13 };
            Logic.MapLogic.InitUGZ();
            // The centre as a flat index: with SizeX 4, CenterX 1 and CenterY 1 it is 5. Offsets
            // of ±1 then step in x, and offsets of ±SizeX step in y.
            int center = SizeX * CenterY + CenterX;
            List<MapTile> freeTiles = new List<MapTile>();

            int zoneRight = Logic.MapLogic.UndergroundZones [RevealGroupId % 4].Right;

            if (Player.Town.HighestBuildingLevelOnMap >= 4) {
                TryAddTile(center - 1, zoneRight, freeTiles);
                TryAddTile(center + 1, zoneRight, freeTiles);
                TryAddTile(center + SizeX, zoneRight, freeTiles);
                TryAddTile(center - SizeX, zoneRight, freeTiles);

                TryAddTile(center - 1 - SizeX, zoneRight, freeTiles);
                TryAddTile(center - 1 + SizeX, zoneRight, freeTiles);
                TryAddTile(center + 1 - SizeX, zoneRight, freeTiles);
                TryAddTile(center + 1 + SizeX, zoneRight, freeTiles);
            }
            if (Player.Town.HighestBuildingLevelOnMap >= 3) {
                TryAddTile(center - 2, zoneRight, freeTiles);
                TryAddTile(center + 2, zoneRight, freeTiles);
                TryAddTile(center + 2 * SizeX, zoneRight, freeTiles);
                TryAddTile(center - 2 * SizeX, zoneRight, freeTiles);
            }
            if (Player.Town.HighestBuildingLevelOnMap >= 2) {
                TryAddTile(center - 2 - SizeX, zoneRight, freeTiles);
                TryAddTile(center - 2 + SizeX, zoneRight, freeTiles);
                TryAddTile(center - 1 - 2 * SizeX, zoneRight, freeTiles);
                TryAddTile(center - 1 + 2 * SizeX, zoneRight, freeTiles);
                TryAddTile(center + 1 - 2 * SizeX, zoneRight, freeTiles);
                TryAddTile(center + 1 + 2 * SizeX, zoneRight, freeTiles);
                TryAddTile(center + 2 - SizeX, zoneRight, freeTiles);
                TryAddTile(center + 2 + SizeX, zoneRight, freeTiles);
            }
            // Clouds are placed before revealing, so Reveal already counts the clouded tiles as
            // land.
            CalculateClouds(freeTiles);
            Reveal(freeTiles);
        }

        public void SetRevealableTiles(int ponyLevel)
        {
            List<MapTile> freeTiles = new List<MapTile>();
            int center = SizeX * CenterY + CenterX;
            // The zone is chosen by RevealGroupId modulo 4. Each accepted tile is reset to group 1
            // with the given pony level.
            var currentZone = Logic.MapLogic.UndergroundZones [RevealGroupId % 4];
            // For each row offset from Left up to Right - 1, tries the cells 1 and 2 columns to
            // each side of the centre column.
            for (int i = currentZone.Left; i < currentZone.Right; i++) {
                TryAddTile(center + i * SizeX - 2, currentZone.Left, freeTiles, 1, ponyLevel);
                TryAddTile(center + i * SizeX - 1, currentZone.Left, freeTiles, 1, ponyLevel);
                TryAddTile(center + i * SizeX + 1, currentZone.Left, freeTiles, 1, ponyLevel);
                TryAddTile(center + i * SizeX + 2, currentZone.Left, freeTiles, 1, ponyLevel);
            }
            // For each column offset from Left + 1 to Right - 2, tries the two rows before Left
            // and the two rows after Right.
            for (int i = currentZone.Left + 1; i < currentZone.Right - 1; i++) {
                TryAddTile(center + SizeX * (currentZone.Left - 2) + i, currentZone.Left, freeTiles, 1, ponyLevel);
                TryAddTile(center + SizeX * (currentZone.Left - 1) + i, currentZone.Left, freeTiles, 1, ponyLevel);
                TryAddTile(center + SizeX * (currentZone.Right + 1) + i, currentZone.Left, freeTiles, 1, ponyLevel);
                TryAddTile(center + SizeX * (currentZone.Right + 2) + i, currentZone.Left, freeTiles, 1, ponyLevel);
            }
            // Random picks left after the border. For example, RevealedAtOneTime 20 with Left 0
            // and Right 4 gives 20 - 4 * 3 = 8 interior tries. A try on an index that is not a
            // spawn point, or lies outside the map, still counts.
            int total = RevealedAtOneTime - 4 * (currentZone.Right - currentZone.Left - 1);
            for (int current = 0; current < total;) {
                int offsetY = random.Next(currentZone.Left + 1, currentZone.Right - 1);
                int offsetX = random.Next(currentZone.Left + 1, currentZone.Right - 1);
                TryAddTile(center + SizeX * offsetY + offsetX, currentZone.Left, freeTiles, 1, ponyLevel);
                current++;
            }
            for (int i = currentZone.Left + 1; i < currentZone.Right - 2; i++) {
                // Clouds are computed per slice of width Right - Left - 2 over freeTiles, with the
                // start clamped to the list size. With Left 0 and Right 5 the width is 3 and i
                // runs over 1 and 2, giving slices [0,3) and [3,6).
                int width = currentZone.Right - currentZone.Left - 2, start = Math.Min((i - currentZone.Left - 1) * width, freeTiles.Count);
                CalculateClouds(freeTiles.GetRange(start, Math.Min(width, freeTiles.Count - start)));
            }
            Reveal(freeTiles);
        }

        public void CalculateClouds(List<MapTile> tiles)
        {
            // The shuffled pool, not the passed list, supplies the tiles; the list only sets how
            // many clouds to place.
            availableTiles.Shuffle(random);
            // Truncated product: 8 tiles at 0.25 per cloud gives 2 clouds, and 7 tiles gives 1.
            int cloudAmount = (int)(tiles.Count * GameEconomyData.MapTilesPerCloud);

            int cloudsPlaced = 0;
            for(int i = 0; i < availableTiles.Count && cloudsPlaced < cloudAmount; i++)
            {
                // A tile is skipped when both remainders fall in 1..2. With CenterX 4, LocX 6
                // gives 2 and is skipped, while LocX 8 gives 0 and is not. A CenterX of 0 makes
                // the float remainder NaN, so all comparisons fail and the tile is not skipped.
                var subX = availableTiles[i].LocX % CenterX;
                var subY = availableTiles[i].LocY % CenterY;
                if(subX > 0 && subX < 3
                    && subY > 0 && subY < 3)
                {
                    continue;
                }
                if (availableTiles[i].TileType == MapTileType.Empty) {
                    availableTiles[i].SetTileTypeNoNotify(MapTileType.Unrevealed);
                    cloudsPlaced++;
                }
            }
        }

        /// <summary>
        /// adds a tile to a pool of known undiscoverd tiles
        /// </summary>
        /// <param name="index">The map index (SizeX * y + x).</param>
        /// <param name="zone">The underground zone bound the caller works on.</param>
        /// <param name="freeTiles">Free tiles.</param>
        /// <param name="revealGroupId">the group id so that the tiles can be retrieved the next 
        /// time if they dont have a used spawn point assigned</param>
        public void TryAddTile(int index, int zone, List<MapTile> freeTiles, int revealGroupId = -1, int ponyLevel = -1)
        {
            // Negative indices give a negative x and are rejected below. Indices past the end of a
            // row wrap into the next row.
            int x = index % SizeX, y = index / SizeX;
            if (x >= SizeX || x < 0 || y >= SizeY || y < 0) {
                return;
            }
            if (usedSpawnPoints.Contains(index)) {

                // Without a group, the tile is added as it is and must already have a group. With
                // a group, the tile is reset to an Empty tile of that group at level -1, keeping
                // its location and distance, and is also added to the cloud pool.
                if (revealGroupId == -1) {
                    Diagnostics.Assertion.AlwaysAssert(mapTileArray[x, y].RevealGroupId != -1,
                        () => "at this point in the game logic there should be a valid initinialized reveal group id");

                    freeTiles.Add (
                        mapTileArray [x, y]
                    );
                } else {
                    mapTileArray [x, y].SetTile(
                        MapTileType.Empty, -1, revealGroupId,
                        mapTileArray [x, y].LocX, mapTileArray [x, y].LocY, this,
                        mapTileArray [x, y].Distance, ponyLevel
                    );
                    freeTiles.Add(mapTileArray [x, y]);
                    availableTiles.Add(mapTileArray [x, y]);
                }

                // The first tile added to an empty list becomes the new centre, overwriting
                // CenterX and CenterY.
                if (freeTiles.Count == 1) {
                    CenterX = (int)mapTileArray [x, y].LocX;
                    CenterY = (int)mapTileArray [x, y].LocY;
                }
            }
        }

        public override void Start()
        {
            tileRetaken = false;
            // InitMap runs before Initialized is set, so Tick stays idle during setup; listeners
            // are notified only afterwards.
            InitMap();
            Initialized = true;
        }

        public void GenerateTileArray()
        {
            // Rebuilds the array from each tile's truncated location, so it must run before
            // InitMap or Tick. A tile outside SizeX by SizeY throws, and of two tiles on one cell
            // the later one wins.
            mapTileArray = new MapTile[sizeX, sizeY];
            foreach (MapTile tile in mapTiles) {
                mapTileArray [(int)tile.LocX, (int)tile.LocY] = tile;
            }
        }

        private void Reveal(List<MapTile> tiles)
        {
            // Each non-empty tile, clouds included, adds to currentLandAmount. Empty and clouded
            // tiles get the reveal signal when their group is at least revealGroupId, and each
            // Diamond tile is counted.
            for (int index = 0; index < tiles.Count; index++) {
                MapTile tile = tiles [index];
                if (tile.TileType != MapTileType.Empty) {
                    currentLandAmount++;
                }
                if (tile.TileType == MapTileType.Empty || tile.TileType == MapTileType.Unrevealed) {
                    tile.MarkRevealable(revealGroupId);
                }
                if (tile.TileType == MapTileType.DeadOrAlive) {
                    // Bounty progress is the land count modulo 10: after 23 counted tiles it is 3.
                    BountyProgress = currentLandAmount % 10;
                }
                if (tile.TileType == MapTileType.Diamond) {
                    spawnedDiamondsAmount++;
                }
            }
            // Reaching the cap exactly stops the diamond timer at -1.
            if (spawnedDiamondsAmount == GameEconomyData.DiamondMaxAmount) {
                CurrentDiamondTime = -1;
            }
        }

        public override void Initialize()
        {
            // Only runtime state is created here; serialized lists and an existing random are
            // kept.
            availableTiles = new List<MapTile>();
            random = random ?? new ModelRandom(123);
            rangeLevel = 3;
            if (DrillApp.LaunchData.LaunchType == LogicData.AppLaunchType.BeatReminder) {
                // A BeatReminder launch sets the opened-land counts to 0, 8, 8, 0.
                OpenedLandsAmount = new[] { 0, 8, 8, 0 };
            }
            if (rewardModels == null) {
                rewardModels = new ModelList<RewardModel>();
                // A new list gets the reward handler here; a list assigned through RewardModels
                // gets it in that setter.
                rewardModels.changeHandler += HandleRewardChange;
            }
            if (usedSpawnPoints == null) {
                usedSpawnPoints = new List<int> ();
            }
            if (respawnedTiles == null) {
                respawnedTiles = new List<int> ();
            }
        }

        protected void CalculateAndSetRaidReward(MapTile mapTile, int playerLevel)
        {
            // Looks up the raid reward for the given level and the tile's level, and writes it
            // onto the last reward model. It therefore relies on CreateRewardModel having just
            // appended one.
            RewardData data = Player.Town.GetRaidReward(playerLevel, mapTile.Level);
            rewardModels [rewardModels.List.Count - 1].BonusReward = data.BonusRewards [""];
            rewardModels [rewardModels.List.Count - 1].RewardParams = data.RewardData.Params;
        }
    }
}
