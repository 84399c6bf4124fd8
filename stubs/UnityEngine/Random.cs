// Stand-in for the Unity engine: Random, a pseudo-random source.
namespace UnityEngine
{
    public class Random
    {
        private static System.Random s_random = new System.Random();

        // From min up to max.
        public static float Range(float min, float max)
        {
            return min + (float)s_random.NextDouble() * (max - min);
        }

        // min inclusive, max exclusive (min when max <= min).
        public static int Range(int min, int max)
        {
            if (max <= min) return min;
            return s_random.Next(min, max);
        }
    }
}
