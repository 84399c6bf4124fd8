// Stand-in for the Unity engine: renderers. Each keeps its materials (an instance of its own once
// material/materials is read, as Unity does) and the values set on it; nothing is drawn.
using UnityEngine.Rendering;

namespace UnityEngine
{
    public class Renderer : Component
    {
        private Material[] m_shared = new Material[0];
        private bool m_instanced;

        public bool enabled { get; set; } = true;
        public ReflectionProbeUsage reflectionProbeUsage { get; set; }
        public bool useLightProbes { get; set; }
        public int lightmapIndex { get; set; } = -1;
        public Vector4 lightmapScaleOffset { get; set; } = new Vector4(1f, 1f, 0f, 0f);

        public Material sharedMaterial
        {
            get { return m_shared.Length > 0 ? m_shared[0] : null; }
            set
            {
                if (m_shared.Length == 0) m_shared = new Material[1];
                m_shared[0] = value;
                m_instanced = false;
            }
        }

        public Material material
        {
            get
            {
                Instance();
                if (m_shared.Length == 0)
                {
                    m_shared = new[] { new Material((Shader)null) };
                }
                return m_shared[0];
            }
            set { sharedMaterial = value; m_instanced = true; }
        }

        public Material[] materials
        {
            get
            {
                Instance();
                return (Material[])m_shared.Clone();
            }
            set
            {
                m_shared = value == null ? new Material[0] : (Material[])value.Clone();
                m_instanced = true;
            }
        }

        private void Instance()
        {
            if (m_instanced) return;
            m_instanced = true;
            for (int i = 0; i < m_shared.Length; i++)
            {
                if (m_shared[i] == null) continue;
                Material copy = new Material(m_shared[i]);
                copy.name = m_shared[i].name + " (Instance)";
                m_shared[i] = copy;
            }
        }
    }

    public class MeshRenderer : Renderer
    {
    }

    public class SkinnedMeshRenderer : Renderer
    {
        public Transform[] bones { get; set; } = new Transform[0];
        public Transform rootBone { get; set; }
        public Mesh sharedMesh { get; set; }
    }

    public sealed class SpriteRenderer : Renderer
    {
        public Color color { get; set; } = Color.white;
    }

    public sealed class LineRenderer : Renderer
    {
        private Color m_startColor = Color.white;
        private Color m_endColor = Color.white;

        public void SetColors(Color start, Color end)
        {
            m_startColor = start;
            m_endColor = end;
        }
    }
}
