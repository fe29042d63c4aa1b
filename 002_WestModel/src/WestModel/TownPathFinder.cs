/*
 * Holds three byte grids built around one town: path finding, attack and town movement, each cell
 * limited to 0–255. It also holds a PathFinderFast, the best attack score with its cell
 * coordinates, and left and right blocked flags.
 */
using Logic;

namespace WestModel
{
    public class TownPathFinder
    {
        protected byte[,] pathFinderGrid;
        protected PathFinderFast pathFinder;
        protected byte[,] attackGrid;
        protected byte[,] townMoveGrid;
        protected byte bestAttackValue;
        protected int bestAttackX;
        protected int bestAttackY;
        protected TownModel town;
        protected bool leftBlocked;
        protected bool rightBlocked;

        public TownPathFinder(TownModel town) {
        }

        public void RefreshGrids() {
        }

        public void FreeAttackPosition(GridPosition position) {
        }
    }
}
