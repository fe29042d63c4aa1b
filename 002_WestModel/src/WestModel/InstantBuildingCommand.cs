/*
 * A currency-consuming command attached to a building that increments the static
 * TownModel.BuildingsVersion counter when it is built.
 */
namespace WestModel
{
    public class InstantBuildingCommand : ConsumeCurrencyCommand
    {
        public InstantBuildingCommand()
			: base()
        {
        }

        public InstantBuildingCommand(BuildingModel building)
            : base(building)
        {
            TownModel.BuildingsVersion++;
        }
    }
}
