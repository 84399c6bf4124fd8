/*
 * Loads game content from asset bundle files, falling back to Resources, as a singleton that
 * survives scene loads. Typed loaders for textures, sounds, animations, controllers, NPCs, actions
 * and effects each open one fixed bundle on first use and keep it in its own field; most also
 * cache objects by last path segment. Prefab loaders instantiate the found object through
 * LoadAfterFunction, hand the copy to the caller's callback, then run CompressBundle, which
 * unloads every bundle in dic_Assets except the UIs one. A second path creates child AssetbundleEx
 * components that read bundles asynchronously, and ReleaseAllAssetBundle unloads the typed bundles
 * with their objects.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;
using System;

public class AssetBundleManager : MonoBehaviour {

	#region Variables
	/// <summary>
	/// Child AssetbundleEx components keyed by the name they were created with; filled only by Load
	/// and emptied on quit.
	/// </summary>
	private Dictionary< string, AssetbundleEx > m_AssetBundles = new Dictionary< string, AssetbundleEx >();		//AssetBundle들이 저장되는 Dictionary

	/// <summary>
	/// Each bundle field below is opened on first request and kept until UnloadBundle(true). The
	/// dictionaries beside them cache objects by last path segment, so "FX/A/Hit" and "FX/B/Hit"
	/// share the key "Hit".
	/// </summary>
	AssetBundle m_TexturesBundle;
	AssetBundle m_ControllerBundle;
	Dictionary<string, UnityEngine.Object> dic_Controller;
	AssetBundle m_SoundsBundle;
	Dictionary<string, AudioClip> dic_Sound;

	AssetBundle m_AnimationBundle;
	Dictionary<string, Animation> dic_Animation;

	AssetBundle m_MonsterBundle;
	Dictionary<string, GameObject> dic_Monster;

	AssetBundle m_ActionBundle;
	Dictionary<string, GameObject> dic_Action;

	AssetBundle m_EffectBundle;
	Dictionary<string, GameObject> dic_Effect;

	/// <summary>
	/// LoadLobbyScene unloads this bundle before opening the next one; currentLobbyName holds its
	/// name, or is empty after a failed open.
	/// </summary>
	AssetBundle m_CurrentLobbyBundle;
	public string currentLobbyName;

	GameObject m_loadObj;

	/// <summary>
	/// Bundles opened by name for LoadAllType, LoadUIType and LoadDownLoadPatchFile. The next
	/// CompressBundle unloads and removes every entry whose key does not contain "UIs".
	/// </summary>
	private Dictionary< string, AssetBundle > dic_Assets = new Dictionary< string, AssetBundle >();
	/// <summary>
	/// Receives the instantiated copy, or null for lobby loads, together with the caller's values
	/// object unchanged.
	/// </summary>
	public delegate void LoadAfterCallback( GameObject obj, object values);
	public delegate void LoadCallback<T>(T obj, object values);

	/// <summary>
	/// Carries one request through the private loaders. fileName is both bundle and asset name,
	/// except in LoadDowloadFile2 where it is only the asset name. prefabPath is the Resources
	/// fallback path. The patch loader uses afterCallback instead of loadAfterCallback.
	/// </summary>
	private class BundleLoadData
	{
		public string fileName;
		public string prefabPath;
		public LoadAfterCallback loadAfterCallback;
		public object loadAfterValues;
		public Action afterCallback;
		

		/// <summary>
		/// 번들 로드 시 넘겨주어야하는 값.
		/// </summary>
		/// <param name="fileName">File name.</param>
		/// <param name="prefabPath">Prefab path.</param>
		/// <param name="loadAfterCallback">Load after callback.</param>
		/// <param name="loadAfterValues">Load after values.</param>
		/// <param name="afterCallback">After callback.</param>
		public BundleLoadData( string fileName, string prefabPath, 
		                      	LoadAfterCallback loadAfterCallback,
		                      	object loadAfterValues,
		                      	Action afterCallback)
		{
			this.fileName = fileName;
			this.prefabPath = prefabPath;
			this.loadAfterCallback = loadAfterCallback;
			this.loadAfterValues = loadAfterValues;
			this.afterCallback = afterCallback;
		}
	}

	#endregion

	//Singleton.
	#region Instance
	private static AssetBundleManager m_AssetBundleMgr = null;
	/// <summary>
	/// The getter never sets m_AssetBundleMgr itself; it instantiates the AssetBundleMgr prefab
	/// from Resources and relies on the Awake of that object to register. Split('(')[0] strips the
	/// clone suffix, so "AssetBundleMgr(Clone)" becomes "AssetBundleMgr".
	/// </summary>
	public static AssetBundleManager instance
	{
		get
		{
			if( null == m_AssetBundleMgr )
			{
				GameObject obj = Resources.Load ("TempPrefabs/AssetBundleMgr") as GameObject;
				GameObject gameInit = GameObject.Instantiate (obj) as GameObject;
				gameInit.name = gameInit.name.Split('(')[0];
			}

			return m_AssetBundleMgr;
		}
	}
	#endregion
	
	#region Methods
	/// <summary>
	/// The first instance to wake becomes the singleton and is kept across scene loads; later
	/// instances leave the field untouched.
	/// </summary>
	void Awake()
	{
		if(null == m_AssetBundleMgr)
		{
            DontDestroyOnLoad(gameObject);
            m_AssetBundleMgr = this;
			DebugFileLogger.Log ("assetbundleMgr awake");
        }
	}

	#region AssetBundle 로드방식 코드

	/// <summary>
	/// Looks up the last path segment in the UI_Textures bundle, so "UI/Icons/Gold" asks for
	/// "Gold". If the bundle is missing or lacks that name, the full path is loaded from Resources.
	/// Only the bundle is kept; textures are not cached.
	/// </summary>
	public Texture2D GetTexture(string path)
	{
		if(string.IsNullOrEmpty (path))
		{
			DebugFileLogger.LogError( "string.IsNullOrEmpty (path) : " + path );
			return null;
		}

		string[] strArray = path.Split( '/' );
		string fileName = strArray[strArray.Length - 1];


		if(m_TexturesBundle == null)
		{
			m_TexturesBundle = AssetBundle.LoadFromFile(PathManager.GetAssetbundleLoadFromFilePath("UI_Textures"));
			if(m_TexturesBundle == null){
				DebugFileLogger.Log ("UI_Textures.unity3d Is Null");
			}
		}


		Texture2D originTex = null;
		if(m_TexturesBundle != null)
		{
			originTex = m_TexturesBundle.LoadAsset (fileName, typeof(Texture2D)) as Texture2D;
			if (originTex != null)
			{
				return originTex;
			}
		}

		// assetbundle에 속하지 않는 resource일 수 도 있어 load해봄
		originTex = Resources.Load (path) as Texture2D;

		if (originTex == null)
		{
			DebugFileLogger.LogError( "originTex == null : " + path );
			return null;
		}

		DebugFileLogger.Log ("<color=pink>Load Resoruce : " + path + "</color>");
		return originTex;
	}

	/// <summary>
	/// An empty path logs, still opens the SoundEffects bundle, and returns null.
	/// </summary>
	public AudioClip GetAudioClip (string path)
	{
		if (string.IsNullOrEmpty (path))
		{
            
            DebugFileLogger.LogError( "string.IsNullOrEmpty (path) : " + path );

			if(m_SoundsBundle == null)
			{
				m_SoundsBundle = AssetBundle.LoadFromFile(PathManager.GetAssetbundleLoadFromFilePath("SoundEffects"));
				if(m_SoundsBundle == null){
					DebugFileLogger.Log ("SoundEffects.unity3d Is Null");
				}
			}

            return null;
		}



		if(m_SoundsBundle == null)
        {
			m_SoundsBundle = AssetBundle.LoadFromFile(PathManager.GetAssetbundleLoadFromFilePath("SoundEffects"));
			if(m_SoundsBundle == null){
				DebugFileLogger.Log ("SoundEffects.unity3d Is Null");
			}
		}

		if(dic_Sound == null)
		{
			dic_Sound = new Dictionary<string, AudioClip> ();
		}

		string[] strArray = path.Split( '/' );
		string fileName = strArray[strArray.Length - 1];

		// The cache is checked before the bundle. A clip found in the bundle or in Resources is
		// stored under the last segment, so later calls skip both loads.
		AudioClip clip = null;
		if(dic_Sound.ContainsKey(fileName)){
			clip = dic_Sound[fileName];	
		}
		else if(m_SoundsBundle != null)
		{
			clip = m_SoundsBundle.LoadAsset(fileName, typeof(AudioClip)) as AudioClip;
		}

        if (clip == null)
        {
            clip = Resources.Load(path) as AudioClip;
        }

		if(clip != null && !dic_Sound.ContainsKey(fileName)){
			dic_Sound.Add(fileName, clip);
		}

		return clip;
	}

		/// <summary>
		/// Opens the bundle named sceneName and, on success, calls back with a null object and the
		/// scene name as values. On failure no callback runs and currentLobbyName is cleared.
		/// </summary>
		public void LoadLobbyScene (string sceneName, LoadAfterCallback callback, object values)
		{
			if(string.IsNullOrEmpty(sceneName)){
				DebugFileLogger.LogError ("string.IsNullOrEmpty(prefabPath)");
				return;
			}
				
			// The previous lobby bundle is unloaded with its objects first, so its contents are
			// gone even if the new open fails.
			UnLoadLobbyScene ();
			currentLobbyName = sceneName;

			//특정 AssetBundle 로드
			m_CurrentLobbyBundle = AssetBundle.LoadFromFile(PathManager.GetAssetbundleLoadFromFilePath(sceneName));
		
			if(m_CurrentLobbyBundle == null){
				DebugFileLogger.LogError ("LobbyScene Load Fail : " + sceneName);
				currentLobbyName = string.Empty;
				return;
			}
             

			if(callback != null){
				callback(null, sceneName);
			}
        }

        public void UnLoadLobbyScene ()
        {
	        if(m_CurrentLobbyBundle != null){
		        m_CurrentLobbyBundle.Unload(true);
	        }
        }

        /// <summary>
        /// 클라이언트 리소스에서 불러올때 참조.
        /// </summary>
        /// <param name="prefabPath">Prefab path.</param>
        /// <param name="callback">Callback.</param>
        /// <param name="values">Values.</param>
        public bool LoadPrefabResoruce (string prefabPath, LoadAfterCallback callback, object values = null)
		{
			// Returns false without calling back when the path is empty or Resources has no
			// GameObject there. Otherwise the prefab is instantiated and passed on by
			// LoadAfterFunction.
			if(string.IsNullOrEmpty(prefabPath)){
				DebugFileLogger.LogError ("string.IsNullOrEmpty(prefabPath)");
				return false;
			}
        

			GameObject originObj = null;
			originObj = Resources.Load(prefabPath) as GameObject;
            if(originObj == null){
                
                return false;
            }

            LoadAfterFunction (originObj, callback, values);


            return true;
        }

		/// <summary>
		/// Reads the clip by exact name from the CharacterAnimations bundle, with no cache and no
		/// Resources fallback. Any failure logs and skips the callback.
		/// </summary>
		public void LoadCharacterAnimation (string clipName, LoadCallback<AnimationClip> callback, object values = null)
		{
			if(m_AnimationBundle == null)
			{
				m_AnimationBundle = AssetBundle.LoadFromFile(PathManager.GetAssetbundleLoadFromFilePath("CharacterAnimations"));
				if(m_AnimationBundle == null){
					DebugFileLogger.LogError ("Assetbundle Load Fail : " + PathManager.GetAssetbundleLoadFromFilePath("CharacterAnimations"));
					return; //no need to return callback
				}
			}
			AnimationClip obj = null;
				
			UnityEngine.Object foundObj = (m_AnimationBundle.LoadAsset(clipName, typeof(AnimationClip)));

			if(foundObj == null){
				DebugFileLogger.LogError (clipName + " Is Null Asset");
				return;
			}
			// The asset was requested as AnimationClip, so ChangeType returns that same object
			// typed as AnimationClip.
			obj = (AnimationClip)Convert.ChangeType(foundObj, typeof(AnimationClip));
				
            DebugFileLogger.Log ("<color=blue>Load DownLoad File : " + clipName + "</color>");

			if(callback != null){
				callback (obj, values);
			}
		}

		public void LoadCharacterControllers (string controllerName, LoadCallback<UnityEngine.Object> callback, object values = null)
		{
			if(m_ControllerBundle == null)
			{
				m_ControllerBundle = AssetBundle.LoadFromFile(PathManager.GetAssetbundleLoadFromFilePath("CharacterControllers"));
				if(m_ControllerBundle == null){
					DebugFileLogger.LogError ("Assetbundle Load Fail : " + PathManager.GetAssetbundleLoadFromFilePath("CharacterControllers"));
					return; //no need to return callback
				}
			}

			string[] strArray = controllerName.Split( '/' );
			string fileName = strArray[strArray.Length - 1];

 			if(dic_Controller == null)
			{
                dic_Controller = new Dictionary<string, UnityEngine.Object>();
 			}

			// The suffix goes on both names. "Chars/Hero" looks up "Hero_Controller" in the cache
			// and bundle, and "Chars/Hero_Controller" in Resources.
			fileName = fileName + "_Controller";
			controllerName = controllerName + "_Controller";

			UnityEngine.Object obj = null;
			if(dic_Controller.ContainsKey(fileName)){
				obj = (dic_Controller[fileName]);	
            }
			else
			{
				obj = m_ControllerBundle.LoadAsset(fileName, typeof(UnityEngine.Object));
			}
 	 
            if(obj == null)
            {
                 obj = Resources.Load(controllerName, typeof(UnityEngine.Object));
            }
                
			if(obj == null){
				DebugFileLogger.LogError (fileName + " Is Null Asset");
				return; //no need to return callback
			}

            if(obj != null && !dic_Controller.ContainsKey(fileName)){
				dic_Controller.Add(fileName, obj);
			}


			if(callback != null){
				callback (obj, values);
			}
		}

        /// <summary>
        /// 몬스터와 보스몬스터 모두
        /// </summary>
        /// <param name="monPath"></param>
        /// <param name="callback"></param>
        /// <param name="values"></param>
        public void LoadNPC (string monPath, LoadAfterCallback callback, object values = null)
        {
            if (m_MonsterBundle == null)
            {
                m_MonsterBundle = AssetBundle.LoadFromFile(PathManager.GetAssetbundleLoadFromFilePath("NPC"));
                if (m_MonsterBundle == null)
                {
                    DebugFileLogger.LogError("Assetbundle Load Fail : " + PathManager.GetAssetbundleLoadFromFilePath("NPC"));
                    return; //no need to return callback
                }
            }

            string[] strArray = monPath.Split('/');
            string fileName = strArray[strArray.Length - 1];

            // Lookup runs from cache to bundle to Resources, as in GetAudioClip, but the result is
            // instantiated and handed over through LoadAfterFunction.
            GameObject obj = null;

            if (dic_Monster == null)
            {
                dic_Monster = new Dictionary<string, GameObject>();
            }

            if (dic_Monster.ContainsKey(fileName))
            {
                obj = (dic_Monster[fileName]);
            }
            else if (m_MonsterBundle != null)
            {
                obj = m_MonsterBundle.LoadAsset(fileName, typeof(UnityEngine.Object)) as GameObject;
            }

            if (obj == null)
            {
                obj = Resources.Load(monPath) as GameObject;
            }

            if (obj != null && !dic_Monster.ContainsKey(fileName))
            {
                dic_Monster.Add(fileName, obj);
            }

            LoadAfterFunction(obj, callback, values);
        }

        public void LoadAction (string actionPath, LoadAfterCallback callback, object values = null)
		{
			if(m_ActionBundle == null)
			{
				m_ActionBundle = AssetBundle.LoadFromFile(PathManager.GetAssetbundleLoadFromFilePath("Actions"));
				if(m_ActionBundle == null){
					DebugFileLogger.LogError ("Assetbundle Load Fail : " + PathManager.GetAssetbundleLoadFromFilePath("Actions"));
					return; //no need to return callback
				}
			}

			// Works like LoadNPC, using the Actions bundle and dic_Action.
			string[] strArray = actionPath.Split( '/' );
			string fileName = strArray[strArray.Length - 1];

			GameObject obj = null;

			if(dic_Action == null)
			{
				dic_Action = new Dictionary<string, GameObject>();
			}

			if(dic_Action.ContainsKey(fileName)){
				obj = (dic_Action[fileName]);	
			}
			else if(m_ActionBundle != null)
			{
				obj = (m_ActionBundle.LoadAsset(fileName, typeof(UnityEngine.Object))) as GameObject;
			}
        
			if(obj == null)
			{
				obj = Resources.Load(actionPath) as GameObject;
			}

			if(obj != null && !dic_Action.ContainsKey(fileName)){
				dic_Action.Add(fileName, obj);
			}

			LoadAfterFunction(obj, callback, values);
		}

		public void LoadEffect (string effectPath, LoadAfterCallback callback, object values = null)
		{
			if(m_EffectBundle == null)
			{
				m_EffectBundle = AssetBundle.LoadFromFile(PathManager.GetAssetbundleLoadFromFilePath("Effects"));
				if(m_EffectBundle == null){
					DebugFileLogger.LogError ("Assetbundle Load Fail : " + PathManager.GetAssetbundleLoadFromFilePath("Effects"));
					return; //no need to return callback
				}
			}

			// Works like LoadNPC, using the Effects bundle and dic_Effect.
			string[] strArray = effectPath.Split( '/' );
			string fileName = strArray[strArray.Length - 1];

			GameObject obj = null;

			if(dic_Effect == null)
			{
				dic_Effect = new Dictionary<string, GameObject>();
			}

			if(dic_Effect.ContainsKey(fileName)){
				obj = (dic_Effect[fileName]);	
			}
			else if(m_EffectBundle != null)
			{
				obj = (m_EffectBundle.LoadAsset(fileName, typeof(UnityEngine.Object))) as GameObject;
			}

			if(obj == null)
			{
				obj = Resources.Load(effectPath) as GameObject;
			}


			if(obj != null && !dic_Effect.ContainsKey (fileName)){
				dic_Effect.Add (fileName, obj);
			}
			LoadAfterFunction(obj, callback, values);
		}


        /// <summary>
        /// Every successful instantiating load ends here. The copy keeps the source name without
        /// the clone suffix and gets a UIShaderReselect component before the callback sees it.
        /// </summary>
        private void LoadAfterFunction(GameObject origin, LoadAfterCallback callback, object values)
        {
            GameObject newObj = Instantiate(origin);
            newObj.name = origin.name;

            UIShaderReselect shader = newObj.AddComponent<UIShaderReselect>();
            
            if (callback != null)
            {
                callback(newObj, values);
            }

            // This runs after the callback. Unload(false) frees the per-call bundles in dic_Assets
            // while objects already loaded from them stay valid.
            CompressBundle();
        }



        #region load type


        /// <summary>
        /// 각 다이얼로그에서 로드를 요청할 떄 사용. 
        /// </summary>
        /// <param name="prefabPath">Prefab path.</param>
        /// <param name="callback">Callback.</param>
        /// <param name="values">Values.</param>
        public void LoadUIType( string prefabPath, LoadAfterCallback callback, object values = null)
		{
			if(string.IsNullOrEmpty(prefabPath)){
				DebugFileLogger.LogError ("string.IsNullOrEmpty(prefabPath)");
				return;
			}
			// Only the last segment names the asset inside the shared UIs bundle. "UI/Dialog/Shop"
			// loads asset "Shop" from UIs, with the full path as the Resources fallback.
			string[] strArray = prefabPath.Split( '/' );
			string fileName = strArray[strArray.Length - 1];
			LoadDowloadFile2(new BundleLoadData(fileName, prefabPath, callback, values, null));
		}

		/// <summary>
		/// 파일 이름과 같은 번들에서 로드하고, 없으면 리소스에서 로드.
		/// </summary>
		/// <param name="prefabPath">Prefab path.</param>
		/// <param name="callback">Callback.</param>
		/// <param name="values">Values.</param>
		public void LoadAllType( string prefabPath, LoadAfterCallback callback, object values = null)
		{
			if(string.IsNullOrEmpty(prefabPath)){
				DebugFileLogger.LogError ("string.IsNullOrEmpty(prefabPath)");
				return;
			}
			// Bundle and asset share the last segment. "Prefabs/Boss/Dragon" opens bundle "Dragon"
			// and loads asset "Dragon", falling back to Resources.Load of the full path.
			string[] strArray = prefabPath.Split( '/' );
			string fileName = strArray[strArray.Length - 1];
			LoadDowloadFile(new BundleLoadData(fileName, prefabPath, callback, values, null));
		}

		/// <summary>
		/// 패치 어셋다운로드를 담당.
		/// </summary>
		/// <param name="fileName">File name.</param>
		/// <param name="callback">Callback.</param>
		public void LoadDownLoadPatchFile( string fileName, Action callback )
		{
			// An empty name still runs the callback at once.
			if(string.IsNullOrEmpty(fileName)){
				DebugFileLogger.LogError ("string.IsNullOrEmpty("+ fileName +")");
				if(callback != null){
					callback();
				}
				return;
			}
			LoadAssetBundle(new BundleLoadData(fileName, string.Empty, null, null, callback));
		}

		#endregion


		/// <summary>
		/// assetbundle을 이용한 로딩.
		/// </summary>
		/// <param name="objs">Objs.</param>
		void LoadAssetBundle(object objs)
		{
			// Opens the named bundle and loads its same-named GameObject only to log whether it
			// exists; nothing is instantiated. afterCallback runs whether or not that object was
			// found, but not when the name is empty or the bundle could not be opened.
			BundleLoadData subData = (BundleLoadData)objs;
			if(string.IsNullOrEmpty(subData.fileName)){
				DebugFileLogger.LogError("string.IsNullOrEmpty(filename)");
				return;
			}

			AssetBundle bundle = null;
			string fileName = PathManager.GetAssetbundleLoadFromFilePath(subData.fileName);
			if(dic_Assets.ContainsKey(subData.fileName)){
				bundle = dic_Assets[subData.fileName];
			}
			else
			{
				// The result is stored even when null, so a repeat request for this name reuses
				// that null until UnloadBundle removes the entry.
				dic_Assets.Add(subData.fileName, AssetBundle.LoadFromFile(fileName));
				bundle = dic_Assets[subData.fileName];
			}
			if(bundle == null){
				DebugFileLogger.Log ("<color=blue>PreLoad Asset " + fileName + " is Null </color>");
				return;
			}


			GameObject loadObj = bundle.LoadAsset(subData.fileName, typeof(GameObject)) as GameObject;

			DebugFileLogger.Log ("<color=blue>PreLoad Asset " + fileName + "</color>");

			if(loadObj == null){
				DebugFileLogger.LogError ("LoadGUI Error!! loadObj is null.");
			}

			if(subData.afterCallback != null){
				subData.afterCallback();
			}

			// Unless its key contains "UIs", this removes the entry just added, so each patch
			// request reopens its file.
			CompressBundle ();
		}

		void LoadDowloadFile( object objs)
		{
			BundleLoadData subData = (BundleLoadData)objs;
			AssetBundle bundle = null;
			if(dic_Assets.ContainsKey(subData.fileName)){
				bundle = dic_Assets[ subData.fileName];
			}
			else
			{
				string fileName = PathManager.GetAssetbundleLoadFromFilePath(subData.fileName);
				bundle = AssetBundle.LoadFromFile (fileName);
                // Only an opened bundle is cached, so a failed open is tried again on the next
                // request.
                if (bundle != null)
                {
                    dic_Assets.Add(subData.fileName, bundle);
                }

            }
            if(bundle == null){
				//Resource경로.
				LoadPrefabResoruce (subData.prefabPath, subData.loadAfterCallback, subData.loadAfterValues);
                return;
			}

			// As in LoadDowloadFile2, a missing asset inside an opened bundle is sent to the
			// Resources fallback.
			GameObject loadObj = bundle.LoadAsset(subData.fileName, typeof(GameObject)) as GameObject;
			if(loadObj == null){
				//Resource경로.
				LoadPrefabResoruce (subData.prefabPath, subData.loadAfterCallback, subData.loadAfterValues);
				return;
			}


            LoadAfterFunction(loadObj, subData.loadAfterCallback, subData.loadAfterValues);


        }


		void LoadDowloadFile2( object objs)
		{
			BundleLoadData subData = (BundleLoadData)objs;

			// Always reads from the UIs bundle. It is opened once and kept, because UnloadBundle
			// skips keys containing "UIs".
			AssetBundle bundle = null;
			if(dic_Assets.ContainsKey("UIs")){
				bundle = dic_Assets["UIs"];
			}
			else
			{
				string fileName = PathManager.GetAssetbundleLoadFromFilePath("UIs");
				bundle = AssetBundle.LoadFromFile (fileName);
                if (bundle != null)
                {
                    dic_Assets.Add("UIs", bundle);
                }

            }
            if (bundle == null){
				//Resource경로.
				LoadPrefabResoruce (subData.prefabPath, subData.loadAfterCallback, subData.loadAfterValues);
                return;
			}

			GameObject loadObj = bundle.LoadAsset(subData.fileName, typeof(GameObject)) as GameObject;
			if(loadObj == null){
				//Resource경로.
				LoadPrefabResoruce (subData.prefabPath, subData.loadAfterCallback, subData.loadAfterValues);
                return;
            }


			DebugFileLogger.Log ("<color=blue>Load DownLoad File : " + subData.fileName + "</color>");

			LoadAfterFunction(loadObj, subData.loadAfterCallback, subData.loadAfterValues);
        }

        #endregion





        #region AssetBundle로드방식. 
        /// <summary>
        /// AssetbundleEx를 통해 에셋을 가져옴.
        /// </summary>
        /// <param name="filename">Filename.</param>
        public UnityEngine.Object GetAsset(string filename)
		{
			// The same string names both the AssetbundleEx and the asset inside it. A new wrapper
			// only starts its asynchronous load, so GetAsset returns null until that load
			// finishes.
			AssetbundleEx assetBundleEx = null;
			if (m_AssetBundles.ContainsKey(filename))
				assetBundleEx = (AssetbundleEx)m_AssetBundles[filename];
			
			if (null == assetBundleEx)
			{
				assetBundleEx = Load(filename);
				if (null == assetBundleEx)
				{
					DebugFileLogger.LogError ("null == assetBundleEx " + filename);
					return null;
				}
			}
			
			UnityEngine.Object actualAsset = assetBundleEx.GetAsset(filename);
			if (null != actualAsset)
				DebugFileLogger.Log("[AssetBundleMgr.GetAsset] " + filename + " OK");
			
			return actualAsset;
			
		}

		/// <summary>
		/// Returns the existing wrapper for a known name. Otherwise it creates a child GameObject
		/// named after the bundle, adds AssetbundleEx and starts its load. The wrapper is
		/// registered before the load completes, so IsAssetBundle is true at once.
		/// </summary>
		public AssetbundleEx Load(string assetBundleName)
		{
			if(string.IsNullOrEmpty(assetBundleName)){
				DebugFileLogger.LogError ("string.IsNullOrEmpty(assetBundleName)");
				return null;
			}
			
			if (m_AssetBundles.ContainsKey(assetBundleName))
			{
				return m_AssetBundles[assetBundleName];
			}
			
			GameObject newAssetbundle = new GameObject(assetBundleName);
			if (null == newAssetbundle)
			{
				DebugFileLogger.LogError ("null == newAssetbundle");
				return null;
			}

			newAssetbundle.transform.parent = transform;

			DebugFileLogger.Log( newAssetbundle.transform.parent.gameObject.name );
			
			AssetbundleEx assetBundleEx = newAssetbundle.AddComponent <AssetbundleEx> ();
			if (null == assetBundleEx)
			{
				DebugFileLogger.LogError ("null == assetBundleEx");
				return null;
			}
			
			assetBundleEx.Initialize(assetBundleName);
			
			m_AssetBundles.Add(assetBundleName, assetBundleEx);
			
			return assetBundleEx;
		}
		

        /// <param name="assetBundleName">Asset bundle name.</param>
        public bool IsAssetBundle( string assetBundleName)
		{
			if(string.IsNullOrEmpty(assetBundleName)){
				return false;
			}

			if (m_AssetBundles.ContainsKey(assetBundleName))
			{
				return true;
			}

			return false;
		} 

		/// <param name="assetBundleName">Asset bundle name.</param>
		public bool IsLoadFaieldAsset( string assetBundleName)
		{
			// True for an empty or unknown name. Otherwise it returns the wrapper's loadFailed,
			// which stays false while the load is still running, so false alone does not mean the
			// bundle is ready.
			if(string.IsNullOrEmpty(assetBundleName)){
				DebugFileLogger.LogError ("string.IsNullOrEmpty(assetBundleName)");
				return true;
			}

			if (!m_AssetBundles.ContainsKey(assetBundleName)){
				DebugFileLogger.LogError ("false == m_AssetBundles.ContainsKey( assetBundleName )");
				return true;
			}

			AssetbundleEx assetBundleEx = (AssetbundleEx)m_AssetBundles[assetBundleName];
			
			if (null == assetBundleEx)
				return true;
			
			return assetBundleEx.loadFailed;
		}
		
		/// <summary>
		/// Clears only the lookup. Each child AssetbundleEx gets its own OnApplicationQuit and
		/// releases its bundle there.
		/// </summary>
		void OnApplicationQuit()
		{
			m_AssetBundleMgr = null;
			m_AssetBundles.Clear();
        }




        #region release


        /// <summary>
        /// Unload(false) frees bundle file data while objects already loaded from those bundles
        /// stay usable.
        /// </summary>
        private void CompressBundle()
        {
            UnloadBundle(false);
        }

        public void ReleaseAllAssetBundle()
        {
            UnloadBundle(true);

        }

        /// <summary>
        /// Iterates a copy of the keys because entries are removed inside the loop. Keys containing
        /// "UIs" are skipped and stay loaded; every other entry is unloaded if non-null and
        /// removed. With isUnload true, the typed bundles are also unloaded with their objects and
        /// their caches dropped. The texture and lobby bundles and the AssetbundleEx bundles are
        /// not touched here.
        /// </summary>
        private void UnloadBundle(bool isUnload)
        {
            List<string> keys = dic_Assets.Keys.ToList();

            for (int i = keys.Count - 1; i >= 0; i--)
            {
				if(keys[i].Contains("UIs")){
					continue;
				}

                if (dic_Assets[keys[i]] != null)
                {
                    dic_Assets[keys[i]].Unload(isUnload);
                }
                dic_Assets.Remove(keys[i]);
            }

            if (isUnload)
            {
                // Animations
                if (m_AnimationBundle != null)
                {
                    m_AnimationBundle.Unload(true);
                }
                // Mon
                if (m_MonsterBundle != null)
                {
                    dic_Monster.Clear();
                    dic_Monster = null;
                    m_MonsterBundle.Unload(true);
                }

				// Action
				if (m_ActionBundle != null)
				{
					dic_Action.Clear ();
					dic_Action = null;
					m_ActionBundle.Unload (true);
				}

				// Effects
				if (m_EffectBundle != null)
				{
					dic_Effect.Clear ();
					dic_Effect = null;
					m_EffectBundle.Unload (true);
				}

				// Sounds
				if (m_SoundsBundle != null)
				{
                    // SoundManager.AllEffectSoundRelease runs before the sound bundle and its
                    // clips are unloaded.
                    SoundManager.instance.AllEffectSoundRelease();
					if (dic_Sound != null)
						dic_Sound.Clear ();
					dic_Sound = null;
					m_SoundsBundle.Unload (true);
				}
				
				// Controllers
				if (m_ControllerBundle != null)
				{
					dic_Controller.Clear ();
					dic_Controller = null;
					m_ControllerBundle.Unload (true);
				}

                // Also frees Resources-loaded assets that are no longer referenced, such as
                // fallback prefabs.
                Resources.UnloadUnusedAssets();
            }

        }

		#endregion


	#region Release
	public void ReleaseFullResource()
	{
	}
#endregion


#endregion
#endregion
}
