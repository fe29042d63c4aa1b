/*
 * A ModelCommand that passes a TroopsModel to its base. It carries a card id and an amount of
 * cards to remove, both of which can only be written.
 */
namespace WestModel
{
	public class RemoveCardCommand : BaseModel.ModelCommand
	{
		private string cardId = null;
		private int amount = 0;


		public RemoveCardCommand()
			:base()
		{
		}

		public RemoveCardCommand(TroopsModel troop)
			:base(troop)
		{
		}

		public string CardId { set { this.cardId = value; } }
		public int Amount { set { this.amount = value; } }
	}
}
