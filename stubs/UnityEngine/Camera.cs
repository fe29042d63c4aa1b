// Stand-in for the Unity engine: Camera (nothing is drawn; pixel size is stored, Camera.main is found by tag).
namespace UnityEngine
{
    public sealed class Camera : Behaviour
    {
        public int pixelWidth { get; set; } = 1280;
        public int pixelHeight { get; set; } = 720;

        // As in Unity: the first enabled camera on an active GameObject tagged "MainCamera".
        public static Camera main
        {
            get
            {
                foreach (var go in EngineLoop.objects)
                    if (go.tag == "MainCamera" && go.activeInHierarchy && go.GetComponent<Camera>() is Camera c && c.enabled) return c;
                return null;
            }
        }
    }
}
