using UnityEngine;

using JsonFx.Json;
using LitJson;

/// <summary>
/// This is a plain class, not a MonoBehaviour, so Unity never calls Start or Update.
/// </summary>
public class GoogleDocsTest {

	private class MyData
	{
		string Key;
		string Text;
	};

	// Use this for initialization
	void Start () 
	{
		GetData();
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void GetData()
	{
	}
}
