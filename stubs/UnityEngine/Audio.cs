// Stand-in for the Unity engine: AudioSource, AudioClip, AudioListener and UnityEngine.Audio's mixer.
// No sound is played: a source keeps its settings and counts as playing for its clip's length
// (a looping source until stopped).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class AudioClip : Object
    {
        public float length { get; set; }
        public int samples { get; set; }
        public int channels { get; set; } = 1;
    }

    public sealed class AudioListener : Behaviour
    {
        public static float volume { get; set; } = 1f;
        public static bool pause { get; set; }
    }

    public sealed class AudioSource : Behaviour
    {
        private bool m_playing;
        private bool m_paused;
        private float m_startTime;

        public AudioClip clip { get; set; }
        public float volume { get; set; } = 1f;
        public float pitch { get; set; } = 1f;
        public bool loop { get; set; }
        public bool playOnAwake { get; set; } = true;
        public int priority { get; set; } = 128;
        public float maxDistance { get; set; } = 500f;
        public Audio.AudioMixerGroup outputAudioMixerGroup { get; set; }

        public float time
        {
            get { return isPlaying ? Time.time - m_startTime : 0f; }
            set { m_startTime = Time.time - value; }
        }

        public bool isPlaying
        {
            get
            {
                if (!m_playing || m_paused) return false;
                if (loop) return true;
                float len = clip != null ? clip.length : 0f;
                return Time.time - m_startTime < len / Mathf.Max(Mathf.Abs(pitch), 1E-06f);
            }
        }

        public void Play()
        {
            m_playing = true;
            m_paused = false;
            m_startTime = Time.time;
        }

        public void Play(ulong delay)
        {
            Play();
        }

        public void PlayOneShot(AudioClip clip)
        {
        }

        public void PlayOneShot(AudioClip clip, float volumeScale)
        {
        }

        public void Stop()
        {
            m_playing = false;
            m_paused = false;
        }

        public void Pause()
        {
            m_paused = true;
        }
    }
}

namespace UnityEngine.Audio
{
    // A mixer keeps its groups (made by name when first asked for), snapshots and exposed values.
    public class AudioMixer : Object
    {
        private readonly Dictionary<string, AudioMixerGroup> m_groups = new Dictionary<string, AudioMixerGroup>();
        private readonly Dictionary<string, AudioMixerSnapshot> m_snapshots = new Dictionary<string, AudioMixerSnapshot>();
        private readonly Dictionary<string, float> m_values = new Dictionary<string, float>();

        public AudioMixerGroup outputAudioMixerGroup { get; set; }
        public AudioMixerUpdateMode updateMode { get; set; }

        public AudioMixerGroup[] FindMatchingGroups(string subPath)
        {
            if (subPath == null) return new AudioMixerGroup[0];
            AudioMixerGroup g;
            if (!m_groups.TryGetValue(subPath, out g))
            {
                g = new AudioMixerGroup();
                g.name = subPath;
                g.audioMixer = this;
                m_groups[subPath] = g;
            }
            return new[] { g };
        }

        public AudioMixerSnapshot FindSnapshot(string name)
        {
            if (name == null) return null;
            AudioMixerSnapshot s;
            if (!m_snapshots.TryGetValue(name, out s))
            {
                s = new AudioMixerSnapshot();
                s.name = name;
                s.audioMixer = this;
                m_snapshots[name] = s;
            }
            return s;
        }

        public bool SetFloat(string name, float value)
        {
            m_values[name] = value;
            return true;
        }

        public bool GetFloat(string name, out float value)
        {
            return m_values.TryGetValue(name, out value);
        }
    }

    public enum AudioMixerUpdateMode
    {
    }

    public class AudioMixerGroup : Object
    {
        public AudioMixer audioMixer { get; internal set; }
    }

    public class AudioMixerSnapshot : Object
    {
        public AudioMixer audioMixer { get; internal set; }

        public void TransitionTo(float timeToReach)
        {
        }
    }
}
