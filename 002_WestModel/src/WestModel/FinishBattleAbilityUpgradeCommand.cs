/*
 * A currency-consuming command that attaches to a battle ability and resets that ability's timer
 * when built from it.
 */
namespace WestModel
{
    public class FinishBattleAbilityUpgradeCommand : ConsumeCurrencyCommand
    {
        public FinishBattleAbilityUpgradeCommand()
			: base()
        {
        }

		public FinishBattleAbilityUpgradeCommand(BattleAbilityModel ability)
            : base(ability)
        {
            ability.ResetTimer();
        }
    }
}
