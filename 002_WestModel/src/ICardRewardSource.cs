/*
 * Callbacks for a recruit card source: failed draw, card click and close.
 */
using WestModel;

public interface ICardRewardSource
{
	void OnDrawCommandFailed(DrillModelResult result);

	void OnCardClicked(RecruitCard card);

	void OnClose();
}
