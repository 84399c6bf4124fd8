/*
 * Loads popup prefabs by name through the asset bundle manager, attaches a matching UIRootEx
 * subclass, and places them above both normal and instant popups by shifting panel depths. A
 * single manager instance, kept across scene loads, owns a dedicated camera. ShowPopup turns the
 * camera on, and Close turns it off once this list and PopupManager's popupList are both empty.
 * InstantPopup is the data handed to the new popup's Initialize.
 */
using UnityEngine;
using System.Collections.Generic;

public class InstantPopup
{
    public struct PopupInstantData 
	{
		public InstantType Type;		
		public InstantNoticeIcon Icon;
		
		public PopupInstantData(InstantType type, InstantNoticeIcon icon)
		{
			Type = type;
			Icon = icon;
		}
	}

    public float runtime = 0f;
    public float showTime = 0f;

	public string popupName = string.Empty;
	public string mainMessage = string.Empty;
	
	public InstantPopup.PopupInstantData instantData;
	
	public System.Action okAction = null;
	public System.Action cancleAction = null;
}

public class InstantPopupManager : MonoBehaviour
{
    private static InstantPopupManager m_Instacne = null;
	public static InstantPopupManager instance
	{
		get
		{	
            // Logs and returns null rather than creating an instance, so callers must handle null
            // until the first Awake has run.
            if (InstantPopupManager.m_Instacne == null)
            {
                DebugFileLogger.LogError("m_Instacne == null");
                return null;
            }

            return m_Instacne;
		}
	}

    bool isProccessing = false;

	public List<UIRootEx> instantPopupList = new List<UIRootEx>();

    GameObject m_Cam;

	GameObject obj_currentPopup = null;
    InstantPopup currentPopupInfo = null;

	public void Awake()
	{	
        if (m_Instacne == null )
            m_Instacne = this;

		DontDestroyOnLoad( gameObject );

		// The child named Camera must exist; it stays hidden until a popup is shown.
		m_Cam = transform.FindChild("Camera").gameObject;
		m_Cam.SetActive(false);
	}

    // Use this for initialization
    void Start()
    {
		if(instantPopupList == null)
			instantPopupList = new List<UIRootEx>();
    }
    
    public void ShowPopup(InstantPopup currentPopupInfo)
    {
		m_Cam.SetActive(true);
		
		string componentName = string.Empty;

		// The prefab path and the component type both come from popupName. A name X needs the
		// prefab GUI/Patch/popup/POPUP_X and a class named exactly POPUP_X deriving from UIRootEx.
		componentName = string.Format("POPUP_{0}", currentPopupInfo.popupName);

		AssetBundleManager.instance.LoadUIType( string.Format("GUI/Patch/popup/POPUP_{0}", currentPopupInfo.popupName), (obj, values) => 
        {
		    UIPanel popupPanel = obj.GetComponent <UIPanel>();
			// Without a UIPanel the load is abandoned and the UI input lock released; the camera
			// enabled above stays on.
			if(popupPanel == null)
			{
				DebugFileLogger.LogError("popupPanel == null");
				UICamera.isLock = false;
				return;
			}
			
			int popupMaxDepth = -1;
			int instPopupMaxDepth = -1;
			
			obj.transform.position = transform.position;		
		    obj.transform.parent = transform;

		    // Kept inactive while layers, components and depths are changed, then shown once fully
		    // configured.
		    obj.SetActive(false);
			
			// Children whose names contain '@' get a UILocalize component, and every object in the
			// tree goes to layer 30.
			obj.transform.DoRecursively( (x) => 
			{
				if(x.gameObject.name.Contains("@"))			
					x.gameObject.EnsureComponent(typeof(UILocalize));
				
                x.gameObject.layer = 30;
			});
			
			UIRootEx popupUI = obj.AddComponent(System.Type.GetType(componentName)) as UIRootEx;
			popupUI.Initialize( currentPopupInfo );
			
			// The offset is one above the highest depth of the newest popup in either list, or -1
			// when both lists are empty. Example: the newest normal popup tops out at 10 and there
			// is no instant popup, so the offset is 11 and a panel at depth 2 becomes 13.
			popupMaxDepth = PopupManager.instance.popupList.LastOrDefault<UIRootEx>() != null ? 
				PopupManager.instance.popupList.LastOrDefault<UIRootEx>().GetCurrentMaxDepth() + 1 : -1;
			
			instPopupMaxDepth = instance.instantPopupList.LastOrDefault<UIRootEx>() != null ? 
				instance.instantPopupList.LastOrDefault<UIRootEx>().GetCurrentMaxDepth() + 1 : -1;
			
			if(popupMaxDepth < instPopupMaxDepth)
				popupMaxDepth = instPopupMaxDepth;			
			
			popupPanel.transform.DoRecursively( (x) => 
			{
				if(x.GetComponent<UIPanel>() != null)
				{
					x.GetComponent<UIPanel>().depth = x.GetComponent<UIPanel>().depth + popupMaxDepth;
					DebugFileLogger.Log( "x : " + x.name + " depth : " + x.GetComponent<UIPanel>().depth );
				}	
			});
			
			obj.SetActive( true );
			
			instantPopupList.Add(popupUI);
			obj_currentPopup = obj;
		}, null);
	}
	
	public void Close(UIRootEx uiRoot)
	{
		if( instantPopupList == null || instantPopupList.Count == 0 )			
			return;
		
		instantPopupList.Remove(uiRoot);
		
        // The camera is shared with PopupManager's popups, so it is hidden only when neither list
        // holds anything.
        if (instantPopupList.Count == 0 && PopupManager.instance.popupList.Count == 0)
        {
			m_Cam.gameObject.SetActive(false);
        }
    }
}
