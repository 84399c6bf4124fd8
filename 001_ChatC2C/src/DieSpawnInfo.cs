/*
 * Serializable spawn record: a start time, offset and rotation vectors, an Enemy and an id string.
 */
using UnityEngine;
using System;

[Serializable]
public class DieSpawnInfo
{
	public float startTime;
	public Vector3 spawnOffset = Vector3.zero;
	public Vector3 spawnRot = Vector3.zero;
	public Enemy spawnInfo;

	#region EventController Bind
	public string enemyId = string.Empty;
	#endregion
}
