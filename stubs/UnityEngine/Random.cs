// Stand-in for the Unity engine: Random, a seeded pseudo-random source.
namespace UnityEngine
{
    public class Random
    {
        private static System.Random s_random = new System.Random();

        public static void InitState(int seed)
        {
            s_random = new System.Random(seed);
        }

        public static int seed
        {
            set { InitState(value); }
        }

        public static float value
        {
            get { return (float)s_random.NextDouble(); }
        }

        // Inclusive of both ends.
        public static float Range(float min, float max)
        {
            return min + (float)s_random.NextDouble() * (max - min);
        }

        // min inclusive, max exclusive (max when min == max).
        public static int Range(int min, int max)
        {
            if (max <= min) return min;
            return s_random.Next(min, max);
        }

        public static Quaternion rotation
        {
            get { return Quaternion.Euler(Range(0f, 360f), Range(0f, 360f), Range(0f, 360f)); }
        }
    }
}
