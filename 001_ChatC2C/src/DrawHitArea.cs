/*
 * Builds a short-lived flat mesh on the XZ plane that shows an attack area as a circle, a sector
 * or a rectangle on the GameObject this component sits on. Each public Draw method stores its
 * shape parameters in the fields and places and rotates the object. It then adds a MeshRenderer
 * and MeshFilter, fills the vertex list with MakeVerticles and the index list with MakeTriangle,
 * and copies both into a new Mesh. MakeVerticles must run before MakeTriangle, because the fan
 * triangles are counted from the vertices it produced. Every Draw call ends by starting a
 * coroutine that clears the mesh and destroys the object after a 0.5 wait.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class DrawHitArea : MonoBehaviour
{
    public enum HitType
    {
        Circle,
        Square,
        Sector
    }

    public HitType CurSector;

    // 공격판정 원점. 
    public Vector3 Origin;

    // 원점으로 부터의 Width, Height.
    public float Width;
    public float Height;

    // 범위
    public float range;

    // 각도
    public float angle;

    Mesh mesh;
    MeshFilter meshFilter;
    /// <summary>
    /// Rebuilt by MakeVerticles on each call; for circle and sector, vertex 0 is the fan centre at
    /// local zero.
    /// </summary>
    List<Vector3> verticles = new List<Vector3>();
    List<int> triangles = new List<int>();

    private void MakeVerticles(HitType type)
    {
        if (verticles.Count > 0)
        {
            verticles.Clear();
        }

        switch(type)
        {
            case HitType.Circle:
                {
                    verticles.Add(Vector3.zero); // 시작 정점.
                    // i runs 0 to 10, giving 11 rim points at 0, 36, ... 360 degrees, so the last
                    // repeats the first and closes the ring; with the centre that is 12 vertices.
                    for (int i = 0; i <= 10; ++i)
                    {
                        float th = 36 * i * Mathf.Deg2Rad;
                        verticles.Add(new Vector3(range * Mathf.Cos(th), 0, range * Mathf.Sin(th)));
                    }
                }
                break;
            case HitType.Sector:
                {
                    // Example: angle 90 gives steps of 9 and a start of -45, so the 11 rim points
                    // span -45 to +45 degrees around the local +x axis.
                    float angleDivision = (angle * 0.1f);
                    float startAngle = (angle * -0.5f);
                    verticles.Add(Vector3.zero); // 시작 정점.
                    for (int i = 0; i <= 10; ++i)
                    {
                        float th = (startAngle * Mathf.Deg2Rad) + ((angleDivision) * i * Mathf.Deg2Rad);
                        verticles.Add(new Vector3(range * Mathf.Cos(th), 0, range * Mathf.Sin(th)));
                    }
                }
                break;
            case HitType.Square:
                {
                    // The rectangle is centred on the local origin, with Width along x and Height
                    // along z.
                    float halfWidth = (Width * 0.5f);
                    float halfHeight = (Height * 0.5f);

                    verticles.Add(new Vector3(-halfWidth, 0, -halfHeight));
                    verticles.Add(new Vector3(-halfWidth, 0, halfHeight));
                    verticles.Add(new Vector3(halfWidth, 0, halfHeight));
                    verticles.Add(new Vector3(halfWidth, 0, -halfHeight));
                }
                break;
        }
    }

    private void MakeTriangle(HitType type)
    {
        switch (type)
        {
            case HitType.Circle:
            case HitType.Sector:
                {
                    // Fan from vertex 0: 12 vertices give i = 2..11, so 10 triangles; the order
                    // (0, i, i-1) runs clockwise seen from above, the side Unity draws as the
                    // front.
                    for (int i = 2; i < verticles.Count; ++i)
                    {
                        triangles.Add(0);
                        triangles.Add(i);
                        triangles.Add(i - 1);
                    }
                }
                break;
            case HitType.Square:
                {
                    // Two triangles share the 0-2 diagonal, and both run clockwise seen from
                    // above, like the fan.
                    triangles.Add(0);
                    triangles.Add(1);
                    triangles.Add(2);
                    triangles.Add(0);
                    triangles.Add(2);
                    triangles.Add(3);
                }
                break;
        }
    }

    public void DrawCircle(Vector3 origin, float range)
    {
        Origin = origin;
        this.range = range;

        gameObject.name = "Circle";
        gameObject.transform.position = origin;

        gameObject.AddComponent<MeshRenderer>();
        meshFilter = gameObject.AddComponent<MeshFilter>();

        mesh = new Mesh();

        MakeVerticles(HitType.Circle);
        MakeTriangle(HitType.Circle);

        meshFilter.sharedMesh = mesh;

        // Vertices are set before triangles because Unity rejects triangle indices past the
        // current vertex count.
        meshFilter.sharedMesh.vertices = verticles.ToArray();
        meshFilter.sharedMesh.triangles = triangles.ToArray();
        meshFilter.sharedMesh.RecalculateNormals();
        meshFilter.sharedMesh.RecalculateBounds();

        WaitDestory();
    }

    public void DrawSector(Vector3 origin, float forwardAngle, float range, float angle)
    {
        Origin = origin;
        this.range = range;
        this.angle = angle;

        gameObject.name = "Sector";
        gameObject.transform.position = origin;
        // Sector vertices are centred on local +x, so a yaw of forwardAngle - 90 turns that axis
        // to face forwardAngle; forwardAngle 0 gives -90, which turns +x onto +z.
        gameObject.transform.rotation = Quaternion.Euler(0, (forwardAngle - 90f), 0);

        gameObject.AddComponent<MeshRenderer>();
        meshFilter = gameObject.AddComponent<MeshFilter>();

        mesh = new Mesh();

        MakeVerticles(HitType.Sector);
        MakeTriangle(HitType.Sector);

        meshFilter.sharedMesh = mesh;

        meshFilter.sharedMesh.vertices = verticles.ToArray();
        meshFilter.sharedMesh.triangles = triangles.ToArray();
        meshFilter.sharedMesh.RecalculateNormals();
        meshFilter.sharedMesh.RecalculateBounds();

        WaitDestory();
    }

    public void DrawSquare(Vector3 origin, float width, float height, float angle)
    {
        Origin = origin;
        Width = width;
        Height = height;

        gameObject.transform.position = origin;
        gameObject.transform.rotation = Quaternion.Euler(0, angle, 0);
        gameObject.name = "Square";

        gameObject.AddComponent<MeshRenderer>();
        meshFilter = gameObject.AddComponent<MeshFilter>();

        mesh = new Mesh();

        MakeVerticles(HitType.Square);
        MakeTriangle(HitType.Square);

        meshFilter.sharedMesh = mesh;

        meshFilter.sharedMesh.vertices = verticles.ToArray();
        meshFilter.sharedMesh.triangles = triangles.ToArray();
        meshFilter.sharedMesh.RecalculateNormals();
        meshFilter.sharedMesh.RecalculateBounds();

        WaitDestory();
    }

    void WaitDestory()
    {
        CoroutineEx.StartCoroutineEx(this, "DestoryMesh");
    }

    IEnumerator DestoryMesh()
    {
        // After the wait the mesh data is emptied and the whole GameObject is destroyed, so each
        // drawn area appears only briefly.
        yield return new WaitForSecond(0.5f, true, false);

        mesh.Clear();
        DestroyObject(gameObject);
    }
}
