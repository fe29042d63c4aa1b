/*
 * A ModelCommand that describes a troop deployment. Its grid position starts as
 * GridPosition.Invalid, its card id as null and its attacker flag as false, and each is set
 * through a property that can only be written.
 */
namespace WestModel
{
	public class DeployTroopsCommand : BaseModel.ModelCommand
	{
		private GridPosition gridPosition = GridPosition.Invalid;
		private string cardId = null;
		private bool attacker = false;


		public DeployTroopsCommand()
			:base()
		{
		}
			
		public DeployTroopsCommand(TownModel town)
			:base()
		{
		}

		public GridPosition GridPosition { set { this.gridPosition = value; } }
		public string CardId { set { this.cardId = value; } }
		public bool Attacker { set { this.attacker = value; } }
	}
}
