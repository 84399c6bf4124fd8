/*
 * Shows the strings in PopupInfo.textData.texts as rows of a scroll view. Initialize stores the
 * info and finds the scroll view. Start loads the row prefab asynchronously, and once it arrives
 * builds one row per string. ItemCallback fills each row from its index. Exit and back-board both
 * run cancelAction and close.
 */
using UnityEngine;

public class POPUP_textlist : UIRootEx {

    PopupInfo m_PopupInfo;

    UIScrollViewEx m_ResultScrollView;
    GameObject ResultItem;

    public override void Initialize(PopupInfo popupInfo)
    {
        base.Initialize();
        m_PopupInfo = popupInfo;

        m_ResultScrollView = transform.FindChild("grp_list/pnl_baseitemList").GetComponent<UIScrollViewEx>();

    }

    // Use this for initialization
    void Start () {
        InitObj();
    }
    private void InitObj()
    {
        AssetBundleManager.instance.LoadUIType("GUI/Patch/Item_text_list", delegate(GameObject obj, object values) {
            // The loaded row stays inactive and is used as the template for the scroll view.
            obj.SetActive(false);
            ResultItem = obj;

            // A null list builds no rows. An empty list builds a view with zero rows.
            if (m_PopupInfo.textData.texts != null)
            {
                m_ResultScrollView.Init<Item_text_list>(
                    m_PopupInfo.textData.texts.Count,
                    ItemCallback,
                    ResultItem);
            }
        });
    }

    void ItemCallback(UIListItem item, int index)
    {
        Item_text_list ResultInfo =  item.Target.GetComponent<Item_text_list>();

        // The index comes from the scroll view and stays below the count given to Init.
        ResultInfo.Set(m_PopupInfo.textData.texts[index]);
    }

    #region NGUI_CALLBACK

    public void OnButton_btn_exit(GameObject btnobj)
    {
        if (m_PopupInfo != null && m_PopupInfo.cancelAction != null)
        {
            m_PopupInfo.cancelAction();
        }
        m_PopupInfo = null;
        
        SoundManager.instance.OnUIEvent(SoundManager.UIEvent.Btn_Cancel1);        
        
        PopupManager.instance.ClosePopup(this);
    }

    /// <summary>
    /// Does the same as OnButton_btn_exit.
    /// </summary>
    public void OnButton_back_board(GameObject btnobj)
    {
        if (m_PopupInfo != null && m_PopupInfo.cancelAction != null)
        {
            m_PopupInfo.cancelAction();
        }
        m_PopupInfo = null;
        
        SoundManager.instance.OnUIEvent(SoundManager.UIEvent.Btn_Cancel1);
        
        PopupManager.instance.ClosePopup(this);
    }

    #endregion
}
