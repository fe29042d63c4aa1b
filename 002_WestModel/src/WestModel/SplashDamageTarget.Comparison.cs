/*
 * Orders splash targets by their distance multiplier's value; a null target sorts before any
 * non-null one.
 */
namespace WestModel
{
    public partial class SplashDamageTarget
    {
        // By distance multiplier, smallest first.
        public int CompareTo(SplashDamageTarget other)
        {
            if (other == null)
                return 1;
            return DistanceMultiplier.Value.CompareTo(other.DistanceMultiplier.Value);
        }
    }
}
