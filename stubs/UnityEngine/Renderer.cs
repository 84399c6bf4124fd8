// Stand-in for the Unity engine: renderers. Each keeps its materials (an instance of its own once
// material/materials is read, as Unity does) and the values set on it; nothing is drawn.
using System;
using UnityEngine.Rendering;

namespace UnityEngine
{
    public class Renderer : Component
    {
        private Material[] m_shared = new Material[0];
        private bool m_instanced;

        public bool enabled { get; set; } = true;
        public bool isVisible { get { return enabled && gameObject.activeInHierarchy; } }
        public ReflectionProbeUsage reflectionProbeUsage { get; set; }
        public bool useLightProbes { get; set; }
        public int lightmapIndex { get; set; } = -1;
        public Vector4 lightmapScaleOffset { get; set; } = new Vector4(1f, 1f, 0f, 0f);

        public virtual Bounds bounds
        {
            get { return new Bounds(transform.position, Vector3.zero); }
        }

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

        public Material[] sharedMaterials
        {
            get { return (Material[])m_shared.Clone(); }
            set
            {
                m_shared = value == null ? new Material[0] : (Material[])value.Clone();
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
            set { sharedMaterials = value; m_instanced = true; }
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
        public Bounds localBounds { get; set; }
    }

    public sealed class SpriteRenderer : Renderer
    {
        public Sprite sprite { get; set; }
        public Color color { get; set; } = Color.white;
    }

    public sealed class LineRenderer : Renderer
    {
        private Vector3[] m_positions = new Vector3[0];

        public Color startColor { get; set; } = Color.white;
        public Color endColor { get; set; } = Color.white;

        public void SetColors(Color start, Color end)
        {
            startColor = start;
            endColor = end;
        }

        public void SetPosition(int index, Vector3 position)
        {
            if (index >= 0 && index < m_positions.Length) m_positions[index] = position;
        }

        public Vector3 GetPosition(int index)
        {
            return m_positions[index];
        }
    }

    public sealed class TrailRenderer : Renderer
    {
        public float time { get; set; } = 5f;

        public void Clear()
        {
        }
    }
}
