/*
 * Holds the character's shared state: identity and network IDs, death flags, input and movement
 * values, combat stats, UI and effect references, and auto-play records, most of them behind plain
 * properties. A few members do more. GetUserSkillTree picks the skill tree by play mode, and
 * ChangeAI swaps the AI prefab and restarts its coroutine. The auto flags stop a pending forced
 * attack when they change, isPause is forwarded to the action controller, and the element resist
 * properties cache their lookup.
 */
using UnityEngine;
using System.Collections.Generic;
using dystopia.protocol.constant;
using dystopia.protocol.character;
using DarkTonic.MasterAudio;

/// <summary>
/// 게임에 존재하는 Unit을 총괄 하는 class
/// </summary>
public partial class CharacterObject : MonoBehaviour
{

    public ulong userID = 0;
    public Nettention.Proud.HostID hostID;
    public bool IsPlayer = false;
    public bool isPartyPlayer = false;
    public int partyPlayerRetryCount = 0;

    public AIType AItype;

    public int curStayZoneIdx;

    public bool UseRagDollAnimationToDeath;
    public float DieEffectEnableTime;
    /// <summary>
    /// Counts fixed time since a player died; FixedUpdate_DieAnimationCheck compares it with
    /// RunDieAnimationDelayMax.
    /// </summary>
    float RunDieAnimationDelayCurrent = 0f;

    /// <summary>
    /// Dissolve timer and flag: the shader dead effect starts when the timer reaches
    /// DieEffectEnableTime, and DieEffectEnable then turns true.
    /// </summary>
    float DieEffectEnableCurrentTime = 0f;
    bool DieEffectEnable = false;
    /// <summary>
    /// CanDelete becomes true after a death without a die animation, or through Set_CanDelete.
    /// </summary>
    bool CanDelete = false;
    bool IsDead = false;

    bool RunDieAnimation = false;

    public float DeathBackPushPower = 800f;
    public float DeathUpPuhshPower = 500f;

    public bool IsLoadComplete = false;

    //auto mode
    private bool m_IsAutoManualMove = false;
    private bool m_IsAuto       = false;
    private bool m_IsAutoSkill  = false;

    private bool m_IsPause      = false;

    private CharacterDummys charDummys;

    private bool m_IsAIDelay    = false;
    private bool m_IgnoreAIDelay = false;

    /// <summary>
    /// Delay in seconds of fixed time before a dead player's animation starts.
    /// </summary>
    float RunDieAnimationDelayMax = 0.01f;

    private EnemyInfo m_EnemyInfo;
    private NPCData m_NpcData;

    private VCAnalogJoystickBase m_JoystickBase = null;
    private ButtonEventHandler m_JoystickDoubleTapController = null;

    private Transform m_CameraTransform;

    [HideInInspector]
    public float MoveV;
    [HideInInspector]
    public float MoveH;
    /// <summary>
    /// Enemy turning starts paused, and death pauses it again.
    /// </summary>
    private bool m_NpcMovePause = true;
    private Vector3 MoveDirection = Vector3.zero;

    private MoveController m_MoveController;

    private float dPadSensitivity;

    private bool DPadPressed = false;
    bool m_LockRotate = false;

    [HideInInspector]
    public CharacterController m_CapsuleCol;
    float m_CapsuleColliderRadiusSize;

    private ActionController CurrentActionController = null;

    ///hit effect
    ShaderController m_ShaderCtrl = null;
    public Color damagedShaderColor;
    public float damagedShaderDuration = 0.15f;

    private MesController mesCtrl;

    private ShieldManager CurrentShieldManager = null;

    private UI_ingame m_IngameRoot = null;

    /// <summary>
    /// HUD updates for EP and shield are limited to one per 0.1 s of fixed time.
    /// </summary>
    float EpUIChangeCurrentTime;
    float EpUIChangeTime = 0.1f;
    float HpUIChangeCurrentTime;
    float HpUIChangeTime = 0.1f;

    List<Xft.XWeaponTrail> weaponTrails = null;
    List<MeshRenderer>     InvisibilitybleObjects = null;
    List<SkinnedMeshRenderer> InvisibilitybleObjects2 = null;

    /// <summary>
    /// The target-invisibility flag lasts 0.5 s from Set_Invisibility, counted in Update.
    /// </summary>
    bool m_IsTargetInvisibility = false;
    float m_CurrentTargetInvisibilityTime;
    float m_MaxTargetInvisibilityTime = 0.5f;

    /// <summary>
    /// Time-scale entries from the death camera presets; SetDeadCameraPreset appends to the list
    /// and OnDestroy clears it.
    /// </summary>
    List<TimeScaleControl> timescaleList = new List<TimeScaleControl>();

    public List<CameraPresetInfo> presetInfos = new List<CameraPresetInfo>();
    public int camera_PresetId = -1;
    public Bounds spawnBounds = default(Bounds);

    float maxDistance = 10f;

    [HideInInspector]
    public ulong m_MasterUID = 0;
    [HideInInspector]
    public ulong m_MyUID = 0;

    [HideInInspector]
    public int m_MonsterUID = -1;

    [HideInInspector]
    public UserCharacter m_UserCharacter = null;

    bool m_FirstAttacked = false;

    [HideInInspector]
    public GameObject SamObject;

    //auto mcs data start
    List<dystopia.protocol.character.AutoPlayMCSRate> m_AutoPlayMCSRate = null;
    List<dystopia.protocol.character.AutoPlayMCSRate> m_AutoPlayMCSRateResult = null;

    public List<dystopia.protocol.character.AutoPlayMCSRate> AutoPlayMCSRateResult
    {
        get
        {
            return m_AutoPlayMCSRateResult;
        }
    }

    public PushPointLine currentPushPointLine = null;

    public Vector3 currentPushStartPoint = Vector3.zero;

    public AIInfo aiInfo = null;
    Vector3 lookDirection;
    Quaternion lookRotation;
    public CharacterObject m_MainTarget = null;
    GameObject MainTargetObject = null;
    Vector3 targetPosition;
    public float semiTargetingMaxAngle;

    public bool TooClose = false;

    public float attackPower;
    public float defencePower;

    public float CharacterWalkSpeed;
    public float CharacterHP;
    public float CharacterEP;
    public float CharacterShield;
    public int maxHp;
    public int maxEp;
    public int maxShield;

    public float aDamage;
    public float bDamage;
    public float cDamage;

    public Character_Status_Type_Basic CharacterStatusTypeBasic = null;
    public Character_Status_Type_Basic.PlayerStatus m_CurrentPlayerStatus = default(Character_Status_Type_Basic.PlayerStatus);
    public Character_Status_Type_Basic.PlayerStatus m_CurrentPlayerRawStatus = default(Character_Status_Type_Basic.PlayerStatus);
    
    public int CharacterSight = 1;
    public int CharacterAtkSpeed = 1;

    GameObject OriginalModel = null;
    /// <summary>
    /// While delayEnd is false, shield regeneration is blocked; shieldRegenDelay clears it and
    /// later sets it again.
    /// </summary>
    bool delayEnd = true;
    public float shieldRegen_DelayTime = 1.5f;

	/// <summary>
	/// Multiplier on the player's base shield in SetPlayerInfo; 1.0 leaves the shield unchanged.
	/// </summary>
	public float ShieldUpSkill_Learn = 1.0f;
    
	//구역 땅따먹기용 캐릭터인지 확인.
	public bool PlayerCanNotPush = false;

	//캐릭터 움직임 스킬강화 영향.
	public float CustomMoveSpeed = 0f;
    //버프에서 추가해주는 공격력 퍼센트.
    float m_ActBuffAmount = 0f;
    //버프로인하여 나타나는 이펙트.
    ParticleSystem m_ActBuffEffect = null;

	private NavMeshObstacle navMeshObstacle;

    StageInfo m_CurrentStageInfo;

    bool m_IsBossDirect = false;

	public System.Action tutorial_Hit_MosnterCallback = null;
	
	/// <summary>
	/// In PvP_Duel, a non-zero userID looks up the network member whose key equals hostID and
	/// returns null when none matches, while userID 0 uses the local user's tree. Tutorial mode
	/// uses the tutorial character, and other modes use the local user.
	/// </summary>
	public Dictionary<string,SkillTreeData> GetUserSkillTree()
	{   
        switch (GameGlobal.instance.curSelectPlayMode)
        {
            case GamePlayMode.PvP_Duel:

                if (userID != 0)
                {
                    foreach (var item in MultiNetworkMgr.instance.MultiHelper.GetMembers)
                    {
                        if (item.Key == hostID)
                        {
                            return item.Value.userSkillTree.Get_UserSkillTree();
                        }
                    }
                    return null;
                }

                return GameGlobal.instance.userCharacter.userSkillTree.Get_UserSkillTree();

            case GamePlayMode.Tutorial:

                //튜토리얼 중 이면.
                return GameGlobal.instance.GetTutorialCharacter.userSkillTree.Get_UserSkillTree();

        default:

                return GameGlobal.instance.userCharacter.userSkillTree.Get_UserSkillTree();
        }
	}

	public void ChangeAI(AIType type)
	{
		// The AI coroutine is stopped before the old AI object is destroyed. StartAI restarts only
		// after the new prefab has been loaded and parented in LoadChangeAICallback.
		CoroutineEx.StopCoroutineEx(actionCtrl, "StartAI");
		AItype = type;
		if (aiInfo != null)
		{
			Destroy(aiInfo.gameObject);
		}


		AssetBundleManager.instance.LoadPrefabResoruce(string.Format("{0}_{1}", "InGame/AI/AI", AItype.ToString()), LoadChangeAICallback);
	}

	void LoadAICallback(GameObject aiObj, object values)
	{
		// A null prefab leaves aiInfo as it was.
		if (aiObj != null)
		{
			aiInfo = aiObj.GetComponent<AIInfo>();
			aiObj.transform.parent = transform;
		}
	}

	void LoadChangeAICallback(GameObject aiObj, object values)
	{
		LoadAICallback(aiObj, values);
		//AI 스타트 코루틴사용.
		CoroutineEx.StartCoroutineEx(actionCtrl, "StartAI");

	}

    /// <summary>
    /// Dead-event listeners receive a CharacterEvent whose target is this character, raised from
    /// SetDead and StageEndDead.
    /// </summary>
    private event Ev.EventHandler m_OnDeadEvent;
    public void ADD_OnDeadEventHander(Ev.EventHandler eHandler)
    {
        m_OnDeadEvent += eHandler;
    }
    public void Remove_OnDeadEventHander(Ev.EventHandler eHandler)
    {
        m_OnDeadEvent -= eHandler;
    }
    public bool IsAutoManualMove
    {
        get
        {
            return m_IsAutoManualMove;
        }
        set
        {
            // Turning the manual override on stops a pending Set_ForceAttackOnDelay coroutine on
            // the action controller.
            m_IsAutoManualMove = value;
            if (value == true && CoroutineEx.IsCoroutineEx(CurrentActionController, "Set_ForceAttackOnDelay"))
            {
                CoroutineEx.StopCoroutineEx(CurrentActionController, "Set_ForceAttackOnDelay");
            }
        }
    }
    public bool isAuto
    {
        get
        {
            return m_IsAuto;
        }
        set
        {
            // Turning auto off clears the saved skill for auto MCS continuation and stops the
            // pending forced attack; turning it on only stores the flag.
            m_IsAuto = value;
            if (value == false)
            {
                CurrentActionController.prevSkillForAutoMCSContinue = null;
                
                //수동조종을 할 때는 LockingArea comeon 상태 체크를 Off한다.
                if (CoroutineEx.IsCoroutineEx(CurrentActionController, "Set_ForceAttackOnDelay"))
                {
                    CoroutineEx.StopCoroutineEx(CurrentActionController, "Set_ForceAttackOnDelay");
                }
            }
        }
    }
    public bool isAutoSkill
    {
        get
        {
            return m_IsAutoSkill;
        }
        set
        {
            m_IsAutoSkill = value;
        }
    }
    public bool isPause
    {
        get
        {
            return m_IsPause;
        }
        set
        {
            // The pause also reaches the AI through the action controller when one exists, and
            // FixedUpdate returns early while it is set.
            m_IsPause = value;

            if (CurrentActionController != null)
            {
                CurrentActionController.pauseAI = value;
            }
        }
    }
    public bool isAIDelay
    {
        get
        {
            return m_IsAIDelay;
        }
        set
        {
            m_IsAIDelay = value;
        }
    }
    public bool ignoreAIDelay
    {
        get
        {
            return m_IgnoreAIDelay;
        }
        set
        {
            m_IgnoreAIDelay = value;
        }
    }
    public EnemyInfo enemyInfo
    {
        get
        {
            return m_EnemyInfo;
        }
        set
        {
            m_EnemyInfo = value;
        }
    }
    public NPCData npcData
    {
        get
        {
            return m_NpcData;
        }
        set
        {
            m_NpcData = value;
        }
    }
    public bool npcMovePause
    {
        get
        {
            return m_NpcMovePause;
        }
        set
        {
            m_NpcMovePause = value;
        }
    }
    public VCAnalogJoystickBase JoystickBase
    {
        get
        {
            return m_JoystickBase;
        }
        set
        {
            m_JoystickBase = value;
        }
    }
    public ButtonEventHandler JoystickDoubleTapController
    {
        get
        {
            return m_JoystickDoubleTapController;
        }
        set
        {
            m_JoystickDoubleTapController = value;
        }
    }
    public Transform CameraTransform
    {
        get
        {
            return m_CameraTransform;
        }
        set
        {
            m_CameraTransform = value;
        }
    }
    public MoveController MoveController
    {
        get
        {
            return m_MoveController;
        }
        set
        {
            m_MoveController = value;
        }
    }
    public bool lockRotate
    {
        get
        {
            return m_LockRotate;
        }
        set
        {
            m_LockRotate = value;

        }
    }
    public float CapsuleColliderSize
    {
        get
        {
            return m_CapsuleColliderRadiusSize;
        }
        set
        {
            m_CapsuleColliderRadiusSize = value;
        }
    }
    public ActionController actionCtrl
    {
        get
        {
            return CurrentActionController;
        }
    }
    public ShaderController shaderCtrl
    {
        get
        {
            return m_ShaderCtrl;
        }
        set
        {
            m_ShaderCtrl = value;
        }
    }
    public UI_ingame UI_ingame
    {
        get
        {
            return m_IngameRoot;
        }
    }

    public float ActBuffAmount
    {
        get
        {
            return m_ActBuffAmount;
        }
        set
        {
            m_ActBuffAmount = value;
        }
    }

    public ParticleSystem ActBuffEffect
    {
        get
        {
            return m_ActBuffEffect;
        }
        set
        {
            m_ActBuffEffect = value;
        }
    }

    public StageInfo CurrentStageInfo
    {
        get
        {
            return m_CurrentStageInfo;
        }
        set
        {
            m_CurrentStageInfo = value;
        }
    }

    public bool IsBossDirect
    {
        get
        {
            return m_IsBossDirect;
        }
        set
        {
            m_IsBossDirect = value;
        }
    }

	/// <summary>
	/// -1 marks a resistance that has not been looked up yet. The properties below fetch it once
	/// through GetElementsResist and keep the value, though a real resistance of -1 would be
	/// fetched again on every read.
	/// </summary>
	private int m_aElementResist = -1;
	private int m_bElementResist = -1;
	private int m_cElementResist = -1;

	private int aElementResist
	{
		get
		{
			if (m_aElementResist == -1)
			{
				m_aElementResist = GetElementsResist(0);
			}
			return m_aElementResist;

		}
	}
	int bElementResist
	{
		get
		{
			if (m_bElementResist == -1)
			{
				m_bElementResist = GetElementsResist(1);
			}
			return m_bElementResist;
		}
	}
	int cElementResist
	{
		get
		{
			if (m_cElementResist == -1)
			{
				m_cElementResist = GetElementsResist(2);
			}
			return m_cElementResist;
		}
	}

    /// <summary>
    /// Set_FixPostion stores the Y position in fixPos and sets isFixPos.
    /// </summary>
    bool isFixPos = false;
    float fixPos = 0f;

    [HideInInspector]
    public ActManager actManager = null;

    bool isAllWaveClear = false;

    HpObject m_HpObject = null;

    float m_CurrentWeaponTrailTime = 0f;
    float m_MaxWeaponTrailTime = 0f;

    Color m_StartWeaponTrailColor;
    Color m_EndWeaponTrailColor;

    int m_prevActCount = 0;                //멀티플레이시 이전 act카운트
    Collider[] extraBodyColliders = null;

    /// <summary>
    /// Target of a network end-of-move; Update_RotateAndMove calls RequestMultiPlayerLastMove while
    /// MultiPlayerIsLastMove is set.
    /// </summary>
    Vector3 MultiPlayerLastPos;
    bool    MultiPlayerIsLastMove = false;

    void Start()
    {
    }

    public void Set_FixPostion()
    {
        fixPos = transform.position.y;
        isFixPos = true;
    }

    public void End_FixPosition()
    {
        isFixPos = false;
    }

    public void Set_AllWaveClear(bool value)
    {
        isAllWaveClear = value;
    }

    public bool Get_AllWaveClear()
    {
        return isAllWaveClear;
    }   
}
