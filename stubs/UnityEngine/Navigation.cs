// Stand-in for the Unity engine: navigation (NavMesh, NavMeshPath, NavMeshObstacle). There is no
// navigation mesh: a path is the straight line from start to end; obstacles keep the values set on them.
using System;

namespace UnityEngine
{
    public enum NavMeshObstacleShape
    {
        Capsule = 0,
    }

    public sealed class NavMeshPath
    {
        private Vector3[] m_corners = new Vector3[0];

        public Vector3[] corners
        {
            get { return (Vector3[])m_corners.Clone(); }
            internal set { m_corners = value; }
        }


        public void ClearCorners()
        {
            m_corners = new Vector3[0];
        }
    }

    public static class NavMesh
    {
        public static bool CalculatePath(Vector3 sourcePosition, Vector3 targetPosition, int areaMask, NavMeshPath path)
        {
            path.corners = new[] { sourcePosition, targetPosition };
            return true;
        }
    }

    public sealed class NavMeshObstacle : Behaviour
    {
        public bool carving { get; set; }
        public NavMeshObstacleShape shape { get; set; }
        public float radius { get; set; } = 0.5f;
    }
}
