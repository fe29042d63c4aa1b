/*
 * A ModelCommand that uses a battle ability at a grid position. The position, ability type and
 * level start as Invalid, None and -1, and are set through properties that can only be written. It
 * has only a parameterless constructor.
 */
namespace WestModel
{
    public class UseBattleActionCommand : BaseModel.ModelCommand
    {
        private GridPosition gridPosition = GridPosition.Invalid;
        private BattleAbilityType abilityType = BattleAbilityType.None;
        private int abilityLevel = -1;


        public UseBattleActionCommand()
			: base()
        {
        }

        public GridPosition GridPosition { set { this.gridPosition = value; } }
        public BattleAbilityType AbilityType { set { this.abilityType = value; } }
        public int AbilityLevel { set { this.abilityLevel = value; } }
    }
}
