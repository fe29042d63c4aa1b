/*
 * Base reward data: bonus amounts by name plus adapter data.
 */
using System.Collections.Generic;

namespace WestModel
{
    public class RewardDataBase
    {
        public Dictionary<string, int> BonusRewards;
        public RewardAdapterData RewardData;
    }
}
