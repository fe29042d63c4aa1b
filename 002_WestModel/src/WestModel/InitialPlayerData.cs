/*
 * Starting setup for a player: name, coin, goods and diamond balances, the initial town layout and
 * the list of starting battle abilities. It nests InitialTownData and InitialBattleAbilityData, so
 * one object carries the whole starting state. All members are write-only properties backed by
 * private fields, which stay null or zero until they are set.
 */
using BaseModel;
using System.Collections.Generic;

namespace WestModel
{
    public class InitialPlayerData
    {
        private string name;

        private int coins;

        private int goods;

        private int diamonds;

        private InitialTownData townData;

        private List<InitialBattleAbilityData> initialBattleAbilityData;

        public InitialPlayerData ()
        {}

        public string Name {
            set {
                name = value;
            }
        }

        public int Coins {
            set {
                coins = value;
            }
        }

        public int Goods {
            set {
                goods = value;
            }
        }

        public int Diamonds {
            set {
                diamonds = value;
            }
        }

        public InitialTownData TownData {
            set {
                townData = value;
            }
        }

        /// <summary>
        /// The BattleAbilityData setter writes the initialBattleAbilityData field.
        /// </summary>
        public List<InitialBattleAbilityData> BattleAbilityData {
            set {
                initialBattleAbilityData = value;
            }
        }
    }
}
