/*
 * Controller logic for a barrel roller that overrides the idle tick and keeps a SpawnedBarrel
 * flag, which starts false.
 */
namespace WestModel
{
    public class BarrelRollerControllerLogic : ControllerLogic
    {
        protected bool SpawnedBarrel = false;

        public override void TickIdle(long deltaTime)
        {
        }

        protected void SpawnBarrel()
        {
        }
    }
}
