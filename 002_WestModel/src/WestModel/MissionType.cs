/*
 * Kinds of mission, five in all.
 */
namespace WestModel
{
    public enum MissionType
    {
        Farm,
        Opponent,
        Prospector,
        DefeatPoints,
        ZepFilled
    }
}
