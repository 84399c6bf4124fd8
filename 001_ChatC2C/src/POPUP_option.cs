/*
 * Runs a tabbed options popup with six panels: play settings (graphics quality, sound volumes,
 * screen sleep), social account linking and game loading, coupon entry, a story list, extra links
 * and withdrawal, and content downloads. Start reads the opening tab from the popup info, caches
 * the Facebook transforms, then runs the same three steps that every tab button repeats: highlight
 * the tab button, show its panel, run that panel's init. The account flow is a chain of callbacks,
 * from the Facebook button through Authenticate, CallbackAuthenticate, Login and CallbackLogin to
 * a registration check, and it ends in either a reload into the Login scene or CancelAccountLoad.
 * The fields m_AuthRequsetType, m_currentSocialType, m_currentSocialID and m_CurrentRegType carry
 * state between these callbacks. Play-tab toggle handlers change nothing until isInitToggle is set
 * by the first OnToggle_chb_on call.
 */
using System;
using UnityEngine;
using dystopia.protocol.login;
using System.Collections.Generic;
using Random = UnityEngine.Random;

public class POPUP_option : UIRootEx {
    /// <summary>
    /// Set by Initialize and read without a null check in Start, so Initialize must run before
    /// Start; the exit button sets it to null.
    /// </summary>
    private PopupInfo m_PopupInfo;
    /// <summary>
    /// Tab currently shown; stays PLAY (value 0) when the popup info carries no optionData.
    /// </summary>
    private OptionCategory optCategory;

    // setting secondary popup - 계정 - facebook
    private Transform trs_btn_facebook_on;
    /// <summary>
    /// Both transforms are found by TransformCaching; SetLinkedSocialAccount shows the info group
    /// and hides the connect button when the registration type is Facebook.
    /// </summary>
    private Transform trs_btn_facebook_off;
    private UILabel lbl_facebook_id;

    // system status
    public AuthRequestType m_AuthRequsetType;

    // setting secondary popup - 계정 - facebook
    public AccountSocialType m_currentSocialType = AccountSocialType.None;
    /// <summary>
    /// Social ID returned by the most recent login in CallbackLogin; compared with GameGlobal's
    /// SocialID to detect a login to the account already in use.
    /// </summary>
    public string m_currentSocialID = string.Empty;

    UIInput input_couponnum;

    UIInput input_withdraw;

    // graphic option
    public GraphicOption GraphicOpt;

    // init option flag
    private bool isInitToggle;
    /// <summary>
    /// Captured in PlayOptInit from GameGlobal; GraphichOptChange divides these base values rather
    /// than the current screen size, so repeated quality changes do not shrink the resolution again
    /// and again.
    /// </summary>
    private int defaultResolutionWidth = 0;
    private int defaultResolutionHeight = 0;

    // sound slider
    UISlider slider_BGM, slider_SFX;

    // Dropdown - 다운로드
    private UIButton[] m_BtnAry;
    /// <summary>
    /// Both label arrays and m_BtnAry are indexed by the integer value of DownloadContents and are
    /// sized 11 by Init.
    /// </summary>
    private UILabel[] m_LblDownalodAry;
    private UILabel[] m_LblCompleteAry;

    // story option - scrollview
    private UIScrollViewEx m_StoryScrollview;
    /// <summary>
    /// Item template loaded once from the asset bundle and reused for every later scroll view Init;
    /// FirstInit records that the load was requested.
    /// </summary>
    private GameObject StoryItemResource;
    private List<QuestData> StoryDataList;
    private bool FirstInit;

    bool ScreenStayOn = true;

    #region system func
    // call delegate Authentication, login
    public delegate void OnLoginDelegate(object[] result);

    // set option kind
    public enum OptionCategory
    {
        /// <summary>
        /// Lowercased entry names build UI paths such as btn_play and grp_play, so each name must
        /// match its object name; Count only bounds the loops and has no panel.
        /// </summary>
        PLAY = 0,
        ACCOUNT,    
        COUPON,
        STORY,
        ETC,
        DOWNLOAD,
        Count
    }

    /// <summary>
    /// Chosen in CallbackLogin from the login result and passed to the registration check and the
    /// linking request.
    /// </summary>
    private dystopia.protocol.login.RegistType m_CurrentRegType;
    #endregion

    #region UI - Func
    /// <summary>
    /// Stores the popup info that Start reads the opening category from.
    /// </summary>
    public override void Initialize(PopupInfo popupInfo)
    {
        base.Initialize();
        this.m_PopupInfo = popupInfo;
    }

    /// <summary>
    /// TransformCaching must run before the category init, because AccountOptInit uses the cached
    /// Facebook transforms.
    /// </summary>
    public void Start()
    {
        if (m_PopupInfo.optionData != null)
        {
            optCategory = m_PopupInfo.optionData.category;
        }

        TransformCaching();

        OptionCategoryBtn();
        OptionCategoryGrp();
        OptionCategoryInit();
    }

    // 트랜스 폼 캐싱
    public void TransformCaching()
    {
        // FindChild returns null for a missing path, and the next line would then fail when it
        // dereferences trs_btn_facebook_on.
        trs_btn_facebook_off = this.transform.FindChild("grp_account/grp_connect/grp_facebook/btn_facebook");
        trs_btn_facebook_on = this.transform.FindChild("grp_account/grp_connect/grp_facebook/grp_facebookinfo");
        lbl_facebook_id = this.trs_btn_facebook_on.FindChild("txt_mail").GetComponent<UILabel>();

    }
    // 옵션 카테고리 버튼 셋팅
    public void OptionCategoryBtn()
    {
        // For each category, shows the spr_select marker only under the current tab's button; with
        // ACCOUNT, only btn_account/spr_select is turned on.
        for (int i = 0; i < (int)OptionCategory.Count; i++)
            OnOffset(string.Format("POPUP_option/grp_categorymenu/btn_{0}/spr_select", ((OptionCategory)i).ToString().ToLower()), optCategory.Equals((OptionCategory)i), false);

        // do not touch coupon button
        SetButtonSpriteState(string.Format("POPUP_option/grp_categorymenu/btn_coupon", optCategory), false);
    }

    // 옵션 카테고리 패널 셋팅
    public void OptionCategoryGrp()
    {
        // Shows only the panel named grp_ plus the lowercased current category and hides the
        // others.
        for (int i = 0; i < (int)OptionCategory.Count; i++)
            OnOffset(string.Format("POPUP_option/grp_{0}", ((OptionCategory)i).ToString().ToLower()), optCategory.Equals((OptionCategory)i), false);
    }

    // 옵션 카테고리 Init
    public void OptionCategoryInit()
    {
        // Count has no case, so it runs no init.
        switch (optCategory)
        {
            case OptionCategory.PLAY:
                PlayOptInit();
                break;
            case OptionCategory.ACCOUNT:
                AccountOptInit();
                break;
            case OptionCategory.COUPON:
                CouponOptInit();
                break;
            case OptionCategory.STORY:
                StoryOptInit();
                break;
            case OptionCategory.ETC:
                EtcOptInit();
                break;
            case OptionCategory.DOWNLOAD:		
				DownloadOptInit();
				break;
        }
    }

    #region 카테고리
    // 게임 설정 (PLAY)
    public void OnButton_btn_play(GameObject btnobj)
    {
        // Returns early on the tab already shown, so its init does not run again.
        if ((int)optCategory == (int)OptionCategory.PLAY)
            return;
        optCategory = OptionCategory.PLAY;
        OptionCategoryBtn();
        OptionCategoryGrp();
        OptionCategoryInit();
    }
    // 계정 (ACCOUNT)
    public void OnButton_btn_account(GameObject btnobj)
    {
        // Same three-step switch as the play tab, for the account tab.
        if (optCategory == OptionCategory.ACCOUNT)
            return;
        optCategory = OptionCategory.ACCOUNT;
        OptionCategoryBtn();
        OptionCategoryGrp();
        OptionCategoryInit();
    }
    // 쿠폰 (COUPON)
    public void OnButton_btn_coupon(GameObject btnobj)
    {
        if (optCategory == OptionCategory.COUPON)
            return;
        optCategory = OptionCategory.COUPON;
        OptionCategoryBtn();
        OptionCategoryGrp();
        OptionCategoryInit();
    }
    // 스토리 (STORY)
    public void OnButton_btn_story(GameObject btnobj)
    {
        if (optCategory == OptionCategory.STORY)
            return;
        optCategory = OptionCategory.STORY;
        OptionCategoryBtn();
        OptionCategoryGrp();
        OptionCategoryInit();
    }
    // 기타 (ETC)
    public void OnButton_btn_etc(GameObject btnobj)
    {
        if (optCategory == OptionCategory.ETC)
            return;
        optCategory = OptionCategory.ETC;
        OptionCategoryBtn();
        OptionCategoryGrp();
        OptionCategoryInit();
    }
    /// <summary>
    /// Same switch for the download tab; its init rebuilds the button arrays on each entry.
    /// </summary>
    public void OnButton_btn_download(GameObject btnobj)
    {
        if (optCategory == OptionCategory.DOWNLOAD)
            return;
        optCategory = OptionCategory.DOWNLOAD;
        OptionCategoryBtn();
        OptionCategoryGrp();
        OptionCategoryInit();
    }

    public void OnButton_btn_exit(GameObject btnobj)
    {
        // The exit button inside the pnl_account sub-panel only hides that sub-panel; any other
        // exit closes the whole popup.
        if (btnobj.transform.parent.name == "pnl_account") // 게임 로드 아웃
        {
            DebugFileLogger.Log("pnl_account - OnButton_btn_exit Method!!");
            OnOffset("POPUP_option/pnl_account", false);
            return;
        }

        DebugFileLogger.Log("POPUP_option - OnButton_btn_exit Method!!");
        m_PopupInfo = null;
        SoundManager.instance.OnUIEvent(SoundManager.UIEvent.Btn_Cancel1);
        PopupManager.instance.ClosePopup(this);
    }
    #endregion

    #region 계정 - ACCOUNT
    /// <summary>
    /// Refreshes the linked-account display each time the account tab is entered.
    /// </summary>
    public void AccountOptInit()
    {
        DebugFileLogger.Log("AccountOptInit");
        SetLinkedSocialAccount();
    }

    // 현재 연결 중인 계정
    public void SetLinkedSocialAccount()
    {
        // Changes the UI only for Facebook registration; otherwise the groups keep their prefab
        // state. It also copies the stored social ID into GameGlobal and serves as the success
        // callback of the linking request.
        if (GameGlobal.instance.RegType == RegistType.Facebook)
        {
            trs_btn_facebook_on.gameObject.SetActive(true);
            trs_btn_facebook_off.gameObject.SetActive(false);
            if (lbl_facebook_id != null)
                lbl_facebook_id.text = PlayerPrefsManager.instance.GetSocialUserIDPlayerPrefs();

            GameGlobal.instance.SocialID = PlayerPrefsManager.instance.GetSocialUserIDPlayerPrefs();
        }
    }

    // 인증 후 콜백
    public void CallbackAuthenticate()
    {
        // 게임 로드 할 때 
        if (m_AuthRequsetType == AuthRequestType.GameLoad)
            SocialManager.instance.Logout(AccountSocialType.Facebook);

        // Login always follows authentication; for a game load, the Facebook session is logged out
        // first.
        SocialManager.instance.Login(CallbackLogin);
    }

    // SNS Login 후 콜백
    public void CallbackLogin(object[] result)
    {
        // A null result ends the flow with no popup and no state change.
        DebugFileLogger.Log("popup_option ) CallbackLogin == CallbackLogin ");

        if (result == null)
            return;

        // SNS 타입 체크
        if ((int)result[0] == 1)
            m_CurrentRegType = RegistType.Facebook;
        else
            m_CurrentRegType = RegistType.IMEI;

        // result[0] must be a boxed int and result[1] a string, or the casts throw. A value of 1
        // selects Facebook; any other value selects IMEI.
        m_currentSocialID = (string)result[1];	//로그인 결과
    
        // Linking: if the ID already has an account, it is reported as linked elsewhere; otherwise
        // a linking request is sent.
        if (m_AuthRequsetType == AuthRequestType.GameLinking)
        {
            RequestIsRegistered(m_CurrentRegType, m_currentSocialID, 
                CurrIdHasAccountOnLinking, CurrIdHasNoAccountOnLinking);  // 연결
        }
        else
        {
            // Game load: logging in with the ID already in use only shows an information popup; a
            // different ID goes on to the registration check.
            if (m_currentSocialID == GameGlobal.instance.SocialID)
            {
                DebugFileLogger.Log("~~~~~~~~~~~~~~~~~~~~~~~~~~ m_currentSocialID == GameGlobal.instance.SocialID ");

                // 현재 계정입니다 메시지 팝업 
                PopupManager.instance.ShowPopup(new PopupInfo()
                                              {
                                                  popupType = PopupTypes.Normal,
                                                  isOneButton = true,
                                                  mainMessage = LocaleDataManager.instance.GetOptionText( CONTENTS_OPTIONTEXT.N001_ALEADY_PLAY_INPUT_ACCOUNT ),//"인증 성공",
                                                  isLock = true
                });
            }
            else
            {
                DebugFileLogger.Log("~~~~~~~~~~~~~~~~~~~~~~~~~~GameLoad RequestIsRegistered ");

                RequestIsRegistered(m_CurrentRegType, m_currentSocialID,
                    CurrIdHasAccountOnGameLoad, CurrIdHasNoAccountOnGameLoad); // 게임 로드
            }
        }
    }

    /// <summary>
    /// Logs out the social type chosen in OnButton_btn_facebook and restores the previous
    /// registration state before telling the user that the ID belongs to another account.
    /// </summary>
    private void CurrIdHasAccountOnLinking()
    {
        DebugFileLogger.Log("~~~~~~~~~~~~~~~~~~~~~~~~~~ CurrIdHasAccountOnLinking ");
        SocialManager.instance.Logout(m_currentSocialType);
        CancelAccountLoad();

        // 다른 계정과 연결 되어 있습니다. 메시지 팝업 
        PopupManager.instance.ShowPopup(new PopupInfo()
                                      {
                                          popupType = PopupTypes.Normal,
                                          isOneButton = true,
                                          mainMessage = LocaleDataManager.instance.GetOptionText( CONTENTS_OPTIONTEXT.N014_ACCOUNT_IS_ALREADY_LINK_ATHOERS ),
                                          isLock = true
        });
    }
    /// <summary>
    /// On success, SetLinkedSocialAccount redraws the Facebook info group; no failure callback is
    /// given.
    /// </summary>
    private void CurrIdHasNoAccountOnLinking()
    {
        DebugFileLogger.Log("~~~~~~~~~~~~~~~~~~~~~~~~~~ CurrIdHasNoAccountOnLinking ");
        NetworkManager.instance.RequestLikingAccount(m_CurrentRegType, m_currentSocialID, SetLinkedSocialAccount, null);
    }

    // 현재 Id 로 생성된 계정이 존재 하는 경우
    private void CurrIdHasAccountOnGameLoad()
    {
        string strText = string.Empty;

        // With no social ID linked yet, the message is formatted with the current character's
        // nickname; with an existing link, a plain load confirmation is shown.
        if (String.IsNullOrEmpty(GameGlobal.instance.SocialID))
        {
            DebugFileLogger.Log("~~~~~~~~~~~~~~~~~~~~~~~~~~  2-1 계 정 링 크 없 음 = > 계 정 정 보 있 음");

            strText = string.Format(LocaleDataManager.instance.GetOptionText( CONTENTS_OPTIONTEXT.N007_LOAD_ACCOUNT_CURR_INFO_WILL_DELETE ), GameGlobal.instance.userCharacter.nickName);
        }
        else
        {
            DebugFileLogger.Log("~~~~~~~~~~~~~~~~~~~~~~~~~~  /1-2 계 정 정 보 있 음 => 계 정 정 보 있 음");

            strText = LocaleDataManager.instance.GetOptionText( CONTENTS_OPTIONTEXT.N004_CONFIRM_LOAD_GAME );
        }

        // Two-button popup: OK reloads through the Login scene, cancel restores the registration
        // state.
        PopupManager.instance.ShowPopup(new PopupInfo()
        {
            popupType = PopupTypes.Normal,
            isOneButton = false,
            mainMessage = strText,
            isLock = true,
            okAction = () => { LoadBySocialAccout(); },
            cancelAction = () => { CancelAccountLoad(); }
        });
    }
    // 현재 Id 로 생성된 계정이 존재 하지 않는 경우
    private void CurrIdHasNoAccountOnGameLoad()
    {
        DebugFileLogger.Log("~~~~~~~~~~~~~~~~~~~~~~~~~~  all = > 계 정 정 보 없 음ß ");

        // Offers the same load or cancel choice when the logged-in ID has no account.
        PopupManager.instance.ShowPopup(new PopupInfo()
                                      {
                                          popupType = PopupTypes.Normal,
                                          isOneButton = false,
                                          mainMessage = LocaleDataManager.instance.GetOptionText( CONTENTS_OPTIONTEXT.N006_NODATA_FOR_ACCOUNT ),
                                          isLock = true,
                                          okAction = () => LoadBySocialAccout(),
                                          cancelAction = () => CancelAccountLoad()
        });
    }

    // 계정 검색 - 회원가입
    public void RequestIsRegistered(dystopia.protocol.login.RegistType type, string socialID, System.Action success_callback, System.Action fail_callback)
    {
        // Thin pass-through so that both the linking branch and the game-load branch supply their
        // own success and failure callbacks.
        NetworkManager.instance.RequestIsRegistered(type, socialID,
                                                    success_callback, fail_callback);
    }

    // 계정 - 버튼 페이스북
    public void OnButton_btn_facebook(GameObject btnobj)
    {
        DebugFileLogger.Log("POPUP_option - OnButton_btn_facebook Method!!");
        // The grandparent's name picks the mode: a button under grp_connect links the account, and
        // any other placement, such as the one in pnl_account, loads a game.
        if ((btnobj.transform.parent.parent).name == "grp_connect")
        {
            m_AuthRequsetType = AuthRequestType.GameLinking;
        }
        else
        {
            m_AuthRequsetType = AuthRequestType.GameLoad;
        }

        m_currentSocialType = AccountSocialType.Facebook;
        // CallbackAuthenticate continues the chain into Login and then CallbackLogin.
        SocialManager.instance.Authenticate((AccountSocialType)(m_currentSocialType), CallbackAuthenticate);
    }

    // 게임 로드 버튼
    public void OnButton_btn_gameload(GameObject btnobj)
    {
        DebugFileLogger.Log("POPUP_option - OnButton_btn_gameload Method!!");
        // Opens the game-load sub-panel; its own exit button hides it again.
        OnOffset("POPUP_option/pnl_account", true);
    }
    #endregion

    #region 게임 로드
    // 게임 로드
    public void LoadBySocialAccout()
    {
        // Sets the login type and social ID in GameGlobal before closing the popup and loading the
        // Login scene, so the login scene sees the game-load request.
        DebugFileLogger.Log("ResetToLogin");

        GameGlobal.instance.LoginType     = LoginType.GameLoadByAccount;
        GameGlobal.instance.SocialID      = PlayerPrefsManager.instance.GetSocialUserIDPlayerPrefs();
            
        PopupManager.instance.ClosePopup(this);
        SceneLoadingManager.Loading(GameScene.Login, false);
    }

    // 취소
    public void CancelAccountLoad()
    {
        // With no linked social ID, the registration reverts to IMEI and the stored ID for the
        // social type just tried is deleted; None is skipped. Otherwise the Facebook prefs are
        // rewritten with the previous SocialID and the registration type is set back to Facebook.
        if (String.IsNullOrEmpty(GameGlobal.instance.SocialID))
        {
            DebugFileLogger.Log("CancelAccountLoad - 1");
            GameGlobal.instance.RegType = RegistType.IMEI;

            if (m_currentSocialType != AccountSocialType.None)
            {
                PlayerPrefsManager.instance.DeleteSocialAccountID((int)m_currentSocialType);
            }
        }
        else
        {
            DebugFileLogger.Log("CancelAccountLoad - 2");
            PlayerPrefsManager.instance.SetSocialAccountPlayerPrefs((int)AccountSocialType.Facebook,
                                                                     GameGlobal.instance.SocialID);
            GameGlobal.instance.RegType = RegistType.Facebook;
        }
    }
    #endregion

    #region 쿠폰 - COUPON
    public void CouponOptInit()
    {
        DebugFileLogger.Log("CouponOptInit");

        // Sets a grey placeholder label and makes the return key submit, with submit routed to
        // OnButton_btn_input by method name.
        input_couponnum = GetObject("POPUP_option/grp_coupon/input_couponnum").GetComponent<UIInput>();
        input_couponnum.label.text = "쿠 폰 입 력";
        input_couponnum.label.color = Color.gray;

        input_couponnum.onReturnKey = UIInput.OnReturnKey.Submit;

        EventDelegate ed = new EventDelegate();
        ed.Set(this, "OnButton_btn_input");

        input_couponnum.onSubmit.Add(ed);
    }
    
    // 입력하기
    public void OnButton_btn_input(GameObject btnobj)
    {
        DebugFileLogger.Log("POPUP_option - OnButton_btn_input Method!!");
        // Clears the field; no coupon request is made here.
        input_couponnum.value = string.Empty;
    }
    #endregion

    #region 다운로드 - DOWNLOAD
    /// <summary>
    /// Re-evaluates every download button once a download finishes.
    /// </summary>
    public void CompleteDownload()
    {
        SetButtons();
    }

    /// <summary>
    /// Walks the static download filter and counts entries that still need downloading, stopping at
    /// the first one for the given contents. TOTALDOWNLOAD is active if any entry needs
    /// downloading. Example: if only STAGE3 and SOUNDDOWNLOAD need downloading, TOTALDOWNLOAD,
    /// STAGE3 and SOUNDDOWNLOAD are active, and STAGE2 is not.
    /// </summary>
    private bool IsActive(DownloadContents contents)
    {
        int count = 0;
        bool isActive = false;

        foreach(KeyValuePair<string, PatchDownLoader.DownFilter> keyvalue in PatchDownLoader.m_DownloadFilter)
        {
            if(keyvalue.Value.needDown)
            {
                count++;
                if(keyvalue.Value.contents == contents)
                {
                    isActive = true;
                    break;
                }
            }
        }

        // 받을 파일이 총다운로드에 포함되는 모든 하위 파일인 경우 처리
        // 포함되는 하위 파일들 중 하나라도 다운로드 할 파일이 있다면 그 파일들과 총다운로드에 대한 버튼만 활성화 시킨다.
        if(contents == DownloadContents.TOTALDOWNLOAD && count > 0)
        {
            return true;
        }

        return isActive;
    }

    private void SetButtons()
    {
        // Covers indices 0 to 10, the same 11 slots Init fills; Init must have run first, or the
        // arrays are null.
        for (int i = 0, max_type_num = 11; i < max_type_num; i++)
        {
            DownloadContents contents = (DownloadContents)i;

            SetButtonOnOff(contents, IsActive(contents));
        }
    }

    /// <summary>
    /// Init must come before SetButtons, which indexes the arrays Init creates.
    /// </summary>
    private void DownloadOptInit()
    {
        DebugFileLogger.Log("DownloadOptInit");
		
        Init();
		SetButtons();
    }

    /// <summary>
    /// An enabled button shows its download label and hides its complete label; a disabled one
    /// shows complete instead.
    /// </summary>
    private void SetButtonOnOff(DownloadContents contents, bool enable)
    {
        int index = (int) contents;
        m_BtnAry[index].enabled = enable;
        m_LblDownalodAry[index].gameObject.SetActive(enable);
        m_LblCompleteAry[index].gameObject.SetActive(!enable);
    }

    /// <summary>
    /// Slot layout: 0 total, 1 sound, 2 simul, 3 pvp, 4 to 10 stage2 to stage8. In the loop, i runs
    /// 2 to 8 and j runs 0 to 6, so btn_stage2 lands in slot 4 and btn_stage8 in slot 10.
    /// </summary>
    void Init()
    {
        GameObject obj = null;
        int maxType = 11;
        m_BtnAry = new UIButton[maxType];
        m_LblDownalodAry = new UILabel[maxType];
		m_LblCompleteAry = new UILabel[maxType];

        obj = GetObject("POPUP_option/grp_download/pnl_list/grp_list/grp_total/btn_totaldownload");
        m_BtnAry[0] = obj.GetComponent<UIButton>();

        obj = GetObject("POPUP_option/grp_download/pnl_list/grp_list/grp_sound/btn_sounddownload");
        m_BtnAry[1] = obj.GetComponent<UIButton>();

        obj = GetObject("POPUP_option/grp_download/pnl_list/grp_list/grp_arena/btn_simuldownload");
        m_BtnAry[2] = obj.GetComponent<UIButton>();

        obj = GetObject("POPUP_option/grp_download/pnl_list/grp_list/grp_arena/btn_pvpdownload");
        m_BtnAry[3] = obj.GetComponent<UIButton>();

        for (int i = 2, j = 0; i < 9; ++i, ++j)
        {
            obj = GetObject("POPUP_option/grp_download/pnl_list/grp_list/grp_stage/btn_stage" + i);
            m_BtnAry[j + 4] = obj.GetComponent<UIButton>();
        }

        // Label initialize
        for (int i = 0; i < maxType; ++i)
        {
			DebugFileLogger.Log(m_BtnAry[i]);
            // A child label whose name contains the lowercased contents name becomes the download
            // label; one containing complete becomes the complete label.
            string objName = ((DownloadContents)i).ToString().ToLower();

            UILabel[] labels = m_BtnAry[i].transform.GetComponentsInChildren<UILabel>(true);
            foreach (UILabel label in labels)
            {
                if (label.gameObject.name.Contains(objName))
                {
                    m_LblDownalodAry[i] = label;
                    if (i > 3)
                    {
                        // Stage slots get the localized area text with i minus 2, so slot 4 shows
                        // area 2 and slot 10 shows area 8, matching the stage suffix.
                        string atmosphereNeedToDownload = string.Format(LocaleDataManager.instance.GetLabelTextLocale(LABEL_LOCALE.N061_AREA_DOWNLOAD), i - 2);
                        m_LblDownalodAry[i].text = atmosphereNeedToDownload;
                    }
                }
                else if (label.gameObject.name.Contains("complete"))
                    m_LblCompleteAry[i] = label; 
            }
        }
    }

    /// <summary>
    /// Opens the custom download popup for the chosen contents; areaNumber stays -1 for the total,
    /// sound, simul and pvp buttons.
    /// </summary>
    private void ShopDownloadPopup(DownloadContents toDownloadContents, int areaNumber = -1)
    {
        PopupManager.instance.ShowPopup(new PopupInfo()
                                      {
                                          popupType = PopupTypes.Custom,
                                          isLock = true,
                                          popupName = "download",
                                          downloadData = new PopupInfo.PopupDownload() {state = PopupInfo.PopupDownload.State.DownloadPopup, downContents = toDownloadContents, areaNum = areaNumber}
        });
    }

    public void OnButton_btn_totaldownload(GameObject btnobj)
    {
        DebugFileLogger.Log("OnButton_btn_totaldownload");
        ShopDownloadPopup(DownloadContents.TOTALDOWNLOAD);
    }

    public void OnButton_btn_sounddownload(GameObject btnobj)
    {
        DebugFileLogger.Log("OnButton_btn_sounddownload");
        ShopDownloadPopup(DownloadContents.SOUNDDOWNLOAD);
    }

    public void OnButton_btn_simuldownload(GameObject btnobj)
    {
        DebugFileLogger.Log("OnButton_btn_simuldownload");
        ShopDownloadPopup(DownloadContents.SIMULDOWNLOAD);
    }

    public void OnButton_btn_pvpdownload(GameObject btnobj)
    {
        DebugFileLogger.Log("OnButton_btn_pvpdownload");
        ShopDownloadPopup(DownloadContents.PVPDOWNLOAD);
    }

    public void OnButton_btn_stage2(GameObject btnobj)
    {
        DebugFileLogger.Log("OnButton_btn_stage2");
        // Stage buttons pass their own stage number as the area number.
        ShopDownloadPopup(DownloadContents.STAGE2, 2);
    }

    public void OnButton_btn_stage3(GameObject btnobj)
    {
        DebugFileLogger.Log("OnButton_btn_stage3");
        ShopDownloadPopup(DownloadContents.STAGE3, 3);
    }

    public void OnButton_btn_stage4(GameObject btnobj)
    {
        DebugFileLogger.Log("OnButton_btn_stage4");
        ShopDownloadPopup(DownloadContents.STAGE4, 4);
    }

    public void OnButton_btn_stage5(GameObject btnobj)
    {
        DebugFileLogger.Log("OnButton_btn_stage5");
        ShopDownloadPopup(DownloadContents.STAGE5, 5);
    }

    public void OnButton_btn_stage6(GameObject btnobj)
    {
        DebugFileLogger.Log("OnButton_btn_stage6");
        ShopDownloadPopup(DownloadContents.STAGE6, 6);
    }

    public void OnButton_btn_stage7(GameObject btnobj)
    {
        DebugFileLogger.Log("OnButton_btn_stage7");
        ShopDownloadPopup(DownloadContents.STAGE7, 7);
    }

    public void OnButton_btn_stage8(GameObject btnobj)
    {
        DebugFileLogger.Log("OnButton_btn_stage8");
        ShopDownloadPopup(DownloadContents.STAGE8, 8);
    }
    #endregion

    #region 기타 - ETC
    public void EtcOptInit()
    {
        DebugFileLogger.Log("EtcOptInit");

        // Fills the version label from the localized format and the short client version string.
        SetText("POPUP_option/grp_etc/txt_gameversion",string.Format(LocaleDataManager.instance.GetLabelTextLocale(LABEL_LOCALE.N070_VERSION), DystopiaVersion.s_str_version_client_short));

        // Hides the access-terms and privacy buttons when the etc tab opens.
        this.OnOffset("POPUP_option/grp_etc/grp_additionalinformation/btn_accessterms", false);
        this.OnOffset("POPUP_option/grp_etc/grp_additionalinformation/btn_pipp", false);

        SetButtonSpriteState("POPUP_option/grp_etc/btn_withdraw", false);
    }

    // 탈퇴하기
    public void OnButton_btn_withdraw(GameObject btnobj)
    {
        DebugFileLogger.Log("POPUP_option - OnButton_btn_withdraw Method!!");
        // Opens the custom account popup with the confirmation text and the withdrawal text, which
        // is passed twice; okAction is left null here.
        PopupManager.instance.ShowPopup(new PopupInfo()
        {
            popupType   = PopupTypes.Custom,
            popupName   = "account",
            accountPopupData = new PopupInfo.PopupAccount(LocaleDataManager.instance.GetOptionText(CONTENTS_OPTIONTEXT.N012_CONFIRM_WITHDRAWAL),
                                                          LocaleDataManager.instance.GetOptionText(CONTENTS_OPTIONTEXT.N013_WITHDRAWAL),
                                                          LocaleDataManager.instance.GetOptionText(CONTENTS_OPTIONTEXT.N013_WITHDRAWAL)),
            isLock      = true,
            isBtnExitOn = true,
            okAction    = null
        });
    }

    public void OnButton_btn_cancel(GameObject btnobj)
    {
        DebugFileLogger.Log("POPUP_option - OnButton_btn_withdraw cancel Method!!");

        // Acts only for the cancel button inside grp_withdraw, where it hides pnl_withdraw.
        if(btnobj.transform.parent.name == "grp_withdraw")
        {
            OnOffset("POPUP_option/pnl_withdraw",false);
        }
    }

    public void OnButton_btn_ok(GameObject btnobj)
    {
        DebugFileLogger.Log("POPUP_option - OnButton_btn_withdraw ok Method!!");
        if(btnobj.transform.parent.name == "grp_withdraw")
        {
            if(input_withdraw.value == "탈 퇴 하 기")
            {
                DebugFileLogger.Log("network~~");
            }
            else
            {
                DebugFileLogger.Log("network~~");
            }
        }
    }

    // 회사 소개
    public void OnButton_btn_introduce(GameObject btnobj)
    {
        DebugFileLogger.Log("POPUP_option - OnButton_btn_introduce Method!!");
        // Opens the studio page in the system browser.
        Application.OpenURL("http://www.studio.example/");
    }

    // 홈페이지
    public void OnButton_btn_homepage(GameObject btnobj)
    {
        DebugFileLogger.Log("POPUP_option - OnButton_btn_homepage Method!!");
        Application.OpenURL("http://www.studio.example/");
    }

    // 고객지원
    public void OnButton_btn_customersupport(GameObject btnobj)
    {
        DebugFileLogger.Log("POPUP_option - OnButton_btn_customersupport Method!!");
        SendEmail();
    }

    // 이용약관
    public void OnButton_btn_accessterms(GameObject btnobj)
    {
        DebugFileLogger.Log("POPUP_option - OnButton_btn_accessterms Method!!");
        Application.OpenURL("http://www.studio.example/");
    }

    // 개인정보처리방침
    public void OnButton_btn_pipp(GameObject btnobj)
    {
        DebugFileLogger.Log("POPUP_option - OnButton_btn_pipp Method!!");
        Application.OpenURL("http://www.studio.example/");
    }

    /// <summary>
    /// Opens the device mail client through a mailto link to the support address; subject and body
    /// are emptied before use, so both parameters go out blank.
    /// </summary>
    private void SendEmail()
    {
        string email     = "support@studio.example";
        string subject   = MyEscapeURL("My Subject");
        string body      = MyEscapeURL("My Body\r\nFull of non-escaped chars");

        subject = string.Empty;     // Clear
        body    = string.Empty;     // Clear

        Application.OpenURL("mailto:" + email + "?subject=" + subject + "&body=" + body);
    }

    private string MyEscapeURL(string url)
    {
        return WWW.EscapeURL(url).Replace("+", "%20");
    }
    #endregion

    #region 게임 - PLAY
    // 게임 설정 - 초기화
    public void PlayOptInit()
    {
        DebugFileLogger.Log("PlayOptInit");

        // Loads the stored graphic option and the base resolution that GraphichOptChange scales
        // from later.
        GraphicOpt = (GraphicOption)PlayerPrefsManager.instance.GetGraphicOptPlayerPrefs();

        defaultResolutionWidth = GameGlobal.instance.ScreenResolutionWidth;
        defaultResolutionHeight = GameGlobal.instance.ScreenResolutionHeight;

        slider_BGM = GetObject("POPUP_option/grp_play/grp_sound/grp_bgm/grp_bgm_pb").GetComponentInChildren<UISlider>();
        slider_SFX = GetObject("POPUP_option/grp_play/grp_sound/grp_sfx/grp_sfx_pb").GetComponentInChildren<UISlider>();
        // On the first run, the saved volumes are set before the onChange handlers below are
        // added.
        slider_BGM.value = PlayerPrefsManager.instance.GetBGMPlayerPrefs();
        slider_SFX.value = PlayerPrefsManager.instance.GetSFXPlayerPrefs();
        ScreenStayOn = PlayerPrefsManager.instance.GetScreenStayPlayerPrefs();

        // The toggle path uses the lowercased option name, for example chb_midium for Midium.
        var graphicTxt = string.Format("POPUP_option/grp_play/grp_graphic/chb_{0}", GraphicOpt.ToString().ToLower());
        GetObject(graphicTxt).GetComponent<UIToggle>().startsActive = true;

        // Event handler Register
        EventDelegate ed = new EventDelegate();
        ed.Set(this, "ChangeDragBGMCallback");
        slider_BGM.onChange.Add(ed);

        EventDelegate ed2 = new EventDelegate();
        ed2.Set(this, "ChangeDragSFXCallback");
        slider_SFX.onChange.Add(ed2);

        // 화면 꺼짐
        if (ScreenStayOn)
            GetObject("POPUP_option/grp_play/grp_prevention/chb_on").GetComponent<UIToggle>().startsActive = true;
        else
            GetObject("POPUP_option/grp_play/grp_prevention/chb_off").GetComponent<UIToggle>().startsActive = true;
    }

    #region 그래픽 - 낮음 1
    //낮음 1
    public void OnToggle_chb_low1(GameObject btnobj)
    {
        DebugFileLogger.Log("OnToggle_chb_Low1checkbox Method!!");
        // Ignored until isInitToggle is set by the first OnToggle_chb_on call.
        if (isInitToggle)
        {
            GraphicOpt = GraphicOption.Low1;
            GraphichOptChange();
        }
    }
    #endregion

    #region 그래픽 - 낮음 2
    //낮음 2
    public void OnToggle_chb_low2(GameObject btnobj)
    {
        DebugFileLogger.Log("OnToggle_chb_Low2checkbox Method!!");
        if (isInitToggle)
        {
            GraphicOpt = GraphicOption.Low2;
            GraphichOptChange();
        }
    }
    #endregion

    #region 그래픽 - 중간
    //중간
    public void OnToggle_chb_midium(GameObject btnobj)
    {
        DebugFileLogger.Log("OnToggle_chb_Midiumcheckbox Method!!");
        if (isInitToggle)
        {
            GraphicOpt = GraphicOption.Midium;
            GraphichOptChange();
        }
    }
    #endregion

    #region 그래픽 - 높음
    public void OnToggle_chb_high(GameObject btnobj)
    {
        DebugFileLogger.Log("OnToggle_chb_Highcheckbox Method!!");
        if (isInitToggle)
        {
            GraphicOpt = GraphicOption.High;
            GraphichOptChange();
        }
    }
    #endregion

    #region 그래픽 - 변경
    /// <summary>
    /// Maps the option to a frame rate and a resolution divisor, stores the option as the quality
    /// index, and resizes full screen. Example: Midium on 1920x1080 gives 1280x720 at 45 fps; Low1
    /// on 2560x1440 gives 1066x600, since the cast truncates 1066.67.
    /// </summary>
    public void GraphichOptChange()
    {
        int myFrameRate = 0;
        float myResolution = 0f;

        switch (GraphicOpt)
        {
            case GraphicOption.Low1:
                myFrameRate = 60;
                myResolution = 2.4f;
                break;

            case GraphicOption.Low2:
                myFrameRate = 60;
                myResolution = 2.4f;
                break;

            case GraphicOption.Midium:
                myFrameRate = 45;
                myResolution = 1.5f;
                break;

            case GraphicOption.High:
                myFrameRate = 60;
                myResolution = 1f;
                break;
        }

        GameGlobal.instance.currentQuality = (int)GraphicOpt;
        PlayerPrefsManager.instance.SetGraphicOptPlayerPrefs((int)GraphicOpt);

        // The quality level index is the enum's integer value, so the project's quality levels
        // must be ordered like GraphicOption.
        QualitySettings.SetQualityLevel((int)GraphicOpt);

        Application.targetFrameRate = myFrameRate;
        Screen.SetResolution((int)(defaultResolutionWidth / myResolution), (int)(defaultResolutionHeight / myResolution), true);

        DebugFileLogger.Log("GetQualityLevel" + QualitySettings.GetQualityLevel().ToString());
        DebugFileLogger.Log("targetFrameRate" + Application.targetFrameRate.ToString());
        DebugFileLogger.Log("screen" + Screen.currentResolution.ToString());
    }
    #endregion

    //볼륨 
    #region 사운드 - BGM 
    // 사운드 - 버튼
    public void OnButton_btn_minus(GameObject btnobj)
    {
        DebugFileLogger.Log("OnButton_btn_minus Method!!");

        // Steps by 0.01 and clamps to 0 to 1; a BGM value of 0.005 becomes 0.
        if(btnobj.transform.parent.name == "grp_bgm")
        {
            slider_BGM.value = Mathf.Clamp(slider_BGM.value - 0.01f, 0.0f, 1.0f);
        }
        else if (btnobj.transform.parent.name == "grp_sfx")
        {
            slider_SFX.value = Mathf.Clamp(slider_SFX.value - 0.01f, 0.0f, 1.0f);
        }
    }

    // 사운드 + 버튼
    public void OnButton_btn_plus(GameObject btnobj)
    {
        DebugFileLogger.Log("OnButton_btn_plus Method!!");

        if (btnobj.transform.parent.name == "grp_bgm")
        {
            slider_BGM.value = Mathf.Clamp(slider_BGM.value + 0.01f, 0.0f, 1.0f);
        }
        else if (btnobj.transform.parent.name == "grp_sfx")
        {
            slider_SFX.value = Mathf.Clamp(slider_SFX.value + 0.01f, 0.0f, 1.0f);
        }
    }

    // 사운드 - BGM 슬라이더 바
    // Event called when the value of the progress bar changes.
    public void ChangeDragBGMCallback()
    {
        // Applies the volume, saves it, and shows it as a rounded percentage: 0.456 shows 46%.
        SoundManager.instance.Set_BGM_Volume(slider_BGM.value);
        PlayerPrefsManager.instance.SetBGMPlayerPrefs(slider_BGM.value);

        SetText("POPUP_option/grp_play/grp_sound/grp_bgm/txt_bgmpercent", string.Format("{0}%", Mathf.RoundToInt(slider_BGM.value * 100)));
    }
    #endregion

    #region 사운드 - SFX
    // 사운드 - SFX 슬라이더 바
    // Event called when the value of the progress bar changes.
    public void ChangeDragSFXCallback()
    {
        SoundManager.instance.Set_Effect_Volume(slider_SFX.value);
        PlayerPrefsManager.instance.SetSFXPlayerPrefs(slider_SFX.value);

        SetText("POPUP_option/grp_play/grp_sound/grp_sfx/txt_sfxpercent", string.Format("{0}%", Mathf.RoundToInt(slider_SFX.value * 100)));
    }
    #endregion

    // 화면 꺼짐 끄기
    public void OnToggle_chb_off(GameObject btnobj)
    {
        DebugFileLogger.Log("OnToggle_chb_off Method!!");
        // Like the graphics toggles, ignored until isInitToggle is set.
        if (isInitToggle)
            ScreenStay(false);
    }

    // 화면 꺼짐 켜기
    public void OnToggle_chb_on(GameObject btnobj)
    {
        DebugFileLogger.Log("OnToggle_chb_on Method!!");
        if (isInitToggle)
            ScreenStay(true);

        // The first call only sets the flag and does not apply the setting; every later toggle
        // event is applied.
        if (!isInitToggle)
            isInitToggle = true;
    }

    // 화면 꺼짐
    public void ScreenStay(bool stayOn)
    {
        // Saves the choice; NeverSleep keeps the screen on, and SystemSetting returns to the
        // device's own timeout.
        ScreenStayOn = stayOn;
        PlayerPrefsManager.instance.SetScreenStayPlayerPrefs(ScreenStayOn);

        if (ScreenStayOn)
            Screen.sleepTimeout = SleepTimeout.NeverSleep;
        else
            Screen.sleepTimeout = SleepTimeout.SystemSetting;
    }
    #endregion

    #region 스토리 - STORY
    /// <summary>
    /// Builds the story list once from the first scenario quest group. On the first visit, the item
    /// template loads asynchronously and the scroll view is set up in the load callback; later
    /// visits reset the position and set up the scroll view at once with the cached template.
    /// </summary>
    public void StoryOptInit()
    {
        DebugFileLogger.Log("StoryOptInit");

        if (StoryDataList == null)
        {
            StoryDataList = new List<QuestData>();

            StoryDataList.AddRange(QuestManager.instance.QuestList.GetQuestList(QuestCategory.scenarios)[0]);
        }

        m_StoryScrollview = GetObject("POPUP_option/grp_story/pnl_list").GetComponent<UIScrollViewEx>();
        if (FirstInit)
        {
            m_StoryScrollview.ResetPosition();
            m_StoryScrollview.Init<Item_optionstory>(StoryDataList.Count, StoryItemCallback, StoryItemResource);
        }
        else
        {
            AssetBundleManager.instance.LoadUIType("GUI/Patch/Item_optionstory"
                                                 , (GameObject obj, object values) =>
                                                   {
                                                       // The loaded template is kept inactive and used only
                                                       // as the source for list items.
                                                       obj.SetActive(false);
                                                       StoryItemResource = obj;
                                                       m_StoryScrollview.Init<Item_optionstory>(StoryDataList.Count, StoryItemCallback, StoryItemResource);
                                                   }
                , null);

            FirstInit = true;
        }

    }

    /// <summary>
    /// Fills the pooled list item at index with the matching quest from StoryDataList.
    /// </summary>
    public void StoryItemCallback(UIListItem item, int index)
    {
        item.Target.GetComponent<Item_optionstory>().Set(index, StoryDataList[index]);
    }
    #endregion
    #endregion
}
