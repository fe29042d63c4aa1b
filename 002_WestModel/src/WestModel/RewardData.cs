/*
 * Reward data adding nothing to RewardDataBase.
 */
namespace WestModel
{
    public class RewardData : RewardDataBase
    {
    }
}
