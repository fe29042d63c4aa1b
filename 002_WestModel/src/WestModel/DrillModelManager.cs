/*
 * Defines the manager states and a ModelManager subclass that holds game economy data with its
 * hash, replay and raid logic, and visit and disconnection flags. The tick length and string keys
 * are constants. Because State's setter is protected, outside code changes state through SetState.
 */
using System;
using BaseModel;
using UnityEngine;

namespace WestModel
{
	public enum DrillModelManagerState
	{
		MainMenu,
		Town,
		UpgradingGuard,
		Raid,
		Replay
	}
	
	public class DrillModelManager : ModelManager
	{ 
		public const string Version = "1.0.0";
		/// <summary>
		/// Kept as a long to match the long deltaTime taken by TickModel, and
		/// GameEconomyData.TickInterval starts from this value.
		/// </summary>
		public const long TickLength = 200L;
		public const string TestPrefix = "TEST:";
		public const string PlayerDictionaryKey = "Player";

		public RaidLogic RaidLogic;
		public ReplayLogic ReplayLogic;
		public ReplayData ReplayData;

		public GameEconomyData ReplayGED;
		public string ReplayGEDHash;

		public PushNotificationHelper PushNotificationHelper;

		protected long replayStartTickTime;

		private GameEconomyData _gameEconomyData;
		public GameEconomyData GameEconomyData {
			get { return _gameEconomyData; }
			protected set {
			}
		}
		
		private string _gedHash;
		public string GEDHash {
			get { return _gedHash; }
			protected set {
			}
		}
		
		private DrillModelManagerState _state;
		public DrillModelManagerState State {
			get { return _state; }
			protected set {
			}
		}
		
		private DrillModelManager _visitManager;
		/// <summary>
		/// Holds another instance of the same DrillModelManager type, kept separate from
		/// IsVisitManager, which is a plain flag.
		/// </summary>
		public DrillModelManager VisitManager {
			get { return _visitManager; }
			protected set {
			}
		}
		
		private bool _disconnected;
		public bool Disconnected {
			get { return _disconnected; }
			protected set {
			}
		}
		
		private bool _isVisitManager;
		public bool IsVisitManager {
			get { return _isVisitManager; }
			protected set {
			}
		}

		public void SetPlayer(PlayerModel player)
		{
		}

		public override void TickModel(long deltaTime)
		{
		}

		public void SetState(DrillModelManagerState state)
		{
		}
	}
}
