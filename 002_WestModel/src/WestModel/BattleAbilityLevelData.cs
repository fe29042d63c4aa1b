/*
 * Holds the settings for one level of a battle ability: required courthouse and fort levels, coin
 * and goods costs, upgrade time, amount, duration, strength, XP and the level number. Each value
 * is stored through a setter-only property, so the class exposes no getters and its fields are
 * only written from outside.
 */
namespace WestModel
{
    public class BattleAbilityLevelData
    {
        private int courthouseLevelRequired;

        private int fortLevelRequired;

        private int costCoins;

        private int costGoods;

        private int upgradeTime;

        private int amount;

        private int duration;

        /// <summary>
        /// Strength is the only fractional setting; every other level value is an int.
        /// </summary>
        private float strength;

        private int xp;

        private int level;

        public BattleAbilityLevelData ()
        {}

        public int CourthouseLevelRequired {
            set {
                courthouseLevelRequired = value;
            }
        }

        public int FortLevelRequired {
            set {
                fortLevelRequired = value;
            }
        }

        public int CostCoins {
            set {
                costCoins = value;
            }
        }

        public int CostGoods {
            set {
                costGoods = value;
            }
        }

        public int UpgradeTime {
            set {
                upgradeTime = value;
            }
        }

        public int Amount {
            set {
                amount = value;
            }
        }

        public int Duration {
            set {
                duration = value;
            }
        }

        public float Strength {
            set {
                strength = value;
            }
        }

        public int Xp {
            set {
                xp = value;
            }
        }

        public int Level {
            set {
                level = value;
            }
        }
    }
}
