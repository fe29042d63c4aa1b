/*
 * Records one raid's outcome for both sides. It holds names, levels, scores and courthouse levels
 * of attacker and defender, who won, destroyed buildings, used, killed and injured troops, damage
 * split into buildings and troops, score and bonus changes, the defender's lost goods and coins,
 * and the attacker's bonus loot. Json.NET serializes all public fields except DetailedUsedTroops,
 * which is nested as [type][level] = count; three level-2 troops of one type are stored as
 * [type][2] = 3. Flags mark results that are new, recovered, PVE, card missions or shielded.
 */
using System.Collections.Generic;
using WestModel;
using Newtonsoft.Json;

namespace WestModel
{
	public class RaidResultData 
	{
		public string ReplayGuid;
		public long RaidTargetStartTime;
		public long RaidTargetEndTime;
		public string AttackerName;
		public int AttackerLevel;
		public int AttackerScore;
		public int AttackerCourthouseLevel;
		public int AttackerDeploymentPoints;
        public string DefenderName;
		public int DefenderLevel;
		public int DefenderScore;
		public int DefenderCourthouseLevel;
		public bool AttackerWon;
		public bool DeployedTroops;
		public List<BuildingType> DestroyedBuildings;
		
		/// <summary>
		/// Lists of CharacterType values, one list each for killed, used and injured troops.
		/// </summary>
		public List<CharacterType> KilledTroops;
		public List<CharacterType> UsedTroops;
		
		//Used on the attacker. It contains the number of troops of each type used, organized by level. This is used to calculate the dead bodies (and later heal costs).
		//It should only be deserialized on the client, because it is not used for anything other than calculating the dead bodies.
		//Don't serialize it for performance, because the dictionary or integers will be boxed.
		[JsonIgnore]
		public Dictionary<CharacterType, Dictionary<int, int>> DetailedUsedTroops;
		
		public List<CharacterType> InjuredTroops;
		/// <summary>
		/// DmgBuildings and DmgTroops split the damage done by target kind; DmgReceived is held
		/// separately.
		/// </summary>
		public int DmgDone;
		public int DmgBuildings;
		public int DmgTroops;
		public int DmgReceived;
		public int Score;
		public int BonusScore;
		public int BonusScoreLost;
		/// <summary>
		/// The attacker's bonus loot is stored apart from what the defender lost, so the two sides'
		/// amounts are not assumed to be equal.
		/// </summary>
		public int AttackerBonusGoods;
		public int AttackerBonusCoins;
		public int BonusGoodsPerHour;
		public int BonusCoinsPerHour;
		public int BonusDrawTime;
		public int DefenderLostGoods;
		public int DefenderLostCoins;
		public MapTileType Target;
		public bool IsNew;
		public bool IsRecovered;
		public bool IsPVE;
        public bool CardMission;
        public bool ShieldActive;
		public bool Viewed;
		public Dictionary<string, int> BonusRewards;
		public RewardAdapterData RewardData;
		
		public RaidResultData()
		{
		}
		
		//Called only for the client, called in the same model update in which the data is created (not when deserialized after saving) - BonusLootPerHour is calculated on the server instead
		public void Init()
		{
		}
	}
}
