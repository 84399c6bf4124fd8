/*
 * Enables or disables the BoxCollider of a wall picked by index from the public SelectWallList.
 */
using UnityEngine;
using System.Collections.Generic;

public class WallFinder : MonoBehaviour {

	GameObject[] WallList;
	public List<GameObject> SelectWallList;
	void Start () {
		GameObject[] allObjects = GameObject.FindObjectsOfType<GameObject>();
	}
	
	/// <summary>
	/// Does nothing for a null list, an out-of-range index, a null entry or an entry without a
	/// BoxCollider.
	/// </summary>
	public void WallColliderEnable(int index, bool isEnable)
	{
		if(SelectWallList == null) { return; }
		if(SelectWallList.Count == 0 || index < 0 || SelectWallList.Count <= index) {	return; }
		if(SelectWallList[index] == null) { return; }
		if(SelectWallList[index].GetComponent<BoxCollider>() == null) { return; }
		SelectWallList[index].GetComponent<BoxCollider>().enabled = isEnable;
	}
	
	// Update is called once per frame
	void Update () {
	}

}
