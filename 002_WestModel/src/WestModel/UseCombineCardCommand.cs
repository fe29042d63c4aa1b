/*
 * A ModelCommand that uses a combine card named by a card id, which can only be written. It can be
 * built with no arguments or from a DrillModelObject.
 */
using BaseModel;

namespace WestModel
{
    public class UseCombineCardCommand : BaseModel.ModelCommand
    {
        private string cardId = null;


        public UseCombineCardCommand()
			: base()
        {
        }

        public UseCombineCardCommand(DrillModelObject model)
			: base()
        {
        }

        public string CardId { set { this.cardId = value; } }
    }
}
