/*
 * A ModelCommand that sets a character id, which is -1 until set, as guard on the building passed
 * to the base. Building it increments TroopsModel.GuardVersion.
 */
namespace WestModel
{
    public class SetGuardCommand : BaseModel.ModelCommand
    {
        private int characterId = -1;


        public SetGuardCommand()
			: base()
        {
        }

        public SetGuardCommand(BuildingModel building)
            : base(building)
        {
            TroopsModel.GuardVersion++;
        }

        public int CharacterId { set { this.characterId = value; } }
    }
}
