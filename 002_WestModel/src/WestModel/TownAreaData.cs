/*
 * A data record of one town area's grid position, size and index. Each property has only a setter,
 * so the values can be written but not read back.
 */
using Newtonsoft.Json;

namespace WestModel
{
    public class TownAreaData
    {
        #region Model properties

         public GridPosition Position { set {} }

         public GridSize Size { set {} }

         public int Index { set {} }
        #endregion

        #region Model variables

        private GridPosition position;
        
        private GridSize size;
        
        private int index;     

        #endregion

        #region Constructors

        public TownAreaData () {}

        #endregion
    }
}
