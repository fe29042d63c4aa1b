/*
 * A currency-consuming command attached to a VegetationModel for removing that vegetation.
 */
namespace WestModel
{
    public class VegetationRemoveCommand : ConsumeCurrencyCommand
    {
        public VegetationRemoveCommand()
			: base()
        {
        }

        public VegetationRemoveCommand(VegetationModel vegetation)
            : base(vegetation)
        {
        }
    }
}
