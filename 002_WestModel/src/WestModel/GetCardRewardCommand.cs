/*
 * A ModelCommand that claims a card reward. Its card id, diamonds-as-bought flag and card source
 * can only be written. When built from a recruit, it sets the recruit's DrawResultId to an empty
 * string.
 */
using BaseModel;

namespace WestModel
{
    public class GetCardRewardCommand : BaseModel.ModelCommand
    {
        private string cardId = null;
        private bool diamondsAsBought = false;
        private CardSource cardSource = CardSource.None;


        public GetCardRewardCommand()
            : base()
        {
        }

        public GetCardRewardCommand(RecruitModel recruit)
            : base()
        {
            recruit.DrawResultId = "";
        }


        public string CardId { set { this.cardId = value; } }
        public bool DiamondsAsBought { set { this.diamondsAsBought = value; } }
        public CardSource CardSource { set { this.cardSource = value; } }
    }
}
