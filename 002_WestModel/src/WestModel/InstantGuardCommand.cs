/*
 * A currency-consuming command attached to a character. Building it increments the static
 * TownModel.BuildingsVersion counter.
 */
namespace WestModel
{
    public class InstantGuardCommand : ConsumeCurrencyCommand
    {
        public InstantGuardCommand()
			: base()
        {
        }

        public InstantGuardCommand(CharacterModel character)
            : base(character)
        {
            TownModel.BuildingsVersion++;
        }
    }
}
