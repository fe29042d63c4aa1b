/*
 * Carries game configuration: public static tuning values shared by every instance, per-instance
 * currency amounts, and a long run of write-only properties. Those properties cover map, building,
 * character, card, deck, mission, purchase, booster, level and battle data, plus URLs and timing
 * values. Each property is paired with a private field that only this class can read. Properties
 * marked Obsolete can still be assigned, but any reference to them draws a build warning.
 * BuildingData, at the end, groups one building type's production currency, grid size, per-level
 * data and guard type.
 */
using System;
using UnityEngine;
using System.Collections.Generic;



namespace WestModel
{
	public class GameEconomyData : BaseModel.IGameEconomyData
	{		
		/// <summary>
		/// These statics are public and mutable, so an assignment anywhere changes the value for
		/// every GameEconomyData and for every reader at once.
		/// </summary>
		public static int CheckInterval = 60, RaidTimeOut = 180, RaidCoinsPerLevel = 50, RaidGoodsPerLevel = 30;
		public static int DiamondMinAmount = 1, DiamondMaxAmount = 5, DiamondMaxCloudAmount = 3;
		/// <summary>
		/// Starts at 200, taken from DrillModelManager.TickLength, but as a non-readonly static it
		/// can later be reassigned and stop matching that constant.
		/// </summary>
		public static long TickInterval = DrillModelManager.TickLength;
		/// <summary>
		/// Each max here is twice its min: 1800000 to 3600000 for diamonds and 600000 to 1200000
		/// for opponents.
		/// </summary>
		public static long DiamondMinTime = 1800000, DiamondMaxTime = 3600000, OpponentMinTime = 600000, OpponentMaxTime = 1200000;
		/// <summary>
		/// Prospector and farm share the same range, 900000 to 1800000, again with the max twice
		/// the min.
		/// </summary>
		public static long ProspectorMinTime = 900000, ProspectorMaxTime = 1800000, FarmMinTime = 900000, FarmMaxTime = 1800000;
		public static float MapTilesPerCloud = 0.25f;

		/// <summary>
		/// The three-argument constructor fills these public fields, and the parameterless
		/// constructor leaves all three at zero.
		/// </summary>
		public int Coins, Goods, Diamonds;

		public GameEconomyData() {}

		public GameEconomyData(int coins, int goods, int diamonds)
		{
			Coins = coins;
			Goods = goods;
			Diamonds = diamonds;
		}

		int _version;
		/// <summary>
		/// Int version number for this data set, distinct from the string DrillModelManager.Version
		/// constant.
		/// </summary>
		public int Version 
		{
			set 
			{
			}
		}
	
		MapData _mapData;
		public MapData MapData 
		{
			set 
			{
			}
		}
		
		List<BuildingData> _buildingData;
		/// <summary>
		/// Like every property here, BuildingData has only a setter, so other classes can assign
		/// the list but cannot read it back through this property.
		/// </summary>
		public List<BuildingData> BuildingData 
		{
			set 
			{
			}
		}
		
		List<CharacterData> _characterData;
		public List<CharacterData> CharacterData 
		{
			set 
			{
			}
		}
		
		List<VegetationData> _vegetationData;
		public List<VegetationData> VegetationData
		{
			set 
			{
			}
		}
		
		List<CardData> _cardData;
		public List<CardData> CardData
		{
			set 
			{
			}
		}
		
		List<DeckData> _deckData;
		public List<DeckData> DeckData
		{
			set 
			{
			}
		}
		
		List<CardMissionData> _cardMissionData;
		public List<CardMissionData> CardMissionData
		{
			set 
			{
			}
		}
		
		List<InAppPurchaseProduct> _inAppPurchaseProductData;
		public List<InAppPurchaseProduct> InAppPurchaseProductData 
		{
			set 
			{
			}
		}
		
		List<BoosterData> _boosterData;
		public List<BoosterData> BoosterData 
		{
			set 
			{
			}
		}
		
		List<int> _recruitCooldownDurations;
		public List<int> RecruitCooldownDurations 
		{
			set 
			{
			}
		}
		
		List<PlayerLevelData> _playerLevelData;
		public List<PlayerLevelData> PlayerLevelData 
		{
			set 
			{
			}
		}
		
		List<PVEMission> _pveMissionData;
		public List<PVEMission> PVEMissionData 
		{
			set 
			{
			}
		}
		
		List<TownAreaData> _townAreaData;
		public List<TownAreaData> TownAreaData 
		{
			set 
			{
			}
		}
		
		List<BattleAbilityData> _battleAbilityData;
		public List<BattleAbilityData> BattleAbilityData 
		{
			set 
			{
			}
		}
		
		InitialPlayerData _initialPlayerData;
		public InitialPlayerData InitialPlayerData 
		{
			set 
			{
			}
		}

		BuildingDependencyData _buildingDependencyData;
		public BuildingDependencyData BuildingDependencyData 
		{
			set 
			{
			}
		}
		
		GuardDependencyData _guardDependencyData;
		public GuardDependencyData GuardDependencyData
		{
			set 
			{
			}
		}

		float _buildingBoostMultiplier;
		public float BuildingBoostMultiplier 
		{
			set 
			{
			}
		}

		int _carpenterStartingCount;
		public int CarpenterStartingCount 
		{
			set 
			{
			}
		}

		int _recruitResuffleCost;
		/// <summary>
		/// Obsolete members stay assignable, yet any code that references them gets a build
		/// warning.
		/// </summary>
		[Obsolete]
		public int RecruitResuffleCost 
		{
			set 
			{
			}
		}

		float _recruitResuffleMultiplier;
		[Obsolete]
		public float RecruitResuffleMultiplier 
		{
			set 
			{
			}
		}

		float _commonCardShare;
		[Obsolete]
		public float CommonCardShare 
		{
			set 
			{
			}
		}

		float _rareCardShare;
		[Obsolete]
		public float RareCardShare 
		{
			set 
			{
			}
		}

		float _epicCardShare;
		[Obsolete]
		public float EpicCardShare 
		{
			set 
			{
			}
		}

		float _legendaryCardShare;
		[Obsolete]
		public float LegendaryCardShare 
		{
			set 
			{
			}
		}

		bool _discardOtherCardsOnRecruit;
		public bool DiscardOtherCardsOnRecruit 
		{
			set 
			{
			}
		}

		int _moveCommandAmount;
		[Obsolete]
		public int MoveCommandAmount 
		{
			set 
			{
			}
		}

		int _selectCommandAmount;
		[Obsolete]
		public int SelectCommandAmount
		{
			set 
			{
			}
		}

		/// <summary>
		/// The PVP deployment area is given by separate start and size values for X and Y, all
		/// ints.
		/// </summary>
		int _pvpDeploymentAreaStartX;
		public int PVPDeploymentAreaStartX 
		{
			set 
			{
			}
		}

		int _pvpDeploymentAreaStartY;
		public int PVPDeploymentAreaStartY 
		{
			set 
			{
			}
		}

		int _pvpDeploymentAreaSizeX;
		public int PVPDeploymentAreaSizeX 
		{
			set 
			{
			}
		}

		int _pvpDeploymentAreaSizeY;
		public int PVPDeploymentAreaSizeY 
		{
			set 
			{
			}
		}

		/// <summary>
		/// An int here, while ControllerLogic keeps its own charge ranges as floats.
		/// </summary>
		int _minTroopChargeRange;
		public int MinTroopChargeRange 
		{
			set 
			{
			}
		}

		float _battleInterruptRange;
		public float BattleInterruptRange 
		{
			set 
			{
			}
		}

		int _pvpBattleTime;
		public int PVPBattleTime 
		{
			set 
			{
			}
		}

		int _maxWagonLootPercentage;
		public int MaxWagonLootPercentage 
		{
			set 
			{
			}
		}

		/// <summary>
		/// Card-draw reward settings are split into an int minimum and maximum plus a float odds
		/// factor, next to a list of BattleRewardForCardDraw entries.
		/// </summary>
		int _battleRewardCardDrawFormulaMinValue;
		public int BattleRewardCardDrawFormulaMinValue 
		{
			set 
			{
			}
		}

		int _battleRewardCardDrawFormulaMaxValue;
		public int BattleRewardCardDrawFormulaMaxValue 
		{
			set 
			{
			}
		}

		float _battleRewardCardDrawFormulaDecreasingOddsFactor;
		public float BattleRewardCardDrawFormulaDecreasingOddsFactor 
		{
			set 
			{
			}
		}

		List<BattleRewardForCardDraw> _battleRewardForCardDrawData;
		public List<BattleRewardForCardDraw> BattleRewardForCardDrawData 
		{
			set 
			{
			}
		}

		/// <summary>
		/// There are four List&lt;float&gt; settings for converting time and currency, each split
		/// into a ranges list and a diamonds list.
		/// </summary>
		List<float> _convertTimeRanges;
		public List<float> ConvertTimeRanges 
		{
			set 
			{
			}
		}

        List<float> _convertTimeDiamonds;
        public List<float> ConvertTimeDiamonds
        {
            set
            {
            }
        }

        List<float> _convertCurrencyRanges;
        public List<float> ConvertCurrencyRanges
        {
            set
            {
            }
        }

        List<float> _convertCurrencyDiamonds;
        public List<float> ConvertCurrencyDiamonds
        {
            set
            {
            }
        }
	
		/// <summary>
		/// Four URL strings and an asset version string, separate from the int Version above.
		/// </summary>
		string _replayUrl;
		public string ReplayUrl 
		{
			set 
			{
			}
		}
		
		string _secondaryUrl;
		public string SecondaryUrl 
		{
			set 
			{
			}
		}
		
		string _gedCdnBaseUrl;
		public string GEDCDNBaseUrl 
		{
			set 
			{
			}
		}
		
		string _cdnBaseUrl;
		public string CDNBaseUrl 
		{
			set 
			{
			}
		}
		
		string _assetVersion;
		public string AssetVersion 
		{
			set 
			{
			}
		}
		
		int _newOpponentWaitTime;
		public int NewOpponentWaitTime 
		{
			set 
			{
			}
		}
		
		int _drawOneMorePrice;
		public int DrawOneMorePrice 
		{
			set 
			{
			}
		}
		
		/// <summary>
		/// The loot multiplier bounds are floats, while the refresh time is an int.
		/// </summary>
		float _lootMultiplierMin;
		public float LootMultiplierMin 
		{
			set 
			{
			}
		}
		
		float _lootMultiplierMax;
		public float LootMultiplierMax 
		{
			set 
			{
			}
		}
		
		int _lootRefreshTime;
		public int LootRefreshTime 
		{
			set 
			{
			}
		}
		
		float _lootLostMultiplier;
		public float LootLostMultiplier
		{
			set 
			{
			}
		}
		
		int _tutorialReminderInterval;
		public int TutorialReminderInterval 
		{
			set 
			{
			}
		}
		
		int _tutorialReminderCourthouseLevel;
		public int TutorialReminderCourthouseLevel 
		{
			set 
			{
			}
		}
		
		int _videoAdTimeInterval;
		public int VideoAdTimeInterval 
		{
			set 
			{
			}
		}
		
		int _videoAdLimit;
		public int VideoAdLimit 
		{
			set 
			{
			}
		}
		
		int _deploymentDelayInMillis;
		public int DeploymentDelayInMillis
		{
			set 
			{
			}
		}
		
		int _boosterBannerInterval;
		public int BoosterBannerInterval 
		{
			set 
			{
			}
		}
		
		int _boosterBannerSaloonLevel;
		public int BoosterBannerSaloonLevel 
		{
			set 
			{
			}
		}

		/// <summary>
		/// An int here, while ControllerLogic keeps rallyChargeRange as a float.
		/// </summary>
		int _rallyFlagChargeRange;
		public int RallyFlagChargeRange
		{
			set
			{
			}
		}
		
		float _neighbouringBuildingSplashDamage;
		public float NeighbouringBuildingSplashDamage
		{
			set
			{
			}
		}
	}

	/// <summary>
	/// Per-building configuration used by GameEconomyData.BuildingData, and like that class it
	/// exposes only setters.
	/// </summary>
	public class BuildingData
	{
		BuildingType _type;
		public BuildingType Type 
		{
			set 
			{
			}
		}
		
		CurrencyType _productionType;
		public CurrencyType ProductionType 
		{
			set 
			{
			}
		}

		GridSize _gridSize;
		public GridSize GridSize 
		{
			set 
			{
			}
		}

		/// <summary>
		/// Per-level values for this building are held in this list of BuildingLevelData.
		/// </summary>
		List<BuildingLevelData> _levelData;
		public List<BuildingLevelData> LevelData 
		{
			set 
			{
			}
		}
		
		CharacterType _guard;
		public CharacterType Guard 
		{
			set 
			{
			}
		}
	}
}
