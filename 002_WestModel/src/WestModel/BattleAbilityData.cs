/*
 * Holds one battle ability's type and its per-level data. The constructor starts with an empty
 * level list, and the LevelData setter replaces that list. Both values are write-only.
 */
using System;
using System.Collections.Generic;

namespace WestModel
{
    public class BattleAbilityData
    {
        private BattleAbilityType type;

        private List<BattleAbilityLevelData> levelData;


        public BattleAbilityData ()
        {
            levelData = new List<BattleAbilityLevelData>();
        }

        public BattleAbilityType Type {
            set {
                type = value;
            }
        }

        public List<BattleAbilityLevelData> LevelData {
            set {
                levelData = value;
            }
        }
    }
}
