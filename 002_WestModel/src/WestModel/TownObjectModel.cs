/*
 * Base model for an object placed in a town. It carries a grid position and size, hit points, an
 * HP boost, its owning town and a pending-destroy flag. Damage and heal calls name the object that
 * caused them, and grid position is set either as a GridPosition or as two floats. All properties
 * are write-only. GridSize, Town and DestroyPending are JsonIgnore, so Newtonsoft never binds
 * them; GridPosition and HitPoints are not marked.
 */
namespace WestModel
{
    public class TownObjectModel : DrillModelObject
    {
        protected int HpBoost;
        private GridPosition gridPosition;
        private int hitPoints;
        private GridSize gridSize;
        private TownModel town;
        private bool destroyPending;

        public TownObjectModel() {
        }

        public GridPosition GridPosition {
            set {
            }
        }

        public int HitPoints {
            set {
            }
        }

        [Newtonsoft.Json.JsonIgnore]
        public GridSize GridSize {
            set {
            }
        }

        [Newtonsoft.Json.JsonIgnore]
        public TownModel Town {
            set {
            }
        }

        [Newtonsoft.Json.JsonIgnore]
        public bool DestroyPending {
            set {
            }
        }

        public override void Initialize() {
        }

        public void SetTown(TownModel town) {
        }

        public void SetGridPosition(GridPosition gridPosition) {
        }

        public void SetGridPosition(float x, float y) {
        }

        public void NotifyTargeted() {
        }

        public void TakeDamage(int damage, TownObjectModel instigator) {
        }

        public void ReceiveHeal(int heal, TownObjectModel instigator) {
        }

        public void SetHitPoints(int hitPoints) {
        }

        public void SetHPBoost(int hpBoost) {
        }

        public void DestroyImmediate() {
        }
    }
}
