/*
 * Sets the render queue of every child renderer's material to rQueue on start, 4000 unless
 * changed.
 */
using UnityEngine;

public class RenderFrontThanNGUI : MonoBehaviour
{
	[SerializeField] Material material;
	[SerializeField] int rQueue = 4000;

	void Start()
	{
		Renderer[] rends = gameObject.transform.GetComponentsInChildren<Renderer>();
		for (int i = 0; i < rends.Length; i++) {
			material = rends[i].material;
			material.renderQueue = rQueue;
		}
	}	
}
