/*
 * A currency-consuming command that carries a card id, which can only be written.
 */
namespace WestModel
{
    public class CombineCardsCommand : ConsumeCurrencyCommand
    {
        private string cardId = null;


        public CombineCardsCommand()
			: base()
        {
        }

        public CombineCardsCommand(DrillModelObject model)
			: base(model)
        {
            // The base constructor first attaches the command to the model, and then diamond
            // payment is switched off.
            UseDiamonds = false;
        }

        public string CardId { set { this.cardId = value; } }
    }
}
