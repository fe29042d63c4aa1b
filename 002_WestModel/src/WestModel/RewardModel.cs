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
        #endregion
        #region Constructors

        public RewardModel() {}

        public RewardModel(CurrencyType cType, int rewardAmount, int locX, int locY) {}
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
        #endregion
    }
}
