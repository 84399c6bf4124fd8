/*
 * Shows the list of completed research and applies it. Initialize stores the popup info and
 * fetches the completed-research list. Start loads the row template asynchronously and only then
 * fills the scroll view with one row per entry, each row filled by ResearchCallback. The complete
 * button sends every research ID in one request. On success it resets those entries, runs the
 * caller's cancelAction, refreshes the research badge, and closes this popup and any popup named
 * "POPUP_normal".
 */
using UnityEngine;
using System.Collections.Generic;

public class POPUP_research_result : UIRootEx {

    PopupInfo m_PopupInfo;

    UIScrollViewEx m_ResearchScrollView;
    GameObject ResearchItem;

    List<ResearchData> CompleteResearchList;

    public override void Initialize(PopupInfo popupInfo)
    {
        base.Initialize();
        m_PopupInfo = popupInfo;
        m_ResearchScrollView = transform.FindChild("grp_resultlist/pnl_baseitemList").GetComponent<UIScrollViewEx>();
        // This one list instance supplies the row count, each row's data and the IDs sent on
        // completion, so all three agree.
        CompleteResearchList = ResearchManager.instance.GetCompleteResearchList();
    }
    
    void InitObj()
    {
        AssetBundleManager.instance.LoadUIType("GUI/Patch/Item_research_result",
            (GameObject obj, object values) =>
            {
                // Kept inactive so the loaded template itself stays hidden; it is handed to the
                // scroll view as the item object.
                obj.SetActive(false);
                ResearchItem = obj;
                // Runs only inside the load callback, so the rows appear only after the asset
                // arrives. Initialize must already have set CompleteResearchList.
                m_ResearchScrollView.Init<Item_research_result>(CompleteResearchList.Count, ResearchCallback, ResearchItem);
            });
    }

    public void Start()
    {
        InitObj();
    }

    public void ResearchCallback(UIListItem item, int index)
    {
        item.Target.GetComponent<Item_research_result>().Set(index, CompleteResearchList);
    }

    public void OnButton_btn_complete(GameObject btnobj)
    {
        List<int> researchIdList = new List<int>();
        for (int i = 0; i < CompleteResearchList.Count; i++)
        {
            researchIdList.Add(CompleteResearchList[i].ResearchId);
        }

        NetworkManager.instance.RequestApplyResearch(researchIdList, CompleteSuccess);
    }

    void CompleteSuccess()
    {
        for (int i = 0; i < CompleteResearchList.Count; i++)
        {
            // Each applied research is reset with zeros only after the server request succeeds.
            ResearchManager.instance.SetResearch(CompleteResearchList[i].ResearchId,0, 0);
        }

        if (m_PopupInfo != null && m_PopupInfo.cancelAction != null)
            m_PopupInfo.cancelAction();
        // Cleared right after the call so cancelAction cannot run a second time from this popup.
        m_PopupInfo = null;
        BadgeManager.instance.UpdateCommonUIBadge(BadgeType.ResearchBadge);

        SoundManager.instance.OnUIEvent(SoundManager.UIEvent.Btn_Confirm1);
        PopupManager.instance.ClosePopup(this);

        //실혐 완료시 연구 화면을 건드려야 하므로 닫는다...
        for (int i = 0; i < PopupManager.instance.popupList.Count; i++)
        {
            // Matches the popup's GameObject name exactly.
            if (PopupManager.instance.popupList[i].name == "POPUP_normal")
                PopupManager.instance.ClosePopup(PopupManager.instance.popupList[i]);
        }
    }
}
