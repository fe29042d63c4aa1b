/*
 * Stores a minimum and maximum value, a time reward and a reward card rank for a card-draw battle
 * reward. Each value is filled through a setter-only property, and the class offers no way to read
 * them back.
 */
using BaseModel;

namespace WestModel
{
    public class BattleRewardForCardDraw
    {
        private int minValue;

        private int maxValue;

        private int timeReward;

        private int rewardCardRank;

        public BattleRewardForCardDraw ()
        {}

        public int MinValue {
            set {
                minValue = value;
            }
        }

        public int MaxValue {
            set {
                maxValue = value;
            }
        }

        public int TimeReward {
            set {
                timeReward = value;
            }
        }

        public int RewardCardRank {
            set {
                rewardCardRank = value;
            }
        }
    }
}
