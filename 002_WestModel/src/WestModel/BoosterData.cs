/*
 * Describes one booster by its type, price and effect amount. The type is set through a property
 * named Id, and all three values are write-only.
 */
using BaseModel;


namespace WestModel
{
    public class BoosterData
    {
        private BoosterType type;

        private int price;

        private int effectAmount;

        public BoosterData ()
        {}

        public BoosterType Id {
            set {
                type = value;
            }
        }

        public int Price {
            set {
                price = value;
            }
        }

        public int EffectAmount {
            set {
                effectAmount = value;
            }
        }
    }
}
