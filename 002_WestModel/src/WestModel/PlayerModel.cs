/*
 * Gathers one player's saved state as a DrillModelObject. It holds profile values, separate coin,
 * goods and diamond currency models, town, troops, recruit, map, tutorial, purchase, raid history,
 * boosters, battle abilities, video-ad reward state and fort migration data. Public setters and
 * Set... methods write these values, while Initialize, Start and Tick override DrillModelObject.
 * The currency, town, troops and ability handlers share one (ModelObject, string, object)
 * signature. A defender built for a raid is linked to the attacking PlayerModel through
 * SetAttacker, and that link is kept out of JSON.
 */
using System;
using System.Collections.Generic;
using WestModel;
using UnityEngine;
using BaseModel;
using Newtonsoft.Json;

namespace WestModel
{
	public class PlayerModel : DrillModelObject, IPlayerModel
	{
		
		private string version;
		private string name;
		private string language;
		private int score;
		private int level;
		private int xp;
		private string hashedId;
		private MapTileType type;
		
		private CurrencyModel coins;
		private CurrencyModel goods;
		private CurrencyModel diamonds;
		
		private TownModel town;
		private TroopsModel troops;
		private RecruitModel recruit;
		private MapModel map;
		private TutorialModel tutorial;
		private IAPPurchase purchase;
		/// <summary>
		/// Starts as an empty list, so a newly constructed model has a non-null raid history before
		/// anything else assigns it.
		/// </summary>
		private List<RaidResultData> raidResults = new List<RaidResultData>();
        private bool hasNewRaidResults;
		private List<BuildingType> extraBuildings;
		private long lifeTime;
		private RaidResultData raidResultData;
		private int winsInRow;
		private long firstWinTimestamp;
		/// <summary>
		/// Each player holds its own ModelRandom, which the Random setter can replace.
		/// </summary>
		private ModelRandom random;
		private PlayerStatistics statistics;
		/// <summary>
		/// Also starts as an empty list, so bought boosters are not null on a new model.
		/// </summary>
		private List<BoosterType> _boughtBoosters = new List<BoosterType>();
		private ModelList<BattleAbilityModel> battleAbilities;
		private long videoAdRewardTime;
	    private bool pendingVideoAdReward;
        private int videoAdsServed;
        private bool mergeAllowed;
        private bool migrateFort;
        private List<GuardAndLevel> migratedGuards;
		/// <summary>
		/// Backing field for Attacker; the property's JsonIgnore keeps the attacker out of Json.NET
		/// output, so a defender's saved state does not embed a second PlayerModel.
		/// </summary>
		private PlayerModel attacker;
		private int fakeDeploymentPoints;
		private int fakeHousingSpace;
		
		///The attacker is null if this player is also the attacker.
		//The attacker is only set when initializing the PlayerModel for the defender, and will make references to the attacker's models. The attacker is excluded from serialization.
		[JsonIgnore]
		public PlayerModel Attacker
		{
			get {
				return null;
			}
			protected set
			{
			}
		}
		
		//Used on the attacker so that he can get the number of deployment points he had at the start of the raid, before TownModel.DeployedTroops was cleared
		[JsonIgnore]
		public int FakeDeploymentPoints
		{
			get
			{
				return 0;
			}
			set
			{
			}
		}
		
		//Used on the attacker so that he can get the number of housing space he had at the start of the raid, before TownModel.DeployedTroops was cleared
		[JsonIgnore]
		public int FakeHousingSpace
		{
			get
			{
				return 0;
			}
			set
			{
			}
		}
		
		public PlayerModel ()
		{
		}
		
		public void SetRaidResultData(RaidResultData result)
		{
		}
		
		public string Version
		{
			set
			{
		    }
		}
	
		public string Name
		{
			set
			{
			}
		}
	
		public string Language
		{
			set
			{
			}
		}
	
		public int Score
		{
			set
			{
			}
		}

		public int Level
		{
			get { return level; }
			set
			{
				level = value;
			}
		}

		public int Xp
		{
			set
			{
		    }
	    }

		public string HashedId
		{
			set
			{
			}
		}

		public MapTileType Type
		{
			set
			{
			}
		}
	
		public CurrencyModel Coins
		{
			get { return coins; }
			set
			{
				coins = value;
			}
		}
	
		public CurrencyModel Goods
		{
			get { return goods; }
			set
			{
				goods = value;
			}
		}
		
		public CurrencyModel Diamonds
		{
			get { return diamonds; }
			set
			{
				diamonds = value;
			}
		}
	
		public TownModel Town
		{
			get { return town; }
			set
			{
				town = value;
			}
		}
	
		public TroopsModel Troops
		{
			set
			{
			}
		}
	
		public RecruitModel Recruit
		{
			set
			{
			}
		}
	
		public MapModel Map
		{
			set
			{
			}
		}

		public TutorialModel Tutorial
		{
			set
			{
			}
		}

		public IAPPurchase Purchase
		{
			set
			{
			}
		}

		/// <summary>
		/// Unlike Attacker and the fake counts, this property has no JsonIgnore, so the raid
		/// history is part of the serialized player.
		/// </summary>
		public List<RaidResultData> RaidResults
		{
			get { return raidResults; }
			set
			{
				raidResults = value;
			}
		}

        public bool HasNewRaidResults
        {
            set
            {
            }
        }

		public List<BuildingType> ExtraBuildings
		{
			set
			{
			}
		}

		public long LifeTime
		{
			set
			{
			}
		}

		public RaidResultData RaidResultData
		{
			set
			{
			}
		}

		public int WinsInRow
		{
			set
			{
			}
		}

		public long FirstWinTimestamp
		{
			set
			{
			}
		}

		public ModelRandom Random
		{
			set
			{
			}
		}

		public PlayerStatistics Statistics
		{
			set
			{
			}
		}

		public List<BoosterType> BoughtBoosters
		{
			set 
			{
			}
		}
		
		/// <summary>
		/// Abilities sit in a ModelList&lt;BattleAbilityModel&gt;; AddBattleAbility takes a type
		/// and a level, so one entry describes one ability at one level.
		/// </summary>
		public ModelList<BattleAbilityModel> BattleAbilities
		{
			set 
			{
			}
		}
		
		public long VideoAdRewardTime
		{
			set
			{
			}
		} 
			
	    public bool PendingVideoAdReward
	    {
	        set
	        {
	        }
	    }
	    public int VideoAdsServed
	    {
	        set
	        {
	        }
	    }

	    public bool MergeAllowed
	    {
	        set
	        {
	        }
	    }
        
        public bool MigrateFort
        {
            set
            {
            }
        }
        
        public List<GuardAndLevel> MigratedGuards
        {
            set
            {
            }
        }

		public AllianceState Alliance { get; set; }
		public CardAttributesState CardAttributes { get; } = new CardAttributesState();
		public LanguageConfigState LanguageConfig { get; } = new LanguageConfigState();
		public GameTimer LastVideoAdReward { get; } = new GameTimer();
		public GameTimer LastVideoAdWatch { get; } = new GameTimer();
		public bool VideoAdRewardAvailable { get; set; }
		public RaidRewardState RaidReward { get; } = new RaidRewardState();
		public UnlockedMissionCollection UnlockedMissions { get; } = new UnlockedMissionCollection();
		public int PveLevel { get; set; } = 1;
		public int TrainLevel { get; set; } = 1;

		public void SetRaidResultsViewed()
		{
			foreach (RaidResultData result in raidResults)
				result.Viewed = true;
		}

		public override void Initialize ()
		{
		}
		
		public void ResetReplays()
		{
			
		}
		
		public void AddBooster(BoosterType id)
		{
		}
		
		public void AddBattleAbility(BattleAbilityType type, int level)
		{
			
		}
		
		/// <summary>
		/// Appends with no duplicate check, so adding the same type twice lists it twice;
		/// extraBuildings must already hold a list when this is called.
		/// </summary>
		public void AddExtraBuilding(BuildingType type) 
		{
			extraBuildings.Add(type);
		}
		
		public override void Start ()
		{
		}
		
		private void ValidateBattleAbilities()
		{
		}
		
		private void ClearAndSetRaidResults()
		{
		}
		
		public override void Tick (long deltaTime)
		{
		}

		#region Setters
		/// <summary>
		/// The Set... methods below write the same values as the property setters above, but as
		/// ordinary method calls.
		/// </summary>
		public void SetLanguage (string language)
		{
		}
		
		public void SetTown (TownModel town)
		{
		}

		public void SetScore (int score)
		{
		}

		public void SetLevel (int level)
		{
		}

		public void SetType (MapTileType type)
		{
		}

		/// <summary>
		/// Takes the attacking player when setting up a defender; the existing note on Attacker
		/// describes what the link is for.
		/// </summary>
		public void SetAttacker (PlayerModel attacker)
		{
		}

		public void AddXP (int amount)
		{
		}
		
		public void ForceUpdate()
		{	
		}
		#endregion
		
		/// <summary>
		/// Public, unlike the town, troops and ability handlers, so code outside PlayerModel can
		/// attach it directly.
		/// </summary>
		public void OnCurrencyChange (ModelObject m, string changed, object args)
		{
		}
		
		protected void OnTownChange (ModelObject m, string changed, object args)
		{
		}
		
		protected void OnTroopsChange (ModelObject m, string changed, object args)
		{
		}
		
		private void OnAbilityChange(ModelObject m, string changed, object args)
		{
		}
		
		protected void DistributeCurrencies ()
		{
		}
		
		/// <summary>
		/// Acts on one CurrencyType, while DistributeCurrencies takes no argument.
		/// </summary>
		protected void DistributeCurrency (CurrencyType type)
		{
		}
	}
}
