/*
 * Controller logic for a barrel, deriving from ControllerLogic and overriding its move tick and
 * attack hooks.
 */
namespace WestModel
{
    public class BarrelControllerLogic : ControllerLogic
    {
        public override void TickMove(long deltaTime)
        {
        }

        public override void OnAttackTarget(bool force)
        {
        }

        protected void RollToTarget()
        {
        }
    }
}
