/*
 * A ModelCommand that names a map cell for a diamond bag through X and Y coordinates. Both
 * coordinates can only be written and are 0 until set.
 */
namespace WestModel
{
    public class CollectDiamondBagCommand : BaseModel.ModelCommand
    {
        private int x = 0;
        private int y = 0;
        
        
        public CollectDiamondBagCommand()
            :base()
        {
        }

        public CollectDiamondBagCommand(MapModel map)
            :base()
        {
        }

        public int X { set { this.x = value; } }
        public int Y { set { this.y = value; } }
    }
}
