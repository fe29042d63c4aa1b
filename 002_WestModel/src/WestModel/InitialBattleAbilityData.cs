/*
 * Pairs a battle ability type with its starting level; both values are set through setter-only
 * properties.
 */
using BaseModel;


namespace WestModel
{
    public class InitialBattleAbilityData
    {
        private BattleAbilityType type;

        private int level;


        public InitialBattleAbilityData ()
        {}

        public BattleAbilityType Type {
            set {
                type = value;
            }
        }

        public int Level {
            set {
                level = value;
            }
        }
    }
}
