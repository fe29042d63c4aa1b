/*
 * Keeps one town's road state: a working grid and an original grid of town objects with their
 * width and height, a list of boosted buildings and a boost building. UpdateGrid takes a new grid
 * with its size. FindBoosted and FindBoostedRoute each pair a building-level entry with a
 * cell-level overload.
 */
using System.Collections.Generic;

namespace WestModel
{
    public class RoadLogic
    {
        protected TownModel town;
        protected List<BuildingModel> boosted;
        protected TownObjectModel[] originalGrid;
        protected TownObjectModel[] grid;
        protected int gridWidth;
        protected int gridHeight;
        protected BuildingModel boostBuilding;

        public RoadLogic(TownModel town) {}

        public void UpdateGrid(TownObjectModel[] townGrid, int gridWidth, int gridHeight)
        {
        }

        protected void FindBoosted(BuildingModel building, BuildingBoostType type)
        {
        }

        protected void FindBoosted(int x, int y, BuildingBoostType type, int level) {}

        public void FindBoostedRoute(BuildingModel building, List<BuildingModel> roadBlocks)
        {
        }
        
        private void FindBoostedRoute(int x, int y, List<BuildingModel> roads) {}
    }
}
