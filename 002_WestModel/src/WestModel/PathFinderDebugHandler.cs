/*
 * Reports a path finder step between two cells with its node type and costs.
 */
namespace WestModel
{
	public delegate void PathFinderDebugHandler(int fromX, int fromY, int x, int y, PathFinderNodeType type, int totalCost, int cost);
}
