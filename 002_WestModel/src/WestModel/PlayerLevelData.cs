/*
 * Per-level player settings: the level number, the XP needed for the next level, an attack cost
 * and five enemy values named from lowest to highest. Every value is an int written through a
 * setter-only property.
 */
namespace WestModel
{
    public class PlayerLevelData
    {
        private int level;

        private int nextLevelXP;

        private int attackCost;

        /// <summary>
        /// First of five enemy values named lowest, lower, equal, higher and highest.
        /// </summary>
        private int lowestEnemy;

        private int lowerEnemy;

        private int equalEnemy;

        private int higherEnemy;

        private int highestEnemy;

        public PlayerLevelData ()
        {}

        public int Level {
            set {
                level = value;
            }
        }

        public int NextLevelXP {
            set {
                nextLevelXP = value;
            }
        }

        public int AttackCost {
            set {
                attackCost = value;
            }
        }

        public int LowestEnemy {
            set {
                lowestEnemy = value;
            }
        }

        public int LowerEnemy {
            set {
                lowerEnemy = value;
            }
        }

        public int EqualEnemy {
            set {
                equalEnemy = value;
            }
        }

        public int HigherEnemy {
            set {
                higherEnemy = value;
            }
        }

        public int HighestEnemy {
            set {
                highestEnemy = value;
            }
        }
    }
}
