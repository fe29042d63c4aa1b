/*
 * Plain record of an unlocked mission: its id, type and active flag.
 */
namespace WestModel
{
    public class UnlockedMission
    {
        public string Id;
        public MissionType Type;
        public bool Active;
    }
}
