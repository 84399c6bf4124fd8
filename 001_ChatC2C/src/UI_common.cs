/*
 * Drives the shared HUD overlay that sits over the lobby and other scenes. It covers the user
 * panel (level, experience bar, portrait), the image-training and research buttons with their
 * level locks, the bottom navigation bar with its highlight and badges, the chat mini-view and the
 * foldable shop button list in the lobby. Initialize caches scene objects, and Start wires effects
 * and buttons, fills the user info, applies the training/research conditions, and highlights the
 * Lobby bottom button. Navigation handlers first record the highlighted bottom button, then call
 * SceneChange, which in the lobby or image-training scene tweens the top button groups away and
 * loads the next scene from the tween callback. LateUpdate keeps the two button trail effects
 * drawn just above the panel's first draw call.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using dystopia.protocol.constant;
using dystopia.protocol.login;
using dystopia.protocol.notice;


public class UI_common : UIRootEx
{
	/// <summary>
	/// Predicate that SetUiOnCondition evaluates on every call; its result is handed to the paired
	/// ObjFunction as the enable flag.
	/// </summary>
	private delegate bool EnableCondition();
	/// <summary>
	/// Applies an enabled or disabled look to one object. Every implementation here returns without
	/// effect when the object or its needed component is missing.
	/// </summary>
	private delegate void ObjFunction(GameObject go, bool isEnable);

	/// <summary>
	/// One managed rule: the same target may appear in several entries, each applying a different
	/// function driven by its own condition.
	/// </summary>
	private struct UiFunction
	{
		public UiFunction(GameObject target, ObjFunction func, EnableCondition cond)
		{
			this.target = target;
			this.func = func;
			this.cond = cond;
		}
		public GameObject target;
		public ObjFunction func;
		public EnableCondition cond;
	}

	/// <summary>
	/// Four-step state for text animations; noticeState and tipState start at STOP.
	/// </summary>
	public enum TextAniState
	{
		APPEAR		= 0,
		PLAY,
		DISAPPEAR,
		STOP
	}

	private bool isShowTrainingList = false;

	GameObject obj_User;
	GameObject obj_chatBtnNewIcon;
	GameObject obj_chatMessage;
	GameObject obj_simule;
	/// <summary>
	/// Label inside the chat mini-view; stays null when Initialize cannot find it.
	/// </summary>
	UILabel chattingNotice = null;
	/// <summary>
	/// Width of the chat label captured once in Initialize, so SetChattingMessage always truncates
	/// to the original width, not a width changed by earlier text.
	/// </summary>
	int chatNoticeWidth = 0;


	/// <summary>
	/// Minimum level for the skill button; UpdateBtnStatus treats level &gt;= this value as
	/// unlocked, so with 1 every level from 1 up is unlocked.
	/// </summary>
	private int				SkillRestrictLev	=	1;

	public TextAniState noticeState = TextAniState.STOP;
	public TextAniState tipState = TextAniState.STOP;

	/// <summary>
	/// Screen.currentResolution width and height recorded in Initialize.
	/// </summary>
	private int defaultResolutionWidth	= 0;
	private int defaultResolutionHeight	= 0;

	private UIPanel			m_uiPanel;
	/// <summary>
	/// Two trail effect renderers: index 0 for research, index 1 for image training.
	/// UpdateEffectRenderQueue re-queues them every frame.
	/// </summary>
	private MeshRenderer[]	btnEffect;

	/// <summary>
	/// Built lazily on the first SetUiOnCondition call that finds a character;
	/// initObjFuncAndCondDone keeps it from being rebuilt.
	/// </summary>
	List<UiFunction> ManagedObjectList;
	UILabel[] disableLblAry;
	bool initObjFuncAndCondDone = false;
	
	/// <summary>
	/// Button to restore when the Pvp or Simul_2 popup is cancelled; ChangePrevButtonIndex sets it
	/// to the button highlighted before each animated selection.
	/// </summary>
	private UICommonBottomBtn PrevButtonIndex	=	UICommonBottomBtn.None;
	/// <summary>
	/// Bottom button currently highlighted; None until the first OnOffBottomButtonAnimator call,
	/// and again after CloseAllBottomButtonAnimation.
	/// </summary>
	private UICommonBottomBtn CurButtonIndex	=	UICommonBottomBtn.None;

	/// <summary>
	/// Set from outside this class; UpdateUserInfo consumes it only when the previous scene was
	/// ImageTraining, then clears it so the effect plays once.
	/// </summary>
	public bool		trainingLevUp = false;
	/// <summary>
	/// 풋터 버튼
	/// </summary>
	private GameObject[] BottomButtons;
	/// <summary>
	/// Five static new-icon badges in fixed slots (0 Shop, 1 Inven, 2 Skill, 3 Mission, 4 Simul_2),
	/// not indexed by the button enum.
	/// </summary>
	private GameObject[] BottomBadges;
	/// <summary>
	/// Badge effect animators in the same five slots as BottomBadges.
	/// </summary>
	private Animator[] BottomBadgeAnis;
	/// <summary>
	/// Icon sprite of each bottom button, indexed like BottomButtons by the enum value. The icon is
	/// hidden while that button's select group is shown.
	/// </summary>
	private GameObject[] BottomButtonSpr;

	/// <summary>
	/// 로비 박스형태 열린 구조 확인용
	/// </summary>
	bool isOpen;
	/// <summary>
	/// Arrow button of the shop list; its x scale is 1 when the list is open and -1 when closed,
	/// mirroring the arrow.
	/// </summary>
	GameObject btnOpen;
	/// <summary>
	/// Reused across notice button presses; cleared rather than reallocated after the first press.
	/// </summary>
	List<Notice> tmpNoticeList;

	static System.Action pk;

	/// <summary>
	/// Path of the lobby shop button group. It is shared by the fold toggle, OnUiLobbyScene and the
	/// tweens that include the shop list.
	/// </summary>
	private string shopBtnListPath = "UI_common/Camera/anchor_BottomLeft/grp_shop_buttonlist";


	void OnGUI()
	{
	}

	// Use this for initialization
	void Start ()
	{
		// The trail effects must be cached here before LateUpdate reads btnEffect on the first
		// frame.
		InitBtnEffect();

		InitBtnSettting ();
		InitShopButtonList();

		SetSprite("UI_common/Camera/anchor_TopRight/grp_info/grp_energy_2/spr_max", "menu1_maxicon_2", true);		

		// Stretches the background effect texture to the UIRoot's manual width and height, so it
		// covers the whole virtual screen.
		UITexture grp_back = transform.FindChild("Camera/anchor_center/img_backEffect").GetComponent<UITexture>();
		if(grp_back != null)
		{
			grp_back.width = GetComponent<UIRoot>().manualWidth;
			grp_back.height = GetComponent<UIRoot>().manualHeight;
		}
		
		// Reads GameGlobal.instance.userCharacter directly, so a character must already be set
		// when Start runs.
		UpdateUserInfo ();

		// Returns early without building the managed list when no character is set.
		SetUiOnCondition ();
		
		// SetBottomButtons must come first: ButtonAnimation, started by the next call, indexes the
		// arrays it fills. Because CurButtonIndex is still None, selecting Lobby passes
		// IsPlayButtonAni and the highlight plays.
		SetBottomButtons();		
		OnOffBottomButtonAnimator(UICommonBottomBtn.Lobby);
		
		LobbyStart();

		// When infiltration is disabled, the whole second energy/ticket group is hidden.
		if(GameGlobal.instance.disableInfiltration)
		{
			DisableTicket();
		}
	}


	void DisableTicket()
	{
		GameObject ticket = GetObject("UI_common/Camera/anchor_TopRight/grp_info/grp_energy_2");
		ticket.SetActive(false);
	}

	/// <summary>
	/// Looks the research trail's shader up again by its own name with Shader.Find and assigns the
	/// result back. A shader not found by that name leaves the material unchanged. Because
	/// sharedMaterial is used, every renderer that shares that material is affected.
	/// </summary>
	void ReLoadShader()
	{
		GameObject effectObj = GetObject("UI_common/Camera/anchor_TopLeft/grp_button/btn_research/grp_button_effect/ef_f_trail_01");
		if(effectObj != null)
		{
			MeshRenderer effectRenderer = effectObj.GetComponent<MeshRenderer>();
			Material mat = effectRenderer.sharedMaterial;
			if(mat != null && mat.shader != null)
			{
				Shader shader = Shader.Find(mat.shader.name);
				if(shader != null)
					effectRenderer.sharedMaterial.shader = shader;
			}
		}
	}

	/// <summary>
	/// Caches both trail renderers and then hides their objects. Their visibility is later driven
	/// by the CondInTraining and CondInResearch entries of SetUiOnCondition.
	/// </summary>
	void InitBtnEffect()
	{
		ReLoadShader();
		btnEffect = new MeshRenderer[2];
		
		btnEffect[0] = GetObject("UI_common/Camera/anchor_TopLeft/grp_button/btn_research/grp_button_effect/ef_f_trail_01").GetComponent<MeshRenderer>();
		btnEffect[1] = GetObject("UI_common/Camera/anchor_TopLeft/grp_button/btn_imagetraining/grp_button_effect/ef_f_trail_01").GetComponent<MeshRenderer>();
		
		OnOffset("UI_common/Camera/anchor_TopLeft/grp_button/btn_research/grp_button_effect/ef_f_trail_01", false, false);
		OnOffset("UI_common/Camera/anchor_TopLeft/grp_button/btn_imagetraining/grp_button_effect/ef_f_trail_01", false, false);
	}

	/// <summary>
	/// Sets the image-training button's disabled alpha to 0.6, the same alpha FuncSetColor uses for
	/// disabled labels, and hides the tutorial button.
	/// </summary>
	void InitBtnSettting()
	{
		GameObject go_training = GetObject("UI_common/Camera/anchor_TopLeft/grp_button/btn_imagetraining");
        UIButton temp_btn = go_training.GetComponent<UIButton>();

        temp_btn.disabledColor = new Color(temp_btn.disabledColor.r, temp_btn.disabledColor.g, temp_btn.disabledColor.b, 0.6f);


        OnOffset("UI_common/Camera/anchor_BottomLeft/btn_tutorial", false,false);

    }
	/// <summary>
	/// The flag is set before the list is built. Entries run in the order added, and the
	/// image-training button has two entries: one toggles its collider and one its visual button
	/// state.
	/// </summary>
	private void InitObjFuncAndCond()
	{
		initObjFuncAndCondDone	= true;

		ManagedObjectList = new List<UiFunction>();
		ManagedObjectList.Add	(new UiFunction	(GetObject("UI_common/Camera/anchor_Bottom/grp_btn/btn_Simul_2/spr_disabled") , FuncOnOffset		    ,CondInTraining			));
		ManagedObjectList.Add	(new UiFunction	(GetObject("UI_common/Camera/anchor_Bottom/grp_btn/btn_WorldMap/spr_disabled") , FuncOnOffset           ,CondInTraining			));
		ManagedObjectList.Add	(new UiFunction	(GetObject("UI_common/Camera/anchor_TopLeft/grp_button/btn_imagetraining") , FuncOnOffCollider		,CondTrainingDone 		));
		ManagedObjectList.Add	(new UiFunction	(GetObject("UI_common/Camera/anchor_TopLeft/grp_button/btn_imagetraining") , FuncSetColorUIButton	,CondTrainingDone 		));
		ManagedObjectList.Add	(new UiFunction	(GetObject("UI_common/Camera/anchor_Bottom/grp_btn/btn_Pvp/@txt_pvp")      , FuncSetColor			    ,CondTrainingDone 		));
		ManagedObjectList.Add	(new UiFunction	(GetObject("UI_common/Camera/anchor_Bottom/grp_btn/btn_Simul_2/@txt_simul"), FuncSetColor			    ,CondTrainingDone 		));
		ManagedObjectList.Add	(new UiFunction	(GetObject("UI_common/Camera/anchor_Bottom/grp_btn/btn_WorldMap/@txt_worlmap"), FuncSetColor            ,CondTrainingDone 		));
		ManagedObjectList.Add	(new UiFunction	(GetObject("UI_common/Camera/anchor_TopLeft/grp_button/btn_imagetraining/grp_button_effect/ef_f_trail_01"), FuncOnOffset, CondInTraining));
		ManagedObjectList.Add	(new UiFunction	(GetObject("UI_common/Camera/anchor_TopLeft/grp_button/btn_research/grp_button_effect/ef_f_trail_01"), FuncOnOffset, CondInResearch));
	}

	/// <summary>
	/// Keeps the widget's RGB and sets only alpha: 1.0 when enabled, 0.6 when disabled. For
	/// example, a white label becomes (1,1,1,0.6) while training.
	/// </summary>
	void FuncSetColor(GameObject go, bool isEnable)
	{
		UIWidget target = null;
		if(go == null)
			return;
		
		target = go.GetComponent<UIWidget>();
		if(target == null)
			return;

		float oldR = target.color.r;
		float oldG = target.color.g;
		float oldB = target.color.b;

		float alpha = isEnable ? 1.0f: 0.6f;
		target.color = new Color(oldR,oldG,oldB,alpha);
	}

	/// <summary>
	/// Switches the NGUI button between Normal and Disabled color states; the true argument asks
	/// for the change without a color transition.
	/// </summary>
	void FuncSetColorUIButton(GameObject go, bool isEnable)
	{
		UIButton target = null;
		if(go == null)
			return;
		
		target = go.GetComponent<UIButton>();
		if(target == null)
			return;

		if(isEnable == true)
			target.SetState(UIButtonColor.State.Normal,true);
		else
			target.SetState(UIButtonColor.State.Disabled,true);
	}

	/// <summary>
	/// Adapter that lets OnOffset fit the ObjFunction signature.
	/// </summary>
	void FuncOnOffset(GameObject go, bool isEnable)
	{
		OnOffset(go,isEnable);
	}

	/// <summary>
	/// Turns the BoxCollider on or off; NGUI takes clicks through colliders, so a disabled collider
	/// blocks taps while the button stays visible.
	/// </summary>
	void FuncOnOffCollider(GameObject go, bool colliderOn)
	{
		if(go == null)
			return;
		
		BoxCollider box = go.GetComponent<BoxCollider>();
		if(box == null)
			return;

		box.enabled = colliderOn;
	}

	/// <summary>
	/// True while ResearchManager reports at least one research in progress.
	/// </summary>
	bool CondInResearch()
	{
		if(ResearchManager.instance.GetIngResearchList().Count > 0)
			return true;
		
		return false;
	}

	/// <summary>
	/// True only while the character status is Training; CondTrainingDone returns the exact
	/// opposite.
	/// </summary>
	bool CondInTraining()
	{
		if(GameGlobal.instance.userCharacter.status == dystopia.protocol.constant.CharacterStatus.Training)
			return true;

		return false;
	}

	bool CondTrainingDone()
	{
		if(GameGlobal.instance.userCharacter.status == dystopia.protocol.constant.CharacterStatus.Training)
			return false;

		return true;
	}

	bool CondInLobby()
	{
		if(GameGlobal.instance.CurrentScene == GameScene.Lobby)
			return true;

		return false;
	}
	/// <summary>
	/// Re-evaluates every condition on each call, so callers can run it again after the character
	/// status or research list changes. For example, while the status is Training: the disabled
	/// sprites over Simul_2 and WorldMap and the training trail are shown; the training button
	/// loses its collider and turns Disabled; the Pvp, Simul and WorldMap labels drop to alpha 0.6.
	/// </summary>
	public void SetUiOnCondition()
	{
		DebugFileLogger.Log("SetUiOnCondition");
		if(GameGlobal.instance.userCharacter == null)
			return;

		if(!initObjFuncAndCondDone)
			InitObjFuncAndCond();

		foreach(UiFunction data in ManagedObjectList)
		{
			// The condition is called fresh for each entry, so two entries on the same target can
			// never see different snapshots of a status that is not changing.
			data.func(data.target,data.cond());
		}

	}
	/// <summary>
	/// Uses the user panel cached in Initialize; isOn defaults to showing it.
	/// </summary>
	public void OnOff_UserProfile(bool isOn = true)
	{
		OnOffset(obj_User, isOn);
	}
	/// <summary>
	/// Returns (text length + 3) / animTime. For example, 7 characters with animTime 0.5 gives 2 ×
	/// 7 + 2 × 3 = 20. An animTime of 0 makes invTime float infinity.
	/// </summary>
	float GetAnimatedTime(string text, float animTime)
	{
		float invTime = 1.0f / animTime;
		return (invTime * text.Length) + (invTime * 3.0f);
	}
	/// <summary>
	/// Plays the level-up sequence only when returning from ImageTraining with trainingLevUp set. A
	/// running LevUpEffect is stopped first so the sequence restarts from the beginning. Afterwards
	/// it always refreshes level, portrait, locks and nickname.
	/// </summary>
	public void UpdateUserInfo()
	{
		if(SceneLoadingManager.m_PrevSceneName == GameScene.ImageTraining)
		{
			if(trainingLevUp)
			{	
				if(CoroutineEx.IsCoroutineEx(this, "LevUpEffect"))
				{
					CoroutineEx.StopCoroutineEx(this, "LevUpEffect");
				}
				
				CoroutineEx.StartCoroutineEx(this, "LevUpEffect");
				EffectManager.instacne.PlayLevelUpEffect("LevelUpEffect", UICharacterManager.instance.mainCharacter.transform);
				trainingLevUp = false;

				// 레벨업을 하면 태그를 보내준다 
				TapjoyManager.instance.OnLevelup();
			}
		}
		UpdateUserLevel();
		UpdateUserThumnail();
		UpdateBtnStatus();
		SetText("UI_common/Camera/anchor_TopLeft/grp_user/txt_name",GameGlobal.instance.userCharacter.nickName);
	}



	/// <summary>
	/// Each object is switched off and then on so anything that starts on activation replays even
	/// if the object was already active. After one second both are hidden again.
	/// </summary>
	IEnumerator LevUpEffect()
	{
		// 레벨 업 이펙트 
		OnOffset("UI_common/Camera/anchor_center/spr_levelup", false, false);
		OnOffset("UI_common/Camera/anchor_center/spr_levelup", true, false);
		OnOffset("UI_common/Camera/anchor_TopLeft/grp_user/grp_xp_effect", false, false);
		OnOffset("UI_common/Camera/anchor_TopLeft/grp_user/grp_xp_effect", true, false);
		yield return new WaitForSecond(1.0f, true);
		OnOffset("UI_common/Camera/anchor_center/spr_levelup", false, false);
		OnOffset("UI_common/Camera/anchor_TopLeft/grp_user/grp_xp_effect", false, false);
	}

	/// <summary>
	/// Experience into the current level divided by the next level's needExp gives the bar fill.
	/// The label rounds it to two decimals: exp 130, totalExp 100, needExp 60 gives 0.5, shown as
	/// 50%. A fraction of 0.123456 becomes 1234.56, rounds to 1235 and is shown as 12.35%.
	/// </summary>
	void UpdateUserLevel()
	{
		int lev = GameGlobal.instance.userCharacter.level;
		int exp = GameGlobal.instance.userCharacter.exp;

		SetText("UI_common/Camera/anchor_TopLeft/grp_user/txt_level", lev.ToString());

		ExpData curLevData = JSonDataManager.instance.GetCharacterExpdata(lev + 0);
		ExpData nextLevData = JSonDataManager.instance.GetCharacterExpdata(lev + 1);

		// The int difference is divided by a double, so the division is fractional rather than
		// integer before the cast to float.
		float exppercent = (float)(((exp - curLevData.totalExp)) / (nextLevData.needExp * 1.0d));
		SetSliderValue("UI_common/Camera/anchor_TopLeft/grp_user/pb_xp", exppercent);
		
		float displayValue = Mathf.Round(exppercent * 10000.0f);
		displayValue = displayValue / 100.0f;
		SetText("UI_common/Camera/anchor_TopLeft/grp_user/txt_xppercent", string.Format("{0}%",displayValue));
	}
	/// <summary>
	/// Picks the portrait in priority order: the equipped head costume's prefab with "HeadCostume"
	/// replaced by "Portrait"; otherwise the equipped head item's prefab, or the default
	/// "{Name}_Head_W0A0_1", with "Head" replaced by "Portrait". The border texture comes from the
	/// current level's Thumnail entry.
	/// </summary>
	void UpdateUserThumnail()
	{
		string portraitName = string.Empty;
		string txtureName = string.Empty;
		string textrueFullName = string.Empty;

		
		if(InventoryManager.instance.GetEquipItemByType(ItemType.HeadCostume) != null)
		{
			// 코스튬
			textrueFullName = InventoryManager.instance.GetEquipItemByType(ItemType.HeadCostume).prefabName;
			textrueFullName = textrueFullName.Replace("HeadCostume", "Portrait");
		}
		else
		{
			if(InventoryManager.instance.GetEquipItemByType(ItemType.Head) == null)
			{
				// 장비
				textrueFullName = string.Format("{0}_Head_W0A0_1", GameGlobal.instance.userCharacter.Name);
			}
			else
			{
				textrueFullName = InventoryManager.instance.GetEquipItemByType(ItemType.Head).prefabName;
			}
			// string.Replace changes every occurrence, so the default name "{Name}_Head_W0A0_1"
			// becomes "{Name}_Portrait_W0A0_1".
			textrueFullName = textrueFullName.Replace("Head", "Portrait");
		}

		portraitName = string.Format("GUI/Textures/portrait/{0}", textrueFullName);
		txtureName = string.Format("GUI/Textures/background/{0}", JSonDataManager.instance.GetCharacterExpdata(GameGlobal.instance.userCharacter.level).Thumnail);

		SetTexture("UI_common/Camera/anchor_TopLeft/grp_user/grp_char/img_char", portraitName, 1.0f);
		SetTexture("UI_common/Camera/anchor_TopLeft/grp_user/grp_char/img_border", txtureName, 1.0f);
	}
	/// <summary>
	/// A button is locked while the character level is below the level read from JSonDataManager.
	/// When locked, the lock overlay and a level label formatted from the N038_LV_0 locale text are
	/// shown, and the button sprite is set to disabled.
	/// </summary>
	public void UpdateBtnStatus()
	{
		int imgTrLev = JSonDataManager.instance.GetTrainingEnterLevel();
		int reseachLev =JSonDataManager.instance.GetResearchEnterLevel();
		
		bool imgTrLock = GameGlobal.instance.userCharacter.level < imgTrLev;
		bool researchLock = GameGlobal.instance.userCharacter.level < reseachLev;
		
		OnOffset("UI_common/Camera/anchor_TopLeft/grp_button/btn_imagetraining/grp_lock", imgTrLock, false);
		SetButtonSpriteState ("UI_common/Camera/anchor_TopLeft/grp_button/btn_imagetraining", !imgTrLock, true);
		OnOffset("UI_common/Camera/anchor_TopLeft/grp_button/btn_imagetraining/txt_lv", imgTrLock,  false);

		if(imgTrLock)
			SetText("UI_common/Camera/anchor_TopLeft/grp_button/btn_imagetraining/txt_lv", 
			        string.Format(LocaleDataManager.instance.GetLabelTextLocale(LABEL_LOCALE.N038_LV_0), imgTrLev));

		OnOffset("UI_common/Camera/anchor_TopLeft/grp_button/btn_research/grp_lock", researchLock, false);
		SetButtonSpriteState ("UI_common/Camera/anchor_TopLeft/grp_button/btn_research", !researchLock, true);
		OnOffset("UI_common/Camera/anchor_TopLeft/grp_button/btn_research/txt_lv", researchLock,  false);

		if(researchLock)
			SetText("UI_common/Camera/anchor_TopLeft/grp_button/btn_research/txt_lv", 
			        string.Format(LocaleDataManager.instance.GetLabelTextLocale(LABEL_LOCALE.N038_LV_0), reseachLev));

		
		// Despite its name, isSkillLock is true when the level reaches SkillRestrictLev. It is
		// passed as the enabled state, and the lock group shows only when it is false.
		bool isSkillLock = GameGlobal.instance.userCharacter.level >= SkillRestrictLev;
		SetButtonSpriteState ("UI_common/Camera/anchor_Bottom/grp_btn/btn_Skill",isSkillLock,false);
		if(!isSkillLock)
			SetText("UI_common/Camera/anchor_Bottom/grp_btn/btn_Skill/grp_lock/txt_lock", 
								string.Format(LocaleDataManager.instance.GetLabelTextLocale(LABEL_LOCALE.N038_LV_0), SkillRestrictLev));
		OnOffset("UI_common/Camera/anchor_Bottom/grp_btn/btn_Skill/grp_lock", !isSkillLock, false);

		// The playable stage must be at or below the opening threshold for isSynapseLock to
		// become false. The ids are compared as an ordered position: world, then area, then stage.
		bool isSynapseLock = true;
		// The stage comparison decides the synapse lock state used by the sprite, label and lock
		// group below.
		if(GameGlobal.instance.playableStageInfo.IsAtOrBefore(SynapseManager.instance.OpenSynapseWorld,
		   SynapseManager.instance.OpenSynapseArea, SynapseManager.instance.OpenSynapseStage))
			isSynapseLock = false;

		SetButtonSpriteState ("UI_common/Camera/anchor_Bottom/grp_btn/btn_Synapse",isSynapseLock,false);

		// The lock text inserts "area-stage" into the locale format; for example, area 2 and stage
		// 5 give "2-5".
		if(!isSynapseLock)
			SetText("UI_common/Camera/anchor_Bottom/grp_btn/btn_Synapse/grp_lock/txt_lock", 
								string
			         			.Format(LocaleDataManager.instance.GetLabelTextLocale( LABEL_LOCALE.N040_AREA_STAGE_0_CLEAR ),
			         			 		string.Format("{0}-{1}",
			         			 		SynapseManager.instance.OpenSynapseArea, SynapseManager.instance.OpenSynapseStage)));
		OnOffset("UI_common/Camera/anchor_Bottom/grp_btn/btn_Synapse/grp_lock", !isSynapseLock, false);
	}



	/// <summary>
	/// Switches both simulation mode icons together; UpdateByScene hides both before showing one.
	/// </summary>
	private void OnOffSimulationButtonSpr(bool onoff)
	{
		OnOffset("UI_common/Camera/anchor_Bottom/grp_btn/btn_Simul_2/srp_icon_simul_21", onoff, false);
		OnOffset("UI_common/Camera/anchor_Bottom/grp_btn/btn_Simul_2/srp_icon_simul_22", onoff, false);
	}

	/// <summary>
	/// In SpecialMode, Gold or Nonstop leaves only that mode's icon visible and forces it to white.
	/// Challenge leaves the icons as they are, and any other scene hides both.
	/// </summary>
	public void UpdateByScene(GameScene scene)
	{
		switch(scene)
		{
			case GameScene.SpecialMode:
				switch (GameGlobal.instance.curSelectPlayMode)
				{
					case GamePlayMode.Gold:
						OnOffSimulationButtonSpr( false );
						OnOffset("UI_common/Camera/anchor_Bottom/grp_btn/btn_Simul_2/srp_icon_simul_21", true, false);
						
						if(GetObject("UI_common/Camera/anchor_Bottom/grp_btn/btn_Simul_2/srp_icon_simul_21") != null)
							GetObject("UI_common/Camera/anchor_Bottom/grp_btn/btn_Simul_2/srp_icon_simul_21").
								GetComponent<UIWidget>().color = Color.white;

						break;

					case GamePlayMode.Nonstop:
						OnOffSimulationButtonSpr( false );
						OnOffset("UI_common/Camera/anchor_Bottom/grp_btn/btn_Simul_2/srp_icon_simul_22", true, false);

						if(GetObject("UI_common/Camera/anchor_Bottom/grp_btn/btn_Simul_2/srp_icon_simul_22") != null)
							GetObject("UI_common/Camera/anchor_Bottom/grp_btn/btn_Simul_2/srp_icon_simul_22").
								GetComponent<UIWidget>().color = Color.white;

						break;

					case GamePlayMode.Challenge:
						break;
				}
				break;
			
			default:
				OnOffSimulationButtonSpr( false );
				break;
		}
	}


	/// <summary>
	/// Runs after every Update in the frame, so the effects follow a draw call that NGUI may have
	/// rebuilt during Update.
	/// </summary>
	void LateUpdate()
	{
		UpdateEffectRenderQueue();
	}

	/// <summary>
	/// Places each active effect 20 render-queue slots after the panel's first draw call so it
	/// draws on top of it; for example, queue 3000 gives 3020. Null or inactive effects are
	/// skipped. Renderer.material gives each renderer its own material instance, so only these
	/// effects change.
	/// </summary>
	void UpdateEffectRenderQueue()
	{
		if(m_uiPanel == null)
		{
			m_uiPanel = GetComponent<UIPanel>();
		}
		
		UIWidget firstObject = m_uiPanel.widgets.FirstOrDefault();
		if( firstObject == null )
			return;
		
		if(firstObject.drawCall == null)
			return;
		
		int renderQueue = firstObject.drawCall.renderQueue;
		
		for(int i = 0;i<btnEffect.Length; ++i)
		{
			if(btnEffect[i] == null)
			{
				continue;
			}
			
			if(btnEffect[i].gameObject.activeSelf == false)
				continue;
			
			btnEffect[i].material.renderQueue = (renderQueue + 20);
		}
	}

	/// <summary>
	/// Caches the objects that the chat, profile and simulation code use later. The chat label and
	/// its width are set only when the label exists.
	/// </summary>
	public override void Initialize ()
	{
		base.Initialize ();

		GameGlobal.instance.UpdateUserWallet();
		
		defaultResolutionWidth = Screen.currentResolution.width;
		defaultResolutionHeight = Screen.currentResolution.height;
		
		obj_chatBtnNewIcon = GetObject("UI_common/Camera/anchor_TopRight/grp_btn/btn_chatting/spr_newicon");
		obj_chatMessage = GetObject("UI_common/Camera/anchor_TopRight/grp_info/grp_chat_miniview");
		
		obj_User = GetObject("UI_common/Camera/anchor_TopLeft/grp_user");
		obj_simule = GetObject("UI_common/Camera/anchor_Bottom/grp_btn/btn_Simul_2");

		if(GetObject("UI_common/Camera/anchor_TopRight/grp_info/grp_chat_miniview/txt_chat") != null)
		{
			chattingNotice = GetObject("UI_common/Camera/anchor_TopRight/grp_info/grp_chat_miniview/txt_chat").GetComponent<UILabel>();
			chatNoticeWidth = chattingNotice.width;
		}
	}

	void WalletMaxPopup()
	{
		PopupInfo info = new PopupInfo()
		{
			popupType = PopupTypes.Normal, 
			isLock = true, 
			mainMessage = "is Max Ticket Count"
		};

		PopupManager.instance.ShowPopup(info);
	}
	
	/// <summary>
	/// Clears the inherited canAcceptEvent flag before showing the placeholder popup. It is reused
	/// by several unfinished buttons.
	/// </summary>
	public void ShowTempPopup()
	{
		canAcceptEvent = false;
		PopupManager.instance.ShowPopup(new PopupInfo()
		                                {
			popupType = PopupTypes.Normal,
			mainMessage = "In Development!",
			cameraType = CameraType.Camera_2D,
			okAction = null,
			cancelAction = null,
			isLock = true
		});
	}

	/// <summary>
	/// Maps the current play mode to the ticket wallet opened by the first buy button. Any other
	/// mode, including None, falls back to RecaptureTicket.
	/// </summary>
	private WalletType GetTicketWalletType()
	{
		if(GameGlobal.instance.curSelectPlayMode == GamePlayMode.Gold)
		{
			return WalletType.GoldenTicket;
		}
		else if(GameGlobal.instance.curSelectPlayMode == GamePlayMode.Nonstop)
		{
			return WalletType.NonStopTicket;
		}
		else if(GameGlobal.instance.curSelectPlayMode == GamePlayMode.Challenge)
		{
			return WalletType.ChallengeTicket;
		}
		else if(GameGlobal.instance.curSelectPlayMode == GamePlayMode.PvP_Duel)
		{
			return WalletType.DuelTicket;
		}
		else
			return WalletType.RecaptureTicket;
	}
	
	public void OnButton_btn_buyeng1(GameObject btnobj)
	{
		DebugFileLogger.Log ("OnButton_btn_buyeng1 Method!!");
		SoundManager.instance.OnUIEvent(SoundManager.UIEvent.Btn_Select1, string.Empty);
		ShopManager.instance.ShowPopupShop(ShopType.TicketShop, GetTicketWalletType());
	}
	
	public void OnButton_btn_buyeng2(GameObject btnobj)
	{
		DebugFileLogger.Log ("OnButton_btn_buyeng2 Method!!");
		SoundManager.instance.OnUIEvent(SoundManager.UIEvent.Btn_Select1, string.Empty);
		ShopManager.instance.ShowPopupShop(ShopType.TicketShop, WalletType.InfiltrateTicket);
	}
	
	
	public void OnButton_btn_buygem(GameObject btnobj)
	{
		DebugFileLogger.Log ("OnButton_btn_buygem Method!!");
		SoundManager.instance.OnUIEvent(SoundManager.UIEvent.Btn_Select1, string.Empty);

		ShopManager.instance.ShowPopupShop(ShopType.CashShop, WalletType.RecaptureTicket);
	}
	
	public void OnButton_btn_buygold(GameObject btnobj)
	{
		DebugFileLogger.Log ("OnButton_btn_buygold Method!!");
		SoundManager.instance.OnUIEvent(SoundManager.UIEvent.Btn_Select1, string.Empty);
		
		ShopManager.instance.ShowPopupShop(ShopType.GoldShop, WalletType.RecaptureTicket);
	}
	
	public void OnButton_btn_option(GameObject btnobj)
	{
		DebugFileLogger.Log ("OnButton_btn_option Method!!");
		SoundManager.instance.OnUIEvent(SoundManager.UIEvent.Btn_Select1, string.Empty);
		
		PopupManager.instance.ShowPopup(new PopupInfo(){popupType = PopupTypes.Custom, popupName = "option", isLock = true});
	}
	
	public void OnButton_btn_chatting(GameObject btnobj)
	{
		DebugFileLogger.Log ("OnButton_btn_chatting Method!!");
		SoundManager.instance.OnUIEvent(SoundManager.UIEvent.Btn_Select1, string.Empty);
		
		PopupManager.instance.ShowPopup(new PopupInfo(){popupType = PopupTypes.Custom, popupName = "chatting", isLock = true});
	}

	/// <summary>
	/// Sets the shop's SelectType to MAX before changing scene, then highlights Shop and leaves
	/// through SceneChange.
	/// </summary>
	public void OnButton_btn_Shop(GameObject btnobj)
	{
		DebugFileLogger.Log ("OnButton_btn_Shop Method!!");
		SoundManager.instance.OnUIEvent(SoundManager.UIEvent.Btn_Select1, string.Empty);

		ShopManager.instance.SelectType = ShopType.MAX;
		OnOffBottomButtonAnimator( UICommonBottomBtn.Shop );
		SceneChange(GameScene.Shop, false);
	}

	public void OnButton_btn_Inven(GameObject btnobj)
	{
		DebugFileLogger.Log ("OnButton_btn_Inven Method!!");
		SoundManager.instance.OnUIEvent(SoundManager.UIEvent.Btn_Select1, string.Empty);

		OnOffBottomButtonAnimator( UICommonBottomBtn.Inven );
		SceneChange(GameScene.Inventory, false);
	}
	public void OnButton_btn_Make(GameObject btnobj)
	{
		DebugFileLogger.Log ("OnButton_btn_Make Method!!");
		SoundManager.instance.OnUIEvent(SoundManager.UIEvent.Btn_Select1, string.Empty);
		
		ShowTempPopup();
	}
	/// <summary>
	/// Clears the stored skill badge flag before leaving for the skill upgrade scene.
	/// </summary>
	public void OnButton_btn_Skill(GameObject btnobj)
	{
		DebugFileLogger.Log ("OnButton_btn_Skill Method!!");
		SoundManager.instance.OnUIEvent(SoundManager.UIEvent.Btn_Select1, string.Empty);

		OnOffBottomButtonAnimator( UICommonBottomBtn.Skill );
		PlayerPrefsManager.instance.SetSkillBadgePlayerPrefs(false);
		SceneChange(GameScene.Skillupgrade, false);
	}
	public void OnButton_btn_Mission(GameObject btnobj)
	{
		DebugFileLogger.Log ("OnButton_btn_Mission Method!!");
		SoundManager.instance.OnUIEvent(SoundManager.UIEvent.Btn_Select1, string.Empty);

		OnOffBottomButtonAnimator( UICommonBottomBtn.Mission );
		SceneChange(GameScene.Quest, false);
	}
	public void OnButton_btn_Synapse(GameObject btnobj)
	{
		DebugFileLogger.Log("OnButton_btn_Synapse Method!!");
		SoundManager.instance.OnUIEvent(SoundManager.UIEvent.Btn_Select1, string.Empty);

		OnOffBottomButtonAnimator(UICommonBottomBtn.Synapse);
		SceneChange(GameScene.Synapse, false);
	}
	/// <summary>
	/// Does nothing beyond the click sound when already in the lobby. Leaving image training while
	/// the character trains re-shows that root's training info. The method then resets the play
	/// mode, re-shows the character object, loads the lobby directly and tweens the top button
	/// groups back in.
	/// </summary>
	public void OnButton_btn_Lobby(GameObject btnobj)
	{
		SoundManager.instance.OnUIEvent(SoundManager.UIEvent.Btn_Select1, string.Empty);
		if(GameGlobal.instance.CurrentScene == GameScene.Lobby)
			return;

		if(GameGlobal.instance.CurrentScene == GameScene.ImageTraining)
		{
			if(GameGlobal.instance.GetUserCharacterStatus() == dystopia.protocol.constant.CharacterStatus.Training)
			{
				(UIManager.instance.GetCurrentRoot() as UI_imagetraining).SetActivePlayTrainingInfo(true);
			}
		}

		GameGlobal.instance.curSelectPlayMode = GamePlayMode.None;

		if(UICharacterManager.instance.GetCharacterObject() != null)
			UICharacterManager.instance.GetCharacterObject().SetActive(true);
		
		OnOffBottomButtonAnimator( UICommonBottomBtn.Lobby );
		SceneLoadingManager.Loading(GameScene.Lobby, false);
		TweenLRCallback(true);
	}

	/// <summary>
	/// Blocked while training. The lobby button groups are tweened away for the popup, and
	/// cancelling restores the previously highlighted button and tweens the groups back. Its first
	/// log line reads OnButton_btn_Friends.
	/// </summary>
	public void OnButton_btn_Pvp(GameObject btnobj)
	{
		DebugFileLogger.Log("OnButton_btn_Friends Method!!");
		SoundManager.instance.OnUIEvent(SoundManager.UIEvent.Btn_Select1, string.Empty);

		if(GameGlobal.instance.GetUserCharacterStatus() == CharacterStatus.Training)
			return;

		lobbyToPopup(false);
		PopupInfo info = new PopupInfo();
		info.applyAnimation = false;
		info.isLock = true;
		info.popupType = PopupTypes.Custom;
		info.popupName = "pvp_select";
		info.cancelAction = ()=>{
			OnOffBottomButtonAnimator(PrevButtonIndex);
			lobbyToPopup(true);
		};
		
		PopupManager.instance.ShowPopup(info);

		// Highlighting after ShowPopup is still recorded before the user can cancel, because
		// ChangePrevButtonIndex runs inside this call.
		OnOffBottomButtonAnimator( UICommonBottomBtn.Pvp );
	}

	/// <summary>
	/// Same flow as OnButton_btn_Pvp, opening the simulation mode selection popup.
	/// </summary>
	public void OnButton_btn_Simul_2(GameObject btnobj)
	{
		DebugFileLogger.Log("OnButton_btn_Simul_2 Method!!");
		SoundManager.instance.OnUIEvent(SoundManager.UIEvent.Btn_Select1, string.Empty);

		
		if(GameGlobal.instance.GetUserCharacterStatus() == CharacterStatus.Training)
			return;


		lobbyToPopup(false);
		PopupInfo info = new PopupInfo();
		info.applyAnimation = false;
		info.isLock = true;
		info.popupType = PopupTypes.Custom;
		info.popupName = "simulation_select";
		info.cancelAction = ()=>{ OnOffBottomButtonAnimator(PrevButtonIndex);lobbyToPopup(true); };
		PopupManager.instance.ShowPopup(info);

		OnOffBottomButtonAnimator( UICommonBottomBtn.Simul_2 );
	}

	/// <summary>
	/// Blocked while training. It highlights WorldMap, whose highlight waits 0.2 s instead of 0.1
	/// s, and moves to the world map only after the top groups and the shop list finish tweening
	/// out.
	/// </summary>
	public void OnButton_btn_WorldMap(GameObject btnobj)
	{
		DebugFileLogger.Log ("OnButton_btn_WorldMap Method!!");
		SoundManager.instance.OnUIEvent(SoundManager.UIEvent.Btn_Select1, string.Empty);
		
		if(GameGlobal.instance.GetUserCharacterStatus() == CharacterStatus.Training)
			return;

		OnOffBottomButtonAnimator( UICommonBottomBtn.WorldMap );

		List<string> list = new List<string>();
		list.Add("UI_common/Camera/anchor_TopLeft/grp_button");
		list.Add("UI_common/Camera/anchor_TopRight/grp_button");
		list.Add(shopBtnListPath);
		OnOffset_tweens(list, false, () =>
		                {					
			GameGlobal.instance.MoveWorldMap ();
		});		
	}


	
	/// <summary>
	/// Presets world 0, area 0 and stage 1000 with Tutorial mode, then loads InGame with true as
	/// the second argument, unlike the other scene loads here.
	/// </summary>
	public void OnButton_btn_tutorial()
	{
		GameGlobal.instance.selectedWorldID = 0;
		GameGlobal.instance.selectedAreaID = 0;
		GameGlobal.instance.selectedStageID = 1000;

		TutorialManger.instance.isActJoinButoon = true;


		GameGlobal.instance.curSelectPlayMode = GamePlayMode.Tutorial;
		SceneLoadingManager.Loading(GameScene.InGame, true);
	}

	public void OnButton_btn_download()
	{
		SoundManager.instance.OnUIEvent(SoundManager.UIEvent.Btn_Select1, string.Empty);
		PopupManager.instance.ShowPopup(new PopupInfo()
		                                    { 
			 popupType = PopupTypes.Custom, 
			isLock = true, 
			popupName ="download",
			downloadData = new PopupInfo.PopupDownload(){state = PopupInfo.PopupDownload.State.DownloadPopup, downContents = DownloadContents.TOTALDOWNLOAD}});
	}

	
	/// <summary>
	/// Tweens the top button groups only in the lobby; in other scenes popups open without moving
	/// them.
	/// </summary>
	void lobbyToPopup(bool status)
	{
		if(GameGlobal.instance.CurrentScene == GameScene.Lobby)
		{
			TweenLRCallback(status);
		}
	}

	/// <summary>
	/// In the lobby or image training, the button groups are tweened with the given status and the
	/// scene loads in the tween callback. Image training also toggles the training info while the
	/// character trains. Any other scene loads immediately with no tween.
	/// </summary>
	public void SceneChange(GameScene nextScene, bool status)
	{
		if(GameGlobal.instance.CurrentScene == GameScene.Lobby)
		{
			TweenLRCallback(nextScene, status);;
		}
		else if(GameGlobal.instance.CurrentScene == GameScene.ImageTraining)
		{
			if(GameGlobal.instance.GetUserCharacterStatus() == dystopia.protocol.constant.CharacterStatus.Training)
			{
				(UIManager.instance.GetCurrentRoot() as UI_imagetraining).SetActivePlayTrainingInfo(status);
			}
			TweenLRCallback(nextScene, status);
		}
		else
		{			
			SceneLoadingManager.Loading(nextScene, false);
		}
	}

	/// <summary>
	/// Moves only the two top button groups with no callback; the shop list is left alone.
	/// </summary>
	public void TweenLRCallback(bool status)
	{
		List<string> list = new List<string>();
		list.Add("UI_common/Camera/anchor_TopLeft/grp_button");
		list.Add("UI_common/Camera/anchor_TopRight/grp_button");

		OnOffset_tweens(list, status);
	}

	/// <summary>
	/// Adds the shop list to the two top groups and loads nextScene once the tween completes.
	/// </summary>
	public void TweenLRCallback(GameScene nextScene, bool status)
	{
		List<string> list = new List<string>();
		list.Add("UI_common/Camera/anchor_TopLeft/grp_button");
		list.Add("UI_common/Camera/anchor_TopRight/grp_button");
		list.Add(shopBtnListPath);
		
		OnOffset_tweens(list, status, () =>
		                {
			SceneLoadingManager.Loading(nextScene, false);
		});		
	}
	
	/// <summary>
	/// Moves all six HUD groups; the default false hides them.
	/// </summary>
	public void TweenALLCallback(bool tweenOn = false)
	{
		List<string> list = new List<string>();
		list.Add("UI_common/Camera/anchor_TopRight/grp_info");
		list.Add("UI_common/Camera/anchor_TopLeft/grp_user");
		list.Add("UI_common/Camera/anchor_TopRight/grp_btn");
		list.Add("UI_common/Camera/anchor_Bottom/grp_btn");
		list.Add("UI_common/Camera/anchor_TopLeft/grp_button");
		list.Add("UI_common/Camera/anchor_TopRight/grp_button");
		
		OnOffset_tweens(list, tweenOn);
	}

	/// <summary>
	/// Same six groups as the other overload, loading nextScene from the tween callback.
	/// </summary>
	public void TweenALLCallback(GameScene nextScene, bool tweenOn = false)
	{
		List<string> list = new List<string>();
		list.Add("UI_common/Camera/anchor_TopRight/grp_info");
		list.Add("UI_common/Camera/anchor_TopLeft/grp_user");
		list.Add("UI_common/Camera/anchor_TopRight/grp_btn");
		list.Add("UI_common/Camera/anchor_Bottom/grp_btn");
		list.Add("UI_common/Camera/anchor_TopLeft/grp_button");
		list.Add("UI_common/Camera/anchor_TopRight/grp_button");
		
		OnOffset_tweens(list, tweenOn, () =>
		                {
			SceneLoadingManager.Loading(nextScene, false);
		});		
	}

	/// <summary>
	/// Returns false and shows a popup while the character trains; otherwise returns true with no
	/// side effect.
	/// </summary>
	public bool CheckCharacterStatus()
	{
		if(GameGlobal.instance.GetUserCharacterStatus() == CharacterStatus.Training)
		{
			PopupManager.instance.ShowPopup(new PopupInfo(){popupType = PopupTypes.Normal, mainMessage = "Player in Training!", okAction = null, isLock = true});
			return false;
		}
		return true;
	}
	
	/// <summary>
	/// Stops any running hide coroutine first, so every new message stays up for a full two
	/// seconds. The text is shortened to the width captured in Initialize.
	/// </summary>
	public void SetChattingMessage(string msg, Color color)
	{
		if(CoroutineEx.IsCoroutineEx (this, "ShowChatMessage"))
			CoroutineEx.StopCoroutineEx (this,"ShowChatMessage");

		if(obj_chatMessage != null)
		{
			chattingNotice.text = Utils.GetLabelMessageWithDot(chatNoticeWidth, chattingNotice, msg);
			chattingNotice.color = color;
			obj_chatMessage.SetActive(true);
		}

		// Started even when the mini-view is missing.
		CoroutineEx.StartCoroutineEx (this, "ShowChatMessage");
	}

	/// <summary>
	/// After two seconds it hides the mini-view and clears the label text.
	/// </summary>
	public IEnumerator ShowChatMessage()
	{
		yield return new WaitForSecond (2, true);
		
		obj_chatMessage.SetActive (false);
		
		chattingNotice.text = string.Empty;
	}

	/// <summary>
	/// Calls SetActive only when the state actually changes.
	/// </summary>
	public void SetChattingNewIcon(bool isActive)
	{
		if(obj_chatBtnNewIcon == null)
			return;

		if(isActive)
		{
			if(!obj_chatBtnNewIcon.activeSelf)
				obj_chatBtnNewIcon.SetActive(true);
		}
		else
		{
			if(obj_chatBtnNewIcon.activeSelf)
				obj_chatBtnNewIcon.SetActive(false);
		}
	}

	/// <summary>
	/// BottomButtons and BottomButtonSpr have nine slots indexed by the UICommonBottomBtn value
	/// cast to int, so each of the nine listed members must convert to a value from 0 to 8.
	/// </summary>
	public void SetBottomButtons()
	{
		BottomButtons = new GameObject[9];
		BottomButtons[(int)UICommonBottomBtn.Lobby] = GetObject("UI_common/Camera/anchor_Bottom/grp_btn/btn_Lobby/grp_select");
		BottomButtons[(int)UICommonBottomBtn.Shop] = GetObject("UI_common/Camera/anchor_Bottom/grp_btn/btn_Shop/grp_select");
		BottomButtons[(int)UICommonBottomBtn.Inven] = GetObject("UI_common/Camera/anchor_Bottom/grp_btn/btn_Inven/grp_select");
		BottomButtons[(int)UICommonBottomBtn.Skill] = GetObject("UI_common/Camera/anchor_Bottom/grp_btn/btn_Skill/grp_select");
		BottomButtons[(int)UICommonBottomBtn.Synapse] = GetObject("UI_common/Camera/anchor_Bottom/grp_btn/btn_Synapse/grp_select");
		BottomButtons[(int)UICommonBottomBtn.Mission] = GetObject("UI_common/Camera/anchor_Bottom/grp_btn/btn_Mission/grp_select");
		BottomButtons[(int)UICommonBottomBtn.Pvp] = GetObject("UI_common/Camera/anchor_Bottom/grp_btn/btn_Pvp/grp_select");
		BottomButtons[(int)UICommonBottomBtn.Simul_2] = GetObject("UI_common/Camera/anchor_Bottom/grp_btn/btn_Simul_2/grp_select");
		BottomButtons[(int)UICommonBottomBtn.WorldMap] = GetObject("UI_common/Camera/anchor_Bottom/grp_btn/btn_WorldMap/grp_select");

		BottomButtonSpr = new GameObject[9];
		BottomButtonSpr[(int)UICommonBottomBtn.Lobby] = GetObject("UI_common/Camera/anchor_Bottom/grp_btn/btn_Lobby/spr_lobby");
		BottomButtonSpr[(int)UICommonBottomBtn.Shop] = GetObject("UI_common/Camera/anchor_Bottom/grp_btn/btn_Shop/spr_shop");
		BottomButtonSpr[(int)UICommonBottomBtn.Inven] = GetObject("UI_common/Camera/anchor_Bottom/grp_btn/btn_Inven/spr_inven");
		BottomButtonSpr[(int)UICommonBottomBtn.Skill] = GetObject("UI_common/Camera/anchor_Bottom/grp_btn/btn_Skill/spr_skill");
		BottomButtonSpr[(int)UICommonBottomBtn.Synapse] = GetObject("UI_common/Camera/anchor_Bottom/grp_btn/btn_Synapse/spr_Synapse");
		BottomButtonSpr[(int)UICommonBottomBtn.Mission] = GetObject("UI_common/Camera/anchor_Bottom/grp_btn/btn_Mission/spr_mission");
		BottomButtonSpr[(int)UICommonBottomBtn.Pvp] = GetObject("UI_common/Camera/anchor_Bottom/grp_btn/btn_Pvp/spr_pvp");
		BottomButtonSpr[(int)UICommonBottomBtn.Simul_2] = GetObject("UI_common/Camera/anchor_Bottom/grp_btn/btn_Simul_2/spr_simul");
		BottomButtonSpr[(int)UICommonBottomBtn.WorldMap] = GetObject("UI_common/Camera/anchor_Bottom/grp_btn/btn_WorldMap/spr_worldmap");


		// Badges use fixed slots 0–4 for Shop, Inven, Skill, Mission and Simul_2, independent of
		// the enum values.
		BottomBadges = new GameObject[5];
		BottomBadges[0] = GetObject("UI_common/Camera/anchor_Bottom/grp_btn/btn_Shop/spr_newicon");
		BottomBadges[1] = GetObject("UI_common/Camera/anchor_Bottom/grp_btn/btn_Inven/spr_newicon");
		BottomBadges[2] = GetObject("UI_common/Camera/anchor_Bottom/grp_btn/btn_Skill/spr_newicon");
		BottomBadges[3] = GetObject("UI_common/Camera/anchor_Bottom/grp_btn/btn_Mission/spr_newicon");
		BottomBadges[4] = GetObject("UI_common/Camera/anchor_Bottom/grp_btn/btn_Simul_2/spr_newicon");

		BottomBadgeAnis = new Animator[5];
		BottomBadgeAnis[0] = GetObject("UI_common/Camera/anchor_Bottom/grp_btn/btn_Shop/spr_newicon_ef").GetComponent<Animator>();
		BottomBadgeAnis[1] = GetObject("UI_common/Camera/anchor_Bottom/grp_btn/btn_Inven/spr_newicon_ef").GetComponent<Animator>();
		BottomBadgeAnis[2] = GetObject("UI_common/Camera/anchor_Bottom/grp_btn/btn_Skill/spr_newicon_ef").GetComponent<Animator>();
		BottomBadgeAnis[3] = GetObject("UI_common/Camera/anchor_Bottom/grp_btn/btn_Mission/spr_newicon_ef").GetComponent<Animator>();
		BottomBadgeAnis[4] = GetObject("UI_common/Camera/anchor_Bottom/grp_btn/btn_Simul_2/spr_newicon_ef").GetComponent<Animator>();
	}

	/// <summary>
	/// The order matters: ChangePrevButtonIndex reads CurButtonIndex before it is overwritten, then
	/// the highlight coroutine starts with the new index.
	/// </summary>
	public void OnOffBottomButtonAnimator(UICommonBottomBtn btnName)
	{
		if(!IsPlayButtonAni(btnName))
			return;

		ChangePrevButtonIndex (btnName);

		CurButtonIndex = btnName;
		CoroutineEx.StartCoroutineEx( this, "ButtonAnimation", (int)btnName);
	}

	/// <summary>
	/// Pvp and Simul_2 always replay because their popups can be reopened. Any other button replays
	/// only when it differs from the current one, so tapping Shop twice animates once.
	/// </summary>
	private bool IsPlayButtonAni(UICommonBottomBtn btnName)
	{
		if(btnName == UICommonBottomBtn.Pvp ||
		   btnName == UICommonBottomBtn.Simul_2)
		{
			return true;			
		}
		
		if(btnName != CurButtonIndex)
			return true;

		return false;
	}

	/// <summary>
	/// Whatever the scene checks assign, the final comparison leaves PrevButtonIndex equal to the
	/// CurButtonIndex held before the call.
	/// </summary>
	private void ChangePrevButtonIndex(UICommonBottomBtn btnName)
	{
		if(btnName == UICommonBottomBtn.Pvp ||
		   btnName == UICommonBottomBtn.Simul_2)
		{
			if(GameGlobal.instance.CurrentScene == GameScene.Pvp)
			{
				PrevButtonIndex = UICommonBottomBtn.Pvp;			
			}
			if(GameGlobal.instance.CurrentScene == GameScene.SpecialMode)
			{
				PrevButtonIndex = UICommonBottomBtn.Simul_2;			
			}
		}
		if(PrevButtonIndex != CurButtonIndex)
		{
			PrevButtonIndex = CurButtonIndex;
		}
	}

	/// <summary>
	/// Turns all badge effects off, waits 0.1 s (0.2 s for WorldMap), then shows the select group
	/// and hides the icon of the chosen slot. Every other slot gets the reverse. Each slot's badge
	/// is then updated with whether it is the selected one.
	/// </summary>
	IEnumerator ButtonAnimation(int buttonIndex)
	{
		float waitTime = 0.1f;
		if(buttonIndex == (int)UICommonBottomBtn.WorldMap)
		{
			waitTime = 0.2f;
		}
		AllOffBadgeAnis();
		yield return new WaitForSecond(waitTime, true);
		for(int i = 0; i < BottomButtons.Length; ++i)
		{
			// The selected group is switched off and then on so its animation restarts even if it
			// was already shown.
			if(buttonIndex == i)
			{
				OnOffset(BottomButtons[i], false);
			}
			if(buttonIndex == i)
			{
				OnOffset(BottomButtons[i], true);
				OnOffset(BottomButtonSpr[i], false);
			}
			else
			{
				if(BottomButtons[i].activeSelf)
					BottomButtons[i].SetActive(false);
				if(!BottomButtonSpr[i].activeSelf)
					BottomButtonSpr[i].SetActive(true);
			}
			BadgeAnimationController((UICommonBottomBtn)i, i == buttonIndex);
		}
	}
	private void AllOffBadgeAnis()
	{
		for(int i = 0; i < BottomBadgeAnis.Length; ++i)
		{
			if(BottomBadgeAnis[i].gameObject != null)
			{
				if(BottomBadgeAnis[i].gameObject.activeSelf)
				{
					BottomBadgeAnis[i].gameObject.SetActive(false);
				}
			}
		}
	}

	/// <summary>
	/// Only Mission has badge behaviour; every other button returns at once. With a pending quest
	/// badge, selecting Mission hides the static badge and restarts the effect animator by toggling
	/// its object. Leaving Mission unselected shows the static badge. Without a pending badge
	/// nothing changes.
	/// </summary>
	private void BadgeAnimationController(UICommonBottomBtn btnName, bool isOn)
	{
		Animator ani = null;
		GameObject badgeObj = null;
		bool onoff	=	false;
		
		switch(btnName)
		{
			case UICommonBottomBtn.Shop:
				return;
			case UICommonBottomBtn.Inven:
				return;
			case UICommonBottomBtn.Skill:
				return;
			case UICommonBottomBtn.Mission:
				ani = BottomBadgeAnis[3];
				badgeObj = BottomBadges[3];
				onoff = QuestManager.instance.CheckBadge();
				break;
			case UICommonBottomBtn.Simul_2:
				return;
			default:
				return;
		}

		if(isOn)
		{
			if(onoff)
			{
				badgeObj.SetActive(false);
				ani.enabled = true;
				ani.gameObject.SetActive(false);
				ani.gameObject.SetActive(true);
			}
		}
		else
		{
			if(onoff)
			{
				if (!badgeObj.activeSelf)
					badgeObj.SetActive (true);
			}
		}
	}

	/// <summary>
	/// Hides every select group, re-shows only the current button's icon and resets both indices to
	/// None. After that, the next selected button passes IsPlayButtonAni.
	/// </summary>
	public void CloseAllBottomButtonAnimation()
	{
		for(int i = 0; i < BottomButtons.Length; ++i)
		{
			BottomButtons[i].SetActive(false);
			if(i == (int)CurButtonIndex)
			{
				BottomButtonSpr[i].SetActive(true);
			}
		}
		PrevButtonIndex = UICommonBottomBtn.None;
		CurButtonIndex = UICommonBottomBtn.None;
	}

	/// <summary>
	/// The download button shows only when isOn and at least one download filter entry still needs
	/// downloading. If the shop list was unfolded, it is marked closed, snapped back to its tween's
	/// start position and its arrow is mirrored to -1.
	/// </summary>
	public void OnUiLobbyScene(bool isOn)
	{
		bool needDown = false;

		foreach(var down in PatchDownLoader.m_DownloadFilter)
		{
			if (down.Value.needDown)
			{
				needDown = true;
				break;
			}
		}

		if (isOn && needDown)
		{
			OnOffset("UI_common/Camera/anchor_BottomRight/btn_download", true, false);
		}
		else
		{
			OnOffset("UI_common/Camera/anchor_BottomRight/btn_download", false, false);
		}

		OnOffset(shopBtnListPath, isOn, false);

		if(isOpen)
		{
			isOpen = !isOpen;
			GameObject grp_shopbuttonlist = GetObject(shopBtnListPath);
			if(grp_shopbuttonlist != null)
			{
				TweenPosition twp = grp_shopbuttonlist.GetComponent<TweenPosition>();
				if(twp != null)
				{
					grp_shopbuttonlist.transform.localPosition = twp.from;
				}
			}
			btnOpen.transform.localScale = isOpen ? new Vector3(1,1,1): new Vector3(-1,1,1);
		}
	}

	// 로비
	private void InitShopButtonList()
	{
		btnOpen = GetObject(shopBtnListPath + "/btn_open");
	}

	/// <summary>
	/// Flips isOpen, tweens the shop list toward the new state and mirrors the arrow to match.
	/// </summary>
	private void ToggleShopListInLobby()
	{
		isOpen = !isOpen;
		OnOffset_tween(shopBtnListPath, isOpen, null);
		btnOpen.transform.localScale = isOpen ? new Vector3(1,1,1): new Vector3(-1,1,1);
	}

	public void OnButton_btn_open(GameObject btnobj)
	{
		DebugFileLogger.Log("OnButton_btn_open");
		SoundManager.instance.OnUIEvent(SoundManager.UIEvent.Btn_Select1, string.Empty);

		ToggleShopListInLobby();
	}

	// 30day sale
	public void OnButton_btn_30day1(GameObject btnobj)
	{
		DebugFileLogger.Log("OnButton_btn_30day1");
		SoundManager.instance.OnUIEvent(SoundManager.UIEvent.Btn_Select1, string.Empty);
		
		PopupManager.instance.ShowPopup(
											new PopupInfo()
													{ 
													popupType = PopupTypes.Custom, 
													popupName = "shopdetailinfoview",
													isOneButton = false,
													mainMessage = "DetailView",
													cameraType = CameraType.Camera_2D, 
													okAction = null, 
													cancelAction = null,
													isLock = true,
													shopData = new PopupInfo.PopupShopData() {hotShopId = 101}
													});
	}
	
	/// <summary>
	/// Same detail popup as the first 30-day button, with hotShopId 102.
	/// </summary>
	public void OnButton_btn_30day2(GameObject btnobj)
	{
		DebugFileLogger.Log("OnButton_btn_30day2");
		SoundManager.instance.OnUIEvent(SoundManager.UIEvent.Btn_Select1, string.Empty);
		
		PopupManager.instance.ShowPopup(
			new PopupInfo()
		{ 
			popupType = PopupTypes.Custom, 
			popupName = "shopdetailinfoview",
			isOneButton = false,
			mainMessage = "DetailView",
			cameraType = CameraType.Camera_2D, 
			okAction = null, 
			cancelAction = null,
			isLock = true,
			shopData = new PopupInfo.PopupShopData() {hotShopId = 102}
		});
	}

	/// <summary>
	/// Same detail popup as the 30-day buttons, with hotShopId 103.
	/// </summary>
	public void OnButton_btn_levelup(GameObject btnobj)
	{
		DebugFileLogger.Log("OnButton_btn_levelup");
		SoundManager.instance.OnUIEvent(SoundManager.UIEvent.Btn_Select1, string.Empty);
		
		PopupManager.instance.ShowPopup(
			new PopupInfo()
		{ 
			popupType = PopupTypes.Custom, 
			popupName = "shopdetailinfoview",
			isOneButton = false,
			mainMessage = "DetailView",
			cameraType = CameraType.Camera_2D, 
			okAction = null, 
			cancelAction = null,
			isLock = true,
			shopData = new PopupInfo.PopupShopData() {hotShopId = 103}
		});
	}

	public void OnButton_btn_time(GameObject btnobj)
	{
		DebugFileLogger.Log("OnButton_btn_time");
	}

	public void OnButton_btn_costume(GameObject btnobj)
	{
		DebugFileLogger.Log("OnButton_btn_costume");
	}
	
	void LobbyStart()
	{

	}
	
	public void OnButton_btn_Event_xp(GameObject btnobj)
	{
		DebugFileLogger.Log("OnButton_btn_Event_xp Method!!");
		ShowTempPopup();
	}

	public void OnButton_btn_Event_sell(GameObject btnobj)
	{
		DebugFileLogger.Log("OnButton_btn_Event_sell Method!!");
		ShowTempPopup();
	}

	public void OnButton_btn_postbox(GameObject btnobj)
	{
		DebugFileLogger.Log("OnButton_btn_postbox!!");
		SoundManager.instance.OnUIEvent(SoundManager.UIEvent.Btn_Select1, string.Empty);
		
		// The braces form a plain statement block, not an object initializer; the fields are set
		// on the instance created just above.
		PopupInfo info = new PopupInfo();
		{
			info.applyAnimation = false;
			info.isLock = true;
			info.popupType = PopupTypes.Custom;
			info.popupName = "postbox";			
		}

		PopupManager.instance.ShowPopup(info);
	}

	public void OnButton_btn_socialfriends(GameObject btnobj)
	{
		DebugFileLogger.Log("OnButton_btn_socialfriends Method!!");
		SoundManager.instance.OnUIEvent(SoundManager.UIEvent.Btn_Select1, string.Empty);

		PopupInfo info = new PopupInfo();
		{
			info.isLock = true;
			info.popupType = PopupTypes.Custom;
			info.popupName = "socialfriends";
			info.applyAnimation = true;			
		}

		PopupManager.instance.ShowPopup(info);
	}

	/// <summary>
	/// Repeats the training and level checks because the lock in UpdateBtnStatus only changes
	/// visuals. It updates the training badge before changing scene.
	/// </summary>
	public void OnButton_btn_imagetraining(GameObject btnobj)
	{
		DebugFileLogger.Log("OnButton_btn_imagetraining Method!!");
		SoundManager.instance.OnUIEvent(SoundManager.UIEvent.Btn_Select1, string.Empty);

		if(GameGlobal.instance.GetUserCharacterStatus() == CharacterStatus.Training)
			return;

		if(GameGlobal.instance.userCharacter.level < JSonDataManager.instance.GetTrainingEnterLevel())
			return;	

		BadgeManager.instance.UpdateCommonUIBadge( BadgeType.TrainingBadge );
		SceneChange(GameScene.ImageTraining, false);
	}

	public void OnButton_btn_Coupon(GameObject btnobj)
	{
		DebugFileLogger.Log("OnButton_btn_Coupon Method!!");
		SoundManager.instance.OnUIEvent(SoundManager.UIEvent.Btn_Select1, string.Empty);
		
		ShowTempPopup();
	}

	public void OnButton_btn_research(GameObject btnobj)
	{
		DebugFileLogger.Log("OnButton_btn_research!!");
		SoundManager.instance.OnUIEvent(SoundManager.UIEvent.Btn_Select1, string.Empty);

		PopupInfo info = new PopupInfo();
		{
			info.applyAnimation = false;
			info.isLock = true;
			info.popupType = PopupTypes.Custom;
			info.popupName = "research";			
		}

		PopupManager.instance.ShowPopup(info);
	}

	public void OnButton_btn_attendance(GameObject btnobj)
	{
		DebugFileLogger.Log("OnButton_btn_attendance!!");
		SoundManager.instance.OnUIEvent(SoundManager.UIEvent.Btn_Select1, string.Empty);
		
		PopupInfo info = new PopupInfo();
		{
			info.applyAnimation = false;
			info.isLock = true;
			info.popupType = PopupTypes.Custom;
			info.popupName = "attendance";			
		}
		
		PopupManager.instance.ShowPopup(info);
	}

	/// <summary>
	/// Sets the account status to Management, then delegates to MoveToCharacterManager, which sets
	/// it again.
	/// </summary>
	public void OnButton_btn_ch_management(GameObject btnobj)
	{
		DebugFileLogger.Log("OnButton_btn_ch_management!!");
		SoundManager.instance.OnUIEvent(SoundManager.UIEvent.Btn_Select1, string.Empty);

		GameGlobal.instance.accountStatus = AccountStatus.Management;
		MoveToCharacterManager();
	}
	
	/// <summary>
	/// Copies today's unchecked notices into the reused list and opens one notice popup per entry
	/// in list order. An empty source opens no popup.
	/// </summary>
	public void OnButton_btn_notice(GameObject btnobj)
	{
		DebugFileLogger.Log("OnButton_btn_notice!!");
		SoundManager.instance.OnUIEvent(SoundManager.UIEvent.Btn_Select1, string.Empty);
		
		if(tmpNoticeList == null)
			tmpNoticeList = new List<Notice>();
		else
			tmpNoticeList.Clear();
		
		tmpNoticeList.AddRange(NoticeManager.instance.TodayNotices_NonCheck);
		for(int i = 0;i<tmpNoticeList.Count;++i)
		{
			PopupInfo infopopup = new PopupInfo();
			{
				infopopup.applyAnimation = false;
				infopopup.isLock = true;
				infopopup.popupType = PopupTypes.Custom;
				infopopup.popupName = "notice";
				infopopup.noticeData = new PopupInfo.PopupNotice(tmpNoticeList[i]);
			}
			PopupManager.instance.ShowPopup(infopopup);
		}
	}

	/// <summary>
	/// Finds the owned character whose slot matches the current one. It writes the current level,
	/// training info, research list (when present) and stage list (when non-empty) onto the object
	/// returned by GetOwnCharacter. Then it tweens all HUD groups out and loads account management.
	/// </summary>
	public void MoveToCharacterManager()
	{
		if(GameGlobal.instance.CurrentScene == GameScene.ImageTraining)
		{
			if(GameGlobal.instance.GetUserCharacterStatus() == dystopia.protocol.constant.CharacterStatus.Training)
			{
				(UIManager.instance.GetCurrentRoot() as UI_imagetraining).SetActivePlayTrainingInfo(false);
			}
		}

		GameGlobal.instance.accountStatus = AccountStatus.Management;
		for(int i=0;i<GameGlobal.instance.GetOwnCharacterList().Count;++i)
		{
			if(GameGlobal.instance.GetOwnCharacter(i).character.character_slot == GameGlobal.instance.GetCurrentCharacterInfo().slotNum)
			{
				OtherCharacter tempOtherChar = new OtherCharacter();
				// The new OtherCharacter is replaced at once, so the edits below go through the
				// object returned by GetOwnCharacter(i).
				tempOtherChar = GameGlobal.instance.GetOwnCharacter(i);
				
				tempOtherChar.character.level = GameGlobal.instance.GetCurrentCharacterInfo().level;
				if(GameGlobal.instance.GetCurPlayResearchInfo() != null)
				{
					if(tempOtherChar.researchs != null)
						tempOtherChar.researchs.Clear();
					tempOtherChar.researchs.AddRange(GameGlobal.instance.GetCurPlayResearchInfo());
				}
				
				tempOtherChar.training = GameGlobal.instance.GetCurPlayTrainingInfo();
				
				if(GameGlobal.instance.GetCurPlayStageInfo().Count > 0)
				{
					if(tempOtherChar.stages != null)
						tempOtherChar.stages.Clear();
					tempOtherChar.stages.AddRange(GameGlobal.instance.GetCurPlayStageInfo());
				}
			}
		}
		TweenALLCallback(GameScene.AccountManagement, false);
	}
}
