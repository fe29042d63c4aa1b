// Stand-in for the Unity engine: LayerMask.NameToLayer over the project's layers, numbered from 8 as first asked for.
using System.Collections.Generic;

namespace UnityEngine
{
    public struct LayerMask
    {
        static readonly Dictionary<string, int> layers = new Dictionary<string, int>();

        public static int NameToLayer(string layerName)
        {
            if (string.IsNullOrEmpty(layerName)) return -1;
            if (layers.TryGetValue(layerName, out int layer)) return layer;
            int next = layers.Count + 8;
            if (next > 31) return -1;
            return layers[layerName] = next;
        }
    }
}
