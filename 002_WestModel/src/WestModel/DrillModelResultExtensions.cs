/*
 * Any result other than OK counts as an error.
 */
namespace WestModel
{
    public static class DrillModelResultExtensions
    {
        public static bool IsError(this DrillModelResult result)
        {
            return result != DrillModelResult.OK;
        }
    }
}
