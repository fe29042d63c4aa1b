/*
 * Defines the town's data records and the town model itself. The small classes describe deployment
 * areas, blockers, custom scene objects, spawn points, queued notifications and active battle
 * abilities, each through write-only properties. TownModel holds the grid, buildings, vegetation,
 * characters and raid flags. Its logic is carried out by the Recruit setter, which announces
 * ADD_RECRUIT; by GetRaidReward, which turns a level into coin and goods amounts; and by
 * SetAttackerState, which moves attacking troops to one state while lowering their targets'
 * theoretical populations. RecruitModel.DrawCards reads InRaid through Player.Town.
 */
using System;
using System.Collections.Generic;

using BaseModel;

using Newtonsoft.Json;

namespace WestModel
{
    /// <summary>
    /// Write-only description of one deployment area: grid position and size, border width and
    /// height, and whether it is the first area.
    /// </summary>
    public class DeploymentArea
    {
        #region Model Properties

        public GridPosition Position { set { } }

        public GridSize Size { set { } }

        public float BorderWidth { set { } }

        public float BorderHeight { set { } }

        public bool FirstDeploymentArea { set { } }

        #endregion

        #region Model Variables

        private GridPosition position;

        private GridSize size;

        private float borderWidth;

        private float borderHeight;

        private bool firstDeploymentArea;

        #endregion

        #region Constructor
        public DeploymentArea() {}
        #endregion
    }

    /// <summary>
    /// Holds the grid position and size of one blocking object, each settable only. It declares no
    /// constructor, so the default one is used.
    /// </summary>
    public class BlockerObject
    {
         #region Model Properties

        public GridPosition Position { set { } }

        public GridSize Size { set { } }
        #endregion

        #region Model Variables

        private GridPosition position;

        private GridSize size;
        #endregion
    }

    /// <summary>
    /// Holds ten float values and a game object name, each settable only through its property.
    /// </summary>
    public class CustomObject
    {
        #region Model Variables

        private float pX;

        private float pY;

        private float pZ;

        private float rX;

        private float rY;

        private float rZ;

        private float rW;
        
        private float sX;

        private float sY;

        private float sZ;

        private string gameObjectName;

        #endregion

        #region Model Properties

        public float PX { set {} }

        public float PY { set {} }

        public float PZ { set {} }

        public float RX { set {} }

        public float RY { set {} }

        public float RZ { set {} }

        public float RW { set {} }

        public float SX { set {} }

        public float SY { set {} }

        public float SZ { set {} }

        public string GameObjectName { set {} }
        #endregion
    }

    /// <summary>
    /// Describes where and how characters appear: position, radius, amount, type and level, plus a
    /// waypoint mode and a list of waypoint positions.
    /// </summary>
    public class SpawnPoint
    {
        #region Model Properties

        public GridPosition Position { set { } }

        public float Radius { set { } }

        public int CharacterAmount { set { } }

        public CharacterType CharacterType { set { } }

        public int CharacterLevel { set { } }

        public WaypointMode WaypointMode { set { } }

        public List<GridPosition> Waypoints { set { } }
        #endregion
        #region Model Variables

        private GridPosition position;

        private float radius;

        private int characterAmount;

        private CharacterType characterType;

        private int characterLevel;

        private WaypointMode waypointMode;

        private List<GridPosition> waypoints;
        #endregion
        #region Constructors

        public SpawnPoint() {}

        #endregion
    }
    /// <summary>
    /// One queued notification: a model id, a localization key, a name and a level, with the level
    /// kept as a string.
    /// </summary>
    public class NotificationQueueItem
    {
        #region Model Properties
        public int ModelId { set {} }

        public string LocalizationKey { set {} }

        public string Name { set {} }

        public string Level { set {} }

        #endregion
        #region Model Variables

        private int modelId;

        private string localizationKey;

        private string name;

        private string level;
        
        #endregion

        #region Constructors
        public NotificationQueueItem() {}

        #endregion
    }

    /// <summary>
    /// An ability in use in battle: its type, target cell, activation time as a long and duration
    /// as an int.
    /// </summary>
    public class ActiveBattleAbility
    {
        #region Model Variables

        private BattleAbilityType abilityType;

        private GridPosition target;

        private long activationTime;

        private int duration;
        #endregion
        #region Model Properties
        public BattleAbilityType AbilityType { set {} }

        public GridPosition Target { set {} }

        public long ActivationTime { set {} }

        public int Duration { set {} }
        #endregion
        #region Constructors

        public ActiveBattleAbility() {}
        #endregion
    }

    public class TownModel : DrillModelObject
    {
        /// <summary>
        /// Change name raised by the Recruit setter, with the new value as argument.
        /// </summary>
        public const string ADD_RECRUIT = "AddRecruit";

        /// <summary>
        /// Static, so one value is shared by every TownModel.
        /// </summary>
        public static int BuildingsVersion;

        #region Online properties

        /// <summary>
        /// Public field with no JsonIgnore, so Newtonsoft serializes it, unlike the other fields in
        /// this region.
        /// </summary>
        public long DeploymentStartedTime;

        /// <summary>
        /// Abilities currently active in battle; they are kept out of JSON.
        /// </summary>
        [JsonIgnore]
        public List<ActiveBattleAbility> ActiveBattleAbilities;

        /// <summary>
        /// DeploymentStarted and ClientLoaded are runtime flags kept out of JSON.
        /// </summary>
        [JsonIgnore]
        public bool DeploymentStarted;
        [JsonIgnore]
        private bool DeploymentDelayOver; //indicates if the timer to deploy the team chosen has reached zero
        [JsonIgnore]
        public bool ClientLoaded;

        #endregion

        /// <summary>
        /// Runtime bounds of the whole town area and of its unlocked part, kept out of JSON.
        /// </summary>
        [JsonIgnore]
        public GridBounds townAreaBounds;
        [JsonIgnore]
        public GridBounds unlockedTownAreaBounds;

        #region Derived variables

        /// <summary>
        /// Runtime helpers that Newtonsoft skips by default because they are non-public fields: the
        /// town grid with a dummy object, the path finder, the road logic and the mission logic.
        /// </summary>
        protected TownObjectModel[] grid;
        protected TownObjectModel gridDummy;

        protected TownPathFinder pathFinder;
        protected RoadLogic roadLogic;

        protected MissionLogic missionLogic;

        private List<GridPosition> healingQueuePath;
        private GridPathIterator healingQueueIterator;
        #endregion
        #region Model variables

        private int gridWidth;

        private int gridHeight;

        private ModelList<BuildingModel> buildings;

        private ModelList<VegetationModel> vegetations;

        private ModelRandom random;

        private string scene;

        private List<SpawnPoint> spawnPoints;

        private List<DeploymentArea> deploymentAreas;

        private List<BlockerObject> blockerObjects;

        private List<CustomObject> customObjects;

        private int battleTimeInSeconds;

        private Vector3S townBaseOffset;

        private List<NotificationQueueItem> notificationQueue;
        
        private ModelList<CharacterModel> characters;

        private int numCarpenters;

        private long deploymentDelayInMillis;

        private int vegetationSpawnTime;

        private bool inRaid;

        private bool destroyDefender;

        private bool hasBeenRaidedSinceLastLogin;
        #endregion
        #region Model properties
        
        public int GridWidth { set { } }

        public int GridHeight { set { } }

        public ModelList<BuildingModel> Buildings { set { } }

        public ModelList<VegetationModel> Vegetations { set {  } }

        public ModelRandom Random { set { } }

        public string Scene { set {} }

        public List<SpawnPoint> SpawnPoints { set {} }

        public List<DeploymentArea> DeploymentAreas { set {} }

        public List<BlockerObject> BlockerObjects { set {} }

        public List<CustomObject> CustomObjects { set {} }

        public int BattleTimeInSeconds { set {} }

        public Vector3S TownBaseOffset { set {} }

        [JsonIgnore]
        public List<NotificationQueueItem> NotificationQueue { protected set; get; }
        
        /// <summary>
        /// Readable from outside but settable only by this class and its subclasses, and left out
        /// of JSON. SetAttackersMoving and SetAttackersIdle iterate over this list.
        /// </summary>
        [JsonIgnore]
        public ModelList<CharacterModel> Characters { protected set; get; }

        public int NumCarpenters { set {} }

        public long DeploymentDelayInMillis { set {} }

        public int VegetationSpawnTime { set {} }

        [JsonIgnore]
        public PlayerModel Player { protected set; get; }

        [JsonIgnore]
        public BuildingModel GuardBuilding { protected set; get; }

        /// <summary>
        /// Read by RecruitModel.DrawCards, which counts no extra card draw while the town is in a
        /// raid.
        /// </summary>
        [JsonIgnore]
        public bool InRaid { get { return inRaid; } set { inRaid = value; } }

        [JsonIgnore]
        public bool DestroyDefender { set {} }
        
        [JsonIgnore]
        public bool HasBeenRaidedSinceLastLogin { set {} }

        private RecruitBuildingInfo recruit;

        /// <summary>
        /// Every assignment, null included, raises ADD_RECRUIT with the new value.
        /// </summary>
        public RecruitBuildingInfo Recruit { get { return recruit; } set { recruit = value; NotifyChange(ADD_RECRUIT, value); } }

        /// <summary>
        /// Starts as the string "NONE" rather than null.
        /// </summary>
        public string CurrentMissionId { get; set; } = "NONE";

        /// <summary>
        /// Starts at 1.
        /// </summary>
        public int HighestBuildingLevelOnMap { get; set; } = 1;

        public int XIndex { get; set; }

        public int YIndex { get; set; }
        #endregion
        #region Constructors

        public TownModel() {}

        #endregion
        #region Initializer, starter and ticker

        public override void Initialize()
        {
        }

        public override void Start()
        {
        }
        
        public void CheckVegetationPositions()
        {
        }
        #endregion
        #region Logic methods


        public void ClearTroops()
        {
        }

        public void ClearTroop(TroopCard troop)
        {
        }

        public void SetDeploymentArea()
        {
        }

        public void AddNotificationQueueItem(NotificationQueueItem item)
        {
        }

        public void FindBoostedRoute(BuildingModel building, List<BuildingModel> roadBlocks)
        {
        }

        public override void Tick (long deltaTime)
        {
        }
        
        private void ReleaseDefendersFromPacify () {}

        private void CheckRaidState () {}

        private void CheckReplayState () {}

        private void DestroyDefenders() { }


        public void DestroyBuildings() {}

        public RewardData GetRaidReward(int playerLevel, int tileLevel)
        {
            // The tile level wins when it is positive; otherwise the player level is used, raised
            // to at least 1. For example, tile 5 and player 12 give 5, while tile 0 and player 0
            // give 1.
            int level = tileLevel > 0 ? tileLevel : Math.Max(1, playerLevel);
            // Coins and goods are the per-level economy rates times that level. The same amounts
            // appear in both the bonus map and the adapter parameters.
            int coins = GameEconomyData.RaidCoinsPerLevel * level, goods = GameEconomyData.RaidGoodsPerLevel * level;
            RewardData data = new RewardData();
            // Holds the combined coins-plus-goods total alongside each currency on its own.
            data.BonusRewards = new Dictionary<string, int> { { "", coins + goods }, { "Coins", coins }, { "Goods", goods } };
            data.RewardData = new RewardAdapterData();
            data.RewardData.AdapterType = new List<MapTileType> { MapTileType.PlayerOpponent };
            // Tags the reward as a battle reward for a player-opponent tile and records the level
            // that was used.
            data.RewardData.Params = new Dictionary<string, object> { { "AdapterType", "BATTLE" }, { "Coins", coins }, { "Goods", goods }, { "Level", level } };
            return data;
        }
        #endregion
        #region Interface methods

        public void SetGridSize(int gridWidth, int gridHeight)
        {
        }

        public void SetPlayer(PlayerModel player)
        {
        }

        public void AddBuilding(BuildingModel building)
        {
        }

        protected void AddCharacter(CharacterModel character)
        {
        }

        protected void AddVegetation(VegetationModel vegetation)
        {
        }

        public void SpawnVegetation(VegetationType type, GridPosition position)
        {
        }

        public void ResetRallyTime()
        {
        }

        public void FreeAttackPosition(GridPosition attackPosition)
        {
        }

        protected void UpdateGrid(bool checkVegetations = false)
        {
        }

        protected void OnBuildingChange(BaseModel.ModelObject m, string changed, object args)
        {
        }

        #region Character interface

        public void SetupCharacters ()
        {
        }

        public void SpawnTownCharacters()
        {
        }

        public void SpawnTroopCharacters()
        {
        }

        protected void SpawnPVECharacters()
        {
        }

        protected void OnTroopsChange(BaseModel.ModelObject m, string changed, object args)
        {
        }
        #region Healing Queue

        protected void SpawnHealingQueueCharacters()
        {
        }

        protected void SpawnCharacterForHealing(TroopCard troopCard, int queuePosition)
        {
        }
        
        #endregion
        #endregion

        #region Mission
        protected void SetupMission()
        {
        }
        #endregion

        #region PVP

        protected void CheckIfRaidedSinceLastLogin()
        {
        }

        #region Battle State
        #endregion
        #endregion

   
        /// <summary>
        /// Both wrappers act on the whole Characters list, so each call lowers target populations
        /// again.
        /// </summary>
        private void SetAttackersMoving()
        {
            SetAttackerState(Characters, CharacterState.Move);
        }

        private void SetAttackersIdle()
        {
            SetAttackerState(Characters, CharacterState.Idle);
        }

        /// <summary>
        /// Only characters whose troop has a target are changed; the rest are skipped. Each changed
        /// attacker lowers its target's TheoreticalPopulations by one and takes the given state.
        /// For example, three attackers on one building lower it by 3, and a later call lowers it
        /// by 3 more.
        /// </summary>
        private void SetAttackerState(ModelList<CharacterModel> characters, CharacterState state)
        {
            foreach (var c in characters)
            {
                if(c.Troop == null) continue; //we are looking for attackers

                if (c.Troop.Target != null && c != null)
                {
                    var troop = c.Troop;
                    
                    if (troop.Target != null)
                    {
                        troop.Target.TheoreticalPopulations--;
                    }

                    c.SetState(state);
                }
            }
        }

        #endregion
    }
}
