// Stand-in for the Unity engine: Animator, Animation, clips and curves. Nothing is animated: an
// Animator keeps its parameters and the state last played (its normalized time runs with the clock
// over the clip's length, one second when no clip is known); AnimationCurve evaluates for real.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum WrapMode
    {
        Loop = 2,
        PingPong = 4,
        Default = 0,
    }

    public enum AnimatorUpdateMode
    {
        UnscaledTime = 2
    }

    public enum PlayMode
    {
    }

    public class Motion : Object
    {
    }

    public class AnimationEvent
    {
        public float time { get; set; }
    }

    public sealed class AnimationClip : Motion
    {
        public float length { get; set; } = 1f;
        public float frameRate { get; set; } = 30f;
        public WrapMode wrapMode { get; set; }
        public Bounds localBounds { get; set; }
        public AnimationEvent[] events { get; set; } = new AnimationEvent[0];
    }

    public class RuntimeAnimatorController : Object
    {
        public AnimationClip[] animationClips { get; set; } = new AnimationClip[0];
    }

    public class AnimatorOverrideController : RuntimeAnimatorController
    {
        private readonly Dictionary<string, AnimationClip> m_overrides = new Dictionary<string, AnimationClip>();

        public AnimatorOverrideController()
        {
        }

        public AnimatorOverrideController(RuntimeAnimatorController controller)
        {
            runtimeAnimatorController = controller;
        }

        public RuntimeAnimatorController runtimeAnimatorController { get; set; }

        public AnimationClip this[string name]
        {
            get
            {
                AnimationClip c;
                return m_overrides.TryGetValue(name, out c) ? c : null;
            }
            set { m_overrides[name] = value; }
        }
    }

    public struct AnimatorStateInfo
    {
        internal int m_nameHash;
        internal int m_tagHash;
        internal float m_normalizedTime;
        internal float m_length;
        internal float m_speed;
        internal bool m_loop;

        public bool IsName(string name)
        {
            int h = Animator.StringToHash(name);
            return h == m_nameHash && m_nameHash != 0;
        }

        public bool IsTag(string tag)
        {
            return Animator.StringToHash(tag) == m_tagHash && m_tagHash != 0;
        }

        public float normalizedTime { get { return m_normalizedTime; } }
        public float length { get { return m_length; } }
        public float speed { get { return m_speed; } }
        public bool loop { get { return m_loop; } }
    }

    public struct AnimatorClipInfo
    {
        internal AnimationClip m_clip;
        internal float m_weight;

        public AnimationClip clip { get { return m_clip; } }
        public float weight { get { return m_weight; } }
    }

    public class StateMachineBehaviour : ScriptableObject
    {
        public virtual void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex) { }
        public virtual void OnStateUpdate(Animator animator, AnimatorStateInfo stateInfo, int layerIndex) { }
        public virtual void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex) { }
        public virtual void OnStateMove(Animator animator, AnimatorStateInfo stateInfo, int layerIndex) { }
        public virtual void OnStateMachineEnter(Animator animator, int stateMachinePathHash) { }
        public virtual void OnStateMachineExit(Animator animator, int stateMachinePathHash) { }
    }

    public class Animator : Behaviour
    {
        private readonly Dictionary<int, object> m_params = new Dictionary<int, object>();
        private readonly Dictionary<Type, StateMachineBehaviour> m_behaviours = new Dictionary<Type, StateMachineBehaviour>();
        private readonly Dictionary<int, float> m_layerWeights = new Dictionary<int, float>();
        private int m_stateHash;
        private string m_stateName;
        private float m_stateStart;

        public float speed { get; set; } = 1f;
        public RuntimeAnimatorController runtimeAnimatorController { get; set; }
        public AnimatorUpdateMode updateMode { get; set; }
        public Vector3 deltaPosition { get { return Vector3.zero; } }
        public Quaternion deltaRotation { get { return Quaternion.identity; } }
        public Vector3 rootPosition { get { return transform.position; } set { } }
        public Vector3 bodyPosition { get { return transform.position; } set { } }
        public Vector3 pivotPosition { get { return transform.position; } }
        public Vector3 targetPosition { get { return transform.position; } }
        public bool isInitialized { get { return true; } }

        public static int StringToHash(string name)
        {
            if (string.IsNullOrEmpty(name)) return 0;
            unchecked
            {
                int h = (int)2166136261;
                foreach (char c in name) h = (h ^ c) * 16777619;
                return h == 0 ? 1 : h;
            }
        }

        // Parameters
        public void SetTrigger(string name) { m_params[StringToHash(name)] = true; }
        public void SetTrigger(int id) { m_params[id] = true; }
        public void ResetTrigger(string name) { m_params[StringToHash(name)] = false; }
        public void ResetTrigger(int id) { m_params[id] = false; }
        public void SetBool(string name, bool value) { m_params[StringToHash(name)] = value; }
        public void SetBool(int id, bool value) { m_params[id] = value; }
        public bool GetBool(string name) { return GetBool(StringToHash(name)); }
        public bool GetBool(int id) { object v; return m_params.TryGetValue(id, out v) && v is bool && (bool)v; }
        public void SetFloat(string name, float value) { m_params[StringToHash(name)] = value; }
        public void SetFloat(int id, float value) { m_params[id] = value; }
        public void SetFloat(string name, float value, float dampTime, float deltaTime) { SetFloat(name, value); }
        public float GetFloat(string name) { return GetFloat(StringToHash(name)); }
        public float GetFloat(int id) { object v; return m_params.TryGetValue(id, out v) && v is float ? (float)v : 0f; }
        public int GetInteger(string name) { return GetInteger(StringToHash(name)); }
        public int GetInteger(int id) { object v; return m_params.TryGetValue(id, out v) && v is int ? (int)v : 0; }

        // States
        public void Play(string stateName) { Play(stateName, -1, float.NegativeInfinity); }
        public void Play(string stateName, int layer) { Play(stateName, layer, float.NegativeInfinity); }

        public void Play(string stateName, int layer, float normalizedTime)
        {
            m_stateName = stateName;
            PlayHash(StringToHash(LastPart(stateName)), normalizedTime);
        }

        public void Play(int stateNameHash) { Play(stateNameHash, -1, float.NegativeInfinity); }
        public void Play(int stateNameHash, int layer) { Play(stateNameHash, layer, float.NegativeInfinity); }

        public void Play(int stateNameHash, int layer, float normalizedTime)
        {
            m_stateName = null;
            PlayHash(stateNameHash, normalizedTime);
        }

        private static string LastPart(string name)
        {
            if (name == null) return null;
            int dot = name.LastIndexOf('.');
            return dot >= 0 ? name.Substring(dot + 1) : name;
        }

        private void PlayHash(int hash, float normalizedTime)
        {
            float len = ClipLength();
            float nt = float.IsNegativeInfinity(normalizedTime) ? 0f : normalizedTime;
            m_stateHash = hash;
            m_stateStart = Time.time - nt * len / Mathf.Max(Mathf.Abs(speed), 1E-06f);
        }

        private float ClipLength()
        {
            if (runtimeAnimatorController != null && m_stateName != null)
                foreach (AnimationClip c in runtimeAnimatorController.animationClips)
                    if (c != null && c.name == LastPart(m_stateName)) return c.length;
            return 1f;
        }

        public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex)
        {
            AnimatorStateInfo info = new AnimatorStateInfo();
            float len = ClipLength();
            info.m_nameHash = m_stateHash;
            info.m_length = len;
            info.m_speed = speed;
            info.m_normalizedTime = m_stateHash == 0 ? 0f : (Time.time - m_stateStart) * speed / len;
            return info;
        }

        public AnimatorStateInfo GetNextAnimatorStateInfo(int layerIndex)
        {
            return new AnimatorStateInfo();
        }

        public AnimatorClipInfo[] GetCurrentAnimatorClipInfo(int layerIndex)
        {
            if (runtimeAnimatorController != null && m_stateName != null)
                foreach (AnimationClip c in runtimeAnimatorController.animationClips)
                    if (c != null && c.name == LastPart(m_stateName))
                        return new[] { new AnimatorClipInfo { m_clip = c, m_weight = 1f } };
            return new AnimatorClipInfo[0];
        }

        // The controller's state machine behaviours: one of each type asked for, made on first use.
        public T GetBehaviour<T>() where T : StateMachineBehaviour
        {
            StateMachineBehaviour b;
            if (!m_behaviours.TryGetValue(typeof(T), out b))
            {
                b = ScriptableObject.CreateInstance<T>();
                m_behaviours[typeof(T)] = b;
            }
            return (T)b;
        }

        public void StopPlayback() { }
        public void Update(float deltaTime) { }
    }

    public class Avatar : Object
    {
    }

    public sealed class AnimationState
    {
        public bool enabled { get; set; }
        public float weight { get; set; }
        public WrapMode wrapMode { get; set; }
        public float time { get; set; }
        public float normalizedTime { get; set; }
        public float speed { get; set; } = 1f;
        public float length { get { return clip != null ? clip.length : 0f; } }
        public AnimationClip clip { get; internal set; }
        public string name { get; set; }
        public int layer { get; set; }
    }

    // Legacy animation: keeps its clips and which one plays.
    public sealed class Animation : Behaviour, IEnumerable
    {
        private readonly List<AnimationState> m_states = new List<AnimationState>();
        private AnimationState m_playing;
        private float m_started;

        public AnimationClip clip { get; set; }
        public WrapMode wrapMode { get; set; }

        public bool isPlaying
        {
            get
            {
                if (m_playing == null) return false;
                if (m_playing.wrapMode == WrapMode.Loop || m_playing.wrapMode == WrapMode.PingPong || wrapMode == WrapMode.Loop) return true;
                return Time.time - m_started < m_playing.length / Mathf.Max(m_playing.speed, 1E-06f);
            }
        }

        public AnimationState this[string name]
        {
            get { return m_states.Find(s => s.name == name); }
        }

        public void AddClip(AnimationClip clip, string newName)
        {
            RemoveClip(newName);
            m_states.Add(new AnimationState { clip = clip, name = newName, wrapMode = clip != null ? clip.wrapMode : WrapMode.Default });
        }

        public void RemoveClip(string clipName)
        {
            m_states.RemoveAll(s => s.name == clipName);
        }

        public bool Play()
        {
            if (clip == null) return false;
            if (this[clip.name] == null) AddClip(clip, clip.name);
            return Play(clip.name);
        }

        public bool Play(PlayMode mode)
        {
            return Play();
        }

        public bool Play(string animation)
        {
            AnimationState s = this[animation];
            if (s == null) return false;
            m_playing = s;
            m_started = Time.time;
            return true;
        }

        public bool Play(string animation, PlayMode mode)
        {
            return Play(animation);
        }

        public bool IsPlaying(string name)
        {
            return isPlaying && m_playing.name == name;
        }

        public void Stop()
        {
            m_playing = null;
        }

        public void Stop(string name)
        {
            if (m_playing != null && m_playing.name == name) m_playing = null;
        }

        public void Sample()
        {
        }

        public IEnumerator GetEnumerator()
        {
            return m_states.ToArray().GetEnumerator();
        }
    }

    public struct Keyframe
    {
        public Keyframe(float time, float value)
        {
            this.time = time;
            this.value = value;
            inTangent = 0f;
            outTangent = 0f;
        }

        public Keyframe(float time, float value, float inTangent, float outTangent)
        {
            this.time = time;
            this.value = value;
            this.inTangent = inTangent;
            this.outTangent = outTangent;
        }

        public float time { get; set; }
        public float value { get; set; }
        public float inTangent { get; set; }
        public float outTangent { get; set; }
    }

    // Keys joined by cubic Hermite segments using their tangents.
    [Serializable]
    public class AnimationCurve
    {
        private readonly List<Keyframe> m_keys = new List<Keyframe>();

        public AnimationCurve(params Keyframe[] keys)
        {
            if (keys != null) foreach (Keyframe k in keys) AddKey(k);
        }

        public AnimationCurve()
        {
        }

        public Keyframe[] keys
        {
            get { return m_keys.ToArray(); }
            set
            {
                m_keys.Clear();
                if (value != null) foreach (Keyframe k in value) AddKey(k);
            }
        }

        public int length
        {
            get { return m_keys.Count; }
        }

        public Keyframe this[int index]
        {
            get { return m_keys[index]; }
        }

        public int AddKey(float time, float value)
        {
            return AddKey(new Keyframe(time, value));
        }

        public int AddKey(Keyframe key)
        {
            for (int i = 0; i < m_keys.Count; i++)
            {
                if (m_keys[i].time == key.time) return -1;
                if (m_keys[i].time > key.time)
                {
                    m_keys.Insert(i, key);
                    return i;
                }
            }
            m_keys.Add(key);
            return m_keys.Count - 1;
        }

        public float Evaluate(float time)
        {
            if (m_keys.Count == 0) return 0f;
            if (time <= m_keys[0].time) return m_keys[0].value;
            Keyframe last = m_keys[m_keys.Count - 1];
            if (time >= last.time) return last.value;
            for (int i = 0; i < m_keys.Count - 1; i++)
            {
                Keyframe a = m_keys[i], b = m_keys[i + 1];
                if (time > b.time) continue;
                float dt = b.time - a.time;
                float t = (time - a.time) / dt;
                float t2 = t * t, t3 = t2 * t;
                float h00 = 2f * t3 - 3f * t2 + 1f, h10 = t3 - 2f * t2 + t, h01 = -2f * t3 + 3f * t2, h11 = t3 - t2;
                return h00 * a.value + h10 * dt * a.outTangent + h01 * b.value + h11 * dt * b.inTangent;
            }
            return last.value;
        }

        public static AnimationCurve Linear(float timeStart, float valueStart, float timeEnd, float valueEnd)
        {
            float tangent = (valueEnd - valueStart) / (timeEnd - timeStart);
            return new AnimationCurve(new Keyframe(timeStart, valueStart, 0f, tangent), new Keyframe(timeEnd, valueEnd, tangent, 0f));
        }

        public static AnimationCurve Constant(float timeStart, float timeEnd, float value)
        {
            return new AnimationCurve(new Keyframe(timeStart, value, 0f, 0f), new Keyframe(timeEnd, value, 0f, 0f));
        }
    }
}
