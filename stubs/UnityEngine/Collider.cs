// Stand-in for the Unity engine: Collider and BoxCollider (no physics; the enabled flag is stored).
namespace UnityEngine
{
    public class Collider : Component
    {
        public bool enabled { get; set; } = true;
    }

    public class BoxCollider : Collider { }
}
