/*
 * Keeps a battle replay's state in two groups. Public fields hold serializable progress: the
 * attack target's starting state as JSON, its start tick time, the start time, and the completion,
 * dialog and end flags. Protected runtime references cover the manager, the attacker and defender,
 * the current battle action and its index. The replay is built from a manager, a dictionary JSON
 * string and a delta time.
 */
using System;

namespace WestModel
{
    public class ReplayLogic
    {
        #region Serializable states
        public string AttackTargetStartStateJson;
        public long AttackTargetStartTickTime = 0;
        public bool ReplayCompleted;
        public long StartTime;
        public bool ReplayDialogShown = false;
        public bool EndStarted;
        #endregion

        #region Runtime variables
        protected DrillModelManager Manager;
        protected PlayerModel Attacker;
        protected PlayerModel Defender;
        protected BattleAction currentAction;
        protected int currentIndex = 0;
        protected bool noMoreActions = false;
        #endregion
        #region Constructors
        public ReplayLogic(DrillModelManager manager, string dictionaryJSON, long deltaTime)
        {

        }
        #endregion

        #region Logic methods
        public void Start()
        {
        }

        public void StopReplay()
        {
        }

        public void Tick(long deltaTime)
        {
        }
        

        private void PacifyTroops() {}
        
        #endregion
    }
}
