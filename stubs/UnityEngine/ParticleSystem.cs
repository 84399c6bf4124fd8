// Stand-in for the Unity engine: ParticleSystem. No particles: it keeps its settings and whether it plays.
using System;

namespace UnityEngine
{
    public enum ParticleSystemRenderMode
    {
        Mesh = 4,
    }

    public sealed class ParticleSystemRenderer : Renderer
    {
        public ParticleSystemRenderMode renderMode { get; set; }
    }

    public sealed class ParticleSystem : Component
    {
        private bool m_playing;
        private bool m_paused;
        private float m_startTime;

        public bool loop { get; set; } = true;
        public float duration { get; set; } = 5f;
        public float startDelay { get; set; }
        public float startLifetime { get; set; } = 5f;
        public Color startColor { get; set; } = Color.white;

        private void Each(bool withChildren, Action<ParticleSystem> action)
        {
            if (withChildren)
                foreach (ParticleSystem ps in GetComponentsInChildren<ParticleSystem>(true)) action(ps);
            else action(this);
        }

        public void Play() { Play(true); }
        internal void Play(bool withChildren) { Each(withChildren, ps => { ps.m_playing = true; ps.m_paused = false; ps.m_startTime = Time.time; }); }
        public void Stop() { Stop(true); }
        internal void Stop(bool withChildren) { Each(withChildren, ps => { ps.m_playing = false; ps.m_paused = false; }); }
        public void Pause() { Pause(true); }
        internal void Pause(bool withChildren) { Each(withChildren, ps => ps.m_paused = true); }
        public void Clear() { }
    }
}
