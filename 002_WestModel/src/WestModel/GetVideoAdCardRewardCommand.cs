/*
 * A card reward claimed through a video ad. After the base constructor resets DrawResultId, it
 * increments the recruit's pondWatchedVideosCount.
 */
using BaseModel;

namespace WestModel
{
    public class GetVideoAdCardRewardCommand : GetCardRewardCommand
    {
        public GetVideoAdCardRewardCommand()
			: base()
        {
        }

        public GetVideoAdCardRewardCommand(RecruitModel recruit)
            : base(recruit)
        {
            recruit.GetData<IntData>("pondWatchedVideosCount").Number++;
        }
    }
}
