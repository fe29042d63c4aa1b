namespace WestModel
{
    public static class DrillModelResultExtensions
    {
        public static bool HasString(this DrillModelResult result)
        {
            return result != DrillModelResult.OK;
        }
    }
}
