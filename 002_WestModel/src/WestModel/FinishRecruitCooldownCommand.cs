/*
 * A currency-consuming command that attaches to a recruit model and calls CreateTimer on it when
 * built from it.
 */
using BaseModel;

namespace WestModel
{
    public class FinishRecruitCooldownCommand : ConsumeCurrencyCommand
    {
        public FinishRecruitCooldownCommand()
			: base()
        {
        }

        public FinishRecruitCooldownCommand(RecruitModel recruit)
            : base(recruit)
        {
            recruit.CreateTimer();
        }
    }
}
