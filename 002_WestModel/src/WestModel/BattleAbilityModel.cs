/*
 * Model whose ResetTimer zeroes the timer and notifies with the old value.
 */
namespace WestModel
{
    public class BattleAbilityModel : DrillModelObject
    {
        public long Timer { get; set; }

        public void ResetTimer()
        {
            long oldValue = Timer;
            Timer = 0;
            NotifyChange("Timer", oldValue);
        }
    }
}
