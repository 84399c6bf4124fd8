/*
 * Keeps one persistent UI root object that loads screen prefabs from asset bundles or built-in
 * resources, parents them under itself and tracks them by object name in m_UIs. Load validates the
 * name and locks UICamera input, LoadGUI starts the asynchronous load, and UILoadAfterCallback
 * attaches a UIRootEx, registers it, optionally destroys the previous current screen and releases
 * the lock. currentUIName marks the screen that the next replacing load will destroy. The loading
 * indicator, background and common UI are children found by name under this object, so the
 * Initialize_ and SetDefault_ calls must run before their accessors return anything.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class UIManager : MonoBehaviour
{
	private        Canvas m_canvas;
    private        AssetBundle m_Bundle;
    
	public GameObject	uiFont;	
	
	      /// <summary>
	      /// Found by name in Initialize_Indicator; while it is null, OnOff_Indicator does nothing.
	      /// </summary>
	      Transform     ui_indicator;	
	public  Transform     ui_back;

	/// <summary>
	/// Counts outstanding indicator requests so that nested show and hide calls pair up.
	/// </summary>
	int indicatorCount = 0;
    

	Transform commonUI = null;
	Transform shopUI = null;
	
    UI_Back m_backCtrl;
    private        string str_prefix = "UI_";
    /// <summary>
    /// Keys are the loaded objects' names without a clone suffix, e.g. "UI_lobby", so lookups need
    /// the "UI_" prefix.
    /// </summary>
    private        Dictionary<string, UIRootEx> m_UIs = new Dictionary<string, UIRootEx>();
   
    /// <summary>
    /// Key of the screen that the next load with unload set will destroy; empty when there is none.
    /// </summary>
    private        string         currentUIName = string.Empty;
    
    
    /// <summary>
    /// When no instance exists, it instantiates the UI_Manager prefab and relies on that object's
    /// Awake to set m_Instance before the value is returned.
    /// </summary>
    public static UIManager instance
    {
        get 
        {

            if( null == m_Instance) 
            {
                    GameObject prefab = Resources.Load("GUI/NonPatch/UI_Manager") as GameObject;
                    
                    GameObject newObject = GameObject.Instantiate(prefab) as GameObject;
                    newObject.name = newObject.name.Split('(')[0];
            }
            return m_Instance;
        }
    }

    private static UIManager m_Instance = null;

    public UIRootEx GetCurrentRoot() 
    {
        UIRootEx root = null;

        m_UIs.TryGetValue( currentUIName , out root );

        return root;
    }

    public UIRootEx[] GetAllRoot() 
    {
        if( m_UIs == null)
            return null;
        return m_UIs.Values.ToArray();     
    }

    public void SetActive(string uiName, bool isActive)
    {
        UIRootEx uiRoot = GetUIRootEx(uiName);

        if (uiRoot == null)
            return;

        uiRoot.gameObject.SetActive(isActive);
    }

    /// <summary>
    /// Picks the active root whose camera has the greatest depth; because the search starts at
    /// -999, a root whose depth is -999 or lower is never returned, and null comes back when no
    /// root is active.
    /// </summary>
    public UIRootEx GetRootTopCamera()
    {
        float depth = -999;
        UIRootEx topRoot = null;

        foreach(UIRootEx root in m_UIs.Values)
        {
            if(!root.gameObject.activeSelf)
                continue;

            if(root.m_camera.depth > depth)
            {
                topRoot = root;
                depth   = root.m_camera.depth;
            }
        }

        return topRoot;
    }

    /// <summary>
    /// Only the first manager becomes the instance and survives scene loads, but every copy still
    /// looks up its own indicator and background children.
    /// </summary>
    void Awake() 
    {
        // 현재 UI매니져를 넘겼을때 다른 씬의 UI매니져가 안넘어오도록 처리
        if( null == m_Instance) 
        {
            DontDestroyOnLoad( gameObject );
            m_Instance = this;
        }

        Initialize_Font();
		Initialize_Indicator();
		Initialize_Background();
    }


    void Start() 
    {
        
    }

    
    /// <summary>
    /// Clearing the static reference lets the next access of instance build a fresh manager.
    /// </summary>
    void OnApplicationQuit() 
    {
        m_Instance = null;

        if( m_UIs != null )
        {
            m_UIs.Clear();
            m_UIs = null;
        }
    }


	/// <summary>
	/// Works as a reference count: two show calls give a count of 2, one hide leaves 1 and keeps it
	/// shown, and the second hide reaches 0, hides it and unlocks UICamera.
	/// </summary>
	public void OnOff_Indicator( bool active )
	{
		if(ui_indicator == null)
		{
			return;
		}
		
		
		if(active)
		{
			indicatorCount++;
			if(!ui_indicator.gameObject.activeSelf && indicatorCount >= 1)
			{
				ui_indicator.gameObject.SetActive(active);			
				UICamera.isLock = true;
			}
		}
		else
		{
			indicatorCount--;
			if(ui_indicator.gameObject.activeSelf && indicatorCount == 0)
			{
				ui_indicator.gameObject.SetActive(false);
				UICamera.isLock = false;
			}
			
			// Extra hide calls are clamped so the count never goes below zero.
			if(indicatorCount <= 0)
				indicatorCount = 0;
		}
	}

	public void OnOffBackground(bool status)
	{
		if(ui_back != null)
		{
			ui_back.gameObject.SetActive(status);
		}
	}
	
	public void SetAlphaBackground(int _from, int _to, float _time)
	{
        if(m_backCtrl == null)
        {
            return;
        }
        
        m_backCtrl.SetAlphaPlay(_from, _to, _time, false);
	}
    
    /// <summary>
    /// Does nothing when no UI_Back component was found under the UI_Back child.
    /// </summary>
    public void SetBackground(string name, bool isFixed = false)
    {
        if (m_backCtrl == null)
        {
            return;
        }

        m_backCtrl.SetTexture(name);
        m_backCtrl.SetFixed(isFixed);
    }

	//---------------------------------------------------------------------------
	// Common V2 UI
	//---------------------------------------------------------------------------
	public UI_common GetCommon_UI()
	{
		if(commonUI == null)
		{
			return null;
		}
		

		UI_common ui_common = commonUI.GetComponent<UI_common>();
		
		if(ui_common == null)
		{
			return null;
		}

		return ui_common;
	}

	public UI_shop GetPopupShop_UI()
	{
		if(shopUI == null)
		{
			return null;
		}
		
		
		UI_shop ui_shop = shopUI.GetComponent<UI_shop>();
		
		if(ui_shop == null)
		{
			return null;
		}

		return ui_shop;
	}

	//---------------------------------------------------------------------------
	// UI 로딩 및 언로딩
	//---------------------------------------------------------------------------

	public void Initialize_Font()
	{

	}
	
	public void Initialize_Indicator()
	{
		ui_indicator = this.transform.FindChild("indicator");

	}

	public void Initialize_Background()
	{
		ui_back = this.transform.FindChild("UI_Back");    
        if(ui_back != null)
        {
            m_backCtrl = ui_back.GetComponent<UI_Back>();
        }
	}
    
    /// <summary>
    /// Loads with unload false, so the common UI sits next to the current screen instead of
    /// replacing it.
    /// </summary>
    public void Load_CommonUI(bool isActive, System.Action complete)
    {
        LoadGUI("common", false, isActive, complete, false);
    }
	
	/// <summary>
	/// Finds the loaded common UI by its registered object name, so it only succeeds after
	/// Load_CommonUI has finished.
	/// </summary>
	public void SetDefault_UICommon()
	{
		commonUI = this.transform.FindChild("UI_common");
	}

	public void OnOff_UserInfo_UICommon( bool isOn = true )
	{
		GetCommon_UI().OnOff_UserProfile( isOn );
	}
	
	/// <summary>
	/// Showing the common UI also shows the background; hiding it leaves the background as it is.
	/// </summary>
	public void SetActive_UICommon( bool isActive )
	{
		if( commonUI == null )
			return;

		GetCommon_UI().SetUiOnCondition();

		commonUI.gameObject.SetActive(isActive);

		if(isActive)
		{
			ui_back.gameObject.SetActive(isActive);
		}
	}

    /// <summary>
    /// The name is lowercased and prefixed, so Load("Lobby") loads "UI_lobby" and returns early if
    /// that key is already registered.
    /// </summary>
    public void Load(string name, System.Action complete = null)
    {
        string fileName = name.ToLower();
        DebugFileLogger.Log( fileName );

        if (string.IsNullOrEmpty(fileName))
            return;

        if (m_UIs.ContainsKey(str_prefix + fileName))
            return;
        
        UICamera.isLock = true;

        // Characters are switched off only when another screen is current.
        if (!string.IsNullOrEmpty(currentUIName))
            UICharacterManager.instance.SetOff();

		if(SceneLoadingManager.m_PrevSceneName == GameScene.FriendDetailInfo &&
		   PopupManager.instance.popupList != null && PopupManager.instance.popupList.Count>0)
		{
			LinqEx.LastOrDefault(PopupManager.instance.popupList).gameObject.SetActive(true);
		}
        
        // The "loading" screen is added without destroying the current screen or becoming current
        // itself.
        bool isActive = true;
        if (fileName == "loading")
        {
            isActive = false;
        }
        
        LoadGUI( fileName, false, true, complete, isActive);
    }

	/// <summary>
	/// Unlike the other overload, it skips the character and popup handling and always replaces the
	/// current screen.
	/// </summary>
	public void Load(string name, bool builtIn, System.Action complete = null)
	{
		string fileName = name.ToLower();
		DebugFileLogger.Log( fileName );

		if (string.IsNullOrEmpty(fileName))
			return;

		if (m_UIs.ContainsKey(str_prefix + fileName))
			return;

		UICamera.isLock = true;
		LoadGUI( fileName, builtIn, true, complete, true);
	}
	
	public int GetCurrentUIMaxDepth()
	{
		UIRootEx currentUIRoot = GetCurrentRoot();
		
		if(currentUIRoot != null)
		{
			return currentUIRoot.GetCurrentMaxDepth();
		}
		else
		{		
			return 0;
		}
	}

    /// <summary>
    /// The file name with the ".unity3d" extension is resolved through PathManager, and loading
    /// stops when no path comes back.
    /// </summary>
    public void LoadGUI(string name, bool builtIn, bool visible, System.Action complete = null, bool unload = true)
    {
        string fileName = str_prefix + name;

        if( string.IsNullOrEmpty(fileName) )
        {
            DebugFileLogger.LogError( "string.IsNullOrEmpty(filename)" );
            return;
        }

        string fullName = PathManager.GetAssetbundleLocalPath( fileName + ".unity3d" );
        if( string.IsNullOrEmpty( fullName ) )
        {
            DebugFileLogger.LogError( "string.IsNullOrEmpty(fullName)" );
            return;
        }

		// Either route delivers the instance to UILoadAfterCallback together with a UiLoadData
		// carrying this request's flags.
		if(!builtIn)
		{
		    AssetBundleManager.instance.LoadUIType( fileName, UILoadAfterCallback, new UiLoadData( fileName, unload, visible, complete ) );		
		}
		else
		{
			AssetBundleManager.instance.LoadPrefabResoruce("GUI/NonPatch/" + fileName, UILoadAfterCallback, new UiLoadData( fileName, unload, visible, complete ) );		
		}
    }

    /// <summary>
    /// Runs once the asset is instantiated; the lookup keys, the current screen and the input lock
    /// are all updated here.
    /// </summary>
    public void UILoadAfterCallback(GameObject uiAsset, object values)
    {
        var loadData = values as UiLoadData;

        // Cutting at the first '(' turns "UI_lobby(Clone)" into "UI_lobby", which becomes both the
        // object name and the m_UIs key.
        string tempName = uiAsset.gameObject.name.Split('(')[0];
        uiAsset.gameObject.name = tempName;               
        
        uiAsset.transform.position = transform.position;
        uiAsset.transform.SetParent(this.transform);
        
		// Without a UIRootEx already on the prefab, it adds the component whose type name equals
		// the file name, e.g. UI_lobby.
		UIRootEx uiRoot = uiAsset.GetComponent<UIRootEx>() == null ? uiAsset.AddComponent(Type.GetType(loadData.FileName)) as UIRootEx : uiAsset.GetComponent<UIRootEx>();

		if(uiAsset.GetComponent<UIShaderReselect>() == null)
		{
			uiAsset.AddComponent<UIShaderReselect>();
		}

        if (null == uiRoot)
        {
            DebugFileLogger.LogError("null == UIRootEx");
            return;
        }

        uiRoot.Initialize();

		// Disabling first means a visible root is re-enabled after Initialize, going through a
		// fresh disable and enable cycle.
		uiAsset.SetActive(false);
        uiAsset.SetActive(loadData.Visible);
    
        
        DebugFileLogger.Log("UI Load All");

		// An existing key is kept, so a second object with the same name is not registered.
		if (!m_UIs.ContainsKey(uiAsset.gameObject.name))
			m_UIs.Add(uiAsset.gameObject.name, uiRoot);

        // The old current screen is destroyed before the new one takes its place.
        if (loadData.Unload)
        {
            UnLoad(GetUIRootEx(currentUIName));
            currentUIName = uiAsset.gameObject.name;
        }

        // Every loaded screen except UI_recapture resets the background to the lobby texture.
        if (!string.Equals(uiAsset.name, "UI_recapture"))
        {
            SetBackground("GUI/Textures/background/lobby_bg");
        }

		if (loadData.Callback != null)
		    loadData.Callback();

		// Input stays locked from Load until the callback has run.
		UICamera.isLock = false;
    }

	/// <summary>
	/// Looks up a scene object whose type has the same name as the current screen key.
	/// </summary>
	public UnityEngine.Object GetComponentUI()
	{
		return GameObject.FindObjectOfType(Type.GetType(currentUIName));
	}

	/// <summary>
	/// Removes and destroys the root registered under guiName, and clears currentUIName when that
	/// root was current.
	/// </summary>
	public void UnLoad(string guiName)
	{
        if( string.IsNullOrEmpty( guiName ) )
            return;
       
        UIRootEx on;
		if (m_UIs.TryGetValue(guiName, out on))
		{
			m_UIs.Remove( guiName );
			DestroyImmediate(on.gameObject);
		}
   
        on = null;

        if (string.Compare(currentUIName, guiName) == 0)
            currentUIName = string.Empty;
	}

    /// <summary>
    /// Uses the root's object name as its key, which matches how UILoadAfterCallback registered it.
    /// </summary>
    public void UnLoad(UIRootEx root)
    {
        if (null == root)
            return;
        
        string fullName = root.name;
        
        UIRootEx on;
        if (m_UIs.TryGetValue(fullName, out on))
        {
            m_UIs.Remove(fullName);
            DestroyImmediate(on.gameObject);
        }

        on = null;
        
        if (string.Compare(currentUIName, fullName) == 0)
            currentUIName = string.Empty;
    }

    /// <summary>
    /// Expects the full prefixed key such as "UI_lobby"; unknown names give null.
    /// </summary>
    public UIRootEx GetUIRootEx(string guiName)
    {
        if (m_UIs.ContainsKey(guiName))
            return m_UIs[guiName];
        
        return null;
    }

	//---------------------------------------------------------------------------
	// 폰트 적용
	//---------------------------------------------------------------------------

	public void SetFontInfo(GameObject newObj)
	{
		// Visits transforms under newObj through DoRecursively and gives every UILabel found the
		// font from uiFont.
		if(newObj == null)
			return;
        
		UILabel tf1 = null;
		
		newObj.transform.DoRecursively(x =>
		{
			tf1 = x.gameObject.GetComponent<UILabel>();
			if(tf1 == null)
				return;
			
			tf1.font = GetFont();
		});
	}

	public void SetFont(GameObject obj)
	{
		UILabel tf = obj.GetComponent<UILabel>();
		if(tf != null)
			tf.font = GetFont();
	}
	
    
	/// <summary>
	/// Reads the UIFont component from the uiFont object each time it is called.
	/// </summary>
	public UIFont GetFont()
	{
		return uiFont.GetComponent<UIFont>();
	}

    /// <summary>
    /// Carries each request's file name, flags and completion callback through the asynchronous
    /// load into UILoadAfterCallback.
    /// </summary>
    class UiLoadData
    {
        public string FileName;
		
        public bool Unload;
        public bool Visible;
        public System.Action Callback;

        public UiLoadData(string fileName, bool unload, bool visible, System.Action callback)
        {
            FileName = fileName;
            Visible = visible;
            Unload = unload;
            Callback = callback;
        }
    }
}
