// Stand-in for the Unity engine: Time. Engine.Frame advances it.
namespace UnityEngine
{
    public class Time
    {
        // As in Unity, one frame never moves the game clock by more than a third of a second.
        private const float MaximumDeltaTime = 1f / 3f;
        private static float s_timeScale = 1f;

        public static float time { get; private set; }
        public static float deltaTime { get; private set; }
        public static float unscaledTime { get; private set; }
        public static float unscaledDeltaTime { get; private set; }
        public static float fixedDeltaTime { get; set; } = 0.02f;
        public static int frameCount { get; private set; }

        public static float realtimeSinceStartup
        {
            get { return Engine.Realtime(); }
        }

        public static float timeScale
        {
            get { return s_timeScale; }
            set { s_timeScale = value < 0f ? 0f : value; }
        }

        internal static void Advance(float dt)
        {
            if (dt < 0f) dt = 0f;
            unscaledDeltaTime = dt;
            unscaledTime += dt;
            // The cap is a fixed constant here, unlike Unity's settable Time.maximumDeltaTime. For
            // example, dt 0.5 at timeScale 2 gives a deltaTime of 2/3, while unscaledDeltaTime
            // stays 0.5.
            deltaTime = Mathf.Min(dt, MaximumDeltaTime) * s_timeScale;
            time += deltaTime;
            frameCount++;
        }

        internal static void ResetState()
        {
            time = 0f;
            deltaTime = 0f;
            unscaledTime = 0f;
            unscaledDeltaTime = 0f;
            frameCount = 0;
            s_timeScale = 1f;
            fixedDeltaTime = 0.02f;
        }
    }
}
