/*
 * Runs one character's action state machine. It decides which Character_Skill plays, drives the
 * Animator with triggers or direct state plays, and tracks skill time, EP, cooldown icons and the
 * spawn, death and stage-clear motions. Initialize binds the fixed actions, skills and coroutines.
 * WaitForIngameController then maps skills to UI buttons and sets skillLoadComplete, which gates
 * Update2. Each frame, Update tracks player animation progress and Update2 runs walk or in-skill
 * logic, knockback, pulling and the button checks. prevSkill holds the playing skill;
 * Set_NewAction, SetNextAction, SetAction, Set_ForceAttack and the multiplayer handlers replace
 * it, and non-players also keep an aggro table.
 */
using UnityEngine;
using System;
using System.Linq;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;


public class ActionController : MonoBehaviour
{
    private float testshit = 1f;
    /// <summary>
    /// Compared with the id passed to Set_AnimatorPlayTime. Only reports whose id equals the value
    /// stored by Set_AnimatorUpdateID update AnimationTime, so reports from an earlier state are
    /// ignored. An incoming id of -1 resets prevAnimationTime there.
    /// </summary>
    private int UpdateID = -1;

    /// <summary>
    /// Owner passed to Initialize. SetSpawnAnim falls back to the CharacterObject on this
    /// GameObject when Initialize hasn't run yet.
    /// </summary>
    private CharacterObject CurrentCharacterObject;
    /// <summary>
    /// MoveController found under the owner. Pulling, knockback and networked moves move the
    /// character through its m_Ctrl or through its Stop and UpdateDirection calls.
    /// </summary>
    private MoveController CurrentMoveController;
    /// <summary>
    /// Set in Initialize. Enemies and NPCs use the first Animator under the owner unless one is
    /// already assigned; players use the one under the 'IngameModel' child.
    /// </summary>
    [HideInInspector]
    public Animator animator;
    /// <summary>
    /// Reset to 0 whenever Set_NewAction starts a skill.
    /// </summary>
    [HideInInspector]
    public float animatorPrevTime;
    /// <summary>
    /// Read in Update to advance AnimationTime for a player, scaled by animator speed, on frames
    /// when the Animator reported no new time for the current skill.
    /// </summary>
    [HideInInspector]
    public float animatorDeltaTime;

    /// <summary>
    /// Gets the GameObject name of each skill found in Initialize; names are appended on each
    /// Initialize call.
    /// </summary>
    List<string> Animation_Trigger_List = new List<string>();

#region Basic Variables
    /// <summary>
    /// In-game UI root found by WaitForIngameController; Show_NeedEP and Show_NeedCoolTime post
    /// their notices to it.
    /// </summary>
    private UI_ingame m_IngameRoot;

    /// <summary>
    /// 같은 이름의 Skill만 사용 가능
    /// </summary>
    public ButtonEventHandler[] SkillButtons;

    /// <summary>
    /// Child name under 'ActionList' for the joystick double-tap skill. Set_FixedAction resolves
    /// the other *ActionName fields below the same way.
    /// </summary>
    [SerializeField]
    string DoubleTapActionName;
    /// <summary>
    /// Skill started by a joystick double tap. The double-tap check accepts it only if it is also
    /// in PlayerSkills, and both the long-range and close checks skip it, so a skill button never
    /// starts it.
    /// </summary>
    private Character_Skill JoystickDoubleTabAction;

    [SerializeField]
    string AppearActionName;
    [SerializeField]
    string StandActionName;
    [SerializeField]
    string WalkActionName;

    [SerializeField]
    string HitActionName;
    [SerializeField]
    string StunActionName;
    [SerializeField]
    string KnockdownActionName;
    [SerializeField]
    string KnockupActionName;
    [SerializeField]
    string ShockActionName;
    [SerializeField]
    string DieActionName;

    [SerializeField]
    string StageClearActionName;
    [SerializeField]
    string StageClearIdleActionName;

    /// <summary>
    /// Name of a skill queued to start once the playing skill allows it (canNextSkill); empty means
    /// nothing is queued. In auto mode, Set_NewAction writes the value 'Walk' to hold a walk
    /// request until the skill passes InstantMoveTime, and several auto checks test for that value.
    /// </summary>
    private string NextActionName = String.Empty;

    /// <summary>
    /// Fixed actions resolved by Set_FixedAction. Besides being regular skills, they are used
    /// directly for spawn, for walk and stand priority data, stun detection, pulling (ShockAction),
    /// death and stage clear.
    /// </summary>
    [HideInInspector]
    public Character_Skill AppearAction;
    [HideInInspector]
    public Character_Skill StandAction;
    [HideInInspector]
    public Character_Skill WalkAction;

    [HideInInspector]
    public Character_Skill HitAction;
    [HideInInspector]
    public Character_Skill StunAction;
    [HideInInspector]
    public Character_Skill KnockdownAction;
    [HideInInspector]
    public Character_Skill KnockupAction;
    [HideInInspector]
    public Character_Skill ShockAction;
    [HideInInspector]
    public Character_Skill DieAction;

    [HideInInspector]
    public Character_Skill StageClearAction;
    [HideInInspector]
    public Character_Skill StageClearIdleAction;

    /// <summary>
    /// Every Character_Skill found under the owner in Initialize. Get_FindCharacterSkill searches
    /// it by skillName, and the button checks iterate it to find the skills bound to a pressed
    /// button.
    /// </summary>
    [HideInInspector]
    public Character_Skill[] PlayerSkills;
    /// <summary>
    /// Parallel to PlayerSkills. Slot i gets the UIButton of the skill button that PlayerSkills[i]
    /// is bound to, or stays null for an unbound skill.
    /// </summary>
    private UIButton[] PlayerSkillsButton;
    /// <summary>
    /// Pending virtual inputs added by Set_VirtualInputSkill. Update_Button_Skill_Use_Check updates
    /// them before it reads real buttons and removes entries that fire or expire.
    /// </summary>
    private List<ActionVirtualInputRange> m_CurrentVirtualInputRange;

    /// <summary>
    /// Backing field of UseSkill. True while a skill other than walk or stand is playing; Update2
    /// uses it to choose Update_Action over Update_WalkAndStand.
    /// </summary>
    private bool m_UseSkill;
    /// <summary>
    /// Elapsed-time bookkeeping for the current skill. It is zeroed when a skill starts and set to
    /// the master skill's spent time when Set_MoveToActionTime resumes a master.
    /// </summary>
    private float UseSkillCurrentTime;

    /// <summary>
    /// Backing field of UseSkillMaxTime. It is normally the playing clip's length, but
    /// Set_AnimatorPlayTime replaces it with the reported end time when the state finishes, and
    /// Update ends the skill once prevSkill.realTime reaches it.
    /// </summary>
    [HideInInspector]
    private float m_UseSkillMaxTime;

    /// <summary>
    /// 기본 공격 or 스킬 공격 사용가능.
    /// </summary>
    private bool readyToSkillStart;

    /// <summary>
    /// Set by Update_Action once prevSkill.realTime passes InstantMoveTime. From then on, movement
    /// input in Update2 cancels the skill. Cleared whenever a skill starts or is resumed.
    /// </summary>
    private bool InstantMoveTimeOver;

    /// <summary>
    /// Set true when a skill starts through Set_NewAction or Set_MoveToActionTime, and false after
    /// SetNextAction. If it is false when a subordinate skill returns to its master, the master's
    /// effect flags are disabled, so the master's effects don't replay on return.
    /// </summary>
    private bool EffectStart;

    /// <summary>
    /// Length of an FPS averaging window; fpsStart copies it into timeleft.
    /// </summary>
    public float updateInterval = 0.016f;

    /// <summary>
    /// Frames per second as computed in Update, which explains how the value is derived.
    /// </summary>
    public float Fps = 60f;

    private float accum; // FPS accumulated over the interval
    private int frames; // Frames drawn over the interval
    private float timeleft; // Left time for current interval

#endregion

#region Timescale Variables

    /// <summary>
    /// Set true by Instant_Play and cleared each time a buffered, special or chained skill starts.
    /// </summary>
    private bool CanPlayNextAction;

    /// <summary>
    /// Time-stop state written by Update_TimeScaleEffect_BeUsed: the length of the stop, the
    /// real-time clock value when it began, and a flag that keeps a second stop from starting while
    /// it is set.
    /// </summary>
    float timeStopCurrentTime;
    float timeStopMaxTime;

    bool timeStopStart;

    float prevRealTime;

    float tempDeltaTime;

    #endregion

#region Button_Skill_Use_Check Variables

    /// <summary>
    /// Set by the close check when the special skill's button is pressed outside the special input
    /// window. While it is set, IsInputSuccessSpecialSkill returns false, so an early press can't
    /// turn into a late special. Starting a new skill clears it.
    /// </summary>
    private bool buttonPressedCurrentSkill;

    #endregion

#region Set_WatchingEnemy Variables

    /// <summary>
    /// Written when a skill starts or ends and by ReUse, which sets 360 degrees and true. Both
    /// values are public for other components to read.
    /// </summary>
    [HideInInspector]
    public float EnemyWatchingLockAngle;

    [HideInInspector]
    public bool EnemyWatchingFirst;

    #endregion

    /// <summary>
    /// Becomes true only at the end of WaitForIngameController, after the skill buttons are bound.
    /// Update2 does nothing until then. Outside the InGame scene that coroutine exits early, so
    /// Update2 never runs its logic there.
    /// </summary>
    private bool skillLoadComplete = false;

    /// <summary>
    /// Once true, Update returns at its top, and only the stage-clear coroutines drive the
    /// animator.
    /// </summary>
    private bool m_IsStageClearAction;
    /// <summary>
    /// Set by Set_StageClearAction. Player button checks stop, but a walk or a playing skill still
    /// finishes.
    /// </summary>
    [HideInInspector]
    public bool m_IsStageClearInputStop;

    /// <summary>
    /// The skill playing now; networked moves set it to the walk action, and null means idle. Most
    /// start paths read it to decide what may interrupt, then replace it after starting a new
    /// skill.
    /// </summary>
    public Character_Skill prevSkill;
    /// <summary>
    /// The playing skill as it was just before Set_NewAction ran; SetNextAction sets it to the new
    /// skill instead.
    /// </summary>
    [HideInInspector]
    public Character_Skill realPrevSkill;
    /// <summary>
    /// Chain target fetched in Update_Action; it is used in the same frame and reset to null.
    /// </summary>
    private Character_Skill nextSkill;
    /// <summary>
    /// The skill about to start. Set_NewAction charges EP from it and marks it used, so callers
    /// assign it before the call. Set_MoveToActionTime reads it as the subordinate skill being
    /// left.
    /// </summary>
    private Character_Skill currentSkill;

    /// <summary>
    /// The skill that was playing when Set_ForceAttack interrupted it. Set_TryAttack uses it to
    /// record a missed special (MCS) input and to end that skill's MCS effect.
    /// </summary>
    [HideInInspector]
    public Character_Skill prevSkillForAutoMCS;
    /// <summary>
    /// Set when an auto special (MCS) is scheduled. While it is non-null, the close check's extra
    /// root-skill pass is skipped; after a buffered auto skill, it lets that skill's special be
    /// queued next.
    /// </summary>
    [HideInInspector]
    public Character_Skill prevSkillForAutoMCSContinue;
    /// <summary>
    /// Distinct special skills referenced by PlayerSkills, built in Initialize. Set_NewAction uses
    /// it to decide whether to end the outgoing skill's MCS effect.
    /// </summary>
    [HideInInspector]
    public List<Character_Skill> specialSkillList;

    /// <summary>
    /// Push timing, written by Set_PushData.
    /// </summary>
    private float PushCurrentTime;
    private float PushMaxTime;

    /// <summary>
    /// Knockback in progress, set by Set_KnockBackData. Update_Knockback runs while both
    /// knockbackLength and time are positive, and zeroes them once the time is used up.
    /// </summary>
    private Character_Skill.KnockBackData KnockbackData;
    private float KnockbackPrevTime;
    private float KnockbackCurrentTime;
    private Vector3 KnockbackHitPoint;
    private float KnockbackFactor;

    public bool UseSkill
    {
        get{
            return m_UseSkill;
        }
        set{
            m_UseSkill = value;
        }
    }

    public float UseSkillMaxTime
    {
        get{
            return m_UseSkillMaxTime;
        }
        set{
            m_UseSkillMaxTime = value;
        }
    }

#region AI Values

    /// <summary>
    /// Backing field of pauseAI. For a player, Update2 freezes the animator and pauses this
    /// component's coroutines while it is true.
    /// </summary>
    private bool m_PauseAI;
    /// <summary>
    /// AI의 사용 여부
    /// </summary>
    public bool pauseAI{
        get{
            return m_PauseAI;
        }
        set{
            m_PauseAI = value;
        }
    }

    /// <summary>
    /// Found by the name 'Main Camera' in Initialize; Update_CameraEffect_BeUsed sends camera shake
    /// events to it.
    /// </summary>
    private MainCameraEffect CurrentMainCameraEffect;

    /// <summary>
    /// State-machine behaviours taken from the animator: BaseAI for non-players and BasePlayer for
    /// players. Set_NewAction calls Set_UpdateID on the player one.
    /// </summary>
    private BaseAI m_AIInfo;
    private BasePlayer m_PlayerAnimatorInfo;

    #endregion

#region Animator Variables

    [SerializeField]
    public float GlobalAnimationBlendDuration = 0.3f;

#endregion

    /// <summary>
    /// Components on the owner. A player's rigidbody velocity is zeroed when a skill ends or a
    /// non-passable skill starts. CurrentCapsuleCollider holds a CharacterController.
    /// </summary>
    private Rigidbody CurrentRigidBody;
    private CharacterController CurrentCapsuleCollider;
    /// <summary>
    /// Scene 'TimeScale' component; Update_TimeScaleEffect_BeUsed changes the time scale through
    /// it.
    /// </summary>
    private TimeScale CurrentTimeScale;

    /// <summary>
    /// Animator speed saved when pauseAI freezes the animator, and restored when it resumes.
    /// </summary>
    private float currentAnimatorSpeed = 1f;

    /// <summary>
    /// True while a manual input interrupts auto play. Update2 clears it and turns auto back on
    /// once the manually started skill (m_AutoPlayManualInputSkill) is replaced or passes its
    /// InstantPlayTime.
    /// </summary>
    private bool m_AutoPlayManualInput;
    [HideInInspector]
    public Character_Skill m_AutoPlayManualInputSkill;


    #region Warning!
    /// <summary>
    /// Set from outside; WaitForStageClearAnim waits for it before playing the clear motion.
    /// </summary>
    [HideInInspector]
    public bool WaitForStageClearUI;
    #endregion
    /// <summary>
    /// Priority details of the current action. Updated on walk, stand, appear, die, stage clear and
    /// each skill start.
    /// </summary>
    [HideInInspector]
    public ActionPriorityDetailData.ActionPriorityDetailStruct m_CurrentActionPriorityDetailData;

    public bool AutoPlayManualInput {
        get { return m_AutoPlayManualInput; }
        set { m_AutoPlayManualInput = value; }
    }
    /// <summary>
    /// True from SetSpawnAnim until the appear motion ends; StartAI's loop waits while it is set.
    /// </summary>
    public bool isSpawnning = false;

    /// <summary>
    /// Skill whose ShieldEffectOn sets the main shield at the end of Set_NewAction.
    /// </summary>
    private Character_Skill currentSoundSkill;

    /// <summary>
    /// isWalking is recomputed by Update_WalkAndStand and set directly by SetAction, TestMove and
    /// Set_NewAction; isPrevWalking keeps the value from the last walk/stand update.
    /// </summary>
    public bool isPrevWalking;
    public bool isWalking;
    /// <summary>
    /// Cached on the first walking frame by searching upward from WalkAction for an object named
    /// 'SoundEffectManager'.
    /// </summary>
    private SoundEffectManager soundEffectManager;

    public Character_Skill npcSkill;

    /// <summary>
    /// Binds this controller to owner, and the order matters. The owner must be stored before
    /// Set_FixedAction resolves children, and skills must be collected before buttons are bound and
    /// before the AI or player behaviour is initialized. StartAI is stopped before it is restarted
    /// so only one copy runs. Transform.Find returns null for a missing child, so a misnamed
    /// *ActionName field makes Set_FixedAction throw.
    /// </summary>
    public void Initialize(CharacterObject owner)
    {
        CurrentCharacterObject = owner;

        Set_FixedAction();
        owner.GetComponentInChildren<ActionSoundEffectManager>().Set_SoundEffectManager();

        if (!owner.IsPlayer)
        {
            #region Enemy, NPC Set
            if(animator == null)
                animator = owner.GetComponentInChildren<Animator>();

            // Enemies expect a controller named '<owner name>_Controller'. If the current one
            // differs, it is loaded from an asset bundle and assigned in the callback, so the
            // animator may still hold the old controller when Initialize returns.
            if (animator.runtimeAnimatorController.name != string.Format("{0}_Controller", owner.name))
            {
                AssetBundleManager.instance.LoadCharacterControllers(owner.name, (obj, values) =>
                {
                    animator.runtimeAnimatorController = obj as RuntimeAnimatorController;
                });
            }
            
            #endregion
        }
        else
        {
            #region Player Set -- UI(FSM Variables Copy)
            animator = owner.transform.FindChild("IngameModel").GetComponentInChildren<Animator>();

            // Players use the part of the owner name before the first underscore: an owner named
            // 'Hero_2' looks for 'Hero_Controller'. A name without an underscore is used whole.
            string controllerName = owner.name.Split('_')[0];

            if (animator.runtimeAnimatorController == null || animator.runtimeAnimatorController.name != string.Format("{0}_Controller", controllerName))
            {
                AssetBundleManager.instance.LoadCharacterControllers(controllerName, (obj, values) =>
                {
                    animator.runtimeAnimatorController = obj as RuntimeAnimatorController;
                });
            }
            #endregion
        }

        // Root motion handling is added to the player's animator once; the GetComponent check
        // avoids a second copy when Initialize runs again.
        if(owner.IsPlayer && animator != null && animator.GetComponent<RootMotionScript>() == null)
            animator.gameObject.AddComponent<RootMotionScript>();

        CurrentMoveController = owner.GetComponentInChildren<MoveController>();
        CurrentRigidBody = owner.GetComponent<Rigidbody>();
        CurrentCapsuleCollider = owner.GetComponent<CharacterController>();

        PlayerSkills = owner.GetComponentsInChildren<Character_Skill>();

        specialSkillList = new List<Character_Skill>();
        // Each skill learns its owner, and each distinct SpecialSkill is recorded once, so two
        // skills sharing a special add it a single time.
        for (int i = 0; i < PlayerSkills.Length; i++)
        {
            PlayerSkills[i].SetOwner(CurrentCharacterObject);
            if(PlayerSkills[i].SpecialSkill != null && !specialSkillList.Contains(PlayerSkills[i].SpecialSkill))
                specialSkillList.Add(PlayerSkills[i].SpecialSkill);
        }
        // Sized here because WaitForIngameController, which fills it, may resume later.
        PlayerSkillsButton = new UIButton[PlayerSkills.Length];

        CurrentTimeScale = GameObject.Find("TimeScale").GetComponent<TimeScale>();

        // Binds UI skill buttons asynchronously. Until it finishes, skillLoadComplete stays false
        // and Update2 skips its logic.
        CoroutineEx.StartCoroutineEx(this, "WaitForIngameController", null, null);

        UseSkill = false;
        UseSkillCurrentTime = 0f;
        PushCurrentTime = 0f;
        nextSkill = null;

        // Ends the looping toggle effect of any skill left in prevSkill from an earlier use. It
        // reads prevSkill, so it must run before prevSkill is cleared on the next line.
        Set_ToogleSkillEffectEnd();
        prevSkill = null;
        currentSkill = null;

        m_CurrentVirtualInputRange = new List<ActionVirtualInputRange>();
        m_CurrentVirtualInputRange.Clear();

        CurrentMainCameraEffect = GameObject.Find("Main Camera").GetComponent<MainCameraEffect>();

        for (int i = 0; i < PlayerSkills.Length; i++)
            Animation_Trigger_List.Add(PlayerSkills[i].name);

        Setup_AnimatorAndSkills();

        // Non-players take BaseAI from the animator's state machine and players take BasePlayer.
        // Both branches restart the StartAI coroutine, which decides by play mode whether this
        // character actually runs AI.
        if (!CurrentCharacterObject.IsPlayer)
        {
            m_AIInfo = animator.GetBehaviour<BaseAI>();

            if(m_AIInfo != null)
                m_AIInfo.Initialize(CurrentCharacterObject, this);

            if (CoroutineEx.IsCoroutineEx(this, "StartAI"))
                CoroutineEx.StopCoroutineEx(this, "StartAI");

            CoroutineEx.StartCoroutineEx(this, "StartAI", null, null);
        }
        else
        {
            m_PlayerAnimatorInfo = animator.GetBehaviour<BasePlayer>();

            if(m_PlayerAnimatorInfo != null)
                m_PlayerAnimatorInfo.Initialize(CurrentCharacterObject, this);

            if (CoroutineEx.IsCoroutineEx(this, "StartAI"))
                CoroutineEx.StopCoroutineEx(this, "StartAI");

            CoroutineEx.StartCoroutineEx(this, "StartAI", null, null);
        }

        // Clears stage-clear state left from a previous stage so Update runs normally again.
        m_IsStageClearAction = false;
        m_IsStageClearInputStop = false;
        WaitForStageClearUI = false;


        fpsStart();
    }

    /// <summary>
    /// Resolves each fixed action from the owner's 'ActionList' child by its serialized name.
    /// Transform.Find returns null for a missing name, so any misnamed field throws here and stops
    /// Initialize.
    /// </summary>
    private void Set_FixedAction()
    {
        JoystickDoubleTabAction = CurrentCharacterObject.transform.Find("ActionList/" + DoubleTapActionName).gameObject.GetComponent<Character_Skill>();
        AppearAction = CurrentCharacterObject.transform.Find("ActionList/" + AppearActionName).gameObject.GetComponent<Character_Skill>();
        StandAction = CurrentCharacterObject.transform.Find("ActionList/" + StandActionName).gameObject.GetComponent<Character_Skill>();
        WalkAction = CurrentCharacterObject.transform.Find("ActionList/" + WalkActionName).gameObject.GetComponent<Character_Skill>();
        HitAction = CurrentCharacterObject.transform.Find("ActionList/" + HitActionName).gameObject.GetComponent<Character_Skill>();
        StunAction = CurrentCharacterObject.transform.Find("ActionList/" + StunActionName).gameObject.GetComponent<Character_Skill>();
        KnockdownAction = CurrentCharacterObject.transform.Find("ActionList/" + KnockdownActionName).gameObject.GetComponent<Character_Skill>();
        KnockupAction = CurrentCharacterObject.transform.Find("ActionList/" + KnockupActionName).gameObject.GetComponent<Character_Skill>();
        ShockAction = CurrentCharacterObject.transform.Find("ActionList/" + ShockActionName).gameObject.GetComponent<Character_Skill>();
        DieAction = CurrentCharacterObject.transform.Find("ActionList/" + DieActionName).gameObject.GetComponent<Character_Skill>();
        StageClearAction = CurrentCharacterObject.transform.Find("ActionList/" + StageClearActionName).gameObject.GetComponent<Character_Skill>();
        StageClearIdleAction = CurrentCharacterObject.transform.Find("ActionList/" + StageClearIdleActionName).gameObject.GetComponent<Character_Skill>();
    }

    /// <summary>
    /// Waits for the in-game UI and binds skills to its buttons. It exits at once outside the
    /// InGame scene and when no UI_ingame root is found; in both cases skillLoadComplete stays
    /// false. It uses an object named 'UI_ingame' when one exists, otherwise waits for UIManager to
    /// expose a root and casts that root.
    /// </summary>
    private IEnumerator WaitForIngameController()
    {
        
        if(GameGlobal.instance.CurrentScene != GameScene.InGame)
            yield break;

        var ingameObj = GameObject.Find("UI_ingame");

        if (ingameObj == null)
        {
            yield return new WaitForCondition(() => UIManager.instance.GetCurrentRoot() != null);

            m_IngameRoot = UIManager.instance.GetCurrentRoot() as UI_ingame;
        }
        else
            m_IngameRoot = ingameObj.GetComponent<UI_ingame>();

        if (m_IngameRoot == null)
        {
            DebugFileLogger.LogError("m_IngameRoot == null");
            yield break;
        }

        var skillButtonPath = "Camera/anchor_BottomRight/grp_dpad/grp_skill/btn_{0}";

        // Button slot i is looked up as SkillButtonType value i+1 through SkillBtnName. Party
        // players get hidden copies of the buttons, so their presses and pressed flags never touch
        // the buttons the local player uses.
        for (var i = 0; i < SkillButtons.Length; i++)
        {
            var fullPath = string.Format(skillButtonPath, SkillBtnName((SkillButtonType)(i + 1)));
           
            var BtnHandler = m_IngameRoot.transform.FindChild(fullPath).GetComponent<ButtonEventHandler>();

            if (CurrentCharacterObject.isPartyPlayer == true)
            {
                var newButton = Instantiate(BtnHandler) as ButtonEventHandler;
                newButton.gameObject.SetActive(false);
                SkillButtons[i] = newButton;
            }
            else
            {
                SkillButtons[i] = BtnHandler;
            }
        }

        

        if (PlayerSkillsButton == null)
            PlayerSkillsButton = new UIButton[PlayerSkills.Length];

        int btnType = 0;

        // Binds each skill that has a button type to slot type-1; a type value of 3 binds to
        // SkillButtons[2]. A value outside 0..5 is first corrected from the JSON skill data. If
        // the corrected value lies in 1..5 it is bound inside that branch, otherwise the skill
        // stays unbound, and continue skips the normal binding either way.
        for (int i = 0; i < PlayerSkills.Length; i++)
        {
            if (PlayerSkills[i].buttonType.Equals(SkillButtonType.NONE) == false)
            {
                btnType = (int)PlayerSkills[i].buttonType;
                if (btnType < 0 || btnType > 5)
                {
                    PlayerSkills[i].buttonType = JSonDataManager.instance.GetSkillData(PlayerSkills[i].name).buttonType;
                    btnType = (int)PlayerSkills[i].buttonType;
                    if (btnType > 0 && btnType <= 5)
                    {
                        btnType = btnType - 1 < 0 ? 0 : btnType - 1 ;
                        PlayerSkills[i].ButtonPostion = SkillButtons[btnType].gameObject;
                        PlayerSkills[i].SetButtonTexture();
                        PlayerSkills[i].CurrentButtonEventHandler = SkillButtons[btnType];
                        PlayerSkillsButton[i] = SkillButtons[btnType].GetComponent<UIButton>();
                    }
                    continue;
                }
                // A type value of 0 would give -1, so it is clamped to slot 0.
                btnType = btnType - 1 < 0 ? 0 : btnType - 1; 

                PlayerSkills[i].ButtonPostion = SkillButtons[btnType].gameObject;
                PlayerSkills[i].SetButtonTexture();
                PlayerSkills[i].CurrentButtonEventHandler = SkillButtons[btnType];
                PlayerSkillsButton[i] = SkillButtons[btnType].GetComponent<UIButton>();
            }
        }

        // Set only here, after binding; Update2 waits for it.
        skillLoadComplete = true;

        yield break;
    }

    /// <summary>
    /// Maps a button type to the suffix of its UI object name, for example 'btn_attack' or
    /// 'btn_skill1'. Other types give an empty suffix.
    /// </summary>
    public string SkillBtnName(SkillButtonType type)
    {
        switch (type)
        {
            case SkillButtonType.A: return "attack";
            case SkillButtonType.B: return "skill1";
            case SkillButtonType.C: return "skill2";
            case SkillButtonType.D: return "skill3";
            default: return string.Empty;
        }
    }

    /// <summary>
    /// 소환될때만 실행
    /// </summary>
    public void SetSpawnAnim()
    {
        // May run before Initialize, so the owner and the skill list are fetched from this
        // GameObject when missing. isSpawnning holds the AI loop until WaitForAppearAnim finishes.
        // Without an AppearAction it is cleared at once and no appear motion plays.
        if(CurrentCharacterObject == null)
            CurrentCharacterObject = GetComponent<CharacterObject>();

        if(PlayerSkills == null)
            PlayerSkills = GetComponentsInChildren<Character_Skill>();

        isSpawnning = true;

        if (AppearAction != null)
        {
            CoroutineEx.StartCoroutineEx(this, "WaitForAppearAnim", null, null);
        }
        else
        {
            isSpawnning = false;
        }
    }

    /// <summary>
    /// Waits for an owner, activates the GameObject and re-initializes the AI behaviour for
    /// non-players. It plays the 'Appear' state directly rather than through a trigger, then waits
    /// until AppearAction reports inactive before releasing npcMovePause and isSpawnning, so AI and
    /// NPC movement stay blocked for the whole appear motion.
    /// </summary>
    private IEnumerator WaitForAppearAnim()
    {
        yield return new WaitForCondition(() => CurrentCharacterObject != null);
        gameObject.SetActive(true);

        if (!CurrentCharacterObject.IsPlayer)
        {
            m_AIInfo = animator.GetBehaviour<BaseAI>();
            m_AIInfo.Initialize(CurrentCharacterObject, this);
        }
        
        AppearAction.Set_UseSkill();
        animator.Play("Appear");
        m_CurrentActionPriorityDetailData = AppearAction.ActionPriorityDetailData;
        UseSkillCurrentTime = 0f;

        yield return new WaitForCondition(() => !AppearAction.isActive);
        CurrentCharacterObject.npcMovePause = false;

        isSpawnning = false;
        yield break;
    }

    /// <summary>
    /// Runs AI expressions once per frame until the character dies. In Infiltrate mode it runs only
    /// for non-party characters that Get_IsCurrentUserMonster accepts; in PvP_Duel only for party
    /// players. When the owner has a UI_ingame, it first waits for IsPlayStart.
    /// </summary>
    private IEnumerator StartAI()
    {
        if (GameGlobal.instance.curSelectPlayMode == GamePlayMode.Infiltrate)
        {
            if (CurrentCharacterObject.isPartyPlayer) 
                yield break;

            if (!CurrentCharacterObject.Get_IsCurrentUserMonster())
                yield break;
        }

        if (GameGlobal.instance.curSelectPlayMode == GamePlayMode.PvP_Duel)
        {
            if (!CurrentCharacterObject.isPartyPlayer)
                yield break;
        }
        if (CurrentCharacterObject == null)
        {
            yield break;
        }

        if (CurrentCharacterObject.UI_ingame != null)
        {
            yield return new WaitForCondition(() => CurrentCharacterObject.UI_ingame.IsPlayStart == true);
        }

        // Each frame waits out any spawn motion, then checks the expressions in list order. An
        // expression's actions run in order only when none of its conditions fails, so conditions
        // that return true and false skip it. An expression with no conditions runs every frame,
        // because Any over an empty list is false.
        while (!CurrentCharacterObject.Get_IsDead())
        {
            yield return new WaitForCondition(() => !isSpawnning);
            for (int i = 0; i < CurrentCharacterObject.aiInfo.aiExpressions.Count; i++)
            {
                if (CurrentCharacterObject.Get_IsDead() == false && !CurrentCharacterObject.aiInfo.aiExpressions[i].conditions.Any(y => !y.CheckCondition(CurrentCharacterObject)))
                {
                    for (int j = 0; j < CurrentCharacterObject.aiInfo.aiExpressions[i].actions.Count; j++)
                    {
                        CurrentCharacterObject.aiInfo.aiExpressions[i].actions[j].Run(CurrentCharacterObject);
                    }
                }
            }

            yield return null;
        }

        yield break;
    }

    /// <summary>
    /// Only seeds timeleft; Update overwrites it each frame.
    /// </summary>
    void fpsStart() {
        timeleft = updateInterval;
    }
    void Update()
    {
        // accum and frames are reset in the same frame, so Fps is the single-frame rate scaled by
        // timeScale. timeScale 1 with deltaTime 0.02 gives 50; timeScale 0.5 gives 25.
        accum += Time.timeScale / Time.deltaTime;
        ++frames;

        Fps = accum/frames;
        timeleft = updateInterval;
        accum = 0.0f;
        frames = 0;

        // During the stage-clear motion, no input, movement or skill logic runs.
        if (m_IsStageClearAction)
            return;

        if (CurrentCharacterObject == null)
            return;
        
        if (CurrentCharacterObject.IsPlayer)
        {

            // After stage clear is requested, a player only finishes walking or the current skill.
            // Returning here skips the button checks in Update2.
            if (m_IsStageClearInputStop)
            {
                if (!UseSkill)
                    Update_WalkAndStand();
                else
                    Update_Action();

                return;
            }

            if (!UseSkill)
                Update_WalkAndStand();

            // Animator speed at the start of the frame, used to scale the local time advance
            // below.
            float a = animator.speed;

            // Progress tracking for the player's current skill. While the animator reports it is
            // in this skill's state (AnimationStart with a matching name), realTime follows
            // AnimationTime. Otherwise the skill is finished here once realTime reaches
            // UseSkillMaxTime.
            if (prevSkill != null)
            {
                if (AnimationStart && CurrentAnimationName == prevSkill.name)
                {
                    if (!(prevAnimationTime == AnimationTime && float.IsInfinity(AnimationTime) && AnimationTime <= prevSkill.realTime))
                    {
                        // Non-looping skills copy the animator-reported time into realTime.
                        // Looping skills keep their own realTime, which Update_Action resets on
                        // each loop.
                        if(!prevSkill.isLoop)
                            prevSkill.realTime = AnimationTime;

                        // If no new time arrived since the last frame (realTime still equals
                        // prevAnimationTime), the time is advanced locally so realTime keeps
                        // moving. With both at 0.50, animatorDeltaTime 0.016 and speed 1, the next
                        // value is 0.516.
                        if (prevAnimationTime == prevSkill.realTime)
                        {
                            if (CurrentCharacterObject.IsPlayer)
                            {
                                AnimationTime += animatorDeltaTime * a;
                            }
                            else
                            {
                                AnimationTime += Time.deltaTime * a;
                            }
                        }

                        prevAnimationTime = AnimationTime;
                    }
                }
                else
                {

                    // The animator has left this skill's state. Restoring player-enemy collision
                    // and stopping the rigidbody undo what a passable skill set up in
                    // Set_NewAction.
                    if (prevSkill.realTime >= UseSkillMaxTime)
                    {
                        if (CurrentCharacterObject.IsPlayer)
                        {
                            CurrentRigidBody.velocity = Vector3.zero;
                            Physics.IgnoreLayerCollision(LayerMask.NameToLayer("Player"), LayerMask.NameToLayer("Enemy"), false);
                        }

                        // A skill started as a subordinate of a master (see Set_NewAction) returns
                        // to the master. If the master's spent time already covers its whole
                        // length, everything resets to idle instead.
                        if (prevSkill.Get_PrevHasMaster())
                        {

                            if (prevSkill.isToggleSkill && prevSkill.isLoop)
                            {
                                // Keeps the master toggle skill's button marked as held so its
                                // loop continues after the return.
                                prevSkill.CurrentButtonEventHandler.buttonPressed = true;
                            }

                            float spendTime = prevSkill.Get_PrevSkillRestartTime();

                            if (spendTime >= prevSkill.Get_PrevSkillMaxTime())
                            {
                                Reset_Animation_AllTrigger();
                                UseSkill = false;
                                nextSkill = null;
                                Set_ToogleSkillEffectEnd();

                                prevSkill.CancelSkill();
                                prevSkill = null;
                                currentSkill = null;
                                readyToSkillStart = true;

                                EnemyWatchingFirst = false;
                                EnemyWatchingLockAngle = 0f;
                            }
                            else
                            {

                                // The master is captured before Set_MoveToActionTime because
                                // prevSkill is replaced by it right after. The master's clip
                                // length then becomes the new UseSkillMaxTime.
                                Character_Skill testPrevSkill = prevSkill.Get_PrevSkill();
                                float testMaxTime = prevSkill.Get_PrevSkill().skillClip.length;
                                Set_MoveToActionTime(prevSkill.Get_PrevSkill(), spendTime);
                                prevSkill = testPrevSkill;
                                if(!EffectStart)
                                {
                                    prevSkill.Effect_Flag_Disable();
                                }
                                UseSkillMaxTime = testMaxTime;
                            }
                        }
                        else
                        {
                            Set_ToogleSkillEffectEnd(); 
                            Reset_Animation_AllTrigger();
                            UseSkill = false;
                            nextSkill = null;
                            Set_ToogleSkillEffectEnd();

                            prevSkill.CancelSkill();
                            prevSkill = null;
                            currentSkill = null;
                            readyToSkillStart = true;

                            EnemyWatchingFirst = false;
                            EnemyWatchingLockAngle = 0f;
                        }
                    }
                    // This return is taken whenever prevSkill is set but its state isn't being
                    // reported, finished or not. Update2 is then skipped this frame, so knockback,
                    // pulling and button checks wait until tracking resumes or the skill ends.
                    return;
                }
            }
        }

        // A character under boss direction gets no further processing this frame.
        if (CurrentCharacterObject.IsBossDirect)
            return;

        Update2();
    }
    /// <summary>
    /// Ends prevSkill's effect only when it is a looping toggle skill. Callers run it before
    /// clearing prevSkill.
    /// </summary>
    private void Set_ToogleSkillEffectEnd()
    {
        if (prevSkill != null)
        {
            if (prevSkill.isLoop && prevSkill.isToggleSkill)
            {
                prevSkill.Effect_ForceEnd();
            }
        }
    }
    /// <summary>
    /// Per-frame logic after Update's tracking. Non-players only get movement and, in Infiltrate
    /// mode, aggro and network position catch-up. Players also get pause handling, walk or action
    /// updates, button checks and cooldown icons.
    /// </summary>
    void Update2()
    {
        if (CurrentCharacterObject.Get_IsDead())
            return;

        if (!skillLoadComplete) 
            return;

       if (!CurrentCharacterObject.IsPlayer)
        {
            Update_Push();
            Update_Knockback();
            Update_Pulling();

            if (GameGlobal.instance.curSelectPlayMode == GamePlayMode.Infiltrate)
            {
                Update_Aggro();
                if (MultiPlayLastMove)
                {
                    // Catch-up to the last networked position. Each frame moves by the remaining
                    // offset times deltaTime times walk speed, until within 0.3 units. At 2 units
                    // away, speed 5 and deltaTime 0.02, it moves 0.2 units, a tenth of the gap.
                    if (Vector3.Distance(MultiPlayLastPosition, CurrentCharacterObject.transform.position) < 0.3f)
                    {
                        MultiPlayLastMove = false;
                    }
                    else
                    {
                        CurrentCharacterObject.transform.position += (MultiPlayLastPosition - CurrentCharacterObject.transform.position) * Time.deltaTime * CurrentCharacterObject.CharacterWalkSpeed;
                    }
                }
            }
            return;
        }

        // Button checks run only if the walk and action updates below leave readyToSkillStart
        // unchanged. A frame that just ended a skill therefore doesn't also start another from a
        // button.
        bool prevReadyToSkillStart = readyToSkillStart;

        // Walk and Stand triggers are cleared each frame, so only a trigger set later in this
        // frame remains.
        Reset_Animator_Status_StandAndWalk();

        //AI off.
        if (CurrentCharacterObject.IsPlayer)
        {
            // While AI is paused and the stage start motion isn't running, the animator speed is
            // saved and set to 0 and this component's coroutines pause. The speed is saved only
            // while above 0, so later paused frames don't overwrite it; on resume it is restored
            // once.
            if (pauseAI == true && CoroutineEx.IsCoroutineEx(StageManager.instance, "WaitForStartMotion") == false)
            {
                if (animator.speed > 0f)
                {
                    currentAnimatorSpeed = animator.speed;
                    animator.speed = 0f;
                    CoroutineEx.PauseAllCoroutines(this);
                }
                return;
            }
            else
            {
                if (animator.speed <= float.Epsilon)
                {
                    animator.speed = currentAnimatorSpeed;
                    CoroutineEx.ResumeAllCoroutines(this);
                }
            }

            // Movement input after the skill's InstantMoveTime cancels the skill and returns to
            // idle, so the player can walk out of the rest of the skill.
            if (InstantMoveTimeOver && CurrentCharacterObject.Get_IsInputMoving())
            {
                InstantMoveTimeOver = false;

                Reset_Animation_AllTrigger();
                UseSkill = false;
                nextSkill = null;
                Set_ToogleSkillEffectEnd();

                if (prevSkill != null)
                {
                    prevSkill.CancelSkill();
                }

                prevSkill = null;
                currentSkill = null;
                readyToSkillStart = true;

                if (prevSkill != null && !prevSkill.watchingAttackEnemy)
                {
                    EnemyWatchingFirst = true;

                    prevSkill.CancelSkill();
                }
                else
                {
                    EnemyWatchingFirst = false;
                    EnemyWatchingLockAngle = 0f;
                }

                Damage_End();

                if (CurrentCharacterObject.IsPlayer)
                {
                    CurrentRigidBody.velocity = Vector3.zero;
                    Physics.IgnoreLayerCollision(LayerMask.NameToLayer("Player"), LayerMask.NameToLayer("Enemy"), false);
                }
            }
        }

        if (UseSkill == false)
        {
            Update_WalkAndStand();
        }
        else
        {
            Update_Action();

            if (prevSkill != null)
            {
                // Skills that watch the attacked enemy re-lock onto it every frame while no
                // animation update is in progress.
                if (prevSkill.watchingAttackEnemy == true)
                {
                    if (AnimationUpdating == false)
                        CurrentCharacterObject.Set_Lock();
                }
            }
        }

        Update_Push();
        Update_Knockback();
        Update_Pulling();

        if (CurrentCharacterObject.IsPlayer == true)
        {
            if(prevReadyToSkillStart == readyToSkillStart)
                Update_Button_Skill_Use_Check();

            Update_Icon_UI_CoolTime();

            // Ends a manual interruption of auto play once another skill has replaced the manual
            // one or it has passed its InstantPlayTime. Auto is switched back on either way; the
            // manual flag stays set while IsAutoManualMove is true.
            if (m_AutoPlayManualInput == true && m_AutoPlayManualInputSkill != null)
            {
                if (m_AutoPlayManualInputSkill != prevSkill)
                {
                    if (!CurrentCharacterObject.IsAutoManualMove)
                        m_AutoPlayManualInput = false;

                    StageManager.instance.playerInfo.isAuto = true;
                    m_AutoPlayManualInputSkill = null;
                }
                else if (m_AutoPlayManualInputSkill.InstantPlayTime <= m_AutoPlayManualInputSkill.realTime)
                {
                    if (!CurrentCharacterObject.IsAutoManualMove)
                        m_AutoPlayManualInput = false;

                    StageManager.instance.playerInfo.isAuto = true;
                    m_AutoPlayManualInputSkill = null;
                }
            }
        }
    }

    /// <summary>
    /// Clears the Walk and Stand triggers so a stale one can't fire after a skill trigger.
    /// </summary>
    public void Reset_Animator_Status_StandAndWalk()
    {
        animator.ResetTrigger("Walk");
        animator.ResetTrigger("Stand");
    }

    /// <summary>
    /// Returns the speed of the last speed window containing prevSkill.realTime (bounds inclusive),
    /// or 1 when no window matches or no skill plays. With windows 0–0.5 at 1.5 and 0.4–1.0 at 0.5,
    /// realTime 0.45 gives 0.5 because the later window wins.
    /// </summary>
    float Update_AnimationSpeed()
    {
        float result = 1f;
        if (prevSkill != null && prevSkill.animationSpeed != null)
        {
            if(prevSkill.animationSpeed.Length > 0)
            {
                for(int i = 0; i < prevSkill.animationSpeed.Length; i++)
                {
                    if (prevSkill.realTime >= prevSkill.animationSpeed[i].startTime && prevSkill.realTime <= prevSkill.animationSpeed[i].endTime)
                    {
                        result = prevSkill.animationSpeed[i].speed;
                    }
                }
            }
            else
                result = 1f;
        }

        return result;
    }

    /// <summary>
    /// Idle handling: decides whether the character is walking, sets the Walk or Stand trigger for
    /// players, and marks the character ready to start a skill.
    /// </summary>
    private void Update_WalkAndStand()
    {

        // The main player walks from the global auto flag (auto walks unless TooClose) or from
        // input. Party players use their own isAuto, and stand still until the match starts.
        if (!CurrentCharacterObject.isPartyPlayer)
        {
            isWalking = StageManager.instance.playerInfo.isAuto == true ? !CurrentCharacterObject.TooClose : CurrentCharacterObject.Get_IsInputMoving();
        }
        else
        {
            if (!CurrentCharacterObject.UI_ingame.IsPlayStart)
            {
                isWalking = false;
            }
            else
            {
                isWalking = CurrentCharacterObject.isAuto == true ? !CurrentCharacterObject.TooClose : CurrentCharacterObject.Get_IsInputMoving();
            }        
        }

        // A forced stop shows Stand regardless of input.
        if (!CurrentCharacterObject.Get_ForceStop())
        {
            if (isWalking)
            {
                if (CurrentCharacterObject.IsPlayer)
                {
                    // Check_CanUseSkillCategory blocks walking when WalkAction's ActionPriority
                    // value is larger than the playing skill's. The early return also skips the
                    // readiness flag and the trail and invisibility cleanup at the end.
                    if (!Check_CanUseSkillCategory(WalkAction))
                        return;
                        animator.speed = 1f;
                        animator.SetTrigger("Walk");
                        m_CurrentActionPriorityDetailData = WalkAction.ActionPriorityDetailData;

                        if (soundEffectManager == null)
                            soundEffectManager = TransformEx.FindUpward(WalkAction.transform, "SoundEffectManager").GetComponent<SoundEffectManager>();

                        // A footstep is scheduled at 40% of the walk clip only if none is pending,
                        // so at most one WalkSound runs at a time and the first entry of
                        // effectSounds is the one used. A 1.0 s clip plays a step roughly every
                        // 0.4 s while walking.
                        for (int i = 0; i < WalkAction.effectSounds.Length; i++)
                        {
                            if (CoroutineEx.IsCoroutineEx(this, "WalkSound"))
                                continue;

                            CoroutineEx.StartCoroutineEx(this, "WalkSound", new object[] { WalkAction.effectSounds[i], WalkAction.skillClip.length * 0.4f }, null, null);
                        }
                }
                readyToSkillStart = true;
            }
            else
            {
                // The Stand trigger is held back while StageManager's start motion runs, so that
                // motion isn't cut off. Priority data and readiness are still updated.
                if (CurrentCharacterObject.IsPlayer && CoroutineEx.IsCoroutineEx(StageManager.instance, "WaitForStartMotion") == false)
                {
                    animator.speed = 1f;
                    animator.SetTrigger("Stand");
                }
                m_CurrentActionPriorityDetailData = StandAction.ActionPriorityDetailData;
                readyToSkillStart = true;
            }
        }
        else
        {
            if (CurrentCharacterObject.IsPlayer && CoroutineEx.IsCoroutineEx(StageManager.instance, "WaitForStartMotion") == false)
            {
                animator.speed = 1f;
                animator.SetTrigger("Stand");
            }
            m_CurrentActionPriorityDetailData = StandAction.ActionPriorityDetailData;
            readyToSkillStart = true;
        }

        // Reached on every path except the blocked walk above. Idle ends weapon trails and
        // invisibility and restores normal animator speed.
        isPrevWalking = isWalking;

        CurrentCharacterObject.End_WeaponTrail();
        CurrentCharacterObject.End_Invisibility();
        animator.speed = 1f;
    }

    /// <summary>
    /// Plays one footstep after the delay; Update_WalkAndStand checks this coroutine's name to
    /// avoid overlapping steps.
    /// </summary>
    private IEnumerator WalkSound(Character_Skill.EffectPlayStruct playStruct, float delay)
    {
        yield return new WaitForSecond(delay);

        soundEffectManager.PlayEffect(playStruct.audioClipIndex);
        yield break;
    }

    /// <summary>
    /// Starts a knockback over knockbackData.time, away from hitPoint. Update_Knockback uses
    /// knockbackFactor to blend the two directions it computes.
    /// </summary>
    public void Set_KnockBackData(Character_Skill.KnockBackData knockbackData, Vector3 hitPoint, float knockbackFactor)
    {
        KnockbackData = knockbackData;
        KnockbackCurrentTime = 0f;
        KnockbackHitPoint = hitPoint;
        KnockbackFactor = knockbackFactor;
    }
    /// <summary>
    /// Stores push timing and the source skill.
    /// </summary>
    public void Set_PushData(float maxPushTime, Character_Skill skill)
    {
        PushCurrentTime = 0f;
        PushMaxTime = maxPushTime;
        pushSkill = skill;
        PushRotateFixed = false;
    }

    /// <summary>
    /// Pull defaults. Set_PullingData overwrites them, but Update_Pulling sets them back to 0.4 and
    /// 2 on each pulling frame.
    /// </summary>
    float pullingMaxTime = 0.3f;
    float pullingTimeCurveRate = 2f;
    [HideInInspector]
    public bool isPulling;
    private Vector3 pullingDestPosition;
    private float currentPullingTime;
    private float pullingDistance;
    /// <summary>
    /// Starts pulling the character toward dest unless a pull is already running. It force-stops
    /// the owner, pauses the AI coroutine, triggers ShockAction, and records the starting distance
    /// that Update_Pulling spreads over the pull.
    /// </summary>
    public  void Set_PullingData(Character_Skill.PullingData value, Vector3 dest, float PullingMaxTime, float PullingTimeCurveRate)
    {

        if (isPulling == false)
        {
            pullingMaxTime = PullingMaxTime;
            pullingTimeCurveRate = PullingTimeCurveRate;

            isPulling = true;
            pullingDestPosition = dest;
            currentPullingTime = 0f;
            pullingDistance = Vector3.Distance(dest, transform.position);
            CurrentCharacterObject.Set_ForceStop(true);

            if (CoroutineEx.IsCoroutineEx(this, "StartAI"))
            {
                CoroutineEx.PauseCoroutineEx(this, "StartAI");
            }

            Reset_Animator_Status_StandAndWalk();

            animator.SetTrigger(ShockAction.name);
        }
    }

    private void Update_Pulling()
    {
        if (isPulling == true)
        {
            // These constants replace the values stored by Set_PullingData on every pulling frame.
            // The pull therefore runs until more than 0.4 s have passed, and samples the curve at
            // twice the elapsed time, from 0 to about 0.8.
            pullingMaxTime = 0.4f;
            pullingTimeCurveRate = 2f;

            if (currentPullingTime <= pullingMaxTime)
            {
                currentPullingTime += Time.deltaTime;
                // The curve is rebuilt each frame from fixed keys and sampled at
                // currentPullingTime × pullingTimeCurveRate; its value scales the step.
                AnimationCurve curve = new AnimationCurve();

                curve.AddKey(new Keyframe(0, 0, 0, 0));

                curve.AddKey(new Keyframe(0.2629892f, 0.01880833f, 0.3012f, 0.3012f));
                curve.AddKey(new Keyframe(0.2699317f, 0.518f, 5.897f, 5.897f));
                curve.AddKey(new Keyframe(0.32f, 0.997f, -0.06958f, -0.06958f));
                curve.AddKey(new Keyframe(0.7905f, 0.991f, -0.2905582f, -0.2905582f));

                Vector3 vForce = pullingDestPosition - transform.position;
                vForce.Normalize(); 
                float evaluatePoint = curve.Evaluate(currentPullingTime * pullingTimeCurveRate);
                // Per-frame displacement is direction × distance / maxTime × curve value ×
                // deltaTime. Distance 4, maxTime 0.4, curve value 1 and deltaTime 0.02 give 0.2
                // units. The direction is recomputed from the current position each frame.
                vForce = vForce * pullingDistance / pullingMaxTime * evaluatePoint * Time.deltaTime;
                DebugFileLogger.Log("pullingDistance : " + pullingDistance + " / pullingMaxTime : " + pullingMaxTime);
                DebugFileLogger.Log("vForce : " + vForce);
                CurrentMoveController.m_Ctrl.Move(vForce);
            }
            else
            {
                // Pull over: releases the forced stop and starts the AI coroutine again if
                // CoroutineEx still lists it.
                CurrentCharacterObject.Set_ForceStop(false);
                isPulling = false;

                if (CoroutineEx.IsCoroutineEx(this, "StartAI"))
                {
                    CoroutineEx.StartCoroutineEx(this, "StartAI", null, null);
                }
            }
        }
    }

    /// <summary>
    /// Moves the character away from the hit point at a constant speed of knockbackLength / time.
    /// Length 1.5 over 0.3 s moves 5 units per second.
    /// </summary>
    private void Update_Knockback()
    {
        if (KnockbackData.knockbackLength > 0f && KnockbackData.time > 0f)
        {
            KnockbackCurrentTime += Time.deltaTime;

            float tempDeltaTime = Time.deltaTime;

            // Clamps the final step so the total time equals KnockbackData.time. With time 0.3,
            // previous 0.28 and deltaTime 0.05, the current time clamps to 0.3 and the last step
            // uses 0.02 s. The next frame goes past 0.3 and zeroes the data.
            if (KnockbackPrevTime < KnockbackData.time && KnockbackCurrentTime > KnockbackData.time)
            {
                KnockbackCurrentTime = KnockbackData.time;
                tempDeltaTime = KnockbackData.time - KnockbackPrevTime;
            }

            if (KnockbackCurrentTime > KnockbackData.time)
            {
                KnockbackData.knockbackLength = 0f;
                KnockbackData.time = 0f;
            }
            else
            {
                if (tempDeltaTime > 0f)
                {
                    // Angle of the hit point around the character's up axis, in degrees, from its
                    // local x and z.
                    Vector3 attackerVec = transform.InverseTransformPoint(KnockbackHitPoint);

                    float angleValue = Mathf.Atan2(attackerVec.x, attackerVec.z) * Mathf.Rad2Deg;

                    // Builds a direction in the XY plane from that angle. It is blended with the
                    // normalized hit point (y and z swapped into the same plane) by
                    // KnockbackFactor, then y and z are swapped back so the result lies on the
                    // ground plane.
                    Vector3 vector = Quaternion.AngleAxis(angleValue + 90, Vector3.forward) * Vector3.right;

                    Vector3 tempV = new Vector3(KnockbackHitPoint.x, KnockbackHitPoint.z, KnockbackHitPoint.y);
                    vector = KnockbackFactor * tempV.normalized + (1f - KnockbackFactor) * (-vector);
                    float tempFloat = vector.z;
                    vector.z = vector.y;
                    vector.y = tempFloat;

                    vector *= KnockbackData.knockbackLength / KnockbackData.time * tempDeltaTime;

                    Quaternion targetRotation = Quaternion.LookRotation(transform.position - KnockbackHitPoint);
                    // Rotates the blended vector by the yaw that faces away from the hit point.
                    vector = Quaternion.Euler(0f, targetRotation.eulerAngles.y, 0f) * vector;

                    // Makes both x and z point from the character toward the hit point. The Move
                    // below negates the vector, so the character is pushed away on both axes.
                    if (transform.position.x > KnockbackHitPoint.x)
                    {
                        if (vector.x > 0f)
                            vector.x *= -1f;
                    }
                    else
                    {
                        if (vector.x < 0f)
                            vector.x *= -1f;
                    }

                    if (transform.position.z > KnockbackHitPoint.z)
                    {
                        if (vector.z > 0f)
                            vector.z *= -1f;
                    }
                    else
                    {
                        if (vector.z < 0f)
                            vector.z *= -1f;
                    }

                    if (vector != Vector3.zero)
                    {
                        CurrentMoveController.m_Ctrl.Move(-vector);
                    }
                }
            }

            KnockbackPrevTime = KnockbackCurrentTime;
        }
    }

    private Character_Skill pushSkill;
    bool PushRotateFixed = false;
    Vector3 SkillStartPostion;

    private void Update_Push()
    {
    }



    /// <summary>
    /// In-skill update that chains, loops and ends the playing skill. Only players reach it, from
    /// Update during stage-clear input stop or from Update2, and it does nothing when no skill is
    /// playing.
    /// </summary>
    void Update_Action()
    {
        if (CurrentCharacterObject.IsPlayer && prevSkill == null)
            return;

        if (!InstantMoveTimeOver && prevSkill.InstantMoveTime < prevSkill.realTime)
        {
            InstantMoveTimeOver = true;
        }
        

        // A chain skill that is ready to follow prevSkill starts now if prevSkill allows it
        // (canNextSkill). Otherwise its name is buffered in NextActionName for the button check.
        nextSkill = prevSkill.GetChainSkill();

        if (nextSkill != null)
        {
            if (prevSkill.canNextSkill)
            {
                SetNextAction(nextSkill);
            }
            else
            {
                NextActionName = (nextSkill.name);
            }
            nextSkill = null;
            return;
        }

        // Looping skills restart after InstantPlayTime while their bound button is held: realTime
        // goes back to 0 and the trigger is set again. Releasing the button ends the effect and
        // drops the main shield.
        if (prevSkill.isLoop)
        {
            if (prevSkill.realTime >= prevSkill.InstantPlayTime)
            {

                for (int j = 0; j < SkillButtons.Length; j++)
                {
                    for (int i = 0; i < PlayerSkills.Length; i++)
                    {
                        if (PlayerSkills[i] == prevSkill && SkillButtons[j] == PlayerSkills[i].CurrentButtonEventHandler)
                        {
                            if (SkillButtons[j].buttonPressed)
                            {

                                InstantMoveTimeOver = false;

                                prevSkill.realTime = 0f;

                                // Compares the animator's layer-0 state with the owning
                                // character's current skill name, so the trigger isn't set while
                                // that state is already playing.
                                if (!animator.GetCurrentAnimatorStateInfo(0).IsName(GetComponentInParent<CharacterObject>().actionCtrl.Get_PrevSkill().name))
                                {
                                    animator.SetTrigger(prevSkill.name);
                                }

                                return;
                            }
                            else
                            {
                                prevSkill.Effect_ForceEnd();
                                CurrentCharacterObject.Set_MainShield(false);
                            }
                        }
                    }
                }
            }
        }


        // The skill has run its full clip. It either returns to a master skill, following the same
        // rule as Update, or resets to idle; trails and invisibility end in both cases.
        if (prevSkill.realTime >= prevSkill.skillClip.length)
        {
            if (CurrentCharacterObject.IsPlayer)
            {
                CurrentRigidBody.velocity = Vector3.zero;
                Physics.IgnoreLayerCollision(LayerMask.NameToLayer("Player"), LayerMask.NameToLayer("Enemy"), false);
            }

            if (prevSkill.Get_PrevHasMaster())
            {

                if (prevSkill.isToggleSkill && prevSkill.isLoop)
                {
                    prevSkill.CurrentButtonEventHandler.buttonPressed = true;
                }

                float spendTime = prevSkill.Get_PrevSkillRestartTime();

                if (spendTime >= prevSkill.Get_PrevSkillMaxTime())
                {
                    Reset_Animation_AllTrigger();
                    UseSkill = false;
                    nextSkill = null;
                    Set_ToogleSkillEffectEnd();

                    prevSkill.CancelSkill();
                    prevSkill = null;
                    currentSkill = null;
                    readyToSkillStart = true;

                    EnemyWatchingFirst = false;
                    EnemyWatchingLockAngle = 0f;

                    CurrentCharacterObject.End_WeaponTrail();
                    CurrentCharacterObject.End_Invisibility();
                }
                else
                {

                    Character_Skill testPrevSkill = prevSkill.Get_PrevSkill();
                    float testMaxTime = prevSkill.Get_PrevSkill().skillClip.length;
                    // Set_MoveToActionTime reads currentSkill as the subordinate being left, so
                    // currentSkill is set to the finishing skill first.
                    currentSkill = prevSkill;
                    Set_MoveToActionTime(prevSkill.Get_PrevSkill(), spendTime);
                    prevSkill = testPrevSkill;
                    if(!EffectStart)
                    {
                        prevSkill.Effect_Flag_Disable();
                    }
                    UseSkillMaxTime = testMaxTime;

                    CurrentCharacterObject.End_WeaponTrail();
                    CurrentCharacterObject.End_Invisibility();
                }
            }
            else
            {
                Reset_Animation_AllTrigger();
                UseSkill = false;
                nextSkill = null;
                Set_ToogleSkillEffectEnd();

                prevSkill.CancelSkill();
                prevSkill = null;
                currentSkill = null;
                readyToSkillStart = true;

                EnemyWatchingFirst = false;
                EnemyWatchingLockAngle = 0f;

                CurrentCharacterObject.End_WeaponTrail();
                CurrentCharacterObject.End_Invisibility();
            }
        }
    }
    /// <summary>
    /// Starts nextSkill directly, with no EP charge or target checks. It cancels the playing skill,
    /// resets trigger state, sets the skill's trigger and restarts its shader change. Both
    /// prevSkill and realPrevSkill become the new skill, and its ShieldEffectOn sets the main
    /// shield.
    /// </summary>
    public void SetNextAction(Character_Skill nextSkill)
    {
        if (prevSkill != null)
        {
            prevSkill.CancelSkill();
        }

        UseSkillMaxTime = nextSkill.skillClip.length;
        UseSkillCurrentTime = 0f;

        Reset_Animation_AllTrigger();

        animator.SetTrigger(nextSkill.name);

        if (nextSkill.changeShader != null && nextSkill.changeShader.changeShader != null && nextSkill.changeShader.changeShader.Length > 0)
        {
            if (CoroutineEx.IsCoroutineEx(this, "ChangeSkillShader"))
                CoroutineEx.StopCoroutineEx(this, "ChangeSkillShader");

            CoroutineEx.StartCoroutineEx(this, "ChangeSkillShader", new object[] { nextSkill }, null, null);
        }

        UseSkill = true;
        currentSkill = nextSkill;
        InstantMoveTimeOver = false;
        EffectStart = false;

        currentSkill.Set_UseSkill();
        readyToSkillStart = false;
        NextActionName = String.Empty;
        prevSkill = nextSkill;
        realPrevSkill = prevSkill;

        CurrentCharacterObject.Set_MainShield(prevSkill.ShieldEffectOn);
    }

    /// <summary>
    /// True strictly inside prevSkill's normal input window; requires a playing skill. With delay
    /// 0.2 and range 0.6, 0.3 is accepted but 0.2 and 0.6 are not.
    /// </summary>
    public bool Check_CanUseSkillInputRange()
    {
        if (prevSkill.realTime < prevSkill.NormalInputRange &&
           prevSkill.realTime > prevSkill.NormalInputDelay )
        {
            return true;
        }
        return false;
    }
    /// <summary>
    /// A skill may start when nothing plays or when its ActionPriority value is not larger than the
    /// playing skill's. With the playing skill at 2, a new skill at 3 gives false; at 2 or 1 it
    /// gives true.
    /// </summary>
    public bool Check_CanUseSkillCategory(Character_Skill newSkill)
    {
        if (prevSkill == null)
            return true;

        if (newSkill.ActionPriority > prevSkill.ActionPriority)
            return false;

        return true;
    }

    /// <summary>
    /// Handles toggle skills, which run while their button is held, in three passes. With a skill
    /// playing, a pressed button may start a bound toggle as the special inside the special window,
    /// as a listed next skill, or as a repeat of itself after InstantPlayTime; releasing the
    /// playing toggle's button cancels it. When idle, a pressed button starts a root toggle if EP
    /// allows. Last, a pressed toggle may interrupt by priority or after InstantPlayTime.
    /// </summary>
    bool Update_Button_Skill_Use_Check_ToggleSkill(){
        if (prevSkill != null)
        {
            for (int j = 0; j < SkillButtons.Length; j++)
            {
                if (SkillButtons[j].buttonPressed)
                {
                    for(int i = 0; i < PlayerSkills.Length; i++)
                    {
                        if (PlayerSkills[i].CurrentButtonEventHandler != SkillButtons[j])
                            continue;
                        if (PlayerSkills[i].buttonType == SkillButtonType.NONE)
                            continue;
                        if (PlayerSkills[i].isToggleSkill == false)
                            continue;
                        if (PlayerSkills[i].Get_ReadyToUse() == false)
                            continue;
                        if (Get_SkillTargetMove_ResultPositionCheck(PlayerSkills[i]) == false)
                            continue;

                        bool EnableNextSkill = false;

                        for (int k = 0; k < prevSkill.NextSkillList.Length; k++)
                        {
                            if (prevSkill.NextSkillList[k].nextSkill == PlayerSkills[i])
                            {
                                EnableNextSkill = true;
                            }
                        }
                        // Pressing the button of the toggle skill already playing counts as a
                        // valid continuation.
                        if (prevSkill == PlayerSkills[i])
                        {
                            EnableNextSkill = true;
                        }

                        // Inside the special window, a pressed special toggle starts at once with
                        // the MCS success effect; this takes precedence over the ordinary
                        // next-skill path below.
                        if (prevSkill.SpecialSkill == PlayerSkills[i] &&
                            prevSkill != PlayerSkills[i] &&
                            prevSkill.realTime < prevSkill.SpecialInputRange &&
                            prevSkill.realTime > prevSkill.SpecialInputDelay)
                        {
                            currentSkill = prevSkill;
                            if (prevSkill != null && prevSkill.McsEffect != null)
                            {
                                prevSkill.McsEffect.ForceEndEffect();
                            }
                            if (prevSkill.McsSuccessEffect != null)
                            {
                                prevSkill.McsSuccessEffect.StartEffectWithPos(prevSkill.characterObject.transform, null, prevSkill.McsSuccessEffectRePosition, prevSkill.McsSuccessEffectReRotation);
                            }

                            Set_NewAction(PlayerSkills[i].skillName);
                            prevSkill = PlayerSkills[i];
                            return true;
                        }
                        

                        if (EnableNextSkill && (prevSkill.realTime) >= prevSkill.InstantPlayTime)
                        {
                            currentSkill = prevSkill;

                            if (prevSkill != null && prevSkill.McsEffect != null)
                            {
                                prevSkill.McsEffect.ForceEndEffect();
                            }
                            Set_NewAction(PlayerSkills[i].name);
                            prevSkill = PlayerSkills[i];

                            return true;
                        }
                    }


                }
                else if (!SkillButtons[j].buttonPressed)
                {
                    for (int i = 0; i < PlayerSkills.Length; i++)
                    {
                        if (!PlayerSkills[i].isToggleSkill)
                            continue;

                        // Releasing the button of the playing toggle skill cancels it and clears
                        // all attack state.
                        if (SkillButtons[j] == PlayerSkills[i].CurrentButtonEventHandler)
                        {
                            if (prevSkill != PlayerSkills[i])
                                continue;

                            PlayerSkills[i].CancelSkill();

                            ClearAttack();
                        }
                    }
                }
            }
        }
        else
        {
            for (int j = 0; j < SkillButtons.Length; j++)
            {
                if (SkillButtons[j].buttonPressed)
                {
                    for (int i = 0; i < PlayerSkills.Length; i++)
                    {
                        if (PlayerSkills[i].buttonType == SkillButtonType.NONE)
                            continue;
                        if (PlayerSkills[i].isToggleSkill == false)
                            continue;
                        if (PlayerSkills[i].Get_ReadyToCoolTime() == false && !(PlayerSkills[i].CurrentButtonEventHandler.buttonPressedFromPrevSkill == true))
                        {
                            Show_NeedCoolTime();
                        }

                        if (PlayerSkills[i].Get_MovementTargetCheck() == false)
                            continue;
                        if (PlayerSkills[i].Get_ReadyToUse() == false)
                            continue;

                        if (SkillButtons[j] != PlayerSkills[i].CurrentButtonEventHandler)
                            continue;

                        // Only root toggle skills start from idle; a skill with a PrevSkillList
                        // needs its predecessor.
                        if (PlayerSkills[i].PrevSkillList.Length > 0)
                            continue;

                        // The EP cost is EP minus the truncated reduction: EP 30 with EPReduce
                        // 0.25 costs 30 − 7 = 23. With less EP than that, the check returns false
                        // without a notice.
                        if (PlayerSkills[i].EP - (int)(PlayerSkills[i].EP * PlayerSkills[i].EPReduce) > CurrentCharacterObject.CharacterEP)
                            return false;

                        currentSkill = PlayerSkills[i];

                        Set_NewAction(PlayerSkills[i].name);
                        prevSkill = PlayerSkills[i];

                        return true;
                    }
                }
                else
                {
                    // A released button bound to a ready toggle skill ends the check with false.
                    for (int i = 0; i < PlayerSkills.Length; i++)
                    {
                        if (PlayerSkills[i].buttonType == SkillButtonType.NONE)
                            continue;
                        if (PlayerSkills[i].isToggleSkill == false)
                            continue;
                        if (PlayerSkills[i].Get_ReadyToUse() == false)
                            continue;

                        if (SkillButtons[j] != PlayerSkills[i].CurrentButtonEventHandler)
                            continue;

                        return false;
                    }
                }
            }
        }

        if (prevSkill != null)
        {
            for (int j = 0; j < SkillButtons.Length; j++)
            {
                if (SkillButtons[j].buttonPressed)
                {
                    for (int i = 0; i < PlayerSkills.Length; i++)
                    {
                        if (PlayerSkills[i].CurrentButtonEventHandler != SkillButtons[j])
                            continue;
                        if (PlayerSkills[i].buttonType == SkillButtonType.NONE)
                            continue;
                        if (PlayerSkills[i].isToggleSkill == false)
                            continue;
                        if (PlayerSkills[i].Get_ReadyToUse() == false)
                            continue;
                        if (Get_SkillTargetMove_ResultPositionCheck(PlayerSkills[i]) == false)
                            continue;

                        // A pending special input for the playing skill keeps other toggles from
                        // interrupting it.
                        if (IsInputSuccessSpecialSkill(prevSkill))
                            continue;

                        // Interrupts when the playing skill's priority value is larger, or after
                        // its InstantPlayTime.
                        if(prevSkill.ActionPriority > PlayerSkills[i].ActionPriority)
                        {
                            currentSkill = PlayerSkills[i];

                            Set_NewAction(PlayerSkills[i].name);
                            prevSkill = PlayerSkills[i];
                            return true;
                        }
                        else if(prevSkill.realTime > prevSkill.InstantPlayTime)
                        {
                            currentSkill = PlayerSkills[i];

                            Set_NewAction(PlayerSkills[i].name);
                            prevSkill = PlayerSkills[i];
                            return true;
                        }
                        
                    }
                }
            }
        }

        return false;
    }

    /// <summary>
    /// Starts the joystick double-tap skill when a tap is pending; the skill must be in
    /// PlayerSkills. A playing skill with ForceIgnoreStartSkill discards the tap. One whose
    /// priority value isn't larger than the double-tap skill's also discards it until its
    /// InstantPlayTime has passed. A skill not yet ready leaves the tap pending, and lacking EP
    /// discards it with a notice.
    /// </summary>
    bool Update_Button_Skill_Use_Check_DoubleTabSkill()
    {
        if (JoystickDoubleTabAction == null)
            return false;

        if (Get_SkillTargetMove_ResultPositionCheck(JoystickDoubleTabAction) == false)
            return false;

        // The EP cost is clamped at 0, which matters when EPReduce exceeds 1: EP 20 with EPReduce
        // 1.5 gives 20 − 30 = −10, charged as 0.
        int finalUseEP = JoystickDoubleTabAction.EP - (int)(JoystickDoubleTabAction.EP * JoystickDoubleTabAction.EPReduce);

        if (finalUseEP < 0)
            finalUseEP = 0;

        bool rightSkill = false;
        for (int i = 0; i < PlayerSkills.Length; i++)
        {
            if (PlayerSkills[i] == JoystickDoubleTabAction)
                rightSkill = true;
        }

        if (rightSkill == false)
            return false;

        if (prevSkill != null)
        {
            if (prevSkill.ActionPriority > JoystickDoubleTabAction.ActionPriority)
            {
                if (prevSkill.ForceIgnoreStartSkill)
                {
                    CurrentCharacterObject.JoystickBase.DoubleTap = false;
                    return false;
                }
            }
            else
            {

                if (prevSkill.ForceIgnoreStartSkill)
                {
                    CurrentCharacterObject.JoystickBase.DoubleTap = false;
                    return false;
                }
                else
                {
                    if (prevSkill.realTime <= prevSkill.InstantPlayTime)
                    {
                        CurrentCharacterObject.JoystickBase.DoubleTap = false;
                        return false;
                    }
                }
            }
        }

        if (CurrentCharacterObject.JoystickBase != null && JoystickDoubleTabAction != null)
        {
            if (CurrentCharacterObject.JoystickBase.DoubleTap)
            {
                if (JoystickDoubleTabAction.Get_ReadyToCoolTime() == false)
                {
                    Show_NeedCoolTime();
                }
                if (JoystickDoubleTabAction.Get_MovementTargetCheck() == false)
                    return false;

                if (JoystickDoubleTabAction.Get_ReadyToUse() == true)
                {
                    if (finalUseEP > CurrentCharacterObject.CharacterEP)
                    {
                        Show_NeedEP();
                        CurrentCharacterObject.JoystickBase.DoubleTap = false;
                        return false;
                    }

                    JoystickDoubleTabAction.Set_UseSkill();

                    // currentSkill is set before Set_NewAction so the EP charge there uses this
                    // skill.
                    currentSkill = JoystickDoubleTabAction;

                    Set_NewAction(JoystickDoubleTabAction.name);
                    prevSkill = currentSkill;

                    CurrentCharacterObject.JoystickBase.DoubleTap = false;
                    return true;
                }
            }
            else if (CurrentCharacterObject.JoystickBase.DoubleTapSkillOn && JoystickDoubleTabAction.Get_ReadyToUse())
            {
                CurrentCharacterObject.JoystickBase.DoubleTapSkillOn = false;
            }
        }

        return false;
    }

    /// <summary>
    /// Starts ranged skills (UseToAttackRange; not toggle, not double-tap) from a pressed button.
    /// Lacking EP releases the button, shows a notice unless this press already started something,
    /// and ends the check. A playing skill is force-interrupted when its priority value is larger,
    /// or after its InstantPlayTime; ForceIgnoreStartSkill holds it until then. Chained ranged
    /// skills need the normal input window and a living target in rotation range; root ones need a
    /// living MainTarget.
    /// </summary>
    bool Update_Button_Skill_Use_Check_LongRangeSkill()
    {
        for (int j = 0; j < SkillButtons.Length; j++)
        {
            if (SkillButtons[j].buttonPressed)
            {
                for (int i = 0; i < PlayerSkills.Length; i++)
                {

                    if (SkillButtons[j] != PlayerSkills[i].CurrentButtonEventHandler)
                        continue;
                    if (PlayerSkills[i].buttonType == SkillButtonType.NONE)
                        continue;
                    if (JoystickDoubleTabAction == PlayerSkills[i])
                        continue;

                    if (Get_SkillTargetMove_ResultPositionCheck(PlayerSkills[i]) == false)
                        continue;

                    if (PlayerSkills[i].UseToAttackRange == false)
                        continue;

                    // Cooldown notices are skipped for the A button and for a press that already
                    // started a skill, so holding a button doesn't repeat the notice.
                    if (PlayerSkills[i].Get_ReadyToCoolTime() == false && 
                        (PlayerSkills[i].buttonType != SkillButtonType.A) &&
                        !(PlayerSkills[i].CurrentButtonEventHandler.buttonPressedFromPrevSkill == true))
                    {
                        Show_NeedCoolTime();
                    }

                    if (PlayerSkills[i].Get_MovementTargetCheck() == false)
                        continue;
                    if (PlayerSkills[i].Get_ReadyToUse() == false)
                        continue;
                    if (PlayerSkills[i].Get_ReadyToRange() == false)
                        continue;

                    if (PlayerSkills[i].isToggleSkill == true)
                        continue;

                    int finalUseEP = PlayerSkills[i].EP - (int)(PlayerSkills[i].EP * PlayerSkills[i].EPReduce);

                    if (finalUseEP < 0)
                        finalUseEP = 0;

                    if (finalUseEP > CurrentCharacterObject.CharacterEP)
                    {
                        SkillButtons[j].buttonPressed = false;

                        if (!(PlayerSkills[i].CurrentButtonEventHandler.buttonPressedFromPrevSkill == true))
                            Show_NeedEP();

                        return false;
                    }

                    //Priority가 강한 스킬이면 PrevSkill에 상관없이 강제 실행
                    if (prevSkill != null)
                    {

                        if (prevSkill.ForceIgnoreStartSkill)
                        {
                            if (prevSkill.realTime <= prevSkill.InstantPlayTime)
                            {
                                continue;
                            }
                        }

                        if (prevSkill != null)
                        {

                            // Set_ForceAttack interrupts whatever plays and starts the skill
                            // through Set_TryAttack, which matches names against skillName.
                            if (prevSkill.ActionPriority > PlayerSkills[i].ActionPriority)
                            {
                                currentSkill = PlayerSkills[i];
                                Set_ForceAttack(currentSkill.name);
                                prevSkill = currentSkill;
                                SkillButtons[j].buttonPressedFromPrevSkill = true; 
                                return true;
                            }
                            // Unlike the branch above, this branch doesn't return, so the loop
                            // continues with the remaining checks for this skill.
                            if (prevSkill.realTime > prevSkill.InstantPlayTime)
                            {
                                currentSkill = PlayerSkills[i];
                                Set_ForceAttack(currentSkill.name);
                                prevSkill = currentSkill;
                                SkillButtons[j].buttonPressedFromPrevSkill = true;
                            }
                        }
                    }

                    if (SkillButtons[j] == PlayerSkills[i].CurrentButtonEventHandler && prevSkill != PlayerSkills[i])
                    {
                        currentSkill = PlayerSkills[i];
                        
                        if (currentSkill.PrevSkillList.Length > 0)
                        {

                            if (prevSkill != null)
                            {
                                // Its body runs once per entry in prevSkill.NextSkillList, and
                                // each pass repeats the same window and target checks. The first
                                // pass that meets them starts the skill and locks on.
                                for (int k = 0; k < prevSkill.NextSkillList.Length; k++)
                                {

                                    if (prevSkill.realTime < prevSkill.NormalInputRange &&
                                        prevSkill.realTime > prevSkill.NormalInputDelay)
                                    {
                                        if(CurrentCharacterObject.MainTarget == null)
                                            continue;

                                        if(CurrentCharacterObject.checkSemiTargetingRotation2(CurrentCharacterObject.MainTarget.transform) == false)
                                            continue;

                                        {
                                            if (CurrentCharacterObject.MainTarget.CharacterHP > 0f &&
                                            prevSkill != PlayerSkills[i] && currentSkill.UseToAttackRange && currentSkill.Get_ReadyToRange())
                                            {

                                                SkillButtons[j].buttonPressedFromPrevSkill = true;
                                                if (prevSkill != null && prevSkill.McsEffect != null)
                                                {
                                                    prevSkill.McsEffect.ForceEndEffect();
                                                }
                                                Set_NewAction(PlayerSkills[i].name);
                                                prevSkill = currentSkill;

                                                CurrentCharacterObject.Set_LockForce();
                                                return true;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        DebugFileLogger.Log("Update_Button_Skill_Use_Check_LongRangeSkill 11");
                                    }
                                }
                            }
                        }
                        else
                        {
                            // A root ranged skill with movement input waits for the playing
                            // skill's normal input window. It then starts only with a living
                            // MainTarget that checkSemiTargetingRotation2 accepts, and turns
                            // toward that target.
                            if (CurrentCharacterObject.Get_IsInputMoving() == true)
                            {
                                if (prevSkill != null && 
                                    (prevSkill.realTime < prevSkill.NormalInputRange &&
                                    prevSkill.realTime > prevSkill.NormalInputDelay) == false)
                                        continue;

                                if (CurrentCharacterObject.MainTarget != null && 
                                    CurrentCharacterObject.MainTarget.CharacterHP > 0f && 
                                    CurrentCharacterObject.checkSemiTargetingRotation2(CurrentCharacterObject.MainTarget.transform))
                                {
                                    SkillButtons[j].buttonPressedFromPrevSkill = true;
                                    if (prevSkill != null && prevSkill.McsEffect != null)
                                    {
                                        prevSkill.McsEffect.ForceEndEffect();
                                    }
                                    Set_NewAction(PlayerSkills[i].name);
                                    prevSkill = currentSkill;
                                    CurrentCharacterObject.Set_MainTargetForceLook(CurrentCharacterObject.MainTarget, prevSkill);
                                    return true;
                                }
                            }
                            else
                            {
                                  // Without movement input and outside the window, a playing skill
                                  // with ForceIgnoreStartSkill blocks the start. Otherwise that
                                  // skill's effect is ended before the new skill replaces it.
                                  if (prevSkill != null && 
                                      ((prevSkill.realTime < prevSkill.NormalInputRange &&
                                      prevSkill.realTime > prevSkill.NormalInputDelay) == false))
                                  {
                                      if (prevSkill.ForceIgnoreStartSkill)
                                      {
                                          continue;
                                      }
                                      prevSkill.Effect_ForceEnd();
                                  }
                                

                                if (CurrentCharacterObject.MainTarget == null)
                                    continue;
                                if (CurrentCharacterObject.MainTarget != null && CurrentCharacterObject.MainTarget.CharacterHP <= 0f)
                                    continue;
                                SkillButtons[j].buttonPressedFromPrevSkill = true;
                                CurrentCharacterObject.Set_MainTargetForceLook(CurrentCharacterObject.MainTarget, prevSkill);
                                if (prevSkill != null && prevSkill.McsEffect != null)
                                {
                                    prevSkill.McsEffect.ForceEndEffect();
                                }
                                Set_NewAction(PlayerSkills[i].name);
                                prevSkill = currentSkill;
                                return true;
                            }
                        }
                    }
                }
            }
        }

        return false;
    }

    /// <summary>
    /// True when the given skill has a special, its realTime lies strictly inside the special
    /// window, and no early press was recorded in buttonPressedCurrentSkill.
    /// </summary>
    private bool IsInputSuccessSpecialSkill(Character_Skill currentSkill)
    {
        if (currentSkill == null)
            return false;

        if (currentSkill != null && currentSkill.SpecialSkill != null &&
            currentSkill.realTime < currentSkill.SpecialInputRange &&
            currentSkill.realTime > currentSkill.SpecialInputDelay &&
            !buttonPressedCurrentSkill)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Starts close skills (not ranged, toggle or double-tap, and not a repeat of the playing
    /// skill) from a pressed button. For each skill the order is: readiness and EP, special (MCS)
    /// input, priority interrupt for root skills, next-skill chaining inside the normal window,
    /// then root starts when idle. A released button clears its buttonPressedFromPrevSkill flag.
    /// </summary>
    bool Update_Button_Skill_Use_Check_CloseSkill()
    {
        for (int j = 0; j < SkillButtons.Length; j++)
        {
            if (SkillButtons[j].buttonPressed)
            {
                for (int i = 0; i < PlayerSkills.Length; i++)
                {
                    if (PlayerSkills[i].buttonType == SkillButtonType.NONE)
                        continue;
                    if (SkillButtons[j] != PlayerSkills[i].CurrentButtonEventHandler)
                        continue;

                    if (PlayerSkills[i].Get_ReadyToCoolTime() == false && 
                        (PlayerSkills[i].buttonType != SkillButtonType.A) &&
                        PlayerSkills[i].isToggleSkill == false &&
                        !(PlayerSkills[i].CurrentButtonEventHandler.buttonPressedFromPrevSkill == true) &&
                        !IsInputSuccessSpecialSkill(prevSkill))
                    {
                        Show_NeedCoolTime();
                    }

                    if (PlayerSkills[i].Get_MovementTargetCheck() == false)
                        continue;
                    if (PlayerSkills[i].Get_ReadyToUse() == false)
                        continue;

                    if (PlayerSkills[i].UseToAttackRange == true)
                        continue;

                    if(JoystickDoubleTabAction == PlayerSkills[i])
                        continue;

                    if (PlayerSkills[i].isToggleSkill == true)
                        continue;

                    if (Get_SkillTargetMove_ResultPositionCheck(PlayerSkills[i]) == false)
                        continue;
                    
                    if(prevSkill == PlayerSkills[i])
                        continue;
                    
                    int finalUseEP = PlayerSkills[i].EP - (int)(PlayerSkills[i].EP * PlayerSkills[i].EPReduce);

                    if (finalUseEP < 0)
                        finalUseEP = 0;

                    if (finalUseEP > CurrentCharacterObject.CharacterEP)
                    {
                        SkillButtons[j].buttonPressed = false;

                        if (!(PlayerSkills[i].CurrentButtonEventHandler.buttonPressedFromPrevSkill == true))
                            Show_NeedEP();
                        return false;
                    }

                    if (PlayerSkills[i].UseToAttackRange == true)
                        continue;

                    currentSkill = PlayerSkills[i];

                    // Special (MCS) input: the playing skill's special sits on this button and
                    // this press hasn't been used yet; the SpecialSkill test uses Unity's
                    // object-to-bool conversion. Inside the special window the special starts now
                    // (canNextSkill) or is buffered. A press outside the window sets
                    // buttonPressedCurrentSkill, which blocks the special for the rest of this
                    // skill.
                    if (prevSkill != null && prevSkill.SpecialSkill &&
                        !SkillButtons[j].buttonPressedFromPrevSkill &&
                        !buttonPressedCurrentSkill && 
                        prevSkill.SpecialSkill.ButtonPostion == PlayerSkills[i].ButtonPostion)
                    {

                        if (prevSkill.realTime < prevSkill.SpecialInputRange &&
                            prevSkill.realTime > prevSkill.SpecialInputDelay)
                        {
                            if(prevSkill == currentSkill)
                                continue;

                            if (NextActionName.Length > 0)
                                continue;

                            if (prevSkill.canNextSkill)
                            {
                                SkillButtons[j].buttonPressedFromPrevSkill = true;
                                buttonPressedCurrentSkill = false;
                                // Records a successful special input for the auto-play rate
                                // statistics.
                                CurrentCharacterObject.Add_AutoMCSRate(prevSkill.name, prevSkill.SpecialSkill.name, true, prevSkill.canNextSkill, prevSkill.realTime);
                                if (prevSkill != null && prevSkill.McsEffect != null)
                                {
                                    prevSkill.McsEffect.ForceEndEffect();
                                }
                                if (prevSkill.McsSuccessEffect != null)
                                {
                                    prevSkill.McsSuccessEffect.StartEffectWithPos(prevSkill.characterObject.transform, null, prevSkill.McsSuccessEffectRePosition, prevSkill.McsSuccessEffectReRotation);
                                }
                                currentSkill = prevSkill.SpecialSkill;
                                Set_NewAction(prevSkill.SpecialSkill.name);
                                NextActionName = string.Empty;
                                CanPlayNextAction = false;
                                prevSkill = prevSkill.SpecialSkill;
                                return true;
                            }
                            else
                            {
                                SkillButtons[j].buttonPressedFromPrevSkill = true;
                                buttonPressedCurrentSkill = false;
                                CurrentCharacterObject.Add_AutoMCSRate(prevSkill.name, prevSkill.SpecialSkill.name, true, prevSkill.canNextSkill, prevSkill.realTime);
                                NextActionName = prevSkill.SpecialSkill.name;

                                if (prevSkill != null && prevSkill.McsEffect != null)
                                {
                                    prevSkill.McsEffect.ForceEndEffect();
                                }
                                if (prevSkill.McsSuccessEffect != null)
                                {
                                    prevSkill.McsSuccessEffect.StartEffectWithPos(prevSkill.characterObject.transform, null, prevSkill.McsSuccessEffectRePosition, prevSkill.McsSuccessEffectReRotation);
                                }
                                readyToSkillStart = false;

                                return true;
                            }
                        }
                        else
                        {
                            buttonPressedCurrentSkill = true;
                        }
                    }

                    // A root skill may cut in when the playing skill's priority value is larger or
                    // its InstantPlayTime has passed, unless ForceIgnoreStartSkill holds it until
                    // then.
                    if (prevSkill != null)
                    {
                        if (prevSkill.ForceIgnoreStartSkill)
                        {
                            if (prevSkill.realTime <= prevSkill.InstantPlayTime)
                            {
                                continue;
                            }
                        }

                        if (prevSkill != null)
                        {

                            if (prevSkill.ActionPriority > PlayerSkills[i].ActionPriority)
                            {
                                if (PlayerSkills[i].PrevSkillList.Length <= 0)
                                {
                                    currentSkill = PlayerSkills[i];
                                    Set_ForceAttack(currentSkill.name);
                                    prevSkill = currentSkill;
                                    SkillButtons[j].buttonPressedFromPrevSkill = true;
                                    return true;
                                }
                            }
                            if (prevSkill.realTime > prevSkill.InstantPlayTime)
                            {
                                if (PlayerSkills[i].PrevSkillList.Length <= 0)
                                {
                                    currentSkill = PlayerSkills[i];
                                    Set_ForceAttack(currentSkill.name);
                                    prevSkill = currentSkill;
                                    SkillButtons[j].buttonPressedFromPrevSkill = true;
                                    return true;
                                }
                            }
                        }
                    }

                    // Chaining: inside the playing skill's normal window, a skill listed in its
                    // NextSkillList starts now when canNextSkill allows. Otherwise it is buffered
                    // and the search for this skill stops. Nothing starts if a name is already
                    // buffered.
                    if (prevSkill != null && prevSkill.NextSkillList.Length > 0)
                    {
                        for (int k = 0; k < prevSkill.NextSkillList.Length; k++)
                        {
                            if (prevSkill.realTime < prevSkill.NormalInputRange &&
                                prevSkill.realTime > prevSkill.NormalInputDelay)
                            {
                                    if (NextActionName.Length > 0)
                                        continue;

                                if (prevSkill != PlayerSkills[i] && prevSkill.NextSkillList[k].nextSkill == PlayerSkills[i])
                                {
                                    
                                    if (prevSkill.canNextSkill)
                                    {
                                        SkillButtons[j].buttonPressedFromPrevSkill = true;
                                        buttonPressedCurrentSkill = false;
                                        if (PlayerSkills[i].SpecialSkill != null)
                                        {
                                            CurrentCharacterObject.Add_AutoMCSRate(PlayerSkills[i].name,
                                            PlayerSkills[i].SpecialSkill.name,
                                            false,
                                            PlayerSkills[i].canNextSkill,
                                            PlayerSkills[i].realTime);
                                        }
                                        if (prevSkill != null && prevSkill.McsEffect != null)
                                        {
                                            prevSkill.McsEffect.ForceEndEffect();
                                        }
                                        Set_NewAction(PlayerSkills[i].name);
                                        prevSkill = currentSkill;
                                        EnemyWatchingFirst = false;
                                        NextActionName = string.Empty;
                                        CanPlayNextAction = false;
                                        return true;
                                    }
                                    else
                                    {
                                        SkillButtons[j].buttonPressedFromPrevSkill = true;
                                        buttonPressedCurrentSkill = false;
                                        NextActionName = PlayerSkills[i].name;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {

                        if (prevSkill != null)
                        {
                            if (prevSkill.realTime > prevSkill.InstantPlayTime)
                            {
                                if (prevSkill == PlayerSkills[i])
                                {
                                    if (PlayerSkills[i].SpecialSkill != null)
                                    {
                                        CurrentCharacterObject.Add_AutoMCSRate(PlayerSkills[i].name,
                                        PlayerSkills[i].SpecialSkill.name,
                                        false,
                                        prevSkill.canNextSkill,
                                        prevSkill.realTime);
                                    }

                                    if (prevSkill != null && prevSkill.McsEffect != null)
                                    {
                                        prevSkill.McsEffect.ForceEndEffect();
                                    }
                                    Set_NewAction(PlayerSkills[i].name);
                                    currentSkill.CurrentButtonEventHandler.buttonPressedFromPrevSkill = true;
                                    buttonPressedCurrentSkill = false;
                                    CanPlayNextAction = false;
                                    prevSkill = currentSkill;

                                    if (!CurrentCharacterObject.Get_DPadPressed())
                                    {
                                        CurrentCharacterObject.Set_LockForce();
                                    }
                                    return true;
                                }
                            }

                            // Root starts aren't allowed while the playing skill has next skills;
                            // the chain path handles those.
                            if (prevSkill.NextSkillList.Length > 0)
                            {
                                continue;
                            }
                        }

                        // A skill is mid-play. A root skill that isn't the playing skill's
                        // predecessor may interrupt when the playing skill's priority value is
                        // larger or after its InstantPlayTime. Otherwise the search over skills
                        // for this button stops.
                        if (readyToSkillStart == false)
                        {
                            if (prevSkill != null &&
                                currentSkill.PrevSkillList.Length == 0 && currentSkill.NextSkillList.Length == 0)
                            {
                                bool checkedSkill = false;

                                for (int k = 0; k < prevSkill.PrevSkillList.Length; k++)
                                {
                                    if (prevSkill.PrevSkillList[k] == currentSkill)
                                    {
                                        checkedSkill = true;
                                    }
                                }

                                if (checkedSkill == false)
                                {
                                    if(prevSkill.ActionPriority > PlayerSkills[i].ActionPriority){
                                        if (PlayerSkills[i].SpecialSkill != null)
                                        {
                                            CurrentCharacterObject.Add_AutoMCSRate(PlayerSkills[i].name,
                                            PlayerSkills[i].SpecialSkill.name,
                                            false,
                                            PlayerSkills[i].canNextSkill,
                                            PlayerSkills[i].realTime);
                                        }

                                        if (prevSkill != null && prevSkill.McsEffect != null)
                                        {
                                            prevSkill.McsEffect.ForceEndEffect();
                                        }
                                        currentSkill = PlayerSkills[i];
                                        Set_NewAction(PlayerSkills[i].name);
                                        currentSkill.CurrentButtonEventHandler.buttonPressedFromPrevSkill = true;
                                        buttonPressedCurrentSkill = false;
                                        CanPlayNextAction = false;
                                        prevSkill = currentSkill;
                                        if (!CurrentCharacterObject.Get_DPadPressed())
                                        {
                                            CurrentCharacterObject.Set_LockForce();
                                        }
                                        return true;
                                    
                                    }
                                    else if (prevSkill.realTime > prevSkill.InstantPlayTime)
                                    {
                                        if (PlayerSkills[i].SpecialSkill != null)
                                        {
                                            CurrentCharacterObject.Add_AutoMCSRate(PlayerSkills[i].name,
                                            PlayerSkills[i].SpecialSkill.name,
                                            false,
                                            PlayerSkills[i].canNextSkill,
                                            PlayerSkills[i].realTime);
                                        }

                                        if (prevSkill != null && prevSkill.McsEffect != null)
                                        {
                                            prevSkill.McsEffect.ForceEndEffect();
                                        }
                                        currentSkill = PlayerSkills[i];
                                        Set_NewAction(PlayerSkills[i].name);
                                        currentSkill.CurrentButtonEventHandler.buttonPressedFromPrevSkill = true;
                                        buttonPressedCurrentSkill = false;
                                        CanPlayNextAction = false;
                                        prevSkill = currentSkill;
                                        if (!CurrentCharacterObject.Get_DPadPressed())
                                        {
                                            CurrentCharacterObject.Set_LockForce();
                                        }
                                        return true;
                                    }
                                }
                            }

                            break;
                        }

                        // Idle start of a root skill. The method returns false here even after
                        // starting one, so Update_Button_Skill_Use_Check goes on to the toggle
                        // check.
                        if (currentSkill.PrevSkillList.Length == 0)
                        {
                            EnemyWatchingFirst = false;

                            currentSkill = PlayerSkills[i];

                            Set_NewAction(PlayerSkills[i].name);
                            currentSkill.CurrentButtonEventHandler.buttonPressedFromPrevSkill = true;
                            buttonPressedCurrentSkill = false;
                            CanPlayNextAction = false;
                            prevSkill = currentSkill;
                        }

                        return false;
                    }
                }

                    // Runs for a pressed button once the skill loop ends without returning. When
                    // no auto special is pending, a root close skill may interrupt the playing
                    // skill after its InstantPlayTime; the priority and time branches start it the
                    // same way. Skills whose playing predecessor has next skills are left to the
                    // chain path.
                    for (int i = 0; i < PlayerSkills.Length; i++)
                    {
                        if (PlayerSkills[i].ButtonPostion == null ||
                            PlayerSkills[i].Get_ReadyToUse() == false)
                            continue;

                        if (SkillButtons[j] != PlayerSkills[i].CurrentButtonEventHandler)
                            continue;

                        if (prevSkill == PlayerSkills[i])
                            continue;

                        if (PlayerSkills[i].Get_ReadyToCoolTime() == false && !(PlayerSkills[i].CurrentButtonEventHandler.buttonPressedFromPrevSkill == true))
                        {
                            Show_NeedCoolTime();
                        }

                        if (PlayerSkills[i].Get_MovementTargetCheck() == false)
                            continue;

                        int finalUseEP = PlayerSkills[i].EP - (int)(PlayerSkills[i].EP * PlayerSkills[i].EPReduce);

                        if (finalUseEP < 0)
                            finalUseEP = 0;

                        if (finalUseEP > CurrentCharacterObject.CharacterEP)
                        {
                            SkillButtons[j].buttonPressed = false;

                            if (!(PlayerSkills[i].CurrentButtonEventHandler.buttonPressedFromPrevSkill == true))
                                Show_NeedEP();
                            return false;
                        }

                        if (prevSkill != null && prevSkill.NextSkillList.Length > 0)
                            continue;


                        if (prevSkillForAutoMCSContinue == null)
                        {
                            if (SkillButtons[j].buttonPressed &&
                                prevSkill != null && prevSkill.realTime > prevSkill.InstantPlayTime &&
                                PlayerSkills[i].PrevSkillList.Length < 1 &&
                                !PlayerSkills[i].UseToAttackRange)
                            {
                                if (prevSkill.ActionPriority > PlayerSkills[i].ActionPriority)
                                {

                                    currentSkill = PlayerSkills[i];
                                    if (PlayerSkills[i].SpecialSkill != null)
                                    {
                                        CurrentCharacterObject.Add_AutoMCSRate(PlayerSkills[i].name,
                                        PlayerSkills[i].SpecialSkill.name,
                                        false,
                                        PlayerSkills[i].canNextSkill,
                                        PlayerSkills[i].realTime);
                                    }

                                    if (prevSkill != null && prevSkill.McsEffect != null)
                                    {
                                        prevSkill.McsEffect.ForceEndEffect();
                                    }
                                    Set_NewAction(PlayerSkills[i].name);
                                    currentSkill.CurrentButtonEventHandler.buttonPressedFromPrevSkill = true;
                                    buttonPressedCurrentSkill = false;
                                    CanPlayNextAction = false;
                                    prevSkill = PlayerSkills[i];

                                    return true;
                                }
                                else if (prevSkill.realTime > prevSkill.InstantPlayTime)
                                {
                                    currentSkill = PlayerSkills[i];
                                    if (PlayerSkills[i].SpecialSkill != null)
                                    {
                                        CurrentCharacterObject.Add_AutoMCSRate(PlayerSkills[i].name,
                                        PlayerSkills[i].SpecialSkill.name,
                                        false,
                                        PlayerSkills[i].canNextSkill,
                                        PlayerSkills[i].realTime);
                                    }

                                    if (prevSkill != null && prevSkill.McsEffect != null)
                                    {
                                        prevSkill.McsEffect.ForceEndEffect();
                                    }
                                    Set_NewAction(PlayerSkills[i].name);
                                    currentSkill.CurrentButtonEventHandler.buttonPressedFromPrevSkill = true;
                                    buttonPressedCurrentSkill = false;
                                    CanPlayNextAction = false;
                                    prevSkill = PlayerSkills[i];

                                    return true;
                                }
                            }

                        }
                        
                }
            }
            else
            {
                // On a released button, its buttonPressedFromPrevSkill flag is cleared when at
                // least one ready skill has a button position, so the next press counts as fresh.
                for (int i = 0; i < PlayerSkills.Length; i++)
                {
                    if (PlayerSkills[i].ButtonPostion == null ||
                        PlayerSkills[i].Get_ReadyToUse() == false)
                        continue;

                    SkillButtons[j].buttonPressedFromPrevSkill = false;
                }
            }
        }

        return false;
    }

    /// <summary>
    /// Per-frame input dispatch for the player. It stops early while a delayed auto attack is
    /// pending, while stunned, or while the playing skill has an automatic chain, which
    /// Update_Action starts. Otherwise it tries, in order: virtual inputs, double tap, auto-play
    /// choices, the buffered NextActionName, then ranged, close and toggle buttons. The first check
    /// that returns true ends the frame's checks.
    /// </summary>
    private void Update_Button_Skill_Use_Check()
    {
        if (CoroutineEx.IsCoroutineEx(this, "Set_ForceAttackOnDelay"))
            return;

        if (Get_StunCheck())
            return;

        if (prevSkill != null)
        {
            for (int i = 0; i < prevSkill.NextSkillList.Length; i++)
            {
                if (!prevSkill.isToggleSkill && prevSkill.NextSkillList[i].ChainNextSkill)
                    return;
            }
        }

        if (m_CurrentVirtualInputRange != null && m_CurrentVirtualInputRange.Count > 0)
        {
            // The first virtual input whose Update reports a hit is removed and ends the frame's
            // input checks; expired ones are removed as they are found.
            for (int i = 0; i < m_CurrentVirtualInputRange.Count; i++)
            {
                if (m_CurrentVirtualInputRange[i].Update())
                {
                    m_CurrentVirtualInputRange.Remove(m_CurrentVirtualInputRange[i]);
                    return;
                }

                if (m_CurrentVirtualInputRange[i].Get_IsEnd())
                    m_CurrentVirtualInputRange.Remove(m_CurrentVirtualInputRange[i]);
            }
        }

        if (Update_Button_Skill_Use_Check_DoubleTabSkill())
            return;

        // A walk request in auto mode cancels a pending delayed attack and its special
        // continuation.
        if (CurrentCharacterObject.isAuto && NextActionName.Equals("Walk") && CoroutineEx.IsCoroutineEx(this, "Set_ForceAttackOnDelay"))
        {
            CoroutineEx.StopCoroutineEx(this, "Set_ForceAttackOnDelay");
            prevSkillForAutoMCSContinue = null;
        }

        if (prevSkill != null && prevSkill.canNextSkill)
        {

            Character_Skill tempSkill = null;

            // Once the playing skill can chain, auto mode picks the first root skill on button B
            // and queues it by skillName if ready; otherwise it tries the first root skill on
            // button C. A manual interruption of auto play suppresses this.
            if (CurrentCharacterObject.isAuto && !NextActionName.Equals("Walk") && CurrentCharacterObject.isAutoSkill)
            {
                if (m_AutoPlayManualInput)
                {
                    return;
                }

                for (int i = 0; i < PlayerSkills.Length; i++)
                {
                    if (PlayerSkills[i].buttonType == SkillButtonType.B && PlayerSkills[i].PrevSkillList.Length == 0)
                    {
                        tempSkill = PlayerSkills[i];
                        break;
                    }
                }

                if (tempSkill != null)
                {
                    if (tempSkill.Get_ReadyToUse())
                    {
                        NextActionName = tempSkill.skillName;
                        tempSkill = Get_FindCharacterSkill(NextActionName);
                    }
                    else
                        tempSkill = null;
                }

                if (tempSkill == null)
                {
                    for (int i = 0; i < PlayerSkills.Length; i++)
                    {
                        if (PlayerSkills[i].buttonType == SkillButtonType.C && PlayerSkills[i].PrevSkillList.Length == 0)
                        {
                            tempSkill = PlayerSkills[i];
                            break;
                        }
                    }

                    if (tempSkill != null)
                    {
                        if (tempSkill.Get_ReadyToUse())
                        {
                            NextActionName = tempSkill.skillName;
                            tempSkill = Get_FindCharacterSkill(NextActionName);
                        }
                        else
                            tempSkill = null;
                    }
                }
            }

            // The queued name starts through Set_ForceAttack. If the auto-chosen skill has a
            // special and a special continuation was pending, that special is queued next.
            if (NextActionName.Length > 0)
            {
                Set_ForceAttack(NextActionName);
                CanPlayNextAction = false;
                NextActionName = string.Empty;
                if (tempSkill == null)
                {
                    prevSkillForAutoMCSContinue = null;
                }
                else if (tempSkill.SpecialSkill != null && prevSkillForAutoMCSContinue != null)
                {
                    NextActionName = tempSkill.SpecialSkill.skillName;
                }
                return;
            }
        }

        // Auto special (MCS) after InstantPlayTime: the stored success rate is compared with a
        // random roll in [0, 1]. Rate 0.7 with roll 0.42 queues the special, which
        // Set_ForceAttackOnDelay starts after the stored extra time.
        if (prevSkill != null && !NextActionName.Equals("Walk") && !CurrentCharacterObject.IsAutoManualMove && CurrentCharacterObject.isAuto)
        {
            if (prevSkill.SpecialSkill != null)
            {
                float autoMCSRate = CurrentCharacterObject.Get_AutoMCSRate_InstantPlayTimeAfter(prevSkill.skillName, prevSkill.SpecialSkill.skillName);
                if (autoMCSRate >= UnityEngine.Random.Range(0f, 1f))
                {
                    NextActionName = prevSkill.SpecialSkill.skillName;
                    prevSkillForAutoMCSContinue = prevSkill;

                    float instantPlayTimePlus = CurrentCharacterObject.Get_AutoMCSTime_InstantPlayTimeAfter(prevSkill.skillName, prevSkill.SpecialSkill.skillName);

                    if (CoroutineEx.IsCoroutineEx(this, "Set_ForceAttackOnDelay"))
                        CoroutineEx.StopCoroutineEx(this, "Set_ForceAttackOnDelay");

                    CoroutineEx.StartCoroutineEx(this, "Set_ForceAttackOnDelay", new object[] { instantPlayTimePlus, NextActionName }, null, null);
                    return;
                }
            }

            // Auto special before InstantPlayTime. The special's actions run to find its
            // RunDamage, and the range type is chosen with later checks overriding earlier ones
            // (Sector over Square, Circle, TargetCircle, Target, MySelf). Only a hit on MainTarget
            // allows the roll. The delay is the time left to InstantPlayTime, e.g. 0.8 − 0.5 = 0.3
            // s.
            if (CurrentCharacterObject.isAuto &&
                    !NextActionName.Equals("Walk") &&
                    prevSkill.SpecialSkill != null)
            {
                RunDamage runDamage = null;

                for (int i = 0; i < prevSkill.SpecialSkill.skillActions.Count; i++)
                {
                    prevSkill.SpecialSkill.skillActions[i].Run();
                    if (prevSkill.SpecialSkill.skillActions[i] is RunDamage)
                        runDamage = prevSkill.SpecialSkill.skillActions[i] as RunDamage;
                }

                AttackRangeType artmp = AttackRangeType.Square;
                if (prevSkill.SpecialSkill.AttackRangeType_MySelfs.Length > 0)
                    artmp = AttackRangeType.MySelf;
                if (prevSkill.SpecialSkill.AttackRangeType_Targets.Length > 0)
                    artmp = AttackRangeType.Target;
                if (prevSkill.SpecialSkill.AttackRangeType_TargetCircles.Length > 0)
                    artmp = AttackRangeType.TargetCircle;
                if (prevSkill.SpecialSkill.AttackRangeType_Circles.Length > 0)
                    artmp = AttackRangeType.Circle;
                if (prevSkill.SpecialSkill.AttackRangeType_Squares.Length > 0)
                    artmp = AttackRangeType.Square;
                if (prevSkill.SpecialSkill.AttackRangeType_Sectors.Length > 0)
                    artmp = AttackRangeType.Sector;

                if (runDamage != null && runDamage.CheckedOnHitSkill(artmp, 0, CurrentCharacterObject, CurrentCharacterObject.MainTarget))
                {
                    float autoMCSRate = CurrentCharacterObject.Get_AutoMCSRate_InstantPlayTimeBefore(prevSkill.skillName, prevSkill.SpecialSkill.skillName);
                    if (autoMCSRate >= UnityEngine.Random.Range(0f, 1f))
                    {
                        NextActionName = prevSkill.SpecialSkill.skillName;
                        prevSkillForAutoMCSContinue = prevSkill;

                        if (CoroutineEx.IsCoroutineEx(this, "Set_ForceAttackOnDelay"))
                            CoroutineEx.StopCoroutineEx(this, "Set_ForceAttackOnDelay");

                        CoroutineEx.StartCoroutineEx(this, "Set_ForceAttackOnDelay", new object[] { prevSkill.InstantPlayTime - prevSkill.realTime, NextActionName }, null, null);
                        prevSkillForAutoMCSContinue = null;
                        return;
                    }
                }
            }
        }

        // A buffered name, from chaining, specials or NextSkill_Condition_Check, starts once the
        // playing skill allows it.
        if (prevSkill != null && prevSkill.canNextSkill && NextActionName.Length > 0)
        {
        
            Set_ForceAttack(NextActionName);
            CanPlayNextAction = false;
            NextActionName = string.Empty;
            return;
        }

        if (Update_Button_Skill_Use_Check_LongRangeSkill())
            return;

        if (Update_Button_Skill_Use_Check_CloseSkill())
            return;
        
        if (Update_Button_Skill_Use_Check_ToggleSkill())
            return;
    }

    /// <summary>
    /// Sets currentSkill to the last skill whose skillName matches, and leaves it unchanged when
    /// none matches.
    /// </summary>
    private void Set_CurrentSkill(string skillName)
    {
        for (int i = 0; i < PlayerSkills.Length; i++)
        {
            if (skillName == PlayerSkills[i].skillName)
            {
                currentSkill = PlayerSkills[i];
            }
        }
    }

    /// <summary>
    /// Returns the first clip playing on layer 0. With no clip, FirstOrDefault gives a default
    /// struct whose clip is null; the error is logged and that struct is returned.
    /// </summary>
    public AnimatorClipInfo GetCurrentAnimatorClipInfo()
    {
        AnimatorClipInfo[] clipInfo = animator.GetCurrentAnimatorClipInfo(0);
        AnimatorClipInfo aniClip = clipInfo.FirstOrDefault();

        if (aniClip.clip == null)
        {
            DebugFileLogger.LogError("AnimationClip Null : " + CurrentCharacterObject.gameObject.name);
        }

        return aniClip;
    }

    /// <summary>
    /// Cancels the playing skill without clearing prevSkill. It stops the end-of-animation wait so
    /// that wait's cleanup doesn't run later, and resets a running shader alpha lerp.
    /// </summary>
    public void CancelAction()
    {
        if (prevSkill != null)
        {
            UseSkill = false;
            prevSkill.CancelSkill();
            if (CoroutineEx.IsCoroutineEx(this, "WaitForAnimation"))
                CoroutineEx.StopCoroutineEx(this, "WaitForAnimation");
            if (CoroutineEx.IsCoroutineEx(CurrentCharacterObject.shaderCtrl, "ShaderAlphaLerp"))
            {
                CoroutineEx.StopCoroutineEx(CurrentCharacterObject.shaderCtrl, "ShaderAlphaLerp");
                CurrentCharacterObject.shaderCtrl.ResetShader();
            }
        }
    }

    /// <summary>
    /// Plays a skill by skillName for the AI and network paths. While a WaitForAnimation is
    /// running, the call only sets isAnimationWaited and returns, so a new motion can't cut off one
    /// being waited on. Otherwise it makes the skill current, faces the target unless the skill
    /// ignores it, sets the trigger, starts the shader change, and starts WaitForAnimation to reset
    /// state when the skill ends.
    /// </summary>
    public void PlayAnimation(string animName)
    {
        if (CoroutineEx.IsCoroutineEx(this, "WaitForAnimation"))
        {
            isAnimationWaited = true;
            return;
        }

        isAnimationWaited = false;

        Character_Skill timeCheckSkill = Get_FindCharacterSkill(animName);

        if (timeCheckSkill == null)
        {
            DebugFileLogger.LogError("ActionController(PlayAnimation) : Not Found CHaracterSkill : " + animName);
            return;
        }

        prevSkill = timeCheckSkill;

        if (CurrentCharacterObject.MainTarget != null && 
            timeCheckSkill.ignoreTarget == false)
        {
            CurrentCharacterObject.LookMainTarget();
        }

        timeCheckSkill.Set_UseSkill();
        UseSkillCurrentTime = 0f;
        Reset_Animator_Status_StandAndWalk();

        animator.SetTrigger(animName);

        if (prevSkill.changeShader != null && prevSkill.changeShader.changeShader != null && prevSkill.changeShader.changeShader.Length > 0)
        {
            if (CoroutineEx.IsCoroutineEx(this, "ChangeSkillShader"))
            {
                CoroutineEx.StopCoroutineEx(this, "ChangeSkillShader");
            }
            CoroutineEx.StartCoroutineEx(this, "ChangeSkillShader", new object[] { prevSkill }, null, null);
        }

       // Explosion skills also fade a green rim-lighting shader over their duration.
       if(timeCheckSkill.skillType == SkillType.Explosion){
            CurrentCharacterObject.shaderCtrl.LerpShaderAlpha(new ShaderData { shaderName = "Chickenlord/Rim Lighting", shaderColor = Color.green }, timeCheckSkill.skillDuration);
        }

        if (CoroutineEx.IsCoroutineEx(this, "WaitForAnimation"))
            CoroutineEx.StopCoroutineEx(this, "WaitForAnimation");

        CoroutineEx.StartCoroutineEx(this, "WaitForAnimation", new object[] { timeCheckSkill }, null, null);
    }

    /// <summary>
    /// Waits until the skill reports inactive, then returns to idle. If the skill's first next
    /// entry is an automatic chain, that skill is started by name. This coroutine's registry entry
    /// is stopped first so that PlayAnimation, reached through SetAction, doesn't see it running
    /// and drop the chained motion.
    /// </summary>
    private IEnumerator WaitForAnimation(Character_Skill skill)
    {
        yield return new WaitForCondition(() => !skill.isActive);

        readyToSkillStart = true;

        UseSkillCurrentTime = 0f;
        UseSkill = false;
        Set_ToogleSkillEffectEnd();

        if (prevSkill != null)
        {
            prevSkill.CancelSkill();
        }

        prevSkill = null;
        EnemyWatchingFirst = false;
        EnemyWatchingLockAngle = 0f;

        if (skill.NextSkillList.Any() && skill.NextSkillList[0].ChainNextSkill)
        {
            CoroutineEx.StopCoroutineEx(this, "WaitForAnimation");
            SetAction(skill.NextSkillList[0].nextSkill.name);
        }

        CurrentCharacterObject.End_WeaponTrail();
        CurrentCharacterObject.End_Invisibility();
        yield break;
    }

    /// <summary>
    /// String-based action entry for AI and network code; it does nothing while the owner is
    /// force-stopped. Names containing 'Die' kill the owner. The configured stand and walk names
    /// map to the 'Stand' and 'Walk' triggers. Any other name starts as a skill through
    /// PlayAnimation after navigation and movement are stopped.
    /// </summary>
    public void SetAction(string motionName)
    {
        if (CurrentCharacterObject.Get_ForceStop())
            return;

        Character_Skill tempSkill = Get_FindCharacterSkill(motionName);

        if (motionName.Contains("Die"))
        {
            CurrentCharacterObject.ForceSetDead();
            m_CurrentActionPriorityDetailData = DieAction.ActionPriorityDetailData;
        }
        else
        {
            isWalking = false;

            // When StandActionName is passed in, motionName becomes 'Stand' and no skill animation
            // starts.
            if (motionName == StandActionName)
            {
                motionName = "Stand";
            }
            else if (motionName == WalkActionName)
            {
                motionName = "Walk";
            }

            if (motionName != "Stand" && motionName != "Walk")
            {
                CurrentCharacterObject.Set_ExtraColliderTrigger(true);
                UseSkill = true;
                CurrentCharacterObject.SetNavCurve(false);
                CurrentCharacterObject.Stop();
                CurrentCharacterObject.MoveController.ClearMovement();

                CurrentCharacterObject.ignoreAIDelay = true;

                PlayAnimation(motionName);
                m_CurrentActionPriorityDetailData = Get_FindCharacterSkill( motionName).ActionPriorityDetailData;
            }
            else
            {
                CurrentCharacterObject.Set_ExtraColliderTrigger(false);

                Reset_Animator_Status_StandAndWalk();
                UseSkill = false;

                // Walking enables navigation curves and, for a monster owned by this user,
                // requests a move to MainTarget.
                if (motionName == "Walk")
                {
                    CurrentCharacterObject.ignoreAIDelay = false;

                    prevSkill = tempSkill;
                    isWalking = true;
                    CurrentCharacterObject.SetNavCurve(true);
                    if (CurrentCharacterObject.Get_IsCurrentUserMonster() && CurrentCharacterObject.MainTarget != null)
                    {
                        CurrentCharacterObject.RequestMove(CurrentCharacterObject.MainTarget.transform.position, true);
                    }

                    animator.SetTrigger("Walk");
                    m_CurrentActionPriorityDetailData = WalkAction.ActionPriorityDetailData;
                }

                if (motionName == "Stand")
                {
                    prevSkill = tempSkill;
                    animator.SetTrigger("Stand");
                    m_CurrentActionPriorityDetailData = StandAction.ActionPriorityDetailData;
                    if (CurrentCharacterObject.Get_IsCurrentUserMonster())
                        CurrentCharacterObject.Stop();
                }
            }
        }
    }

    /// <summary>
    /// Resets to idle: cancels the playing skill, ends trails and invisibility, and drops the main
    /// shield. A non-party player also releases each bound button on the shared UI, so a held
    /// button doesn't restart a skill; party players keep their cloned buttons' state.
    /// </summary>
    public void ClearAttack()
    {
        if (prevSkill != null)
        {
            if (!CurrentCharacterObject.isPartyPlayer)
            {
                if (prevSkill.CurrentButtonEventHandler != null)
                {
                    prevSkill.CurrentButtonEventHandler.buttonPressed = false;
                }
            }
            currentSkill = null;
            Set_ToogleSkillEffectEnd();

            prevSkill.CancelSkill();
            prevSkill = null;
            nextSkill = null;
            UseSkill = false;

            CurrentCharacterObject.End_WeaponTrail();
            CurrentCharacterObject.End_Invisibility();
        }

        if(CurrentCharacterObject.isPartyPlayer == false)
        {
            for (int i = 0; i < PlayerSkills.Length; i++)
            {
                if(PlayerSkills[i].CurrentButtonEventHandler != null)
                {
                    PlayerSkills[i].CurrentButtonEventHandler.buttonPressed = false;
                }
            }
        }
        CurrentCharacterObject.Set_MainShield(false);
    }

    /// <summary>
    /// Main skill start. Callers set currentSkill before the call and assign prevSkill after it
    /// returns, so prevSkill is still the outgoing skill during the call. In order: charge EP, end
    /// MCS effects, face the target, handle auto play, and link a subordinate skill to its master.
    /// It then sets the trigger (players) or plays the state and waits for it (non-players), and
    /// finally applies collision, lock and shield settings.
    /// </summary>
    public void Set_NewAction(string skillName, bool isAI = false)
    {
        if (CurrentCharacterObject.Get_ForceStop())
            return;

        realPrevSkill = prevSkill;

        if (CurrentCharacterObject.IsPlayer)
        {
            if (currentSkill != null)
            {
                // EP 40 with EPReduce 0.5 costs 40 − 20 = 20; the result is clamped to 0..maxEp.
                int finalUseEP = currentSkill.EP - (int)(currentSkill.EP * currentSkill.EPReduce);

                if (finalUseEP < 0)
                    finalUseEP = 0;
                CurrentCharacterObject.CharacterEP = Mathf.Clamp(CurrentCharacterObject.CharacterEP - finalUseEP, 0, CurrentCharacterObject.maxEp);
            }
        }

        // The outgoing skill's MCS effect ends unless every entry in specialSkillList has this
        // skillName. With a single special named 'X', starting 'X' keeps the effect and starting
        // any other skill ends it.
        if (specialSkillList.Count > 0)
        {
            for (int j = 0; j < specialSkillList.Count; j++)
            {
                if (specialSkillList[j].skillName == skillName)
                {
                    continue;
                }
                if (prevSkill != null && prevSkill.McsEffect != null)
                {
                    prevSkill.McsEffect.ForceEndEffect();
                }
            }
        }

        if (CurrentCharacterObject.Get_DPadPressed() == false && Get_FindCharacterSkill(skillName) != null)
        {
            if (CurrentCharacterObject.MainTarget != null)
            {
                if (Get_FindCharacterSkill(skillName).watchingAttackEnemy == true ||
                    Get_FindCharacterSkill(skillName).ignoreTarget == false)
                {
                    CurrentCharacterObject.Set_MainTargetForceLook(CurrentCharacterObject.MainTarget, prevSkill);
                }
            }
        }

        // A party player not on auto marks the button of a root toggle skill as held, so the
        // toggle checks see it pressed.
        if (CurrentCharacterObject.IsPlayer && CurrentCharacterObject.isPartyPlayer && !CurrentCharacterObject.isAuto)
        {
            Character_Skill partySkill = Get_FindCharacterSkill(skillName);
            if (partySkill != null && partySkill.CurrentButtonEventHandler != null)
            {
                if (partySkill.isToggleSkill && partySkill.PrevSkillList.Length == 0)
                {
                    for (int i = 0; i < SkillButtons.Length; i++)
                    {
                        if (partySkill.CurrentButtonEventHandler == SkillButtons[i])
                        {
                            SkillButtons[i].buttonPressed = true;
                        }
                    }
                }
            }
        }

        // The first skill started during a manual interruption of auto play is remembered, and
        // Update2 ends the interruption relative to it.
        if (m_AutoPlayManualInput == true && m_AutoPlayManualInputSkill == null)
        {
            m_AutoPlayManualInputSkill = Get_FindCharacterSkill(skillName);
        }

        if (CurrentCharacterObject.IsPlayer && CurrentCharacterObject.isAuto)
        {
            // During a manual interruption, a skill in progress swallows the auto request; when no
            // skill is playing, the interruption is cleared too.
            if (UseSkill == true && m_AutoPlayManualInput == true)
            {
                if (prevSkill == null)
                {
                    UseSkill = false;
                    m_AutoPlayManualInput = false;
                }
                return;
            }

            currentSkill = Get_FindCharacterSkill(skillName);

            Character_Skill tempSkill = Get_FindCharacterSkill(skillName);

            // An auto walk request made before the playing skill reaches InstantMoveTime releases
            // the buttons and is buffered as 'Walk' instead of cutting the skill short.
            if (skillName.Equals("Walk"))
            {
                if (UseSkill == true && 
                    prevSkill.realTime < prevSkill.InstantMoveTime)
                {
                    for (int i = 0; i < SkillButtons.Length; i++)
                        SkillButtons[i].buttonPressed = false;

                    NextActionName = "Walk";

                    return;
                }

                // With no enemies left, the request becomes Stand, except in Recapture mode. There
                // a missing zone or wave list gives Walk unless Get_AllWaveClear is false, and a
                // zone with waves gives Stand until IsAllWaveClear is true.
                if (StageManager.instance.spawnEnemys.Count == 0)
                {
                    if (GameGlobal.instance.curSelectPlayMode != GamePlayMode.Recapture)
                    {
                        skillName = "Stand";
                    }
                    else
                    {
                        var TargetZone = StageManager.instance.m_ZoneList.FirstOrDefault(x => x.m_zoneInfo.zoneIndex == StageManager.instance.currentPlayZoneIdx);

                        if (TargetZone == null || TargetZone.waves == null)
                        {
                            skillName = "Stand";

                            if (TargetZone == null)
                            {
                                skillName = "Walk";
                            }
                            else
                            {
                                skillName = "Walk";
                            }

                            if (CurrentCharacterObject.Get_AllWaveClear() == false)
                            {
                                skillName = "Stand";
                            }
                        }
                        else if (TargetZone.IsAllWaveClear() == false)
                        {
                            skillName = "Stand";
                        }
                    }
                }

                if (CurrentCharacterObject.Get_ForceStop())
                {
                    skillName = "Stand";
                }

                CurrentCharacterObject.ignoreAIDelay = false;

                ClearAttack();

                prevSkill = WalkAction;

                UseSkill = false;

                animator.SetTrigger(skillName);

                // Without enemies, outside Recapture, only the trigger is set. Otherwise the
                // character walks toward the next zone or its MainTarget.
                if (StageManager.instance.spawnEnemys.Count == 0)
                {
                    if (GameGlobal.instance.curSelectPlayMode != GamePlayMode.Recapture)
                    {
                        return;
                    }
                }

                if (CurrentCharacterObject.MainTarget == null)
                {
                    if (skillName == "Walk")
                    {
                        Vector3 targetZonePosition = StageManager.instance.GetNextZonePos();
                        CurrentCharacterObject.RequestMove(targetZonePosition, true);
                    }
                }
                else
                {
                    CurrentCharacterObject.RequestMove(CurrentCharacterObject.MainTarget.transform.position, true);
                    animator.SetTrigger("Walk");
                    for (int i = 0; i < SkillButtons.Length; i++)
                        SkillButtons[i].buttonPressed = false;
                }
                return;
            }
            else
            {
                if (tempSkill != null)
                {
                    currentSkill = tempSkill;
                }

                // Any other auto skill is started by marking its bound button as pressed and
                // stopping movement, so the button checks pick it up.
                if (tempSkill != null && tempSkill.CurrentButtonEventHandler != null)
                {
                        for (int i = 0; i < SkillButtons.Length; i++)
                        {
                            if (tempSkill.CurrentButtonEventHandler == SkillButtons[i])
                            {
                                SkillButtons[i].buttonPressed = true;
                            }
                        }

                        CurrentCharacterObject.Stop();
                        tempSkill.CurrentButtonEventHandler.buttonPressed = true;
                }
            }
        }

        // A dead player with movement input is stopped; a living one turns to face the input
        // direction.
        if (CurrentCharacterObject.IsPlayer && CurrentCharacterObject.Get_IsInputMoving())
        {
            if (CurrentCharacterObject.Get_IsDead() == true)
            {
                CurrentCharacterObject.MoveH = 0f;
                CurrentCharacterObject.MoveV = 0f;
                isWalking = false;
                CurrentCharacterObject.MoveController.Stop();
            }
            else
            {
                CurrentCharacterObject.Set_RotateInputVector();
            }
        }

        if (m_PlayerAnimatorInfo != null)
            m_PlayerAnimatorInfo.Set_UpdateID();

        EnemyWatchingFirst = false;

        EffectStart = true;

        if (currentSkill != null)
        {
            currentSkill.Set_PrevSkill(null, currentSkill.realTime, false, false);
        }

        // If the outgoing skill lists this one as a subordinate next skill, currentSkill records
        // it as master with its realTime. Update and Update_Action later use that link to return
        // to the master.
        if (prevSkill != null)
        {
            for (int i = 0; i < prevSkill.NextSkillList.Length; i++)
            {
                if (prevSkill.NextSkillList[i].nextSkill != null &&
                    prevSkill.NextSkillList[i].nextSkill.name == skillName && prevSkill.NextSkillList[i].IsSubordinationSkill)
                {
                    currentSkill.Set_PrevSkill(prevSkill, currentSkill.realTime, true, false);
                }
            }

            // Starting the same skill again clears its trigger first.
            if (prevSkill.name == skillName)
            {
                animator.ResetTrigger(skillName);
            }
        }

        if (currentSkill != null && currentSkill.skillClip != null)
            UseSkillMaxTime = currentSkill.skillClip.length;

        UseSkillCurrentTime = 0f;
        animatorPrevTime = 0f;

        Reset_Animation_AllTrigger();

        if (!CurrentCharacterObject.IsPlayer)
        {
            //EXPLOSION
            if(prevSkill != null && prevSkill.skillType == SkillType.Explosion && CoroutineEx.IsCoroutineEx(this, "WaitForAnimation"))
            {
                return;
            }

            Character_Skill tempSkill = Get_FindCharacterSkill(skillName);

            // Non-players jump straight to the state at time 0 rather than using a trigger, spawn
            // any die-spawn entries, and restart WaitForAnimation for the new skill.
            animator.Play(skillName, 0, 0f);

            if (tempSkill.dieSpawnArray != null && tempSkill.dieSpawnArray.Length > 0)
            {
                for (int i = 0; i < tempSkill.dieSpawnArray.Length; i++)
                {
                    SpawnManager.instance.RunSpawn(this.transform, tempSkill.dieSpawnArray[i]);
                }
            }

            if (CoroutineEx.IsCoroutineEx(this, "WaitForAnimation"))
                CoroutineEx.StopCoroutineEx(this, "WaitForAnimation");

            CoroutineEx.StartCoroutineEx(this, "WaitForAnimation", new object[] { tempSkill }, null, null);
        }
        else
        {
            animator.SetTrigger(skillName);

            if (currentSkill != null && currentSkill.changeShader != null && currentSkill.changeShader.changeShader != null && currentSkill.changeShader.changeShader.Length > 0)
            {
                if (CoroutineEx.IsCoroutineEx(this, "ChangeSkillShader"))
                {
                    CoroutineEx.StopCoroutineEx(this, "ChangeSkillShader");
                }
                CoroutineEx.StartCoroutineEx(this, "ChangeSkillShader", new object[] { currentSkill }, null, null);
            }
        }

        UseSkill = true;
        InstantMoveTimeOver = false;

        if (currentSkill != null)
        {
            currentSkill.Set_UseSkill();
            readyToSkillStart = false;
            NextActionName = String.Empty;
            buttonPressedCurrentSkill = false;
            m_CurrentActionPriorityDetailData = Get_FindCharacterSkill(skillName).ActionPriorityDetailData;

            // Passable player skills turn off collision between the Player and Enemy layers until
            // the skill ends or a non-passable skill starts.
            if (currentSkill.Passable)
            {
                if (CurrentCharacterObject.IsPlayer)
                {
                    Physics.IgnoreLayerCollision(LayerMask.NameToLayer("Player"), LayerMask.NameToLayer("Enemy"), true);
                }
            }
            else
            {
                if (CurrentCharacterObject.IsPlayer)
                {
                    Physics.IgnoreLayerCollision(LayerMask.NameToLayer("Player"), LayerMask.NameToLayer("Enemy"), false);
                    CurrentRigidBody.velocity = Vector3.zero;
                }
            }

            // Skills that neither watch the enemy nor ignore targets lock onto MainTarget once,
            // unless an animation update is in progress.
            if (CurrentCharacterObject.MainTarget != null)
            {
                if (Get_FindCharacterSkill(skillName).watchingAttackEnemy == false &&
                    Get_FindCharacterSkill(skillName).ignoreTarget == false)
                {
                    if (AnimationUpdating == false)
                        CurrentCharacterObject.Set_Lock();
                }
            }

            currentSoundSkill = Get_FindCharacterSkill(skillName);

            // prevSkill is still the outgoing skill here, so this cancels it.
            if (prevSkill != null)
            {
                prevSkill.CancelSkill();
            }

            CurrentCharacterObject.Set_MainShield(currentSoundSkill.ShieldEffectOn);


        }
    }

    /// <summary>
    /// After the configured delay, applies the first shader of the skill's changeShader list with
    /// its colour and rim power for its duration. Callers restart it on each skill start.
    /// </summary>
    public IEnumerator ChangeSkillShader(Character_Skill skill)
    {
        yield return new WaitForSecond(skill.changeShader.delay);
        if (skill.changeShader.changeShader[0] != null)
        {
            CurrentCharacterObject.shaderCtrl.ApplyShader(new ShaderData
            {
                shaderName = skill.changeShader.changeShader[0].name,
                shaderColor = skill.changeShader.color,
                rimPow = skill.changeShader.rim_Pow,
                isReserved = true
            }, skill.changeShader.duration);
        }
    }

    /// <summary>
    /// Resumes a master skill after its subordinate (currentSkill) has finished. The master plays
    /// from realTime / clip length, so 0.6 s of a 1.5 s clip starts at 0.4. EffectStart turns false
    /// when the master marks this return with DisablingEffectsWhenYouReturn. Callers overwrite
    /// UseSkillMaxTime with the master's clip length afterwards.
    /// </summary>
    private void Set_MoveToActionTime(Character_Skill skill, float time)
    {
        EffectStart = true;
        currentSkill.Set_PrevSkill(null, currentSkill.realTime, false, false);

        if (prevSkill != null)
        {
            for (int i = 0; i < prevSkill.NextSkillList.Length; i++)
            {
                if (prevSkill.NextSkillList[i].nextSkill.name == skill.name && prevSkill.NextSkillList[i].IsSubordinationSkill)
                {
                    currentSkill.Set_PrevSkill(prevSkill, currentSkill.realTime, true, false);
                }
            }
            for (int i = 0; i < skill.NextSkillList.Length; i++)
            {
                if (prevSkill.name == skill.NextSkillList[i].nextSkill.name && skill.NextSkillList[i].IsSubordinationSkill && skill.NextSkillList[i].DisablingEffectsWhenYouReturn)
                {
                    EffectStart = false;
                }
            }
        }

        if (currentSkill.skillClip != null)
            UseSkillMaxTime = currentSkill.skillClip.length;

        UseSkillCurrentTime = time;

        Reset_Animation_AllTrigger();

        animator.Play(skill.name, 0, skill.realTime / skill.skillClip.length);

        UseSkill = true;
        InstantMoveTimeOver = false;
        currentSkill.Set_UseSkill();
        readyToSkillStart = false;
    }



    /// <summary>
    /// Updates the player's skill UI each frame: the double-tap cooldown label, cooldown animations
    /// on skill buttons, and the not-enough-EP state of root skills.
    /// </summary>
    private void Update_Icon_UI_CoolTime()
    {
        if (CurrentCharacterObject.JoystickBase != null && JoystickDoubleTabAction != null)
        {
            if (JoystickDoubleTabAction.gameObject.activeSelf)
            {
                // The label shows whole seconds plus one, and is blank when the skill is ready or
                // its cooldown equals the full value. A current cooldown of 2.3, of either sign,
                // shows '3'.
                if (!JoystickDoubleTabAction.Get_ReadyToUse() && JoystickDoubleTabAction.SkillCoolTime != (int)Mathf.Abs(JoystickDoubleTabAction.Get_CurrentCoolTime()))
                {
                    int timeSecondLeft = (int)Mathf.Abs(JoystickDoubleTabAction.Get_CurrentCoolTime());
                    timeSecondLeft++;

                    CurrentCharacterObject.JoystickBase.lblCoolTime.text = timeSecondLeft.ToString();
                }
                else
                {
                    CurrentCharacterObject.JoystickBase.lblCoolTime.text = string.Empty;
                }
            }
            else
            {
                CurrentCharacterObject.JoystickBase.lblCoolTime.text = string.Empty;
            }
        }

        for (int i = 0; i < PlayerSkills.Length; i++)
        {
            for (int j = 0; j < SkillButtons.Length; j++)
            {
                if (PlayerSkills[i].buttonType == SkillButtonType.NONE)
                    continue;

                if (SkillButtons[j] == PlayerSkills[i].CurrentButtonEventHandler)
                {
                    if (!PlayerSkills[i].Get_ReadyToUse())
                    {
                        // Cooldown display starts while the skill isn't ready and its cooldown
                        // isn't at the full value; toggle skills also need a positive
                        // CurrentSkillCoolTime.
                        if (PlayerSkills[i].SkillCoolTime != (int)Mathf.Abs(PlayerSkills[i].Get_CurrentCoolTime()))
                        {
                            if (!PlayerSkills[i].isToggleSkill)
                                SkillButtons[j].coolTimeCtrl.CoolTimeRun(PlayerSkills[i]);
                            else if (PlayerSkills[i].CurrentSkillCoolTime > 0)
                                SkillButtons[j].coolTimeCtrl.CoolTimeRun(PlayerSkills[i]);
                        }
                    }
                }
            }
        }
        // The EP display covers root skills that have a cost, except button A. The lacking-EP
        // sprite turns on when the cost exceeds EP, and turns off only when no cooldown display is
        // active.
        for (int i = 0; i < PlayerSkills.Length; i++)
        {
            if (PlayerSkills[i].buttonType == SkillButtonType.NONE)
                continue;

            if (PlayerSkills[i].buttonType == SkillButtonType.A)
                continue;
            if (PlayerSkills[i].EP <= 0)
                continue;

            if (PlayerSkills[i].PrevSkillList.Length > 0)
                continue;

            for (int j = 0; j < SkillButtons.Length; j++)
            {
                if (SkillButtons[j] == PlayerSkills[i].CurrentButtonEventHandler)
                {
                    // Same cost formula as the start checks, clamped at 0.
                    int compareValue = PlayerSkills[i].EP - (int)(PlayerSkills[i].EP * PlayerSkills[i].EPReduce);

                    if (compareValue < 0)
                        compareValue = 0;

                    if (compareValue > CurrentCharacterObject.CharacterEP)
                    {
                        SkillButtons[j].coolTimeCtrl.EpSpriteController(false);
                    }
                    else if (!SkillButtons[j].coolTimeCtrl.isCooltimeActive)
                    {
                        SkillButtons[j].coolTimeCtrl.EpSpriteController(true);
                    }
                }
            }
        }
    }
    /// <summary>
    /// Swaps skill button icons. When idle, each root skill's texture is shown; while a skill
    /// plays, its own texture is shown on its button, so a chained skill shows its icon. Textures
    /// are assigned only when they differ, which avoids extra icon updates.
    /// </summary>
    private void Update_Icon_UI_Change()
    {

        if (prevSkill == null)
        {
            for (int i = 0; i < PlayerSkills.Length; i++)
            {
                if (PlayerSkills[i].buttonType == SkillButtonType.NONE)
                    continue;

                if (PlayerSkills[i].PrevSkillList == null)
                    continue;

                if (PlayerSkills[i].PrevSkillList.Length > 0)
                    continue;

                if (PlayerSkills[i].buttonTexture == null)
                    continue;

                for (int j = 0; j < SkillButtons.Length; j++)
                {
                    if (SkillButtons[j] == PlayerSkills[i].CurrentButtonEventHandler)
                    {
                        if (SkillButtons[j].coolTimeCtrl.btnIcon.mainTexture != PlayerSkills[i].buttonTexture.texture)
                        {
                            SkillButtons[j].coolTimeCtrl.btnIcon.mainTexture = PlayerSkills[i].buttonTexture.texture;
                            SkillButtons[j].coolTimeCtrl.btnIcon.Update();
                        }
                    }
                }
            }
        }
        else
        {
            for (int j = 0; j < SkillButtons.Length; j++)
            {
                if (prevSkill.CurrentButtonEventHandler == SkillButtons[j])
                {
                    if (prevSkill.buttonTexture.texture != SkillButtons[j].coolTimeCtrl.btnIcon.mainTexture)
                    {
                        SkillButtons[j].coolTimeCtrl.btnIcon.mainTexture = prevSkill.buttonTexture.texture;
                        SkillButtons[j].coolTimeCtrl.btnIcon.Update();
                    }
                }
            }
        }
    }

    /// <summary>
    /// Resets AnimationTime so Update's tracking starts fresh for the next skill, and resets the
    /// outgoing skill's effect flags.
    /// </summary>
    private void Reset_Animation_AllTrigger()
    {
        AnimationTime = 0f;
        Damage_End();

        if (prevSkill != null)
            prevSkill.Effect_Flag_Reset();
    }

    public void Damage_End()
    {
    }

    /// <summary>
    /// 애니메이션 + 인풋시간(InstantPlayTime) 전 선입력시 바로 다음 스킬 실행.
    /// </summary>
    public void Instant_Play()
    {
        CanPlayNextAction = true;
    }

    /// <summary>
    /// Starts the first skill whose skillName matches, skipping the one already playing. Nothing
    /// starts while the playing skill has next skills, and the loop stops when readyToSkillStart is
    /// false; Set_ForceAttack sets it true first. If the previously forced skill had a special and
    /// a different skill is chosen, a missed special is recorded for the auto statistics.
    /// </summary>
    public void Set_TryAttack(string skillName)
    {
        for (int i = 0; i < PlayerSkills.Length; i++)
        {
            if (PlayerSkills[i].skillName == skillName && prevSkill != PlayerSkills[i])
            {
                if (prevSkill != null && prevSkill.NextSkillList.Length > 0)
                    continue;

                if (readyToSkillStart == false)
                {
                    break;
                }

                currentSkill = PlayerSkills[i];

                if (prevSkillForAutoMCS != null && prevSkillForAutoMCS.SpecialSkill != null && currentSkill != prevSkillForAutoMCS.SpecialSkill)
                {
                    CurrentCharacterObject.Add_AutoMCSRate(prevSkillForAutoMCS.name, prevSkillForAutoMCS.SpecialSkill.skillName, false, prevSkillForAutoMCS.canNextSkill, prevSkillForAutoMCS.realTime);
                }

                if (prevSkill != null && prevSkill.McsEffect != null)
                {
                    prevSkill.McsEffect.ForceEndEffect();
                }
                if (prevSkillForAutoMCS != null && prevSkillForAutoMCS.McsEffect != null)
                {
                    prevSkillForAutoMCS.McsEffect.ForceEndEffect();
                }
                Set_NewAction(PlayerSkills[i].skillName);

                prevSkill = currentSkill;
                break;
            }
        }
    }

    /// <summary>
    /// Compares against the GameObject name, not skillName.
    /// </summary>
    public bool CheckPrevSkill(string skillName)
    {
        if (prevSkill == null)
            return false;

        return prevSkill.name == skillName;
    }

    public Character_Skill Get_PrevSkill()
    {
        if (prevSkill == null)
            return null;

        return prevSkill;
    }

    /// <summary>
    /// Returns 'noSkill' when idle.
    /// </summary>
    public string Get_CurrentSkillName()
    {
        if (prevSkill != null)
        {
            return prevSkill.skillName;
        }

        return "noSkill";
    }

    /// <summary>
    /// Delayed auto attack. After the delay it gives up if MainTarget is gone or the skill's damage
    /// wouldn't hit it, using the same range-type precedence as the auto special check. Otherwise
    /// it interrupts the playing skill and starts skillName through Set_TryAttack.
    /// Update_Button_Skill_Use_Check returns early while this coroutine is registered.
    /// </summary>
    private IEnumerator Set_ForceAttackOnDelay(float delay, string skillName)
    {
        yield return new WaitForSecond(delay);

        if(CurrentCharacterObject.MainTarget == null)
            yield break;

        RunDamage runDamage = null;
        Character_Skill tempSkill = Get_FindCharacterSkill(skillName);

        for (int i = 0; i < tempSkill.skillActions.Count; i++)
        {
            tempSkill.skillActions[i].Run();

            if (tempSkill.skillActions[i] is RunDamage)
                runDamage = tempSkill.skillActions[i] as RunDamage;
        }

        AttackRangeType art = AttackRangeType.Square;
        if (tempSkill.AttackRangeType_MySelfs.Length > 0)
            art = AttackRangeType.MySelf;
        if (tempSkill.AttackRangeType_Targets.Length > 0)
            art = AttackRangeType.Target;
        if (tempSkill.AttackRangeType_TargetCircles.Length > 0)
            art = AttackRangeType.TargetCircle;
        if (tempSkill.AttackRangeType_Circles.Length > 0)
            art = AttackRangeType.Circle;
        if (tempSkill.AttackRangeType_Squares.Length > 0)
            art = AttackRangeType.Square;
        if (tempSkill.AttackRangeType_Sectors.Length > 0)
            art = AttackRangeType.Sector;

        if(runDamage == null || runDamage.CheckedOnHitSkill(art, 0, CurrentCharacterObject, CurrentCharacterObject.MainTarget) == false)
            yield break;

        if (!CurrentCharacterObject.IsPlayer)
        {
            CancelAction();
        }

        Reset_Animation_AllTrigger();
        UseSkill = false;
        nextSkill = null;
        Set_ToogleSkillEffectEnd();

        if (prevSkill != null)
        {
            prevSkill.CancelSkill();
        }

        if (CurrentCharacterObject.isAuto)
        {
            prevSkillForAutoMCS = prevSkill;
        }
        prevSkill = null;
        currentSkill = null;
        readyToSkillStart = true;

        EnemyWatchingFirst = false;

        EnemyWatchingLockAngle = 0f;  
        Set_TryAttack(skillName);
    }

    /// <summary>
    /// Interrupts any playing skill and starts skillName; non-players also cancel through
    /// CancelAction. readyToSkillStart is set true so Set_TryAttack's gate passes, and the
    /// interrupted skill is kept in prevSkillForAutoMCS. Set_TryAttack matches skillName, so when
    /// no skill has that skillName the character is left idle with no skill.
    /// </summary>
    public void Set_ForceAttack(string skillName)
    {
        if (!CurrentCharacterObject.IsPlayer)
        {
            CancelAction();
        }
   
        Reset_Animation_AllTrigger();
        UseSkill = false;
        nextSkill = null;
        Set_ToogleSkillEffectEnd();

        if (prevSkill != null)
        {
            prevSkill.CancelSkill();
        }

        prevSkillForAutoMCS = prevSkill;
        prevSkill = null;
        currentSkill = null;
        readyToSkillStart = true;

        EnemyWatchingFirst = false;
        
        EnemyWatchingLockAngle = 0f;

        Set_TryAttack(skillName);
    }

    /// <summary>
    /// Switches to the skill whose skillName is 'BasicDefanceSuccess'; requires prevSkill to be
    /// non-null.
    /// </summary>
    public void Set_DefanceSuccessAction()
    {
        Reset_Animation_AllTrigger();
        UseSkill = false;
        nextSkill = null;
        Set_ToogleSkillEffectEnd();

        prevSkill.CancelSkill();

        prevSkill = null;
        currentSkill = null;
        readyToSkillStart = true;
        Set_TryAttack("BasicDefanceSuccess");

        EnemyWatchingFirst = false;

        EnemyWatchingLockAngle = 0f; 
    }

    /// <summary>
    /// Re-arms a reused character: unlocks rotation, makes sure a non-player has its AI behaviour,
    /// restarts StartAI, and sets the enemy-watching lock to 360 degrees with EnemyWatchingFirst
    /// true.
    /// </summary>
    public void ReUse()
    {
        CurrentCharacterObject.lockRotate = false;

        if (!CurrentCharacterObject.IsPlayer && m_AIInfo == null)
        {
            m_AIInfo = animator.GetBehaviour<BaseAI>();
            m_AIInfo.Initialize(CurrentCharacterObject, this);
        }

        if (CoroutineEx.IsCoroutineEx(this, "StartAI"))
            CoroutineEx.StopCoroutineEx(this, "StartAI");

        CoroutineEx.StartCoroutineEx(this, "StartAI", null, null);

        EnemyWatchingFirst = true;
        EnemyWatchingLockAngle = 360f;
    }

    /// <summary>
    /// Stops every CoroutineEx coroutine on this component (AI, waits, delayed attacks) and resets
    /// to idle. When isDieAnim is true it plays DieAction through Set_ForceAttack, which looks the
    /// skill up by skillName using DieAction's GameObject name.
    /// </summary>
    public void Set_Dead(bool isDieAnim = true)
    {
        if(!CurrentCharacterObject.IsPlayer && prevSkill != null)
        {
            CancelAction();
        }

        CoroutineEx.StopAllCoroutineEx(this, string.Empty);

        Reset_Animation_AllTrigger();

        Reset_Animator_Status_StandAndWalk();
        UseSkill = false;
        nextSkill = null;
        Set_ToogleSkillEffectEnd();

        if (prevSkill != null)
        {
            prevSkill.CancelSkill();
        }

        prevSkill = null;
        currentSkill = null;
        readyToSkillStart = true;

        EnemyWatchingFirst = false;
        EnemyWatchingLockAngle = 0f;

        if (isDieAnim)
        {
            Set_ForceAttack(DieAction.name);
        }

        CurrentCharacterObject.End_WeaponTrail();
        CurrentCharacterObject.End_Invisibility();
    }

    /// <summary>
    /// NextSkill을 PreSkill이 발견하면 사용될 스킬로 체크한다.
    /// </summary>
    public bool NextSkill_Condition_Check(CharacterObject attacker)
    {
        // Reaction to a hit, where attacker is the hitter. If the playing skill's special uses
        // BeAttacked_AutoUse and the hit lands inside the special window, the special starts (or
        // is buffered when canNextSkill is false) and the character faces the attacker. The
        // _Immediately variant starts it at most once per press flag and faces MainTarget.
        // Otherwise, next skills with these conditions are checked inside the normal window.
        // Returns true when a reaction started or was buffered.
        if (prevSkill == null)
            return false;

        if (prevSkill.NextSpecialSkillConditon == Character_Skill._NextActionCondition.BeAttacked_AutoUse)
        {
            if (prevSkill.realTime < prevSkill.SpecialInputRange &&
                prevSkill.realTime > prevSkill.SpecialInputDelay)
            {
                if (Get_SkillTargetMove_ResultPositionCheck(prevSkill.SpecialSkill) == false)
                    return false;

                if (prevSkill.canNextSkill)
                {
                    NextActionName = string.Empty;
                    prevSkill.SpecialSkill.CurrentButtonEventHandler.buttonPressedFromPrevSkill = true;
                    if (prevSkill != null && prevSkill.McsEffect != null)
                    {
                        prevSkill.McsEffect.ForceEndEffect();
                    }
                    if (prevSkill.McsSuccessEffect != null)
                    {
                        prevSkill.McsSuccessEffect.StartEffectWithPos(prevSkill.characterObject.transform, null, prevSkill.McsSuccessEffectRePosition, prevSkill.McsSuccessEffectReRotation);
                    }
                    SetNextAction(prevSkill.SpecialSkill);

                    CurrentCharacterObject.Set_MainTargetForceLook(attacker, prevSkill);
                }
                else
                {
                    NextActionName = prevSkill.SpecialSkill.name;
                    if (prevSkill != null && prevSkill.McsEffect != null)
                    {
                        prevSkill.McsEffect.ForceEndEffect();
                    }
                    if (prevSkill.McsSuccessEffect != null)
                    {
                        prevSkill.McsSuccessEffect.StartEffectWithPos(prevSkill.characterObject.transform, null, prevSkill.McsSuccessEffectRePosition, prevSkill.McsSuccessEffectReRotation);
                    }
                    CurrentCharacterObject.Set_MainTargetForceLook(attacker, prevSkill);
                }

                return true;
            }
        }
        else if (prevSkill.NextSpecialSkillConditon == Character_Skill._NextActionCondition.BeAttacked_AutoUse_Immediately)
        {
            if (prevSkill.realTime < prevSkill.SpecialInputRange &&
                prevSkill.realTime > prevSkill.SpecialInputDelay)
            {
                if (Get_SkillTargetMove_ResultPositionCheck(prevSkill.SpecialSkill) == false)
                    return false;

                NextActionName = string.Empty;

                if (prevSkill != null && prevSkill.McsEffect != null)
                {
                    prevSkill.McsEffect.ForceEndEffect();
                }
                if (prevSkill.McsSuccessEffect != null)
                {
                    prevSkill.McsSuccessEffect.StartEffectWithPos(prevSkill.characterObject.transform, null, prevSkill.McsSuccessEffectRePosition, prevSkill.McsSuccessEffectReRotation);
                }

                // buttonPressedFromPrevSkill keeps repeated hits from starting the special again.
                if (!prevSkill.SpecialSkill.CurrentButtonEventHandler.buttonPressedFromPrevSkill)
                {
                    prevSkill.SpecialSkill.CurrentButtonEventHandler.buttonPressedFromPrevSkill = true;
                    SetNextAction(prevSkill.SpecialSkill);
                }

                if (CurrentCharacterObject.MainTarget != null)
                {

                    if(Get_FindCharacterSkill(prevSkill.name).watchingAttackEnemy == true ||
                    Get_FindCharacterSkill(prevSkill.name).ignoreTarget == false)
                    {
                        CurrentCharacterObject.Set_MainTargetForceLook(CurrentCharacterObject.MainTarget, prevSkill);
                    }
                }

                return true;
            }
        }

        for (int i = 0; i < prevSkill.NextSkillList.Length; i++)
        {
            if (prevSkill.NextSkillList[i].NextSkillCondition == Character_Skill._NextActionCondition.BeAttacked_AutoUse)
            {
                if (prevSkill.realTime < prevSkill.NormalInputRange &&
                    prevSkill.realTime > prevSkill.NormalInputDelay)
                {
                    if (prevSkill.canNextSkill)
                    {
                        Set_CurrentSkill(prevSkill.NextSkillList[i].nextSkill.name);

                        CurrentCharacterObject.Set_MainTargetForceLook(attacker, currentSkill);

                        if (prevSkill != null && prevSkill.McsEffect != null)
                        {
                            prevSkill.McsEffect.ForceEndEffect();
                        }
                        Set_NewAction(prevSkill.NextSkillList[i].nextSkill.name);

                        prevSkill = currentSkill;

                        AnimatorClipInfo[] clipInfos = animator.GetCurrentAnimatorClipInfo(0);

                        testshit = clipInfos[0].clip.length;

                        NextActionName = string.Empty;

                        return true;
                    }
                    else
                    {
                        CurrentCharacterObject.Set_MainTargetForceLook(attacker, currentSkill);
                        NextActionName = prevSkill.NextSkillList[i].nextSkill.name;

                        return true;
                    }
                }
            }
            else if (prevSkill.NextSkillList[i].NextSkillCondition == Character_Skill._NextActionCondition.BeAttacked_AutoUse_Immediately)
            {
                if (prevSkill.realTime < prevSkill.NormalInputRange &&
                    prevSkill.realTime > prevSkill.NormalInputDelay)
                {
                    Set_CurrentSkill(prevSkill.NextSkillList[i].nextSkill.name);

                    CurrentCharacterObject.Set_MainTargetForceLook(attacker, currentSkill);

                    if (prevSkill != null && prevSkill.McsEffect != null)
                    {
                        prevSkill.McsEffect.ForceEndEffect();
                    }
                    Set_NewAction(prevSkill.NextSkillList[i].nextSkill.name);

                    prevSkill = currentSkill;

                    NextActionName = string.Empty;

                    return true;
                }
            }
        }

        return false;
    }

    /// <summary>
    /// Sends the skill's camera shake once, when realTime reaches its StartTime; IsActivate marks
    /// it as used.
    /// </summary>
    public void Update_CameraEffect_BeUsed()
    {
        if (prevSkill != null && prevSkill.CameraEffectToBeUsed.CameraMovements.Length > 0)
        {
            if (prevSkill.realTime >= prevSkill.CameraEffectToBeUsed.StartTime && !prevSkill.CameraEffectToBeUsed.IsActivate)
            {
                prevSkill.CameraEffectToBeUsed.IsActivate = true;
                // The struct is declared without initialisation, so these assignments must cover
                // all of its fields before it is passed.
                Character_Skill.CameraEffectStruct tempEffect;
                tempEffect.CameraMovements = prevSkill.CameraEffectToBeUsed.CameraMovements;
                tempEffect.CameraMoveRepeat = prevSkill.CameraEffectToBeUsed.CameraMoveRepeat;
                tempEffect.CameraMoveTime = prevSkill.CameraEffectToBeUsed.CameraMoveTime;
                CurrentMainCameraEffect.Set_CameraShakeEvent(tempEffect);
            }
        }
    }

    /// <summary>
    /// Starts one time stop at a time. When the skill's stop is configured, unused and reached, it
    /// records the start and sets the time scale through TimeScale.
    /// </summary>
    public void Update_TimeScaleEffect_BeUsed()
    {
        if (timeStopStart == false && prevSkill != null)
        {
            if (prevSkill.TimeScaleControllToBeUsed.StopTimeSecond > 0f && !prevSkill.TimeScaleControllToBeUsed.IsActivate)
            {
                if (prevSkill.realTime >= prevSkill.TimeScaleControllToBeUsed.StartTime)
                {
                    prevSkill.TimeScaleControllToBeUsed.IsActivate = true;
                    timeStopCurrentTime = 0f;
                    timeStopMaxTime = prevSkill.TimeScaleControllToBeUsed.StopTimeSecond;
                    timeStopStart = true;
                    prevRealTime = Time.realtimeSinceStartup;
                    DebugFileLogger.LogError("Set Time Scale : " + prevSkill.TimeScaleControllToBeUsed.StopTimeScale + " / " + Time.realtimeSinceStartup);
                    CurrentTimeScale.SetTimeScale(prevSkill.TimeScaleControllToBeUsed.StopTimeScale, TimeScaleType.Skill);
                }
            }
        }
    }

    /// <summary>
    /// Forwarded to the playing skill; ignored when idle.
    /// </summary>
    public void AttackTheEnemySuccess(CharacterObject victim)
    {
        if (prevSkill != null)
        {
            prevSkill.AttackSuccess(victim, prevSkill);
        }
    }

    public void BeAttackedSuccess()
    {
        if (prevSkill != null)
        {
            prevSkill.BeAttacked();
        }
    }

    private void Setup_AnimatorAndSkills()
    {
        if (CurrentCharacterObject.IsPlayer && animator == null)
        {
            var animationController = Instantiate(Resources.Load("Animator/" + CurrentCharacterObject.name, typeof(RuntimeAnimatorController))) as RuntimeAnimatorController;
            animator.runtimeAnimatorController = animationController;
        }
    }

    public void Init_AnimatorAndSkills()
    {
    }

    /// <summary>
    /// Returns 0 when idle.
    /// </summary>
    public float Get_CurrentSkillTime()
    {
        if(prevSkill == null)
            return 0f;

        return prevSkill.realTime;
    }

    public float Get_CurrentSkillMaxTime()
    {
        return UseSkillMaxTime;
    }

    /// <summary>
    /// Linear search by skillName; returns the first match, or null when none matches.
    /// </summary>
    public Character_Skill Get_FindCharacterSkill(string skillName)
    {
        for (int i = 0; i < PlayerSkills.Length; i++)
        {
            if (PlayerSkills[i].skillName.Equals(skillName))
            {
                return PlayerSkills[i];
            }
        }

        return null;
    }

    public void Set_UseSkillForce(bool value)
    {
        UseSkill = value;
    }

    public void Reset_EnemyWatchingFirst()
    {
        if (prevSkill != null && prevSkill.watchingAttackEnemy)
        {
            EnemyWatchingFirst = false;
        }
    }

    bool isAnimationWaited;
    bool AnimationStart;
    bool AnimationUpdating;

    /// <summary>
    /// Set from outside to say whether the animator has entered the current skill's state; Update
    /// tracks AnimationTime only while it is true.
    /// </summary>
    public void Set_AnimationStart(bool value){
        AnimationStart = value;
    }
    
    public void Set_AnimatorUpdateID(int updateID){
        UpdateID = updateID;
    }

    bool CurrentStateAnimationIsWalk;
    string CurrentAnimationName;
    float prevAnimationTime;

    float AnimationTime;
    /// <summary>
    /// Converts the animator's normalized time into seconds of the current skill. A report is used
    /// only for prevSkill's state, outside the walk state, and with the current UpdateID.
    /// Normalized time is capped at 1, and the ×100 and ÷100 steps leave clip length × time: 0.5 of
    /// a 1.2 s clip is 0.6 s. When the state ends, UseSkillMaxTime becomes that time.
    /// </summary>
    public void Set_AnimatorPlayTime(float time, bool isEnd, AnimatorStateInfo stateInfo, int updateID)
    {
        if (updateID == -1)
        {
            prevAnimationTime = 0f;
        }

        if (prevSkill != null && !CurrentStateAnimationIsWalk 
            && stateInfo.IsName(prevSkill.name) && UpdateID == updateID)
        {
            CurrentAnimationName = prevSkill.name;
            
            // A report for the skill's own state marks a skill as playing even if UseSkill had
            // been cleared.
            UseSkill = true; 
            UseSkillMaxTime = prevSkill.skillClip.length;

            if (time > 1f)
                time = 1f;

            time *= 100f;
            time = UseSkillMaxTime / 100f * time;

            // The first report after a reset seeds prevAnimationTime.
            if (prevAnimationTime == 0f)
            {
                prevAnimationTime = time;
            }
            AnimationTime =  time;
            if (isEnd)
            {
                    UseSkillMaxTime =  time;
            }
        }
    }

    public void Set_AnimationUpdating(bool value)
    {
        AnimationUpdating = value;
    }

    public bool Get_AnimationUpdating()
    {
        return AnimationUpdating;
    }
    public bool Get_AnimationStart()
    {
        return AnimationStart;
    }

    /// <summary>
    /// True when any skill button is held.
    /// </summary>
    public bool Get_IsInputSkill()
    {
        for (int i = 0; i < SkillButtons.Length; i++)
        {
            if (SkillButtons[i].buttonPressed)
            {
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// While the player's playing skill is the stun action, the button checks stop.
    /// </summary>
    public bool Get_StunCheck()
    {
        if (CurrentCharacterObject.IsPlayer && prevSkill == StunAction)
        {
            return true;
        }

        return false;
    }

    public void Set_CurrentStateAnimationIsWalk(bool value)
    {
        CurrentStateAnimationIsWalk = value;
    }
    public bool Get_CurrentStateAnimationIsWalk()
    {
        return CurrentStateAnimationIsWalk;
    }

    /// <summary>
    /// Adds one virtual input for each entry of the playing skill's VirtualInputSkillList; requires
    /// a playing skill.
    /// </summary>
    public void Set_VirtualInputSkill()
    {
        for (int i = 0; i < prevSkill.VirtualInputSkillList.Length; i++)
        {
            m_CurrentVirtualInputRange.Add(new ActionVirtualInputRange(this, prevSkill.VirtualInputSkillList[i].nextSkill, prevSkill.VirtualInputSkillList[i].inputLiveTime));
        }
    }

    /// <summary>
    /// Notices go only to the local main player; party player copies stay silent.
    /// </summary>
    void Show_NeedEP()
    {
        if (CurrentCharacterObject.IsPlayer && CurrentCharacterObject.isPartyPlayer == false)
            m_IngameRoot.AddNoticeText(LocaleDataManager.instance.GetCenterTextLocale(2));
    }
    void Show_NeedCoolTime()
    {
        if (CurrentCharacterObject.IsPlayer && CurrentCharacterObject.isPartyPlayer == false)
            m_IngameRoot.AddNoticeText(LocaleDataManager.instance.GetCenterTextLocale(1));
    }
    /// <summary>
    /// Releases every held skill button.
    /// </summary>
    public void Set_AllSkillButtonPressFalse()
    {
        for (int i = 0; i < SkillButtons.Length; i++)
        {
            if (SkillButtons[i].buttonPressed)
            {
                SkillButtons[i].buttonPressed = false;
            }
        }
    }

    public bool Get_StageClearAction()
    {
        return m_IsStageClearAction;
    }
    /// <summary>
    /// Begins the stage-clear sequence. It turns off the auto and manual-move flags, releases
    /// buttons, stops the AI and blocks input, then starts WaitForStageClearAnim unless it is
    /// already running.
    /// </summary>
    public void Set_StageClearAction()
    {
        StageManager.instance.playerInfo.isAuto = false;
        StageManager.instance.playerInfo.IsAutoManualMove = false;

        Set_AllSkillButtonPressFalse();

        if (CoroutineEx.IsCoroutineEx(this, "StartAI"))
            CoroutineEx.StopCoroutineEx(this, "StartAI");

        m_IsStageClearInputStop = true;
     
        if(!CoroutineEx.IsCoroutineEx(this, "WaitForStageClearAnim"))
            CoroutineEx.StartCoroutineEx(this, "WaitForStageClearAnim", null, null);
    }
    /// <summary>
    /// Waits for the clear UI signal, then stops further Update logic, clears attack state and
    /// plays the clear motion directly. When that motion ends, the idle clear loop starts.
    /// </summary>
    private IEnumerator WaitForStageClearAnim()
    {
        yield return new WaitForCondition(() => WaitForStageClearUI == true);

        yield return new WaitForCondition(() => CurrentCharacterObject != null);

        m_IsStageClearAction = true;

        CurrentCharacterObject.End_Invisibility();
        CurrentCharacterObject.End_WeaponTrail();
        ClearAttack();

        StageClearAction.Set_UseSkill();
        animator.ResetTrigger("Walk");
        animator.ResetTrigger("Stand");
        animator.Play(StageClearAction.name);
        m_CurrentActionPriorityDetailData = StageClearAction.ActionPriorityDetailData;
        UseSkillCurrentTime = 0f;

        yield return new WaitForCondition(() => !StageClearAction.isActive);

        CoroutineEx.StartCoroutineEx(this, "WaitForStageClearIdleAnim", null, null);

        yield break;
    }
    /// <summary>
    /// Plays the idle clear motion and restarts itself after each run, so it loops until its
    /// coroutine is stopped.
    /// </summary>
    private IEnumerator WaitForStageClearIdleAnim()
    {
        yield return new WaitForCondition(() => CurrentCharacterObject != null);

        CurrentCharacterObject.End_WeaponTrail();
        CurrentCharacterObject.End_Invisibility();

        StageClearIdleAction.Set_UseSkill();
        animator.Play(StageClearIdleAction.name);
        m_CurrentActionPriorityDetailData = StageClearIdleAction.ActionPriorityDetailData;
        UseSkillCurrentTime = 0f;

        yield return new WaitForCondition(() => !StageClearIdleAction.isActive);

        CoroutineEx.StartCoroutineEx(this, "WaitForStageClearIdleAnim", null, null);
        yield break;
    }
    /// <summary>
    /// Checks whether a skill's movement targets are usable. Each angle gives a unit direction (sin
    /// a, 0, cos a) in the target's right/forward frame, scaled by the target's
    /// CapsuleColliderSize, and the check fails on the first non-zero result; angle 0 gives forward
    /// × size. It passes when the skill has no movement targets, when there is no MainTarget, or
    /// when the target's size is zero.
    /// </summary>
    private bool Get_SkillTargetMove_ResultPositionCheck(Character_Skill skill)
    {
        if (skill.CurrentMovementTarget.Length > 0)
        {
            for (int i = 0; i < skill.CurrentMovementTarget.Length; i++)
            {
                if(skill.characterObject.MainTarget == null)
                    return true;

                Vector3 vector = Quaternion.AngleAxis(skill.CurrentMovementTarget[i].targetAngle + 90, Vector3.forward) * Vector3.right;

                vector.x *= -1f;
                float tempFloat = vector.z;
                vector.z = vector.y;
                vector.y = tempFloat;

                Vector3 vector2 = vector.x * skill.characterObject.MainTarget.transform.right + vector.z * skill.characterObject.MainTarget.transform.forward;
                Vector3 giveVector = vector2 * skill.characterObject.MainTarget.CapsuleColliderSize;

                if (giveVector != Vector3.zero)
                    return false;
            }
        }

        return true;
    }

    /// <summary>
    /// Makes the skill with this skillName current without starting it; sets null when none
    /// matches.
    /// </summary>
    public void Set_PrevSkill(string skillName)
    {
        prevSkill = Get_FindCharacterSkill(skillName);
    }

    /// <summary>
    /// Nettention.Proud position follower and scratch vector used by SetPostiionFollowerValue.
    /// </summary>
    Nettention.Proud.PositionFollower posFollwer = new Nettention.Proud.PositionFollower();
    Nettention.Proud.Vector3 tempVec = new Nettention.Proud.Vector3();

    /// <summary>
    /// Predicts a position with the follower. It sets the follower's position and a velocity of
    /// (moveV, 0, moveH), advances it by duration, and returns the spline position with the
    /// original y.
    /// </summary>
    private Vector3 SetPostiionFollowerValue(Vector3 pos, float moveH, float moveV, float duration)
    {
        posFollwer.FollowDuration = duration;
        tempVec.x = pos.x;
        tempVec.y = pos.y;
        tempVec.z = pos.z;
        posFollwer.FollowerPosition = tempVec;

        tempVec.x = moveV;
        tempVec.y = 0;
        tempVec.z = moveH;
        posFollwer.FollowerVelocity = tempVec;

        posFollwer.FrameMove(duration);

        return new Vector3((float)posFollwer.SplineFollowerPosition.x, pos.y, (float)posFollwer.SplineFollowerPosition.z);
    }

    /// <summary>
    /// Applies a networked move to this character. The pair (zero position, Vector3.back) means
    /// stop: a playing toggle skill is ended and the character stands. Moves are ignored while
    /// PvPDamage runs. Otherwise the character switches to walking and snaps to pos. For
    /// Vector3.back it stops, facing its last move direction. For any other direction it moves
    /// along that yaw until the one-second stop timer fires or another move arrives.
    /// </summary>
    public void TestMove(Vector3 pos, Vector3 direction)
    {
        if (pos == Vector3.zero && direction == Vector3.back){
            if(prevSkill == null)
                return;

            if(prevSkill.isToggleSkill){
                if (prevSkill.CurrentButtonEventHandler != null)
                {
                    prevSkill.CurrentButtonEventHandler.buttonPressed = false;
                }
                currentSkill = null;
                Set_ToogleSkillEffectEnd();

                prevSkill.CancelSkill();
                prevSkill = null;
                nextSkill = null;
                UseSkill = false;

                CurrentCharacterObject.End_WeaponTrail();
                CurrentCharacterObject.End_Invisibility();
                CurrentCharacterObject.Set_MainShield(false);
                SetAction("Stand");
            }

            return;
        }

        if (CoroutineEx.IsCoroutineEx(this, "PvPDamage") == true)
            return;

        CurrentCharacterObject.ignoreAIDelay = false;

        if (prevSkill != WalkAction)
        {
            ClearAttack();
            prevSkill = WalkAction;
            isWalking = true;
            SetAction("Walk");
            UseSkill = false;
        }

            // Cancels the previous move's stop timer before this move is applied.
            MultiMoveForcedStop();

        if (direction == Vector3.back)
        {
            Vector3 forwardVec = new Vector3 (CurrentCharacterObject.MoveH ,0f, CurrentCharacterObject.MoveV);
            CurrentCharacterObject.MoveV = 0f;
            CurrentCharacterObject.MoveH = 0f;
            CurrentMoveController.Stop();
            CurrentCharacterObject.transform.position = pos;
            CurrentMoveController.UpdateDirection(CurrentCharacterObject.transform, forwardVec, true);
            return;
        }

        // Yaw in degrees becomes move axes, MoveH = sin and MoveV = cos: yaw 90 gives MoveH 1 and
        // MoveV near 0.
        float fAngle = direction.y * Mathf.Deg2Rad;
        CurrentCharacterObject.MoveH = Mathf.Sin(fAngle);
        CurrentCharacterObject.MoveV = Mathf.Cos(fAngle);

        CurrentCharacterObject.transform.rotation = Quaternion.Euler(direction);
        CurrentCharacterObject.transform.position = pos;
        UseSkill = false;

            MultiMoveForcedStart();
    }

    public void MultiMoveForcedStart()
    {
        CoroutineEx.StartCoroutineEx(this, "MultiMoveStopIEnumerator", null, null);
    }

    public void MultiMoveForcedStop()
    {
        if(CoroutineEx.IsCoroutineEx(this, "MultiMoveStopIEnumerator") == true)
            CoroutineEx.StopCoroutineEx(this, "MultiMoveStopIEnumerator");
    }

    /// <summary>
    /// One second after the last move, stops movement and keeps facing the last move direction.
    /// </summary>
    IEnumerator MultiMoveStopIEnumerator()
    {
        yield return new WaitForSecond(1f);

        Vector3 forwardVec = new Vector3(CurrentCharacterObject.MoveH, 0f, CurrentCharacterObject.MoveV);
        CurrentCharacterObject.MoveV = 0f;
        CurrentCharacterObject.MoveH = 0f;
        CurrentMoveController.Stop();
        CurrentMoveController.UpdateDirection(CurrentCharacterObject.transform, forwardVec, true);

        yield break;
    }

    public void MultiPvP_Attack(MultiUserAction userAction)
    {
        MultiPvP_Attack(userAction.skillName, userAction.direction, userAction.position);
    }

    /// <summary>
    /// Applies networked damage. The skill is looked up by skillName on the attacker's controller,
    /// and the received damage and critical flag are passed on. A missing skill is logged and
    /// ignored.
    /// </summary>
    public void Multi_Damage(string skillName, int skillIndex, CharacterObject attacker, MulitiUserDamageParamater damage)
    {
        Character_Skill currrentSkill = null;

        currrentSkill = attacker.actionCtrl.Get_FindCharacterSkill(skillName);


        if (currrentSkill == null)
        {
            DebugFileLogger.LogError("Attacker Skill is Null  : " + skillName);
            return;
        }

        DebugFileLogger.Log("Damage : " + damage.damage + " Remain Hp : " + damage.reminingHP);

        CurrentCharacterObject.Get_MultiDamage(attacker, currrentSkill, damage.damage, null, damage.isCritical,false);
    }

    /// <summary>
    /// Replays a networked attack; the appear skill triggers the spawn motion instead. Otherwise
    /// movement stops, the character snaps to attackerPos with a yaw of directio/10 degrees (1800
    /// gives 180), all state resets, and the skill matched by GameObject name starts through
    /// Set_NewAction.
    /// </summary>
    public void MultiPvP_Attack(string skillName, int directio, Vector3 attackerPos, List<MultiPlayDamageInfo> damageList = null)
    {
        if (Get_FindCharacterSkill(skillName) == AppearAction)
        {
            SetSpawnAnim();

            return;
        }

        CurrentCharacterObject.MoveV = 0f;
        CurrentCharacterObject.MoveH = 0f;
        CurrentMoveController.Stop();

        MultiMoveForcedStop();
        
        CurrentCharacterObject.transform.position = attackerPos;
        CurrentCharacterObject.transform.localEulerAngles = new Vector3(CurrentCharacterObject.transform.rotation.x, directio / 10f, CurrentCharacterObject.transform.rotation.z);

        if (!CurrentCharacterObject.IsPlayer)
        {
            CancelAction();
        }

        Reset_Animation_AllTrigger();
        UseSkill = false;
        nextSkill = null;
        Set_ToogleSkillEffectEnd();

        if (prevSkill != null)
        {
            prevSkill.CancelSkill();
        }

        prevSkill = null;
        currentSkill = null;
        readyToSkillStart = true;
        EnemyWatchingFirst = false;
        EnemyWatchingLockAngle = 0f;

        m_CurrentActionPriorityDetailData = Get_FindCharacterSkill(skillName).ActionPriorityDetailData;
      
        for (int i = 0; i < PlayerSkills.Length; i++)
        {
            if (PlayerSkills[i].name == skillName && prevSkill != PlayerSkills[i])
            {
                if (prevSkill != null && prevSkill.NextSkillList.Length > 0)
                    continue;

                if (readyToSkillStart == false)
                {
                    break;
                }

                currentSkill = PlayerSkills[i];

                if (prevSkill != null && prevSkill.McsEffect != null)
                {
                    prevSkill.McsEffect.ForceEndEffect();

                }
                Set_NewAction(PlayerSkills[i].name);

                prevSkill = currentSkill;
                break;
            }
        }
    }


    public void StartPvpDamageUpdate(string skillName)
    {
        CoroutineEx.StartCoroutineEx(this, "PvPDamage", new object[] { skillName }, null, null);
    }

    /// <summary>
    /// Runs the skill's actions once to find its RunDamage, then calls Multi_Damage every frame
    /// until IsDamageUpdateEnd. The first call happens before the first end check. TestMove ignores
    /// moves while this runs.
    /// </summary>
    IEnumerator PvPDamage (string skillname)
    {
        Character_Skill usedSkill = Get_FindCharacterSkill (skillname);

        RunDamage runDamage = null;

        for (int i = 0; i < usedSkill.skillActions.Count; i++)
        {
            usedSkill.skillActions[i].Run ();

            if (usedSkill.skillActions[i] is RunDamage)
                runDamage = usedSkill.skillActions[i] as RunDamage;
        }

        if (runDamage == null)
            yield break;

        while (true)
        {
            runDamage.Multi_Damage ();
            yield return null;

            if (runDamage.IsDamageUpdateEnd)
            {
                yield break;
            }
        }

    }

    /// <summary>
    /// Networked move: clears attack state and walks to pos. A zero position means stop: if an
    /// earlier target position exists, Set_MultiPlayerLastMove receives it, and the move axes are
    /// zeroed. The position is stored for the next call.
    /// </summary>
    public void Multiplay_Move(Vector3 pos)
    {
        DebugFileLogger.Log("Multiplay_Move : " + pos);
        CurrentCharacterObject.ignoreAIDelay = false;

        ClearAttack();

        prevSkill = WalkAction;

        UseSkill = false;

        if (pos != Vector3.zero)
        {
            CurrentCharacterObject.RequestMove(pos);
        }
        else
        {
            if (PartyPlayerLastPostion != Vector3.zero)
            {
                CurrentCharacterObject.Set_MultiPlayerLastMove(PartyPlayerLastPostion);
            }

            CurrentCharacterObject.MoveV = 0f;
            CurrentCharacterObject.MoveH = 0f;
        }

        UseSkill = false;

        PartyPlayerLastPostion = pos;
    }

    /// <summary>
    /// Networked attack: stops movement, sets the yaw to directio/10 degrees, and starts skillName
    /// through Set_ForceAttack.
    /// </summary>
    public void Multiplay_Attack(string skillName, int targetID, int directio)
    {
        CurrentCharacterObject.MoveV = 0f;
        CurrentCharacterObject.MoveH = 0f;
        CurrentCharacterObject.transform.localEulerAngles = new Vector3(CurrentCharacterObject.transform.rotation.x, directio / 10f, CurrentCharacterObject.transform.rotation.z);
        Set_ForceAttack(skillName);
    }

    /// <summary>
    /// PartyPlayerLastPostion holds the last position given to Multiplay_Move; Vector3.zero means
    /// none.
    /// </summary>
    bool PartyPlayerStand = true;
    Vector3 PartyPlayerLastPostion;

    /// <summary>
    /// Set by Multiplay_EnemyAttack when the reported position is 0.3 units or more away. In
    /// Infiltrate mode, Update2 then moves the enemy toward MultiPlayLastPosition.
    /// </summary>
    bool MultiPlayLastMove;
    Vector3 MultiPlayLastPosition = Vector3.zero;

    /// <summary>
    /// Forwards a networked monster attack to each living spawned enemy whose m_MonsterUID equals
    /// enemyID. The list is copied first so changes to spawnEnemys during the call don't disturb
    /// the loop. targetID must parse as an int, because int.Parse throws otherwise.
    /// </summary>
    public void RequestMyMonsterAttack(int enemyID, string skillName, string targetID, int direction, Vector3 position)
    {
        List<CharacterObject> SpawnEnemy = new List<CharacterObject>(StageManager.instance.spawnEnemys);

        for (int i = 0; i < SpawnEnemy.Count; i++)
        {
            if(SpawnEnemy[i] != null)
            {
                if(SpawnEnemy[i].Get_IsDead().Equals(false) && SpawnEnemy[i].m_MonsterUID.Equals(enemyID))
                    SpawnEnemy[i].actionCtrl.Multiplay_EnemyAttack(skillName, int.Parse(targetID), direction, position);
            }
        }
    }
    /// <summary>
    /// Sets MainTarget from targetID: the local user's UID, or a party player with a matching
    /// m_MyUID, where the last match wins. It acts at once if within 0.3 units of the reported
    /// position, otherwise records the position for catch-up.
    /// </summary>
    public void Multiplay_EnemyAttack(string skillName, int targetID, int directio,Vector3 position)
    {
        if (targetID == (int)GameGlobal.instance.userInfo.UID)
        {
            CurrentCharacterObject.MainTarget = StageManager.instance.playerInfo;
        }
        else
        {
            Dictionary<Nettention.Proud.HostID, CharacterObject>.Enumerator enumerator = StageManager.instance.partyPlayers.GetEnumerator();
            while(enumerator.MoveNext())
            {
                if ((int)enumerator.Current.Value.m_MyUID == targetID)
                {
                    CurrentCharacterObject.MainTarget = enumerator.Current.Value;
                }
            }
        }

        if (Vector3.Distance(position, CurrentCharacterObject.transform.position) < 0.3f)
        {
            CurrentCharacterObject.transform.localEulerAngles = new Vector3(CurrentCharacterObject.transform.rotation.x, directio / 10f, CurrentCharacterObject.transform.rotation.z);
            SetAction(skillName);
            MultiPlayLastMove = false;
        }
        else
        {
            MultiPlayLastMove = true;
            MultiPlayLastPosition = position;
        }
    }

    /// <summary>
    /// Raises each skill's CurrentSkillCoolTime to its SkillCoolTime where it is lower; values
    /// already at or above it are left as they are.
    /// </summary>
    public void AllSkillCoolTimeReset()
    {
        for (int i = 0; i < PlayerSkills.Length; i++)
        {
            if (PlayerSkills[i].SkillCoolTime > PlayerSkills[i].CurrentSkillCoolTime)
            {
                PlayerSkills[i].CurrentSkillCoolTime = PlayerSkills[i].SkillCoolTime;
            }
        }
    }

    #region Aggro System


    /// <summary>
    /// AggroTargetDatas holds hate gathered per character since the last refresh.
    /// LongAggroTargetDatas holds scored records that expire after dataOwnMaxTime;
    /// Get_MostHateTarget sums them.
    /// </summary>
    Dictionary<CharacterObject, int> AggroTargetDatas;
    List<aggroScore> LongAggroTargetDatas;

    /// <summary>
    /// Refresh timer and limits, copied from AggroSystem by Init_AggroData.
    /// </summary>
    float currentRefreshTime, maxRefreshTime;
    float maxDataOwnMaxTime;

    CharacterObject prevHateTarget;

    /// <summary>
    /// One-shot bonuses: the first attacker and the first finder are flagged once after
    /// Init_AggroData, and the next Add_LongAggroData consumes the flags.
    /// </summary>
    bool FirstAttacker;
    CharacterObject FirstAttackerObject;
    bool FirstFinder;
    CharacterObject FirstFinderObject;

    /// <summary>
    /// Must run before Update_Aggro, Add_Target or Add_HateScore, which require the collections
    /// created here.
    /// </summary>
    public void Init_AggroData()
    {
        AggroTargetDatas = new Dictionary<CharacterObject, int>();
        AggroTargetDatas.Clear();
        LongAggroTargetDatas = new List<aggroScore>();
        LongAggroTargetDatas.Clear();

        currentRefreshTime = 0f;
        maxRefreshTime = AggroSystem.instance.refreshTime;
        maxDataOwnMaxTime = AggroSystem.instance.dataOwnMaxTime;

        FirstAttacker = false;
        FirstAttackerObject = null;

        FirstFinder = false;
        FirstFinderObject = null;
    }
    /// <summary>
    /// Every refreshTime seconds, folds the gathered hate into scored records; record lifetimes
    /// count down each frame.
    /// </summary>
    private void Update_Aggro()
    {
        currentRefreshTime += Time.deltaTime;

        if (currentRefreshTime >= maxRefreshTime)
        {
            currentRefreshTime = 0f;
            Add_LongAggroData();
           
        }

        Update_LongAggroData();
    }

    /// <summary>
    /// aggroScore is a struct, so each entry is copied, changed and written back. Expired records
    /// are removed after the loop so the list isn't changed while it is being iterated.
    /// </summary>
    private void Update_LongAggroData()
    {
        List<aggroScore> RemoveAggroTargetDatas = new List<aggroScore>();
        RemoveAggroTargetDatas.Clear();

        for (int i = 0; i < LongAggroTargetDatas.Count; i++)
        {
            aggroScore tempAggro = LongAggroTargetDatas[i];
            tempAggro.MaxLiveTime -= Time.deltaTime;
            LongAggroTargetDatas[i] = tempAggro;

            if (LongAggroTargetDatas[i].MaxLiveTime <= 0f)
            {
                RemoveAggroTargetDatas.Add(LongAggroTargetDatas[i]);
            }
        }

        RemoveAggroTargetDatas.Each(x => LongAggroTargetDatas.Remove(x));
    }

    /// <summary>
    /// Ranks gathered hate. The top three characters by positive score get their score replaced by
    /// the first, second and third damage scores; others keep their raw score. Each entry becomes a
    /// record living dataOwnMaxTime. With A 50, B 80, C 20 and D 0, B is first, A second, C third,
    /// and D keeps 0. Ties keep the first one met, and the gathered table is cleared afterwards.
    /// </summary>
    private void Add_LongAggroData()
    {
        if (AggroTargetDatas.Count > 0)
        {
            Dictionary<CharacterObject, int> ResultAggroTargetDatas = new Dictionary<CharacterObject, int>();
            ResultAggroTargetDatas.Clear();

            AggroTargetDatas.Each(x => {
                if (!ResultAggroTargetDatas.ContainsKey(x.Key))
                {
                    ResultAggroTargetDatas.Add(x.Key, 0);
                }
            });

            AggroTargetDatas.Each(x => {
                if (ResultAggroTargetDatas.ContainsKey(x.Key))
                {
                    ResultAggroTargetDatas[x.Key] += x.Value;
                }
            });

            int tempMaxValue = 0;
            CharacterObject maxCharObject = null;

            foreach (KeyValuePair<CharacterObject, int> v in ResultAggroTargetDatas)
            {
                if (v.Value > tempMaxValue)
                {
                    tempMaxValue = v.Value;
                    maxCharObject = v.Key;
                }
            }

            if (maxCharObject != null)
            {
                AggroTargetDatas[maxCharObject] = AggroSystem.instance.FirstDamageScore;
                ResultAggroTargetDatas.Remove(maxCharObject);
                maxCharObject = null;
            }


            tempMaxValue = 0;
            foreach (KeyValuePair<CharacterObject, int> v in ResultAggroTargetDatas)
            {
                if (v.Value > tempMaxValue)
                {
                    tempMaxValue = v.Value;
                    maxCharObject = v.Key;
                }
            }

            if (maxCharObject != null)
            {
                AggroTargetDatas[maxCharObject] = AggroSystem.instance.SecondDamageScore;
                ResultAggroTargetDatas.Remove(maxCharObject);
                maxCharObject = null;
            }
            tempMaxValue = 0;
            foreach (KeyValuePair<CharacterObject, int> v in ResultAggroTargetDatas)
            {
                if (v.Value > tempMaxValue)
                {
                    tempMaxValue = v.Value;
                    maxCharObject = v.Key;
                }
            }
            if (maxCharObject != null)
            {
                AggroTargetDatas[maxCharObject] = AggroSystem.instance.ThirdDamageScore;
                ResultAggroTargetDatas.Remove(maxCharObject);
                maxCharObject = null;
            }

            foreach (KeyValuePair<CharacterObject, int> v in AggroTargetDatas)
            {
                aggroScore agroScore;
                agroScore.character = v.Key;
                agroScore.Score = v.Value;
                agroScore.MaxLiveTime = maxDataOwnMaxTime;

                // Each bonus flag is cleared at the first entry visited, whether or not it
                // matches. The bonus therefore applies at most once, and only when that first
                // entry is the flagged character.
                if (FirstAttacker && FirstAttackerObject != null)
                {
                    FirstAttacker = false;

                    if (v.Key == FirstAttackerObject)
                    {
                        agroScore.Score += AggroSystem.instance.FirstAttackScore;
                    }
                }

                if (FirstFinder && FirstFinderObject != null)
                {
                    FirstFinder = false;

                    if (v.Key == FirstFinderObject)
                    {
                        agroScore.Score += AggroSystem.instance.FirstFindScore;
                    }
                }
                LongAggroTargetDatas.Add(agroScore);
            }
        }

        AggroTargetDatas.Clear();
    }

    /// <summary>
    /// Adds a character with zero hate; null and already-known characters are ignored. The first
    /// character added to an empty table becomes the first finder, if none has been set since
    /// Init_AggroData.
    /// </summary>
    public void Add_Target(CharacterObject target)
    {
        if (target == null)
            return;

        if (AggroTargetDatas.ContainsKey(target))
            return;

        if (AggroTargetDatas.Count == 0)
        {
            AggroTargetDatas.Add(target, 0);
            Set_FirstFinder(target);
        }
        else
        {
            AggroTargetDatas.Add(target, 0);
        }
    }

    /// <summary>
    /// Adds score, registering the character first if needed.
    /// </summary>
    public void Add_HateScore(CharacterObject target, int score)
    {
        if (!AggroTargetDatas.ContainsKey(target))
        {
            Add_Target(target);
        }

        AggroTargetDatas[target] += score;
    }

    /// <summary>
    /// Sums live record scores per character and returns the highest positive total, remembering
    /// that character. With no positive total it returns the last remembered target, which may be
    /// null. If A has records 100 and 30 and B has 120, A wins with 130.
    /// </summary>
    public CharacterObject Get_MostHateTarget()
    {
        Dictionary<CharacterObject, int> ResultAggroTargetDatas = new Dictionary<CharacterObject, int>();
        ResultAggroTargetDatas.Clear();

        LongAggroTargetDatas.Each(x => {
            if (!ResultAggroTargetDatas.ContainsKey(x.character))
            {
                ResultAggroTargetDatas.Add(x.character, 0);
            }
        });

        LongAggroTargetDatas.Each(x => {
            if (ResultAggroTargetDatas.ContainsKey(x.character))
            {
                ResultAggroTargetDatas[x.character] += x.Score;
            }
        });
        
        int tempMaxValue = 0;
        CharacterObject maxCharObject = null;

        foreach (KeyValuePair<CharacterObject, int> v in ResultAggroTargetDatas)
        {
            if (v.Value > tempMaxValue)
            {
                tempMaxValue = v.Value;
                maxCharObject = v.Key;
            }
        }
        if (maxCharObject != null)
        {
            prevHateTarget = maxCharObject;
        }
        else
        {
            return prevHateTarget;
        }

        return maxCharObject;
    }

    #endregion

    /// <summary>
    /// One scored hate record; MaxLiveTime counts down to its removal.
    /// </summary>
    struct aggroScore
    {
        public CharacterObject character;
        public int Score;
        public float MaxLiveTime; 
    }
    /// <summary>
    /// Only the first call after Init_AggroData takes effect.
    /// </summary>
    public void Set_FirstAttacker(CharacterObject characterObject)
    {
        if (FirstAttackerObject == null)
        {
            FirstAttacker = true;
            FirstAttackerObject = characterObject;
        }
    }
    public void Set_FirstFinder(CharacterObject characterObject)
    {
        if (FirstFinderObject == null)
        {
            FirstFinder = true;
            FirstFinderObject = characterObject;
        }
    }
}
