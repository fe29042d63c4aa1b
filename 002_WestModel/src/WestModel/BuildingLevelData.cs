/*
 * Carries the numbers for one level of a building: costs, build time, hit points, garrison slots,
 * capacities, housing, deployment, defense range, recruit time, XP, card draws, unlocks,
 * requirements and raid shields. Each value is a private field written through a matching
 * setter-only property, so a loader can fill an instance but the values cannot be read back
 * through this class.
 */
namespace WestModel
{
	public class BuildingLevelData
	{
		private int _costGoods;
		private int _costCoins;
		private int _buildTime;
		private int _hitPoints;
		private int _garrisonSlots;
		private int _courthouseLevelRequired;
		private int _productionRate;
		private int _productionCapacity;
		private int _coinsCapacity;
		private int _goodsCapacity;
		private int _housingSpace;
		private int _deploymentPoints;
		private int _defenseRange;
		private int _recruitTime;
		private int _gfxLevel;
		private int _level;
		private int _xp;
		/// <summary>
		/// The only float field here; every other value is an int, so this is the one place a
		/// fractional figure fits.
		/// </summary>
		private float _recoveryMultiplier;
		private int _cardDrawCount;
		private int _townAreasUnlocked;
		private int _playerLevelRequired;
		private int _deploymentPointReward;
		private int _wonRaidShield;
		private int _lostRaidShield;
		
		/// <summary>
		/// Sets nothing, so a new instance has every int at 0 and the multiplier at 0f until the
		/// setters run.
		/// </summary>
		public BuildingLevelData()
		{
		}

		public int CostGoods 
		{
			set { _costGoods = value; }
		}

		public int CostCoins 
		{
			set { _costCoins = value; }
		}

		public int BuildTime 
		{
			set { _buildTime = value; }
		}

		public int HitPoints 
		{
			set { _hitPoints = value; }
		}

		public int GarrisonSlots 
		{
			set { _garrisonSlots = value; }
		}

		public int CourthouseLevelRequired 
		{
			set { _courthouseLevelRequired = value; }
		}

		public int ProductionRate 
		{
			set { _productionRate = value; }
		}
		
		public int ProductionCapacity 
		{
			set { _productionCapacity = value; }
		}

		public int CoinsCapacity 
		{
			set { _coinsCapacity = value; }
		}

		public int GoodsCapacity 
		{
			set { _goodsCapacity = value; }
		}

		public int HousingSpace 
		{
			set { _housingSpace = value; }
		}
		
		public int DeploymentPoints 
		{
			set { _deploymentPoints = value; }
		}

		public int DefenseRange 
		{
			set { _defenseRange = value; }
		}

		public int RecruitTime 
		{
			set { _recruitTime = value; }
		}
		
		public int GfxLevel 
		{
			set { _gfxLevel = value; }
		}

		public int Level 
		{
			set { _level = value; }
		}

		public int Xp 
		{
			set { _xp = value; }
		}

		/// <summary>
		/// The property type is float, so a double value needs an f suffix or an explicit cast
		/// before it can be assigned.
		/// </summary>
		public float RecoveryMultiplier 
		{
			set { _recoveryMultiplier = value; }
		}

		public int CardDrawCount 
		{
			set { _cardDrawCount = value; }
		}

		public int TownAreasUnlocked 
		{
			set { _townAreasUnlocked = value; }
		}

		public int PlayerLevelRequired 
		{
			set { _playerLevelRequired = value; }
		}

		public int DeploymentPointReward 
		{
			set { _deploymentPointReward = value; }
		}

		public int WonRaidShield 
		{
			set { _wonRaidShield = value; }
		}

		public int LostRaidShield 
		{
			set { _lostRaidShield = value; }
		}
	}
}
