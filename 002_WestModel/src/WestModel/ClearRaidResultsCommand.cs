/*
 * A ModelCommand for clearing raid results, built with no arguments or from a PlayerModel.
 */
namespace WestModel
{
    public class ClearRaidResultsCommand : BaseModel.ModelCommand
    {
        public ClearRaidResultsCommand()
            : base()
        {
        }

        public ClearRaidResultsCommand(PlayerModel player)
            : base()
        {
        }
    }
}
