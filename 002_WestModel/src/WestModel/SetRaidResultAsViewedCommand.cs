/*
 * Marks one of the player's raid results as viewed, using the stored result to find it with
 * IndexOf in player.RaidResults.
 */
namespace WestModel
{
    public class SetRaidResultAsViewedCommand : BaseModel.ModelCommand
    {
        private RaidResultData raidResultData = null;


        public SetRaidResultAsViewedCommand()
			: base()
        {
        }

        public SetRaidResultAsViewedCommand(PlayerModel player, RaidResultData raidResult = null)
            : base(player)
        {
            raidResultData = raidResult;
            int index = player.RaidResults.IndexOf(raidResultData);

            // IndexOf returns -1 when the result is not in the list, and in that case no result is
            // marked.
            if (index >= 0)
            {
                player.RaidResults[index].Viewed = true;
            }
        }

        public RaidResultData resultData { set { this.raidResultData = value; } }
    }
}
