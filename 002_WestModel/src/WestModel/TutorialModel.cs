/*
 * Records tutorial progress for one player: a numeric step, a separate string step for analytics,
 * a completion or introduction flag for each feature, and two int counters for fort and pony
 * reminders. Every property is write-only. PonyExpressStarted and Player carry JsonIgnore, so
 * Newtonsoft never binds them; all the other properties are left unmarked. The flags are
 * independent booleans, so any mix of completed features can be stored, and the step is held apart
 * from them.
 */
using CardV2SystemSpace;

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
            set {
            }
        }

        public string AnalyticsStep {
            set {
            }
        }

        public bool PVECompleted {
            set {
            }
        }

        public bool PVPIntroduced {
            set {
            }
        }

        public bool DeploymentPointsCompleted {
            set {
            }
        }

        public bool PremiumDeckCompleted {
            set {
            }
        }

        public bool InPremium {
            set {
            }
        }

        public bool CampsCompleted {
            set {
            }
        }

        public bool RallyCompleted {
            set {
            }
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
            set {
            }
        }

        public int FortRemindedSession {
            set {
            }
        }

        public int PonyRemindedSession {
            set {
            }
        }

        public bool MergeWarningCompleted {
            set {
            }
        }

        public bool TownRaidIntroduced {
            set {
            }
        }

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
