/*
 * Static launch data, present from the start, with launch type Normal.
 */
namespace WestModel
{
    public static class DrillApp
    {
        public static LaunchDataInfo LaunchData { get; set; } = new LaunchDataInfo();
    }
}
