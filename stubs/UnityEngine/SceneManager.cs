// Stand-in for the Unity engine: UnityEngine.SceneManagement. Scenes are not written: a scene is the
// scene-root component that the start's table (SceneManager.sceneTable, stand-in only) names for it.
// LoadScene runs at the end of the frame: every root object not marked DontDestroyOnLoad is destroyed,
// then new GameObject(name) gets that component, and sceneLoaded is raised.
using System;
using System.Collections.Generic;

namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode
    {
        Single = 0
    }

    public struct Scene
    {
        private readonly string m_name;

        internal Scene(string name)
        {
            m_name = name;
        }

        public string name
        {
            get { return m_name ?? string.Empty; }
        }
    }

    public class SceneManager
    {
        // Stand-in only: scene name -> the scene-root component type (the start fills it).
        public static Dictionary<string, Type> sceneTable = new Dictionary<string, Type>(StringComparer.OrdinalIgnoreCase);

        public static event Action<Scene, LoadSceneMode> sceneLoaded;

        private static Scene s_active;
        private static string s_pendingName;
        private static AsyncOperation s_pendingOp;

        public static Scene GetActiveScene()
        {
            return s_active;
        }

        public static void LoadScene(string sceneName)
        {
            Request(sceneName);
        }

        public static AsyncOperation LoadSceneAsync(string sceneName)
        {
            return Request(sceneName);
        }

        // An unknown name is logged and nothing loads (Unity's LoadSceneAsync then returns null).
        private static AsyncOperation Request(string sceneName)
        {
            if (sceneName == null || !sceneTable.ContainsKey(sceneName))
            {
                Debug.LogError("Scene '" + sceneName + "' couldn't be loaded because it has not been added to the build settings (the scene table).");
                return null;
            }
            s_pendingName = sceneName;
            s_pendingOp = new AsyncOperation();
            s_pendingOp.SetProgress(0.9f);
            return s_pendingOp;
        }

        // Called by Engine.Frame at the end of the frame.
        internal static void PerformPendingLoad()
        {
            if (s_pendingName == null) return;
            string name = s_pendingName;
            AsyncOperation op = s_pendingOp;
            s_pendingName = null;
            s_pendingOp = null;
            Type root = sceneTable[name];
            Engine.DestroySceneObjects();
            s_active = new Scene(name);
            GameObject go = new GameObject(name);
            if (root != null) go.AddComponent(root);
            if (sceneLoaded != null) sceneLoaded(s_active, LoadSceneMode.Single);
            op.Complete();
        }

        internal static void ResetState()
        {
            s_active = default(Scene);
            s_pendingName = null;
            s_pendingOp = null;
        }
    }
}
