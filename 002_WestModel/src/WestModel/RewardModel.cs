/*
 * Describes a reward on a map tile: a currency and amounts, a grid location, a tile type, a bonus,
 * a timestamp and a free-form parameter dictionary. LocationX, LocationY and the parameter
 * dictionary round-trip through fields, while the other amount and location properties are
 * write-only. Changes to the parameters and to the linked tile are announced through NotifyChange.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace WestModel
{
    public class RewardModel : DrillModelObject
    {
        #region Model Properties
        public CurrencyType Currency { set { } }
        public int RewardAmount { set { } }
        public int Amount { set { } }
        public long AmountCumulated { set { } }
        public int LocX { set { } }
        public int LocY { set { } }
        public int LocationX { get { return locX; } set { locX = value; } }
        public int LocationY { get { return locY; } set { locY = value; } }
        public MapTileType TileType { get; set; }
        public int BonusReward { get; set; }
        public int TimeStamp { get; set; }
        [JsonIgnore] public MapTile TileModel { get; private set; }
        /// <summary>
        /// Every assignment notifies "RewardParams" with the previous dictionary as argument, even
        /// when the same reference is assigned again.
        /// </summary>
        public Dictionary<string, object> RewardParams { get { return rewardParams; } set { var old = rewardParams; rewardParams = value; NotifyChange("RewardParams", old); } }

        [JsonIgnore] public MapModel Map { set { } }
        #endregion

        #region Model Variables
        private CurrencyType currency;
        private int rewardAmount;
        private int amount;
        private long amountCumulated;
        private int locX;
        private int locY;

        private MapModel map;
        private Dictionary<string, object> rewardParams;
        #endregion
        #region Constructors

        public RewardModel() {}

        public RewardModel(CurrencyType cType, int rewardAmount, int locX, int locY) {}

        /// <summary>
        /// Sets only the tile type; every other value keeps its default.
        /// </summary>
        public RewardModel(MapTileType tileType) { TileType = tileType; }
        #endregion

        #region Initializer and Ticker
        public override void Tick(long deltaTime)
        {

        }
        #endregion
        #region Logic methods

        public void DiscardReward(int discardAmount)
        {
        }

        public void SetMapModel(MapModel map)
        {
        }

        /// <summary>
        /// Merges into a new dictionary so the old one handed to listeners stays as it was.
        /// Incoming keys win: {a:1, b:2} plus {b:3, c:4} gives {a:1, b:3, c:4}. A null argument
        /// throws in the foreach.
        /// </summary>
        public void SetRewardParams(Dictionary<string, object> rewardParams)
        {
            var merged = this.rewardParams == null ? new Dictionary<string, object>() : new Dictionary<string, object>(this.rewardParams);
            foreach (var pair in rewardParams)
                merged[pair.Key] = pair.Value;
            RewardParams = merged;
        }

        public void SetTileModel(MapTile tile)
        {
            TileModel = tile;
            // Unlike RewardParams, this passes the new tile as the argument, not the old one.
            NotifyChange("TileModel", tile);
        }
        #endregion
    }
}
