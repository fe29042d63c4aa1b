/*
 * An ICardRewardSource that holds a pending-animation flag, a player model and raid result data,
 * with handlers for a failed draw command, a clicked card and closing.
 */
using WestModel;

public class BattleCardRewardSource : ICardRewardSource
{
	private bool setPendingAnimation;

	private RaidResultData resultData;

	private PlayerModel playerModel;

	public BattleCardRewardSource(bool setPendingAnimation, PlayerModel playerModel)
    {
    }

	public void OnDrawCommandFailed(DrillModelResult result)
    {
    }

	public void OnCardClicked(RecruitCard card)
    {
    }

	public void OnClose()
    {
    }
}
