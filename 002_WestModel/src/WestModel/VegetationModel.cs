/*
 * Removable vegetation that inherits grid position and hit points from TownObjectModel. It carries
 * a type and its data, a remove time, and a bonus and a cost, each paired with its own
 * CurrencyType. Its Removed flag is JsonIgnore. SetPrices takes a GameEconomyData, and Start and
 * Tick override the model lifecycle.
 */
using System;

namespace WestModel
{
    public class VegetationModel : TownObjectModel
    {
        private VegetationData data;
        private VegetationType type;
        private long removeTime;
        private CurrencyType bonusType;
        private CurrencyType costType;
        private int bonus;
        private int cost;
        private bool removed;

        public VegetationModel() {
        }

        public VegetationModel(VegetationType type) {
        }

        public VegetationType Type {
            set {
            }
        }

        public long RemoveTime {
            set {
            }
        }

        public CurrencyType BonusType {
            set {
            }
        }

        public CurrencyType CostType {
            set {
            }
        }

        public int Bonus {
            set {
            }
        }

        public int Cost {
            set {
            }
        }

        [Newtonsoft.Json.JsonIgnore]
        public bool Removed {
            set {
            }
        }

        public override void Start() {
        }

        public void SetPrices(GameEconomyData ged) {
        }

        public override void Tick(long deltaTime) {
        }
    }
}
