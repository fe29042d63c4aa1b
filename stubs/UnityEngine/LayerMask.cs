// Stand-in for the Unity engine: LayerMask.NameToLayer over Unity's built-in layers plus project layers, numbered from 8 as first asked for.
using System.Collections.Generic;

namespace UnityEngine
{
    public struct LayerMask
    {
        static readonly Dictionary<string, int> layers = new Dictionary<string, int>
        {
            ["Default"] = 0, ["TransparentFX"] = 1, ["Ignore Raycast"] = 2, ["Water"] = 4, ["UI"] = 5
        };

        public static int NameToLayer(string layerName)
        {
            if (string.IsNullOrEmpty(layerName)) return -1;
            if (layers.TryGetValue(layerName, out int layer)) return layer;
            int next = layers.Count + 3;
            if (next > 31) return -1;
            return layers[layerName] = next;
        }
    }
}
