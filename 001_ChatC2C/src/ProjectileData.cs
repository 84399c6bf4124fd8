/*
 * Parses one projectile row into collider, spawn, movement and lifetime settings. Cell [2] packs
 * the collider center x, y, z and the radius as four doubles, [4] holds the start offset as three
 * doubles, and cells [5] to [10] are single doubles.
 */
using UnityEngine;
using dystopia.protocol.constant;

public class ProjectileData {

    public string projectileName;
    public ProjectileType projectileType;
    public Vector3 colliderCenter;
    public float colliderRadius;
    public int maxCount;
    public Vector3 startOffset;
    public float directSpeed;
    public float directDistance;
    public float chaseSpeed;
    public float chaseRotateSpeed;
    public float liveTime;
    public float fireAngle;
    

    public ProjectileData(object[] projectileData)
    {
        projectileName = (string)projectileData[0];
        projectileType = (ProjectileType)(int)projectileData[1];
        double[] value = (double[])(projectileData[2]);
        colliderCenter = new Vector3((float)value[0], (float)value[1], (float)value[2]);
        colliderRadius = (float)value[3];
        maxCount = (int)projectileData[3];
        value = (double[])(projectileData[4]);
        startOffset = new Vector3((float)value[0], (float)value[1], (float)value[2]);

        // Each cell must be boxed as a double. A boxed int, even a whole number, makes the
        // unboxing cast throw InvalidCastException.
        directSpeed = (float)((double)projectileData[5]);
        directDistance = (float)((double)projectileData[6]);
        chaseSpeed = (float)((double)projectileData[7]);
        chaseRotateSpeed = (float)((double)projectileData[8]);
        liveTime = (float)((double)projectileData[9]);
        fireAngle = (float)((double)projectileData[10]);
    }
	
}
