/*
 * Builds a named computer opponent for a map tile, scored from the player's level and the tile
 * distance.
 */
using System;
using BaseModel;

namespace WestModel
{
    public static class PlayerOpponent
    {
        private static readonly string[] Names = { "Dusty Pete", "Rattlesnake Sue", "One-Eyed Jack", "Smokey Joe", "Lucky Lou", "Dead-Eye Dan", "Whiskey Will", "Six-Gun Sal" };

        public static PlayerInfo generatePlayerOpponent(PlayerModel player, ModelRandom random, MapTile tile)
        {
            // Uses the tile's own distance and level.
            return generatePlayerOpponent(player, random, tile, tile.Distance, tile.Level);
        }

        public static PlayerInfo generatePlayerOpponent(PlayerModel player, ModelRandom random, MapTile tile, float distance, int level)
        {
            PlayerInfo info = new PlayerInfo();
            info.Name = Names[random.Next(Names.Length - 1)];
            info.Level = Math.Max(level, 1);
            // Level 4 at distance 3.7 gives 40 + 18 = 58 before the random offset; a result below
            // 0 becomes 0.
            info.Score = Math.Max(0, player.Level * 10 + (int)(distance * 5) + random.Next(-10, 10));
            // Coordinates are truncated, so 12.8 becomes 12, and the same tile always gets the
            // same id.
            info.HashedId = "npc-" + (int)tile.LocX + "-" + (int)tile.LocY;
            return info;
        }
    }
}
