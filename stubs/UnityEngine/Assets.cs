// Stand-in for the Unity engine: asset types that the game only holds references to.
namespace UnityEngine
{
    public class ScriptableObject : Object { }
    public class TextAsset : Object
    {
        public string text { get; set; } = "";
    }
    public class Texture : Object { }
    public class AudioClip : Object { }
}
