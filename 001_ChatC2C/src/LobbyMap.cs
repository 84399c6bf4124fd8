using UnityEngine;
using System;

[System.Serializable]
public class LobbyMap : MonoBehaviour {
	public string stageID;
	public GameObject mapInfo;
	public GameObject cameraInfo;

	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
