/*
 * Abstract base for per-character behaviour that holds the controlled CharacterControllerModel,
 * its CharacterModel, several float ranges, attack and pathfinding positions, and the pacified
 * flag. Subclasses override the virtual TickIdle, TickMove and TickAttack hooks and whichever
 * damage and change callbacks they react to. The protected move and enemy-check helpers are shared
 * by all of them.
 */
using UnityEngine;

namespace WestModel
{
	public abstract class ControllerLogic
	{
		protected CharacterControllerModel controller;
		protected CharacterModel character;
		protected float chargeRange;
		protected float retargetRange;
		protected float rallyChargeRange;
		protected float chaseRange;
		
		protected GridPosition attackPosition;
		protected GridPosition lastRandomPosition;
		protected bool moveDirectly;
		
		protected bool pacified; // if true, don't attack
		
		protected GridPosition lastPathFindPosition;
		protected GridPosition lastPathFindTarget;
		protected float lastPathDistance;

		/// <summary>
		/// Private, so subclasses can set the attack ranges only through the write-only AttackRange
		/// and MinAttackRange setters.
		/// </summary>
		private float _attackRange;
		private float _minAttackRange;
		
		public ControllerLogic(CharacterControllerModel controller)
		{
		}

		protected ControllerLogic()
		{
		}
		
		public float AttackRange {
			set {
			}
		}
		public float MinAttackRange {
			set {
			}
		}

		/// <summary>
		/// The default tick hooks have empty bodies, so a subclass that does not override one does
		/// nothing in that phase.
		/// </summary>
		public virtual void TickIdle(long deltaTime){}
		public virtual void TickMove(long deltaTime){}
		public virtual void TickAttack(long deltaTime){}
		
		public void ClearAttackPosition()
		{
		}
		
		public virtual void OnAttackTarget(bool force)
		{
		}
		
		protected virtual void OnTakeDamage(TownObjectModel instigator)
		{
		}
		
		protected virtual void OnTownDamage(DamageInfo info)
		{
		}
		
		public void MoveToRandomTarget()
		{
		}
		
		public void SetPacified(bool isPacified)
		{
		}
		
		protected void MoveToTarget()
		{
		}
		
		protected void MoveInCurrentPosition()
		{
		}
			
		// Checks if there is an enemy within target range.
		protected void CheckEnemy(float range)
		{
		}
		
		protected virtual void OnCharacterChange(BaseModel.ModelObject m, string changed, object args)
		{
		}
		
		protected void OnTownChange(BaseModel.ModelObject m, string changed, object args)
		{
		}
	}
}
