/*
 * Holds a list of BuildingAmountData for one level; the setter keeps the caller's list itself, not
 * a copy.
 */
using System.Collections.Generic;


namespace WestModel
{
	public class BuildingDependencyLevelData
	{
		private List<BuildingAmountData> _buildingAmountData;
		
		public BuildingDependencyLevelData()
		{
		}

		public List<BuildingAmountData> BuildingAmountData 
		{
			set { _buildingAmountData = value; }
		}
	}
}
