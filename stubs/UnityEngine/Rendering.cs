// Stand-in for the Unity engine: rendering types (Renderer, MeshRenderer, Material, Shader, ParticleSystem); values are stored, nothing is drawn.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Renderer : Component
    {
        Material m_material;
        public string sortingLayerName { get; set; } = "Default";
        public Material material { get { return m_material ?? (m_material = new Material()); } set { m_material = value; } }
    }

    public class MeshRenderer : Renderer { }

    public class Material : Object
    {
        public int renderQueue { get; set; } = 2000;
    }

    public class Shader : Object
    {
        static readonly Dictionary<string, float> globals = new Dictionary<string, float>();
        public static void SetGlobalFloat(string name, float value) => globals[name] = value;
        public static float GetGlobalFloat(string name) => globals.TryGetValue(name, out var v) ? v : 0f;
    }

    /// <summary>
    /// This ParticleSystem has no members, unlike Unity's, which has play, stop and its modules.
    /// </summary>
    public class ParticleSystem : Component { }
}
