/*
 * Schedules and cancels local reminders for a comeback, healed troops, built or upgraded
 * buildings, upgraded guards and battle abilities, and available recruits, using the
 * DrillModelManager given at construction. Each Notify method takes a string-to-string dictionary
 * of translated message texts plus either an int time or the model whose timer is ending. The
 * matching Cancel method takes the same model or no argument. The identifiers and minimum times
 * are static readonly, so every instance shares them.
 */
using BaseModel;
using System.Collections.Generic;
using WestModel;

namespace WestModel
{
	public class PushNotificationHelper
	{

		protected static readonly string ComebackNotificationId;
		/// <summary>
		/// The only public timing, so other classes can read the comeback delay; the other timings
		/// are protected.
		/// </summary>
		public static readonly int ComebackTime = 0;

		protected static readonly string TroopsNotificationId;
		protected static readonly string RecruitNotificationId;

		/// <summary>
		/// One minimum time for each reminder kind that a Notify method below schedules.
		/// </summary>
		protected static readonly int MinimumGuardUpgradedTime;
		protected static readonly int MinimumBuildingBuiltTime;
		protected static readonly int MinimumTroopsHealedTime;
		protected static readonly int MinimumBuildingUpgradedTime;
		protected static readonly int MinimumRecruitAvailableTime;
		protected static readonly int MinimumBattleAbilityUpgradedTime;

		/// <summary>
		/// Stored from the constructor and shared by all Notify and Cancel calls of this instance.
		/// </summary>
		protected DrillModelManager dmm;
		
		public PushNotificationHelper(DrillModelManager manager)
		{
		}

		public void NotifyComeback(Dictionary<string, string> messageTranslations)
		{
		}

		public void CancelComeback()
		{
		}

		public void NotifyTroopsHealed(Dictionary<string, string> messageTranslations, int time)
		{
		}
		
		public void NotifyAbilityUpgraded(Dictionary<string, string> messageTranslations, int time)
		{
			
		}

		public void CancelTroopsHealed()
		{
		}

		/// <summary>
		/// Takes the BuildingModel itself instead of a time, as do the guard and battle-ability
		/// methods; CancelBuildingUpgraded takes the same model.
		/// </summary>
		public void NotifyBuildingBuilt(Dictionary<string, string> messageTranslations, BuildingModel building)
		{
		}
		
		public void NotifyBuildingUpgraded (Dictionary<string, string> messageTranslations, BuildingModel building)
		{
		}
		
		public void CancelBuildingUpgraded(BuildingModel building)
		{
		}
		
		public void NotifyGuardUpgraded (Dictionary<string, string> messageTranslations, CharacterModel guard)
		{
		}
		
		public void CancelGuardUpgraded(CharacterModel guard)
		{
		}
		
		public void NotifyBattleAbilityUpgraded (Dictionary<string, string> messageTranslations, BattleAbilityModel ability)
		{
		}
		
		public void CancelBattleAbilityUpgraded (BattleAbilityModel ability)
		{
		}

		public void NotifyRecruitAvailable (Dictionary<string, string> messageTranslations, int time)
		{
		}

		public void CancelRecruitAvailable()
		{
		}
	}
}
