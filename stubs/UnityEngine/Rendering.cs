// Stand-in for the Unity engine: textures, sprites, materials, shaders and meshes.
// They keep the values set on them and draw nothing.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Texture : Object
    {
    }

    public class Texture2D : Texture
    {
    }

    public class Sprite : Object
    {
        public Bounds bounds { get; internal set; }
    }

    public class Shader : Object
    {
        private static readonly Dictionary<string, int> s_ids = new Dictionary<string, int>();
        private static readonly Dictionary<string, Shader> s_shaders = new Dictionary<string, Shader>();

        // Every shader name is found: a shader is only its name here.
        public static Shader Find(string name)
        {
            if (name == null) return null;
            Shader s;
            if (!s_shaders.TryGetValue(name, out s) || !IsAlive(s))
            {
                s = new Shader();
                s.name = name;
                s_shaders[name] = s;
            }
            return s;
        }

        internal static string NameOf(int id)
        {
            foreach (KeyValuePair<string, int> p in s_ids)
                if (p.Value == id) return p.Key;
            return "#" + id;
        }
    }

    // A material keeps its shader and the properties set on it.
    public class Material : Object
    {
        private readonly Dictionary<string, object> m_props = new Dictionary<string, object>();
        private readonly HashSet<string> m_keywords = new HashSet<string>();

        internal Material(Shader shader)
        {
            this.shader = shader;
            name = shader != null ? shader.name : string.Empty;
        }

        internal Material(Material source)
        {
            if (source == null) return;
            shader = source.shader;
            name = source.name;
            renderQueue = source.renderQueue;
            foreach (KeyValuePair<string, object> p in source.m_props) m_props[p.Key] = p.Value;
            foreach (string k in source.m_keywords) m_keywords.Add(k);
        }

        internal Material() : this((Shader)null)
        {
        }

        public Shader shader { get; set; }
        public int renderQueue { get; set; }

        public Color color
        {
            get { return GetColor("_Color"); }
            set { SetColor("_Color", value); }
        }

        public Texture mainTexture
        {
            get { return GetTexture("_MainTex"); }
            set { SetTexture("_MainTex", value); }
        }

        public Vector2 mainTextureOffset
        {
            get { return GetTextureOffset("_MainTex"); }
            set { SetTextureOffset("_MainTex", value); }
        }

        public Vector2 mainTextureScale
        {
            get { return GetTextureScale("_MainTex"); }
            set { SetTextureScale("_MainTex", value); }
        }

        private T Get<T>(string name, T fallback)
        {
            object v;
            return name != null && m_props.TryGetValue(name, out v) && v is T ? (T)v : fallback;
        }

        /// <summary>
        /// Any non-null name counts as present here; Unity answers true only when the shader has
        /// that property.
        /// </summary>
        public bool HasProperty(string name)
        {
            return name != null;
        }

        public void SetColor(string name, Color color) { m_props[name] = color; }
        public Color GetColor(string name) { return Get(name, Color.white); }
        public void SetFloat(string name, float value) { m_props[name] = value; }
        public float GetFloat(string name) { return Get(name, 0f); }
        public void SetTexture(string name, Texture texture) { m_props[name] = texture; }
        internal Texture GetTexture(string name) { return Get<Texture>(name, null); }
        public void SetTextureOffset(string name, Vector2 offset) { m_props[name + "_ST.offset"] = offset; }
        internal Vector2 GetTextureOffset(string name) { return Get(name + "_ST.offset", Vector2.zero); }
        public void SetTextureScale(string name, Vector2 scale) { m_props[name + "_ST.scale"] = scale; }
        public Vector2 GetTextureScale(string name) { return Get(name + "_ST.scale", Vector2.one); }
        public void EnableKeyword(string keyword) { m_keywords.Add(keyword); }
    }

    public sealed class Mesh : Object
    {
        /// <summary>
        /// These arrays are kept and returned by reference, so editing an element of mesh.vertices
        /// changes the mesh; Unity's getters return a copy.
        /// </summary>
        public Vector3[] vertices { get; set; } = new Vector3[0];
        public Vector2[] uv { get; set; } = new Vector2[0];
        public Color[] colors { get; set; } = new Color[0];
        public int[] triangles { get; set; } = new int[0];
        public void Clear()
        {
            vertices = new Vector3[0];
            uv = new Vector2[0];
            colors = new Color[0];
            triangles = new int[0];
        }

        /// <summary>
        /// Empty here; Unity recomputes the bounds from the vertices.
        /// </summary>
        public void RecalculateBounds()
        {
        }

        /// <summary>
        /// Empty here; Unity recomputes the normals from the mesh data.
        /// </summary>
        public void RecalculateNormals()
        {
        }
    }

    public sealed class MeshFilter : Component
    {
        private Mesh m_mesh;

        public Mesh sharedMesh { get; set; }

        // Reading mesh gives this filter its own copy, as Unity does.
        public Mesh mesh
        {
            get
            {
                if (m_mesh == null)
                {
                    m_mesh = sharedMesh != null ? (Mesh)Object.Instantiate(sharedMesh) : new Mesh();
                    sharedMesh = m_mesh;
                }
                return m_mesh;
            }
            set
            {
                m_mesh = value;
                sharedMesh = value;
            }
        }
    }
}

namespace UnityEngine.Rendering
{
    public enum ReflectionProbeUsage
    {
        BlendProbes = 1,
    }

    // Spherical-harmonics lighting coefficients (3 colour channels x 9).
    public struct SphericalHarmonicsL2
    {
        /// <summary>
        /// Copies taken after the first set share this array, so a write through one shows in the
        /// other; Unity keeps the coefficients as fields, so copies are independent.
        /// </summary>
        private float[] m_values;

        public float this[int rgb, int coefficient]
        {
            get { return m_values == null ? 0f : m_values[rgb * 9 + coefficient]; }
            set
            {
                if (m_values == null) m_values = new float[27];
                m_values[rgb * 9 + coefficient] = value;
            }
        }
    }
}
