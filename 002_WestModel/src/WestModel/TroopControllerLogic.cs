/*
 * Troop controller logic covering both attacking and defending. It keeps a defense position and
 * range, a previous distance, an idle wait time and a Camp building. It overrides the idle and
 * move ticks, attack targeting and both damage callbacks, and has helpers to alert nearby friends
 * and a camp.
 */
using UnityEngine;


namespace WestModel
{
	public class TroopControllerLogic : ControllerLogic
	{
		protected bool forceTarget;
		protected GridPosition defensePosition;
		protected float defenseRange;
		protected float prevDistance;
		/// <summary>
		/// A float, unlike the long idleTime kept by the girl and prospector logic.
		/// </summary>
		protected float IdleWaitTime;
		
		protected BuildingModel Camp { get; set; }

		public TroopControllerLogic(CharacterControllerModel controller) : base(controller)
		{
		}

		public override void TickIdle ( long deltaTime )
		{
		}

		public override void TickMove ( long deltaTime )
		{
			
		}
		
		protected void CheckPrioritizedEnemyWithinCircle(GridPosition center, float radius)
		{
		}
		
		protected void UpdateChase()
		{
		}
		
		public override void OnAttackTarget(bool force)
		{
		}
		
		protected void TickIdleAttacker() 
		{
		}
		
		protected void UpdateDefenseValues()
		{
		}
		
		protected void TickIdleDefender() 
		{
		}
	
		protected override void OnTakeDamage(TownObjectModel instigator)
		{
		}

		protected override void OnTownDamage(DamageInfo info)
		{
		}
		
		protected void AlertFriends( TownObjectModel instigator, GridPosition center, float radius)
		{
		}
		
		protected void AlertCamp(BuildingModel camp, TownObjectModel instigator)
		{
		}
	}
}
