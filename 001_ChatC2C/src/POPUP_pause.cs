/*
 * Shows a pause popup whose only action, the exit button, closes it through PopupManager;
 * Initialize runs only the base setup and does not keep the popup info.
 */
using UnityEngine;
using dystopia.protocol;
using JsonFx.Json;

using UnityEngine.UI;

public class POPUP_pause : UIRootEx
{
    PopupInfo m_PopupInfo = null;

    public POPUP_pause() { }

    public override void Initialize(PopupInfo popupInfo)
    {
        base.Initialize();
    }

    void Start()
    {
        
    }

    void Update()
    {

    }

    public void OnButton_btn_Exitpopuppause(GameObject btnobj)
    {
        DebugFileLogger.Log("OnButton_btn_Exitpopupsell Method!!");
        PopupManager.instance.ClosePopup(this);
    }
}
