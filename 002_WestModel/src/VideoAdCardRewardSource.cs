/*
 * A card reward source that keeps the RecruitModel passed to its constructor, while its failure,
 * card-click and close callbacks take no action.
 */
using WestModel;

public class VideoAdCardRewardSource : ICardRewardSource
{
    private RecruitModel recruitModel;

    public VideoAdCardRewardSource(RecruitModel recruitModel)
    {
        this.recruitModel = recruitModel;
    }

    public void OnDrawCommandFailed(WestModel.DrillModelResult result)
    {
    }

    public void OnCardClicked(RecruitCard card)
    {
    }

    public void OnClose()
    {
    }
}
