/*
 * A ModelCommand for moving a building to a grid position that can only be written. When built
 * from a building, it copies the building's config name into the inherited name field.
 */
namespace WestModel
{
    public class MoveBuildingCommand : BaseModel.ModelCommand
    {
        private GridPosition gridPosition = GridPosition.Invalid;


        public MoveBuildingCommand()
			: base()
        {
        }

        public MoveBuildingCommand(BuildingModel building)
			: base()
        {
            name = building.Config.Name;
        }

        public GridPosition GridPosition { set { this.gridPosition = value; } }
    }
}
