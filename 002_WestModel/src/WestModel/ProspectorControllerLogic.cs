/*
 * Prospector controller logic that overrides the idle and move ticks and the character-change
 * callback, tracking idleTime and a panning flag. It has protected helpers to assign a cabin and
 * to move to it.
 */
using UnityEngine;

namespace WestModel
{
	public class ProspectorControllerLogic : ControllerLogic
	{
		protected long idleTime;
		protected bool panning;

		public ProspectorControllerLogic(CharacterControllerModel controller) : base(controller)
		{
		}

		public override void TickIdle( long deltaTime )
		{
		}

		public override void TickMove( long deltaTime )
		{
		}
		
		protected void AssignCabin()
		{
		}

		protected void MoveToCabin()
		{
		}
		
		protected override void OnCharacterChange(BaseModel.ModelObject m, string changed, object args)
		{
		}
	}
}
