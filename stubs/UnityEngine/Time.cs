// Stand-in for the Unity engine: Time, driven by the stand-in clock that EngineLoop.Step advances.
namespace UnityEngine
{
    public static class Time
    {
        static double now, real;

        public static double timeAsDouble => now;
        public static float deltaTime { get; private set; }
        public static float unscaledDeltaTime { get; private set; }
        public static float timeScale { get; set; } = 1f;
        public static float realtimeSinceStartup => (float)real;
        public static int frameCount { get; private set; }

        internal static void Advance(float dt)
        {
            deltaTime = dt * timeScale;
            unscaledDeltaTime = dt;
            now += deltaTime;
            // Unlike Unity, realtimeSinceStartup moves only by the steps passed here, not by the
            // wall clock, and deltaTime is not capped by a maximum.
            real += dt;
            frameCount++;
        }

        internal static void Reset()
        {
            now = real = 0;
            deltaTime = unscaledDeltaTime = 0;
            timeScale = 1f;
            frameCount = 0;
        }
    }
}
