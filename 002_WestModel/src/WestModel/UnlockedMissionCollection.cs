/*
 * A list of unlocked missions whose Clone returns a shallow copy as a plain List.
 */
using System.Collections.Generic;

namespace WestModel
{
    public class UnlockedMissionCollection : List<UnlockedMission>
    {
        public List<UnlockedMission> Clone()
        {
            return new List<UnlockedMission>(this);
        }
    }
}
