/*
 * Holds the client's session-wide game state in one persistent component: account, wallet, owned
 * characters, PvP lobby members, stage progress and the data of the stage being played. Awake
 * registers the instance and keeps its object alive across scene loads, so other code reaches this
 * state through the static instance property. Stage data comes from JSonDataManager, keyed by the
 * selected world, area and stage ids. It is fetched when selectedStageID is set, or lazily when a
 * Current...Data getter finds its cache empty, and ClearIngameScene empties those caches after a
 * stage. Wallet refreshes write values into the common UI and restart countdown coroutines that
 * tick once per second until a ticket is full. Helpers also build protocol lists for the server,
 * prepare a tutorial character, toggle the party room camera and apply graphics options.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using dystopia.protocol.constant;
using dystopia.protocol.login;
using dystopia.protocol.quest;
using dystopia.protocol.reward;
using dystopia.protocol.stage;
using dystopia.protocol.training;
using UnityEngine;
using ResearchProto = dystopia.protocol.research.Research;

/// <summary>
/// A single instance is expected: Awake overwrites the static reference, so the component that woke
/// last is the one every caller of instance sees.
/// </summary>
public class GameGlobal : MonoBehaviour {

	/// <summary>
	/// Set when the Escape quit popup opens and cleared only by the popup's cancel action, so
	/// further Escape presses do nothing while the popup is up.
	/// </summary>
	[NonSerialized] private bool isPause;
	// 로그인 타입
	[NonSerialized] private LoginType m_loginType;
	[NonSerialized] private string m_socialID = string.Empty;
	/// <summary>
	/// Set to RegistType.IMEI in Awake; this is the value RegType returns until something assigns
	/// another one.
	/// </summary>
	[NonSerialized] private RegistType m_regType;
	// 해당 계정 정보
	[NonSerialized] public UserInfo userInfo;
	// 해당 계정 재화 정보
	[NonSerialized] public UserWallet userWallet;
	// 보유하고 있는 캐릭터 리스트
	[NonSerialized] private List<OtherCharacter> OwnCharacterList = new List<OtherCharacter>();
	// 해당 계정 캐릭터 정보
	[NonSerialized] public UserCharacter userCharacter;
	public int selectSlotNum;
	/// <summary>
	/// Reset to 0 by ClearIngameScene together with the other per-stage totals.
	/// </summary>
	public int prevExp = 0; //스킬 연구 레벨업드라마틱을 위해 이전 XP를 기억
	// 캐릭터 생성 액션에서 넘어왔을 경우 저장될 캐릭터 정보
	[NonSerialized] public CharacterId m_LastCreateCharacterID;
	// 마지막 클리어 스테이지가 있는지 여부
	[NonSerialized] public bool m_LastStageClear;
	// 트레이닝 푸쉬에서 넘어왔을 경우 저장될 트레이닝 아이디
	[NonSerialized] public int trainingPushID;
	/// <summary>
	/// An empty value means no training is selected, and GetCurPlayTrainingInfo then returns null.
	/// </summary>
	[NonSerialized] public string curTraingID = string.Empty;
	// 현재 진행 중인 트레이닝 리스트
	[NonSerialized] public List<global::dystopia.protocol.training.Training> curTrainingList;

	// 도전모드 순위 정보
	public int challengeRankRefreshTime;
	public int challengeLastPageNum;
	public int challengeCurrentPageNum;
	public List<ChallengeRankerInfo> challengeRankerAllList;
	public List<ChallengeRankerInfo> challengeRankerFriendList;
	public ChallengeRankerInfo myChallengeRank;

	// PvP 듀얼
	public int pvpDuelRankRefreshTime;
	public int pvpDuelLastPageNum;
	public int pvpDuelCurrentPageNum;
	public List<PvpDuelRank> pvpDuelRankerAllList; 
	public List<PvpDuelRank> pvpDuelRankerFriendList;
	public PvpDuelRank myPvpDuelRank;

	public PvpDuelResult pvpDuelResult;

	public bool IsPvpOnlyClient;		// 모바일 전용 Pvp 플래그
	public bool IsPvpDuelRevenge;   // pvp듀얼 복수 플래그
	public bool IsPvpDuelRevengeAi;  // pvp듀얼 ai복수 플래그
	public bool IsPvpDuelRevengeRequestMe; // pvp듀얼 요청받은 사람이 복수중인지 여부 플래그

	// 크래시 리포트 브레드크럼 용 중복 초기화 방지용 변수
	public int CheckTotalGold;
	// 현재 선택된 게임 모드
	[NonSerialized] public GamePlayMode curSelectPlayMode;
	[SerializeField]
	public InfiltrateManager InfiltMgr = new InfiltrateManager();
	// 선택된 플레이 월드 ID
	public int selectedWorldID = 1;
	// 선택된 플레이 에어리어 ID
	public int selectedAreaID = 1;
	// 마지막 클리어한 스테이지 정보 - 도전모드,무한의탑 등에 영향 받지 않고 리캡처 모드만 체크합니다.
	StagePlayInfo lastClearStageInfo = new StagePlayInfo();
	// 마지막 플레이한 스테이지 정보
	public StagePlayInfo lastPlayStageInfo = new StagePlayInfo();
	// 플레이 가능한 스테이지 정보
	public StagePlayInfo playableStageInfo = new StagePlayInfo();
	// 선택된 스테이지 정보
	public StagePlayInfo selectedStageInfo = new StagePlayInfo();
	// 클리어 스테이지 정보
	public List<StagePlayInfo> stagePlayInfoList = new List<StagePlayInfo>();
	// 클리어 맵 정보
	public Dictionary<string, StagePlayInfo> dic_StagePlayInfoList = new Dictionary<string, StagePlayInfo>();
	// 스테이지 설치된 시설 정보
	public List<int> currentPresetIds = new List<int>();
	// 스테이지 드랍골드 정보 ( 스테이지 클리어시 합산 )
	public Dictionary<int, InGameDropGold> currentRewardGolds = new Dictionary<int, InGameDropGold>();
	// 스테이지 드랍 아이템 정보 ( 스테이지 클리어시 클라이언트로 보내주는 정보 )
	public List<EnemyDropReward> currentRewardItems = new List<EnemyDropReward>();
	// 스테이지 드랍 아이템 정보 ( 결과창에 보여지는 정보 )
	public List<EnemyDropReward> resultStageItems = new List<EnemyDropReward>();
	// 선택 스테이지 - 불법 침입용
	public bool disableInfiltration = true;
	// 선택 스테이지 - 거점 점령 가능
	public bool isOccupation = true;
	// 스테이지 기록 관련 - 처지한 적 정보
	public Dictionary<string, int> totalKilledEnemy = new Dictionary<string, int>();
	// 현재 무한의탑 웨이브
	public int nonstopCurrentWave = 1;
	// 최대 에어리어 ID
	public int MaxAreaId = 8;
	// 선택된 스페셜 모드 스테이지 ID
	private int m_SelectedStageID;
	// 현재 플레이 스테이지 정보
	private StageData m_currentStageData;
	// 현재 플레이 골든 정보
	private GoldenData m_currentGoldenData;
	// 현재 플레이 무한의탑 웨이브 정보
	private NonstopData m_currentNonstopData;
	// 현재 플레이 도전모드 스테이지 정보
	private ChallengeData m_currentChallengeData;
	// 현재 플레이 침입모드 스테이지 정보
	private InfiltrateStageData m_currentInfiltrateData;
	// 현재 플레이 스테이지 정보
	private DuelStageData m_currentDuelStageData;
	// 전체 보상 정보
	public List<Reward> rewardList;
	// 리캡처 모드 스테이지 즉시 클리어 요청 시 전달되는 결과 정보
	public RInstantCompleteStage instantCompleteStage;
	// 계속 플레이 시 설정 될 스테이지 넘버
	public int continueStageIndex = 0;
	// 계속 플레이 타입 ( 이전, 보통, 다음 )
	public ContinueType m_continueType;
	// 콤보 수
	public int curComboCnt = 0;
	// 최대 콤보 수
	private int m_maxComboCnt;
	// 누적경험치
	public int totalGetExp = 0;
	// 누적골드
	public int totalGetGold = 0;
	// 게임 중 머니 갱신 ui
	[NonSerialized] private UI_common m_CommonUI;
	// 스페셜모드 
	[NonSerialized] private UI_specialmode m_specialmodeUI;
	// 튜토리얼 용 캐릭터
	private UserCharacter m_tutorialCharacter;
	// 튜토리얼 이후 스킬 초기화
	List<string> OriginSkill;
	/// <summary>
	/// Found lazily by name the first time OnOffPartyRoomCamera runs; until then
	/// SetPartyRoomCameraDepth does nothing.
	/// </summary>
	GameObject partyRoomCam;
	/// <summary>
	/// Camera depth saved when the party room camera is switched on and restored when it is
	/// switched off; it is 0 if the camera is switched off before it was ever switched on.
	/// </summary>
	float originDepth;
	// 프로퍼티
	public static GameGlobal instance {
		// Returns null and logs an error when read before any Awake has run, so callers that run
		// early must handle null.
		get {
			if (m_Instance == null) {
				DebugFileLogger.LogError("m_Instance == null");
				return null;
			}
			return m_Instance;
		}
	}
	private static GameGlobal m_Instance = null;

	/// <summary>
	/// Stays null until the first AddPvPCharacter call creates it; readers have to allow for null.
	/// </summary>
	public Dictionary<ulong, UserCharacter> pvpCharacters;		// 자신모드에 있는 유저들
	public bool IsPvpDuelAi;                  // pvp듀얼 Ai플레이 여부
	/// <summary>
	/// Filled alongside pvpCharacters; PvpIsReadyComplete treats every entry as a player who must
	/// report ready.
	/// </summary>
	public Dictionary<ulong,bool> PvpPlayersReadyCompelete;		// 유저들의 준비화면 완료 여부

	/// <summary>
	/// Starts as the engine quality level read in Awake, then follows the option applied by
	/// GraphichOptSetting.
	/// </summary>
	public int currentQuality;

	/// <summary>
	/// Captured once in Awake. GraphichOptSetting divides these stored values, so calling it again
	/// starts from the same base size instead of an already reduced one.
	/// </summary>
	public int ScreenResolutionWidth;
	public int ScreenResolutionHeight;

	#region system
	/// <summary>
	/// Registers the singleton and marks the object to survive scene loads before anything else
	/// runs. It creates an empty UserInfo and UserWallet only when none is assigned, so values set
	/// in the inspector are kept.
	/// </summary>
	void Awake() {
		m_Instance = this;
		DontDestroyOnLoad(gameObject);
		DebugFileLogger.Init("play_log.txt", true);
		if (userInfo == null) {
			userInfo = new UserInfo();
		}
		if (userWallet == null) {
			userWallet = new UserWallet();
		}

		currentQuality = QualitySettings.GetQualityLevel();

		ScreenResolutionWidth = Screen.currentResolution.width;
		ScreenResolutionHeight = Screen.currentResolution.height;
		m_regType = RegistType.IMEI;
	}

	/// <summary>
	/// Polled each frame; the Escape key (the back button on Android) opens a two-button quit
	/// confirmation.
	/// </summary>
	void Update() {
		if (Input.GetKeyDown(KeyCode.Escape)) {
			if (isPause)
				return;

			// Raised before the popup is shown, so only the cancel action, which clears it, lets
			// Escape open the popup again.
			isPause = true;

			if (instance.currentScene != GameScene.Term && instance.currentScene != GameScene.Login && instance.currentScene != GameScene.Resdown || instance.currentScene != GameScene.Intro)
			{
				// OK quits the application. Cancel clears isPause so that a later Escape opens the
				// popup again.
				PopupManager.instance.ShowPopup(new PopupInfo()
				{
					popupType = PopupTypes.Normal,
					isOneButton = false,
					mainMessage = LocaleDataManager.instance.GetPopupTextLocale(POPUP_LOCALE.N003_APPLICATION_QUIT),
					okAction = () => { Application.Quit(); },
					cancelAction = () => { isPause = false; },
					isLock = true
				});
			}
		}
	}
	#endregion

	public LoginType LoginType {
		get { return m_loginType; }
		set {
			m_loginType = value;
		}
	}

	public string SocialID {
		get { return m_socialID; }
		set {
			m_socialID = value;
		}
	}

	public RegistType RegType {
		get { return m_regType; }
		set {
			m_regType = value;
		}
	}

	// 보유하고 있는 캐릭터 리스트 초기화
	public void ResetOwnCharacterList() {
		// Only empties the list; other cached character data such as userCharacter is not touched.
		OwnCharacterList.Clear();
	}
	// 보유한 캐릭터 리스트 추가
	public void AddOwnCharacterList(OtherCharacter characterInfo) {
		OwnCharacterList.Add(characterInfo);
	}

	// 보유한 캐릭터 삭제
	public void DeleteOwnCharacterList(int slotNum)
	{
		// Removes only the first character whose slot matches and stops there; when no slot
		// matches, the list is unchanged.
		for( int i = 0; i < OwnCharacterList.Count; ++i )
		{
			if( slotNum == OwnCharacterList[i].character.character_slot )
			{
				OwnCharacterList.RemoveAt(i);
				return;
			}	
		}
	}
	
	// 전체 캐릭터 리스트 정보 반환
	public List<OtherCharacter> GetOwnCharacterList() {
		return OwnCharacterList;
	}
	// 단일 캐릭터 정보 반환
	public OtherCharacter GetOwnCharacter(int index) {
		// An index at or past the end of the list returns null instead of throwing.
		if (index >= OwnCharacterList.Count) {
			return null;
		}
		return OwnCharacterList[index];
	}

	// PvP Duel  Revenge시 호출되고 revenge 중인경우에는 revenge 컨텐츠로 ui구성됨.
	public void SetPvpRevengeValue(bool isPvpRevenge, bool isPvpDuelRequestMe)
	{
		IsPvpDuelRevenge = isPvpRevenge;
		IsPvpDuelRevengeRequestMe = isPvpDuelRequestMe;
		// The AI revenge flag depends on IsPvpDuelAi as it is at the time of this call, so
		// IsPvpDuelAi has to be set first; for example, revenge true with AI false gives false.
		IsPvpDuelRevengeAi = isPvpRevenge && IsPvpDuelAi;
	}

	public GameScene CurrentScene {
		get { return currentScene; }
		set {
			currentScene = value;
		}
	}
	private GameScene currentScene;

	public AccountStatus accountStatus;

	public UserCharacter GetTutorialCharacter
	{
		get {
			// The copy is rebuilt when none exists yet or when the player's character id has
			// changed; otherwise the cached copy is returned with any changes made to it.
			if (m_tutorialCharacter == null || userCharacter.id != m_tutorialCharacter.id)
			{
				// The copy is made from the current userCharacter and then pinned to level 50,
				// with experience taken from the level 50 table entry and equipment cleared.
				m_tutorialCharacter = new UserCharacter(userCharacter);
				m_tutorialCharacter.level = 50;
				m_tutorialCharacter.exp = JSonDataManager.instance.GetCharacterExpdata(50).totalExp;
				m_tutorialCharacter.equipItems = null;
				string path = string.Empty;
				// The first three item ids get a one-digit prefix chosen by character id. For any
				// other id the prefix stays empty.
				switch (userCharacter.id)
				{
					case CharacterId.Rogue:
						path = "1";
						break;
					case CharacterId.Blade:
						path = "2";
						break;
					case CharacterId.Tank:
						path = "3";
						break;
				}
				// Each string is parsed with int.Parse, so every entry must stay purely numeric.
				// With the Blade prefix "2", the first entry becomes 201065.
				string[] itemStr = new string[]{ 
					path+"01065", 
					path+"02065", 
					path+"03065", 
					"904105", 
					"905105", 
					"906105", 
					"907105", 
					"908105", 
				};
				List<Item> items = new List<Item>();
				for (int i = 0; i < itemStr.Length; i++)
				{
					// The first three items are created with 0 as the second Item argument and the
					// remaining five with 15.
					if (i < 3)
					{
						items.Add(new Item(int.Parse(itemStr[i]), 0));
					}
					else
					{
						items.Add(new Item(int.Parse(itemStr[i]), 15));
					}
				}
				m_tutorialCharacter.equipItems = items;
				// The list is reused and cleared on each rebuild, so it only records the skills
				// unlocked by the latest rebuild.
				if (OriginSkill == null)
				{
					OriginSkill = new List<string>();
				}
				else
				{
					OriginSkill.Clear();
				}
				// Every skill not yet learned is marked learned on the copy, and its id is
				// recorded so TutoInitSkill can undo exactly those skills later.
				m_tutorialCharacter.userSkillTree.Get_UserSkillTree().Values.Each(( data ) => {
					if(!data.AlreadyLearn)
					{
						OriginSkill.Add(data.skillId);
						data.AlreadyLearn = true;
					}
				});
				// Called last, once the level, equipment and skill tree have been set.
				m_tutorialCharacter.Initialize_Stat();
			}

			return m_tutorialCharacter;
		}
	}

	/// <summary>
	/// Calls Set_UserSkillTreeInit on the current character for each skill id that
	/// GetTutorialCharacter unlocked. It returns early when nothing was recorded. The list is not
	/// cleared here, so a second call applies the same ids again.
	/// </summary>
	public void TutoInitSkill()
	{
		if( OriginSkill == null )
		{
			return;
		}

		if( OriginSkill.Count <= 0 )
		{
			return;
		}

		for( int i = 0; i< instance.OriginSkill.Count; ++i  )
		{
			instance.GetCurrentCharacterInfo().userSkillTree.Set_UserSkillTreeInit(instance.OriginSkill[i]);
		}
	} 

	public void OnOffPartyRoomCamera(bool status)
	{
		if (partyRoomCam != null)
		{
			partyRoomCam.SetActive( status );
		}
		else
		{
			// FindChild looks only at direct children of this object, so the camera object must be
			// an immediate child named PartyRoomCam.
			partyRoomCam = transform.FindChild("PartyRoomCam").gameObject;
			partyRoomCam.SetActive( status );
		}

		Camera cam = partyRoomCam.GetComponentInChildren<Camera>();
		if (cam == null)
			return;

		if (status)
		{
			// The depth is saved when the camera is switched on, so depth changes made through
			// SetPartyRoomCameraDepth while it is on can be undone when it is switched off.
			originDepth = cam.depth;
		}
		else
		{
			// Switching off restores the depth saved at the last switch-on.
			ReSetPartyRoomCameraDepth();
		}

	}

	/// <summary>
	/// Does nothing until OnOffPartyRoomCamera has located the camera object, or when that object
	/// has no Camera in itself or its children.
	/// </summary>
	public void SetPartyRoomCameraDepth(float depth)
	{
		if (partyRoomCam == null)
		{
			return;
		}

		Camera cam = partyRoomCam.GetComponentInChildren<Camera>();
		if (cam == null)
			return;

		cam.depth = depth;
	}

	/// <summary>
	/// Restores originDepth. This value is only meaningful after the camera has been switched on at
	/// least once.
	/// </summary>
	public void ReSetPartyRoomCameraDepth()
	{
		SetPartyRoomCameraDepth(originDepth);
	}

	#region PVP
	/// <summary>
	/// Both dictionaries are created on first use. A new uid also gets a ready entry, so
	/// PvpIsReadyComplete waits for that player.
	/// </summary>
	public void AddPvPCharacter(ulong uid,UserCharacter charInfo)
	{
		DebugFileLogger.Log("ADD PVP Player : " + charInfo.nickName + " UID : " + uid);
		if(pvpCharacters == null)
		{
			pvpCharacters = new Dictionary<ulong, UserCharacter>();
		}

		// A uid that is already present returns here. That also keeps the ready flag below
		// from being reset.
		if(pvpCharacters.ContainsKey(uid))
		{
			return;
		}

		pvpCharacters.Add(uid,charInfo);

		if (PvpPlayersReadyCompelete == null)
		{
			PvpPlayersReadyCompelete = new Dictionary<ulong, bool>();
		}
		// New players start as not ready; PvpReadyCompleteSet flips this flag when the player
		// reports.
		PvpPlayersReadyCompelete[uid] = false;
	}

	/// <summary>
	/// Removes only the character entry, and an unknown uid is ignored.
	/// </summary>
	public void DeletePvPCharacter(ulong uid)
	{
		if(pvpCharacters == null)
		{
			return;
		}

		if(pvpCharacters.ContainsKey(uid))
		{
			pvpCharacters.Remove(uid);
		}
	}

	/// <summary>
	/// Empties both dictionaries but keeps the instances, so later adds reuse them.
	/// </summary>
	public void DeletePvPMemberAll()
	{
		if (pvpCharacters != null)
		{
			pvpCharacters.Clear();
		}
		if( PvpPlayersReadyCompelete != null )
		{
			PvpPlayersReadyCompelete.Clear();
		}
	}

	/// <summary>
	/// Expects the ready dictionary to exist, which the first AddPvPCharacter call guarantees. Ids
	/// that were never added are ignored rather than inserted.
	/// </summary>
	public void PvpReadyCompleteSet(ulong hostId,bool isReady)
	{
		if (PvpPlayersReadyCompelete.ContainsKey(hostId))
		{
			PvpPlayersReadyCompelete[hostId] = isReady;
		}
	}

	/// <summary>
	/// Returns true when the dictionary is null or empty. Otherwise it returns true only if every
	/// flag is true; for example, flags {true, false} give false.
	/// </summary>
	public bool PvpIsReadyComplete()
	{
		if(PvpPlayersReadyCompelete == null )
		{
			return true;
		}

		bool isStart = true;
		// Every entry is visited even after a false flag is found; the result is the same either
		// way.
		PvpPlayersReadyCompelete.Each(( x ) => {
			if(!x.Value)
			{
				isStart = false;
			}
		});
		return isStart;
	}
	#endregion PVP

	#region StageInfo
	// 스페셜모드 선택 스테이지 ID 
	public int selectedStageID {
		get {
			return m_SelectedStageID;
		}
		// Setting the id also loads the data for the current play mode. Recapture, Infiltrate and
		// the default case look the data up by world, area and stage ids joined with no separator,
		// so world 1, area 3, stage 7 gives the key "137". The other modes load a single data set
		// that does not depend on the id.
		set {
			m_SelectedStageID = value;
			// Zero counts as a valid id and triggers a lookup, for example "110" from
			// InitWorldMap. Only negative values skip the lookup.
			if (m_SelectedStageID >= 0) {
				switch (curSelectPlayMode) {
					case GamePlayMode.Recapture:
						CurrentStageData = JSonDataManager.instance.GetStageData(string.Format("{0}{1}{2}", selectedWorldID, selectedAreaID, value));
						break;
					case GamePlayMode.Nonstop:
						CurrentNonstopData = JSonDataManager.instance.GetNonStopData();
						break;
					case GamePlayMode.Gold:
						CurrentGoldenData = JSonDataManager.instance.GetGoldenData();
						break;
					case GamePlayMode.Infiltrate:
						CurrentInfiltrateData = JSonDataManager.instance.GetInfiltrateStageData(string.Format("{0}{1}{2}", selectedWorldID, selectedAreaID, value));
						break;
					case GamePlayMode.Challenge:
						CurrentChallengeData = JSonDataManager.instance.GetChallengeData();
						break;
					case GamePlayMode.PvP_Duel:
						CurrentDuelStageData = JSonDataManager.instance.GetDuelData();
						break;
					default:
						CurrentStageData = JSonDataManager.instance.GetStageData(string.Format("{0}{1}{2}", selectedWorldID, selectedAreaID, value));
						break;
				}
			}
			else {
				// A negative id clears only the recapture stage cache, and the next
				// CurrentStageData read reloads it using the negative id.
				CurrentStageData = null;
			}
		}
	}

	// 마지막 플레이한 스테이지 월드 ID
	public int LastPlayWorldD
	{
		set { lastPlayStageInfo.world_id = value; }
		get { return lastPlayStageInfo.world_id; }
	}

	// 마지막 플레이한 스테이지 에어리어 ID
	public int LastPlayAreaID
	{
		set{ lastPlayStageInfo.area_id = value; }
		get { return lastPlayStageInfo.area_id; }
	}

	// 마지막 플레이한 스테이지 ID
	public int LastPlayStageID
	{
		set{ lastPlayStageInfo.stage_id = value; }
		get { return lastPlayStageInfo.stage_id; }
	}

	// 마지막 클리어한 스테이지 ID
	public int LastClearStageID {
		set { lastClearStageInfo.stage_id = value; }
		get { return lastClearStageInfo.stage_id; }
	}

	// 마지막 클리어한 스테이지 월드 ID
	public int LastClearWorldID {
		set { lastClearStageInfo.world_id = value; }
		get { return lastClearStageInfo.world_id; }
	}

	// 마지막 클리어한 스테이지 에어리어 ID
	public int LastClearAreaID {
		set { lastClearStageInfo.area_id = value; }
		get { return lastClearStageInfo.area_id; }
	}

	#endregion

	#region PlayData
	// 현재 플레이 스테이지 정보
	public StageData CurrentStageData
	{
		// Lazily loaded with the same joined world, area and stage key as the selectedStageID
		// setter. The setter stores any value, including null, and a null value makes the next
		// read reload the data.
		get {
			if (m_currentStageData == null) {
				m_currentStageData = JSonDataManager.instance.GetStageData(string.Format("{0}{1}{2}", selectedWorldID, selectedAreaID, selectedStageID));
			}
			return m_currentStageData;
		}
		set { m_currentStageData = value; }
	}

	// 현재 플레이 골든 스테이지 정보
	public GoldenData CurrentGoldenData
	{
		get
		{
			if ( m_currentGoldenData == null )
			{
				m_currentGoldenData = JSonDataManager.instance.GetGoldenData();
			}
			return m_currentGoldenData;
		}
		set { m_currentGoldenData = value; }
	}

	// 현재 플레이 무한의탑 웨이브 정보
	public NonstopData CurrentNonstopData
	{
		get
		{
			if ( m_currentNonstopData == null )
			{
				m_currentNonstopData = JSonDataManager.instance.GetNonStopData();;
			}
			return m_currentNonstopData;
		}
		set { m_currentNonstopData = value; }
	}

	// 현재 플레이 도전모드 스테이지 정보
	public ChallengeData CurrentChallengeData {
		get {
			if ( m_currentChallengeData == null ) {
				m_currentChallengeData = JSonDataManager.instance.GetChallengeData();;
			}
			return m_currentChallengeData;
		}
		set { m_currentChallengeData = value; }
	}

	// 현재 플레이 침입모드 스테이지 정보
	public InfiltrateStageData CurrentInfiltrateData
	{
		get
		{
			if ( m_currentInfiltrateData == null )
			{
				m_currentInfiltrateData = JSonDataManager.instance.GetInfiltrateStageData(string.Format("{0}{1}{2}", selectedWorldID, selectedAreaID, selectedStageID));
			}
			return m_currentInfiltrateData;
		}
		set { m_currentInfiltrateData = value; }
	}

	// PvP Duel 상황 정보
	public DuelStageData CurrentDuelStageData
	{
		get {
			if ( m_currentDuelStageData == null )
			{
				m_currentDuelStageData = JSonDataManager.instance.GetDuelData();
			}
			return m_currentDuelStageData;
		}
		set { m_currentDuelStageData = value; }
	}

	// 최대 콤보 수
	public int maxComboCnt
	{
		get { return m_maxComboCnt; }
		// Only a larger value is stored, so the property keeps the session maximum; assigning a
		// smaller value has no effect.
		set {
			if (m_maxComboCnt < value) {
				m_maxComboCnt = value;
			}
		}
	}

	public bool AutoPlayRecapture
	{
		// Stored per play mode through PlayerPrefsManager instead of in this object, so the
		// setting outlives the session.
		get { return PlayerPrefsManager.instance.GetAutoPlayTypePrefs(GamePlayMode.Recapture); }
		set { PlayerPrefsManager.instance.SetAutoPlayTypePrefs(GamePlayMode.Recapture, value); }
	}

	public bool AutoPlayNonstop
	{
		get { return PlayerPrefsManager.instance.GetAutoPlayTypePrefs(GamePlayMode.Nonstop); }
		set { PlayerPrefsManager.instance.SetAutoPlayTypePrefs(GamePlayMode.Nonstop,value); }
	}

	public bool AutoPlayChallenge
	{
		get { return PlayerPrefsManager.instance.GetAutoPlayTypePrefs(GamePlayMode.Challenge); }
		set { PlayerPrefsManager.instance.SetAutoPlayTypePrefs(GamePlayMode.Challenge,value); }
	}

	public bool AutoPlayGold
	{
		get { return PlayerPrefsManager.instance.GetAutoPlayTypePrefs(GamePlayMode.Gold); }
		set { PlayerPrefsManager.instance.SetAutoPlayTypePrefs(GamePlayMode.Gold,value); }
	}

	// 콤보 수 초기화
	public void ComboCntInit() {
		curComboCnt = 0;
	}

	// 콤보 수 추가
	public void AddComboCnt() {
		// The count is increased before the UI lookup, so it still rises when no in-game root is
		// found.
		curComboCnt++;

		UI_ingame ingameRoot = UIManager.instance.GetCurrentRoot() as UI_ingame;
		if ( ingameRoot == null ) {
			DebugFileLogger.LogError("ingameRoot == null");
			return;
		}
	}

	#endregion

	#region StageInfo util

	// 스테이지 클리어 여부 확인
	public bool AlreadyClearStage(int stageID) {
		// Builds the key from the currently selected world and area. A stage counts as cleared
		// only if its entry exists, is not null and has a non-zero clear_sum.
		string key = string.Format("{0}{1}{2}", selectedWorldID, selectedAreaID, stageID);

		StagePlayInfo info = null;
		if (dic_StagePlayInfoList.TryGetValue(key, out info))
		{
			if (info == null)
				return false;
			else
			{
				if(info.clear_sum == 0)
					return false;

				return true;
			}
		}

		return false;
	}

	public bool AlreadyClearStage(int worldID, int areaID, int stageID) {
		string key = string.Format("{0}{1}{2}", worldID, areaID, stageID);

		StagePlayInfo info = null;
		if (dic_StagePlayInfoList.TryGetValue(key, out info))
		{
			if (info == null)
				return false;
			else
			{
				if(info.clear_sum == 0)
					return false;

				return true;
			}
		}

		return false;
	}

	// 스테이지 플레이 여부 확인
	public bool AlreadyPlayStage(int stageID) {
		// Presence of the key is enough, so a stage that was played but never cleared (clear_sum
		// 0) still returns true here.
		string key = string.Format("{0}{1}{2}", selectedWorldID, selectedAreaID, stageID);

		return dic_StagePlayInfoList.ContainsKey(key);
	}

	// 스테이지 플레이 여부 확인
	public bool AlreadyPlayStage(int world, int area, int stageID) {
		string key = string.Format("{0}{1}{2}", world, area, stageID);

		return dic_StagePlayInfoList.ContainsKey(key);
	}
	#endregion

	#region SelectStageInfo util

	// stagePlayInfoList 에서 원하는 스테이지 정보 반환
	public StagePlayInfo GetStagePlayInfo(int world, int area, int stageID) {

		// Linear scan that returns the first matching entry, or null when none matches.
		for (int i = 0; i < stagePlayInfoList.Count; i++) {
			if (world == stagePlayInfoList[i].world_id
				&& area == stagePlayInfoList[i].area_id
					&& stageID == stagePlayInfoList[i].stage_id) {
				return stagePlayInfoList[i];
			}
		}

		return null;
	}

	// selected Stage를 기준으로 원하는 stageID 정보 반환
	public StagePlayInfo GetStagePlayInfo(int stageID){
		return GetStagePlayInfo(selectedWorldID, selectedAreaID, stageID);	 
	}

	// 원하는 에어리어에 대한 스테이지 정보를 반환
	public List<StagePlayInfo> GetStagePlayInfoList(int world, int area_id) {
		// Always returns a new list, which is empty when nothing matches, so callers can modify it
		// without changing stagePlayInfoList.
		List<StagePlayInfo> stageLst = new List<StagePlayInfo> ();
		for (int i = 0; i < stagePlayInfoList.Count; i++) {
			if (world == stagePlayInfoList[i].world_id 
				&& area_id == stagePlayInfoList[i].area_id) {
				stageLst.Add (stagePlayInfoList [i]);
			}
		}
		return stageLst;
	}

	public int GetLastStageForArea(int world, int area_id)
	{
		var lst = GetStagePlayInfoList( world,area_id);
		// Starts at 1, so an area with no entries, or with only stage ids below 1, reports stage
		// 1.
		int stage = 1;

		for ( int i = 0; i < lst.Count; ++i )
		{
			// Keeps the highest stage_id; entries 2, 7 and 5 give 7.
			if ( lst[i].stage_id >= stage )
			{
				stage = lst[i].stage_id;
			}
		}

		return stage;
	}

	// 클리어 정보 갱신
	public void SetClearInfo(int world_id, int area_id, int stage_id) {

		// 마지막 클리어 스테이지 저장
		// 하드코딩 
		if (stage_id > 10) {
			stage_id = 10;
		}
		lastClearStageInfo.world_id = world_id;
		lastClearStageInfo.area_id = area_id;
		lastClearStageInfo.stage_id = stage_id;

		// 플레이 가능한 스테이지 저장
		playableStageInfo.world_id = lastClearStageInfo.world_id;
		playableStageInfo.area_id = lastClearStageInfo.area_id;
		playableStageInfo.stage_id = lastClearStageInfo.stage_id;

		// 다음 스테이지 플레이가 가능할 수 있도록 플레이 가능한 스테이지 정보를 갱신한다.
		if (lastClearStageInfo.stage_id == 10) {
			if (playableStageInfo.area_id < MaxAreaId) {
				playableStageInfo.stage_id = 1;
				playableStageInfo.area_id = lastClearStageInfo.area_id + 1;
			}
		}
		else {
			// Any other stage opens the next stage in the same area; (1,3,4) gives playable
			// (1,3,5).
			playableStageInfo.stage_id++;
		}

		// 계속 플레이시 요청 스테이지
		if (continueStageIndex == 0) {
			selectedStageInfo.world_id = playableStageInfo.world_id;
			selectedStageInfo.area_id = playableStageInfo.area_id;
			selectedStageInfo.stage_id = playableStageInfo.stage_id;
			selectedAreaID = playableStageInfo.area_id;
			selectedWorldID = playableStageInfo.world_id;
		}
		else {
			// A continue request keeps the selected world and area and starts from
			// continueStageIndex.
			selectedStageInfo.world_id = selectedWorldID;
			selectedStageInfo.area_id = selectedAreaID;
			selectedStageInfo.stage_id = continueStageIndex;

			// Next moves one stage on and wraps to stage 1 of the next area after stage 10, never
			// going past MaxAreaId. Continuing from (1,8,10) with Next gives (1,8,1).
			if (m_continueType == ContinueType.Next) {
				selectedStageInfo.stage_id++;
				if (selectedStageInfo.stage_id > 10) {
					selectedStageInfo.area_id++;
					if (selectedStageInfo.area_id > MaxAreaId) {
						selectedStageInfo.area_id = MaxAreaId;
					}

					selectedStageInfo.stage_id = 1;
				}
			}

			selectedWorldID = selectedStageInfo.world_id;
			selectedAreaID = selectedStageInfo.area_id;
			// The resolved stage is written back, so the next continue starts from it.
			continueStageIndex = selectedStageInfo.stage_id;
		}
	}
	#endregion

	#region MoveField, utils

	/// <summary>
	/// Writes gold, cash and both ticket counts into the common UI, then restarts the three
	/// countdown coroutines so each re-reads its end time from the wallet. Nothing happens when the
	/// common UI or the wallet is missing.
	/// </summary>
	public void UpdateUserWallet() {
		m_CommonUI = UIManager.instance.GetCommon_UI();

		if (m_CommonUI == null) {
			return;
		}

		if (userWallet == null)
			return;

		m_CommonUI.SetText("UI_common/Camera/anchor_TopRight/grp_info/grp_gold/txt_currentamount", userWallet.Gold.ToString());
		m_CommonUI.SetText("UI_common/Camera/anchor_TopRight/grp_info/grp_gem/txt_currentamount", userWallet.Cash.ToString());
		m_CommonUI.SetText("UI_common/Camera/anchor_TopRight/grp_info/grp_energy_1/txt_currentamount", userWallet.RT.ToString());
		m_CommonUI.SetText("UI_common/Camera/anchor_TopRight/grp_info/grp_energy_2/txt_currentamount", userWallet.IT.ToString());

        // A running counter is stopped before it is started again, so the fresh one starts from
        // the current wallet values.
        if ( CoroutineEx.IsCoroutineEx ( this, "RTRemainCounting" ) )
        {
            CoroutineEx.StopCoroutineEx ( this, "RTRemainCounting" );
        }
        CoroutineEx.StartCoroutineEx ( this, "RTRemainCounting", null , null  );

        if ( CoroutineEx.IsCoroutineEx ( this, "ITRemainCounting" ) )
        {
            CoroutineEx.StopCoroutineEx ( this, "ITRemainCounting" );
        }
        CoroutineEx.StartCoroutineEx ( this, "ITRemainCounting", null , null  );

		if ( CoroutineEx.IsCoroutineEx ( this, "SpecialmodeTicketRemainCounting" ) )
		{
			CoroutineEx.StopCoroutineEx ( this, "SpecialmodeTicketRemainCounting" );
		}
		CoroutineEx.StartCoroutineEx ( this, "SpecialmodeTicketRemainCounting", null , null  );
	}

	/// <summary>
	/// Outside the SpecialMode scene, the special mode groups are hidden, the two regular ticket
	/// groups are shown, and the method returns without restarting any counter.
	/// </summary>
	public void UpdateSpecialUserWallet() {
		m_CommonUI = UIManager.instance.GetCommon_UI();

		if (m_CommonUI == null) {
			DebugFileLogger.LogError("m_CommonUI == null");
			return;
		}

		if (userWallet == null) {
			return;
		}

		if (SceneLoadingManager.m_CurrentSceneName != GameScene.SpecialMode)
		{
			m_CommonUI.OnOffset("UI_common/Camera/anchor_TopRight/grp_info/grp_energy_1", true );
			m_CommonUI.OnOffset("UI_common/Camera/anchor_TopRight/grp_info/grp_energy_2", true );
			m_CommonUI.OnOffset("UI_common/Camera/anchor_TopRight/grp_specialmode/grp_gold_energy", false );
			m_CommonUI.OnOffset("UI_common/Camera/anchor_TopRight/grp_specialmode/grp_nonstop_energy", false ); 
			m_CommonUI.OnOffset("UI_common/Camera/anchor_TopRight/grp_specialmode/grp_nonstop_medal", false );
			m_CommonUI.OnOffset("UI_common/Camera/anchor_TopRight/grp_specialmode/grp_challenge_energy", false );
			m_CommonUI.OnOffset("UI_common/Camera/anchor_TopRight/grp_specialmode/grp_pvp_energy", false );
			m_CommonUI.OnOffset("UI_common/Camera/anchor_TopRight/grp_specialmode/grp_pvp_medal", false );
			return;
		}
		
		// Inside special mode, only the ticket group and medal group for the current play mode are
		// shown; Gold and Challenge show no medal group.
		m_CommonUI.OnOffset("UI_common/Camera/anchor_TopRight/grp_info/grp_energy_1", false );
		m_CommonUI.OnOffset("UI_common/Camera/anchor_TopRight/grp_info/grp_energy_2", false );
		m_CommonUI.OnOffset("UI_common/Camera/anchor_TopRight/grp_specialmode/grp_gold_energy", instance.curSelectPlayMode == GamePlayMode.Gold );
		m_CommonUI.OnOffset("UI_common/Camera/anchor_TopRight/grp_specialmode/grp_nonstop_energy", instance.curSelectPlayMode == GamePlayMode.Nonstop );
		m_CommonUI.OnOffset("UI_common/Camera/anchor_TopRight/grp_specialmode/grp_nonstop_medal", instance.curSelectPlayMode == GamePlayMode.Nonstop );
		m_CommonUI.OnOffset("UI_common/Camera/anchor_TopRight/grp_specialmode/grp_challenge_energy", instance.curSelectPlayMode == GamePlayMode.Challenge );
		m_CommonUI.OnOffset("UI_common/Camera/anchor_TopRight/grp_specialmode/grp_pvp_energy", instance.curSelectPlayMode == GamePlayMode.PvP_Duel );
		m_CommonUI.OnOffset("UI_common/Camera/anchor_TopRight/grp_specialmode/grp_pvp_medal", instance.curSelectPlayMode == GamePlayMode.PvP_Duel );
		
		// Only Nonstop and PvP Duel have a medal count to write; other modes leave the medal text
		// as it is.
		switch( instance.curSelectPlayMode )
		{
			case GamePlayMode.Nonstop:
				m_CommonUI.SetText("UI_common/Camera/anchor_TopRight/grp_specialmode/grp_nonstop_medal/txt_medalcount", userWallet.NonstopMedal.ToString());
				break;
			case GamePlayMode.PvP_Duel:
				m_CommonUI.SetText("UI_common/Camera/anchor_TopRight/grp_specialmode/grp_pvp_medal/txt_medalcount", userWallet.DuelMedal.ToString());
				break;
		}

		if ( CoroutineEx.IsCoroutineEx ( this, "RTRemainCounting" ) )
		{
			CoroutineEx.StopCoroutineEx ( this, "RTRemainCounting" );
		}
		CoroutineEx.StartCoroutineEx ( this, "RTRemainCounting", null , null  );
		
		if ( CoroutineEx.IsCoroutineEx ( this, "ITRemainCounting" ) )
		{
			CoroutineEx.StopCoroutineEx ( this, "ITRemainCounting" );
		}
		CoroutineEx.StartCoroutineEx ( this, "ITRemainCounting", null , null  );
		
		if ( CoroutineEx.IsCoroutineEx ( this, "SpecialmodeTicketRemainCounting" ) )
		{
			CoroutineEx.StopCoroutineEx ( this, "SpecialmodeTicketRemainCounting" );
		}
		CoroutineEx.StartCoroutineEx ( this, "SpecialmodeTicketRemainCounting", null , null  );
	}

	/// <summary>
	/// Subtracts the price as given, without a lower bound, and then refreshes the wallet display.
	/// </summary>
	public void DiscountUserWalletGold( int price )
	{
		userWallet.Gold -= price;
		UpdateUserWallet();
	}

	// 사용자의 캐릭터 정보 반환
	public UserCharacter GetCurrentCharacterInfo() {
		return userCharacter;
	}
	public void UpdateUserCharacterStatus(CharacterStatus status) {
		if (userInfo == null)
			return;

		userCharacter.status = status;
	}
	public CharacterStatus GetUserCharacterStatus() {
		return userCharacter.status;
	}
	#endregion

	/// <summary>
	/// Counts down locally once per second and re-reads the remaining time from the wallet only
	/// when the local value reaches zero. The loop ends once the recapture ticket is full.
	/// </summary>
	public IEnumerator RTRemainCounting()
	{
		// Seconds left are the wallet's RTTime minus the current UTC time; RTTime 1000 and a
		// current time of 880 give 120, shown as 2:00.
		int rtTime = userWallet.RTTime - TimeManager.GetCurrntUTCTime();

		m_CommonUI.SetText("UI_common/Camera/anchor_TopRight/grp_info/grp_energy_1/txt_maxamount", "/" + userWallet.recaptureTicket.maxValue );

		while( true )
		{
			// When the local count runs out, the next charge time and the current ticket count are
			// read again from the wallet.
			if( rtTime <= 0 )
			{
				rtTime = userWallet.RTTime - TimeManager.GetCurrntUTCTime();
				
				m_CommonUI.SetText("UI_common/Camera/anchor_TopRight/grp_info/grp_energy_1/txt_currentamount", userWallet.RT.ToString());
			}

			// While the ticket is below its maximum, the timer text is shown as minutes:seconds
			// using rtTime/60 and rtTime%60.
			if( userWallet.recaptureTicket.value < userWallet.recaptureTicket.maxValue )
			{
				m_CommonUI.SetSprite("UI_common/Camera/anchor_TopRight/grp_info/grp_energy_1/spr_max", "menu1_maxicon", true );
				m_CommonUI.SetText("UI_common/Camera/anchor_TopRight/grp_info/grp_energy_1/txt_time", Utils.TimeFormat("{0}:{1}", rtTime/60, rtTime%60, true, true));
				m_CommonUI.OnOffset("UI_common/Camera/anchor_TopRight/grp_info/grp_energy_1/txt_time", true );
			}

			// A full ticket shows 00:00 and the second max icon, then ends the coroutine;
			// UpdateUserWallet starts it again.
			if ( userWallet.recaptureTicket.value >= userWallet.recaptureTicket.maxValue )
			{
				m_CommonUI.SetText("UI_common/Camera/anchor_TopRight/grp_info/grp_energy_1/txt_time", "00:00");
				m_CommonUI.SetSprite("UI_common/Camera/anchor_TopRight/grp_info/grp_energy_1/spr_max", "menu1_maxicon_2", true );
				m_CommonUI.SetText("UI_common/Camera/anchor_TopRight/grp_info/grp_energy_1/txt_currentamount", userWallet.RT.ToString());
				break;
			}

			// WaitForSecond comes from the project; the local count is decremented after each wait
			// instead of re-reading the clock.
			yield return new WaitForSecond (1.0f, true);

			rtTime--;
		}
	}

	/// <summary>
	/// Same countdown scheme as RTRemainCounting, using ITTime for the time. The full check
	/// compares the wallet's IT value with InfiltrateTicket.maxValue.
	/// </summary>
	public IEnumerator ITRemainCounting()
	{
		int itTime = userWallet.ITTime - TimeManager.GetCurrntUTCTime();

		m_CommonUI.SetText("UI_common/Camera/anchor_TopRight/grp_info/grp_energy_2/txt_maxamount", "/" + userWallet.InfiltrateTicket.maxValue );
		
		while( true )
		{
			if( itTime <= 0 )
			{
				itTime = userWallet.ITTime - TimeManager.GetCurrntUTCTime();
				
				m_CommonUI.SetText("UI_common/Camera/anchor_TopRight/grp_info/grp_energy_2/txt_currentamount", userWallet.IT.ToString());
			}

			if( userWallet.IT < userWallet.InfiltrateTicket.maxValue )
			{
				m_CommonUI.SetSprite("UI_common/Camera/anchor_TopRight/grp_info/grp_energy_2/spr_max", "menu1_maxicon", true );
				m_CommonUI.SetText("UI_common/Camera/anchor_TopRight/grp_info/grp_energy_2/txt_time", Utils.TimeFormat("{0}:{1}", itTime/60, itTime%60, true, true));
				m_CommonUI.OnOffset("UI_common/Camera/anchor_TopRight/grp_info/grp_energy_2/txt_time", true );
			}

			if( userWallet.IT >= userWallet.InfiltrateTicket.maxValue )
			{
				m_CommonUI.SetText("UI_common/Camera/anchor_TopRight/grp_info/grp_energy_2/txt_time", "00:00");
				m_CommonUI.SetSprite("UI_common/Camera/anchor_TopRight/grp_info/grp_energy_2/spr_max", "menu1_maxicon_2", true );
				m_CommonUI.SetText("UI_common/Camera/anchor_TopRight/grp_info/grp_energy_2/txt_currentamount", userWallet.IT.ToString());
				break;
			}

			yield return new WaitForSecond (1.0f, true);
			
			itTime--;
		}
	}

	/// <summary>
	/// Ticks once per second, but at the start of each pass it waits until the current UI root is
	/// UI_specialmode, so the countdown pauses on other screens. It ends when the current mode's
	/// ticket is full.
	/// </summary>
	public IEnumerator SpecialmodeTicketRemainCounting() {
		string ticketPath = string.Empty;
		string ticketCommonPath = string.Empty;
		string ticketCommontxtPath = string.Empty;

		// The first remaining time comes from GetTicketRemainTime for the current mode; after it
		// reaches zero, the time is re-read from NTTime.
		int chargeTime = userWallet.GetTicketRemainTime(instance.curSelectPlayMode);

		while(true) {

			yield return new WaitForCondition( () => { return UIManager.instance.GetCurrentRoot() is UI_specialmode; } );

			// The UI_specialmode reference is cached on the first pass and not looked up again
			// while the coroutine runs.
			if (m_specialmodeUI == null) {
				m_specialmodeUI = UIManager.instance.GetCurrentRoot() as UI_specialmode;
			}

			// For modes other than these four, the paths keep their earlier values, which are
			// empty on the first pass.
			switch (curSelectPlayMode) {
				case GamePlayMode.Gold:
					ticketPath = "grp_goldinfo";
					ticketCommonPath = "grp_gold_energy";
					ticketCommontxtPath = "grp_gold_energy/txt_goldencount";
					break;
				case GamePlayMode.Nonstop:
					ticketPath = "grp_nonstopinfo";
					ticketCommonPath = "grp_nonstop_energy";
					ticketCommontxtPath = "grp_nonstop_energy/txt_nonstopcount";
					break;
				case GamePlayMode.Challenge:
					ticketPath = "grp_challengeinfo";
					ticketCommonPath = "grp_challenge_energy";
					ticketCommontxtPath = "grp_challenge_energy/txt_challengecount";
					break;
				case GamePlayMode.PvP_Duel:
					ticketPath = "grp_pvpinfo";
					ticketCommonPath = "grp_pvp_energy";
					ticketCommontxtPath = "grp_pvp_energy/txt_pvpcount";
					break;
			}

			// The maximum is written on every pass, so a mode change between ticks is picked up.
			m_CommonUI.SetText(string.Format("UI_common/Camera/anchor_TopRight/grp_specialmode/{0}/txt_max", ticketCommonPath), string.Format(" / {0}", userWallet.GetTicket(instance.curSelectPlayMode).maxValue.ToString()));

			if (chargeTime <= 0) {
				chargeTime = userWallet.NTTime - TimeManager.GetCurrntUTCTime();
				
				m_CommonUI.SetText(string.Format("UI_common/Camera/anchor_TopRight/grp_specialmode/{0}", ticketCommontxtPath), userWallet.GetTicket(instance.curSelectPlayMode).value.ToString());
			}
			
			if (userWallet.GetTicket(curSelectPlayMode).value < userWallet.GetTicket(curSelectPlayMode).maxValue) {
				
				// Shown as hours:minutes:seconds; 3725 seconds gives 1, 3725%3600/60 = 2 and
				// 3725%60 = 5.
				m_CommonUI.SetText(string.Format("UI_common/Camera/anchor_TopRight/grp_specialmode/{0}/txt_time", ticketCommonPath), Utils.TimeFormat("{0}:{1}:{2}", chargeTime/3600, chargeTime%3600/60, chargeTime%60, true, true, true));

				m_CommonUI.SetText(string.Format("UI_common/Camera/anchor_TopRight/grp_specialmode/{0}", ticketCommontxtPath), userWallet.GetTicket(instance.curSelectPlayMode).value.ToString());
			}
			
			if (userWallet.GetTicket(curSelectPlayMode).value >= userWallet.GetTicket(curSelectPlayMode).maxValue) {
				m_CommonUI.SetText(string.Format("UI_common/Camera/anchor_TopRight/grp_specialmode/{0}/txt_time", ticketCommonPath), "00:00:00");
				
				m_CommonUI.SetText(string.Format("UI_common/Camera/anchor_TopRight/grp_specialmode/{0}", ticketCommontxtPath), userWallet.GetTicket(instance.curSelectPlayMode).value.ToString());
				break;
			}
			
			yield return new WaitForSecond (1.0f, true);
			
			chargeTime--;
		}
	}

	// Research 값 특수한 값으로 서버에 보고하기 위해 토요프로토콜로 변환해줍니다 - 서버요청사항
	public List<ResearchProto> GetCurPlayResearchInfo() {
		// Returns null only when the in-progress list is null. Otherwise it combines completed and
		// in-progress research, skipping entries whose status is None.
		if (ResearchManager.instance.GetIngResearchList() == null) {
			return null;
		}

		List<ResearchProto> researchList = new List<ResearchProto>();

		ResearchProto researchInfo = new ResearchProto();

		// 연구 신청을 했지만 끝나지 않은 연구도 포함
		for (int i  = 0; i < ResearchManager.instance.GetCompleteResearchList().Count; i++) {
			// Each entry becomes a new protocol object with its id, start time and end time;
			// completed research comes first in the result.
			if (ResearchManager.instance.GetCompleteResearchList()[i].researchStatus == ResearchStatus.None) {
				continue;
			}

			researchInfo = new ResearchProto();
			researchInfo.research_id = ResearchManager.instance.GetCompleteResearchList()[i].ResearchId;
			researchInfo.end_time = ResearchManager.instance.GetCompleteResearchList()[i].ResearchEndTime;
			researchInfo.start_time = ResearchManager.instance.GetCompleteResearchList()[i].ResearchStartTime;
			researchList.Add(researchInfo);
		}

		// In-progress entries are added after the completed ones, using the same None filter.
		for (int i  = 0; i < ResearchManager.instance.GetIngResearchList().Count; i++) {
			if (ResearchManager.instance.GetIngResearchList()[i].researchStatus == ResearchStatus.None) {
				continue;
			}

			researchInfo = new ResearchProto();
			researchInfo.research_id = ResearchManager.instance.GetIngResearchList()[i].ResearchId;
			researchInfo.end_time = ResearchManager.instance.GetIngResearchList()[i].ResearchEndTime;
			researchInfo.start_time = ResearchManager.instance.GetIngResearchList()[i].ResearchStartTime;
			researchList.Add(researchInfo);
		}


		return researchList;
	}

	// 현재 플레이하는 트레이닝 정보 반환
	public global::dystopia.protocol.training.Training GetCurPlayTrainingInfo() {
		// 트레이닝 중인지 확인하는 함수
		
		for (int i = 0; i < curTrainingList.Count; i++) {
			// Matches only an entry with the selected training id that still has Training status.
			// An empty id returns null without matching anything, and curTrainingList must not be
			// null.
			if (!string.IsNullOrEmpty(curTraingID) && curTrainingList[i].training_id == curTraingID && curTrainingList[i].status == CharacterStatus.Training) {
				return curTrainingList[i];
			}
		}

		return null;
	}

	// GameGlobal 의 stagePlayInfoList 값 특수한 값으로 서버에 보고하기 위해 토요프로토콜로 변환해줍니다 - 서버요청사항
	public List<Stage> GetCurPlayStageInfo() {

		List<Stage> stage = new List<Stage>();

		// Copies each stage play record field by field into a new Stage message, keeping the list
		// order.
		for (int i = 0; i < stagePlayInfoList.Count; i++) {
			Stage info = new Stage();
			info.area_id = stagePlayInfoList[i].area_id;
			info.clear_sum = stagePlayInfoList[i].clear_sum;
			info.clear_time = stagePlayInfoList[i].clear_time;
			info.safety_time =  stagePlayInfoList[i].safety_time;
			info.safety_rtime = stagePlayInfoList[i].safety_rtime;
			info.stage_id = stagePlayInfoList[i].stage_id;
			info.world_id = stagePlayInfoList[i].world_id;

			stage.Add(info);
		}

		return stage;
	}

	// 로비로 이동하는 함수
	public void MoveToLobby ()
	{
		// The lobby bottom button animation is set only when the common UI exists; the scene load
		// runs either way.
		if ( UIManager.instance.GetCommon_UI() != null )
		{
			UIManager.instance.GetCommon_UI().OnOffBottomButtonAnimator( UICommonBottomBtn.Lobby );
		}
		SceneLoadingManager.Loading(GameScene.Lobby, false);
	}

	// 월드맵 초기화
	public void InitWorldMap(Action callback = null) {
		// Resets the selection to world 1, area 1. Setting selectedStageID to 0 runs its setter,
		// which loads data for the current play mode.
		instance.selectedWorldID = 1;
		instance.selectedAreaID = 1;
		instance.selectedStageID = 0;
		instance.continueStageIndex = 0;
		instance.m_continueType = ContinueType.None;

		if (callback != null) {
			callback();
		}
	}

	// 리캡처 모드 선택 함수
	// 해당 스테이지 로딩 or 리캡처 모드에서 스테이지
	public void MoveWorldMap() {

		// Does nothing when the Recapture scene is already current. Otherwise it switches to
		// Recapture mode, requests the stage list, and loads the scene from the request's success
		// callback.
		if ( CheckMoveableScene( GameScene.Recapture ) )
		{
			instance.curSelectPlayMode = GamePlayMode.Recapture;
			NetworkManager.instance.RequestStageList( () => {	
					CompleteReceiveStageInfo();
				} , null);
		}
	}

	// 이동 가능한 씬인지 체크
	public bool CheckMoveableScene( GameScene moveScene )
	{
		// Only blocks moving to the scene that is already current; every other target is allowed.
		if ( instance.CurrentScene == moveScene )
		{
			return false;
		}

		return true;
	}

	// 스테이지 정보 수신 후 처리
	public void CompleteReceiveStageInfo()
	{
		SceneLoadingManager.Loading(GameScene.Recapture, false);
	}

	public void SetRewardList (IEnumerable<Reward> rewards)
	{
		// Copies the sequence into a new list, replacing any earlier list, so later changes to the
		// source do not reach rewardList.
		rewardList = new List<Reward>();
		IEnumerator<Reward> iter = rewards.GetEnumerator();
		while (iter.MoveNext())
		{
			rewardList.Add(iter.Current);
		}
	}

	public void ReleaseRewards()
	{
		// After release, rewardList is null until SetRewardList is called again, so readers must
		// check for null.
		rewardList = null;
	}

	// Ingame 용 스테이지 클리어
	public void ClearIngameScene() {
		DebugFileLogger.LogError("GameGloabl Clear Stage");
		// Resets the per-stage totals, drops, mode and cached stage data after a stage. Reading a
		// Current...Data getter afterwards reloads its data from JSonDataManager.
		currentPresetIds.Clear();
		totalKilledEnemy.Clear();
		totalGetExp = 0;
		totalGetGold = 0;
		prevExp = 0;
		// With the mode set to None, the next selectedStageID assignment falls into the setter's
		// default recapture lookup unless a mode is chosen first.
		curSelectPlayMode = GamePlayMode.None;
		m_currentStageData = null;
		m_currentNonstopData = null;
		m_currentGoldenData = null;
		m_currentChallengeData = null;
		m_currentDuelStageData = null;
		nonstopCurrentWave = 1;
		
		currentRewardGolds.Clear();
		currentRewardItems.Clear();
		resultStageItems.Clear();

		if(IsPvpDuelAi)
		{
			IsPvpDuelAi = false;
		}
	}

	public string CheckSlang(string message)
	{
		// Spaces are stripped only for the check, so "a b" is tested as "ab". The replacement is
		// applied to the original message, and a message without a match is returned unchanged.
		string removeSpace = message.Replace (" ", string.Empty);
		if (!JSonDataManager.instance.IsExistSlang(removeSpace))
		{
			return message;
		}

		string changedSlang = JSonDataManager.instance.ChangeSlang(message);
		return changedSlang;
	}

	#region Graphic Setting
	void OnApplicationPause(bool pauseStatus) {
		// On resume the wallet is redrawn and the countdowns restart, which re-reads charge times
		// that kept running while the app was paused.
		if( !pauseStatus )
        {
            UpdateUserWallet();
        }
    }

	// 그래픽 옵션 설정
	public void GraphichOptSetting() {
		{
			
			int targetFrameRate = 0;
			float screenWidthRatio = 0;
			GraphicOption graphicOption;
		
			
			// A stored value of -1 means no saved choice, so the engine's current quality level is
			// used, clamped to the range Low2 to High.
			if(PlayerPrefsManager.instance.GetGraphicOptPlayerPrefs() == -1)
			{
				int graphicQualityLevel = QualitySettings.GetQualityLevel();
				if(graphicQualityLevel > (int)GraphicOption.High)
				{
					graphicQualityLevel = (int)GraphicOption.High;
				}
				else if( graphicQualityLevel < (int)GraphicOption.Low2)
				{
					graphicQualityLevel = (int)GraphicOption.Low2;
				}
				
				graphicOption = (GraphicOption)graphicQualityLevel;
			}
			else
			{
				graphicOption = (GraphicOption)PlayerPrefsManager.instance.GetGraphicOptPlayerPrefs();
			}
			
			int screenWidth = instance.ScreenResolutionWidth;
			int screenHeight = instance.ScreenResolutionHeight;
			
			// Each option sets a target frame rate and a divisor for the stored screen size; the
			// two Low options share the same values.
			switch( graphicOption )
			{
				
			// Low options use 60 fps at the screen size divided by 2.4, so 1920x1080 becomes
			// 800x450. Medium uses 45 fps divided by 1.5, which gives 1280x720.
			case GraphicOption.Low2:
			case GraphicOption.Low1:
				targetFrameRate = 60;
				screenWidthRatio = 2.4f;
				break;
				
			case GraphicOption.Midium:
				targetFrameRate = 45;
				screenWidthRatio = 1.5f;
				break;
				
			// High keeps the stored size unchanged (divisor 1.0) at 60 fps.
			case GraphicOption.High:
				targetFrameRate = 60;
				screenWidthRatio = 1.0f;
				break;
				
			}

			
			// The chosen option is saved to prefs and applied as the engine quality level, so
			// later calls read it back instead of deriving it again.
			instance.currentQuality = (int)graphicOption;
			PlayerPrefsManager.instance.SetGraphicOptPlayerPrefs((int)graphicOption);
			QualitySettings.SetQualityLevel((int)graphicOption);
			Application.targetFrameRate = targetFrameRate;
			// Sizes are cast to int after division, which truncates any fraction, and the
			// resolution is applied in fullscreen.
			Screen.SetResolution( (int)(screenWidth / screenWidthRatio), (int)(screenHeight / screenWidthRatio), true );
			
			DebugFileLogger.Log("GetQualityLevel"+QualitySettings.GetQualityLevel().ToString());
			DebugFileLogger.Log("targetFrameRate"+Application.targetFrameRate.ToString());
			DebugFileLogger.Log("screen"+Screen.currentResolution.ToString());
		}
	} 

	#endregion Graphic Setting
}
