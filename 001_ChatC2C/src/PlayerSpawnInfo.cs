/*
 * Serializable player spawn slot; unlike the XML transform records, its scale defaults to zero.
 */
using UnityEngine;

[System.Serializable]
public class PlayerSpawnInfo {
	public int index;
	public Vector3 startPosition = Vector3.zero;
	public Vector3 startRotation = Vector3.zero;
	public Vector3 startScale = Vector3.zero;
}
