// Stand-in for the Unity engine: Application. persistentDataPath comes from Engine (a setting);
// the player is always playing, on a device reachable over the local network.
using System;
using System.IO;

namespace UnityEngine
{
    public enum RuntimePlatform
    {
        OSXPlayer = 1,
        IPhonePlayer = 8,
        Android = 11,
    }

    public enum NetworkReachability
    {
        NotReachable = 0,
        ReachableViaCarrierDataNetwork = 1,
        ReachableViaLocalAreaNetwork = 2
    }

    public class Application
    {
        public static string persistentDataPath
        {
            get { return Engine.persistentDataPath; }
        }

        public static string dataPath
        {
            get { return Path.Combine(AppContext.BaseDirectory, "Data"); }
        }

        public static RuntimePlatform platform
        {
            get { return RuntimePlatform.Android; }
        }

        public static bool isPlaying
        {
            get { return true; }
        }

        public static int targetFrameRate { get; set; } = -1;

        public static NetworkReachability internetReachability
        {
            get { return NetworkReachability.ReachableViaLocalAreaNetwork; }
        }

        public static string bundleIdentifier
        {
            get { return "com.example.client"; }
        }

        public static string loadedLevelName
        {
            get { return SceneManagement.SceneManager.GetActiveScene().name; }
        }

        public static void LoadLevel(string name)
        {
            SceneManagement.SceneManager.LoadScene(name);
        }

        // Nothing is opened: the address is written to the log.
        public static void OpenURL(string url)
        {
            Debug.Log("Application.OpenURL: " + url);
        }

        public static void Quit()
        {
            Debug.Log("Application.Quit");
            // Only OnApplicationQuit is called and play goes on, while Unity closes the built
            // player.
            foreach (MonoBehaviour mb in Engine.s_behaviours.ToArray())
                if (Object.IsAlive(mb)) Engine.Call(mb, "OnApplicationQuit", new object[0]);
        }
    }
}
