/*
 * A currency-consuming command attached to a TroopsModel. Its character type can only be written
 * and starts as CharacterType.None.
 */
namespace WestModel
{
	public class FinishPartyCommand : ConsumeCurrencyCommand
	{
		private CharacterType characterType = CharacterType.None;


		public FinishPartyCommand()
			:base()
		{
		}

		public FinishPartyCommand(TroopsModel troops)
			:base(troops)
		{
		}
			
		public CharacterType CharacterType { set { this.characterType = value; } }
	}
}
