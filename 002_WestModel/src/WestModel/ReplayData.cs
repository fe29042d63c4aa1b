/*
 * Stores a raid replay: the target's starting state as a JSON string with its tick time, the
 * raid's start and end ticks, and a list of BattleAction entries. Each entry has a CommandType, a
 * use-action command field, a deploy command field, a time and a running number.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using WestModel;

namespace WestModel
{
	public class BattleAction
	{
		public enum BattleActionType {
			Action, Deploy, EndRaid
		}
		public UseBattleActionCommand UseBattleActionCommand;
		public DeployTroopsCommand DeployTroopsCommand;
		public BattleActionType CommandType;
		
		/// <summary>
		/// A long tick time, matching the long start and end ticks in ReplayData.
		/// </summary>
		public long BattleActionTime;
		
		/// <summary>
		/// Running count of the entry within the raid, kept next to its time.
		/// </summary>
		public int BattleActionNumber;
	}
	
	public class ReplayData
	{
		public string ReplayGuid;
	
	    //This is used to detect that the replay could not go on because the server and the client are running different code in which case the battle would result in undetected cheating
	    public string ReplayGEDHash;
	    
	    public long RaidStartTickTime;
		public long RaidEndTickTime;
		public string AttackTargetStartStateJson;
		public long AttackTargetStartTickTime;
		public List<BattleAction> BattleActions;

        public ReplayData ()
        {
        }
	}
}
