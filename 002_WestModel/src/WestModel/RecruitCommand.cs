/*
 * A ModelCommand that recruits a card named by an id that can only be written. When built from a
 * recruit model, it takes the recruit's Data as its own Data.
 */
namespace WestModel
{
    public class RecruitCommand : BaseModel.ModelCommand
    {
        private string cardId = null;


        public RecruitCommand()
			: base()
        {
        }

        public RecruitCommand(RecruitModel recruit)
			: base()
        {
            Data = recruit.Data;
        }

        public string CardId { set { this.cardId = value; } }
    }
}
