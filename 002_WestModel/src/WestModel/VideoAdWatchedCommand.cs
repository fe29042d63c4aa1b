/*
 * A ModelCommand for a watched video ad. When built from a player, it resets the LastVideoAdReward
 * timer and sets VideoAdRewardAvailable to false.
 */
namespace WestModel
{
    public class VideoAdWatchedCommand : BaseModel.ModelCommand
    {
        public VideoAdWatchedCommand()
            : base()
        {
        }

        public VideoAdWatchedCommand(PlayerModel player)
            : base()
        {
            player.LastVideoAdReward.ResetTimer();
            player.VideoAdRewardAvailable = false;
        }
    }
}
