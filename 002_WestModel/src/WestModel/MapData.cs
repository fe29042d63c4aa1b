/*
 * Groups four lists for a map: per-level data, mission data, spawn points and diamond spawn
 * settings. Each setter stores the caller's list reference, and each list stays null until set.
 */
using System.Collections.Generic;


namespace WestModel
{
	public class MapData
	{
		private List<MapLevelData> _mapLevelData;
		private List<MapMissionData> _mapMissionData;
		private List<MapSpawnPoint> _mapSpawnPoints;
		private List<DiamondSpawn> _diamondSpawns;

		public MapData()
		{
		}

		public List<MapLevelData> MapLevelData 
		{
			set { _mapLevelData = value; }
		}

		public List<MapMissionData> MapMissionData 
		{
			set { _mapMissionData = value; }
		}

		public List<MapSpawnPoint> MapSpawnPoints 
		{
			set { _mapSpawnPoints = value; }
		}

		public List<DiamondSpawn> DiamondSpawns 
		{
			set { _diamondSpawns = value; }
		}
	}
}
