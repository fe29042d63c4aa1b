/*
 * A currency-consuming command attached to a battle ability that resets the ability's timer when
 * it is built.
 */
namespace WestModel
{
    public class InstantBattleAbilityCommand : ConsumeCurrencyCommand
    {
        public InstantBattleAbilityCommand()
			: base()
        {
        }

        public InstantBattleAbilityCommand(BattleAbilityModel ability)
            : base(ability)
        {
            ability.ResetTimer();
        }
    }
}
