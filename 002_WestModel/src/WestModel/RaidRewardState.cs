/*
 * Flag for whether a raid reward has been viewed.
 */
namespace WestModel
{
    public class RaidRewardState
    {
        public bool Viewed { get; set; }
    }
}
