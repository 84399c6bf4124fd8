/*
 * Shows or hides "new" indicator sprites under the shared UI_Manager object. Awake builds two
 * tables keyed by badge type: one holds a condition check and the other holds a child path.
 * UpdateCommonUIBadge runs the check for each type and sets the child at that path active or
 * inactive. Several checks compare a current value against a stored baseline, where -1 means not
 * yet captured. Scene and popup hooks overwrite those baselines when the player visits the related
 * screen, so the badge stays off until the value rises again. InitBadgeInfo resets every baseline.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using JsonFx.Json;
using dystopia.protocol.login;


public class BadgeManager : MonoBehaviour {
	// UI 갱신용 함수 포인터
	private delegate bool CheckBadgeConditionFunction();

	//====================================== check point variable ==================================
	private Dictionary<BadgeType,string> m_commonUIBadgePath;
	/// <summary>
	/// While this equals a badge type, updateCommonUIBadgeImpl skips that type's check and forces
	/// its badge off. Entering the Inventory scene sets it; other unlisted scenes and InitBadgeInfo
	/// reset it to None.
	/// </summary>
	public BadgeType clickedBadgeType;
	/// <summary>
	/// The public OnOff flags hold the last result each condition check computed.
	/// </summary>
	public bool inventoryBadgeOnOffCondition;
	public bool skillBadgeOnOffCondition;
	public bool simulationBadgeOnOffCondition;
	public bool trainingBadgeOnOffCondition;
	public bool questBadgeOnOffCondition;
	public bool postBadgeOnOffCondition;
	public bool researchBadgeOnOffCondition;
	public bool characterBadgeOnOffCondition;
	/// <summary>
	/// A badge type with no entry here (None included) always evaluates as off.
	/// </summary>
	private Dictionary<BadgeType, CheckBadgeConditionFunction> m_commonUIBadgeConditioners = new Dictionary<BadgeType, CheckBadgeConditionFunction>();
	/// <summary>
	/// Baselines start at -1. The first check that sees -1 stores the current value, so nothing
	/// lights until that value later grows.
	/// </summary>
	int m_prevSkillPoint = -1;
	int m_prevResearchLevel =-1;
	/// <summary>
	/// Despite its name, this baseline holds unspent skill points (stack minus learned), not a
	/// level.
	/// </summary>
	public int m_prevUserLevel = -1;
	public int m_prevGoldenStageLevel = -1;
	public int m_prevNonstaopStageLevel = -1;
	public int m_prevTrainingOpenLevel = -1;
	/// <summary>
	/// The skill badge stays off while the character level is below this value, 10.
	/// </summary>
	int SkillRestrictLev = 10;
	//==============================================================================================
	static BadgeManager m_Instance = null;
	/// <summary>
	/// Returns the first BadgeManager to run Awake, or null before any has.
	/// </summary>
	public static BadgeManager instance
	{
		get {
			return m_Instance;
		}
	}
	
	// Use this for initialization
	void Start () {
		
	}
	
	void Awake(){
		// Only the first instance becomes the singleton and survives scene loads. Later instances
		// still fill their own tables.
		if (null == m_Instance) {
			DontDestroyOnLoad (this.gameObject);
			m_Instance = this;
		}
		m_commonUIBadgeConditioners.Add (BadgeType.InventoryBadge, IsOpenInventoryBadge);
		m_commonUIBadgeConditioners.Add (BadgeType.SimulationBadge, IsOpenSimulationBadge);
		m_commonUIBadgeConditioners.Add (BadgeType.SkillBadge, IsOpenSkillBadge);
		m_commonUIBadgeConditioners.Add (BadgeType.TrainingBadge, IsOpenTrainingBadge);
		m_commonUIBadgeConditioners.Add (BadgeType.QuestBadge, IsOpenQuestBadge);
		// Synapse has a check but no path. Its check runs for its side effects, then the missing
		// path ends the update.
		m_commonUIBadgeConditioners.Add(BadgeType.Synapse, SynapseSlotClose);
		m_commonUIBadgeConditioners.Add(BadgeType.PostBadge, IsOpenPostBadge);
		m_commonUIBadgeConditioners.Add(BadgeType.ResearchBadge, IsOpenResearchBadge);
		m_commonUIBadgeConditioners.Add(BadgeType.CharacterBadge, IsOpenCharacterBadge);
		m_commonUIBadgeConditioners.Add(BadgeType.ShopListBadge, IsOpenShopListBadge);
		m_commonUIBadgeConditioners.Add(BadgeType.ResearchOpenBadge, isOpenResearchLevel);

		if (null == m_commonUIBadgePath) {
			m_commonUIBadgePath = new Dictionary<BadgeType, string> ();
		}
		m_commonUIBadgePath.Add(BadgeType.InventoryBadge,"UI_common/Camera/anchor_Bottom/grp_btn/btn_Inven/spr_newicon");
		m_commonUIBadgePath.Add(BadgeType.SkillBadge,"UI_common/Camera/anchor_Bottom/grp_btn/btn_Skill/spr_newicon");
		m_commonUIBadgePath.Add(BadgeType.SimulationBadge,"UI_common/Camera/anchor_Bottom/grp_btn/grp_playMode/btn_Simul_2/spr_newicon");
		m_commonUIBadgePath.Add(BadgeType.TrainingBadge,"UI_common/Camera/anchor_TopLeft/grp_button/btn_imagetraining/spr_newicon");
		m_commonUIBadgePath.Add(BadgeType.QuestBadge,"UI_common/Camera/anchor_Bottom/grp_btn/btn_Mission/spr_newicon");
		m_commonUIBadgePath.Add(BadgeType.PostBadge,"UI_common/Camera/anchor_TopRight/grp_button/btn_postbox/spr_newicon");
		m_commonUIBadgePath.Add(BadgeType.ResearchBadge,"UI_common/Camera/anchor_TopLeft/grp_button/btn_research/spr_newicon");
		m_commonUIBadgePath.Add(BadgeType.CharacterBadge,"UI_common/Camera/anchor_TopRight/grp_button/btn_ch_management/spr_newicon");
		m_commonUIBadgePath.Add(BadgeType.ShopListBadge,"UI_common/Camera/anchor_BottomLeft/grp_shop_buttonlist/spr_newicon");
		// ResearchOpenBadge toggles an arrow sprite on the research button instead of the button's
		// newicon.
		m_commonUIBadgePath.Add(BadgeType.ResearchOpenBadge,"UI_common/Camera/anchor_TopLeft/grp_button/btn_research/spr_arrow");
	}
	// Update is called once per frame
	void Update () {

	}


	// 공통 UI 뱃지 갱신
	private void updateCommonUIBadgeImpl( GameObject ui_manager, BadgeType badgeType )
	{
		bool bOn = false;
		if( badgeType == BadgeType.None ) return;

		// The clicked type is never evaluated, so bOn stays false and its sprite is hidden.
		if (clickedBadgeType != badgeType) {
			CheckBadgeConditionFunction func = null;
			m_commonUIBadgeConditioners.TryGetValue (badgeType, out func);
			if (func != null && func ()) {
					bOn = true;
			}
		}
		// 뱃지가 정의되지 않은 경우는 갱신 안함
		string badgePath = null;
		// A type without a path is logged and skipped here, but only after its check has already
		// run.
		m_commonUIBadgePath.TryGetValue(badgeType, out badgePath);

		if( string.IsNullOrEmpty( badgePath ) )
		{
			DebugFileLogger.Log (" string.IsNullOrEmpty(badgePath) : "+badgeType.ToString ());
			return;
		}
		
		// Both branches resolve the same slash-separated path under UI_Manager. They differ only
		// in the active state they set.
		if( bOn )
		{
			if(null != badgePath && ui_manager != null )
			{
				Transform badge = ui_manager.transform.FindChild( badgePath );
				if( badge != null )
					badge.gameObject.SetActive( true );
			}
		}
		else
		{
			if(null != badgePath && ui_manager != null)
			{
				Transform badge = ui_manager.transform.FindChild( badgePath );
				if( badge != null )
					badge.gameObject.SetActive( false );
			}
		}
	}


	

	/// <summary>
	/// Passing None refreshes every enum value. None itself returns at once inside the impl, and
	/// TrainingBadge is skipped, so the training sprite changes only when TrainingBadge is passed
	/// explicitly.
	/// </summary>
	public void UpdateCommonUIBadge( BadgeType badge = BadgeType.None)
	{
		GameObject ui_manager = GameObject.Find ("UI_Manager");
		if (ui_manager == null) {
			return;
		}
		if ( badge != BadgeType.None ) 
		{
			updateCommonUIBadgeImpl (ui_manager, badge );
			return;
		} 
		foreach( BadgeType type in Enum.GetValues(typeof(BadgeType)) )
		{
			if( type == BadgeType.TrainingBadge) continue;

			this.updateCommonUIBadgeImpl( ui_manager, type );
		}
	}
	/// <summary>
	/// Resetting to -1 makes the next check of each badge recapture the current values. Those
	/// badges then compare equal and stay off.
	/// </summary>
	public void InitBadgeInfo()
	{
		m_prevSkillPoint = -1;
		m_prevGoldenStageLevel = -1;
		m_prevNonstaopStageLevel = -1;
		m_prevUserLevel = -1;
		m_prevResearchLevel = -1;
		m_prevTrainingOpenLevel = -1;
		clickedBadgeType = BadgeType.None;
	}

	/// <summary>
	/// Opening the custom "research" popup stores the current level as the research baseline and
	/// refreshes ResearchOpenBadge. For example, at level 15 with an enter level of 10, the open
	/// level is 10 and 15&lt;10 is false, so the arrow hides.
	/// </summary>
	public void UpdateCommonUIBadgeCondtionWithPopup( PopupTypes popupType, string popupName )
	{
		switch (popupType) {

		case PopupTypes.Custom:
			if (popupName == "research") {
				m_prevResearchLevel = GameGlobal.instance.userCharacter.level;
				UpdateCommonUIBadge (BadgeType.ResearchOpenBadge);
			}
			break;
		default:
			break;
		}

	}

	/// <summary>
	/// Only the Inventory scene sets clickedBadgeType. SpecialMode, ImageTraining and Skillupgrade
	/// recapture their baselines and leave it unchanged, and every other scene clears it.
	/// </summary>
	public void UpdateCommonUIBadgeConditionWithScene( GameScene scene )
	{
		switch (scene) {
		case GameScene.Inventory:
			inventoryBadgeOnOffCondition = false;
			clickedBadgeType = BadgeType.InventoryBadge;
			break;
		case GameScene.SpecialMode:
				m_prevGoldenStageLevel = JSonDataManager.instance.GetGoldenStageLevel();
				m_prevNonstaopStageLevel = JSonDataManager.instance.GetNonstopStageId();
			break;
		case GameScene.ImageTraining:
			m_prevTrainingOpenLevel = GameGlobal.instance.userCharacter.level;
			break;
		case GameScene.Skillupgrade:
			m_prevUserLevel = GameGlobal.instance.GetCurrentCharacterInfo ().stack_skill_point - GameGlobal.instance.GetCurrentCharacterInfo ().learn_skill_point;
			break;
		default:
			clickedBadgeType = BadgeType.None;
			break;
		}
	}

	private bool IsOpenInventoryBadge()
	{
		bool returnCondition = InventoryManager.instance.CheckHaveNewItemForAll();
		inventoryBadgeOnOffCondition = returnCondition;
		return returnCondition;
	}
	private bool IsOpenSkillBadge()
	{
		skillBadgeOnOffCondition = false;
		if (GameGlobal.instance.userCharacter == null) {
			return skillBadgeOnOffCondition;
		}
		// The baseline is captured even below level 10. For example, with 3 unspent points at
		// level 5, the baseline is 3; at level 10 with 4 unspent points, 3<4 lights the badge if
		// the preference also returns true.
		if (m_prevUserLevel == -1 && GameGlobal.instance.userCharacter != null) {
			m_prevUserLevel = GameGlobal.instance.GetCurrentCharacterInfo ().stack_skill_point - GameGlobal.instance.GetCurrentCharacterInfo ().learn_skill_point;
		}

		if (GameGlobal.instance.userCharacter.level < SkillRestrictLev) {
			return skillBadgeOnOffCondition;
		}

		// Needs more unspent points than the baseline and the stored preference flag.
		int currentUnspentPoint = GameGlobal.instance.GetCurrentCharacterInfo ().stack_skill_point - GameGlobal.instance.GetCurrentCharacterInfo ().learn_skill_point;
		// The badge lights only when both hold: unspent points exceed the baseline and the stored
		// preference returns true.
		if (m_prevUserLevel < currentUnspentPoint && PlayerPrefsManager.instance.GetSkillBadgelayerPrefs ()) {
			skillBadgeOnOffCondition = true;
			return skillBadgeOnOffCondition;
		}
		return skillBadgeOnOffCondition;
	}
	private bool IsOpenSimulationBadge()
	{
		simulationBadgeOnOffCondition = false;
		if (GameGlobal.instance.userCharacter == null) {
			return false;
		}
		// For example, with a baseline of 4 and a golden stage level now at 5, the badge stays on
		// until the SpecialMode scene recaptures the baseline. The nonstop stage id works the same
		// way.
		if (m_prevGoldenStageLevel == -1 && GameGlobal.instance.userCharacter != null) {
			m_prevGoldenStageLevel = JSonDataManager.instance.GetGoldenStageLevel();
		}
		if (m_prevNonstaopStageLevel == -1 && GameGlobal.instance.userCharacter != null) {
			m_prevNonstaopStageLevel = JSonDataManager.instance.GetNonstopStageId();
		}
		if(m_prevGoldenStageLevel < JSonDataManager.instance.GetGoldenStageLevel()){
			simulationBadgeOnOffCondition = true;
			return true;
		}
		if(m_prevNonstaopStageLevel < JSonDataManager.instance.GetNonstopStageId()){
			simulationBadgeOnOffCondition = true;
			return true;
		}
		return false;
	}
	private bool IsOpenTrainingBadge()
	{
		trainingBadgeOnOffCondition = false;
		// The open level is 0 until the character reaches the training enter level, then equals
		// that level. For example, with a baseline of 8 and an enter level of 10, reaching level
		// 10 gives 8<10 and the badge lights.
		if (m_prevTrainingOpenLevel == -1 ) {
			m_prevTrainingOpenLevel = GameGlobal.instance.userCharacter.level;
		}

		int trainingOpenLevel = 0;
		if (GameGlobal.instance.userCharacter.level >= JSonDataManager.instance.GetTrainingEnterLevel()) {
			trainingOpenLevel = JSonDataManager.instance.GetTrainingEnterLevel();
		}

		if (m_prevTrainingOpenLevel < trainingOpenLevel ) {
			trainingBadgeOnOffCondition = true;
			return true;
		}

		return false;
	}
	private bool IsOpenQuestBadge()
	{
		// The badge is off while the Quest scene is current. In that case the stored flag keeps
		// its previous value.
		if ( GameGlobal.instance == null || GameGlobal.instance.userCharacter == null ) {
			return false;
		}
		if( SceneLoadingManager.m_CurrentSceneName == GameScene.Quest )
			return false;
		questBadgeOnOffCondition = QuestManager.instance.CheckBadge ();
		return questBadgeOnOffCondition;
	}
	private bool IsOpenPostBadge()
	{
		postBadgeOnOffCondition = PostManager.instance.CheckPostBadge ();
		return postBadgeOnOffCondition;
	}
	private bool IsOpenResearchBadge()
	{
		researchBadgeOnOffCondition = ResearchManager.instance.CheckResearchBadge ();
		return researchBadgeOnOffCondition;
	}
	/// <summary>
	/// Scans owned characters in order and returns true on the first one with finished research, an
	/// ended training, or an expired stage safety time.
	/// </summary>
	private bool IsOpenCharacterBadge()
	{
		characterBadgeOnOffCondition = false;

		for (int ownCharacterID = 0; ownCharacterID < GameGlobal.instance.GetOwnCharacterList ().Count; ownCharacterID++) {
			OtherCharacter character = GameGlobal.instance.GetOwnCharacter (ownCharacterID);

			//1. 리서치 종료 확인

			if (character.researchs != null) {
				//리서치의 경우 연구하는 동안 1건밖에 못하지만, 추후 리서치도 동시에 하기 편하도록 for문 의미있게 돌림.
				int maxResearchEndTime = 0;
				for (int researchQueueIndex = 0; researchQueueIndex < character.researchs.Count; researchQueueIndex++) {
					maxResearchEndTime = Mathf.Max (maxResearchEndTime, character.researchs [researchQueueIndex].end_time);
				}
				
				// An empty research list leaves the maximum at 0, which is ignored. Research
				// counts as done at exactly the current time, whereas training needs a strictly
				// earlier end_time.
				if (maxResearchEndTime != 0 && maxResearchEndTime <= TimeManager.GetCurrntUTCTime ()) {
					characterBadgeOnOffCondition = true;
					return characterBadgeOnOffCondition;
					
				}
			}

			//2. 수련 종료 확인

			if (character.training != null && character.training.end_time < TimeManager.GetCurrntUTCTime ()) {
				characterBadgeOnOffCondition = true;
				return characterBadgeOnOffCondition;
			}

			//3 . 현재 스테이지 기절 시간 지남 여부 확인
			
			if (character.stages != null) {
				for (int i = 0; i < character.stages.Count; i++) {
					// A stage counts only if it has been cleared at least once, has a nonzero
					// safety_time, and safety_rtime plus safety_time lies before the current UTC
					// time.
					if(character.stages[i].clear_sum > 0
					   && character.stages[i].safety_time != 0
					   && (character.stages[i].safety_rtime +  character.stages[i].safety_time < TimeManager.GetCurrntUTCTime() ))
					{
						characterBadgeOnOffCondition = true;
						return characterBadgeOnOffCondition;
					}
				}
			}
		}

		return characterBadgeOnOffCondition;
	}

	/// <summary>
	/// Uses the same open-level pattern as training, with m_prevResearchLevel as the baseline. It
	/// does not update a public flag.
	/// </summary>
	private bool isOpenResearchLevel(){
		if(GameGlobal.instance.userCharacter == null){
			return false;
		}
		if(m_prevResearchLevel == -1){
			m_prevResearchLevel = GameGlobal.instance.userCharacter.level;
		}
		int researchOpenLevel = 0;
		if (GameGlobal.instance.userCharacter.level >= JSonDataManager.instance.GetResearchEnterLevel()) {
			researchOpenLevel =JSonDataManager.instance.GetResearchEnterLevel();
		}		
		if (m_prevResearchLevel < researchOpenLevel) {
			return true;
		}
		return false;
	}

	/// <summary>
	/// Always returns false, so the shop list sprite is always hidden.
	/// </summary>
	private bool IsOpenShopListBadge()
	{
		return false;
	}


	/// <summary>
	/// Each evaluation calls CheckCloseSlots and clears any selected synapse, then reports off.
	/// </summary>
	private bool SynapseSlotClose()
	{
		SynapseManager.instance.CheckCloseSlots();
		if (SynapseManager.instance.SelectedSynapse != null) {
			SynapseManager.instance.SelectedSynapse = null;
		}
		return false;
	}
}
