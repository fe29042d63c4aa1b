/*
 * Holds the launch-type enum: Normal or BeatReminder.
 */
namespace WestModel
{
    public static class LogicData
    {
        public enum AppLaunchType { Normal, BeatReminder }
    }
}
