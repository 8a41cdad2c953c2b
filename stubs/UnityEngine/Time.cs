// Stand-in for UnityEngine.Time: the clock that the engine stand-in advances one frame at a time.
namespace UnityEngine
{
    public static class Time
    {
        public static float deltaTime { get; private set; }

        public static float time { get; private set; }

        public static int frameCount { get; private set; }

        public static float fixedDeltaTime = 0.02f;

        internal static void Advance(float unscaled)
        {
            deltaTime = unscaled;
            time += deltaTime;
            frameCount++;
        }

        internal static void Reset()
        {
            deltaTime = time = 0f;
            frameCount = 0;
        }
    }
}
