/*
 * Wraps one asset bundle read through WWW from the persistent data path. Initialize stores the
 * name and starts the Load coroutine, which waits for the download and keeps the bundle, or sets
 * loadFailed when none comes back. GetAsset then serves objects from that bundle and caches each
 * one in m_Assets. Release, run on destroy or quit, clears the cache and unloads the bundle.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class AssetbundleEx : MonoBehaviour {
	
	WWW www = null;
	AssetBundle m_AssetBundle = null;
	string m_AssetName = string.Empty;
	/// <summary>
	/// Set only when the finished download yields no bundle, and read by
	/// AssetBundleManager.IsLoadFaieldAsset.
	/// </summary>
	public bool loadFailed = false;
	
	Dictionary < string, UnityEngine.Object > m_Assets = new Dictionary<  string, UnityEngine.Object > ();
	
	string m_AssetBundlePath= string.Empty;
	
	public string assetName
	{
		get
		{
			return m_AssetName;
		}
	}
	
	/// <summary>
	/// An empty name returns before the coroutine starts, so nothing loads and loadFailed stays
	/// false.
	/// </summary>
	public void Initialize(string assetBundleName)
	{
		if(string.IsNullOrEmpty(assetBundleName)){
			return;
		}
		m_AssetName = assetBundleName;
		
		CoroutineEx.StartCoroutineEx(this, "Load", null, null);
	}
	
	public bool IsAsset(string assetName)
	{
		if(string.IsNullOrEmpty(assetName)){
			return false;
		}
		return m_Assets.ContainsKey(assetName);
	}
	
	public bool IsReadyAsset()
	{
		return ((null == m_AssetBundle) ? false : true);
	}
	
	public IEnumerator Load()
	{
		DebugFileLogger.Log ("[AssetBundleEx.Load]");

		if(string.IsNullOrEmpty(m_AssetName)){
			yield break;
		}
		
		m_AssetBundlePath = PathManager.GetPersistantPathForWWW();
		
		// The name Chars, for example, reads Chars.unity3d under the persistent WWW path.
		string fileName = m_AssetBundlePath + m_AssetName + ".unity3d";
		
		if (string.IsNullOrEmpty(fileName))
		{
			DebugFileLogger.LogError ("string.IsNullOrEmpty(fileName)");
			yield break;
		}

        DebugFileLogger.Log("Load Asset " + fileName);
		
		WWW www = new WWW(fileName);
		if (null == www)
		{
			DebugFileLogger.LogError ("null == www");
			yield break;
		}

		if (!string.IsNullOrEmpty(www.error))
        {
			DebugFileLogger.LogError (www.error);
            throw new System.Exception("WWW download had an error:" + www.error);
        }
		
		// Wait for download to complete
		while (!www.isDone)
        {
            yield return null; 
        }

		DebugFileLogger.Log("UI www.isDone");
		
		// m_AssetBundle becomes non-null only here, after the wait, so IsReadyAsset and GetAsset
		// see nothing until then.
		m_AssetBundle = www.assetBundle;
		
		if(null == m_AssetBundle)
		{
			DebugFileLogger.LogError ("AssetBundle Version or BuildTarget is Not Match " + fileName);
			loadFailed = true;
			yield break;
		}
		
		www.Dispose();
		www = null;
		
		DebugFileLogger.Log ("Load All");
	}
	
	
	/// <summary>
	/// Returns null before the bundle is ready or when it lacks the name. A first hit loads and
	/// stores the object, and later calls return the stored one.
	/// </summary>
	public UnityEngine.Object GetAsset(string assetName)
	{
        DebugFileLogger.Log ("[AssetBundleEx.GetAsset]");
		if(string.IsNullOrEmpty(assetName))
        {
            DebugFileLogger.LogError("string.IsNullOrEmpty(assetName) " + assetName);
            return null;
		}

	    
		if (null == m_AssetBundle)
			return null;

		
		if(!m_AssetBundle.Contains(assetName)){
            DebugFileLogger.Log(assetName);
            return null;
		} 
		
		UnityEngine.Object loadingAsset = null;
		
		if (false == m_Assets.ContainsKey(assetName))
        {
            if (null == m_AssetBundle)

            {
                return null;
            }

            loadingAsset = m_AssetBundle.LoadAsset(assetName);
			
			if (null == loadingAsset)
			{
				DebugFileLogger.LogError ("null == loadingAsset " + assetName);
				return null;
            }
			
			m_Assets.Add(assetName, loadingAsset);
		}
		else
		{
			loadingAsset = (UnityEngine.Object)m_Assets[assetName];
        }
		
		if (null == loadingAsset)
        {
			DebugFileLogger.LogError ("null == loadingAsset " + assetName);
			return null;
        }
		
		return loadingAsset;
	}

	void OnDestroy()
	{
		Release();
	}

	void OnApplicationQuit()
	{
		Release();
	}
	
	/// <summary>
	/// Unload(true) also destroys objects already handed out by GetAsset.
	/// </summary>
	public void Release()
	{
		if(m_Assets != null)
		{
			m_Assets.Clear();
			m_Assets = null;
        }
		
		if(m_AssetBundle != null)
		{
			m_AssetBundle.Unload(true);
			m_AssetBundle = null;
		}
	}
}
