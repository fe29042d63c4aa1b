/*
 * Holds a troop's current target, which can be reassigned.
 */
namespace WestModel
{
    public class TroopState
    {
        public TroopTarget Target { get; set; }
    }
}
