using UnityEngine;

public class EffectGenerator : MonoBehaviour {

	public GameObject effectPrefab;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Spawns a fresh copy of the prefab on each Space press.
		if (Input.GetKeyDown(KeyCode.Space) == true)
		{
			Instantiate(effectPrefab);
		}
	
	}
}
