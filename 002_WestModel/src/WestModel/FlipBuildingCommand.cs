/*
 * A ModelCommand for flipping a building, with a grid position that can only be written. When
 * built from a building, it copies the building's config name into the inherited name field.
 */
namespace WestModel
{
    public class FlipBuildingCommand : BaseModel.ModelCommand
    {
        private GridPosition gridPosition = GridPosition.Invalid;


        public FlipBuildingCommand()
			: base()
        {
        }

        public FlipBuildingCommand(BuildingModel building)
			: base()
        {
            name = building.Config.Name;
        }

        public GridPosition GridPosition { set { this.gridPosition = value; } }
    }
}
