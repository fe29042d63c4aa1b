/*
 * Holds map settings for one level: counts of new and open lands, farm, prospector and saloon
 * totals, player-opponent and dead-or-alive values, retake and respawn values, and reveal costs.
 * All are ints written through setter-only properties and default to 0.
 */
namespace WestModel
{
	public class MapLevelData
	{
		private int _level;
		private int _newLands;
		private int _openLands;
		private int _farmTotal;
		private int _prospectorTotal;
		private int _saloonTotal;
		private int _playerOpponent;
		private int _deadOrAlive;
		/// <summary>
		/// Retake and respawn each come as a trio for farm, prospector and player opponent; saloon
		/// has only the total above.
		/// </summary>
		private int _retakeFarm;
		private int _retakeProspector;
		private int _retakePlayerOpponent;
		private int _respawnFarm;
		private int _respawnProspector;
		private int _respawnPlayerOpponent;
		/// <summary>
		/// The reveal cost is split into separate gold and goods amounts, so either one can be 0 on
		/// its own.
		/// </summary>
		private int _revealCostGold;
		private int _revealCostGoods;
		
		public MapLevelData()
		{
		}

		public int Level 
		{
			set { _level = value; }
		}

		public int NewLands 
		{
			set { _newLands = value; }
		}

		public int OpenLands 
		{
			set { _openLands = value; }
		}

		public int FarmTotal 
		{
			set { _farmTotal = value; }
		}

		public int ProspectorTotal 
		{
			set { _prospectorTotal = value; }
		}

		public int SaloonTotal 
		{
			set { _saloonTotal = value; }
		}

		public int PlayerOpponent 
		{
			set { _playerOpponent = value; }
		}

		public int DeadOrAlive 
		{
			set { _deadOrAlive = value; }
		}

		public int RetakeFarm 
		{
			set { _retakeFarm = value; }
		}

		public int RetakeProspector 
		{
			set { _retakeProspector = value; }
		}

		public int RetakePlayerOpponent 
		{
			set { _retakePlayerOpponent = value; }
		}

		public int RespawnFarm 
		{
			set { _respawnFarm = value; }
		}

		public int RespawnProspector 
		{
			set { _respawnProspector = value; }
		}

		public int RespawnPlayerOpponent 
		{
			set { _respawnPlayerOpponent = value; }
		}

		public int RevealCostGold 
		{
			set { _revealCostGold = value; }
		}

		public int RevealCostGoods 
		{
			set { _revealCostGoods = value; }
		}
	}
}
