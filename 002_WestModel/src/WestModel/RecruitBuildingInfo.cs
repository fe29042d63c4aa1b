/*
 * Holds the recruit building's numeric id.
 */
namespace WestModel
{
    public class RecruitBuildingInfo
    {
        public int Id { get; set; }
    }
}
