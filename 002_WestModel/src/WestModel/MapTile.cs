/*
 * Stores one map cell: kind, level, location, reveal group, diamond amount, opponent, mission id
 * and raid rewards. Several of these serialize under one-letter JSON keys. Kind changes made
 * through SetTileType call the single registered TileTypeChange handler with the new and old kind;
 * SetTileTypeNoNotify, SetTile and the TileType setter skip it. DiamondAmount reports changes on
 * the owning MapModel rather than on the tile. UpdateOpponent writes back into that model's tile
 * array and its respawn timestamps.
 */
using System;
using Newtonsoft.Json;
using BaseModel;

namespace WestModel
{
    public class MapTile
    {
        /// <summary>
        /// The new type comes first and the previous type second.
        /// </summary>
        public delegate void TileTypeChange(MapTileType type, MapTileType old);

        /// <summary>
        /// Only one handler is kept; SetTileTypeChangeHandler replaces any earlier one instead of
        /// adding to it.
        /// </summary>
        private TileTypeChange tileTypeChange;

        private MapTileType tileType;

        private int level;

        private int ponyLevel;

        private float locX;

        private float locY;

        private int revealGroupId;

        private int diamondAmount;

        private float distance;

        private PlayerInfo playerOpponent;

        private long changeTimeStamp;

        private string missionId;

        private int raidRewardGold;

        private int raidRewardGoods;

        private bool isCardMission;

        private MapModel mapModel;

        public MapTile() : base()
        {}

        public MapTile(MapTileType type, int level, int revealGroupId, float locX, float locY, MapModel mapModel, float distance) : base()
        {
            // Delegates to SetTile with pony level 0.
            SetTile(type, level, revealGroupId, locX, locY, mapModel, distance, 0);
        }

        public MapTile(MapTileType type, int level, int revealGroupId, float locX, float locY, MapModel mapModel, float distance, int ponyLevel) : base()
        {
            SetTile(type, level, revealGroupId, locX, locY, mapModel, distance, ponyLevel);
        }

        [JsonProperty("t")]
        public MapTileType TileType
        {
            get
            {
                return tileType;
            }
            set
            {
                tileType = value;
            }
        }

        [JsonProperty("l")]
        public int Level
        {
            get
            {
                return level;
            }
            set
            {
                level = value;
            }
        }

        [JsonProperty("p")]
        public int PonyExpressLevel
        {
            get
            {
                return ponyLevel;
            }
            set
            {
                ponyLevel = value;
            }
        }

        [JsonProperty("x")]
        public float LocX
        {
            get
            {
                return locX;
            }
            set
            {
                locX = value;
            }
        }

        [JsonProperty("y")]
        public float LocY
        {
            get
            {
                return locY;
            }
            set
            {
                locY = value;
            }
        }

        [JsonProperty("r")]
        public int RevealGroupId
        {
            get
            {
                return revealGroupId;
            }
            set
            {
                revealGroupId = value;
            }
        }

        public int DiamondAmount
        {
            get
            {
                return diamondAmount;
            }
            set
            {
                // The change is raised as MapModel's "DiamondAmount" with the old value. It is
                // skipped when no model is set.
                int oldValue = diamondAmount;
                diamondAmount = value;
                if (mapModel != null) {
                    mapModel.NotifyChange("DiamondAmount", oldValue);
                }
            }
        }

        /// <summary>
        /// Not serialized, so a loaded tile keeps 0 until SetTile or this setter assigns a
        /// distance.
        /// </summary>
        [JsonIgnore]
        public float Distance
        {
            get
            {
                return distance;
            }
            set
            {
                distance = value;
            }
        }

        public PlayerInfo PlayerOpponent
        {
            get
            {
                return playerOpponent;
            }
            set
            {
                playerOpponent = value;
            }
        }

        public long ChangeTimeStamp
        {
            get
            {
                return changeTimeStamp;
            }
            set
            {
                changeTimeStamp = value;
            }
        }

        public string MissionId
        {
            get
            {
                return missionId;
            }
            set
            {
                missionId = value;
            }
        }

        public int RaidRewardGold
        {
            get
            {
                return raidRewardGold;
            }
            set
            {
                raidRewardGold = value;
            }
        }

        public int RaidRewardGoods
        {
            get
            {
                return raidRewardGoods;
            }
            set
            {
                raidRewardGoods = value;
            }
        }

        public bool CardMission
        {
            get
            {
                return isCardMission;
            }
            set
            {
                isCardMission = value;
            }
        }

        /// <summary>
        /// Write-only and excluded from JSON, so a deserialized tile has no model until this setter
        /// or SetModel runs. DiamondAmount then skips notification, and SetDiamondAmount
        /// dereferences the model.
        /// </summary>
        [JsonIgnore]
        public MapModel MapModel
        {
            set
            {
                mapModel = value;
            }
        }

        public void SetTile(MapTileType type, int level, int revealGroupId, float locX, float locY, MapModel mapModel, float distance, int ponyLevel)
        {
            // Assigns fields directly, so no type-change handler fires; only the pony level goes
            // through its property.
            tileType = type;
            this.level = level;
            this.revealGroupId = revealGroupId;
            this.locX = locX;
            this.locY = locY;
            this.distance = distance;
            this.mapModel = mapModel;
            PonyExpressLevel = ponyLevel;
        }

        public void SetDiamondAmount(int amount)
        {
            // Order: the map's spawn count is raised first, then the amount is stored with a
            // notification, then the kind switches to Diamond with the handler firing. Each call
            // adds exactly 1 to the count, whatever the amount.
            mapModel.SpawnedDiamondsAmount++;
            DiamondAmount = amount;
            SetTileType(MapTileType.Diamond);
        }

        public void SetModel(MapModel mapModel)
        {
            this.mapModel = mapModel;
        }

        public void SetTileTypeChangeHandler(TileTypeChange handler)
        {
            tileTypeChange = handler;
        }

        public void SetTileType(MapTileType type)
        {
            // The field changes before the handler runs, so a handler reading TileType already
            // sees the new value.
            MapTileType oldType = tileType;
            tileType = type;
            if (tileTypeChange != null) {
                tileTypeChange(type, oldType);
            }
        }

        public void SetTileTypeNoNotify(MapTileType type)
        {
            // Same change without the handler; MapModel.CalculateClouds uses it to turn tiles into
            // clouds.
            tileType = type;
        }

        public void SetLevel(int level)
        {
            this.level = level;
        }

        public void SetRevealGroupId(int group)
        {
            RevealGroupId = group;
        }

        public void MarkRevealable(int revealGroupId)
        {
            // Fires the handler with the same type as new and old, a signal without a change, only
            // when this tile's group is at least the given one. Group 2 with argument 1 fires;
            // group 0 with argument 1 does not.
            if (RevealGroupId >= revealGroupId) {
                if (tileTypeChange != null) {
                    tileTypeChange(TileType, TileType);
                }
            }
        }

        public void SetPlayerOpponent(PlayerInfo playerInfo)
        {
            PlayerOpponent = playerInfo;
        }

        public void SetMissionId(string missionId)
        {
            this.missionId = missionId;
        }

        public void UpdateOpponent(OpponentInfo opponentInfo, long lastUpdated)
        {
            // Merges the opponent info into the existing PlayerInfo or a new one, then takes its
            // level and sets the mission to "NONE". It also puts this tile into the model's array
            // at its location and schedules a respawn.
            opponentInfo.HasBeenUpdated = true;
            PlayerInfo info;
            if (PlayerOpponent != null) {
                info = PlayerOpponent;
            } else {
                info = new PlayerInfo();
            }
            info.ApplyOpponent(opponentInfo);
            SetPlayerOpponent(info);
            level = info.Level;
            missionId = "NONE";
            mapModel.MapTileArray [(int)locX, (int)locY] = this;
            // Finds this tile's map index (y * SizeX + x) among the used spawn points. The
            // timestamp list is padded with zeros up to that index so the write below stays in
            // range.
            int index = mapModel.UsedSpawnPoints.IndexOf(((int)locY) * mapModel.SizeX + ((int)locX));
            int offset = (int)(TimeUtils.CurrentTime - lastUpdated);
            while (mapModel.RespawnedTiles.Count <= index) mapModel.RespawnedTiles.Add(0);
            // The respawn time is now plus 20 * 60 minus the time already passed since
            // lastUpdated. With now 1000 and lastUpdated 900, the offset is 100 and the time is
            // 1000 + 1200 - 100 = 2100.
            mapModel.RespawnedTiles[index] = TimeUtils.CurrentTime + 20 * 60 - offset;
            ChangeTimeStamp = TimeUtils.CurrentTime;
            // Sets the field directly, so no type-change handler fires.
            tileType = MapTileType.PlayerOpponent;
        }
    }
}
