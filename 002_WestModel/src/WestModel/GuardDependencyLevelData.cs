/*
 * Two write-only data holders: GuardDependencyLevelData keeps a list of GuardAmountData entries,
 * and each entry pairs a character type with an amount.
 */
using System;
using BaseModel;
using UnityEngine;
using System.Collections.Generic;

namespace WestModel
{
    public class GuardDependencyLevelData
    {
        private List<GuardAmountData> guardAmountData; 

        public GuardDependencyLevelData ()
        {}

        /// <summary>
        /// Replaces the whole list; the constructor leaves it null until this setter runs.
        /// </summary>
        public List<GuardAmountData> GuardAmountData {
            set {
                guardAmountData = value;
            }
        }
    }

    public class GuardAmountData
    {
        private CharacterType type;

        private int amount;

        public GuardAmountData ()
        {}

        public CharacterType Type {
            set {
                type = value;
            }
        }

        public int Amount {
            set {
                amount = value;
            }
        }
    }
}
