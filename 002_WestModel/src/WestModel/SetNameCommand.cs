/*
 * A ModelCommand for the player's name. The Name setter writes to stringName, not to the inherited
 * name field.
 */
namespace WestModel
{
    public class SetNameCommand : BaseModel.ModelCommand
    {
        private string stringName = null;


        public SetNameCommand()
			: base()
        {
        }

        public SetNameCommand(PlayerModel player)
			: base(player)
        {
        }

        public string Name { set { this.stringName = value; } }
    }
}
