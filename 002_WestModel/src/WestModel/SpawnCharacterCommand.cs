/*
 * A ModelCommand that describes a character spawn in the town passed to its base. Its values are
 * set through properties that can only be written.
 */
namespace WestModel
{
    public class SpawnCharacterCommand : BaseModel.ModelCommand
    {
        /// <summary>
        /// Until they are set, the position is Invalid, the type is None, the level is -1, the
        /// attacker flag is false and disableDamage is false, so damage stays on.
        /// </summary>
        private GridPosition gridPosition = GridPosition.Invalid;
        private CharacterType characterType = CharacterType.None;
        private int level = -1;
        private bool attacker = false;
        private bool disableDamage = false;


        public SpawnCharacterCommand()
			: base()
        {
        }
		
		public SpawnCharacterCommand(TownModel town)
			: base(town)
		{
		}

		public GridPosition GridPosition { set { this.gridPosition = value; } }
		public CharacterType CharacterType { set { this.characterType = value; } }
        public int Level { set { this.level = value; } }
        public bool Attacker { set { this.attacker = value; } }
        public bool DisableDamage { set { this.disableDamage = value; } }
    }
}
