/*
 * A ModelCommand for playing a video ad. It carries a provider name and a watched-ad count, both
 * of which can only be written. When built from a player, it resets the player's LastVideoAdWatch
 * timer.
 */
using BaseModel;

namespace WestModel
{
    public class PlayVideoAdCommand : BaseModel.ModelCommand
    {
        private string provider = null;
        private int adsWatched = 0;


        public PlayVideoAdCommand()
			: base()
        {
        }

        public PlayVideoAdCommand(PlayerModel player)
			: base()
        {
            player.LastVideoAdWatch.ResetTimer();
        }

        public string Provider { set { this.provider = value; } }
        public int AdsWatched { set { this.adsWatched = value; } }
    }
}
