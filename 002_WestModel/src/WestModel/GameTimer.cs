/*
 * Elapsed is the current time minus the start, which is set at creation and by ResetTimer.
 */
namespace WestModel
{
    public class GameTimer
    {
        public int StartTime { get; set; } = TimeUtils.CurrentTime;

        public int Elapsed { get { return TimeUtils.CurrentTime - StartTime; } }

        public void ResetTimer()
        {
            StartTime = TimeUtils.CurrentTime;
        }
    }
}
