/*
 * Controller logic for girl characters that overrides the idle and move ticks and keeps its own
 * idleTime counter.
 */
using UnityEngine;


namespace WestModel
{
	public class GirlControllerLogic : ControllerLogic
	{
		protected long idleTime;

		public GirlControllerLogic(CharacterControllerModel controller) : base(controller)
		{
		}

		public override void TickIdle( long deltaTime )
		{
		}

		public override void TickMove( long deltaTime )
		{
		}
	}
}
