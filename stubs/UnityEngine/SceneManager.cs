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
        Single = 0,
    }

    public struct Scene
    {
        private readonly string m_name;
        private readonly int m_buildIndex;

        internal Scene(string name, int buildIndex)
        {
            m_name = name;
            m_buildIndex = buildIndex;
        }

        public string name
        {
            get { return m_name ?? string.Empty; }
        }

        public int buildIndex
        {
            get { return m_buildIndex; }
        }

        public bool isLoaded
        {
            get { return m_name != null; }
        }

        public bool IsValid()
        {
            return m_name != null;
        }

        public string path
        {
            get { return "Assets/Scenes/" + name + ".unity"; }
        }

        public static bool operator ==(Scene lhs, Scene rhs)
        {
            return lhs.m_name == rhs.m_name;
        }

        public static bool operator !=(Scene lhs, Scene rhs)
        {
            return !(lhs == rhs);
        }

        public override bool Equals(object other)
        {
            return other is Scene && this == (Scene)other;
        }

        public override int GetHashCode()
        {
            return name.GetHashCode();
        }
    }

    public class SceneManager
    {
        // Stand-in only: scene name -> the scene-root component type (the start fills it).
        public static Dictionary<string, Type> sceneTable = new Dictionary<string, Type>(StringComparer.OrdinalIgnoreCase);

        public static event Action<Scene, LoadSceneMode> sceneLoaded;
        public static event Action<Scene> sceneUnloaded;
        public static event Action<Scene, Scene> activeSceneChanged;

        private static Scene s_active;
        private static string s_pendingName;
        private static LoadSceneMode s_pendingMode;
        private static AsyncOperation s_pendingOp;

        public static Scene GetActiveScene()
        {
            return s_active;
        }

        public static void LoadScene(string sceneName)
        {
            LoadScene(sceneName, LoadSceneMode.Single);
        }

        public static void LoadScene(string sceneName, LoadSceneMode mode)
        {
            Request(sceneName, mode);
        }

        public static void LoadScene(int sceneBuildIndex)
        {
            LoadScene(NameOf(sceneBuildIndex));
        }

        public static AsyncOperation LoadSceneAsync(string sceneName)
        {
            return LoadSceneAsync(sceneName, LoadSceneMode.Single);
        }

        public static AsyncOperation LoadSceneAsync(string sceneName, LoadSceneMode mode)
        {
            return Request(sceneName, mode);
        }

        public static AsyncOperation LoadSceneAsync(int sceneBuildIndex)
        {
            return LoadSceneAsync(NameOf(sceneBuildIndex));
        }

        private static string NameOf(int index)
        {
            int i = 0;
            foreach (string name in sceneTable.Keys)
                if (i++ == index) return name;
            return "#" + index;
        }

        private static int IndexOf(string name)
        {
            int i = 0;
            foreach (string key in sceneTable.Keys)
            {
                if (string.Equals(key, name, StringComparison.OrdinalIgnoreCase)) return i;
                i++;
            }
            return -1;
        }

        private static AsyncOperation Request(string sceneName, LoadSceneMode mode)
        {
            if (sceneName == null || !sceneTable.ContainsKey(sceneName))
            {
                Debug.LogError("Scene '" + sceneName + "' couldn't be loaded because it has not been added to the build settings (the scene table).");
                return null;
            }
            s_pendingName = sceneName;
            s_pendingMode = mode;
            s_pendingOp = new AsyncOperation();
            s_pendingOp.SetProgress(0.9f);
            return s_pendingOp;
        }

        // Called by Engine.Frame at the end of the frame.
        internal static void PerformPendingLoad()
        {
            if (s_pendingName == null || (s_pendingOp != null && !s_pendingOp.allowSceneActivation)) return;
            string name = s_pendingName;
            LoadSceneMode mode = s_pendingMode;
            AsyncOperation op = s_pendingOp;
            s_pendingName = null;
            s_pendingOp = null;
            Type root = sceneTable[name];
            Scene old = s_active;
            if (mode == LoadSceneMode.Single)
            {
                Engine.DestroySceneObjects();
                if (old.IsValid() && sceneUnloaded != null) sceneUnloaded(old);
            }
            Scene scene = new Scene(name, IndexOf(name));
            if (mode == LoadSceneMode.Single)
            {
                s_active = scene;
                Time.LevelLoaded();
            }
            GameObject go = new GameObject(name);
            if (root != null) go.AddComponent(root);
            if (mode == LoadSceneMode.Single && activeSceneChanged != null) activeSceneChanged(old, scene);
            if (sceneLoaded != null) sceneLoaded(scene, mode);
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
