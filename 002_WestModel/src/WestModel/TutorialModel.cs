/*
 * Records tutorial progress for one player: a numeric step, a separate string step for analytics,
 * a completion or introduction flag for each feature, and two int counters for fort and pony
 * reminders. The progress properties read back what was set. PonyExpressStarted and Player carry JsonIgnore, so
 * Newtonsoft never binds them; all the other properties are left unmarked. The flags are
 * independent booleans, so any mix of completed features can be stored, and the step is held apart
 * from them.
 */

namespace WestModel
{
    public class TutorialModel : DrillModelObject
    {
        private int step;
        private string analyticsStep;
        private bool pveCompleted;
        private bool pvpIntroduced;
        private bool deploymentPointsCompleted;
        private bool premiumDeckCompleted;
        private bool inPremium;
        private bool campsCompleted;
        private bool rallyCompleted;
        private bool ponyExpressStarted;
        private bool ponyExpressCompleted;
        private int fortRemindedSession;
        private int ponyRemindedSession;
        private bool mergeWarningCompleted;
        private bool townRaidIntroduced;
        private PlayerModel player;

        public TutorialModel() {
        }

        public int Step {
            get { return step; }
            set { step = value; }
        }

        public string AnalyticsStep {
            get { return analyticsStep; }
            set { analyticsStep = value; }
        }

        public bool PVECompleted {
            get { return pveCompleted; }
            set { pveCompleted = value; }
        }

        public bool PVPIntroduced {
            get { return pvpIntroduced; }
            set { pvpIntroduced = value; }
        }

        public bool DeploymentPointsCompleted {
            get { return deploymentPointsCompleted; }
            set { deploymentPointsCompleted = value; }
        }

        public bool PremiumDeckCompleted {
            get { return premiumDeckCompleted; }
            set { premiumDeckCompleted = value; }
        }

        public bool InPremium {
            get { return inPremium; }
            set { inPremium = value; }
        }

        public bool CampsCompleted {
            get { return campsCompleted; }
            set { campsCompleted = value; }
        }

        public bool RallyCompleted {
            get { return rallyCompleted; }
            set { rallyCompleted = value; }
        }

        /// <summary>
        /// Unlike PonyExpressCompleted, this flag is JsonIgnore, so its started state is never
        /// bound from JSON.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public bool PonyExpressStarted {
            set {
            }
        }

        public bool PonyExpressCompleted {
            get { return ponyExpressCompleted; }
            set { ponyExpressCompleted = value; }
        }

        public int FortRemindedSession {
            get { return fortRemindedSession; }
            set { fortRemindedSession = value; }
        }

        public int PonyRemindedSession {
            get { return ponyRemindedSession; }
            set { ponyRemindedSession = value; }
        }

        public bool MergeWarningCompleted {
            get { return mergeWarningCompleted; }
            set { mergeWarningCompleted = value; }
        }

        public bool TownRaidIntroduced {
            get { return townRaidIntroduced; }
            set { townRaidIntroduced = value; }
        }

        public bool MergeAllowed { get; set; }

        [Newtonsoft.Json.JsonIgnore]
        public PlayerModel Player {
            set {
            }
        }

        /// <summary>
        /// The public way to change the step. Setup, Completed and RemoveTownCharacters are
        /// protected, so only this class or a subclass can call them.
        /// </summary>
        public void SetStep(int step) {
        }

        protected void Setup() {
        }

        protected void Completed() {
        }

        protected void RemoveTownCharacters() {
        }
    }
}
