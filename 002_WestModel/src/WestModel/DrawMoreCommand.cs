/*
 * A currency-consuming draw. Building it from a recruit attaches it there, increments the
 * recruit's pondDrawCount number and adds an open pool controller through DeckToggleController.
 */
using BaseModel;

namespace WestModel
{
    public class DrawMoreCommand : ConsumeCurrencyCommand
    {
        public DrawMoreCommand()
			: base()
        {
        }

        public DrawMoreCommand(RecruitModel recruit)
            : base(recruit)
        {
            recruit.GetData<IntData>("pondDrawCount").Number++;
            recruit.GetController<DeckToggleController>().AddOpenPoolController();
        }
    }
}
