/*
 * Drives the account-creation and character-selection screen, switching between nickname entry,
 * class choice and character-detail views according to the shared
 * GameGlobal.instance.accountStatus. SetUIAccountStatus reads that status, shows or hides groups,
 * then stores it in prevStatus so the next call can tell which view it came from; handlers that
 * change the status within the screen call it afterwards. Picking a class starts the MoveCamera
 * coroutine, which on arrival switches the status to CharacterCreate and refreshes the view.
 * Account and character creation are network requests whose callbacks chain through login, user
 * info, notice, post list and chat steps before the lobby is loaded. A small CharacterSlotInfo
 * class pairs a character with its slot state.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Collections.Generic;
using UnityEngine.UI;
using dystopia.protocol.constant;

public class UI_accountcreate : UIRootEx
{
	/// <summary>
	/// Status seen by the previous SetUIAccountStatus call. Start seeds it with Management, so the
	/// first Select view releases the character manager before models are loaded.
	/// </summary>
	private AccountStatus				prevStatus;
	private Camera						m_camera;
	public CharacterId					selectCharacterID;
	private GameObject					grp_create;
	private GameObject					grp_account;
	private GameObject					grp_create_charbtn;
	private GameObject					grp_create_info;
	private GameObject					btn_cancel;
	private GameObject					btn_create;
	private GameObject					btn_rogue;
	private GameObject					btn_blade;
	private GameObject					btn_tank;
	private UIInput						Input_ID;
	/// <summary>
	/// Slot sent with the create request. Awake and the Select and CharacterCreate views reload it
	/// from GameGlobal, falling back to 1 when there is no character yet or on first login.
	/// </summary>
	public int							cur_selectSlotIndex = 1;
	/// <summary>
	/// Camera pose captured in Awake; cancelling from CharacterCreate moves the camera back to it.
	/// </summary>
	public Vector3						originCamPos;
	public Quaternion					originCamRot;
	/// <summary>
	/// Animator of the last class the camera moved to, found by MoveCameraToCharacter. The action
	/// buttons fire triggers on it and do nothing while it is null.
	/// </summary>
	public Animator						actionAnimator;
	/// <summary>
	/// Length of a camera move, measured in the units TimeManager.ignoreDelta adds each frame.
	/// </summary>
	public float						speed = 0.5f;
	private List<CharacterData>			Characterdata;
	/// <summary>
	/// False while MoveCamera runs. The class buttons return early, so a second move cannot start
	/// before the first ends.
	/// </summary>
	bool								MoveCamComplete = true;
	/// <summary>
	/// Path lists are built on first use by the matching onOff method and reused after that.
	/// </summary>
	List<string>						btnCharList;
	List<string>						btnActionList;
	List<string>						twpAllList;
	/// <summary>
	/// Elapsed time of the current camera move. It is a field and is reset to 0 only when a move
	/// finishes.
	/// </summary>
	private float						runtime;

	#region INameLength

	// 닉네임 길이 제한
	private int ID_MinLength = 4;
	private int ID_MaxLength = 16;

	#endregion

	void Awake()
	{
		// GameObject.Find returns null when no AccountCamera exists, and the GetComponent call
		// then throws. The UI camera is given a higher depth so it renders after the 3D account
		// camera.
		m_camera = GameObject.Find("AccountCamera").GetComponent<Camera>();
		if (transform.FindChild("Camera")!= null)
		{
			transform.FindChild("Camera").GetComponent<Camera>().depth = m_camera.depth + 1;
		}
		originCamPos = m_camera.transform.position;
		originCamRot = m_camera.transform.localRotation;

		// A player who already has a character keeps the chosen slot. Otherwise slot 1 is used and
		// also written back to GameGlobal.
		if(GameGlobal.instance.userCharacter != null)
		{
			cur_selectSlotIndex = GameGlobal.instance.selectSlotNum;
		}
		else
		{
			cur_selectSlotIndex = GameGlobal.instance.selectSlotNum = 1;
		}
		DebugFileLogger.Log("cur_selectSlotIndex : "+cur_selectSlotIndex);

		// Every TweenPosition below this object is disabled, so none runs until something starts
		// it explicitly.
		TweenPosition[] tContainer = transform.GetComponentsInChildren<TweenPosition>();
		if(tContainer != null)
		{
			for(int tCounting = 0; tCounting < tContainer.Length; tCounting++)
			{
				tContainer[tCounting].enabled = false;
			}
		}
	}

	public override void Initialize()
	{
		base.Initialize();
	}

	void Start()
	{
		// The background is stretched to the UIRoot manual size.
		UITexture texBg = transform.FindChild("Camera/anchor_center/grp_background/img_back").GetComponent<UITexture>();

		if (texBg != null)
		{
			texBg.width = this.GetComponent<UIRoot>().manualWidth;
			texBg.height = this.GetComponent<UIRoot>().manualHeight;
		}
		// InitObj must run before InitTween and SetUIAccountStatus, because both use the cached
		// objects such as btn_cancel and grp_account.
		InitObj();
		InitTween();
		prevStatus = AccountStatus.Management;
		OnOffset("UI_accountcreate/Camera/anchor_Right/grp_character_create/grp_btn", true);
		// The list is cleared rather than replaced when it already exists. It holds the per-class
		// camera position and rotation used by MoveCameraToCharacter.
		if (Characterdata == null)
		{
			Characterdata = new List<CharacterData>();
		}
		else
		{
			Characterdata.Clear();
		}
		Characterdata.AddRange(JSonDataManager.instance.GetCharacterData());
		SetUIAccountStatus();
	}

	public void InitObj()
	{
		// Paths are resolved once here; the rest of the class uses these cached objects.
		grp_account				= GetObject("UI_accountcreate/Camera/anchor_center/grp_account_create/grp_frame");
		grp_create				= GetObject("UI_accountcreate/Camera/anchor_Right/grp_character_create");
		grp_create_charbtn		= GetObject("UI_accountcreate/Camera/anchor_Right/grp_character_create/grp_charbtn");
		grp_create_info			= GetObject("UI_accountcreate/Camera/anchor_Left/grp_character_create/grp_charinfo");
		btn_cancel				= GetObject("UI_accountcreate/Camera/anchor_Right/grp_character_create/grp_btn/btn_cancel");
		btn_create				= GetObject("UI_accountcreate/Camera/anchor_Right/grp_character_create/grp_btn/btn_create");

		// These are the grp_select highlight children, not the buttons themselves;
		// SetClickCharacterBtn scales them in and out.
		btn_rogue				= GetObject("UI_accountcreate/Camera/anchor_Right/grp_character_create/grp_charbtn/btn_rogue/grp_select");
		btn_blade				= GetObject("UI_accountcreate/Camera/anchor_Right/grp_character_create/grp_charbtn/btn_blade/grp_select");
		btn_tank				= GetObject("UI_accountcreate/Camera/anchor_Right/grp_character_create/grp_charbtn/btn_tank/grp_select");

		Input_ID				= GetObject("UI_accountcreate/Camera/anchor_center/grp_account_create/grp_frame/input_userid").GetComponent<UIInput>();
	}

	public void InitTween()
	{
		OnOffset("UI_accountcreate/Camera/anchor_Left/grp_character_create", true);
		OnOffset("UI_accountcreate/Camera/anchor_Right/grp_character_create", true);
		OnOffset("UI_accountcreate/Camera/anchor_bottom/grp_character_create/grp_action_btn", true);

		// Each group is tweened in and straight back out, and both buttons likewise. The last
		// request for each is therefore the hidden one before the first status view is drawn.
		onOffTwpAll();
		onOffTwpAll(false);

		SetCreateButton(true, true);
		SetCreateButton(false, false);
	}

	/// <summary>
	/// Tweens the class buttons together. The comingsoon button is in the list and the tank button
	/// is not.
	/// </summary>
	void onOffcharbtn(bool isOn = true, Action callback = null)
	{
		if (btnCharList == null)
		{
			btnCharList = new List<string>();
			btnCharList.Add("UI_accountcreate/Camera/anchor_Right/grp_character_create/grp_charbtn/btn_rogue");
			btnCharList.Add("UI_accountcreate/Camera/anchor_Right/grp_character_create/grp_charbtn/btn_blade");
			btnCharList.Add("UI_accountcreate/Camera/anchor_Right/grp_character_create/grp_charbtn/btn_comingsoon");
		}
		OnOffset_tweens(btnCharList, isOn, callback);
	}

	void onOffactionbtn(bool isOn = true, Action callback = null)
	{
		if (btnActionList == null)
		{
			btnActionList = new List<string>();
			btnActionList.Add("UI_accountcreate/Camera/anchor_bottom/grp_character_create/grp_action_btn/btn_action_1");
			btnActionList.Add("UI_accountcreate/Camera/anchor_bottom/grp_character_create/grp_action_btn/btn_action_2");
			btnActionList.Add("UI_accountcreate/Camera/anchor_bottom/grp_character_create/grp_action_btn/btn_action_3");
		}
		OnOffset_tweens(btnActionList, isOn, callback);
	}

	/// <summary>
	/// Union of the class buttons, action buttons and info panel, used to hide everything at once
	/// before entering the game.
	/// </summary>
	void onOffTwpAll(bool isOn = true, Action callback = null)
	{
		if (twpAllList == null)
		{
			twpAllList = new List<string>();
			twpAllList.Add("UI_accountcreate/Camera/anchor_Right/grp_character_create/grp_charbtn/btn_rogue");
			twpAllList.Add("UI_accountcreate/Camera/anchor_Right/grp_character_create/grp_charbtn/btn_blade");
			twpAllList.Add("UI_accountcreate/Camera/anchor_Right/grp_character_create/grp_charbtn/btn_comingsoon");
            twpAllList.Add("UI_accountcreate/Camera/anchor_bottom/grp_character_create/grp_action_btn/btn_action_1");
			twpAllList.Add("UI_accountcreate/Camera/anchor_bottom/grp_character_create/grp_action_btn/btn_action_2");
			twpAllList.Add("UI_accountcreate/Camera/anchor_bottom/grp_character_create/grp_action_btn/btn_action_3");
			twpAllList.Add("UI_accountcreate/Camera/anchor_Left/grp_character_create/grp_charinfo");
		}
		OnOffset_tweens(twpAllList, isOn, callback);
	}

	/// <summary>
	/// The status is applied in one switch and then saved to prevStatus. Several branches depend on
	/// that saved value, so it must be written only after the switch.
	/// </summary>
	public void SetUIAccountStatus()
	{
		DebugFileLogger.Log("SetUIAccountStatus : "+GameGlobal.instance.accountStatus);
		switch(GameGlobal.instance.accountStatus)
		{
		// Nickname entry: the account frame is shown, the class group is hidden, and the input
		// placeholder is localized.
		case AccountStatus.AccountCreate:
			OnOffset("UI_accountcreate/Camera/anchor_Top/grp_character_create/grp_title", false);
			OnOffset("UI_accountcreate/Camera/anchor_Top/grp_account_create/grp_title", true);
			grp_account.SetActive(true);
			grp_create.SetActive(false);

			//locale
			Input_ID.defaultText = LocaleDataManager.instance.GetPopupTextLocale(POPUP_LOCALE.N005_INPUT_NICKNAME);
			Input_ID.label.color = Color.gray; //defalut Color
			break;
		// Class choice: the title switches to character creation and the class buttons tween in,
		// while the action buttons and info panel tween out.
		case AccountStatus.Select:
			cur_selectSlotIndex = GameGlobal.instance.selectSlotNum;
			OnOffset("UI_accountcreate/Camera/anchor_center/btn_cancel", false);
			OnOffset("UI_accountcreate/Camera/anchor_Top/grp_account_create/grp_title", false);
			OnOffset("UI_accountcreate/Camera/anchor_Top/grp_character_create/grp_title", true);
			OnOffset("UI_accountcreate/Camera/anchor_Top/grp_character_create/grp_title/@txt_character_create", true);

			// Only a move from AccountCreate swaps the two frames; any other previous status
			// leaves them as they were.
			if (prevStatus == AccountStatus.AccountCreate)
			{
				grp_account.SetActive(false);
				grp_create.SetActive(true);
			}

			// Coming back from CharacterCreate keeps the loaded models. Coming from Management
			// releases them first. Models are loaded only when the manager holds none.
			if (prevStatus != AccountStatus.CharacterCreate) {
                if (prevStatus == AccountStatus.Management) {
                    UICharacterManager.instance.Release();
                }
				if (UICharacterManager.instance.dic_CharacterInfos == null || UICharacterManager.instance.dic_CharacterInfos.Count == 0)
				{
					UICharacterManager.instance.LoadCreateCharacter();
                    UICharacterManager.instance.DelXweapon();
				}
			}

			onOffcharbtn();
			onOffactionbtn(false);
			OnOffset_tween(grp_create_info, false);
			// Cancel is shown only when this is not the first login, so a first-time player cannot
			// back out to management. Create stays hidden until a class is picked.
			SetCreateButton(GameGlobal.instance.userInfo.IsFirstLogin == false ? true : false, false);
			break;
		// Reached when a camera move into a character ends. On first login the slot is forced to
		// 1.
		case AccountStatus.CharacterCreate:
			cur_selectSlotIndex = GameGlobal.instance.userInfo.IsFirstLogin == true ? 1 : GameGlobal.instance.selectSlotNum;
			OnOffset("UI_accountcreate/Camera/anchor_center/btn_cancel", true);
			onOffactionbtn();
			OnOffset_tween(grp_create_info);
			break;
		}
		prevStatus = GameGlobal.instance.accountStatus;
	}

	public void SetCreateButton(bool cancel_btn, bool create_btn)
	{
		SetTweenAnimation_Scale(btn_cancel, cancel_btn);
		SetTweenAnimation_Scale(btn_create, create_btn);
	}

	/// <summary>
	/// Text comes from the locale tables through the numeric CharacterId. The stat image path is
	/// built from the lowercased enum name, so Rogue gives ".../img_statrogue". The panel is
	/// tweened only when tempObj is passed.
	/// </summary>
	public void SetCharacterInfo(CharacterId selectID, GameObject tempObj = null, bool isAppear = true)
	{
		string tempDes = String.Empty;
		string tempSpecial = String.Empty;

		#region Set Char Locale Text
		tempDes = LocaleDataManager.instance.GetCharacterDescriptionLocale((int)selectID);
		tempSpecial = LocaleDataManager.instance.GetCharacterStatDescLocale((int)selectID);
		#endregion

		SetText("UI_accountcreate/Camera/anchor_Left/grp_character_create/grp_charinfo/grp_info1/txt_info1", tempSpecial);
		SetTexture("UI_accountcreate/Camera/anchor_Left/grp_character_create/grp_charinfo/grp_stat/img_stat", "GUI/Textures/background/img_stat"+selectID.ToString().ToLower());

		SetText("UI_accountcreate/Camera/anchor_Left/grp_character_create/grp_charinfo/grp_info2/txt_info2", tempDes);

		if(tempObj == null)
			return;
		
		OnOffset_tween(tempObj, isAppear);
	}

	/// <summary>
	/// Every active highlight is scaled out first, then only the one for charname is scaled in. The
	/// default System value just clears them all, as cancel does.
	/// </summary>
	public void SetClickCharacterBtn(CharacterId charname = CharacterId.System)
	{
		if(btn_rogue.activeSelf)
			SetTweenAnimation_Scale(btn_rogue.gameObject, false);
		if(btn_blade.activeSelf)
			SetTweenAnimation_Scale(btn_blade.gameObject, false);
		if(btn_tank.activeSelf)
			SetTweenAnimation_Scale(btn_tank.gameObject, false);

		if(charname == CharacterId.System)
			return;
		
		switch(charname)
		{
		case CharacterId.Rogue:
			SetTweenAnimation_Scale(btn_rogue, true);
			break;
		case CharacterId.Blade:
			SetTweenAnimation_Scale(btn_blade, true);
			break;
		case CharacterId.Tank:
			SetTweenAnimation_Scale(btn_tank, true);
			break;
		}
	}


	/// <summary>
	/// Handles clicks on the 3D models. They are ignored in Management or once a class is chosen.
	/// The name prefix before the first underscore picks the class, so "Blade_Lobby" gives "Blade"
	/// and calls OnButton_btn_blade(null). Only Rogue and Blade are handled.
	/// </summary>
	public void OnClickCharacterMeshCallback(GameObject obj)
	{
		if (GameGlobal.instance.accountStatus == AccountStatus.Management)
			return;

		if(selectCharacterID != CharacterId.System)
		{
			return;
		}

		string[] splitstring = obj.name.Split(new char[] {'_'});
		string objName = splitstring[0];

		//두번 클릭 처리
		if (selectCharacterID.ToString().Equals(objName))
		{
			return;
		}

		DebugFileLogger.Log("OnClickCharacterMeshCallback : "+obj.name);
		switch(objName)
		{
		case "Rogue":
			OnButton_btn_rogue(null);
			break;
		case "Blade":
			OnButton_btn_blade(null);
			break;
		}
	}

	/// <summary>
	/// After the account is generated, login is requested again with the same registration type;
	/// CompleteLogin then moves the screen to Select.
	/// </summary>
	public void OnSuccessCreateAccount()
	{

		NetworkManager.instance.RequestLogin(GameGlobal.instance.RegType, null, null, () => {
			CompleteLogin();
		});


	}

	public void CompleteLogin () {
		DebugFileLogger.Log("CompleteLogin");
		GameGlobal.instance.accountStatus = AccountStatus.Select;
		SetUIAccountStatus();
	}

	/// <summary>
	/// The slot is recorded as last played and all groups are hidden. The info request chain starts
	/// only in the hide callback, after the tweens finish.
	/// </summary>
	public void OnSuccessEnterCharacter()
	{
		GameGlobal.instance.userInfo.lastPlaySlotNum = GameGlobal.instance.selectSlotNum;
		SetCreateButton(false, false);
		onOffTwpAll(false, () => {
			NetworkManager.instance.RequestMyinfo(CompleteMyInfo);
		});

	}


	/// <summary>
	/// Each step starts the next one from its completion callback: my info, notice, post list, chat
	/// info, chat connect and then MoveOtherScene. The order is therefore fixed.
	/// </summary>
	public void CompleteMyInfo()
	{
		DebugFileLogger.Log("CompleteMyInfo");
		NetworkManager.instance.RequestNotice(CompleteNotice);
	}

	public void CompleteNotice()
	{
		DebugFileLogger.Log("CompleteNotice");
		NetworkManager.instance.RequestPostList(CompletePostList);
	}

	public void CompletePostList()
	{
		// MoveOtherScene is also passed as a second callback. If the request invokes it, scene
		// loading goes ahead without connecting chat.
		NetworkManager.instance.RequestChatInfo(CompleteChatInfo, MoveOtherScene);
	}

	public void CompleteChatInfo () {
		ChatNetworkMgr.instance.Connect(MoveOtherScene);	
	}

	/// <summary>
	/// Badge info is set up before any scene change, whichever branch is taken below.
	/// </summary>
	public void MoveOtherScene () {
		GameGlobal.instance.GraphichOptSetting ();

        // 유저 정보 확인후 뱃지 인포 초기화합니다.    
        BadgeManager.instance.InitBadgeInfo();

		// When the act tutorial sequence is on, its starter takes over and the lobby is not loaded
		// from here.
		if(TutorialManger.instance != null && TutorialManger.instance.IsTutorialSequenceOn(TutorialSequence.Act))
		{
			TutorialManger.instance.ActTutorialStarter();
			return;
		}

		UIManager.instance.GetCommon_UI().UpdateUserInfo();

		SceneLoadingManager.Loading (GameScene.Lobby);
		DebugFileLogger.Log("OnMyinfo: Wallet: "+GameGlobal.instance.userWallet);
	}

	/// <summary>
	/// The coroutine is started by name through CoroutineEx, so the string must match the method
	/// name below.
	/// </summary>
	public void SetTweenAnimation_Scale(GameObject obj, bool isAppear, Action callback = null)
	{
		CoroutineEx.StartCoroutineEx(this, "TweenAnimation_Scale", new object[] { obj, isAppear, callback }, null, null);
	}

	/// <summary>
	/// Objects without any TweenScale only run the callback, and their active state is left
	/// unchanged.
	/// </summary>
	public IEnumerator TweenAnimation_Scale(GameObject obj, bool isAppear, Action callback)
	{
		TweenScale[] tws = obj.GetComponentsInChildren<TweenScale>();
		if (tws == null) {
			DebugFileLogger.LogWarning ("tws == null");
			if (callback != null) {
				callback();
			}
			yield break;
		}
		if (tws.Length == 0)
		{
			if (callback != null) {
				callback();
			}
			yield break;
		}

		// The object is activated before playing forward so the appearing tween is visible.
		if (isAppear && !obj.activeSelf) {
			obj.SetActive (isAppear);
		}
		if (isAppear)
		{
			for (int i=0; i < tws.Length; ++i) {
				tws [i].PlayForward ();
			}
		}
		else
		{
			for (int i=0; i < tws.Length; ++i) {
				tws [i].PlayReverse ();
				tws [i].ResetToBeginning ();
			}
		}
		// The wait uses only the first tween's duration. Child tweens that are longer may still be
		// running when the object is deactivated or the callback fires.
		yield return new WaitForSecond(tws [0].duration);

		if (!isAppear && obj.activeSelf) {
			obj.SetActive (isAppear);
		}

		if (callback != null) {
			callback();
		}
	}

	/// <summary>
	/// Interpolates from the current pose to the target. With speed 0.5 and ignoreDelta 0.1 a
	/// frame, the fractions are 0.2, 0.4, 0.6, 0.8 and then 1.0 on the fifth frame. Lerp and Slerp
	/// clamp any overshoot past 1.
	/// </summary>
	public IEnumerator MoveCamera(Vector3 pos, Quaternion rot, bool isIn)
	{
		MoveCamComplete = false;

		Vector3 startPos = m_camera.transform.position;
		Quaternion startRot = m_camera.transform.localRotation;

		Vector3 destPos = pos;
		Quaternion destRot = rot;

		while(runtime < speed)
		{
			yield return null;
			runtime += TimeManager.ignoreDelta;
			float fracJourney = runtime / speed;

			m_camera.transform.position = Vector3.Lerp(startPos, destPos, fracJourney);
			m_camera.transform.localRotation = Quaternion.Slerp(startRot, destRot, fracJourney);
		}
		// The reset lets the next move start from zero.
		runtime = 0f;

		// Only moves toward a character pass true. The return move passes false because cancel has
		// already set Select.
		if(isIn)
		{
			GameGlobal.instance.accountStatus = AccountStatus.CharacterCreate;
			SetUIAccountStatus();
		}

		MoveCamComplete = true;
		yield return null;
	}
	#region OnEvent

	#region OnEvent_OK
	/// <summary>
	/// Works only in AccountCreate. Placeholder text and empty input are ignored silently, without
	/// a popup.
	/// </summary>
	public void OnButton_btn_ok(GameObject btnObj)
	{
		if(GameGlobal.instance.accountStatus != AccountStatus.AccountCreate)
			return;

		string nickname = Input_ID.label.text;
		DebugFileLogger.Log("ID : "+nickname);
		if(Input_ID.label.text == LocaleDataManager.instance.GetPopupTextLocale(POPUP_LOCALE.N005_INPUT_NICKNAME))
			return;

		//빈칸 검사 (커맨드입력)
		if(String.IsNullOrEmpty(nickname))
			return;

		// Slang, any character CheckString rejects, a space, or a length outside 4 to 16 all show
		// the same slang popup. So "ab" fails on length, and "abc_12" fails in CheckString.
		if( JSonDataManager.instance.IsExistSlang(nickname) || CheckString(nickname) || nickname.Contains(" ") || nickname.Length < ID_MinLength || nickname.Length > ID_MaxLength)
		{
			PopupManager.instance.ShowPopup(new PopupInfo()
			                                {
				popupType = PopupTypes.Normal,
				mainMessage = LocaleDataManager.instance.GetPopupTextLocale(POPUP_LOCALE.N037_IT_IS_SLANG),
				isLock = true,
				isOneButton = true
			});
			return;
		}
		else
		{
			DebugFileLogger.Log("OnButton_btn_ok pass");
			NetworkManager.instance.RequestGenerateAccount(GameGlobal.instance.RegType, nickname, OnSuccessCreateAccount);
		}
	}

	/// <summary>
	/// Returns true at the first character outside 0-9, a-z and A-Z, so Hangul and accented letters
	/// are rejected too. An empty string returns false.
	/// </summary>
	public bool CheckString (string strcmp)
	{
		string tempstr = strcmp;
		char temp;

		for (int i = 0; i < tempstr.Length; i++) {
			temp = tempstr [i];
			if (!(temp >= '0' && temp <= '9')) {
				if (!(temp >= 'a' && temp <= 'z')) {
					if (!(temp >= 'A' && temp <= 'Z')) {					
						//특수문자 검색
						return true;
					}
				}
			}
		}
		return false;
	}
    #endregion

	public void OnButton_btn_cancel(GameObject btnObj)
	{
		DebugFileLogger.Log("OnButton_btn_cancel!!");

		// From Select the status becomes Management, and the management scene loads only after the
		// class buttons have tweened out.
		if(GameGlobal.instance.accountStatus == AccountStatus.Select)
		{
			// Camera/anchor_Right/grp_character_create/grp_btn/btn_cancel
			grp_create.transform.FindChild("grp_btn/btn_cancel").gameObject.SetActive(false);
			GameGlobal.instance.accountStatus = AccountStatus.Management;
			onOffcharbtn(false, ()=> {
				SceneLoadingManager.Loading(GameScene.AccountManagement);
			});
			return;
		}
		else if(GameGlobal.instance.accountStatus == AccountStatus.CharacterCreate)
		{
			// From CharacterCreate the camera returns and the view goes back to Select. Highlights
			// are cleared and the selection is reset to System, which lets mesh clicks work again.
			CoroutineEx.StartCoroutineEx(this, "MoveCamera", new object[] { originCamPos, originCamRot, false }, null, null);
			GameGlobal.instance.accountStatus = AccountStatus.Select;
			SetUIAccountStatus();
			SetClickCharacterBtn();
			selectCharacterID = CharacterId.System;
			OnOffset("UI_accountcreate/Camera/anchor_Right/grp_character_create/grp_btn/grp_comingsoon", false);
		}
	}

	/// <summary>
	/// Sends the current selectCharacterID and slot; success continues in OnSuccessEnterCharacter.
	/// </summary>
	public void OnButton_btn_create(GameObject btnObj)
	{
		DebugFileLogger.Log("OnButton_btn_create!!");
		NetworkManager.instance.RequestAddNewCharacter(selectCharacterID, cur_selectSlotIndex, OnSuccessEnterCharacter);
	}

	#region ChoiseCharacter

	/// <summary>
	/// Ignored while the camera moves. In CharacterCreate, picking the class already shown is also
	/// ignored. Playback on the previous animator stops before the new class is set up.
	/// </summary>
	public void OnButton_btn_rogue(GameObject btnObj)
	{
		if(!MoveCamComplete)
			return;
		if(GameGlobal.instance.accountStatus == AccountStatus.CharacterCreate)
			if (selectCharacterID.ToString().Equals("Rogue"))
				return;
		
		if(actionAnimator != null)
			actionAnimator.StopPlayback();
		
		if(btnObj != null)
			DebugFileLogger.Log("OnSelectCharacterCallback : "+btnObj.name);
		
		selectCharacterID = CharacterId.Rogue;
		SetSelectedCharacter(selectCharacterID);
		SetCreateButton(true, true);
		MoveCameraToCharacter(selectCharacterID);

        OnOffset( "UI_accountcreate/Camera/anchor_Right/grp_character_create/grp_btn/grp_comingsoon", false );
    }

	public void OnButton_btn_blade(GameObject btnObj)
	{
		if(!MoveCamComplete)
			return;
		if(GameGlobal.instance.accountStatus == AccountStatus.CharacterCreate)
			if (selectCharacterID.ToString().Equals("Blade"))
				return;
		
		if(actionAnimator != null)
			actionAnimator.StopPlayback();
		
		if(btnObj != null)
			DebugFileLogger.Log("OnSelectCharacterCallback : "+btnObj.name);
		
		selectCharacterID = CharacterId.Blade;
		SetSelectedCharacter(selectCharacterID);
		SetCreateButton(true, true);
		MoveCameraToCharacter(selectCharacterID);

        OnOffset("UI_accountcreate/Camera/anchor_Right/grp_character_create/grp_btn/grp_comingsoon", false);
    }

	/// <summary>
	/// In CharacterCreate the info panel and the three action buttons tween out and back in from
	/// their callbacks. The panel is refilled for the new class while hidden. Otherwise only the
	/// text is filled, with no tween.
	/// </summary>
	public void SetSelectedCharacter(CharacterId char_id)
	{
		SetClickCharacterBtn(char_id);

		if(GameGlobal.instance.accountStatus == AccountStatus.CharacterCreate)
		{
			OnOffset_tween(grp_create_info, false, ()=> {
				SetCharacterInfo(char_id, grp_create_info);
			});
			OnOffset_tween("UI_accountcreate/Camera/anchor_bottom/grp_character_create/grp_action_btn/btn_action_1", false, ()=> {
				OnOffset_tween("UI_accountcreate/Camera/anchor_bottom/grp_character_create/grp_action_btn/btn_action_1");
			});
			OnOffset_tween("UI_accountcreate/Camera/anchor_bottom/grp_character_create/grp_action_btn/btn_action_2", false, ()=> {
				OnOffset_tween("UI_accountcreate/Camera/anchor_bottom/grp_character_create/grp_action_btn/btn_action_2");
			});
			OnOffset_tween("UI_accountcreate/Camera/anchor_bottom/grp_character_create/grp_action_btn/btn_action_3", false, ()=> {
				OnOffset_tween("UI_accountcreate/Camera/anchor_bottom/grp_character_create/grp_action_btn/btn_action_3");
			});
		}
		else
		{
			SetCharacterInfo(char_id, null, false);
		}
	}

	/// <summary>
	/// The class is matched to a Characterdata entry by enum name. With no match the camera does
	/// not move, MoveCamComplete stays true and actionAnimator is unchanged. The animator is found
	/// under "GameGlobal/&lt;id&gt;_Lobby".
	/// </summary>
	public void MoveCameraToCharacter(CharacterId char_id)
	{
		for(int i=0; i<Characterdata.Count; i++)
		{
			if(String.Equals(char_id.ToString(), Characterdata[i].character_id.ToString()))
			{
				CoroutineEx.StartCoroutineEx(this, "MoveCamera", new object[] { Characterdata[i].CamPosition, Characterdata[i].CamRotate, true }, null, null);
				char_id = Characterdata[i].character_id;
				actionAnimator = GameObject.Find(string.Format("GameGlobal/{0}_Lobby", Characterdata[i].character_id)).GetComponentInChildren<Animator>();
				break;
			}
		}
	}

	/// <summary>
	/// Tank can be viewed but not created: the create button stays hidden and the comingsoon group
	/// is shown.
	/// </summary>
	public void OnButton_btn_tank(GameObject btnObj)
	{
		if(!MoveCamComplete)
			return;
		if(GameGlobal.instance.accountStatus == AccountStatus.CharacterCreate)
			if (selectCharacterID.ToString().Equals("Tank"))
				return;
		
		if(actionAnimator != null)
			actionAnimator.StopPlayback();
		
		if(btnObj != null)
			DebugFileLogger.Log("OnSelectCharacterCallback : "+btnObj.name);
		
		selectCharacterID = CharacterId.Tank;
		SetSelectedCharacter(selectCharacterID);
		SetCreateButton(true, false);
		MoveCameraToCharacter(selectCharacterID);

        OnOffset("UI_accountcreate/Camera/anchor_Right/grp_character_create/grp_btn/grp_comingsoon", true);
    }

	public void OnButton_btn_comingsoon(GameObject btnObj)
	{
		DebugFileLogger.Log("comming soon");
	}
	#endregion

	#region Action
	/// <summary>
	/// Each action button sets its matching trigger on the animator of the class in view.
	/// </summary>
	public void OnButton_btn_action_1(GameObject btnObj)
	{
		if(actionAnimator == null)
			return;
		actionAnimator.SetTrigger("Action1");
	}

	public void OnButton_btn_action_2(GameObject btnObj)
	{
		if(actionAnimator == null)
			return;
		actionAnimator.SetTrigger("Action2");
	}

	public void OnButton_btn_action_3(GameObject btnObj)
	{
		if(actionAnimator == null)
			return;
		actionAnimator.SetTrigger("Action3");
	}

	#endregion
	#endregion
}


/// <summary>
/// A non-null character marks the slot Used whatever state is passed, and stores a new
/// UserCharacter built from it. A null character keeps the given state and leaves cha_info null.
/// </summary>
public class CharacterSlotInfo
{

	public UserCharacter cha_info;
	public SlotState slotState;

	public CharacterSlotInfo (UserCharacter characterInfo, SlotState state)
	{
		if (characterInfo == null)
		{
			slotState = state;
		} else
		{
			slotState = SlotState.Used;
			cha_info = new UserCharacter (characterInfo);
		}
	}
}
