/*
 * Describes one mission by MapTileType and level, with one-off gold and goods rewards, wanted
 * points gained and lost, and gold and goods per hour, all set through setter-only properties.
 */
namespace WestModel
{
	public class MapMissionData
	{
		private MapTileType _missionType;
		private int _missionLevel;
		private int _goldReward;
		private int _goodsReward;
		/// <summary>
		/// Points gained and points lost are kept as two separate ints rather than one signed
		/// value.
		/// </summary>
		private int _wantedPoints;
		private int _wantedPointsLost;
		private int _goldPerHour;
		private int _goodsPerHour;
		
		public MapMissionData()
		{
		}

		public MapTileType MissionType 
		{
			set { _missionType = value; }
		}

		public int MissionLevel 
		{
			set { _missionLevel = value; }
		}

		public int GoldReward 
		{
			set { _goldReward = value; }
		}

		public int GoodsReward 
		{
			set { _goodsReward = value; }
		}

		public int WantedPoints 
		{
			set { _wantedPoints = value; }
		}

		public int WantedPointsLost 
		{
			set { _wantedPointsLost = value; }
		}

		public int GoldPerHour 
		{
			set { _goldPerHour = value; }
		}

		public int GoodsPerHour 
		{
			set { _goodsPerHour = value; }
		}
	}
}
