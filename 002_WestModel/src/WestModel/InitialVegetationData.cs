/*
 * Starting state of one vegetation item: its type, its level, a grid position held as floats, a
 * cost with its currency type and a bonus with its own currency type. Because the cost and the
 * bonus each carry a separate CurrencyType, an item can cost one currency and give back another.
 * Every value is set through a setter-only property.
 */
using BaseModel;

namespace WestModel
{
    public class InitialVegetationData
    {
        private VegetationType type;

        private int level;

        private float gridPositionX;

        private float gridPositionY;

        private CurrencyType costType;

        private int cost;

        private CurrencyType bonusType;

        private int bonus;

        public InitialVegetationData ()
        {}

        public VegetationType Type {
            set {
                type = value;
            }
        }

        public int Level {
            set {
                level = value;
            }
        }

        public float GridPositionX {
            set {
                gridPositionX = value;
            }
        }

        public float GridPositionY {
            set {
                gridPositionY = value;
            }
        }

        public CurrencyType CostType {
            set {
                costType = value;
            }
        }

        public int Cost {
            set {
                cost = value;
            }
        }

        public CurrencyType BonusType {
            set {
                bonusType = value;
            }
        }

        public int Bonus {
            set {
                bonus = value;
            }
        }
    }
}
