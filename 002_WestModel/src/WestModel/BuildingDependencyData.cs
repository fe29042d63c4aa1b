/*
 * Holds one list of BuildingDependencyLevelData; the setter stores the caller's list reference,
 * and the field is null until assigned.
 */
using System.Collections.Generic;


namespace WestModel
{
	public class BuildingDependencyData
	{
		private List<BuildingDependencyLevelData> _levelData;
		
		public BuildingDependencyData()
		{
		}

		public List<BuildingDependencyLevelData> LevelData 
		{
			set { _levelData = value; }
		}
	}
}
