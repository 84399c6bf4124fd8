/*
 * Drives the image-training screen: choosing a mode, entering it, showing the countdown, and
 * ending it by completion, paid instant completion or cancellation. InitObj loads the item prefab,
 * then either requests the running training, when the character's status is Training, or shows the
 * mode list. Picking a row asks for confirmation, checks gold and sends the enter request. Its
 * success callback and the list reply both lead to CompleteReceiveTrainingListInfo, which shows
 * the countdown panel that Update refreshes each frame. Every end request passes
 * CompleteEndTraining as its callback; that method refreshes the common UI and badges and returns
 * to the lobby.
 */
using System.Linq;
using UnityEngine;
using System.Collections.Generic;
using dystopia.protocol.constant;
using dystopia.protocol.stage;
using System.Collections;

public class UI_imagetraining : UIRootEx
{
	private GameObject		ui_Camera;
	private Transform		trs_title;
	private Transform		trs_trainingList;
	private Transform		trs_trainingInfo;
	private Transform		grp_curTraining;

	private UILabel			trainingRemainTime;
	private UILabel			lbl_forceCost;

	private TrainingInfoData			data								= null;
	/// <summary>
	/// Seconds left in the running training; -1 before any is loaded and -999 once the countdown
	/// has hit zero.
	/// </summary>
	private int							remainTrainingTime					= -1;
	/// <summary>
	/// One-based training id picked in the list, read by EnterTraining.
	/// </summary>
	private int							mIndex								= 0;
	private int							costValue							= 0;
	/// <summary>
	/// Gold price stored when the instant-complete popup is built and sent with the next end
	/// request.
	/// </summary>
	private int							forceCost							= 0;
	/// <summary>
	/// Set once the countdown reaches zero so Update stops polling.
	/// </summary>
	private bool						aleadyComplete						= false;

	private UIScrollViewEx				m_ScrollView						= null;
	private GameObject					m_trainingPrefab					= null;
	private List<TrainingInfoData>		m_trainginList						= null;

	private Color						red_color							= new Color(1, 0, 0);
	private Color						white_color							= new Color(1, 1, 1);

	private Transform					trs_uiTop;
	private Transform					trs_uiBottom;
	private GameObject					scene_mainCamera;

	/// <summary>
	/// In seconds; at or below this the countdown text turns red.
	/// </summary>
	private int		warningTime = 300;

	/// <summary>
	/// Kind of end in progress; ChangeScene reads it to choose where to go.
	/// </summary>
	private EndType							endType 							= EndType.None;
	/// <summary>
	/// Level before an end request, compared afterwards to detect a level-up.
	/// </summary>
	private int								prevCharacterLevel					= 0;

	private enum EndType
	{
		None = 0,
		Complete,
		ForceComplete,
		Cancel,
	}

	private void Start()
	{
		InitObj();
	}

	private void InitObj()
	{
		ui_Camera		= transform.FindChild("Camera").gameObject;
		scene_mainCamera = GameObject.Find("Main Camera");

		if(ui_Camera != null && scene_mainCamera != null)
		{
			// A higher depth draws the UI camera after the scene's main camera, so the overlay
			// lands on top.
			ui_Camera.GetComponent<Camera>().depth = (scene_mainCamera.GetComponent<Camera>().depth + 1);
		}
		UITexture back_texure = transform.FindChild("Camera/anchor_Center/grp_background/img_backEffect").GetComponent<UITexture>();
		if(back_texure != null)
		{
			// Stretches the background to the UIRoot's manual resolution.
			back_texure.width = GetComponent<UIRoot>().manualWidth;
			back_texure.height = GetComponent<UIRoot>().manualHeight;
		}

		//title
		trs_title				= transform.FindChild("Camera/anchor_Center");

		//list
		trs_trainingList		= transform.FindChild("Camera/anchor_Right/grp_trainingmode");

		//choice Info
		trs_trainingInfo		= transform.FindChild("Camera/anchor_Right/grp_training");

		//TopBottom
		trs_uiTop = transform.FindChild("Camera/anchor_Top");
		trs_uiBottom = transform.FindChild("Camera/anchor_Bottom");

		m_ScrollView = trs_trainingList.FindChild("grp_modelist/pnl_modeist").GetComponent<UIScrollViewEx>();

		AssetBundleManager.instance.LoadUIType("GUI/Patch/Item_imagetrainingmode", (obj, values) =>
		{
			// The loaded object stays hidden and serves as the template for the scroll view's
			// rows.
			obj.SetActive(false);
			m_trainingPrefab = obj;

			// A character already in training skips the list and waits for the training info
			// reply.
			if(GameGlobal.instance.GetUserCharacterStatus() == CharacterStatus.Training)
			{
			//훈련전 스탠딩셋을 집중모드로 돌림.
				UICharacterManager.instance.ChangeImageTrainingMotion(TrainingAniType.Closed);

				NetworkManager.instance.RequestTrainingList(CompleteReceiveTrainingListInfo);

				SetActiveTitle(false);
			}
			else
			{
				SetActiveTitle(true);
				SetActiveTrainingList(true);
				UIManager.instance.SetActive_UICommon(false);
			}

			//Top -  Gold
			OnOffset("UI_imagetraining/Camera/anchor_TopRight/grp_gold");
			SetText("UI_imagetraining/Camera/anchor_TopRight/grp_gold/txt_money", GameGlobal.instance.userWallet.Gold.ToString());

			SetText("UI_imagetraining/Camera/anchor_Right/grp_training/txt_msg", LocaleDataManager.instance.GetUICommonLocale(650));
		});
	}

	public void SetActiveTitle(bool isActive)
	{
		if(trs_uiTop != null)
		{
			trs_uiTop.gameObject.SetActive(isActive);
		}

		if(trs_uiBottom != null)
		{
			trs_uiBottom.gameObject.SetActive(isActive);
		}
	}

	public void SetTrainingList()
	{
		TrainingInfoData o;
		int level = GameGlobal.instance.userCharacter.level;
		string index = string.Empty;
		// Training ids are read as 1 up to the data list's count. A null entry, or one with no
		// detail for the current level, ends the method before the scroll view is set up.
		if(m_trainginList == null) m_trainginList = new List<TrainingInfoData>();
		else m_trainginList.Clear();
		for(int i = 0; i < JSonDataManager.instance.GetTraingDataList().Count; i++)
		{
			o = JSonDataManager.instance.GetTrainingInfoData(i + 1);
			if(o == null) return;
			if(o.GetDetailInfo(level) == null) return;
			m_trainginList.Add(o);
		}
		m_ScrollView.Init<Item_imagetrainingmode>(m_trainginList.Count, TrainingItemCallback, m_trainingPrefab);
	}

	public void RefreshTraininingList()
	{
		// Re-initialises with the existing count only, so SetTrainingList must have built the list
		// first.
		m_ScrollView.Init<Item_imagetrainingmode>(m_trainginList.Count);
	}

	public void SetActiveTrainingList(bool isActive)
	{
		// The mode list and the info panel are never shown together; the title follows the list.
		trs_trainingList.gameObject.SetActive(isActive);
		trs_trainingInfo.gameObject.SetActive(!isActive);

		trs_title.gameObject.SetActive(isActive);

		if(isActive)
		{
			SetTrainingList();
		}
	}

	public override void Initialize()
	{
		base.Initialize();

		GameGlobal.instance.UpdateUserWallet();
	}

	//인게임 프리뷰용 팝업
	//인게임에서 호출되지 않는 팝업들.
	public void ShowTempPopup()
	{
		PopupManager.instance.ShowPopup(new PopupInfo()
		{
			popupType = PopupTypes.Normal,
			mainMessage = "In Development!",
			cameraType = CameraType.Camera_2D,
			okAction = null,
			cancelAction = null,
			isLock = true,
		});
	}

	//
	//UI Button Events ############################################
	//
	public void OnButton_btn_cancel(GameObject btnobj)
	{
		DebugFileLogger.Log("OnButton_btn_cancel Method!!");

		// During a training, cancel ends it after confirmation; otherwise it only leaves for the
		// lobby.
		if(GameGlobal.instance.GetUserCharacterStatus() == CharacterStatus.Training)
		{
			ShowConfirmCompletePopup(ResultType.Cancel);
		}
		else
		{
			SceneLoadingManager.Loading(GameScene.Lobby, false);
		}
	}

	public void OnButton_btn_instantlycomplete(GameObject btnobj)
	{
		DebugFileLogger.Log("OnButton_btn_instantlycomplete Method!!");

		ShowConfirmCompletePopup(ResultType.ForceComplete);
	}

	public void OnButton_btn_complete(GameObject btnobj)
	{
		DebugFileLogger.Log("OnButton_btn_complete Method!!");

		// Stored before the request so CompleteEndTraining can tell whether the reward raised the
		// level.
		prevCharacterLevel = GameGlobal.instance.userCharacter.level;
		NetworkManager.instance.RequestResultTraining(ResultType.Complete, GameGlobal.instance.GetCurPlayTrainingInfo().training_id, CompleteEndTraining);
	}

	public void OnButton_btn_ExitTraining(GameObject btnobj)
	{
		DebugFileLogger.Log("OnButton_btn_ExitTraining Method!!");

		SceneLoadingManager.Loading(GameScene.Lobby, false);
	}

	//
	//Training Key Function ############################################
	//
	public void ShowConfirmCompletePopup(ResultType type)
	{
		string message = string.Empty;

		// Cancel and ForceComplete ask for confirmation first; Complete sends its request at once.
		switch(type)
		{
		case ResultType.Cancel:
			endType = EndType.Cancel;
			message = LocaleDataManager.instance.GetPopupTextLocale(POPUP_LOCALE.N010_CANCEL_IMAGETRAINING);
			break;
		case ResultType.ForceComplete:
			message = string.Format(LocaleDataManager.instance.GetPopupTextLocale(POPUP_LOCALE.N009_DIRECT_COMPLETE_IMAGETRAINING));
			endType = EndType.ForceComplete;
			break;
		case ResultType.Complete:
			endType = EndType.Complete;
			RequestResultTrainig(type);
			return;
		}

		if(type == ResultType.ForceComplete)
		{
			// The buy popup shows the first currency key of the training's completeCost and the
			// price from CalcForceCost. The assignment inside the initializer stores that price in
			// forceCost for the request sent on OK.
			PopupManager.instance.ShowPopup(new PopupInfo()
			{
				popupType = PopupTypes.Custom,
				isOneButton = false,
				mainMessage = message,
				cameraType = CameraType.Camera_2D,
				okAction = () => {
					RequestResultTrainig(type);
				},
				cancelAction = null,
				isLock = true,
				buy_data = new PopupInfo.PopupBuy(JSonDataManager.instance.GetTrainingInfoData(GameGlobal.instance.GetCurPlayTrainingInfo().training_id).completeCost.FirstOrDefault().Key, forceCost = CalcForceCost(remainTrainingTime)),
				popupName = "buy",
			});
		}
		else
		{
			PopupManager.instance.ShowPopup(new PopupInfo()
			{
				popupType = PopupTypes.Normal,
				isOneButton = false,
				mainMessage = message,
				cameraType = CameraType.Camera_2D,
				okAction = () => {
					RequestResultTrainig(type);
				},
				cancelAction = null,
				isLock = true,
			});
		}
	}

	public void RequestResultTrainig(ResultType type)
	{
		prevCharacterLevel = GameGlobal.instance.userCharacter.level;
		// forceCost is sent for every type; for a cancel it holds whatever was last stored, or 0
		// if no instant-complete popup was built.
		NetworkManager.instance.RequestResultTraining(type, GameGlobal.instance.GetCurPlayTrainingInfo().training_id, CompleteEndTraining, null, forceCost);
	}

	public void ShowEnterConfirmPopup()
	{
		PopupManager.instance.ShowPopup(new PopupInfo()
		{
			popupType = PopupTypes.Normal,
			isOneButton = false,
			mainMessage = LocaleDataManager.instance.GetPopupTextLocale(POPUP_LOCALE.N008_START_IMAGETRAINING),
			isLock = true,
			okAction = () => {
				EnterTraining();
			}
		});
	}

	public void EnterTraining()
	{
		BadgeManager.instance.UpdateCommonUIBadge(BadgeType.TrainingBadge);

		data = JSonDataManager.instance.GetTrainingInfoData(mIndex);

		int level = GameGlobal.instance.userCharacter.level;
		costValue = data.GetDetailInfo(level).cost;
		// Compares the mode's cost at the character's level with current gold before any request
		// is sent.
		if(costValue > GameGlobal.instance.userWallet.Gold)
		{
			ShowErrorPopup();
			return;
		}

		GameGlobal.instance.curTraingID = data.trainingId;
		// The current UTC time goes with the request; success leads to
		// RefreshLobbyAfterEnterTraining, and failure shows the same gold popup.
		int time = TimeManager.GetCurrntUTCTime();
		NetworkManager.instance.RequestEnterTraining(data.trainingId, time, RefreshLobbyAfterEnterTraining, ErrorEnterTraining);
	}

	public void ErrorEnterTraining()
	{
		ShowErrorPopup();
	}

	public void ShowErrorPopup()
	{
		PopupManager.instance.ShowPopup(new PopupInfo()
		{
			popupType = PopupTypes.Normal,
			isOneButton = false,
			mainMessage = string.Format("not enough\n{0} gold!", costValue),
			isLock = true,
			btnName_ok = "BUY GOLD",
			btnName_cancel = "CANCEL",
			okAction = new System.Action(BtnPress_BUYGOLD),
			cancelAction = new System.Action(BtnPress_CANCEL),
		});
	}

	public void BtnPress_BUYGOLD()
	{
	}

	public void BtnPress_CANCEL()
	{
	}

	#region ui_callback
	public void TrainingItemCallback(UIListItem item, int index)
	{
		// The row turns the zero-based index into a one-based id, so the first row reports 1,
		// which OnSelectTrainingCallback stores as mIndex.
		item.Target.GetComponent<Item_imagetrainingmode>().SetItem(this, m_trainginList[index], index);
		item.Target.GetComponent<Item_imagetrainingmode>().SetCallback(OnSelectTrainingCallback);
	}
	#endregion

	//item callback
	public void OnSelectTrainingCallback(int index)
	{
		mIndex = index;
		ShowEnterConfirmPopup();
	}

	public void CompleteReceiveTrainingListInfo()
	{
		// With no running training, the status goes back to Normal and the screen is left as it
		// is.
		if(GameGlobal.instance.GetCurPlayTrainingInfo() == null)
		{
			GameGlobal.instance.UpdateUserCharacterStatus(CharacterStatus.Normal);
		}
		else
		{
			UIManager.instance.GetCommon_UI().TweenALLCallback();

			SetActiveTrainingList(false);

			UIManager.instance.SetActive_UICommon(true);

			grp_curTraining = transform.FindChild("Camera/anchor_Right/grp_training");
			grp_curTraining.gameObject.SetActive(true);

			trainingRemainTime = grp_curTraining.FindChild("txt_time").GetComponent<UILabel>();

			// End time minus the current UTC time, in the seconds that TrainingTimer expects.
			remainTrainingTime = GameGlobal.instance.GetCurPlayTrainingInfo().end_time - TimeManager.GetCurrntUTCTime();
			
			// A finished training only offers the claim button; a running one offers cancel and
			// instant completion.
			if(remainTrainingTime <= 0)
			{
				trainingRemainTime.text = "00:00:00";
				grp_curTraining.FindChild("btn_cancel").gameObject.SetActive(false);
				grp_curTraining.FindChild("btn_instantlycomplete").gameObject.SetActive(false);
				grp_curTraining.FindChild("btn_complete").gameObject.SetActive(true);
			}
			else
			{
				TrainingTimer(remainTrainingTime);
				aleadyComplete = false;

				grp_curTraining.FindChild("btn_cancel").gameObject.SetActive(true);
				grp_curTraining.FindChild("btn_instantlycomplete").gameObject.SetActive(true);
				grp_curTraining.FindChild("btn_complete").gameObject.SetActive(false);
			}
		}
	}

	public void CompleteEndTraining()
	{
		DebugFileLogger.Log("CompleteEndTraining");

		SetActivePlayTrainingInfo(false);

		UICharacterManager.instance.ChangeImageTrainingMotion(TrainingAniType.Open);

		// prevCharacterLevel was stored just before the request, so a higher level now means the
		// training gave a level-up.
		if(prevCharacterLevel < GameGlobal.instance.GetCurrentCharacterInfo().level)
		{
			PlayerPrefsManager.instance.SetSkillBadgePlayerPrefs(true);
			UIManager.instance.GetCommon_UI().trainingLevUp = true;
		}

		UIManager.instance.GetCommon_UI().SetUiOnCondition();
		UIManager.instance.GetCommon_UI().UpdateUserInfo();

		BadgeManager.instance.UpdateCommonUIBadge(BadgeType.SkillBadge);
		BadgeManager.instance.UpdateCommonUIBadge(BadgeType.SimulationBadge);

		// Set to Complete on every end, so ChangeScene takes its lobby branch from here.
		endType = EndType.Complete;

		CoroutineEx.StartCoroutineEx(this, "ChangeScene", null, null);
	}

	IEnumerator ChangeScene()
	{
		// Cancel and Complete go to the lobby; any other end shows the mode list again and hides
		// the common UI.
		if(endType == EndType.Cancel || endType == EndType.Complete)
		{
			yield return new WaitForSecond(1f);	//  숫자는 로비에서 숫자 조절을 하기위해서 처리한 코드.

			SceneLoadingManager.Loading(GameScene.Lobby, false);
		}
		else
		{
			SetActiveTrainingList(true);
			UIManager.instance.SetActive_UICommon(false);
		}

		yield return null;
	}

	private void Update()
	{
		if(GameGlobal.instance.GetCurPlayTrainingInfo() == null || aleadyComplete)
		{
			return;
		}
		// Recomputed each frame from the stored end time rather than counted down locally.
		remainTrainingTime = GameGlobal.instance.GetCurPlayTrainingInfo().end_time - TimeManager.GetCurrntUTCTime();
		if(remainTrainingTime <= 0)
		{
			// Switches the panel to its finished state once; aleadyComplete then stops further
			// calls.
			CompleteReceiveTrainingListInfo();
			remainTrainingTime = -999;
			aleadyComplete = true;
		}
		else
		{
			if(trainingRemainTime == null) return;
			if(remainTrainingTime <= warningTime)
			{
				trainingRemainTime.color = red_color;
			}
			else
			{
				trainingRemainTime.color = white_color;
			}
			trainingRemainTime.text = TrainingTimer(remainTrainingTime);
			aleadyComplete = false;
		}
	}

	public int CalcForceCost(int remainTime)
	{
		// Loads data from the running training when no mode was entered during this screen's life.
		if(data == null)
		{
			data = JSonDataManager.instance.GetTrainingInfoData(GameGlobal.instance.GetCurPlayTrainingInfo().training_id);
		}
		remainTime += 59;	// sec to min
		// Integer division: with standardTime 600 and 1000 seconds left, (1000 + 59) / 600 = 1, so
		// one completeCost is charged; with 1141 left, 1200 / 600 = 2 doubles it.
		if(remainTime / data.standardTime > 1)
		{
			return (remainTime / data.standardTime) * data.completeCost[WalletType.Gold];
		}
		return (data.completeCost[WalletType.Gold]);
	}

	/// <summary>
	/// Scratch fields shared by TrainingTimer and GetTrainingTime; each call overwrites them.
	/// </summary>
	private int h = 0;
	private int m = 0;
	private int s = 0;

	public string TrainingTimer(int time)
	{
		// 3725 seconds gives 1, 2 and 5. Hours wrap at 24, so 90000 seconds shows hour 1.
		h = time / 3600 % 24;
		m = time / 60 % 60;
		s = time % 60;

		return Utils.TimeFormat("{0}:{1}:{2}", h, m, s);
	}

	public string GetTrainingTime(int time)
	{
		h = time / 3600 % 24;
		m = time / 60 % 60;
		// 5400 seconds gives 1H30M; 1800 gives 30M, because a zero hour drops the H part.
		if(h > 0)
		{
			return Utils.TimeFormat("{0}H{1}M", h, m);
		}
		else
		{
			return Utils.TimeFormat("{0}M", m);
		}
	}

	public void RefreshLobbyAfterEnterTraining()
	{
		// Schedules a local notification for the training's end with its playTime, then switches
		// to the running-training panel.
		NotificationManager.instance.SendNotification(GameGlobal.instance.trainingPushID, "Dystopia", string.Format("Complete {0} ImageTraining", data.trainingId), data.playTime);
		//훈련 후 스탠딩셋 백회전.
		UICharacterManager.instance.ChangeImageTrainingMotion(TrainingAniType.Close);
		SetActiveTitle(false);
		OnOffset("UI_imagetraining/Camera/anchor_TopRight/grp_gold", false);
		CompleteReceiveTrainingListInfo();
	}

	public void SetActivePlayTrainingInfo(bool isActive)
	{
		// grp_curTraining is only found in CompleteReceiveTrainingListInfo, so that method must
		// have shown a running training first.
		grp_curTraining.gameObject.SetActive(isActive);
	}

	public void OnDestroy()
	{ }

	private void OnApplicationPause(bool pauseStatus)
	{ }
}
