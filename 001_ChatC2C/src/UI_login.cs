/*
 * Drives the login screen. It shows either a device login button or the Facebook and guest
 * buttons, depending on stored credentials. IsPossibleLogin asks the login server whether the
 * account may log in and branches on the result code. After login, callbacks chain requests for my
 * info, notices, post list and chat info, then connect chat and load the lobby or tutorial.
 * startLogin and IsPossibleLoging guard against repeated attempts, and the failure paths clear
 * them.
 */
using UnityEngine;
using System.Collections;
using dystopia.protocol.login;
using System.Collections.Generic;

using System.Net;
using System.IO;

public class UI_login : UIRootEx {

    private float tweenTime = 0.75f;

    private UnityEngine.Canvas m_canvas;
    private GameObject go_InputID;
    private GameObject go_userID;
    private GameObject go_userPW;
    private GameObject go_connect;
    private GameObject go_connect_popup;
    private GameObject go_connect_popupBack;
	private Indicator obj_Indicator;

    private Animator ani_connect_popup;

    UILabel input_id;
    UIInput input_pw;
    private UILabel lbl_version;
    private UILabel lbl_touch;

    /// <summary>
    /// Cycled by ChangeLoginText to animate the touch label while a login is in progress.
    /// </summary>
    private string[] loadingTexts = new string[]
	{
		        "LOGIN.",
        		"LOGIN..",
        		"LOGIN...",
	};

    private string userID = string.Empty;
    private string userPW = string.Empty;

	private float aniTime = 0f;
	/// <summary>
	/// Set by the login buttons to block repeat presses and to keep Update running the loading text
	/// animation; cleared on failure.
	/// </summary>
	private bool startLogin = false;

	private int curLoadingIndex = 0;

	/// <summary>
	/// Set once login completes; while it is true, IsPossibleLogin reads the server reply but acts
	/// on none of it.
	/// </summary>
	private bool IsPossibleLoging = false;

	/// <summary>
	/// Registration type codes sent to the server; the unknown-ID branch compares against 0
	/// directly for the IMEI case.
	/// </summary>
	private const int IMEI_RegistType = 0;
	private const int Facebook_RegistType = 1;

	/// <summary>
	/// Result codes expected in the reply's result field; any other code falls through the switch
	/// and nothing happens.
	/// </summary>
	private const int PacketResult_RESULT_OK = 0;
	private const int PacketResult_UNKNOWN_ERROR = -1;
	private const int PacketResult_UNKNOWN_ID = -2;
	private const int PacketResult_MAINTENANCE = -3;
	private const int PacketResult_EMAINTENANCE = -4;

	/// <summary>
	/// Serialized by JsonUtility into the request body, so its field names become the JSON keys.
	/// </summary>
	private struct IsPossibleLoginRequest
	{
		public int regType;
		public string account_id;
	}

    void Awake()
    {
        JSonDataManager.instance.GetVersion();
        IAPContoller.instance.Init();
    }

	public override void Initialize()
	{
		base.Initialize();
		go_InputID = GetObject("UI_login/Camera/anchor_Center/grp_InputID");
		go_InputID.SetActive(false);
	}



    void Start()
    {
        SetText("UI_login/Camera/anchor_TopLeft/grp_company/txt_Version", string.Empty);
		UITexture texture = transform.FindChild("img_vignetting").GetComponent<UITexture>();
		// Stretches the vignette texture to the UIRoot's manual width and height.
		if(texture != null)
		{
			texture.width = GetComponent<UIRoot>().manualWidth;
			texture.height = GetComponent<UIRoot>().manualHeight;
		}

		lbl_touch = transform.FindChild("Camera/anchor_BottomLeft/@txt_touch").GetComponent<UILabel>();
		lbl_touch.text = LocaleDataManager.instance.GetNonpatchText(CONTENTS_NONPATCHTEXT.N004_TOUCH_SCREEN);
		LocaleDataManager.instance.ReleaseNonPatchText();

		SetAccountPanel();

		// For an account load, the availability check starts without waiting for a button press.
		if(GameGlobal.instance.LoginType == LoginType.GameLoadByAccount)
		{
			CoroutineEx.StartCoroutineEx(this, "IsPossibleLogin");
		}
    }

	/// <summary>
	/// With a usable Facebook ID or a stored guest ID, only the device login button and the touch
	/// prompt show; otherwise the Facebook and guest buttons show and the prompt is blank.
	/// </summary>
	void SetAccountPanel()
	{
		if(SocialManager.instance.IsAbleLoginToFBID() || PlayerPrefsManager.instance.HasGuestID())
		{
			lbl_touch.text = LocaleDataManager.instance.GetNonpatchText(CONTENTS_NONPATCHTEXT.N004_TOUCH_SCREEN);
			GetObject("UI_login/Camera/btn_DeviceLogin").SetActive(true);
			OnOffset("UI_login/Camera/anchor_Center/btn_facebook", false);
			OnOffset("UI_login/Camera/anchor_Center/btn_guest", false);
		}
		else
		{
			lbl_touch.text = string.Empty;
			GetObject("UI_login/Camera/btn_DeviceLogin").SetActive(false);
			OnOffset("UI_login/Camera/anchor_Center/btn_facebook", true);
			OnOffset("UI_login/Camera/anchor_Center/btn_guest", true);
		}
	}

    /// <summary>
    /// Each run waits via WaitForSecond(0.1f), shows the next frame and wraps the index 0, 1, 2,
    /// back to 0; Update restarts it when it ends, giving a repeating cycle.
    /// </summary>
    IEnumerator ChangeLoginText()
    {
        yield return new WaitForSecond(0.1f);

        lbl_touch.text = loadingTexts[curLoadingIndex];
        curLoadingIndex++;
        if (curLoadingIndex > loadingTexts.Length - 1)
            curLoadingIndex = 0;
    }

    void Update()
    {
	    if( startLogin )
        {
		   // Starts a new ChangeLoginText only when none is running, so frames don't overlap.
		   if(!CoroutineEx.IsCoroutineEx(this, "ChangeLoginText"))
		   {
                   CoroutineEx.StartCoroutineEx(this, "ChangeLoginText");
			}
        }
    }

	

	/// <summary>
	/// First step of the post-login chain: a first login goes to account creation with status
	/// Select; otherwise each completion callback issues the next request: my info, notices, post
	/// list, chat info, then the chat connection.
	/// </summary>
	public void CompleteLogin()
	{
		DebugFileLogger.Log( "CompleteLogin" );

		IsPossibleLoging = true;
		if( GameGlobal.instance.userInfo.IsFirstLogin ) {
			GameGlobal.instance.accountStatus = AccountStatus.Select;
			SceneLoadingManager.Loading( GameScene.AccountCreate, false );
		}
		else {
			NetworkManager.instance.RequestMyinfo( CompleteMyInfo );
		}
	}
	public void CompleteMyInfo() {
		DebugFileLogger.Log( "CompleteMyInfo" );
		NetworkManager.instance.RequestNotice( CompleteNotice );
	}
	public void CompleteNotice() {
		DebugFileLogger.Log( "CompleteNotice" );
		NetworkManager.instance.RequestPostList( CompletePostList );
	}
	public void CompletePostList() {
		// MoveOtherScene is also passed here as the second callback, so that path reaches the
		// scene change without the chat connection step.
		NetworkManager.instance.RequestChatInfo( CompleteChatInfo, MoveOtherScene );
	}
	public void CompleteChatInfo() {
		ChatNetworkMgr.instance.Connect( MoveOtherScene );
	}
	/// <summary>
	/// Applies graphics options and badge setup, then starts the action tutorial if that sequence
	/// is on; otherwise it updates the common UI and loads the lobby.
	/// </summary>
	public void MoveOtherScene() {
		GameGlobal.instance.GraphichOptSetting();
		BadgeManager.instance.InitBadgeInfo();
#region ==== Tutorial ====
		if(TutorialManger.instance != null && TutorialManger.instance.IsTutorialSequenceOn(TutorialSequence.Act))
		{
			TutorialManger.instance.ActTutorialStarter();
			return;
		}
		else
		{
			UIManager.instance.GetCommon_UI().UpdateUserInfo();
			SceneLoadingManager.Loading(GameScene.Lobby, false);
		}
#endregion
		DebugFileLogger.Log( "OnMyinfo: Wallet: " + GameGlobal.instance.userWallet );
	}

    /// <summary>
    /// Stops the loading text, hides the indicator and clears both flags so the buttons work again.
    /// </summary>
    public void FailLoginProcess()
    {
		DebugFileLogger.Log( "FailLoginProcess" );
        if(CoroutineEx.IsCoroutineEx(this, "ChangeLoginText"))
		{
			CoroutineEx.StopCoroutineEx(this, "ChangeLoginText");
		}

		IndicatorOnoff(false);

        startLogin = false;
		IsPossibleLoging = false;
    }

	/// <summary>
	/// Logs out of an active Facebook session first, so Login starts with no session open.
	/// </summary>
	void CallbackFBBtn() 
	{
		if (SocialManager.instance.IsLoggedInFB())
		{
			SocialManager.instance.Logout(AccountSocialType.Facebook);
		}
		
		SocialManager.instance.Login(CallbackFBLogin);
	}

	/// <summary>
	/// Starts the availability check whatever the result array holds.
	/// </summary>
	public void CallbackFBLogin(object[] result)
	{		
		DebugFileLogger.Log( "uiLogin ) CallbackFBLogin" );
		CoroutineEx.StartCoroutineEx(this, "IsPossibleLogin");
	}

	public void IsPossibleLoginSuccess()
	{
		// CompleteLogin continues the chain on success; FailLoginProcess resets the screen on
		// failure.
		NetworkManager.instance.RequestLogin(GameGlobal.instance.RegType, null, null, CompleteLogin, FailLoginProcess);
	}

	public void IsPossibleLoginFail()
	{
		startLogin = false;
		IsPossibleLoging = false;
	}

	/// <summary>
	/// Runs synchronously with HttpWebRequest, so GetRequestStream and GetResponse block the main
	/// thread until the server replies. A network error ends the login attempt with no retry.
	/// </summary>
	IEnumerator IsPossibleLogin()
	{
		// A usable Facebook ID takes precedence; otherwise the guest identifier is sent with the
		// IMEI type.
		IsPossibleLoginRequest isPossibleLoginReq = new IsPossibleLoginRequest();

		if(SocialManager.instance.IsAbleLoginToFBID())
		{
			isPossibleLoginReq.regType = Facebook_RegistType;
			isPossibleLoginReq.account_id = PlayerPrefsManager.instance.GetSocialUserIDPlayerPrefs();
		}
		else
		{
			isPossibleLoginReq.regType = IMEI_RegistType;
			isPossibleLoginReq.account_id = PlayerPrefsManager.instance.GetGuestIdentifier();
		}
		
		string json = JsonUtility.ToJson(isPossibleLoginReq);
		string url = string.Format("{0}/ispossible", NetworkManager.instance.login_url);
		var httpWebRequest = (HttpWebRequest)WebRequest.Create(url);
		httpWebRequest.ContentType = "application/json";
		httpWebRequest.Method = "POST";
		
		HttpWebResponse httpResponse = null;
		bool requestFailed = false;
		try
		{
			using (var streamWriter = new StreamWriter(httpWebRequest.GetRequestStream()))
			{
				streamWriter.Write(json);
				streamWriter.Flush();
				streamWriter.Close();
			}
			
			// HttpWebRequest throws WebException for error HTTP statuses, so those also land in
			// the catch below.
			httpResponse = (HttpWebResponse)httpWebRequest.GetResponse();
		}
		catch (System.Exception e)
		{
			DebugFileLogger.Log( "IsPossibleLogin request error : " + e.Message );
			requestFailed = true;
		}
		if (requestFailed)
		{
			FailLoginProcess();
			yield break;
		}
		using (var streamReader = new StreamReader(httpResponse.GetResponseStream()))
		{
			var result = streamReader.ReadToEnd();

			if(result != null && result.Length > 0)
			{
				if(!IsPossibleLoging) 
				{
					DebugFileLogger.Log( "result login : " + result );
					// result and possible are read as strings and parsed, so "0" and "True" give 0
					// and true.
					LitJson.JsonData requestJson = LitJson.JsonMapper.ToObject(result);						
					int res = int.Parse(requestJson["result"].ToString());
					bool possible = bool.Parse(requestJson["possible"].ToString());
					string msg = requestJson["Msg"].ToString();
					switch(res)
					{
						// 成功
					  	case PacketResult_RESULT_OK:
							// OK with possible true sends the real login request; OK with possible
							// false clears the guard and starts another check at once.
							if(possible)
							{
								IsPossibleLoginSuccess();
							}
							else
							{
								IsPossibleLoging = false;
								CoroutineEx.StartCoroutineEx(this, "IsPossibleLogin");
							}
						break;
						// 失败 未知错误
						case PacketResult_UNKNOWN_ERROR:
							// Two-button popup whose OK action restarts the check.
							PopupInfo POPUP_UNKNOWN_ERROR = new PopupInfo();	
							POPUP_UNKNOWN_ERROR.popupType = PopupTypes.Normal;
							POPUP_UNKNOWN_ERROR.isOneButton = false;
							POPUP_UNKNOWN_ERROR.isLock = true;
							POPUP_UNKNOWN_ERROR.isBtnExitOn = true;						
							POPUP_UNKNOWN_ERROR.mainMessage = LocaleDataManager.instance.GetNonpatchText(CONTENTS_NONPATCHTEXT.N033_NETWORK_UNSTABLE);
							POPUP_UNKNOWN_ERROR.okAction = delegate()
							{
								Popup_Result_UnknownError();
							};	
							PopupManager.instance.ShowPopup(POPUP_UNKNOWN_ERROR);
						break;
						// 未知ID
						case PacketResult_UNKNOWN_ID:
							// Unknown account: both flags are cleared and the flow goes to account
							// creation, which for a guest ID (type 0) waits until the one-button
							// popup is confirmed.
							IsPossibleLoginFail();						
							if(isPossibleLoginReq.regType == 0)
							{
								PopupManager.instance.ShowPopup(new PopupInfo
								{
									popupType = PopupTypes.Normal,
									isOneButton = true,
									okAction = LoadSceneAccountCreate,
									mainMessage = LocaleDataManager.instance.GetPopupTextLocale(POPUP_LOCALE.N080_GUESTID_NOT_SAFE_RECOMMNAD_FACEBOOK_LOGIN),
									isLock = true,
								});
							}
							else
							{
								LoadSceneAccountCreate();
							}
						break;
						// 系统维护中
						case PacketResult_MAINTENANCE:
							// Both maintenance codes show a one-button popup whose OK restarts the
							// check.
							PopupManager.instance.ShowPopup(new PopupInfo
							{
								popupType = PopupTypes.NonPatch,
								isOneButton = true,
								isLock = true,
								mainMessage = LocaleDataManager.instance.GetNonpatchText(CONTENTS_NONPATCHTEXT.N041_SERVER_MAINTENANCE),
								okAction = Popup_Result_MAINTENANCE,
							});
						break;
						// 紧急维护状态
						case PacketResult_EMAINTENANCE:
							PopupManager.instance.ShowPopup(new PopupInfo
							{
								popupType = PopupTypes.NonPatch,
								isOneButton = true,
								isLock = true,
								mainMessage = LocaleDataManager.instance.GetNonpatchText(CONTENTS_NONPATCHTEXT.N042_SERVER_EMAINTENANCE),
								okAction = Popup_Result_MAINTENANCE,
							});
						break;
					}
				}
			}
			else
			{
				// An empty reply clears the guard and starts a fresh check coroutine; this one
				// then finishes.
				IsPossibleLoging = false;
				CoroutineEx.StartCoroutineEx(this, "IsPossibleLogin");
			}
		}
		yield return null;
	}

	void Popup_Result_MAINTENANCE()
	{
		IsPossibleLoging = false;
		CoroutineEx.StartCoroutineEx(this, "IsPossibleLogin");
	}

	void Popup_Result_UnknownError()
	{
		IsPossibleLoging = false;
		CoroutineEx.StartCoroutineEx(this, "IsPossibleLogin");
	}

	/// <summary>
	/// Marks a first login with AccountCreate status, whereas CompleteLogin's first-login path uses
	/// Select.
	/// </summary>
	void LoadSceneAccountCreate()
	{
		// 第一次进入游戏 无账户
		GameGlobal.instance.userInfo.IsFirstLogin = true;
		GameGlobal.instance.accountStatus = AccountStatus.AccountCreate;
		SceneLoadingManager.Loading(GameScene.AccountCreate, false);
	}
    
	#region GUI Indicator
    /// <summary>
    /// The first call adds the component; every call turns it on or off.
    /// </summary>
    private void IndicatorOnoff( bool isOn = true )
	{
		if(obj_Indicator == null)
		{
			obj_Indicator = gameObject.AddComponent<Indicator>() as Indicator;
		}
		obj_Indicator.enabled = isOn;
    }
	#endregion
	
	#region GUI Login

	/// <summary>
	/// Ignored while a login is in progress; otherwise marks one as started and turns the indicator
	/// on.
	/// </summary>
	public void OnButton_btn_Login(GameObject btnobj)
	{
		if (startLogin)
		{
			return;
		}
	    startLogin = true;
		DebugFileLogger.Log( "OnButton_btn_Login Method!!" );

		IndicatorOnoff();
    }

	public void OnButton_btn_DeviceLogin(GameObject btnobj)
	{
		if (startLogin)
		{
			return;
		}
		startLogin = true;

		// The check starts only for the IMEI load type; the values are compared as ints because
		// LoginType and GameLoadType are different enums.
		if ((int)GameGlobal.instance.LoginType == (int)GameLoadType.GameLoadTypeIMEI)
			CoroutineEx.StartCoroutineEx(this, "IsPossibleLogin");

		IndicatorOnoff();
    }

	public void OnButton_btn_facebook(GameObject btnobj)
	{
		DebugFileLogger.Log("OnButton_btn_facebook Method!!");
		DebugFileLogger.Log("SocialManager.instance.IsAbleLoginToFBID() " + SocialManager.instance.IsAbleLoginToFBID());
		// Authenticates with Facebook first; CallbackFBBtn then logs in, and the login callback
		// starts the availability check.
		SocialManager.instance.Authenticate(AccountSocialType.Facebook, CallbackFBBtn);
	}
	
	public void OnButton_btn_guest(GameObject btnobj)
	{
		DebugFileLogger.Log("OnButton_btn_guest Method!!");
		// Unlike device login, this sets no startLogin guard and shows no indicator.
		if ((int)GameGlobal.instance.LoginType == (int)GameLoadType.GameLoadTypeIMEI)
			CoroutineEx.StartCoroutineEx(this, "IsPossibleLogin");
	}

	/// <summary>
	/// Deletes the stored Facebook ID, falls back to IMEI registration, logs out, relabels the
	/// connect button, downgrades an account load to Normal and redraws the account panel.
	/// </summary>
	void FBLogOutAndCacheDelete()
	{
		PlayerPrefsManager.instance.DeleteSocialAccountID(Facebook_RegistType);
		GameGlobal.instance.RegType = RegistType.IMEI;
		
		SocialManager.instance.Logout(AccountSocialType.Facebook);
		GetObject("UI_login/Camera/anchor_TopLeft/pnl_connect/grp_connect/grp_btn/btn_facebook/@txt_msg1").GetComponent<UILabel>().text = LocaleDataManager.instance.GetUICommonLocale(422); // 페이스북 연결
		if(GameGlobal.instance.LoginType == LoginType.GameLoadByAccount)
		{
			GameGlobal.instance.LoginType = LoginType.Normal;
		}
		SetAccountPanel();
	}
	#endregion
}
