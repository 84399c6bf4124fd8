using UnityEngine;

public class SphereMirror : MonoBehaviour {

	// Use this for initialization
	void Start () {
		Vector2[] uvArray = this.transform.GetComponent<MeshFilter>().mesh.uv;
		for(int i=0 ; i<uvArray.Length ; ++i)
		{
			// Mirror U only: 0.2 becomes 0.8, so the texture reads correctly when viewed from
			// inside.
			uvArray[i] = new Vector2(1.0f - uvArray[i].x,uvArray[i].y);
		}
		this.transform.GetComponent<MeshFilter>().mesh.uv = uvArray;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
