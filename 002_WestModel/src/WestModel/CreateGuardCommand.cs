/*
 * A currency-consuming command for a guard whose character type can only be written. Building it
 * from a building attaches it there and increments the static TroopsModel.GuardVersion counter.
 */
namespace WestModel
{
    public class CreateGuardCommand : ConsumeCurrencyCommand
    {
        private CharacterType characterType = CharacterType.None;


        public CreateGuardCommand()
            : base()
        {
        }

        public CreateGuardCommand(BuildingModel building)
            : base(building)
        {
            TroopsModel.GuardVersion++;
        }

        public CharacterType CharacterType { set { this.characterType = value; } }
    }
}
