/*
 * A ModelCommand for the raid reward that marks the player's RaidReward as viewed when it is
 * built.
 */
using BaseModel;

namespace WestModel
{
    public class GetRaidRewardCommand : BaseModel.ModelCommand
    {
        public GetRaidRewardCommand()
			: base()
        {
        }

        public GetRaidRewardCommand(PlayerModel player)
			: base()
        {
            player.RaidReward.Viewed = true;
        }
    }
}
