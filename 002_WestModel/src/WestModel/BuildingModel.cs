/*
 * Town object with a config and timer; ResetTimer notifies even when the timer is already zero.
 */
namespace WestModel
{
    public class BuildingModel : TownObjectModel
    {
        public BuildingConfig Config { get; set; }

        public long Timer { get; set; }

        public void ResetTimer()
        {
            long oldValue = Timer;
            Timer = 0;
            NotifyChange("Timer", oldValue);
        }
    }
}
