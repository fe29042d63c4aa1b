/*
 * A ModelCommand for taking loot of a currency type, which can only be written. When built from a
 * map, it moves the map out of its looting state.
 */
using BaseModel;

namespace WestModel
{
    public class LootRewardCommand : BaseModel.ModelCommand
    {
        private CurrencyType currencyType = CurrencyType.None;


        public LootRewardCommand()
			: base()
        {
        }

        public LootRewardCommand(MapModel map)
            : base()
        {
            // Looting goes back to Default and Raid goes back to DefaultRaid. Any other state is
            // left unchanged.
            if (map.State == MapModel.MapState.Looting)
            {
                map.State = MapModel.MapState.Default;
            }
            else if (map.State == MapModel.MapState.Raid)
            {
                map.State = MapModel.MapState.DefaultRaid;
            }
        }

        public CurrencyType CurrencyType { set { this.currencyType = value; } }
	}
}
