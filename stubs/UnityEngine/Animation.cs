// Stand-in for the Unity engine: Animator, Animation, clips and curves. Nothing is animated: an
// Animator keeps its triggers and the state last played (its normalized time runs with the clock,
// one second a state, as no clip is known); AnimationCurve evaluates for real.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum AnimatorUpdateMode
    {
        UnscaledTime = 2
    }

    public class Motion : Object
    {
    }

    public sealed class AnimationClip : Motion
    {
        public float length { get; set; } = 1f;
        public float frameRate { get; set; } = 30f;
        public Bounds localBounds { get; set; }
    }

    public class RuntimeAnimatorController : Object
    {
    }

    public struct AnimatorStateInfo
    {
        internal int m_nameHash;
        internal float m_normalizedTime;
        internal float m_length;

        public bool IsName(string name)
        {
            int h = Animator.StringToHash(name);
            return h == m_nameHash && m_nameHash != 0;
        }

        public bool IsTag(string tag)
        {
            // Always false in this stub, unlike Unity, which matches the current state's tag.
            return false;
        }

        public float normalizedTime { get { return m_normalizedTime; } }
        public float length { get { return m_length; } }
    }

    public struct AnimatorClipInfo
    {
        /// <summary>
        /// Null in this stub, unlike Unity, which gives the clip being played.
        /// </summary>
        public AnimationClip clip { get { return null; } }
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
        private int m_stateHash;
        private float m_stateStart;

        public float speed { get; set; } = 1f;
        public RuntimeAnimatorController runtimeAnimatorController { get; set; }
        public AnimatorUpdateMode updateMode { get; set; }
        public Vector3 deltaPosition { get { return Vector3.zero; } }
        public Quaternion deltaRotation { get { return Quaternion.identity; } }
        /// <summary>
        /// Setting the root or body position is ignored in this stub, unlike Unity, which moves the
        /// avatar; reading either gives the transform's position.
        /// </summary>
        public Vector3 rootPosition { get { return transform.position; } set { } }
        public Vector3 bodyPosition { get { return transform.position; } set { } }
        public Vector3 pivotPosition { get { return transform.position; } }
        public Vector3 targetPosition { get { return transform.position; } }

        internal static int StringToHash(string name)
        {
            if (string.IsNullOrEmpty(name)) return 0;
            unchecked
            {
                int h = (int)2166136261;
                foreach (char c in name) h = (h ^ c) * 16777619;
                return h == 0 ? 1 : h;
            }
        }

        public void SetTrigger(string name) { m_params[StringToHash(name)] = true; }
        public void ResetTrigger(string name) { m_params[StringToHash(name)] = false; }

        // Playing a state starts its clock; "Layer.State" names the state State.
        public void Play(string stateName)
        {
            Play(stateName, -1, 0f);
        }

        public void Play(string stateName, int layer, float normalizedTime)
        {
            int dot = stateName == null ? -1 : stateName.LastIndexOf('.');
            m_stateHash = StringToHash(dot >= 0 ? stateName.Substring(dot + 1) : stateName);
            m_stateStart = Time.time - normalizedTime * ClipLength / Mathf.Max(Mathf.Abs(speed), 1E-06f);
        }

        // No clip is known: a state lasts one second.
        private const float ClipLength = 1f;

        public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex)
        {
            AnimatorStateInfo info = new AnimatorStateInfo();
            info.m_nameHash = m_stateHash;
            info.m_length = ClipLength;
            info.m_normalizedTime = m_stateHash == 0 ? 0f : (Time.time - m_stateStart) * speed / ClipLength;
            return info;
        }

        public AnimatorStateInfo GetNextAnimatorStateInfo(int layerIndex)
        {
            // Empty in this stub, since no transition ever runs; Unity reports the state being
            // blended into during a transition.
            return new AnimatorStateInfo();
        }

        public AnimatorClipInfo[] GetCurrentAnimatorClipInfo(int layerIndex)
        {
            return new AnimatorClipInfo[0];
        }

        // The controller's state machine behaviours: one of each type asked for, made on first use.
        public T GetBehaviour<T>() where T : StateMachineBehaviour
        {
            StateMachineBehaviour b;
            if (!m_behaviours.TryGetValue(typeof(T), out b))
            {
                // Made when missing in this stub, unlike Unity, which gives null when the
                // controller holds no behaviour of that type.
                b = ScriptableObject.CreateInstance<T>();
                m_behaviours[typeof(T)] = b;
            }
            return (T)b;
        }

        public void StopPlayback() { }
    }

    // Legacy animation: no clip is ever added, so there is none to play.
    public sealed class Animation : Behaviour
    {
        public bool Play(string animation)
        {
            // Always false in this stub, the answer Unity gives when no clip by that name is
            // found.
            return false;
        }
    }

    public struct Keyframe
    {
        public Keyframe(float time, float value, float inTangent, float outTangent)
        {
            this.time = time;
            this.value = value;
            this.inTangent = inTangent;
            this.outTangent = outTangent;
        }

        internal readonly float time;
        internal readonly float value;
        internal readonly float inTangent;
        internal readonly float outTangent;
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
    }
}
