/*
 * Pairs a guard's CharacterType with a level; PlayerModel keeps a list of these pairs as
 * MigratedGuards.
 */
using BaseModel;
using UnityEngine;

namespace WestModel {
    public class GuardAndLevel
    {
    
        private int level;
        private CharacterType guard;

        public GuardAndLevel ()
        {
        }
    
        public int Level
        {
            set
            {
            }
        }
    
        public CharacterType Guard
        {
            set
            {
            }
        }
    }
}
