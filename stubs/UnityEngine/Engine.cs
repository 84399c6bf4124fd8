// Stand-in for the Unity engine: the player loop and the bookkeeping behind GameObject, MonoBehaviour
// and coroutines. The public class Engine is stand-in-only API (there is no such class in Unity):
// the start program and the tests drive frames with it and set where data is read from.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;

namespace UnityEngine
{
    // Stand-in only: drives the player loop (not part of Unity's API).
    public static class Engine
    {
        private static string s_persistentDataPath;
        private static string s_resourcesPath;

        // Stand-in only: the folder Application.persistentDataPath returns (env UNITY_PERSISTENT_DATA_PATH,
        // else a folder under the temp dir).
        public static string persistentDataPath
        {
            get
            {
                if (s_persistentDataPath == null)
                {
                    string env = Environment.GetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH");
                    s_persistentDataPath = !string.IsNullOrEmpty(env) ? env : Path.Combine(Path.GetTempPath(), "unity-standin", "persistent");
                }
                if (!Directory.Exists(s_persistentDataPath)) Directory.CreateDirectory(s_persistentDataPath);
                return s_persistentDataPath;
            }
            set { s_persistentDataPath = value; }
        }

        // Stand-in only: the folder Resources.Load reads (env UNITY_RESOURCES_PATH, else "Resources" beside the program).
        public static string resourcesPath
        {
            get
            {
                if (s_resourcesPath == null)
                {
                    string env = Environment.GetEnvironmentVariable("UNITY_RESOURCES_PATH");
                    s_resourcesPath = !string.IsNullOrEmpty(env) ? env : Path.Combine(AppContext.BaseDirectory, "Resources");
                }
                return s_resourcesPath;
            }
            set { s_resourcesPath = value; }
        }

        // Stand-in only: when > 0 each frame advances Time by this many seconds instead of the real elapsed time.
        public static float fixedFrameTime;

        internal static readonly List<GameObject> s_objects = new List<GameObject>();
        internal static readonly List<MonoBehaviour> s_behaviours = new List<MonoBehaviour>();
        internal static readonly List<Coroutine> s_coroutines = new List<Coroutine>();
        private static readonly List<InvokeEntry> s_invokes = new List<InvokeEntry>();
        private static readonly List<KeyValuePair<Object, float>> s_destroyQueue = new List<KeyValuePair<Object, float>>();
        private static readonly Dictionary<string, MethodInfo> s_methods = new Dictionary<string, MethodInfo>();
        private static readonly object[] s_noArgs = new object[0];

        private static Stopwatch s_clock = Stopwatch.StartNew();
        private static double s_skew;
        private static double s_lastFrameRealtime;

        private class InvokeEntry
        {
            public MonoBehaviour target;
            public string method;
            public float due;
            public float repeat;
        }

        // ---------------------------------------------------------------- the player loop

        // Stand-in only: runs one frame: Start for new components, FixedUpdate, Update, Invoke, coroutines,
        // LateUpdate, end-of-frame coroutines, then the destroys that are due, then a pending scene load.
        public static void Frame()
        {
            AdvanceTime();
            foreach (MonoBehaviour mb in s_behaviours.ToArray())
            {
                if (!Object.IsAlive(mb) || mb.m_started || !mb.isActiveAndEnabled) continue;
                mb.m_started = true;
                IEnumerator routine = Call(mb, "Start", s_noArgs) as IEnumerator;
                if (routine != null && Object.IsAlive(mb)) StartCoroutine(mb, routine, null);
            }
            // FixedUpdate is called exactly once per frame here, unlike Unity, which runs it on a
            // fixed timestep and so may call it zero or several times in one frame.
            CallAll("FixedUpdate");
            StepCoroutines(Phase.Fixed);
            CallAll("Update");
            RunInvokes();
            StepCoroutines(Phase.Normal);
            CallAll("LateUpdate");
            StepCoroutines(Phase.EndOfFrame);
            RunDestroyQueue();
            SceneManagement.SceneManager.PerformPendingLoad();
            s_objects.RemoveAll(g => g.m_destroyed);
            s_behaviours.RemoveAll(b => b.m_destroyed);
            s_coroutines.RemoveAll(c => c.m_done);
        }

        // Stand-in only: runs frames until done() is true or maxFrames have run; returns done().
        // Without fixedFrameTime, frames are paced to about 60 per second.
        public static bool RunUntil(Func<bool> done, int maxFrames)
        {
            for (int i = 0; i < maxFrames; i++)
            {
                if (done()) return true;
                long start = s_clock.ElapsedMilliseconds;
                Frame();
                if (fixedFrameTime > 0f) Thread.Sleep(1);
                else
                {
                    long wait = 16 - (s_clock.ElapsedMilliseconds - start);
                    if (wait > 0) Thread.Sleep((int)wait);
                }
            }
            return done();
        }

        // Stand-in only: destroys every object, clears PlayerPrefs in memory (they are read again from the file
        // under persistentDataPath when next used) and resets Time. Settings (paths, fixedFrameTime, the scene
        // table) stay.
        public static void Reset()
        {
            foreach (GameObject go in s_objects.ToArray())
                if (Object.IsAlive(go) && go.m_transform.m_parent == null) DestroyNow(go);
            foreach (GameObject go in s_objects.ToArray())
                if (Object.IsAlive(go)) DestroyNow(go);
            s_objects.Clear();
            s_behaviours.Clear();
            s_coroutines.Clear();
            s_invokes.Clear();
            s_destroyQueue.Clear();
            PlayerPrefs.ClearMemory();
            Resources.ClearCache();
            SceneManagement.SceneManager.ResetState();
            Time.ResetState();
            s_clock = Stopwatch.StartNew();
            s_skew = 0;
            s_lastFrameRealtime = 0;
        }

        internal static float Realtime()
        {
            return (float)(s_clock.Elapsed.TotalSeconds + s_skew);
        }

        private static void AdvanceTime()
        {
            double now = s_clock.Elapsed.TotalSeconds + s_skew;
            double dt;
            if (fixedFrameTime > 0f)
            {
                dt = fixedFrameTime;
                double target = s_lastFrameRealtime + dt;
                if (now < target)
                {
                    s_skew += target - now;
                    now = target;
                }
            }
            else
            {
                dt = now - s_lastFrameRealtime;
            }
            s_lastFrameRealtime = now;
            Time.Advance((float)dt);
        }

        private static void CallAll(string message)
        {
            foreach (MonoBehaviour mb in s_behaviours.ToArray())
            {
                if (!Object.IsAlive(mb) || !mb.m_started || !mb.isActiveAndEnabled) continue;
                if (FindMethod(mb.GetType(), message, 0) == null) continue;
                Call(mb, message, s_noArgs);
            }
        }

        // ---------------------------------------------------------------- reflection calls

        internal static MethodInfo FindMethod(Type type, string name, int argCount)
        {
            string key = type.AssemblyQualifiedName + ":" + name + ":" + argCount;
            MethodInfo found;
            if (s_methods.TryGetValue(key, out found)) return found;
            for (Type t = type; t != null && t != typeof(MonoBehaviour) && t != typeof(object); t = t.BaseType)
            {
                foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (m.Name != name || m.IsGenericMethodDefinition) continue;
                    if (m.GetParameters().Length == argCount) { found = m; break; }
                }
                if (found != null) break;
            }
            s_methods[key] = found;
            return found;
        }

        internal static object Call(Object target, string name, object[] args)
        {
            MethodInfo m = FindMethod(target.GetType(), name, args.Length);
            if (m == null) return null;
            return Invoke(m, target, args);
        }

        internal static object Invoke(MethodInfo m, object target, object[] args)
        {
            try
            {
                return m.Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                Debug.LogException(e.InnerException ?? e);
                return null;
            }
            catch (ArgumentException e)
            {
                Debug.LogException(e);
                return null;
            }
        }

        // SendMessage: the named method on each MonoBehaviour of the object, with no argument or one.
        internal static bool SendMessageTo(GameObject go, string methodName, object value)
        {
            bool any = false;
            foreach (Component c in go.m_components.ToArray())
            {
                MonoBehaviour mb = c as MonoBehaviour;
                if (!Object.IsAlive(mb)) continue;
                MethodInfo m = FindMethod(mb.GetType(), methodName, 1);
                if (m != null && (value == null ? !m.GetParameters()[0].ParameterType.IsValueType : m.GetParameters()[0].ParameterType.IsInstanceOfType(value)))
                {
                    Invoke(m, mb, new object[] { value });
                    any = true;
                    continue;
                }
                m = FindMethod(mb.GetType(), methodName, 0);
                if (m != null)
                {
                    Invoke(m, mb, s_noArgs);
                    any = true;
                }
            }
            return any;
        }

        // ---------------------------------------------------------------- objects and components

        internal static void Register(GameObject go)
        {
            s_objects.Add(go);
        }

        internal static IEnumerable<GameObject> SceneObjects()
        {
            foreach (GameObject go in s_objects.ToArray())
                if (Object.IsAlive(go)) yield return go;
        }

        internal static int RootIndex(Transform t)
        {
            int i = 0;
            foreach (GameObject go in s_objects)
            {
                if (go.m_destroyed || go.m_transform.m_parent != null) continue;
                if (go.m_transform == t) return i;
                i++;
            }
            return -1;
        }

        internal static Component AddComponent(GameObject go, Type type, bool runLifecycle)
        {
            if (!Object.IsAlive(go)) return null;
            if (type == null || !typeof(Component).IsAssignableFrom(type) || type.IsAbstract || type.IsInterface)
            {
                Debug.LogError("AddComponent asking for invalid type " + type);
                return null;
            }
            if (type == typeof(Transform) || type.IsInstanceOfType(go.m_transform)) return go.m_transform;
            if (typeof(Transform).IsAssignableFrom(type)) return ReplaceTransform(go, type);
            if (runLifecycle)
            {
                foreach (RequireComponent req in type.GetCustomAttributes(typeof(RequireComponent), true))
                {
                    // Only the first type named by RequireComponent is added here, while Unity's
                    // RequireComponent can name up to three types and Unity adds each missing one.
                    Type t = req.m_Type0;
                    if (t != null && go.GetComponent(t) == null && !t.IsAbstract) AddComponent(go, t, true);
                }
            }
            Component c = (Component)Activator.CreateInstance(type, true);
            c.m_gameObject = go;
            go.m_components.Add(c);
            MonoBehaviour mb = c as MonoBehaviour;
            if (mb != null && !go.m_isAsset)
            {
                s_behaviours.Add(mb);
                if (runLifecycle && go.activeInHierarchy)
                {
                    Awake(mb);
                    if (Object.IsAlive(mb) && mb.enabled && go.activeInHierarchy) Enable(mb);
                }
            }
            return c;
        }

        // A Transform subclass (RectTransform) takes the place of the plain Transform.
        private static Component ReplaceTransform(GameObject go, Type type)
        {
            Transform old = go.m_transform;
            Transform t = (Transform)Activator.CreateInstance(type, true);
            t.m_gameObject = go;
            t.localPosition = old.localPosition;
            t.localRotation = old.localRotation;
            t.localScale = old.localScale;
            t.m_parent = old.m_parent;
            if (old.m_parent != null) old.m_parent.m_children[old.m_parent.m_children.IndexOf(old)] = t;
            foreach (Transform child in old.m_children)
            {
                child.m_parent = t;
                t.m_children.Add(child);
            }
            old.m_children.Clear();
            go.m_components[go.m_components.IndexOf(old)] = t;
            go.m_transform = t;
            old.OnEngineDestroy();
            return t;
        }

        private static void Awake(MonoBehaviour mb)
        {
            mb.m_awoken = true;
            Call(mb, "Awake", s_noArgs);
        }

        private static void Enable(MonoBehaviour mb)
        {
            if (mb.m_enableCalled) return;
            mb.m_enableCalled = true;
            Call(mb, "OnEnable", s_noArgs);
        }

        private static void Disable(MonoBehaviour mb)
        {
            if (!mb.m_enableCalled) return;
            mb.m_enableCalled = false;
            Call(mb, "OnDisable", s_noArgs);
        }

        // After activeSelf or the parent changed: Awake/OnEnable or OnDisable where activeInHierarchy changed.
        internal static void RefreshActive(GameObject go)
        {
            if (go.m_isAsset || go.m_destroyed) return;
            bool now = go.activeInHierarchy;
            if (now != go.m_activeCached)
            {
                go.m_activeCached = now;
                foreach (Component c in go.m_components.ToArray())
                {
                    MonoBehaviour mb = c as MonoBehaviour;
                    if (!Object.IsAlive(mb)) continue;
                    if (now)
                    {
                        if (!go.activeInHierarchy) break;
                        if (!mb.m_awoken) Awake(mb);
                        if (Object.IsAlive(mb) && mb.enabled && go.activeInHierarchy) Enable(mb);
                    }
                    else
                    {
                        Disable(mb);
                        StopCoroutines(mb, x => true);
                    }
                }
            }
            foreach (Transform child in go.m_transform.m_children.ToArray())
                RefreshActive(child.m_gameObject);
        }

        internal static void OnParentChanged(Transform t)
        {
            RefreshActive(t.m_gameObject);
        }

        internal static void OnEnabledChanged(Behaviour b)
        {
            MonoBehaviour mb = b as MonoBehaviour;
            if (mb == null || !Object.IsAlive(mb) || mb.m_gameObject == null || !mb.m_gameObject.activeInHierarchy) return;
            if (b.enabled)
            {
                if (!mb.m_awoken) Awake(mb);
                Enable(mb);
            }
            else Disable(mb);
        }

        internal static GameObject FindGameObject(string name)
        {
            if (name == null) return null;
            if (name.IndexOf('/') < 0)
            {
                foreach (GameObject go in s_objects.ToArray())
                    if (!go.m_destroyed && go.name == name && go.activeInHierarchy) return go;
                return null;
            }
            bool rootOnly = name.StartsWith("/");
            string path = name.TrimStart('/');
            int slash = path.IndexOf('/');
            string first = slash < 0 ? path : path.Substring(0, slash);
            string rest = slash < 0 ? "" : path.Substring(slash + 1);
            foreach (GameObject go in s_objects.ToArray())
            {
                if (go.m_destroyed || go.name != first) continue;
                if (rootOnly && go.m_transform.m_parent != null) continue;
                Transform t = rest.Length == 0 ? go.m_transform : go.m_transform.Find(rest);
                if (t != null && t.m_gameObject.activeInHierarchy) return t.m_gameObject;
            }
            return null;
        }

        internal static IEnumerable<Object> FindObjects(Type type, bool includeInactive)
        {
            foreach (GameObject go in s_objects.ToArray())
            {
                if (go.m_destroyed || (!includeInactive && !go.activeInHierarchy)) continue;
                if (type.IsInstanceOfType(go)) { yield return go; continue; }
                foreach (Component c in go.m_components.ToArray())
                    if (Object.IsAlive(c) && type.IsInstanceOfType(c)) yield return c;
            }
        }

        // ---------------------------------------------------------------- destruction

        internal static void QueueDestroy(Object obj, float t)
        {
            s_destroyQueue.Add(new KeyValuePair<Object, float>(obj, Time.time + t));
        }

        private static void RunDestroyQueue()
        {
            float now = Time.time;
            List<KeyValuePair<Object, float>> due = s_destroyQueue.FindAll(e => e.Value <= now);
            s_destroyQueue.RemoveAll(e => e.Value <= now);
            foreach (KeyValuePair<Object, float> e in due)
                if (Object.IsAlive(e.Key)) DestroyNow(e.Key);
        }

        internal static void DestroyNow(Object obj)
        {
            GameObject go = obj as GameObject;
            if (go != null)
            {
                List<GameObject> nodes = new List<GameObject>();
                Collect(go, nodes);
                foreach (GameObject n in nodes)
                    foreach (Component c in n.m_components.ToArray())
                        if (c is MonoBehaviour && Object.IsAlive(c)) Disable((MonoBehaviour)c);
                foreach (GameObject n in nodes)
                    foreach (Component c in n.m_components.ToArray())
                        if (c is MonoBehaviour && Object.IsAlive(c)) Teardown((MonoBehaviour)c);
                Transform parent = go.m_transform.m_parent;
                if (parent != null) parent.m_children.Remove(go.m_transform);
                foreach (GameObject n in nodes)
                {
                    foreach (Component c in n.m_components) c.OnEngineDestroy();
                    n.OnEngineDestroy();
                }
                return;
            }
            Component comp = obj as Component;
            if (comp != null)
            {
                if (comp is Transform)
                {
                    Debug.LogError("Destroying the transform component is not permitted. Destroy the GameObject instead.");
                    return;
                }
                MonoBehaviour mb = comp as MonoBehaviour;
                if (mb != null)
                {
                    Disable(mb);
                    Teardown(mb);
                }
                if (comp.m_gameObject != null) comp.m_gameObject.m_components.Remove(comp);
                comp.OnEngineDestroy();
                return;
            }
            obj.OnEngineDestroy();
        }

        private static void Collect(GameObject go, List<GameObject> nodes)
        {
            nodes.Add(go);
            foreach (Transform child in go.m_transform.m_children.ToArray())
                Collect(child.m_gameObject, nodes);
        }

        private static void Teardown(MonoBehaviour mb)
        {
            StopCoroutines(mb, x => true);
            CancelInvoke(mb, null);
            if (mb.m_awoken)
            {
                mb.m_awoken = false;
                Call(mb, "OnDestroy", s_noArgs);
            }
        }

        // Called for each root not marked DontDestroyOnLoad when a scene loads.
        internal static void DestroySceneObjects()
        {
            foreach (GameObject go in s_objects.ToArray())
                if (Object.IsAlive(go) && go.m_transform.m_parent == null && !go.m_dontDestroyOnLoad) DestroyNow(go);
        }

        // ---------------------------------------------------------------- coroutines

        internal enum Phase
        {
            Fixed,
            Normal,
            EndOfFrame
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine, string methodName)
        {
            if (routine == null)
            {
                Debug.LogError("StartCoroutine: routine is null");
                return null;
            }
            if (owner.m_gameObject == null || !owner.m_gameObject.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the the game object '" + owner.name + "' is inactive!");
                return null;
            }
            Coroutine c = new Coroutine(owner, routine, methodName);
            s_coroutines.Add(c);
            Step(c);
            return c;
        }

        internal static IEnumerator CallForEnumerator(MonoBehaviour mb, string methodName, object value)
        {
            MethodInfo m = value != null ? FindMethod(mb.GetType(), methodName, 1) : null;
            object result;
            if (m != null) result = Invoke(m, mb, new object[] { value });
            else
            {
                m = FindMethod(mb.GetType(), methodName, 0);
                if (m == null) m = FindMethod(mb.GetType(), methodName, 1);
                if (m == null)
                {
                    Debug.LogError("Coroutine '" + methodName + "' couldn't be started!");
                    return null;
                }
                result = Invoke(m, mb, m.GetParameters().Length == 0 ? s_noArgs : new object[] { value });
            }
            return result as IEnumerator;
        }

        internal static void StopCoroutines(MonoBehaviour owner, Predicate<Coroutine> match)
        {
            foreach (Coroutine c in s_coroutines)
                if (!c.m_done && c.m_owner == owner && match(c)) c.m_done = true;
        }

        private static void StepCoroutines(Phase phase)
        {
            foreach (Coroutine c in s_coroutines.ToArray())
            {
                if (c.m_done || !Ready(c, phase)) continue;
                Step(c);
            }
        }

        private static bool Ready(Coroutine c, Phase phase)
        {
            object w = c.m_waitFor;
            if (w is WaitForEndOfFrame) return phase == Phase.EndOfFrame;
            if (w is WaitForFixedUpdate) return phase == Phase.Fixed && c.m_lastFrame != Time.frameCount;
            if (phase != Phase.Normal || c.m_lastFrame == Time.frameCount) return false;
            if (w == null) return true;
            if (w is WaitForSeconds) return Time.time >= c.m_resumeAt;
            Coroutine inner = w as Coroutine;
            if (inner != null) return inner.m_done;
            CustomYieldInstruction custom = w as CustomYieldInstruction;
            if (custom != null) return !custom.keepWaiting;
            AsyncOperation op = w as AsyncOperation;
            if (op != null) return op.isDone;
            return true;
        }

        // Runs the coroutine to its next yield; a yielded IEnumerator runs nested at once.
        private static void Step(Coroutine c)
        {
            c.m_lastFrame = Time.frameCount;
            c.m_waitFor = null;
            while (!c.m_done)
            {
                if (!Object.IsAlive(c.m_owner)) { c.m_done = true; return; }
                IEnumerator top = c.m_stack.Peek();
                bool moved;
                try
                {
                    moved = top.MoveNext();
                }
                catch (Exception e)
                {
                    Debug.LogException(e);
                    c.m_done = true;
                    return;
                }
                if (c.m_done) return;
                if (!moved)
                {
                    c.m_stack.Pop();
                    if (c.m_stack.Count == 0) c.m_done = true;
                    continue;
                }
                object current = top.Current;
                IEnumerator nested = current as IEnumerator;
                if (nested != null && !(current is CustomYieldInstruction))
                {
                    c.m_stack.Push(nested);
                    continue;
                }
                c.m_waitFor = current;
                WaitForSeconds ws = current as WaitForSeconds;
                if (ws != null) c.m_resumeAt = Time.time + ws.m_Seconds;
                return;
            }
        }

        // ---------------------------------------------------------------- Invoke

        internal static void AddInvoke(MonoBehaviour mb, string methodName, float time, float repeat)
        {
            s_invokes.Add(new InvokeEntry { target = mb, method = methodName, due = Time.time + time, repeat = repeat });
        }

        internal static void CancelInvoke(MonoBehaviour mb, string methodName)
        {
            s_invokes.RemoveAll(e => e.target == (object)mb && (methodName == null || e.method == methodName));
        }

        internal static bool IsInvoking(MonoBehaviour mb, string methodName)
        {
            return s_invokes.Exists(e => e.target == (object)mb && (methodName == null || e.method == methodName));
        }

        private static void RunInvokes()
        {
            float now = Time.time;
            foreach (InvokeEntry e in s_invokes.ToArray())
            {
                if (e.due > now || !s_invokes.Contains(e)) continue;
                if (!Object.IsAlive(e.target)) { s_invokes.Remove(e); continue; }
                if (!e.target.m_gameObject.activeInHierarchy) continue;
                if (e.repeat > 0f) e.due += e.repeat;
                else s_invokes.Remove(e);
                MethodInfo m = FindMethod(e.target.GetType(), e.method, 0);
                if (m == null) Debug.LogError("Trying to Invoke method: " + e.target.GetType().Name + "." + e.method + " couldn't be called.");
                else Invoke(m, e.target, s_noArgs);
            }
        }
    }
}
