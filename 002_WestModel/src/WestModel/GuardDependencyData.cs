/*
 * Holds a list of GuardDependencyLevelData by reference, settable only and null until assigned.
 */
using System.Collections.Generic;


namespace WestModel
{
	public class GuardDependencyData
	{
		private List<GuardDependencyLevelData> _levelData;
		
		public GuardDependencyData()
		{
		}

		public List<GuardDependencyLevelData> LevelData 
		{
			set { _levelData = value; }
		}
	}
}
