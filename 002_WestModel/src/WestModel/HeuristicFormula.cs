namespace WestModel
{
	/// <summary>
	/// Heuristic formula for AStar scanning, used on PathFinder
	/// </summary>
	public enum HeuristicFormula {
		/// <summary>
		/// classic heuristic formula
		/// </summary>
		Manhattan = 1,
		/// <summary>
		/// Max of horizontal or vertical movement cost
		/// </summary>
		MaxDXDY = 2,
		/// <summary>
		/// diagonal shortcut, can be faster. since it's no longer admissible, it's not an A* algorithm anymore...
		/// </summary>
		DiagonalShortCut = 3,
		/// <summary>
		/// Euclidean heuristic formula
		/// </summary>
		Euclidean = 4,
		/// <summary>
		/// Euclidean heuristic without the last SQRT
		/// </summary>
		EuclideanNoSQR = 5,
		/// <summary>
		/// Custom heuristic
		/// </summary>
		Custom1 = 6
	}
}
