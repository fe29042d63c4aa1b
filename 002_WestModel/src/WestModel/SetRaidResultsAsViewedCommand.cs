/*
 * Constructing this command with a player immediately marks that player's raid results as viewed;
 * the parameterless constructor changes nothing.
 */
namespace WestModel
{
    public class SetRaidResultsAsViewedCommand : BaseModel.ModelCommand
    {
        public SetRaidResultsAsViewedCommand()
			: base()
        {
        }

        public SetRaidResultsAsViewedCommand(PlayerModel player)
            : base(player)
        {
            player.SetRaidResultsViewed();
        }
    }
}
