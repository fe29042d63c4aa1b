/*
 * A currency-consuming command that attaches to a character and resets the character's upgrading
 * timer when built from it.
 */
using BaseModel;

namespace WestModel
{
    public class FinishGuardUpgradeCommand : ConsumeCurrencyCommand
    {
        public FinishGuardUpgradeCommand()
			: base()
        {
        }

        public FinishGuardUpgradeCommand(CharacterModel character)
            : base(character)
        {
            character.ResetUpgradingTimer();
        }
    }
}
