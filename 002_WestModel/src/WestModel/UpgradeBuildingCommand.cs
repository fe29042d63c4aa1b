/*
 * A currency-consuming command attached to a building. It carries a map of message translations
 * that can only be written and starts null.
 */
using System.Collections.Generic;

namespace WestModel
{
	public class UpgradeBuildingCommand : ConsumeCurrencyCommand
	{
        private Dictionary<string, string> messageTranslations = null;

        public UpgradeBuildingCommand()
			: base()
		{
		}

		public UpgradeBuildingCommand(BuildingModel building)
			: base(building)
		{
		}


        public Dictionary<string, string> MessageTranslations { set { this.messageTranslations = value; } }
    }
}
