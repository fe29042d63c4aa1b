namespace WestModel
{
    public class MoveBuildingCommand : BaseModel.ModelCommand
    {
        private GridPosition gridPosition = new GridPosition(-1, -1);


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
