/*
 * Debug loader whose button either loads a scene by fileName or starts LoadGUI. LoadGUI reads a
 * local asset bundle named fileName.unity3d, instantiates the prefab of the same name inside it
 * and activates it.
 */
using UnityEngine;
using System.Collections;

public class TestPatchLoad : MonoBehaviour {
	public string fileName = string.Empty;
	public bool isScene = true;

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	}

	void OnGUI() {
		if( GUI.Button( new Rect( 10, 10, 200, 100 ), "Load" ) ) {
			if( string.IsNullOrEmpty( fileName ) ) {
				DebugFileLogger.LogError( "fileName is null !" );
				return;
			}
			if( isScene ) {
				DebugFileLogger.Log( "Load Asset scene " + fileName );
				Application.LoadLevel( fileName );
			}
			else {
				CoroutineEx.StartCoroutineEx( this, "LoadGUI" , new object[]{ fileName });
			}
		}
	}

	public IEnumerator LoadGUI( string fileName ) {
		GameObject loadObj = null;
		string fullName = PathManager.GetAssetbundleLocalPath( fileName + ".unity3d" );
		
		WWW www = new WWW( fullName );
		if( www == null ) {
			DebugFileLogger.LogError( "null == www" );
			yield return "break";
		}
		else {
			// An error already reported when the request is created throws, ending the coroutine.
			if( !string.IsNullOrEmpty( www.error ) ) {
				DebugFileLogger.LogError( www.error );
				throw new System.Exception("WWW download had an error:" + www.error);
			}
		}
		
		while( !www.isDone )
			yield return null;
		
		DebugFileLogger.Log("UI www.isDone");
		
		AssetBundle m_Bundle = www.assetBundle;
		// The bundle is taken before the WWW is disposed; it is unloaded once the prefab has been
		// instantiated.
		www.Dispose();
		www = null;
		loadObj = m_Bundle.LoadAsset(fileName, typeof(GameObject)) as GameObject;

		DebugFileLogger.Log( "Load Asset " + fullName );
		GameObject uiAsset = (GameObject)GameObject.Instantiate( loadObj );
		// Unloading with false frees the bundle but keeps the loaded prefab and the instance
		// alive.
		m_Bundle.Unload( false );
		// Strips the suffix Instantiate adds, so "ShopUI(Clone)" becomes "ShopUI"; a name with its
		// own '(' is cut at that point.
		string newName = (uiAsset.gameObject.name.Split( new char[]{ '(' } ))[0];
		uiAsset.gameObject.name = newName;
		uiAsset.SetActive( true );

		yield return "break";
	}
}
