/*
 * Holds the underground zones as integer left and right bounds; the static constructor builds the
 * list and InitUGZ can rebuild it.
 */
using System.Collections.Generic;

namespace Logic
{
    public static class MapLogic
    {
        public struct Zone
        {
            public int Left;
            public int Right;

            public Zone(int left, int right)
            {
                Left = left;
                Right = right;
            }
        }

        public static List<Zone> UndergroundZones { get; private set; }

        static MapLogic()
        {
            InitUGZ();
        }

        public static void InitUGZ()
        {
            // Four zones, each one wider by one on both sides than the one before: -2..3, -3..4,
            // -4..5 and -5..6.
            UndergroundZones = new List<Zone> { new Zone(-2, 3), new Zone(-3, 4), new Zone(-4, 5), new Zone(-5, 6) };
        }
    }
}
