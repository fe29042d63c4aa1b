/*
 * Tracks one player's troop cards together with deployment points, a healing queue and defenders,
 * and takes part in the model lifecycle through Initialize, Start and Tick. Only Cards,
 * PendingTick and UsedCombineGroups lack JsonIgnore. Deployment totals, healing time, the healing
 * queue, the defenders and the player link are all excluded from JSON binding.
 */
using System.Collections.Generic;

namespace WestModel
{
    public class TroopsModel : DrillModelObject
    {
        /// <summary>
        /// The cards, healingQueue and defenders lists all hold the same TroopCard type.
        /// </summary>
        private List<TroopCard> cards;
        private long pendingTick;
        private List<int> usedCombineGroups;
        private int deploymentPoints;
        /// <summary>
        /// A second deployment counter kept beside deploymentPoints. Both properties are
        /// JsonIgnore, so neither is read from JSON.
        /// </summary>
        private int reservedDeploymentPoints;
        private long totalHealingTime;
        private List<TroopCard> healingQueue;
        private List<TroopCard> defenders;
        private PlayerModel player;
        public static int GuardVersion;

        public TroopsModel() {
        }

        public List<TroopCard> Cards {
            set {
            }
        }

        public long PendingTick {
            set {
            }
        }

        public List<int> UsedCombineGroups {
            set {
            }
        }

        [Newtonsoft.Json.JsonIgnore]
        public int DeploymentPoints {
            set {
            }
        }

        [Newtonsoft.Json.JsonIgnore]
        public int ReservedDeploymentPoints {
            set {
            }
        }

        [Newtonsoft.Json.JsonIgnore]
        public long TotalHealingTime {
            set {
            }
        }

        [Newtonsoft.Json.JsonIgnore]
        public List<TroopCard> HealingQueue {
            set {
            }
        }

        [Newtonsoft.Json.JsonIgnore]
        public List<TroopCard> Defenders {
            set {
            }
        }

        [Newtonsoft.Json.JsonIgnore]
        public PlayerModel Player {
            set {
            }
        }

        public override void Initialize() {
        }

        public override void Start() {
        }

        public void RemoveAllCards() {
        }

        public void AddFakeCard(string cardId, int amount) {
        }

        public override void Tick(long deltaTime) {
        }

        /// <summary>
        /// The CharacterType argument defaults to None, so callers may omit it. deltaTime is the
        /// same long value that Tick receives.
        /// </summary>
        protected void TickHealing(long deltaTime, CharacterType characterType = CharacterType.None) {
        }

        public void SetPlayer(PlayerModel player) {
        }

        public void AddCardToList(TroopCard troop) {
        }

        public void EarnDeploymentPoints(int amount) {
        }

        public void ClearInjured() {
        }

        public void SetInjured(CharacterType type) {
        }

        public void MarkAllUnused() {
        }

        protected void SetupHealingQueue() {
        }

        public void UpdateHealingQueue() {
        }

        protected void SetupDefenders() {
        }
    }
}
