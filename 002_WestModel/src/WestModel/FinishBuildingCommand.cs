/*
 * A currency-consuming command that attaches to a building and resets the building's timer when
 * built. It also carries a map of comeback message translations that can only be written.
 */
using System.Collections.Generic;

namespace WestModel
{
    public class FinishBuildingCommand : ConsumeCurrencyCommand
    {
        Dictionary<string, string> comebackMessageTranslations = null;


        public FinishBuildingCommand()
			: base()
        {
        }

        public FinishBuildingCommand(BuildingModel building)
            : base(building)
        {
            building.ResetTimer();
        }

        public Dictionary<string, string> ComebackMessageTranslations { set { this.comebackMessageTranslations = value; } }
    }
}
