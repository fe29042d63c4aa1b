/*
 * A ModelCommand that passes a building to its base and carries a move source id that can only be
 * written. Building it increments the static TroopsModel.GuardVersion counter.
 */
namespace WestModel
{
    public class MoveGuardCommand : BaseModel.ModelCommand
    {
        private int moveSourceId = 0;


        public MoveGuardCommand()
			: base()
        {
        }

        public MoveGuardCommand(BuildingModel building)
            : base(building)
        {
            TroopsModel.GuardVersion++;
        }

        public int MoveSourceId { set { this.moveSourceId = value; } }
    }
}
