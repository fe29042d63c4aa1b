/*
 * Runs one raid between an attacker and a defender PlayerModel under a DrillModelManager and
 * collects a RaidResultData. StartRaid takes a JSON dictionary string and a delta time.
 * AddBattleAction then records timed commands in battleActions with a running actionNumber. The
 * start-state JSON, start tick and action list mirror the fields of ReplayData. Loot and
 * draw-bonus calculation each take the result to fill as an argument.
 */
using System.Collections.Generic;
using BaseModel;
using UnityEngine;
using WestModel;

namespace WestModel
{
    public class RaidLogic
    {
    
    	public RaidResultData ResultData;
    	public long RaidStartTime;
    	public long RaidTargetStartTime;
    	/// <summary>
    	/// Static, so one cap is shared by every RaidLogic instance; it is a float, while the loot
    	/// amounts in RaidResultData are ints.
    	/// </summary>
    	public static float MaxLootAmount = 0; //The maximum amount of coins or goods a raid can result in
      	protected List<BattleAction> battleActions;
      	protected int actionNumber;
      	protected DrillModelManager Manager;
      	protected PlayerModel Attacker;
      	protected PlayerModel Defender;
      	protected bool deployedTroops;
      	protected string attackTargetStartStateJson;
      	protected long attackTargetStartTickTime;
      	/// <summary>
      	/// Holds one int per BattleAbilityType, private to this raid.
      	/// </summary>
      	private Dictionary<BattleAbilityType,int> battleAbilitiesLeft;
        
       	private long raidStartTickTime;
      	public long RaidStartTickTime
       	{
       		get {return raidStartTickTime;}
       		protected set {}
       	} 
       	
       	private ClientResult clientResult;
    	public ClientResult ClientResult
    	{
    	  set {}
    	}
    	
    	List<CharacterType> clientInjured;
    	public List<CharacterType> ClientInjured
    	{
    		set
    		{
    		}
    	}
    
    	public RaidLogic(DrillModelManager manager)
        {
        }
        
        public void StartRaid(string dictionaryJSON, long deltaTime)
		{
		}

        /// <summary>
        /// Takes the action's time, its type and both command objects; BattleAction has a field for
        /// each command.
        /// </summary>
        public void AddBattleAction(long actionTime, BattleAction.BattleActionType commandType, UseBattleActionCommand useBattleActionCommand, DeployTroopsCommand deployTroopsCommand)
        {
        }

        protected void CheckClientResult()
        {
        }

    	protected void FixInjuredTroops()
	    {
	    }

    	/// <summary>
    	/// Works on the RaidResultData passed in rather than on the ResultData field, so it can
    	/// fill any result object the caller supplies.
    	/// </summary>
    	protected void CalculateAndSetDefenderLootAmounts(RaidResultData resultData)
    	{
    	}

    	/// <summary>
    	/// Also takes the result as an argument; RaidResultData keeps its draw value in
    	/// BonusDrawTime.
    	/// </summary>
    	protected void CalculateDrawBonus(RaidResultData resultData)
    	{
    	}

		protected void OnTownChange(ModelObject m, string changed, object args)
		{
		}
		
		//Called when going back to the town map or back to the main menu, after the raid is no longer relevant
		private void PacifyTroops()
		{
		}
	}
}
