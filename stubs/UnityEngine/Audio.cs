// Stand-in for the Unity engine: AudioSource, AudioClip and UnityEngine.Audio's mixer.
// No sound is played: a source keeps its settings and counts as playing for its clip's length
// (a looping source until stopped).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class AudioClip : Object
    {
        public float length { get; set; }
    }

    public sealed class AudioSource : Behaviour
    {
        private bool m_playing;
        private float m_startTime;

        public AudioClip clip { get; set; }
        public float volume { get; set; } = 1f;
        public bool loop { get; set; }
        public bool playOnAwake { get; set; } = true;
        public Audio.AudioMixerGroup outputAudioMixerGroup { get; set; }

        public bool isPlaying
        {
            get
            {
                if (!m_playing) return false;
                if (loop) return true;
                float len = clip != null ? clip.length : 0f;
                return Time.time - m_startTime < len;
            }
        }

        public void Play()
        {
            m_playing = true;
            m_startTime = Time.time;
        }

        public void PlayOneShot(AudioClip clip)
        {
        }

        public void Stop()
        {
            m_playing = false;
        }
    }
}

namespace UnityEngine.Audio
{
    // A mixer keeps its groups and snapshots, each made by name when first asked for.
    public class AudioMixer : Object
    {
        private readonly Dictionary<string, AudioMixerGroup> m_groups = new Dictionary<string, AudioMixerGroup>();
        private readonly Dictionary<string, AudioMixerSnapshot> m_snapshots = new Dictionary<string, AudioMixerSnapshot>();

        /// <summary>
        /// Any non-null path yields one group, made on first request; Unity returns only groups the
        /// mixer has, possibly none.
        /// </summary>
        public AudioMixerGroup[] FindMatchingGroups(string subPath)
        {
            if (subPath == null) return new AudioMixerGroup[0];
            AudioMixerGroup g;
            if (!m_groups.TryGetValue(subPath, out g))
            {
                g = new AudioMixerGroup();
                g.name = subPath;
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
                m_snapshots[name] = s;
            }
            return s;
        }
    }

    public class AudioMixerGroup : Object
    {
    }

    public class AudioMixerSnapshot : Object
    {

        public void TransitionTo(float timeToReach)
        {
        }
    }
}
