/*
 * A ModelCommand whose public fields hold raid figures. These are counts of attackers, defenders
 * and buildings, TypeSum and HpSum, and a PositionSum stored as a long.
 */
namespace WestModel
{
    public class VerifyRaidCommand : BaseModel.ModelCommand
    {
        public int NumAttackers = 0;
        public int NumDefenders = 0;
        public int NumBuildings = 0;
        public int TypeSum = 0;
        public int HpSum = 0;
        public long PositionSum = 0;


        public VerifyRaidCommand()
			: base()
        {
        }

        public VerifyRaidCommand(TownModel town)
			: base()
        {
        }
    }
}
