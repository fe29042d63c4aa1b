/*
 * Holds how the app was launched, Normal unless set.
 */
namespace WestModel
{
    public class LaunchDataInfo
    {
        public LogicData.AppLaunchType LaunchType { get; set; }
    }
}
