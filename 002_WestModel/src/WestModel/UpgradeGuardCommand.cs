/*
 * A currency-consuming command attached to a character. It carries a string-to-string map of
 * message translations that can only be written and starts null.
 */
using System.Collections.Generic;
using BaseModel;

namespace WestModel
{
    public class UpgradeGuardCommand : ConsumeCurrencyCommand
    {
        private Dictionary<string, string> messageTranslations = null;

        public UpgradeGuardCommand()
			: base()
        {
        }

        public UpgradeGuardCommand(CharacterModel character)
            : base(character)
        {
        }


        public Dictionary<string, string> MessageTranslations { set { this.messageTranslations = value; } }
    }
}
