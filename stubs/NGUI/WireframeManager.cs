// Stand-in for VacuumShaders' The Amazing Wireframe Shader (the Unity wireframe asset):
// WireframeManager.GetWire. Nothing is drawn; the wire mesh is made for real: each triangle gets
// its own three vertices, coloured red, green and blue, the corner weights a wireframe shader
// reads to find the triangle's edges.
using UnityEngine;

namespace VacuumShaders.TheAmazingWireframeShader
{
    /// <summary>
    /// Where the wire data goes; the scripts only pass it through and name no value.
    /// </summary>
    public enum WIRE_INSIDE
    {
    }

    public static class WireframeManager
    {
        private static readonly Color[] s_corners = { new Color(1f, 0f, 0f, 1f), new Color(0f, 1f, 0f, 1f), new Color(0f, 0f, 1f, 1f) };

        /// <summary>
        /// A wire copy of source, or null without one.
        /// </summary>
        public static Mesh GetWire(Mesh source, WIRE_INSIDE wireInside)
        {
            if (source == null) return null;

            Vector3[] vertices = source.vertices;
            int[] triangles = source.triangles;
            Vector3[] wireVertices = new Vector3[triangles.Length];
            Color[] wireColors = new Color[triangles.Length];
            int[] wireTriangles = new int[triangles.Length];
            for (int i = 0; i < triangles.Length; i++)
            {
                wireVertices[i] = vertices[triangles[i]];
                wireColors[i] = s_corners[i % 3];
                wireTriangles[i] = i;
            }

            Mesh wire = new Mesh();
            wire.name = source.name + "_Wire";
            wire.vertices = wireVertices;
            wire.colors = wireColors;
            wire.triangles = wireTriangles;
            return wire;
        }
    }
}
