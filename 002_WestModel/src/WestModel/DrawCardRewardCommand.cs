/*
 * A ModelCommand for drawing card rewards from a deck type, which starts as DrawDeckType.None. Its
 * public DrawCount starts at 0.
 */
namespace WestModel
{
    public class DrawCardRewardCommand : BaseModel.ModelCommand
    {
        private RecruitModel.DrawDeckType deckType = RecruitModel.DrawDeckType.None;

        public int DrawCount = 0;

        public DrawCardRewardCommand()
            : base()
        {
        }

        public DrawCardRewardCommand(RecruitModel recruit)
            : base()
        {
        }

        public RecruitModel.DrawDeckType DeckType { set { this.deckType = value; } }
    }
}
