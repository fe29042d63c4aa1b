/*
 * Reward adapter: the tile types it applies to and its named parameters.
 */
using System.Collections.Generic;

namespace WestModel
{
    public class RewardAdapterData
    {
        public List<MapTileType> AdapterType;
        public Dictionary<string, object> Params;
    }
}
