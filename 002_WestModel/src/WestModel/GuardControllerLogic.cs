/*
 * Guard controller logic that overrides the idle tick and the character-change and town-damage
 * callbacks, and adds an UpdateBuilding helper. Its move and attack ticks keep the base defaults.
 */
using UnityEngine;


namespace WestModel
{
	public class GuardControllerLogic : ControllerLogic
	{
		public GuardControllerLogic(CharacterControllerModel controller) : base(controller)
		{
		}

		public override void TickIdle ( long deltaTime )
		{
		}
		
		protected void UpdateBuilding()
		{
		}
		
		protected override void OnCharacterChange(BaseModel.ModelObject m, string changed, object args)
		{
		}

		protected override void OnTownDamage(DamageInfo info)
		{
		}
	}
}
