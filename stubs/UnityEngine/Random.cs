// Stand-in for UnityEngine.Random.
namespace UnityEngine
{
    public static class Random
    {
        private static System.Random _Random = new System.Random();

        public static void InitState(int seed) => _Random = new System.Random(seed);

        public static float value => (float)_Random.NextDouble();

        public static float Range(float min, float max) => min + (max - min) * value;

        /// <summary>An int from min (inclusive) to max (exclusive), as Unity's.</summary>
        public static int Range(int min, int max) => max <= min ? min : _Random.Next(min, max);
    }
}
