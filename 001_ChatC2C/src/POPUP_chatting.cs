/*
 * Runs the chat popup: it shows the message list for the selected category, sends typed messages
 * and keeps short quick-pick histories of recent messages and whisper targets. Initialize caches
 * child widgets and copies the saved histories from ChatNetworkMgr. Start then loads the scroll
 * item prefab, and its callback selects the Total category and wires Enter-key submission. Message
 * data is read from ChatNetworkMgr.dic_currentChatList by category, and the recycling scroll view
 * pulls rows through SetChatListMessage. A send passes through validation, a burst-rate check and
 * a countdown lockout, which share counters and currentPopupState with the channel-change and
 * chat-limit sub-popups that the OK and Cancel buttons act on.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class POPUP_chatting : UIRootEx
{
	/// <summary>
	/// Awake hands this to Initialize, and the exit button clears it before the popup closes.
	/// </summary>
	private PopupInfo m_PopupInfo;

	/// <summary>
	/// Records which sub-popup is open. OnButton_btn_ok and OnButton_btn_cancel choose their action
	/// from it, and closing either sub-popup sets it back to None.
	/// </summary>
	public enum PopupState
	{
		None,
		ChannelChange,
		ChatLimit
	}

    private Transform trans_channelChange;
    private Transform trans_chatlimit;
    /// <summary>
    /// SetCategory repoints this at the quick-chat list of the tab being shown, so the toggles and
    /// hides that use it act on that tab's panel.
    /// </summary>
    private Transform trans_quickChat;
    private Transform trans_quickUser;
    private string key_quickChatMSG = "QuickChatMSG";
    private string key_quickWhisperUser = "QuickWhisperUse";

    /// <summary>
    /// Seconds elapsed in the current burst window. CheckInputLimitTime adds 0.1 per tick, and the
    /// window stays open while this is at most input_checkTime.
    /// </summary>
    private float checkRunTime = 0;
    /// <summary>
    /// Lockout countdown in whole seconds. CheckInputRemainTime lowers it once per second and sets
    /// it back to 3 when it finishes.
    /// </summary>
    private int input_remainTime = 3;
    private float input_checkTime = 0.5f;
    /// <summary>
    /// Number of sends counted in the current burst window. Reaching input_countMax opens the
    /// chat-limit popup.
    /// </summary>
    private int input_count = 0;
    private int input_countMax = 5;
    /// <summary>
    /// Number of quick buttons in each list and the cap on both history lists. Button objects are
    /// numbered from 1 up to this value.
    /// </summary>
    private int QuickListMax = 5;
    /// <summary>
    /// Width of the chat input label, captured when Total is selected. It is written back after
    /// each send.
    /// </summary>
    private int txt_chat_input_Width_Max = 0;
    /// <summary>
    /// Width of the first quick-chat label. Each quick-chat label is set to this width before its
    /// text is shortened to fit.
    /// </summary>
    private int QuickListWidth_Max = 0;

    private GameObject obj_Item;
    private UILabel txt_notice;
    private UILabel txt_chat_input;
    private UILabel txt_user_input;
    private UILabel txt_channel;
    private UIInput input_chatting_total;
    private UIInput input_chatting_whisper;
    private UIInput input_channelchange;
    private UIScrollViewEx m_chattingScrollView;

    private int quickChatIdx = -1;
    private int quickUserIdx = -1;
    /// <summary>
    /// Local copies of the message and whisper-target histories. They are ordered oldest first,
    /// because AddQuickHistoryList appends and trims from index 0.
    /// </summary>
    private List<string> quickChat_msg = new List<string>();
    private List<string> quickUser_msg = new List<string>();
    public List<UILabel> lbl_quickChatHistory = new List<UILabel>();
    private List<UILabel> lbl_quickUserHistory = new List<UILabel>();
    private string prevUserNickName = string.Empty;

	/// <summary>
	/// SetCategory returns early when asked for the category already stored here, so this starting
	/// value decides whether the first SetCategory(Total) call does any work.
	/// </summary>
	public ChattingCategory currentCategory;
	public PopupState currentPopupState = PopupState.None;

    /// <summary>
    /// Initialize runs in Awake so the widget references exist before Start begins the prefab load
    /// that later uses them.
    /// </summary>
    private void Awake()
    {
        Initialize(m_PopupInfo);
    }

    /// <summary>
    /// Each widget path is resolved once here. The sub-popup transforms must be found before the
    /// OnOffSet calls further down, because those calls activate or deactivate them.
    /// </summary>
    public override void Initialize(PopupInfo popupInfo)
    {
        base.Initialize();
        trans_channelChange = transform.FindChild("pnl_channelchange");
        trans_chatlimit = transform.FindChild("pnl_chatlimit");
        trans_quickChat = transform.FindChild("grp_chattingmain/grp_total/btn_chatquick" + "/" + "pnl_chatquick_list");
        trans_quickUser = transform.FindChild("grp_chattingmain/grp_whisper/btn_userquick" + "/" + "pnl_userquick_list");

        txt_channel = transform.FindChild("pnl_channelchange/grp_base/input_channel/txt_channel_num").GetComponent<UILabel>();
        txt_notice = transform.FindChild("grp_chattingmain/txt_chatnotice").GetComponent<UILabel>();
        QuickListWidth_Max = transform.FindChild("grp_chattingmain/grp_total/btn_chatquick/pnl_chatquick_list/btn_chat1/txt_chat").GetComponent<UILabel>().width;

        // A bottom content pivot keeps the message list anchored to the lower edge of the panel.
        transform.FindChild("grp_chattingmain/grp_list/pnl_textscroll").GetComponent<UIScrollViewEx>().contentPivot = UIWidget.Pivot.Bottom;

        input_chatting_total = transform.FindChild("grp_chattingmain/grp_total/input_chatting").GetComponent<UIInput>();
        input_chatting_whisper = transform.FindChild("grp_chattingmain/grp_whisper/input_chatting").GetComponent<UIInput>();
        input_channelchange = transform.FindChild("pnl_channelchange/grp_base/input_channel").GetComponent<UIInput>();

		// These placeholders are gray. OnButton_btn_send compares the input label text with the
		// same locale strings to reject a send when nothing was typed.
		SetText("POPUP_chatting/grp_chattingmain/grp_total/input_chatting/txt_chatting", string.Format(LocaleDataManager.instance.GetChattingText(CHAT_LOCALE.N020_TOUCH_TO_CHATTING)), Color.gray);
		SetText("POPUP_chatting/grp_chattingmain/grp_whisper/input_userid/txt_userid", string.Format(LocaleDataManager.instance.GetChattingText(CHAT_LOCALE.N012_INPUT_ACCOUNT)), Color.gray);
		SetText("POPUP_chatting/grp_chattingmain/grp_whisper/input_chatting/txt_chatting", string.Format(LocaleDataManager.instance.GetChattingText(CHAT_LOCALE.N020_TOUCH_TO_CHATTING)), Color.gray);

        // The local lists are refilled from ChatNetworkMgr, so histories saved from an earlier
        // opening of the popup show up again.
        if (quickChat_msg.Count > 0) quickChat_msg.Clear();
        if (quickUser_msg.Count > 0) quickUser_msg.Clear();
        quickChat_msg.AddRange(ChatNetworkMgr.instance.quickChat_msg);
        quickUser_msg.AddRange(ChatNetworkMgr.instance.quickUser_msg);
        OnOffSetNotice(false, string.Empty);
        OnOffSetChannelChangePopup(false);
        // Closing the chat-limit popup also leaves currentPopupState at None.
        OnOffSetChatlimitPopup(false);
        // The format slot takes the 1-based button number, so i = 0 resolves btn_name1/txt_name.
        string quickUserList = "grp_chattingmain/grp_whisper/btn_userquick" + "/" + "pnl_userquick_list" + "/" + "btn_name{0}" + "/" + "txt_name";
        for (int i = 0; i < QuickListMax; i++)
        {
            Transform trans = transform.FindChild(string.Format(quickUserList, i + 1));
            lbl_quickUserHistory.Add(trans.GetComponent<UILabel>());
        }
    }

    private void Start()
    {
        InitObj();
    }

    /// <summary>
    /// 채팅 메세지 스크롤 뷰에 사용할 프리팹(Item_chattingscroll) 초기화
    /// </summary>
    private void InitObj()
    {
        // The load completes through a callback. Until it runs, obj_Item is null, no category has
        // been selected and Enter does not submit.
        AssetBundleManager.instance.LoadUIType("GUI/Patch/Item_chattingscroll", delegate (GameObject obj, object values)
        {
            // The loaded object is kept inactive and used only as the row template passed to the
            // scroll view in ChatScrollViewInit.
            obj.SetActive(false);
            obj_Item = obj;
            SetCategory(ChattingCategory.Total);
            ReturnCheck();

            // Shows the whisper "new" marker if a whisper arrived before the popup finished
            // loading.
            if (ChatNetworkMgr.instance.isNewMessageWhisper == true)
            {
                SetNewIconInCategotyBtn(true, ChattingCategory.Whisper);
            }
        }, null);
    }

    /// <summary>
    /// 인풋에 Enter 키 이용 발송 기능 추가
    /// </summary>
    private void ReturnCheck()
    {
        // Submit mode makes Enter fire the onSubmit delegates added below.
        input_chatting_total.onReturnKey = UIInput.OnReturnKey.Submit;
        input_chatting_whisper.onReturnKey = UIInput.OnReturnKey.Submit;
        input_channelchange.onReturnKey = UIInput.OnReturnKey.Submit;

        // EventDelegate binds by method name, so renaming OnButton_btn_send or OnButton_btn_ok
        // silently breaks Enter submission. Both chat inputs share this one delegate.
        EventDelegate evt_input_chatting = new EventDelegate();
        evt_input_chatting.Set(this, "OnButton_btn_send");

        EventDelegate evt_input_channel = new EventDelegate();
        evt_input_channel.Set(this, "OnButton_btn_ok");

        input_chatting_total.onSubmit.Add(evt_input_chatting);
        input_chatting_whisper.onSubmit.Add(evt_input_chatting);
        input_channelchange.onSubmit.Add(evt_input_channel);
    }

    /// <summary>
    /// 스크롤 뷰 아이템 리사이클 콜백 함수
    /// </summary>
    public void SetChatListMessage(UIListItem item, int index)
    {
        // The index is a row number in the current category's message list. ChatScrollViewInit
        // supplies that list's Count as the row total.
        if(ChatNetworkMgr.instance.dic_currentChatList[currentCategory] == null)
        {
            return;
        }

        Item_chattingscroll script = item.Target.GetComponent<Item_chattingscroll>();
        if (script == null) { return; }
        // Only the four listed message types set text and a color. For example, To uses (255/255,
        // 165/255, 165/255), which is about (1, 0.65, 0.65).
        switch(ChatNetworkMgr.instance.dic_currentChatList[currentCategory][index].MsgType)
        {
            case ChatShowType.Notice:
                script.SetMessage(ChatNetworkMgr.instance.dic_currentChatList[currentCategory][index].Msg, Color.yellow);
                break;
            case ChatShowType.To:
                script.SetMessage(ChatNetworkMgr.instance.dic_currentChatList[currentCategory][index].Msg, new Color(255f/255,165f/255,165f/255));
                break;
            case ChatShowType.From:
                script.SetMessage(ChatNetworkMgr.instance.dic_currentChatList[currentCategory][index].Msg, new Color(1, 50f/255,160f/255));
                break;
            case ChatShowType.Normal:
                script.SetMessage(ChatNetworkMgr.instance.dic_currentChatList[currentCategory][index].Msg, Color.white);
                break;
        }
    }

    /// <summary>
    /// 카테고리 버튼에 New 아이콘 표시 On / OFF
    /// </summary>
    public void SetNewIconInCategotyBtn(bool isActive, ChattingCategory category)
    {
        // Categories other than Total, Notice and Whisper return without touching any icon.
        string str_path = string.Empty;
        switch (category)
        {
            case ChattingCategory.Total:
                str_path = "POPUP_chatting/grp_chattingmain/grp_categorymenu/btn_total/spr_newicon";
                break;
            case ChattingCategory.Notice:
                str_path = "POPUP_chatting/grp_chattingmain/grp_categorymenu/btn_notice/spr_newicon";
                break;
            case ChattingCategory.Whisper:
                str_path = "POPUP_chatting/grp_chattingmain/grp_categorymenu/btn_whisper/spr_newicon";
                break;
            default:
                return;
        }
        OnOffset(str_path, isActive);
    }

    /// <summary>
    /// Rebuilds the whole scroll view from the current category's message count. It is called after
    /// a category change, a new message in the shown category, and a channel move.
    /// </summary>
    public void ChatScrollViewInit()
    {
        m_chattingScrollView = transform.FindChild("grp_chattingmain/grp_list/pnl_textscroll").GetComponent<UIScrollViewEx>();

        // With no dictionary, or no entry for the category, the method returns after caching the
        // scroll view and leaves the old rows in place.
        if (ChatNetworkMgr.instance.dic_currentChatList == null) { return; }
        if (!ChatNetworkMgr.instance.dic_currentChatList.ContainsKey(currentCategory)) { return; }
        m_chattingScrollView.Init<Item_chattingscroll>(ChatNetworkMgr.instance.dic_currentChatList[currentCategory].Count, 0, UIScrollViewEx.ScrollSortPriority.LastIndex, SetChatListMessage, obj_Item, new Vector2(0, 0));

        // The position is reset first, and the initial position is recalculated only when a
        // SpringPanel is attached to the panel.
        transform.FindChild("grp_chattingmain/grp_list/pnl_textscroll").GetComponent<UIScrollViewEx>().ResetPosition();
        if (transform.FindChild("grp_chattingmain/grp_list/pnl_textscroll").GetComponent<SpringPanel>() != null)
        {
            transform.FindChild("grp_chattingmain/grp_list/pnl_textscroll").GetComponent<UIScrollViewEx>().isCalcInitPos = false;
            transform.FindChild("grp_chattingmain/grp_list/pnl_textscroll").GetComponent<UIScrollViewEx>().CalcInitPosition();
        }
    }

    /// <summary>
    /// 입력한 카테고리의 quickList의 버튼에 책갈피 리스트 갱신
    /// </summary>
    public void SetQuickChatLabel(ChattingCategory category)
    {
        // {0} is the tab group and {1} is the 1-based button number. For example, Whisper with i =
        // 0 gives grp_whisper/.../btn_chat1/txt_chat.
        string quickChatList = "grp_chattingmain/{0}/btn_chatquick/pnl_chatquick_list/btn_chat{1}/txt_chat";
        string str_category = string.Empty;

        switch (category)
        {
            case ChattingCategory.Total:
                str_category = "grp_total";
                break;
            case ChattingCategory.Whisper:
                str_category = "grp_whisper";
                break;
            default:
                return;
        }
        // The label list is rebuilt so it points at the labels of the tab being shown, not the
        // previous one.
        if(lbl_quickChatHistory != null) { lbl_quickChatHistory.Clear(); }
        for (int i = 0; i < QuickListMax; i++)
        { 
            Transform trans = this.transform.FindChild(string.Format(quickChatList, str_category, (i + 1)));
            lbl_quickChatHistory.Add(trans.GetComponent<UILabel>());
            DebugFileLogger.Log(lbl_quickChatHistory[i].text);
        }
    }

	/// <summary>
	/// 카테고리 버튼에 위치한 채팅 카테고리 채널로 채팅 스크롤뷰 변경 
	/// </summary>
	public void SetCategory(ChattingCategory category)
	{
        if (category == currentCategory)
        {
            return;
        }

		switch (category)
		{
			case ChattingCategory.Total:
                // In this branch trans_quickChat is reassigned before OnOffSetQuickChatList,
                // because that call deactivates whatever trans_quickChat points at.
                SetQuickButton();
				OnOffset("POPUP_chatting/grp_chattingmain/grp_categorymenu/btn_total/spr_select", true);
				OnOffset("POPUP_chatting/grp_chattingmain/grp_categorymenu/btn_notice/spr_select", false);
				OnOffset("POPUP_chatting/grp_chattingmain/grp_categorymenu/btn_whisper/spr_select", false);
				OnOffset("POPUP_chatting/grp_chattingmain/grp_total", true);
				OnOffset("POPUP_chatting/grp_chattingmain/grp_whisper", false);
				SetText("POPUP_chatting/grp_chattingmain/grp_total/btn_channel/txt_channel", string.Format(LocaleDataManager.instance.GetPopupTextLocale(POPUP_LOCALE.N022_CURRENT_CHAT_CHANNEL), ChatNetworkMgr.instance.CurrentChannel));
                trans_quickChat = transform.FindChild("grp_chattingmain/grp_total/btn_chatquick/pnl_chatquick_list");
                txt_chat_input = transform.FindChild("grp_chattingmain/grp_total/input_chatting/txt_chatting").GetComponent<UILabel>();
                
                // Only this branch records the input width that OnButton_btn_send restores after
                // sending.
                txt_chat_input_Width_Max = txt_chat_input.width;
                SetQuickChatLabel(category);
                OnOffSetQuickChatList(false);
                OnOffSetNotice(false);
                break;
			// The Notice view hides both input groups, so neither send nor the quick lists can be
			// reached from it.
			case ChattingCategory.Notice:
				OnOffset("POPUP_chatting/grp_chattingmain/grp_categorymenu/btn_total/spr_select", false);
				OnOffset("POPUP_chatting/grp_chattingmain/grp_categorymenu/btn_notice/spr_select", true);
				OnOffset("POPUP_chatting/grp_chattingmain/grp_categorymenu/btn_whisper/spr_select", false);
				OnOffset("POPUP_chatting/grp_chattingmain/grp_total", false);
				OnOffset("POPUP_chatting/grp_chattingmain/grp_whisper", false);
                OnOffSetNotice(true, "[test]공 지 테 스 트 ");
                break;
			// Opening Whisper clears its "new" marker and closes both of its quick lists.
			case ChattingCategory.Whisper:
				SetNewIconInCategotyBtn(false, ChattingCategory.Whisper);
                SetQuickButton();
				OnOffset("POPUP_chatting/grp_chattingmain/grp_categorymenu/btn_total/spr_select", false);
				OnOffset("POPUP_chatting/grp_chattingmain/grp_categorymenu/btn_notice/spr_select", false);
				OnOffset("POPUP_chatting/grp_chattingmain/grp_categorymenu/btn_whisper/spr_select", true);
				OnOffset("POPUP_chatting/grp_chattingmain/grp_total", false);
				OnOffset("POPUP_chatting/grp_chattingmain/grp_whisper", true);
                trans_quickChat = transform.FindChild("grp_chattingmain/grp_whisper/btn_chatquick/pnl_chatquick_list");
                txt_user_input = transform.FindChild("grp_chattingmain/grp_whisper/input_userid/txt_userid").GetComponent<UILabel>();
                txt_chat_input = transform.FindChild("grp_chattingmain/grp_whisper/input_chatting/txt_chatting").GetComponent<UILabel>();
                SetQuickChatLabel(category);
                OnOffSetQuickUserList(false);
                OnOffSetQuickChatList(false);
                OnOffSetNotice(false);
                break;
            default:
				break;
		}
        // ChatScrollViewInit reads currentCategory, so the assignment must come before that call.
        currentCategory = category;
        ChatScrollViewInit();
    }

    /// <summary>
    /// 채팅 채널 변경 팝업 On / OFF
    /// </summary>
    public void OnOffSetChannelChangePopup(bool status)
    {
        // Opening clears the previous channel entry, shows the gray placeholder and closes the
        // quick-chat list so the two panels don't overlap.
        if (status == true)
        {
            currentPopupState = PopupState.ChannelChange;
            transform.FindChild("pnl_channelchange/grp_base/input_channel").GetComponent<UIInput>().value = string.Empty;
            SetText("POPUP_chatting/pnl_channelchange/grp_base/input_channel/txt_channel_num", LocaleDataManager.instance.GetChattingText(CHAT_LOCALE.N010_CONFIRM_CHANNEL_NUMBER), Color.gray);
            OnOffSetQuickChatList(false);
        }
        else
        {
            currentPopupState = PopupState.None;
        }
        trans_channelChange.gameObject.SetActive(status);
    }

    /// <summary>
    /// 채팅 입력 제한 팝업 On / OFF
    /// </summary>
    public void OnOffSetChatlimitPopup(bool status)
    {
        if (status == true)
        {
            // The remaining-time label is filled right away, because the countdown coroutine only
            // rewrites it once it runs.
            currentPopupState = PopupState.ChatLimit;
            trans_chatlimit.FindChild("grp_base/txt_timemsg").GetComponent<UILabel>().text = string.Format(LocaleDataManager.instance.GetPopupTextLocale(POPUP_LOCALE.N021_REMAIN_CHAT_TIME), input_remainTime);
            trans_chatlimit.FindChild("grp_base/txt_msg").GetComponent<UILabel>().text = LocaleDataManager.instance.GetPopupTextLocale(POPUP_LOCALE.N020_NOTICE_CHAT_INPUT_TIME);
            // The countdown coroutine is started when the popup opens, unless one is already
            // running, as on the reopen from a blocked send.
            if (CoroutineEx.IsCoroutineEx(this, "CheckInputRemainTime") == false)
            {
                CoroutineEx.StartCoroutineEx(this, "CheckInputRemainTime", null, null);
            }
            OnOffSetQuickChatList(false);
        }
        else
        {
            currentPopupState = PopupState.None;
        }
        trans_chatlimit.gameObject.SetActive(status);
    }

    /// <summary>
    /// 저장해둔 퀵채팅 블럭 출력 플래그
    /// </summary>
    public void OnOffSetQuickChatList(bool status)
    {

        // Total uses the grp_total buttons, and every other category, Notice included, uses the
        // grp_whisper buttons.
        string quickChatList = string.Empty;
        if(currentCategory == ChattingCategory.Total)
        {
            quickChatList = "grp_chattingmain/grp_total/btn_chatquick/pnl_chatquick_list/btn_chat{0}";
        }
        else
        {
            quickChatList = "grp_chattingmain/grp_whisper/btn_chatquick/pnl_chatquick_list/btn_chat{0}";
        }
        
        if (status == true)
        {
            // With an empty history the panel is kept hidden even when asked to open.
            if (quickChat_msg == null || quickChat_msg.Count == 0)
            {
                trans_quickChat.gameObject.SetActive(!status);
                return;
            }

            // History index i goes to button Count - i, so the newest entry lands on btn_chat1.
            // With 3 entries, index 0 (oldest) fills btn_chat3 and index 2 fills btn_chat1.
            for (int i = 0; i < quickChat_msg.Count; i++)
            {
                Transform quickChat = this.transform.FindChild(string.Format(quickChatList, quickChat_msg.Count - i));
                UILabel lbl = quickChat.FindChild("txt_chat").GetComponent<UILabel>();
                lbl.width = QuickListWidth_Max;
                quickChat.gameObject.SetActive(status);
                lbl.text = Utils.GetLabelMessageWithDot(lbl.width, lbl, quickChat_msg[i]);
            }

            // Buttons numbered above the history count are hidden. With 3 entries, btn_chat4 and
            // btn_chat5 are turned off.
            if(quickChat_msg.Count < QuickListMax)
            {
                for (int i = quickChat_msg.Count + 1 ; i <= QuickListMax ; i ++)
                {
                    Transform quickChat = this.transform.FindChild(string.Format(quickChatList, i));
                    quickChat.gameObject.SetActive(false);
                }
            }
        }
		else
		{
			// Closing deactivates all five buttons one by one before the panel itself.
			for (int i = 0; i < QuickListMax; i++)
			{
				Transform quickChat = this.transform.FindChild(string.Format(quickChatList, 1 + i));
                quickChat.gameObject.SetActive(status);
			}
		}
        trans_quickChat.gameObject.SetActive(status);
    }

    /// <summary>
    /// 저장해둔 퀵유저 블럭 출력 플래그
    /// </summary>
    public void OnOffSetQuickUserList(bool status)
    {
        string quickUserList = "grp_chattingmain/grp_whisper/btn_userquick" + "/" + "pnl_userquick_list" + "/" + "btn_name{0}";
        
        if (status == true)
        {
            if(quickUser_msg == null || quickUser_msg.Count == 0)
            {
                trans_quickChat.gameObject.SetActive(!status);
                return;
            }

            // Uses the same reverse mapping as the quick-chat list, so the most recent whisper
            // target sits on btn_name1.
            for (int i = 0; i < quickUser_msg.Count; i++)
            {
                Transform quickChat = this.transform.FindChild(string.Format(quickUserList, quickUser_msg.Count - i));
                quickChat.gameObject.SetActive(status);
                quickChat.FindChild("txt_name").GetComponent<UILabel>().text = quickUser_msg[i];
            }
        }
		else
		{
			for (int i = 0; i < QuickListMax; i++)
			{
				Transform quickChat = this.transform.FindChild(string.Format(quickUserList, 1 + i));
				quickChat.gameObject.SetActive(status);
			}
		}

        trans_quickUser.gameObject.SetActive(status);
    }

    /// <summary>
    /// The text is replaced only when a message is given, so OnOffSetNotice(true) with no argument
    /// shows whatever text was set last.
    /// </summary>
    public void OnOffSetNotice(bool status, string noticemsg = "")
    {
        if(string.IsNullOrEmpty(noticemsg) == false)
        {
            txt_notice.text = string.Format("{0}{1}", LocaleDataManager.instance.GetChattingText(CHAT_LOCALE.N007_HEADLINE_NOTICE), noticemsg);
        }
        txt_notice.gameObject.SetActive(status);
    }

    /// <summary>
    /// 3초 동안 채팅 입력 제한
    /// </summary>
    IEnumerator CheckInputRemainTime()
    {
        // Starting from 3, the label shows 3, 2 and 1, one second apart. The value is then reset
        // to 3 and the popup is closed, which returns currentPopupState to None.
        while (input_remainTime > 0)
        {
            trans_chatlimit.FindChild("grp_base/txt_timemsg").GetComponent<UILabel>().text = string.Format(LocaleDataManager.instance.GetPopupTextLocale(POPUP_LOCALE.N021_REMAIN_CHAT_TIME), input_remainTime);
            yield return new WaitForSecond(1, true, false);
            input_remainTime -= 1;
        }
        input_remainTime = 3;
        OnOffSetChatlimitPopup(false);
        yield return "break";
    }

    /// <summary>
    /// 채팅 5회 이상, 0.5초 이내 입력 제한
    /// </summary>
    IEnumerator CheckInputLimitTime()
    {
        // Checks about every 0.1 s while the window is open. When input_count reaches
        // input_countMax, it opens the chat-limit popup, which starts the CheckInputRemainTime
        // lockout.
        while (checkRunTime <= input_checkTime)
        {
            yield return new WaitForSecond(0.1f, true, false);
            checkRunTime += 0.1f;
            if (input_count >= input_countMax)
            {
                OnOffSetChatlimitPopup(true);
                break;
            }
        }
        yield return "break";
    }

    /// <summary>
    /// 입력한 msg를 퀵채팅 리스트에 추가 저장 
    /// </summary>
    void AddQuickHistoryList(List<string> history_list, string msg, bool quickWhispher = false)
    {
        // Empty or null messages are ignored.
        if (string.IsNullOrEmpty(msg)) { return; }
        int idx = -1;
        // A repeat message is removed from its old position and re-added at the end, moving it to
        // newest. For example, [a, b, c] plus a gives [b, c, a].
        if((idx = IsExistQuickHistoryMSG(history_list, msg)) >= 0)
        {
            history_list.RemoveAt(idx);
        }

        if (history_list == null)
        {
            history_list = new List<string>();
        }
        history_list.Add(msg);
        // Trims from the front to keep at most QuickListMax entries. For example, five entries a
        // to e plus f gives b to f.
        while (history_list.Count > QuickListMax)
        {
            history_list.RemoveAt(0);
        }

        // The updated list is copied back into the matching ChatNetworkMgr list, which Initialize
        // reads the next time the popup opens.
        if (quickWhispher == false)
        {
            if (ChatNetworkMgr.instance.quickChat_msg.Count > 0)
            {
                ChatNetworkMgr.instance.quickChat_msg.Clear();
            }
            ChatNetworkMgr.instance.quickChat_msg.AddRange(history_list);
        }
        else
        {
            if (ChatNetworkMgr.instance.quickUser_msg.Count > 0)
            {
                ChatNetworkMgr.instance.quickUser_msg.Clear();
            }
            ChatNetworkMgr.instance.quickUser_msg.AddRange(history_list);
        }
        SetQuickButton();
    }

    /// <summary>
    /// 퀵 채팅과 유저 저장 리스트의 유무에 따라 퀵버튼 위치 설정 
    /// </summary>
    public void SetQuickButton()
    {
        // The second argument of SetButtonSpriteState is true only when the matching history has
        // entries. The quick-chat buttons on both tabs share one state.
        if (quickChat_msg == null || quickChat_msg.Count == 0)
        {
            SetButtonSpriteState("POPUP_chatting/grp_chattingmain/grp_total/btn_chatquick", false, true);
            SetButtonSpriteState("POPUP_chatting/grp_chattingmain/grp_whisper/btn_chatquick", false, true);
        }
        else
        {
            SetButtonSpriteState("POPUP_chatting/grp_chattingmain/grp_total/btn_chatquick", true, true);
            SetButtonSpriteState("POPUP_chatting/grp_chattingmain/grp_whisper/btn_chatquick", true, true);
        }

        if (quickUser_msg == null || quickUser_msg.Count == 0)
        {
            SetButtonSpriteState("POPUP_chatting/grp_chattingmain/grp_whisper/btn_userquick", false, true);
        }
        else
        {
            SetButtonSpriteState("POPUP_chatting/grp_chattingmain/grp_whisper/btn_userquick", true, true);
        }
    }

    /// <summary>
    /// msg가 기존에 추가 저장 했는지 검사
    /// </summary>
    int IsExistQuickHistoryMSG(List<string> history_list, string msg)
    {
        if (history_list == null)
        {
            return -1;
        }

        // Uses an ordinal string.Equals and returns the first matching index, or -1 when there is
        // no match.
        for (int i = 0; i < history_list.Count; ++i)
        {
            if (string.Equals(msg, history_list[i]))
            {
                return i;
            }
        }

        return -1;
    }

    /// <summary>
    /// 스크롤 뷰 갱신
    /// </summary>
    public void AddScroll(ChattingCategory category)
    {
        // Updates to a category that isn't shown are ignored here. That list is rebuilt when
        // SetCategory next switches to it.
        if(category == currentCategory)
        {
            ChatScrollViewInit();
        }
    }

    /// <summary>
    /// 채널 이동 성공 시 채널 표시와 채팅 목록 갱신
    /// </summary>
    public void Callback_MoveChannelSuccess()
    {
        // This is passed as the success callback to RequestMoveChannel. It clears the Total
        // history and posts a Notice line naming the new channel before rebuilding the list.
        SetText("POPUP_chatting/grp_chattingmain/grp_total/btn_channel/txt_channel", string.Format(LocaleDataManager.instance.GetPopupTextLocale(POPUP_LOCALE.N022_CURRENT_CHAT_CHANNEL), ChatNetworkMgr.instance.CurrentChannel));
        ChatNetworkMgr.instance.ResetChatMessage(ChattingCategory.Total);
        ChatNetworkMgr.instance.AddMessage(ChattingCategory.Total, string.Format(LocaleDataManager.instance.GetChattingText(CHAT_LOCALE.N001_ENTER_CHANNEL), ChatNetworkMgr.instance.CurrentChannel), ChatShowType.Notice);
        ChatScrollViewInit();
    }

    /// <summary>
    /// 사용한 quick 버튼 인덱스 기준으로 quickList를 top으로 불러와 리스트 갱신
    /// </summary>
    public void SetLableMessageList(UILabel _uiLabel, List<string> list, int idx)
    {
        if (list == null || list.Count == 0)
        {
            _uiLabel.text = string.Empty;
            return;
        }
        // idx is the 1-based button number counted from the newest entry. With 3 entries, button 1
        // gives index 2 (newest) and button 3 gives index 0. Button 4 gives -1, so the label is
        // cleared.
        int newidx = list.Count - idx;
        if (newidx >= list.Count || newidx < 0)
        {
            _uiLabel.text = string.Empty;
            return;
        }

        // The parent UIInput value is set along with the label, so the picked text is what a later
        // send reads.
        _uiLabel.transform.parent.GetComponent<UIInput>().value = list[newidx];
        _uiLabel.text = list[newidx];
    }

    /// <summary>
    /// 공지 팝업
    /// </summary>
    public void NoticePopup(string msg)
    {
        // Shows a locked one-button popup that carries the given message.
        PopupManager.instance.ShowPopup(new PopupInfo
        {
            popupType = PopupTypes.Normal,
            isOneButton = true,
            mainMessage = msg,
            isLock = true
        });
    }

	#region OnButton
	public void OnButton_btn_ok(GameObject onjbtn)
	{
		DebugFileLogger.Log("POPUP_chatting - OnButton_btn_ok Method!!");

		PopupState temp_popupState = currentPopupState;

		// The action depends on which sub-popup currentPopupState says is open. With None, the
		// button does nothing.
		switch(temp_popupState)
		{
            case PopupState.None:
                break;
            case PopupState.ChannelChange:
                // An empty label returns at once and keeps the channel popup open.
                if (string.IsNullOrEmpty(txt_channel.text)) { return; }
                int channel;
                try
				{
                    // The label text is parsed. Text that isn't a number, such as the gray
                    // placeholder, or a value over the Int32 range throws here.
                    channel = Convert.ToInt32(txt_channel.text);
                    // Values over 999 are thrown into the same catch block, so "1000" closes the
                    // popup and shows the check-channel notice, while "12" requests channel 12.
                    if(channel > 999)
                    {
                        DebugFileLogger.LogError("999 Over");
                        throw new ArgumentException("Parameter cannot be null", "original");
                    }
                }
                catch(Exception e)
				{
                    DebugFileLogger.LogError(e);
                    OnOffSetChannelChangePopup(false);
                    NoticePopup(LocaleDataManager.instance.GetPopupTextLocale(POPUP_LOCALE.N019_CHECK_CHAT_CHANNEL));
					break;
                }
                // The popup closes right after the request. The list and label are refreshed only
                // when Callback_MoveChannelSuccess runs.
                ChatNetworkMgr.instance.RequestMoveChannel(channel, Callback_MoveChannelSuccess, null);
                OnOffSetChannelChangePopup(false);
                break;
            case PopupState.ChatLimit:
                OnOffSetChatlimitPopup(false);
                break;
            default:
                break;
        }
    }

	public void OnButton_btn_cancel(GameObject onjbtn)
	{
		DebugFileLogger.Log("POPUP_chatting - OnButton_btn_cancel Method!!");

		PopupState temp_popupState = currentPopupState;

		switch (temp_popupState)
		{
			case PopupState.None:
				break;
			case PopupState.ChannelChange:
                OnOffSetChannelChangePopup(false);
                break;
            case PopupState.ChatLimit:
                OnOffSetChatlimitPopup(false);
                break;
			default:
				break;
		}
	}

    public void OnButton_btn_lock(GameObject onjbtn)
    {
        DebugFileLogger.Log("POPUP_chatting - OnButton_btn_lock Method!!");
    }

    public void OnButton_btn_send(GameObject onjbtn)
    {
        DebugFileLogger.Log("POPUP_chatting - OnButton_btn_send Method!!");

        // The displayed label text is read and trimmed, so a message of only spaces counts as
        // empty.
        string msg = txt_chat_input.text;
        msg = msg.Trim();

        if (currentCategory == ChattingCategory.Whisper)
        {
            // A whisper needs a recipient, and a label still showing the account placeholder
            // counts as having none.
            if (string.Format(LocaleDataManager.instance.GetChattingText(CHAT_LOCALE.N012_INPUT_ACCOUNT)) == txt_user_input.text)
            {
                NoticePopup(LocaleDataManager.instance.GetChattingText(CHAT_LOCALE.N004_NOT_FIND_USER));
                return;
            }
            if (string.IsNullOrEmpty(txt_user_input.text))
            {
                NoticePopup(LocaleDataManager.instance.GetChattingText(CHAT_LOCALE.N004_NOT_FIND_USER));
                return;
            }
        }

        // Rejects an empty message and also the untouched placeholder text.
        if (string.IsNullOrEmpty(msg) || LocaleDataManager.instance.GetChattingText(CHAT_LOCALE.N020_TOUCH_TO_CHATTING) == msg)
        {
            NoticePopup(LocaleDataManager.instance.GetChattingText(CHAT_LOCALE.N005_FAIL_SEND_MESSAGE));
            return;
        }

        // While the countdown runs, the send is dropped and the chat-limit popup is shown again.
        if (CoroutineEx.IsCoroutineEx(this, "CheckInputRemainTime"))
        {
            OnOffSetChatlimitPopup(true);
            return;
        }

        // The slang filter runs before the history update and the send, so both use the filtered
        // text.
        msg = GameGlobal.instance.CheckSlang(msg);

        txt_chat_input.AssumeNaturalSize();

        AddQuickHistoryList(quickChat_msg, msg);
        OnOffSetQuickChatList(false);

        // The count is increased before the window check. The send that opens a new window sets it
        // back to 0, so that send isn't counted, and the limit trips when five more sends land
        // inside the same window.
        input_count += 1;
        if (CoroutineEx.IsCoroutineEx(this, "CheckInputLimitTime") == false)
        {
            checkRunTime = 0;
            input_count = 0;
            CoroutineEx.StartCoroutineEx(this, "CheckInputLimitTime", null, null);
        }

        ChatMessageParameter param = new ChatMessageParameter();
        param.m_fromNickname = GameGlobal.instance.userInfo.nickName;
        param.m_chatMessage = msg;
        switch (currentCategory)
        {
            case ChattingCategory.Total:
                param.m_chatType = ChatType.ChatType_General;
                break;
            case ChattingCategory.Whisper:
                param.m_chatType = ChatType.ChatType_Direct;
                // The whisper target is saved to the user history as soon as the request is
                // issued, because the send passes no callbacks.
                string tempNickValue = txt_user_input.text;
                param.m_toNickname = tempNickValue;
                AddQuickHistoryList(quickUser_msg, tempNickValue, true);
                OnOffSetQuickUserList(false);
                break;
        }
        ChatNetworkMgr.instance.RequestSendChatMessage(param, null, null);

        // The width captured in SetCategory is restored, and both the label and the parent UIInput
        // are cleared so the next read starts empty.
        txt_chat_input.width = txt_chat_input_Width_Max;
        txt_chat_input.text = string.Empty;
        txt_chat_input.transform.GetComponentInParent<UIInput>().value = string.Empty;
    }

    public void OnButton_btn_channel(GameObject onjbtn)
    {
        DebugFileLogger.Log("POPUP_chatting - OnButton_btn_channel Method!!");
        OnOffSetChannelChangePopup(true);
    }

    public void OnButton_btn_chatquick(GameObject onjbtn)
    {
        DebugFileLogger.Log("POPUP_chatting - OnButton_btn_chatquick Method!!");
        // Toggles the panel that trans_quickChat points at, which SetCategory keeps pointed at the
        // active tab.
        OnOffSetQuickChatList(!trans_quickChat.gameObject.activeSelf);
    }

    public void OnButton_btn_userquick(GameObject onjbtn)
    {
        DebugFileLogger.Log("POPUP_chatting - OnButton_btn_userquick Method!!");
        OnOffSetQuickUserList(!trans_quickUser.gameObject.activeSelf);
    }

    public void OnButton_btn_exit(GameObject onjbtn)
    {
        DebugFileLogger.Log("POPUP_chatting - OnButton_btn_exit Method!!");
        // Clears the whisper marker here and on the common UI before closing, so both markers are
        // off when the popup is closed.
        SetNewIconInCategotyBtn(false, ChattingCategory.Whisper);
        if (UIManager.instance.GetCommon_UI() != null)
        {
            UIManager.instance.GetCommon_UI().SetChattingNewIcon(false);
        }
        m_PopupInfo = null;
        SoundManager.instance.OnUIEvent(SoundManager.UIEvent.Btn_Cancel1,string.Empty);
        PopupManager.instance.ClosePopup(this);
    }

    public void OnButton_btn_total(GameObject onjbtn)
    {
        DebugFileLogger.Log("POPUP_chatting - OnButton_btn_total Method!!");
        SetCategory(ChattingCategory.Total);
    }

    public void OnButton_btn_notice(GameObject onjbtn)
    {
        DebugFileLogger.Log("POPUP_chatting - OnButton_btn_notice Method!!");
        SetCategory(ChattingCategory.Notice);
    }

    public void OnButton_btn_whisper(GameObject onjbtn)
    {
        DebugFileLogger.Log("POPUP_chatting - OnButton_btn_whisper Method!!");
        SetCategory(ChattingCategory.Whisper);
    }

    /// <summary>
    /// Each name button n loads the n-th most recent whisper target into the recipient field
    /// through SetLableMessageList.
    /// </summary>
    public void OnButton_btn_name1(GameObject onjbtn)
    {
        DebugFileLogger.Log("POPUP_chatting - OnButton_btn_name1 Method!!");

        quickUserIdx = 1;
        SetLableMessageList(txt_user_input, quickUser_msg, quickUserIdx);
    }

    public void OnButton_btn_name2(GameObject onjbtn)
    {
        DebugFileLogger.Log("POPUP_chatting - OnButton_btn_name2 Method!!");

        quickUserIdx = 2;
        SetLableMessageList(txt_user_input, quickUser_msg, quickUserIdx);
    }

    public void OnButton_btn_name3(GameObject onjbtn)
    {
        DebugFileLogger.Log("POPUP_chatting - OnButton_btn_name3 Method!!");

        quickUserIdx = 3;
        SetLableMessageList(txt_user_input, quickUser_msg, quickUserIdx);
    }

    public void OnButton_btn_name4(GameObject onjbtn)
    {
        DebugFileLogger.Log("POPUP_chatting - OnButton_btn_name4 Method!!");

        quickUserIdx = 4;
        SetLableMessageList(txt_user_input, quickUser_msg, quickUserIdx);
    }

    public void OnButton_btn_name5(GameObject onjbtn)
    {
        DebugFileLogger.Log("POPUP_chatting - OnButton_btn_name5 Method!!");

        quickUserIdx = 5;
        SetLableMessageList(txt_user_input, quickUser_msg, quickUserIdx);
    }

    /// <summary>
    /// Each chat button n loads the n-th most recent sent message into the chat input through
    /// SetLableMessageList.
    /// </summary>
    public void OnButton_btn_chat1(GameObject onjbtn)
    {
        DebugFileLogger.Log("POPUP_chatting - OnButton_btn_chat1 Method!!");

        quickChatIdx = 1;
        SetLableMessageList(txt_chat_input, quickChat_msg, quickChatIdx);
    }

    public void OnButton_btn_chat2(GameObject onjbtn)
    {
        DebugFileLogger.Log("POPUP_chatting - OnButton_btn_chat2 Method!!");

        quickChatIdx = 2;
        SetLableMessageList(txt_chat_input, quickChat_msg, quickChatIdx);
    }

    public void OnButton_btn_chat3(GameObject onjbtn)
    {
        DebugFileLogger.Log("POPUP_chatting - OnButton_btn_chat3 Method!!");

        quickChatIdx = 3;
        SetLableMessageList(txt_chat_input, quickChat_msg, quickChatIdx);
    }

    public void OnButton_btn_chat4(GameObject onjbtn)
    {
        DebugFileLogger.Log("POPUP_chatting - OnButton_btn_chat4 Method!!");

        quickChatIdx = 4;
        SetLableMessageList(txt_chat_input, quickChat_msg, quickChatIdx);
    }

    public void OnButton_btn_chat5(GameObject onjbtn)
    {
        DebugFileLogger.Log("POPUP_chatting - OnButton_btn_chat5 Method!!");

        quickChatIdx = 5;
        SetLableMessageList(txt_chat_input, quickChat_msg, quickChatIdx);
    }
    #endregion
}
