/*
 * Abstract base that runs a mission as an ordered array of step handlers. StartStep invokes the
 * current step with 0, advances the index and clears tickHandler after the last step. Tick
 * forwards elapsed time to tickHandler whenever one is set. CompleteStep clears the handler and
 * starts the next step. The constructor leaves steps null, so subclasses must fill it before
 * StartStep runs.
 */
namespace WestModel
{
    public abstract class MissionLogic
    {
        protected TownModel town;

        protected MissionStepHandler[] steps;

        protected MissionStepHandler tickHandler;

        protected int stepIndex;

        public MissionLogic (TownModel town) : base()
        {
            this.town = town;
            this.steps = null;
            this.stepIndex = 0;
            this.tickHandler = null;
        }

        public void Tick (long deltaTime)
        {
            if (this.tickHandler != null) {
                this.tickHandler.Invoke (deltaTime);
            }
        }

        protected void StartStep ()
        {
            if (this.stepIndex < steps.Length) {
                this.steps [this.stepIndex].Invoke (0);
                this.stepIndex++;
                if (this.stepIndex >= this.steps.Length) {
                    this.tickHandler = null;
                }
            }
        }

        protected void CompleteStep ()
        {
            this.tickHandler = null;
            StartStep ();
        }
    }
}
