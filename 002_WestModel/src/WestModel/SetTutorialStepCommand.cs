/*
 * Takes a snapshot of a TutorialModel's progress and stores it in public fields. These fields are
 * the step, an analytics step label, several completion and introduction flags, and the
 * FortRemindedSession and PonyRemindedSession numbers.
 */
namespace WestModel
{
    public class SetTutorialStepCommand : BaseModel.ModelCommand
    {
		public int Step = 0;
		public string AnalyticsStep = null;
        public bool PVECompleted;
        public bool DeploymentPointsCompleted;
        public bool CampsCompleted;
        public bool PremiumDeckCompleted;
        public bool InPremiumDeck;
        public bool RallyCompleted;
        public bool PonyExpressCompleted;
        public int FortRemindedSession;
        public int PonyRemindedSession;
        public bool MergeAllowed;
        public bool PVPIntroduced;
        public bool MergeWarning;
        public bool IntroduceTownRaided;


        public SetTutorialStepCommand()
			: base()
        {
        }

        /// <summary>
        /// Every value is copied when the command is built, so later changes to the tutorial's
        /// fields do not reach this command. A command built with no arguments keeps Step at 0,
        /// AnalyticsStep at null and every flag false.
        /// </summary>
        public SetTutorialStepCommand(TutorialModel tutorial)
            : base()
        {
            Step = tutorial.Step;
			AnalyticsStep = tutorial.AnalyticsStep;
            PVECompleted = tutorial.PVECompleted;
            DeploymentPointsCompleted = tutorial.DeploymentPointsCompleted;
            CampsCompleted = tutorial.CampsCompleted;
            PremiumDeckCompleted = tutorial.PremiumDeckCompleted;
            // Three fields have different names from their sources: InPremiumDeck reads InPremium,
            // MergeWarning reads MergeWarningCompleted, and IntroduceTownRaided reads
            // TownRaidIntroduced.
            InPremiumDeck = tutorial.InPremium;
            RallyCompleted = tutorial.RallyCompleted;
            PonyExpressCompleted = tutorial.PonyExpressCompleted;
            FortRemindedSession = tutorial.FortRemindedSession;
            PonyRemindedSession = tutorial.PonyRemindedSession;
            MergeAllowed = tutorial.MergeAllowed;
            PVPIntroduced = tutorial.PVPIntroduced;
            MergeWarning = tutorial.MergeWarningCompleted;
            IntroduceTownRaided = tutorial.TownRaidIntroduced;
        }
    }
}
