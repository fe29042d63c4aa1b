/*
 * A currency-consuming command that reveals the map at X and Y coordinates, which can only be
 * written. It also holds a list of revealed tiles that starts null.
 */
using System.Collections.Generic;

namespace WestModel
{
    public class RevealMapCommand : ConsumeCurrencyCommand
    {
        private List<MapTile> revealedTiles = null;
        private int x = 0;
        private int y = 0;
        
        
        public RevealMapCommand()
			: base()
        {
        }

        public RevealMapCommand(MapModel map)
            : base()
        {
        }

        public int X { set { this.x = value; } }
        public int Y { set { this.y = value; } }
    }
}
