/*
 * Drives the in-game camera. It loads per-case camera presets from XML, orbits cameras around
 * target dummies using spherical angles, and plays preset sequences by easing those angles over
 * time. Ordinary cases, skill presets keyed by skill id and boss presets are kept in three
 * dictionaries; boss presets run on a separate animation camera. A sequence coroutine fills
 * presetInfoQueue, hands each preset to LerpCamerSet or LerpAniCamerSet, and waits until
 * UpdateCameraDirection or UpdateAniCameraDirection, stepped by a caller-supplied delta time,
 * clears isCamDynamic or isAniCamDirection. While a sequence runs, isStopFollowUpdate pauses the
 * FixedUpdate follow, and Shake mode replaces the follow with timed local translations.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using System.Linq;
using System.Threading;
using UnityEngine.UI;

/// <summary>
///	게임  씬 내부에서  Camera Effect 를 구현하기 위한  용도 
/// </summary>
public partial class MainCameraEffect : MonoBehaviour
{
	#region Join Transform to Camera ON/OFF Feature..
	
	/// <summary>
	/// Found in the parent hierarchy during Initialize. Its Player is the transform whose dummies
	/// and sub camera are used, and when it or its Player is null, GetTargetDummyTrans and
	/// SearchSubCameara return without changing anything.
	/// </summary>
	CameraLockPlayer m_TargetLock;

	#endregion
	
	// 등록된 Preset Type 의 Preset Information
	public Queue<CameraEffectInfoData> presetInfoQueue = new Queue<CameraEffectInfoData>();

	//카메라의 동작 중에  타임 스케일을 수정 할 필요가 있는 경우 사용됨
	public List<TimeScaleControl> timeScaleCtrls = new List<TimeScaleControl>();

	/// <summary>
	/// Static follows the target in FixedUpdate. Shake runs ShakeCamera each physics step until its
	/// time or step budget is used up, then falls back to Static.
	/// </summary>
	public CameraMode currentCameraMode;

	//특정 연출 후  원위치 복귀 하는 것이 아닌 연출 후 원하는 Case 의 위치를 적용
	public CameraApplyCase LastApplyCase;

	// 카메라의 Rotation 과 Distance를 적용  하는 용도 
	public Dictionary<CameraApplyCase, List<CameraEffectInfoData>> m_cameraEffectInfos = new Dictionary<CameraApplyCase, List<CameraEffectInfoData>>();
	/// <summary>
	/// Keyed by the skillID of the last entry in each skill file. Dictionary.Add throws on a
	/// repeated key, so two skill files whose last entries share an id stop the load with an
	/// exception.
	/// </summary>
	public Dictionary<string, List<CameraEffectInfoData>> m_cameraSkillEffectInfos = new Dictionary<string, List<CameraEffectInfoData>>();
	/// <summary>
	/// Keyed by the boss case. Only PlayAniCamera reads it, through GetBossCameraEffectInfo.
	/// </summary>
	public Dictionary<CameraApplyCase, List<CameraEffectInfoData>> m_cameraBossEffectInfos = new Dictionary<CameraApplyCase, List<CameraEffectInfoData>>();

	// 기본 작성 위치
	public float traceSpeed = 10.0f;

    //---------------------------------------------------------------------------- Shake 기능 용도
    Vector3[] MovePoint;
    /// <summary>
    /// Shake state. MoveTime is the total duration, CurrentIndex walks MovePoint and wraps back to
    /// 0 for each repeat, and AbsoluteIndex counts steps across all repeats. CurrentTime is reset
    /// at every step, while AbsoluteCurrentTime keeps running.
    /// </summary>
    int Repeatcount;
    float MoveTime;
    float CurrentTime;
    int CurrentIndex;
    int AbsoluteIndex;
    float AbsoluteCurrentTime;

    /// <summary>
    /// True while a preset sequence coroutine runs. It stops the FixedUpdate follow and lets
    /// UpdateCameraDirection drive the interpolation instead.
    /// </summary>
    bool isStopFollowUpdate = false;

    // Timescale
    TimeScale timeScale;

    #region Rotation & Distance..

    /// <summary>
    /// X_Rotate is the polar angle measured from straight up, since y = Distance·cos(X). At 90 the
    /// camera sits level with the target, and Y_Rotate is the azimuth in the XZ plane. The Range
    /// attributes only bound inspector editing, not values set from code.
    /// </summary>
    [Range(0.01f, 179.99f)]
    public float X_Rotate;
    [Range(0.01f, 719.99f)]
    public float Y_Rotate;
    [Range(0.0f, 30.0f)]
    public float Distance;

    //subCamera
    public float sub_X_Rotate;
    /// <summary>
    /// Same angle and distance triple for the sub camera. During lock-on the yaw is stored relative
    /// to the player's facing.
    /// </summary>
    public float sub_Y_Rotate;
    public float sub_Distance;

    /// <summary>
    /// Stores the pose and snaps the main camera to it immediately, then makes it look at the
    /// target; nothing is eased here. Requires trans_Target to be set.
    /// </summary>
    private void SetMainValue(float xRoatate, float yRotate, float distance)
    {
        X_Rotate = xRoatate;
        Y_Rotate = yRotate;
        Distance = distance;

        SetFollowCamera(true, X_Rotate, Y_Rotate, Distance);
    }

    /// <summary>
    /// Same as SetMainValue but moves trs_subCamera, so it needs both the sub camera and
    /// trans_Target to be present.
    /// </summary>
    private void SetSubValue(float xRotate, float yRotate, float distance)
    {
        sub_X_Rotate = xRotate;
        sub_Y_Rotate = yRotate;
        sub_Distance = distance;

        SetFollowCamera(false, sub_X_Rotate, sub_Y_Rotate, sub_Distance);
    }

    #endregion

    #region Camera & SubCamera

    /// <summary>
    /// Cached in Initialize and moved by both SetFollowCamera overloads.
    /// </summary>
    Transform trans;

    //Dynamic 하게 카메라를 Control 을 하기 위해 사용.
    public Vector3 PrevValue;
    /// <summary>
    /// Interpolation state for the active camera, as (x angle, y angle, distance). PrevValue is the
    /// start pose, TotalMoveValue is end minus start, Step runs from 0 to 1 over Duration seconds,
    /// and EndValue is snapped to at the end.
    /// </summary>
    public Vector3 EndValue;
    public Vector3 TotalMoveValue;
    public float Duration;
    public float Step;
    public AnimationCurve CurAnimationCurve;
    /// <summary>
    /// Set by LerpCamerSet and LinearPlayCamSet, and cleared by UpdateCameraDirection when Step
    /// reaches 1. LerpCameraManager waits on it after each step.
    /// </summary>
    public bool isCamDynamic = false;

    /// <summary>
    /// Selects whether SetLerpCamera writes the sub camera (true) or the main camera (false).
    /// </summary>
    public bool IsPlayerLock = false;

    public Transform trans_m_target;
    /// <summary>
    /// Orbit and look-at centre for both main and sub camera. GetTargetDummyTrans assigns it, and
    /// when the dummy lookup fails it becomes null, which stops Update, FixedUpdate and
    /// UpdateCameraDirection.
    /// </summary>
    public Transform trans_Target
    {
        get
        {
            return this.trans_m_target;
        }
        set
        {
            if (this.trans_m_target != value)
            {
                this.trans_m_target = value;
            }
        }
    }

    Camera m_Cam;
    /// <summary>
    /// Null-safe view of the main Camera's enabled flag. It reads false and ignores writes when no
    /// Camera component was found.
    /// </summary>
    bool m_CameraEnable
    {
        get
        {
            if (this.m_Cam == null)
            {
                return false;
            }
            return this.m_Cam.enabled;
        }
        set
        {
            if (this.m_Cam == null)
            {
                return;
            }
            this.m_Cam.enabled = value;
        }
    }

    /// <summary>
    /// The "SubCameraEffect/Camera" child of the locked player. Every lookup deactivates it, and
    /// LerpCamerSet or InitializeCameraPosition switch it back on for lock-on presets.
    /// </summary>
    Transform trs_subCamera;

    //백뷰를 보여주기 위해 적용된 Rotation
    public float ani_XRotate;
    /// <summary>
    /// Current pose of the animation camera in degrees, written by SetAniCamValue and used as the
    /// starting point of the next boss step.
    /// </summary>
    public float ani_YRotate;
    public float ani_Distance;

    //플레이어를 락온 한 후  작동되는 카메라 
    Camera cur_SelectCam;

    float mWheel;
    float mouseX;
    float mouseY;

    int cameraUpdateCount;
    #endregion

    #region Animation Camera

    /// <summary>
    /// Found lazily by InitializeAniCamera under the "Ingame" object.
    /// </summary>
    Transform trs_aniCamera;

    /// <summary>
    /// Orbit and look-at centre for the animation camera. It is a boss dummy, or the boss root when
    /// no dummy is found.
    /// </summary>
    public Transform trans_Boss;

    /// <summary>
    /// Set true by PlayAniCamera and by each LerpAniCamerSet, and cleared by
    /// UpdateAniCameraDirection when a step finishes. LerpBossCamearaManager waits on it.
    /// </summary>
    public bool isAniCamDirection = false;

    Camera aniCam;

    //Dynamic 하게 카메라를 Control 을 하기 위해 사용.
    float Ani_Duration;
    /// <summary>
    /// Interpolation state for the animation camera, mirroring Duration, Step, EndValue,
    /// TotalMoveValue and PrevValue.
    /// </summary>
    float Ani_Step;
    Vector3 Ani_EndValue;
    Vector3 Ani_TotalMoveValue;
    Vector3 Ani_PrevValue;
    AnimationCurve Ani_CurAnimationCurve;

    #endregion

    /// <summary>
    /// Initialize runs first to cache the transform, camera and lock component and to pick
    /// LastApplyCase. The preset tables are then loaded from XML.
    /// </summary>
    private void Awake()
    {
        if ((UIManager.instance.GetUIRootEx("UI_loading")) != null)
        {
            UIManager.instance.GetUIRootEx("UI_loading").GetComponent<UI_loading>().UpdateProgress(0.1f, UI_loading.LoadingStep.LoadCharacter);
        }

        Initialize();
        InitializeCameraPresetInfo();        
	}
    
    private void Update()
    {
        if (this.trans_Target == null)
        {
            return;
        }

        if (currentCameraMode == CameraMode.Static)
        {
            if (isStopFollowUpdate == true)
            {
                return;
            }
        }
    }

    /// <summary>
    /// Physics-step driver. In Static mode it eases toward the orbit pose unless a sequence owns
    /// the camera; in Shake mode it advances the shake.
    /// </summary>
    private void FixedUpdate()
    {
        if (this.trans_Target == null)
        {
            return;
        }

        //일반 View 의 경우
        //flag 값으로 넣을수 있음
        if (currentCameraMode == CameraMode.Static)
        {
            if (isStopFollowUpdate == true)
            {
                return;
            }
            SetFollowCamera();
        }
        else if (currentCameraMode == CameraMode.Shake)
        {
            ShakeCamera();
        }
    }

    /// <summary>
    /// True when GameGlobal is missing and for every play mode except the four listed. It decides
    /// whether the zone-in default is the World case or the Simulation case.
    /// </summary>
    public bool IsWorldSuffixed
    {
        get
        {
            if (GameGlobal.instance == null)
            {
                return true;
            }

            switch (GameGlobal.instance.curSelectPlayMode)
            {
                case GamePlayMode.Gold:
                case GamePlayMode.Nonstop:
                case GamePlayMode.Challenge:
                case GamePlayMode.PvP_Duel:
                    return false;
                default:
                    return true;
            }
        }
    }

    void Initialize()
	{
        trans = base.transform;
        m_Cam = GetComponent<Camera>();
        m_TargetLock = transform.GetComponentInParent<CameraLockPlayer>();

        currentCameraMode = CameraMode.Static;

        // Picks the initial orbit target. If the lock or its player is missing, trans_Target stays
        // null and both update methods do nothing.
        GetTargetDummyTrans(DummyTypes.Dummy_Camera);

        this.LastApplyCase = this.IsWorldSuffixed ? CameraApplyCase.ZoneIn_World : CameraApplyCase.ZoneIn_Simulation;
    }

    // 프리셋값 Load
    private void InitializeCameraPresetInfo()
    {
        string xmlName = string.Empty;

        CameraEffectContainer container = null;
        
        if (m_cameraEffectInfos == null)
        {
            m_cameraEffectInfos = new Dictionary<CameraApplyCase, List<CameraEffectInfoData>>();
        }
        else
        {
            m_cameraEffectInfos.Clear();
        }

        // 모든 enum type 을 가져 옴
        foreach (CameraApplyCase eType in System.Enum.GetValues(typeof(CameraApplyCase)))
        {
            // For example, the case Initialize is read from "cam_effect_initialize.xml".
            xmlName = string.Format("cam_effect_{0}.xml", eType.ToString().ToLower());

            container = XmlManager.LoadStream<CameraEffectContainer>(xmlName);

            if (container != null)
            {
                List<CameraEffectInfoData> tempEffects = new List<CameraEffectInfoData>();

                // Holds the skillID of the last entry after the loop, and that id becomes the
                // skill dictionary key for the whole list.
                string skillIdTemp = string.Empty;
                for (int i = 0; i < container.cam_Effects.Count; ++i)
                {
                    CameraEffectInfoData effectData = new CameraEffectInfoData();

                    //Effect Data
                    effectData.to_dist = container.cam_Effects[i].distance;               //거리
                    effectData.to_angle = container.cam_Effects[i].distRotation;      // 각도
                    effectData.distPos = container.cam_Effects[i].distPosition;
                    effectData.duration = container.cam_Effects[i].duration;            // Duration
                    effectData.targetDummy = container.cam_Effects[i].targetDummy;
                    effectData.animationCurve = container.cam_Effects[i].speedCurve;
                    effectData.blackOut = container.cam_Effects[i].isBlackOut;
                    effectData.playerIsLock = container.cam_Effects[i].isLockForPlayer;
                    effectData.cam_case = eType;
                    effectData.presetIndex = container.cam_Effects[i].presetIndex;
                    effectData.skillID = container.cam_Effects[i].skillID;
                    skillIdTemp = container.cam_Effects[i].skillID;
                    effectData.moveOriginPos = container.cam_Effects[i].moveOriginPos;
                    effectData.isBackDirectionOn = container.cam_Effects[i].isBackDirectionOn;
                    SetCameraType(eType, effectData.cameraType);

                    tempEffects.Add(effectData);
                }

                // Skill cases are keyed by skill id, boss cases go to the boss table, and
                // everything else is keyed by case.
                switch (eType)
                {
                    case CameraApplyCase.PlayerSkill_Rogue_ST1Atk1:
                    case CameraApplyCase.PlayerSkill_Rogue_ST1AddAtk2:
                    case CameraApplyCase.PlayerSkill_Rogue_ST2AddAtk2:
                    case CameraApplyCase.PlayerSkill_Rogue_DT_AddAtk2:
                    case CameraApplyCase.PlayerSkill_Blade_ST1AddAtk2:
                    case CameraApplyCase.PlayerSkill_Blade_ST2AddAtk2:
                    case CameraApplyCase.PlayerSkill_Tank1:
                    case CameraApplyCase.PlayerSkill_Tank2:
                    case CameraApplyCase.PlayerSkill_DTBlockCounter:
                        {
                            m_cameraSkillEffectInfos.Add(skillIdTemp, tempEffects);
                        }
                        break;

                    case CameraApplyCase.StageBossAppear:
                    case CameraApplyCase.Area_1_BossAppear:
                    case CameraApplyCase.Area_2_BossAppear:
                    case CameraApplyCase.Area_3_BossAppear:
                    case CameraApplyCase.Area_4_BossAppear:
                    case CameraApplyCase.Area_5_BossAppear:
                    case CameraApplyCase.Area_6_BossAppear:
                    case CameraApplyCase.Area_7_BossAppear:
                    case CameraApplyCase.Area_8_BossAppear:
                    case CameraApplyCase.Area_9_BossAppear:
                    case CameraApplyCase.Area_10_BossAppear:
                    case CameraApplyCase.BossKill:
                        {
                            m_cameraBossEffectInfos.Add(eType, tempEffects);
                        }
                        break;

                    default:
                        {
                            m_cameraEffectInfos.Add(eType, tempEffects);
                        }
                        break;                }
            }
        }
    }

	// 최초 게임이 시작 할 시점 카메라 상태
	public void InitializeCameraPosition()
	{
        // Requires an Initialize preset list with at least one entry. Only its last entry is used.
        List<CameraEffectInfoData> initEffectInfo = this.GetCameraEffectInfo(CameraApplyCase.Initialize);

		CameraEffectInfoData initPosInfo = initEffectInfo[initEffectInfo.Count - 1];
		
		this.GetTargetDummyTrans(initPosInfo.targetDummy);

        #region Basic Camera Settings

        //X, Z축상 Player 정규 화 각도
        float minTemp = trans_Target.eulerAngles.y + 90;

        if (minTemp > 360)
            minTemp -= 360;
        if (minTemp > 180)
            minTemp -= 360;
		
		// Subtracting the normalised yaw makes the sub camera's azimuth relative to the player.
		// With yaw θ, an azimuth of Y - (θ + 90) places a preset y of 0 directly behind the
		// player's forward direction.
		this.SetSubValue(initPosInfo.to_angle.x, initPosInfo.to_angle.y - minTemp, initPosInfo.to_dist);
        this.SetMainValue(initPosInfo.to_angle.x, initPosInfo.to_angle.y, initPosInfo.to_dist);

		//Intro Camera 는 모두 Player Lock On 이므로..
		trs_subCamera.gameObject.SetActive(initPosInfo.playerIsLock);
		this.m_CameraEnable = !initPosInfo.playerIsLock;

        #endregion
	}
	
	// Camera가 Target Object를 바라볼 수 있도록 연출...》
	public void GetTargetDummyTrans(DummyTypes type)
	{
		if( this.m_TargetLock == null )
		{
			return;
		}
		
		if( this.m_TargetLock.Player == null )
		{
			return;
		}
		
		this.SearchSubCameara();
		
		CharacterDummys targetObj = this.m_TargetLock.Player.GetComponent<CharacterDummys>();
		
		if (targetObj == null)
		{
			return;
		}
		
		this.trans_Target = targetObj.GetDummyTransform(type);
		
		if (this.trans_Target == null)
		{
			return;
		}
		
		this.m_TargetLock.targetDummy = type;
	}
	
	public void SearchSubCameara()
	{
		if (this.m_TargetLock == null)
		{
			return;
		}
		
		if (this.m_TargetLock.Player == null)
		{
			return;
		}
		
		// Transform.Find also matches inactive children, so the sub camera is found even when it
		// is currently hidden.
		this.trs_subCamera = this.m_TargetLock.Player.Find("SubCameraEffect/Camera");
		if (this.trs_subCamera == null)
		{
			return;
		}
		
		this.trs_subCamera.gameObject.SetActive(false);
	}
	
	/// <summary>
	/// Rebinds the lock to a new player and looks up that player's sub camera. m_TargetLock must be
	/// non-null here; unlike the other lookups, this one has no guard.
	/// </summary>
	public void SetTargetPlayer( Transform targetTrans )
	{
		this.m_TargetLock.Player = targetTrans;
		
		//부감 카메라.. //search 로 뺌
		this.trs_subCamera = targetTrans.FindChild("SubCameraEffect/Camera");
		
		if( this.trs_subCamera != null )
		{
			this.trs_subCamera.gameObject.SetActive(false);
		}
	}

    //각 연출 Case 에 따라 Main Camera 인지 SubCamera 인지 여부 
    void SetCameraType(CameraApplyCase camCase, InGameCameraType type)
    {
        switch(camCase)
        {
            //연출 Type 이면..
            case CameraApplyCase.StageBossAppear:
            case CameraApplyCase.Area_1_BossAppear:
            case CameraApplyCase.Area_2_BossAppear:
            case CameraApplyCase.Area_3_BossAppear:
            case CameraApplyCase.Area_4_BossAppear:
            case CameraApplyCase.Area_5_BossAppear:
            case CameraApplyCase.Area_6_BossAppear:
            case CameraApplyCase.Area_7_BossAppear:
            case CameraApplyCase.Area_8_BossAppear:
            case CameraApplyCase.Area_9_BossAppear:
            case CameraApplyCase.Area_10_BossAppear:
            case CameraApplyCase.BossKill:
                type = InGameCameraType.AnimationCam;
                break;

            //나머지 Type 이면..
            default:
                type = InGameCameraType.ClientCam;
                break;
        }
    }

    /// <summary>
    /// X, Y, Z 각도에 따라 TargetObject를 바라보게 하는 기능 제공...
    /// </summary>
    public void SetFollowCamera()
    {
        //X, Y축 Rotation에 따라 조정될 Camera Distance Vector...
        float xRotateTemp = X_Rotate * Mathf.Deg2Rad;
        float yRotateTemp = Y_Rotate * Mathf.Deg2Rad;

        //Calculation Distance for Cos, Sin...
        float x = Distance * Mathf.Sin(xRotateTemp) * Mathf.Cos(yRotateTemp);
        float z = Distance * Mathf.Sin(xRotateTemp) * Mathf.Sin(yRotateTemp);
    	float y = Distance * Mathf.Cos(xRotateTemp);

        #region Trace Setting...
    	
        Vector3 targetPos = this.trans_Target.position +  this.FloatToVec(x, y, z);
        Vector3 dirVector = targetPos - this.trans.position;
    	
        this.trans.position += (dirVector * Time.deltaTime * this.traceSpeed);
    	
		#endregion  
	  }
	
	  /// <summary>
	  /// X, Y, Z 각도에 따라 TargetObject를 바라보게 하는 기능 제공...
	  /// </summary>
	  public void SetFollowCamera(bool isMainCamera, float xRotate, float yRotate, float distance)
	  {
        //X, Y축 Rotation에 따라 조정될 Camera Distance Vector...
        xRotate *= Mathf.Deg2Rad;
        yRotate *= Mathf.Deg2Rad;

        //Calculation Distance for Cos, Sin...
        float x = distance * Mathf.Sin(xRotate) * Mathf.Cos(yRotate);
        float z = distance * Mathf.Sin(xRotate) * Mathf.Sin(yRotate);
        float y = distance * Mathf.Cos(xRotate);

        if (isMainCamera)
        {
            trans.position = trans_Target.position + FloatToVec(x, y, z);
            trans.LookAt(trans_Target.position, Vector3.up);
        }
        else
        {
            trs_subCamera.position = trans_Target.position + FloatToVec(x, y, z);
            trs_subCamera.LookAt(trans_Target.position, Vector3.up);
        }
    }

    //float 3개를 Vec로 리턴해줌..
    private Vector3 FloatToVec(float x, float y, float z)
    {
        return new Vector3(x, y, z);
    }

    //Effect Entity 쿼리 
    public List<CameraEffectInfoData> GetCameraEffectInfo(CameraApplyCase cameraEffectType)
    {
        List<CameraEffectInfoData> result = null;

        if( m_cameraEffectInfos.TryGetValue(cameraEffectType, out result) == false )
        {
            return null;
        }

        //마지막으로 저장된 Camera State
        if (cameraEffectType == CameraApplyCase.ZoneIn_World || cameraEffectType == CameraApplyCase.ZoneIn_Simulation || cameraEffectType ==  CameraApplyCase.ZoneOut_World || cameraEffectType == CameraApplyCase.ZoneOut_Simulation)
        {
            LastApplyCase = cameraEffectType;
        }

        return result;
    }

    /// <summary>
    /// Any id containing "DT_BlockCounter" is folded into that single key. An unknown id returns
    /// null, and a null id throws on Contains.
    /// </summary>
    public List<CameraEffectInfoData> GetSkillCameraEffectInfo(string skillId)
    {
        List<CameraEffectInfoData> result = null;

        if( skillId.Contains("DT_BlockCounter") == true )
        {
            skillId = "DT_BlockCounter";
        }

        if (m_cameraSkillEffectInfos.TryGetValue(skillId, out result) == false)
        {
            return null;
        }
        
        return result;
    }

    /// <summary>
    /// An id with no presets does nothing, and the callback is not invoked. Otherwise any running
    /// sequence is stopped and the list is played with case None, so the final step always snaps
    /// back to the default pose.
    /// </summary>
    public void PlaySkillCameraEffect(string skillId, Action callback = null)
    {
        List<CameraEffectInfoData> list = GetSkillCameraEffectInfo(skillId);

        if (list == null)
        {
            return;
        }

        if (this.GetCoroutineCount() > 0)
        {
            //강제로 재생
            isStopFollowUpdate = false;
            StopAllCoroutineEx();
        }

        StartCoroutineEx("LerpCameraManager", new object[] { list.AsEnumerable(), CameraApplyCase.None, callback }, null, null);
    }

    //CamearApplyCase 에 정의된 Camera Type을 재생
    public void PlayCameraEffect(CameraApplyCase cameraEffectType, Action callback = null)
    {
        if (this.GetCoroutineCount() > 0)
        {
            //강제로 재생
            isStopFollowUpdate = false;
            StopAllCoroutineEx();
        }


        List<CameraEffectInfoData> list = this.GetCameraEffectInfo(cameraEffectType);

        StartCoroutineEx("LerpCameraManager", new object[] { list.AsEnumerable(), cameraEffectType, callback }, null, null);        
    }

    /// <summary>
    /// Plays a preset list in order, one eased step per preset. isChangeCamera is true when the
    /// first preset is locked, or when lock state flips between consecutive presets; this lets
    /// LerpCamerSet carry the pose across the camera switch.
    /// </summary>
    IEnumerator LerpCameraManager(IEnumerable<CameraEffectInfoData> presetInfos, CameraApplyCase type, Action callback)
    {
        presetInfoQueue.Clear();

        IEnumerator<CameraEffectInfoData> e_presetInfo = presetInfos.GetEnumerator();

        while (e_presetInfo.MoveNext())
        {
            presetInfoQueue.Enqueue(e_presetInfo.Current);
        }

        CameraEffectInfoData lastCameraInfo = null;
        CameraEffectInfoData curCameraInfo = null;
        bool isChangeCamera = false;

        // Pauses the FixedUpdate follow so that only UpdateCameraDirection moves the camera until
        // the sequence ends.
        isStopFollowUpdate = true;

        while (presetInfoQueue.Count > 0)
        {
            isChangeCamera = false;

            //--------------------------------------------
            curCameraInfo = new CameraEffectInfoData(presetInfoQueue.Dequeue());

            //Player Lock -> Free Camera 일 때... || Free Camera -> Player Lock 일때...
            if (curCameraInfo.playerIsLock)
            {
                if (lastCameraInfo == null)
                {
                    isChangeCamera = true;
                }
                else
                {
                    if (lastCameraInfo.playerIsLock != curCameraInfo.playerIsLock)
                    {
                        isChangeCamera = true;
                    }
                }
            }
            else
            {
                if (lastCameraInfo != null && lastCameraInfo.playerIsLock != curCameraInfo.playerIsLock)
                {
                    isChangeCamera = true;
                }
            }
            lastCameraInfo = curCameraInfo;
            // Stage clear presets turn the player to face the preset yaw plus 80 degrees before
            // the step starts.
            if (curCameraInfo.cam_case == CameraApplyCase.StageClear_World || curCameraInfo.cam_case == CameraApplyCase.StageClear_Simulation )
            {
                StageManager.instance.playerObj.transform.rotation = Quaternion.Euler(new Vector3(0, curCameraInfo.to_angle.y +80, 0));
            }

            this.LerpCamerSet(curCameraInfo, isChangeCamera);

            // Resumes once UpdateCameraDirection reaches Step 1. If LerpCamerSet rejected the
            // preset, isCamDynamic is already false from the previous wait and the loop continues
            // on the next frame.
            yield return new WaitForCondition(() =>
            {
                return !isCamDynamic;
            });

            // After the last preset, an optional 0.3 s linear return to the default pose runs. The
            // camera is then snapped to the default on the main camera, except for stage clear
            // sequences, which keep their final framing.
            if (presetInfoQueue.Count == 0 )
            {
                Vector3 defaultValue = this.GetDefaultCameraValue();

                if (curCameraInfo.isBackDirectionOn == true)
                {
                    this.LinearPlayCamSet(curCameraInfo, defaultValue);

                    //이 라인 이후에는 원래값만 넣어주면 끝임.
                    yield return new WaitForCondition(() =>
                    {
                        return !isCamDynamic;
                    });
                }

                if (type != CameraApplyCase.StageClear_World && type != CameraApplyCase.StageClear_Simulation)
                {
                    SetDefaultMainCamera(defaultValue);
                }
            }
        }
        // Hands the camera back to the FixedUpdate follow before notifying the caller.
        isCamDynamic = false;
        isStopFollowUpdate = false;

        if (callback != null)
        {
            callback();
        }
    }

    /// <summary>
    /// Distance left to travel from the live pose of whichever camera the preset drives. For
    /// example, a target X of 30 from a current X of 60 gives -30.
    /// </summary>
    Vector3 GetCalculationCameraSpeed(bool isPlayerLockOn, float toAngleX, float toAngleY, float toDistance)
    {
        if(isPlayerLockOn == true)
        {
            //비교 값은 Prev
            return new Vector3(toAngleX - sub_X_Rotate, toAngleY - sub_Y_Rotate, toDistance - sub_Distance);
        }
        else
        {
            //비교 값은 Prev
            return new Vector3(toAngleX - X_Rotate, toAngleY - Y_Rotate, toDistance - Distance);
        }        
    }

    /// <summary>
    /// Live pose of the camera the step will drive. UpdateCameraDirection adds fractions of the
    /// travel to this start value.
    /// </summary>
    Vector3 GetPrevCameraValue(bool isPlayerLockOn)
    {
        if(isPlayerLockOn == true)
        {
            //비교 값은 Prev
            return new Vector3(sub_X_Rotate, sub_Y_Rotate, sub_Distance);
        }
        else
        {
            //비교 값은 Prev
            return new Vector3(X_Rotate, Y_Rotate, Distance);
        }
    }

    /// <summary>
    /// Writes origin plus delta through SetSubValue or SetMainValue, so each interpolation step
    /// also repositions and re-aims the camera.
    /// </summary>
    void SetLerpCamera(bool isPlayerLockOn, Vector3 originValue, Vector3 deltaValue)
    {
        if(isPlayerLockOn == true)
        {
            SetSubValue(originValue.x + deltaValue.x, originValue.y + deltaValue.y, originValue.z + deltaValue.z);
        }
        else
        {
            SetMainValue(originValue.x + deltaValue.x, originValue.y + deltaValue.y, originValue.z + deltaValue.z);
        }
    }

    /// <summary>
    /// Prepares one eased step and returns true, or returns false for presets typed as animation
    /// camera. GetTargetDummyTrans is called first because it hides the sub camera, and the
    /// branches below then decide which camera is shown.
    /// </summary>
    public bool LerpCamerSet(CameraEffectInfoData targetPreset, bool isChangeCamera)
    {
        //호출한 값이 Boss Camera Effect 일 경우 REJECT      
        if(targetPreset.cameraType == InGameCameraType.AnimationCam)
        {
            return false;
        }

        GetTargetDummyTrans(targetPreset.targetDummy);
        
        if (targetPreset.playerIsLock)
        {
            if( trs_subCamera != null )
            {
                trs_subCamera.gameObject.SetActive(true);
                m_CameraEnable = false;
                cur_SelectCam = trs_subCamera.GetComponent<Camera>();

                //Sub Camera 가동시 기존 MainCamera 값 적용 되게 해줌
                //X, Z축상 Player 정규 화 각도
                float minTemp = trans_Target.eulerAngles.y + 90;

                if (minTemp > 360)
                    minTemp -= 360;
                if (minTemp > 180)
                    minTemp -= 360;

                //연출이 SubCam 으로 변경될때만 이 코드가 적용되게 해줌
                if( isChangeCamera == true )
                {
                    //Y좌표는 Sub인데 Main값을 넣어줌 > 셋팅 안하면 엉뚱한 각도로 바보됨
                    this.SetSubValue(X_Rotate, Y_Rotate - minTemp, Distance);
                }
                
                // The preset object itself is changed here, so later reads of this preset's
                // to_angle.y see the player-relative yaw.
                targetPreset.to_angle.y -= minTemp;
            }
            else
            {
                // Without a sub camera the preset is driven on the main camera.
                m_CameraEnable = true;
                cur_SelectCam = m_Cam;
                // Clearing the lock flag makes the interpolation below read and write the main
                // camera's values.
                targetPreset.playerIsLock = false;
            }
        }
        else
        {
            if( trs_subCamera != null )
            {
                trs_subCamera.gameObject.SetActive(false);
            }
            m_CameraEnable = true;
            cur_SelectCam = m_Cam;            
            //Sub Camera 가동시 기존 MainCamera 값 적용 되게 해줌
            //연출이 MainCam 으로 변경될때만 이 코드가 적용되게 해줌
            if (isChangeCamera == true)
            {
                // On a switch back to the main camera, the main camera starts from the sub
                // camera's last pose.
                this.SetMainValue(sub_X_Rotate, sub_Y_Rotate, sub_Distance);
            }
        }

        if (targetPreset.blackOut == true)
        {
            // cur_SelectCam is set in the branches above; a locked preset without a sub camera
            // falls back to the main camera.
            cur_SelectCam.LayerCullingHide("Default");
        }
        else
        {
            cur_SelectCam.LayerCullingShow("Default");
        }

        //다이나믹하게 카메라 연출..
        Duration = targetPreset.duration;
        Step = 0.0f;
        EndValue = new Vector3(targetPreset.to_angle.x, targetPreset.to_angle.y, targetPreset.to_dist);
        TotalMoveValue = GetCalculationCameraSpeed(targetPreset.playerIsLock, targetPreset.to_angle.x, targetPreset.to_angle.y, targetPreset.to_dist);
        PrevValue = GetPrevCameraValue(targetPreset.playerIsLock);
        CurAnimationCurve = targetPreset.animationCurve;
        IsPlayerLock = targetPreset.playerIsLock;
        isCamDynamic = true;
        return true;
    }

    /// <summary>
    /// Sets up a fixed 0.3 s ease from the last preset's pose to the default pose. This runs on the
    /// same preset object that LerpCamerSet adjusted, so for a locked preset the start yaw is
    /// already player-relative.
    /// </summary>
    void LinearPlayCamSet(CameraEffectInfoData lastCamEffect, Vector3 defaultValue)
    {
        Duration = 0.3f;
        Step = 0.0f;
        TotalMoveValue = new Vector3(defaultValue.x - lastCamEffect.to_angle.x, defaultValue.y - lastCamEffect.to_angle.y, defaultValue.z - lastCamEffect.to_dist);
        PrevValue = new Vector3(lastCamEffect.to_angle.x, lastCamEffect.to_angle.y, lastCamEffect.to_dist);
        IsPlayerLock = lastCamEffect.playerIsLock;
        CurAnimationCurve = null;
        isCamDynamic = true;
        EndValue = defaultValue;
    }

    /// <summary>
    /// Advances the active step: it applies the current fraction first, then advances Step. With
    /// Duration 0.5 and a delta of 0.1, the applied fractions are 0, 0.2, 0.4, 0.6 and 0.8, and
    /// EndValue is snapped in on the fifth call. A Duration of 0 with a positive delta makes Step
    /// infinite, so the step ends on its first call.
    /// </summary>
    public void UpdateCameraDirection(float deltaTime)
    {
        if (this.trans_Target == null)
        {
            return;
        }

        if (currentCameraMode == CameraMode.Static)
        {
            if (isStopFollowUpdate == true)
            {
                // Cam 연출 이동 처리...
                if (!isCamDynamic)
                    return;

                if (Step > 1.0f)
                    Step = 1.0f;
                SetLerpCamera(IsPlayerLock, PrevValue, TotalMoveValue * Step);
                Step += deltaTime / Duration;
                if (Step >= 1.0f)
                {
                    SetLerpCamera(IsPlayerLock, EndValue, Vector3.zero);
                    isCamDynamic = false;
                    this.cameraUpdateCount = 0;
                }
            }
        }
    }
    
    /// <summary>
    /// Hides the sub camera if it was in use, re-enables the main camera with the Default layer
    /// shown, and snaps the main camera to the given pose. cur_SelectCam is null afterwards.
    /// </summary>
    void SetDefaultMainCamera(Vector3 defaultValue)
    {
        if (cur_SelectCam != m_Cam)
        {
            cur_SelectCam.gameObject.SetActive(false);
            m_CameraEnable = true;
        }

        m_Cam.LayerCullingShow("Default");
        SetMainValue(defaultValue.x, defaultValue.y, defaultValue.z);
        cur_SelectCam = null;
    }

    /// <summary>
    /// Return-to pose taken from the last entry of LastApplyCase's presets. That case must have a
    /// non-empty list.
    /// </summary>
    Vector3 GetDefaultCameraValue()
    {
        List<CameraEffectInfoData> effectInfo = this.GetCameraEffectInfo(this.LastApplyCase);
        CameraEffectInfoData lastCamInfo = effectInfo[effectInfo.Count - 1];

        return new Vector3(lastCamInfo.to_angle.x, lastCamInfo.to_angle.y, lastCamInfo.to_dist);
    }

    /// <summary>
    /// Copies the shake description and starts Shake mode. A repeat count of 0 is treated as 1 so
    /// that the per-point duration is never divided by zero.
    /// </summary>
    public void Set_CameraShakeEvent(Character_Skill.CameraEffectStruct cameraEffect)
    {
        this.MovePoint = cameraEffect.CameraMovements;
        if (cameraEffect.CameraMoveRepeat == 0)
        {
            cameraEffect.CameraMoveRepeat = 1;
        }
        this.Repeatcount = cameraEffect.CameraMoveRepeat;
        this.MoveTime = cameraEffect.CameraMoveTime;

        this.CurrentTime = 0;
        this.AbsoluteCurrentTime = 0;
        this.CurrentIndex = 0;
        this.AbsoluteIndex = 0;

        this.currentCameraMode = CameraMode.Shake;
    }

    /// <summary>
    /// Each point gets MoveTime / points / repeats seconds. For example, 0.6 s over 3 points
    /// repeated twice gives 0.1 s per point. Over one point's time, the two translations add up to
    /// minus the previous point plus the current one, which undoes the last offset and applies the
    /// next. MovePoint must not be empty.
    /// </summary>
    void ShakeCamera()
    {
        float MoveOneTime = this.MoveTime / this.MovePoint.Length;
        MoveOneTime = MoveOneTime / this.Repeatcount;
        CurrentTime += Time.fixedDeltaTime;
        AbsoluteCurrentTime += Time.fixedDeltaTime;
        if (AbsoluteCurrentTime >= MoveTime)
        {
            currentCameraMode = CameraMode.Static;
            return;
        }


        if (CurrentTime > MoveOneTime)
        {
            AbsoluteIndex++;
            CurrentIndex++;
            CurrentTime = 0;
            if (Repeatcount * MovePoint.Length <= AbsoluteIndex)
            {
                currentCameraMode = CameraMode.Static;
                return;
            }
            if (CurrentIndex >= MovePoint.Length)
            {
                CurrentIndex = 0;
            }
        }
        Vector3 Prev;
        if (CurrentIndex == 0)
            Prev = Vector3.zero;
        else
            Prev = MovePoint[CurrentIndex - 1];

        Vector3 CurrentPos = MovePoint[CurrentIndex];

        // The three branches negate each component of the previous offset.
        if (Prev.x < 0)
            Prev.x = Mathf.Abs(Prev.x);
        else
            Prev.x = -Prev.x;
        if (Prev.y < 0)
            Prev.y = Mathf.Abs(Prev.y);
        else
            Prev.y = -Prev.y;
        if (Prev.z < 0)
            Prev.z = Mathf.Abs(Prev.z);
        else
            Prev.z = -Prev.z;

        // Transform.Translate defaults to local space, so shake offsets follow the camera's own
        // axes.
        transform.Translate(Prev * Time.fixedDeltaTime / MoveOneTime);
        transform.Translate(CurrentPos * Time.fixedDeltaTime / MoveOneTime);
    }

    /// <summary>
    /// Locates the animation camera by path and checks that it has a Camera component. It leaves
    /// the camera object inactive whatever its starting state, and returns false after logging when
    /// either lookup fails.
    /// </summary>
    public bool InitializeAniCamera()
    {
        trs_aniCamera = GameObject.Find("Ingame").transform.Find("GameBasicFunction_/AniCamParent/Camera");

        if (trs_aniCamera == null)
        {
            DebugFileLogger.LogError("AniCamParent Object Is Null");
            return false;
        }

        if (!trs_aniCamera.gameObject.activeSelf)
        {
            trs_aniCamera.gameObject.SetActive(true);
        }

        this.aniCam = trs_aniCamera.GetComponent<Camera>();

        if (this.aniCam == null)
        {
            DebugFileLogger.LogError("AniCam Camera Component is Null");
            return false;
        }

        trs_aniCamera.gameObject.SetActive(false);

        return true;
    }

    /// <summary>
    /// Stores the pose in degrees before converting it, so the ani_* fields can serve as the next
    /// step's starting point. It then places the animation camera on the orbit around trans_Boss
    /// and aims it there.
    /// </summary>
    public void SetAniCamValue(float xRotate, float yRotate, float distance)
    {
        ani_XRotate = xRotate;
        ani_YRotate = yRotate;
        ani_Distance = distance;

        xRotate *= Mathf.Deg2Rad;
        yRotate *= Mathf.Deg2Rad;

        //Calculation Distance for Cos, Sin...
        float x = distance * Mathf.Sin(xRotate) * Mathf.Cos(yRotate);
        float z = distance * Mathf.Sin(xRotate) * Mathf.Sin(yRotate);
        float y = distance * Mathf.Cos(xRotate);

        trs_aniCamera.position = trans_Boss.position + new Vector3(x, y, z);
        trs_aniCamera.LookAt(trans_Boss);
    }

    public void SetLerpAniCam(Vector3 originPos, Vector3 delta)
    {
        this.SetAniCamValue(originPos.x + delta.x, originPos.y + delta.y, originPos.z + delta.z);
    }

    public List<CameraEffectInfoData> GetBossCameraEffectInfo(CameraApplyCase caemraEffectType)
    {
        List<CameraEffectInfoData> result = null;

        if (m_cameraBossEffectInfos.TryGetValue(caemraEffectType, out result) == false)
        {
            return null;
        }

        return result;
    }

    /// <summary>
    /// Falls back to the boss root when the boss has no CharacterDummys component or the requested
    /// dummy is not found, so trans_Boss is never left null here.
    /// </summary>
    public void GetBossTargetDummy(Transform boss, DummyTypes dummyType)
    {
        CharacterDummys bossDummy = boss.GetComponent<CharacterDummys>();

        if (bossDummy == null)
        {
            this.trans_Boss = boss;
            return;
        }

        this.trans_Boss = bossDummy.GetDummyTransform(dummyType);

        if( this.trans_Boss == null )
        {
            this.trans_Boss = boss;
            return;
        }
    }

    /// <summary>
    /// The animation camera is looked up on first use only. If that lookup fails, the sequence is
    /// not played and the callback is not invoked.
    /// </summary>
    public void AniCamStart(Transform boss, CameraApplyCase cameraCase, Action callback)
    {
        //카메라가 초기화 되지 않았을 경우
        if (trs_aniCamera == null)
        {
            if (!InitializeAniCamera())
            {
                DebugFileLogger.LogError("InitializeAniCam Failed!!");
                return;
            }
        }

        //카메라 연출 시작
        PlayAniCamera(boss, cameraCase, callback);
    }

    /// <summary>
    /// Stops running sequences, applies the configured time scale controls to the scene's
    /// TimeScale, and starts the boss sequence. The scene must contain a TimeScale object.
    /// </summary>
    void PlayAniCamera(Transform boss, CameraApplyCase cameraCase, Action callback)
    {
        if (this.GetCoroutineCount() > 0)
        {
            //강제로 재생
            isStopFollowUpdate = false;
            StopAllCoroutineEx();
        }

        List<CameraEffectInfoData> list = GetBossCameraEffectInfo(cameraCase);

        TimeScale sceneTimeScale = GameObject.FindObjectOfType<TimeScale>();
        sceneTimeScale.SetTimeScale(timeScaleCtrls.AsEnumerable(), TimeScaleType.None);
        isAniCamDirection = true;

        StartCoroutineEx("LerpBossCamearaManager", new object[] { boss, list.AsEnumerable(), cameraCase, callback }, null, null);
    }

    /// <summary>
    /// The first preset only sets the start pose, with its yaw made relative to the boss's facing.
    /// The remaining presets are eased one by one. The list needs at least one entry. The main
    /// camera stays disabled until AniCamStop, and the callback runs before isAniCamDirection is
    /// cleared.
    /// </summary>
    IEnumerator LerpBossCamearaManager(Transform boss, IEnumerable<CameraEffectInfoData> presetInfos, CameraApplyCase type, Action callback)
    {
        presetInfoQueue.Clear();

        IEnumerator<CameraEffectInfoData> e_presetInfo = presetInfos.GetEnumerator();

        while (e_presetInfo.MoveNext())
        {
            presetInfoQueue.Enqueue(e_presetInfo.Current);
        }
        
        CameraEffectInfoData initPosInfo = new CameraEffectInfoData(presetInfoQueue.Dequeue());

        this.GetBossTargetDummy(boss, initPosInfo.targetDummy);

        //X, Z축상 Player 정규 화 각도
        float addAngle = trans_Boss.eulerAngles.y + 90;

        if (addAngle > 360)
            addAngle -= 360;
        if (addAngle > 180)
            addAngle -= 360;

        this.SetAniCamValue(initPosInfo.to_angle.x, initPosInfo.to_angle.y - addAngle, initPosInfo.to_dist);
        
        m_CameraEnable = false;
        trs_aniCamera.gameObject.SetActive(true);

        while (this.presetInfoQueue.Count > 0)
        {
            this.LerpAniCamerSet(boss, new CameraEffectInfoData(presetInfoQueue.Dequeue()));

            yield return new WaitForCondition(() =>
            {
                return !isAniCamDirection;
            });
        }

        if (callback != null)
        {
            callback();
        }

        isAniCamDirection = false;
    }

    /// <summary>
    /// Computes the end pose relative to the boss's facing and the travel from the animation
    /// camera's current pose. For example, a boss yaw of 0 gives minTemp 90, so a preset y of 0
    /// ends at azimuth -90.
    /// </summary>
    public bool LerpAniCamerSet(Transform boss, CameraEffectInfoData targetPreset)
    {
        this.GetBossTargetDummy(boss, targetPreset.targetDummy);

        if (targetPreset.blackOut == true)
        {
            aniCam.LayerCullingHide("Default");
        }
        else
        {
            aniCam.LayerCullingShow("Default");
        }

        //X, Z축상 Player 정규 화 각도
        float minTemp = trans_Boss.eulerAngles.y + 90;

        //Player 각도 만큼 Camera 포지션 빼주면 Player 각도대로 연출되는 듯
        if (minTemp > 360)
            minTemp -= 360;
        if (minTemp > 180)
            minTemp -= 360;

        Ani_Duration = targetPreset.duration;
        Ani_Step = 0.0f;
        Ani_EndValue = new Vector3(targetPreset.to_angle.x, targetPreset.to_angle.y - minTemp, targetPreset.to_dist);
        Ani_TotalMoveValue = new Vector3(Ani_EndValue.x - ani_XRotate, Ani_EndValue.y - ani_YRotate, Ani_EndValue.z - ani_Distance);
        Ani_PrevValue = new Vector3(ani_XRotate, ani_YRotate, ani_Distance);
        Ani_CurAnimationCurve = targetPreset.animationCurve;
        isAniCamDirection = true;

        return true;
    }

    /// <summary>
    /// Same apply-then-advance stepping as UpdateCameraDirection, but for the animation camera and
    /// without any mode check.
    /// </summary>
    public void UpdateAniCameraDirection(float deltaTime)
    {
        if (this.trans_Boss == null)
        {
            return;
        }
        
        // Cam 연출 이동 처리...
        if (!isAniCamDirection)
            return;

        if (Ani_Step > 1.0f)
            Ani_Step = 1.0f;
        SetLerpAniCam(Ani_PrevValue, Ani_TotalMoveValue * Ani_Step);
        Ani_Step += deltaTime / Ani_Duration;
        if (Ani_Step >= 1.0f)
        {
            SetLerpAniCam(Ani_EndValue, Vector3.zero);
            isAniCamDirection = false;
        }
    }

    /// <summary>
    /// Hides the animation camera and re-enables the main camera if the animation camera was ever
    /// found, then always invokes the callback.
    /// </summary>
    public void AniCamStop(Action callback)
    {
        if (trs_aniCamera != null)
        {
            trs_aniCamera.gameObject.SetActive(false);
            m_CameraEnable = true;
        }

        if (callback != null)
        {
            callback();
        }
    }

    /// <summary>
    /// Shake stepping driven by a caller-supplied delta instead of the physics step. The timing and
    /// index rules match ShakeCamera, but each call translates by the current point times the delta
    /// without undoing the previous offset.
    /// </summary>
    public void UpdateForEditMode(float deltaTime)
    {
        if (currentCameraMode == CameraMode.Shake)
        {
            float MoveOneTime = this.MoveTime / this.MovePoint.Length;
            MoveOneTime = MoveOneTime / this.Repeatcount;
            CurrentTime += deltaTime;
            AbsoluteCurrentTime += deltaTime;
            if (AbsoluteCurrentTime >= MoveTime)
            {
                currentCameraMode = CameraMode.Static;
                return;
            }
            if (CurrentTime > MoveOneTime)
            {
                AbsoluteIndex++;
                CurrentIndex++;
                CurrentTime = 0;
                if (Repeatcount * MovePoint.Length <= AbsoluteIndex)
                {
                    currentCameraMode = CameraMode.Static;
                    return;
                }
                if (CurrentIndex >= MovePoint.Length)
                {
                    CurrentIndex = 0;
                }
            }

            transform.Translate(MovePoint[CurrentIndex] * deltaTime);
        }
    }
}
