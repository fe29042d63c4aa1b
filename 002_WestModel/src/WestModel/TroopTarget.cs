/*
 * Holds one settable count, TheoreticalPopulations, for a troop target.
 */
namespace WestModel
{
    public class TroopTarget
    {
        public int TheoreticalPopulations { get; set; }
    }
}
