/*
 * A currency-consuming command attached to a battle ability. It carries a string-to-string map of
 * message translations that can only be written and starts null.
 */
using System.Collections.Generic;

namespace WestModel
{
    public class UpgradeBattleAbilityCommand : ConsumeCurrencyCommand
    {
        private Dictionary<string, string> messageTranslations = null;

        public UpgradeBattleAbilityCommand()
			: base()
        {
        }

		public UpgradeBattleAbilityCommand(BattleAbilityModel ability)
            : base(ability)
        {
        }


        public Dictionary<string, string> MessageTranslations { set { this.messageTranslations = value; } }
    }
}
