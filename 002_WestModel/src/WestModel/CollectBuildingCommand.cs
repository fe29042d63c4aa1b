/*
 * A ModelCommand for collecting from a building, built with no arguments or from a BuildingModel.
 */
namespace WestModel
{
    public class CollectBuildingCommand : BaseModel.ModelCommand
    {
        public CollectBuildingCommand()
			: base()
        {
        }

        public CollectBuildingCommand(BuildingModel building)
            : base()
        {
        }
    }
}
