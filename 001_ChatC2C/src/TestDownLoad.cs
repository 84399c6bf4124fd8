/*
 * Button handlers for testing an asset bundle download and load, an XML template save, and removal
 * of Enemy objects. OnDownClick starts DownScene, which requests the bundle over HTTP and passes
 * its bytes to FileSave. OnLoadClick starts Load, which opens the same file name under the
 * persistent data path, instantiates its "Map" prefab and unloads the bundle.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class TestWaveInfo
{
    bool IsClear;
    public int waveIndex;
    public WaveDependence dependenceType;
    public int prevWaveIndex;
    public WaveStartCondition startCondition;
}

public class TestDownLoad : MonoBehaviour
{
    /// <summary>
    /// DownScene appends this name to the server URL, and Load appends it to the persistent data
    /// path.
    /// </summary>
    string fileName = "map_raid_1.unity3d";

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void OnLoadClick()
    {
        DebugFileLogger.Log("Load CLICK");

        // The coroutine is started by its string name, so renaming the Load method would break
        // this call.
        StartCoroutine("Load");
    }

    public void OnDownClick()
    {
        DebugFileLogger.Log("Down CLICK");

        StartCoroutine("DownScene");
    }

    public IEnumerator DownScene()
    {
        string URL = "http://192.168.0.48/Test/";

        using (WWW assetScene = new WWW(URL + fileName))
        {
            // Yielding the WWW suspends the coroutine until the request completes; only then are
            // error and bytes meaningful.
            yield return assetScene;
            if (assetScene.error != null)
            {
                DebugFileLogger.LogError("Down Error / " + assetScene.error.ToString());
            }
            else
            {
                FileSave(assetScene.bytes, fileName);

                DebugFileLogger.Log("Down Success");
            }
        }
    }

    IEnumerator Load()
    {
        using (WWW loadScene = new WWW("file://" + Application.persistentDataPath + "/" + fileName))
        {
            yield return loadScene;
            if (loadScene.error != null)
            {
                DebugFileLogger.LogError("Down Error / " + loadScene.error.ToString());
            }
            else
            {
                DebugFileLogger.Log("Load Success");

                AssetBundle ab = loadScene.assetBundle;
                GameObject go = ab.LoadAsset("Map") as GameObject;
                Instantiate(go);
                // Unload(false) frees the bundle but leaves the instantiated Map and the assets it
                // uses alive.
                ab.Unload(false);
            }
        }
    }

    public void FileSave(byte[] data, string name)
    {
    }

    public void SaveTempleteTest()
    {
        DebugFileLogger.Log("FileSave");

        TestWaveInfo waveInfo1 = new TestWaveInfo();
        waveInfo1.dependenceType = WaveDependence.None;
        waveInfo1.prevWaveIndex = 3;
        waveInfo1.startCondition = WaveStartCondition.TimeZone;
        waveInfo1.waveIndex = 7;

        if (XmlManager.Save("test_0127.xml", waveInfo1, false))
            DebugFileLogger.Log("templete save success");
        else
            DebugFileLogger.Log("fail");
    }

    public void InstantiateTest()
    {
        DebugFileLogger.Log("Instantiate");
    }

    public void DeleteGameObject()
    {
        DebugFileLogger.Log("Delete Test");

        foreach (Enemy enemy in GameObject.FindObjectsOfType(typeof(Enemy)))
        {
            DebugFileLogger.Log(enemy.name);
            // DestroyImmediate removes each Enemy's whole GameObject at once, not at the end of
            // the frame.
            DestroyImmediate(enemy.gameObject);
        }
    }
}
