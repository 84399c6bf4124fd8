/*
 * A per-skill MonoBehaviour that holds one character action's tuning and runs it during play. The
 * tuning covers cooldown, EP cost and recovery, damage, attack ranges, movement, camera and
 * time-scale effects, and linked skills. On its first call, SetOwner binds the animator and runs
 * Init_SkillData, which fills these fields from JSON skill data through JSonDataManager, resolves
 * linked skills, projectiles and effect objects, and then runs Effect_Init, Priority_Init and
 * Set_PassiveVal. Get_SkillData does the reverse and packs the fields into a SkillData.
 * Set_UseSkill starts a use, and Update then advances cooldown, realTime, animator speed windows,
 * charging and range panels until realTime passes the clip length. AttackSuccess and BeAttacked
 * grant EP once per use and pass the event on to every RunSkillAction.
 */
using UnityEngine;
using UnityEngine.Serialization;
using System;
using System.Runtime.InteropServices;
using dystopia.protocol;
using dystopia.protocol.constant;
using System.Collections.Generic;

/// <summary>
/// Each instance sits on a child of a skills container under a CharacterObject. Start zeroes its
/// local position, sibling skills are found through transform.parent, and the owner is found
/// through GetComponentInParent, so the object must keep that place in the hierarchy.
/// </summary>
[Serializable]
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public class Character_Skill : MonoBehaviour
{
	/// <summary>
	/// Start overwrites this with the GameObject name. The JSON lookups and the effect-object
	/// searches use this.name, so renaming the object changes which data the skill loads.
	/// </summary>
	public string skillName;
	public Motion skillMotion;
	/// <summary>
	/// The clip length is the skill's duration. Update ends the skill once realTime exceeds it, and
	/// Set_PrevSkill records it as the master skill's maximum time.
	/// </summary>
	public AnimationClip skillClip;
	
	/// <summary>
	/// This key is loaded from the JSON actionPriority field. Priority_Init compares it against the
	/// keys of IngameSceneMgr's action detail table to fill ActionPriorityDetailData.
	/// </summary>
	public string ActionPriorityDetailDataKey;
	
	/// <summary>
	/// Both values stay -1 until an invincibility entry in Effects assigns one. Init_SkillData and
	/// Init_SkillDataOnly reset them to -1 before scanning Effects, so a skill without such an
	/// effect keeps -1.
	/// </summary>
	[HideInInspector] public float i_invincible_dodge = -1;
	[HideInInspector] public float i_invincible_defance = -1;
	/// <summary>
	/// The init methods zero this struct and then fill it from the two values of an I_KnockBack
	/// effect: index 0 is the time and index 1 is the length.
	/// </summary>
	[HideInInspector] public KnockBackData knockBackData;
	
	[HideInInspector] public bool BlockState = false;
	/// <summary>
	/// Each init call replaces this object with a fresh zeroed PullingData, then fills it from an
	/// I_Pulling effect's six values in field order.
	/// </summary>
	[HideInInspector] public PullingData pullingData;
	
	public MesInfo mesInfo = new MesInfo();
	
	public SkillButtonType buttonType;
	
	[HideInInspector] public int ActionCategory = 0;
	[HideInInspector] public int ActionPriority = 0;
	
	[HideInInspector] public int m_CurrentSelectPreset = 0;
	
	[HideInInspector] public ActionPriorityDetailData.ActionPriorityDetailStruct ActionPriorityDetailData;
	
	public bool isToggleSkill = false;
	/// <summary>
	/// Get_ReadyToRange returns true only when the distance to the target's surface lies strictly
	/// between m_AttackPassableRange and m_AttackImpassableRange. Loading either one above zero
	/// sets UseToAttackRange.
	/// </summary>
	public float m_AttackPassableRange = 0;
	public float m_AttackImpassableRange = 0;
	public bool isLoop = false;
	public bool ForceIgnoreStartSkill = false;
	[SerializeField]
	[FormerlySerializedAs("IgnoreWatchEnemy")]
	public bool ignoreTarget = false;
	[SerializeField]
	[FormerlySerializedAs("NotAlwaysWatchingEnemy")]
	public bool watchingAttackEnemy;
	public bool Passable = false;
	public bool SetSkillAction;
	private bool MoveIgnore = false;
	
	/// <summary>
	/// This is the full cooldown in seconds, loaded from JSON coolTime. SetOwner then multiplies it
	/// by the learned cooldown stat and the CoolDown factor.
	/// </summary>
	public float SkillCoolTime;
	
	/// <summary>
	/// EP is exported as epConsume. The recovery values feed the owner's CharacterEP: Set_UseSkill
	/// adds EpRecovery_Use, AttackSuccess adds EpRecovery_AttackSuccess times EPRegen, and
	/// BeAttacked adds EpRecovery_BeAttacked, each of the last two at most once per use.
	/// </summary>
	public int EP = 1;
	
	public int EpRecovery_Use;
	public int EpRecovery_AttackSuccess;
	public int EpRecovery_BeAttacked;
	
	public int Damage;
	/// <summary>
	/// Set_PassiveVal multiplies DamageFactor by PassiveDamageADD, which is treated as 1 when it is
	/// zero.
	/// </summary>
	public float DamageFactor;
	
	/// <summary>
	/// SetOwner overwrites this with the owner's critical probability expressed as a whole percent.
	/// </summary>
	public int CriticalPercent = 0;
	
	/// <summary>
	/// The Passive*ADD fields are inputs. Set_PassiveVal turns each into the effective value beside
	/// it and treats a zero input as "use the neutral default".
	/// </summary>
	[HideInInspector] public float PassiveDamageADD = 0f;
	[HideInInspector] public float StunRate = 0f;
	[HideInInspector] public float PassiveStunRateADD = 0f;
	[HideInInspector] public float PassiveEPReduceADD = 0f;
	[HideInInspector] public float EPReduce = 0f;
	[HideInInspector] public float PassiveEPRegenADD = 0f;
	[HideInInspector] public float EPRegen = 0f;
	[HideInInspector] public float PassiveCoolDownADD = 0f;
	[HideInInspector] public float CoolDown = 0f;
	[HideInInspector] public float PassiveDefenceADD = 0f;
	[HideInInspector] public float DefenceUp = 0f;
	[HideInInspector] public float PassiveShieldADD = 0f;
	[HideInInspector] public float ShieldUp = 0f;
	
	/// <summary>
	/// These flags limit the EP bonuses for hitting and for being hit to once per use. Set_UseSkill
	/// clears both at the start of every use.
	/// </summary>
	private bool EpRecovery_AttackSuccess_Checked = false;
	private bool EpRecovery_BeAttacked_Checked = false;
	
	/// <summary>
	/// Effects holds names that are looked up with JSonDataManager.GetEffectData. The init methods
	/// derive EnemyDoNextAction, the abnormal state, invincibility, knockback and pulling from
	/// these names.
	/// </summary>
	public List<string> Effects;
	public Character_Skill[] PrevSkillList;
	/// <summary>
	/// The loaders build only a single NextSkillList entry, and Get_SkillData exports only entry 0.
	/// </summary>
	public SkillList[] NextSkillList;
	public Character_Skill SpecialSkill;
	/// <summary>
	/// ReadyToUse is false after Start or Set_UseSkill, and stays false until Update sees
	/// CurrentSkillCoolTime reach SkillCoolTime.
	/// </summary>
	private bool ReadyToUse = true;
	public enum _NextActionCondition
	{
		non = 0,
		BeAttacked_AutoUse = 1,
		BeAttacked_AutoUse_Immediately = 2,
	}
	
	public enum _EnemyDoNextAction
	{
		non = 0,
		Hit = 1,
	}
	
	public enum _EnemyDoNextEffectAction
	{
		non = 0,
		Stun = 1,
		KnockDown = 2,
		KnockUp = 3,
		Shock = 4,
	}
	
	public enum _InvincibleAction
	{
		non = 0,
		InvincibleDodge = 1,
		InvincibleDefance = 2,
		NonInvincibleDefance = 3,
	}
	
	/// <summary>
	/// Get_SkillData exports this condition only when SpecialSkill is set, and the loaders restore
	/// it only together with SpecialSkill.
	/// </summary>
	public _NextActionCondition NextSpecialSkillConditon = _NextActionCondition.non;
	
	public VirtualInputSkillListStruct[] VirtualInputSkillList;
	public Each_Animation_Duration[] Each_Animation_Durations;
	
	public CameraEffectStructWithStartTime CameraEffectToBeUsed;
	
	public CameraEffectStruct CameraEffectToAttackTheEnemy;
	
	public CameraEffectStruct CameraEffectToBeAttacked;
	
	public TimePauseStructWithStartTime TimeScaleControllToBeUsed;
	
	public TimePauseStruct TimeScaleControllToAttackTheEnemy;

	public TimePauseStruct TimeScaleControllToBeAttacked;
	
	public MovementStruct[] CurrentMovement;
	
	public MovementDirectionStruct[] CurrentMovementDirection;
	
	public MovementTargetStruct[] CurrentMovementTarget;
	
	public AttackRangeType_MySelf[] AttackRangeType_MySelfs;
	
	public AttackRangeType_Circle[] AttackRangeType_Circles;
	
	public AttackRangeType_Square[] AttackRangeType_Squares;
	
	public AttackRangeType_Sector[] AttackRangeType_Sectors;
	
	public AttackRangeType_Target[] AttackRangeType_Targets;
	
	public AttackRangeType_TargetCircle[] AttackRangeType_TargetCircles;
	
	public ProjectileStruct[] Projectiles;
	
	public AnimationSpeed[] animationSpeed;
	
	
	[HideInInspector] public float skillDuration;
	
	public SkillType skillType;
	
	[HideInInspector] public AnimationCurve curveX = AnimationCurve.Linear( 0, 0, 10, 10 );
	
	/// <summary>
	/// Set_UseSkill clears this flag, and so does Update each time the cooldown completes.
	/// </summary>
	[HideInInspector] public bool FirstHitCheck = false;
	
	/// <summary>
	/// canNextSkill compares realTime against InstantPlayTime. The input delay and range values are
	/// copied to and from SkillData unchanged, and Effect_Init uses the special pair to time
	/// McsEffect's particles.
	/// </summary>
	public float InstantPlayTime = 0;
	public float InstantMoveTime = 0;
	public float NormalInputDelay = 0;
	public float NormalInputRange = 0;
	public float SpecialInputDelay = 0;
	public float SpecialInputRange = 0;
	
	public float knockBackFactor = 0;
	
	/// <summary>
	/// The init methods derive these three fields from Effects. EnemyDoNextEffectActionTime is set
	/// only together with a recognised abnormal state.
	/// </summary>
	[HideInInspector] public _EnemyDoNextAction EnemyDoNextAction = _EnemyDoNextAction.non;
	[HideInInspector] public _EnemyDoNextEffectAction EnemyDoNextEffectAction = _EnemyDoNextEffectAction.non;
	[HideInInspector] public float EnemyDoNextEffectActionTime = 0f;
	
	/////////////////////////////////////
	[HideInInspector] public bool UseToAttackRange = false;
	
	[HideInInspector] public GameObject ButtonPostion;
	[HideInInspector] public UISprite buttonSprite;
	[HideInInspector] public GUITexture buttonTexture;
	[HideInInspector] public ButtonEventHandler CurrentButtonEventHandler;
	[HideInInspector] public DieSpawnInfo[] dieSpawnArray;
	public ShaderChangeInfo changeShader;
	
	/// <summary>
	/// Looks for a child named "Icon" under this skill object and takes its GUITexture. If there is
	/// no such child, it logs an error with the skill name and leaves buttonTexture as it was.
	/// </summary>
	public void SetButtonTexture()
	{
		if(transform.FindChild("Icon") != null)
		{
			this.buttonTexture = transform.FindChild("Icon").GetComponent<GUITexture>();
		}
		else
		{
			DebugFileLogger.LogError("Texture Not Find : "+this.name);
		}
	}
	
	/// <summary>
	/// Set_UseSkillPassable sets this flag to true when it is handed a target, and
	/// Set_UseSkillImPassable clears it.
	/// </summary>
	private bool m_SkillRangeOn = false;
	
	public VisualEffectStruct[] VisualEffectsList;
	
	/// <summary>
	/// Effect_Init adjusts the last two particle systems of McsEffect to match the special input
	/// window, then clones it. McsSuccessEffect is only cloned.
	/// </summary>
	public EffectReset McsEffect;
	public Vector3 McsEffectRePosition = Vector3.zero;
	public EffectReset McsSuccessEffect;
	public Vector3 McsSuccessEffectRePosition = Vector3.zero;
	
	public Vector3 McsSuccessEffectReRotation = Vector3.zero;


	public GameObject[] SuccessfulAttackShowTheEffects;
	public GameObject[] SuccessfulHitShowTheEffects;

	[HideInInspector] public ActionController actionController;
	
	/// <summary>
	/// Set_PrevSkill writes these four fields, and the Get_Prev* accessors read them back.
	/// </summary>
	private bool HasMasterSkill = false;
	private Character_Skill MasterSkill = null;
	private float MasterSkillTime = 0f;
	private float MasterSkillMaxTime = 0f;
	
	public float GhostEffectPlaySpeedRate;
	[HideInInspector] public GhostEffect[] GhostEffectList;
	
	[HideInInspector] public MovePointLine CurrentMovePointLine;
	
	/// <summary>
	/// After a use, this value counts up from 0 to SkillCoolTime. Update clamps it at
	/// SkillCoolTime.
	/// </summary>
	public float CurrentSkillCoolTime;
	
	CharacterObject m_CurrentCharacterObject;
	/// <summary>
	/// The property and the field are the same storage. SetOwner, Init_SkillDataOnly,
	/// Get_ReadyToRange and Set_PassiveVal can all assign it.
	/// </summary>
	public CharacterObject characterObject { get { return m_CurrentCharacterObject; } set { m_CurrentCharacterObject = value;} }
	
	public Character_Skill_Effect character_Skill_Effect;
	
	public CameraPauseStruct[] CameraPauses;
	
	/// <summary>
	/// SetOwner assigns the animator. Update, CancelSkill and Set_UseSkill change its speed, so
	/// SetOwner has to run before any of them.
	/// </summary>
	private Animator myAnimator;
	
	void Start()
	{
		ReadyToUse = false;
		MoveIgnore = false;
		// Starting with the cooldown full but ReadyToUse false means the first Update reaches the
		// >= check and marks the skill ready at once.
		CurrentSkillCoolTime = SkillCoolTime;
		
		this.transform.localPosition = Vector3.zero;
		if(ButtonPostion != null)
		{
			buttonSprite = ButtonPostion.GetComponentInChildren<UISprite>();
			buttonTexture = ButtonPostion.GetComponentInChildren<GUITexture>();
		}
		
		// actionController may still be null here. Set_UseSkill, Effect_Start and
		// Effect_AttackSuccessOnDummy fall back to the owner's actionCtrl.
		actionController = this.GetComponentInParent<ActionController>();
		CurrentMovePointLine = GetComponentInChildren<MovePointLine>();
		
		skillName = base.name;
		
		// Both flags start false here. SubordinationSkill is later set by Set_PrevSkill, and
		// Set_UseSkill clears SpecialSkillRun.
		SubordinationSkill = false;
		SpecialSkillRun = false;
	}
	
	/// <summary>
	/// Packs the current field values into a new SkillData, using the field names the loaders read
	/// back. Linked skills are written by object name, and arrays are copied into new lists.
	/// </summary>
	public SkillData Get_SkillData()
	{
		SkillData tData = new SkillData();
		tData.actionPriority = ActionPriorityDetailDataKey;
		tData.attackPossibleRange = m_AttackPassableRange;
		tData.attackImpossibleRange = m_AttackImpassableRange;
		tData.toggleSkill = isToggleSkill;
		tData.loopSkill = isLoop;
		tData.ignoreStartSkill = ForceIgnoreStartSkill;
		tData.ignoreTarget = ignoreTarget;
		tData.watchingAttackEnemy = watchingAttackEnemy;
		tData.passabe = Passable;
		tData.buttonType = buttonType;
		tData.coolTime = SkillCoolTime;
		tData.addDamage = Damage;
		tData.damageFactor = DamageFactor;
		tData.epConsume = EP;
		tData.epRecovery = EpRecovery_Use;
		tData.epRecoveryAttackSuccess = EpRecovery_AttackSuccess;
		tData.epRecoveryHit = EpRecovery_BeAttacked;
		
		tData.effect = new List<string>();
		// When Effects is not empty, the SkillData receives the same list instance rather than a
		// copy.
		if(Effects.Count > 0)
			tData.effect = Effects;
		
		tData.prevSkills = new List<string>();
		// PrevSkillList is read without a null check. Null slots in it are skipped, so the
		// exported name list can be shorter than the array.
		for(int i = 0; i < PrevSkillList.Length; i++)
		{
			if(PrevSkillList[i] != null)
				tData.prevSkills.Add(PrevSkillList[i].name);
		}
		
		if(NextSkillList != null && NextSkillList.Length > 0)
		{
			// Only the first next-skill entry is exported. Its blending time, condition, chain
			// flag, subordination flag and no-repeat flag travel with it.
			SkillList tNext = NextSkillList[0];
			tData.nextSkill = tNext.nextSkill.name;
			tData.nextSkillBlending = tNext.AnimationDuration;
			tData.nextSkillCondition = tNext.NextSkillCondition;
			tData.nextChaintSkill = tNext.ChainNextSkill;
			tData.nextSubordinationSkill = tNext.IsSubordinationSkill;
			tData.nextNotRepeatEffect = tNext.DisablingEffectsWhenYouReturn;
		}
		
		if(SpecialSkill != null)
		{
			tData.specialSkill = SpecialSkill.name;
			tData.specialSkillCondition = NextSpecialSkillConditon;
		}
		
		if(VirtualInputSkillList != null && VirtualInputSkillList.Length > 0)
		{
			tData.virtualInputSkill = VirtualInputSkillList[0].nextSkill.name;
			tData.virtualInputTime = VirtualInputSkillList[0].inputLiveTime;
		}
		
		tData.eachAnimationBlendling = new List<EachAnimationBlendingStruct>();
		if(Each_Animation_Durations != null)
		{
			for(int i = 0; i < Each_Animation_Durations.Length; i++)
			{
				EachAnimationBlendingStruct tBlending = new EachAnimationBlendingStruct();
				tBlending.animationName = Each_Animation_Durations[i].skill.name;
				tBlending.durationTime = Each_Animation_Durations[i].AnimationDuration;
				// A duration of exactly float.Epsilon is written as 0.0001f. For example, a stored
				// 1.4e-45 becomes 0.0001.
				if(tBlending.durationTime == float.Epsilon)
					tBlending.durationTime = 0.0001f;
				tData.eachAnimationBlendling.Add(tBlending);
			}
		}
		
		tData.cameraEffect = new List<Vector3>();
		// Each camera struct's CameraMovements array is read for its Length directly, so it has to
		// be assigned. Repeat and time are exported only when there is at least one movement.
		if(CameraEffectToBeUsed.CameraMovements.Length > 0)
		{
			tData.cameraEffect.AddRange(CameraEffectToBeUsed.CameraMovements);
			tData.cameraEffectRepeat = CameraEffectToBeUsed.CameraMoveRepeat;
			tData.cameraEffectTime = CameraEffectToBeUsed.CameraMoveTime;
		}
		
		tData.cameraEffectAttackSuccess = new List<Vector3>();
		if(CameraEffectToAttackTheEnemy.CameraMovements.Length > 0)
		{
			tData.cameraEffectAttackSuccess.AddRange(CameraEffectToAttackTheEnemy.CameraMovements);
			tData.cameraEffectRepeatAttackSuccess = CameraEffectToAttackTheEnemy.CameraMoveRepeat;
			tData.cameraEffectTimeAttackSuccess = CameraEffectToAttackTheEnemy.CameraMoveTime;
		}
		
		tData.cameraEffectHit = new List<Vector3>();
		if(CameraEffectToBeAttacked.CameraMovements.Length > 0)
		{
			tData.cameraEffectHit.AddRange(CameraEffectToBeAttacked.CameraMovements);
			tData.cameraEffectRepeatHit = CameraEffectToBeAttacked.CameraMoveRepeat;
			tData.cameraEffectTimeHit = CameraEffectToBeAttacked.CameraMoveTime;
		}
		
		// The order here is fixed: the loaders read timeScale[0] to [3] back into these same four
		// fields.
		tData.timeScale = new float[]
		{
			TimeScaleControllToBeUsed.AlreadyStartTimeSecond,
			TimeScaleControllToBeUsed.StartTime,
			TimeScaleControllToBeUsed.StopTimeSecond,
			TimeScaleControllToBeUsed.StopTimeScale
		};
		// Both two-element arrays are [StopTimeSecond, StopTimeScale], matching how the loaders
		// read indices 0 and 1.
		tData.timeScaleAttackSuccess = new float[] { TimeScaleControllToAttackTheEnemy.StopTimeSecond, TimeScaleControllToAttackTheEnemy.StopTimeScale };
		tData.timeScaleHit = new float[] { TimeScaleControllToBeAttacked.StopTimeSecond, TimeScaleControllToBeAttacked.StopTimeScale };
		
		// Each movement and attack-range array is copied into a new list. A null array exports as
		// an empty list.
		tData.CurrentMovement = new List<MovementStruct>();
		if(CurrentMovement != null)
			tData.CurrentMovement.AddRange(CurrentMovement);
		
		tData.CurrentMovementDirection = new List<MovementDirectionStruct>();
		if(CurrentMovementDirection != null)
			tData.CurrentMovementDirection.AddRange(CurrentMovementDirection);
		
		tData.CurrentMovementTarget = new List<MovementTargetStruct>();
		if(CurrentMovementTarget != null)
			tData.CurrentMovementTarget.AddRange(CurrentMovementTarget);
		
		tData.attackRangeMySelf = new List<AttackRangeType_MySelf>();
		if(AttackRangeType_MySelfs != null)
			tData.attackRangeMySelf.AddRange(AttackRangeType_MySelfs);
		
		tData.attackRangeCircle = new List<AttackRangeType_Circle>();
		// AttackRangeType_Circles is tested by Length rather than null, unlike the arrays around
		// it.
		if(AttackRangeType_Circles.Length > 0)
			tData.attackRangeCircle.AddRange(AttackRangeType_Circles);
		
		tData.attackRangeSector = new List<AttackRangeType_Sector>();
		if(AttackRangeType_Sectors != null)
			tData.attackRangeSector.AddRange(AttackRangeType_Sectors);
		
		tData.attackRangeSquare = new List<AttackRangeType_Square>();
		if(AttackRangeType_Squares != null)
			tData.attackRangeSquare.AddRange(AttackRangeType_Squares);
		
		tData.attackRangeTarget = new List<AttackRangeType_Target>();
		if(AttackRangeType_Targets != null)
			tData.attackRangeTarget.AddRange(AttackRangeType_Targets);
		
		tData.attackRangeTargetCircle = new List<AttackRangeType_TargetCircle>();
		if(AttackRangeType_TargetCircles != null)
			tData.attackRangeTargetCircle.AddRange(AttackRangeType_TargetCircles);
		
		tData.attackProjectile = new List<ProjectileStruct>();
		if(Projectiles != null)
			tData.attackProjectile.AddRange(Projectiles);
		
		tData.animationSpeed = new List<AnimationSpeed>();
		if(animationSpeed != null)
			tData.animationSpeed.AddRange(animationSpeed);
		
		tData.instantPlayTime = InstantPlayTime;
		tData.instantMoveTime = InstantMoveTime;
		tData.normalInputDelay = NormalInputDelay;
		tData.normalInputRange = NormalInputRange;
		tData.specialInputDelay = SpecialInputDelay;
		tData.specialInputRange = SpecialInputRange;
		tData.knockBackFactor = knockBackFactor;
		
		return tData;
	}
	
	/// <summary>
	/// Set_UseSkill runs these actions, CancelSkill stops them, and AttackSuccess and BeAttacked
	/// forward to them. SetOwner gives each one the animator and this skill.
	/// </summary>
	public List<RunSkillAction> skillActions = new List<RunSkillAction>();
	
	/// <summary>
	/// Binds the skill to its character. It finds the owning CharacterObject in the parent
	/// hierarchy, chooses the animator, loads data on the first call only, and prepares the skill
	/// actions. The owner argument decides the animator branch and is passed on to Init_SkillData.
	/// </summary>
	public void SetOwner(CharacterObject owner)
	{
		// The stored owner comes from the hierarchy, not from the argument. Both must refer to the
		// same character for the player/AI branch below to match.
		m_CurrentCharacterObject = GetComponentInParent<CharacterObject>();
		if(owner.IsPlayer)
		{
			if(owner.AItype == AIType.Player)
			{
				// Player characters with AIType.Player take the Animator under their "IngameModel"
				// child. All other characters take the first Animator found among their children.
				myAnimator = m_CurrentCharacterObject.transform.FindChild("IngameModel").GetComponentInChildren<Animator>();
			}
			else
			{
				myAnimator = m_CurrentCharacterObject.GetComponentInChildren<Animator>();
			}
		}
		else
		{
			myAnimator = m_CurrentCharacterObject.GetComponentInChildren<Animator>();
		}
		
		// isFirstInitData ensures the JSON load, projectile instantiation and effect cloning in
		// Init_SkillData happen only once per skill.
		if(!isFirstInitData)
		{
			isFirstInitData = true;
			Init_SkillData(owner);
		}
		
		for(int i = 0; i < skillActions.Count; ++i)
		{
			skillActions[i].SetAnimator(myAnimator);
			skillActions[i].Initialize(this);
		}
		
		// A learned cooldown of 0 is treated as 1. For example, SkillCoolTime 5 with stat 0 and
		// CoolDown 1 stays 5, while stat 2 and CoolDown 0.8 gives 5*2*0.8 = 8. Each call
		// multiplies the current value.
		int LearnCool = (m_CurrentCharacterObject.m_CurrentPlayerStatus.Special.Cooldown == 0) ? 1 : m_CurrentCharacterObject.m_CurrentPlayerStatus.Special.Cooldown;
		this.SkillCoolTime = this.SkillCoolTime * LearnCool * this.CoolDown;
		
		// The probability is turned into a whole percent. For example, CritProb 0.157 becomes 16
		// after rounding.
		CriticalPercent = Mathf.RoundToInt(m_CurrentCharacterObject.m_CurrentPlayerStatus.Attack.CritProb * 100);
	}
	
	/// <summary>
	/// True once NextSkillList exists and the skill's realTime has reached InstantPlayTime. For
	/// example, with InstantPlayTime 0.4 it becomes true at realTime 0.4.
	/// </summary>
	public bool canNextSkill
	{
		get
		{
			if(NextSkillList == null)
				return false;
			
			return (InstantPlayTime <= realTime);
		}
	}
	
	/// <summary>
	/// Returns null when there is no next-skill list or it is empty. Otherwise it returns the
	/// nextSkill of the first entry whose ChainNextSkill flag is set.
	/// </summary>
	public Character_Skill GetChainSkill()
	{
		if(NextSkillList == null)
			return null;
		
		if(NextSkillList.Length <= 0)
			return null;
		
		return LinqEx.FirstOrDefault(NextSkillList, x=>x.ChainNextSkill).nextSkill;
	}
	
	/// <summary>
	/// Maps a time on the skill's timeline to the time it takes once the animationSpeed windows are
	/// applied. It returns 0 when no owner is bound. For example, with one window from 1 to 2 at
	/// speed 0.5 and time 3: 1 + (1/0.5) + (3-2) = 4.
	/// </summary>
	public float GetRealTime( float time )
	{
		if(m_CurrentCharacterObject == null)
			return 0f;
		
		// With no speed windows the input time is returned unchanged.
		if(animationSpeed.Length <= 0)
			return time;
		
		float ret = 0f;
		
		// Time before the first window runs at normal speed, so the first window's start is
		// counted once when time is past it.
		if(time > animationSpeed[0].startTime)
		{
			ret += animationSpeed[0].startTime;
		}
		
		for(int i = 0; i < animationSpeed.Length; i++)
		{
			if( animationSpeed[i].startTime <= time )
			{
				// A window that has fully passed adds its stretched length plus the time after its
				// end. A window still in progress adds only its stretched part. For example, time
				// 1.5 in a 1–2 window at speed 0.5 gives 1 + 0.5/0.5 = 2.
				if(time >= animationSpeed[i].endTime)
					ret += (animationSpeed[i].endTime - animationSpeed[i].startTime) / animationSpeed[i].speed + (time - animationSpeed[i].endTime);
				else
					ret += (time - animationSpeed[i].startTime) / animationSpeed[i].speed;
			}
		}
		
		// A result at or below Mathf.Epsilon falls back to the raw time. This covers a time that
		// precedes every window when the first window starts at 0.
		return ( ret <= Mathf.Epsilon ) ? time : ret;
	}
	
	/// <summary>
	/// Runs every frame, in this order: advances the cooldown while the skill is not ready, marks
	/// it ready when full, then, while active, advances realTime and handles the end of the clip,
	/// the attack-range panels, the speed windows and charging.
	/// </summary>
	void Update()
	{
		if(!ReadyToUse)
		{
			// A normal skill's cooldown fills with TimeManager.delta each frame after use.
			if(!isToggleSkill)
			{
				CurrentSkillCoolTime += TimeManager.delta;
			}
			else
			{
				// A toggle skill only advances its cooldown when a button handler is bound.
				if(CurrentButtonEventHandler != null)
				{
					// While the button stays pressed and the skill is active, the cooldown is held
					// at 0. The early return also skips the realTime, panel and speed updates for
					// that frame.
					if(this.CurrentButtonEventHandler.buttonPressed)
					{
						if(isActive)
						{
							CurrentSkillCoolTime = 0;
							return;
						}
					}
					
					// When the special skill becomes active, one extra delta is added once.
					// isSpecailSkillActive prevents a repeat until the cooldown completes and
					// clears it.
					if(SpecialSkill != null && SpecialSkill.isActive)
					{
						if(!isSpecailSkillActive)
						{
							isSpecailSkillActive = true;
							CurrentSkillCoolTime += TimeManager.delta;
						}
					}					
					
					// A released button fills the cooldown. A held button keeps filling it only
					// once it has left 0.
					if(!CurrentButtonEventHandler.buttonPressed)
					{
						CurrentSkillCoolTime += TimeManager.delta;
					}
					else
					{
						if(CurrentButtonEventHandler.buttonPressed && CurrentSkillCoolTime > 0)
						{
							CurrentSkillCoolTime += TimeManager.delta;
						}
					}
				}
			}
		}
		
		// The overshoot is clamped to SkillCoolTime, so Get_CurrentCoolTime reads exactly 0 when
		// the skill is ready.
		if(CurrentSkillCoolTime >= SkillCoolTime)
		{
			CurrentSkillCoolTime = SkillCoolTime;
			ReadyToUse = true;
			
			FirstHitCheck = false;
			
			isSpecailSkillActive = false;
		}
		
		if(isActive == false)
			return;
		
		if(m_CurrentCharacterObject == null)
			return;
		
		// Only non-player characters advance realTime here, scaled by the animator speed, so a
		// window at speed 0.5 takes twice as long in real frames.
		if(!m_CurrentCharacterObject.IsPlayer){
		realTime += Time.deltaTime * myAnimator.speed;
		}
		
		if(skillClip == null)
		{
			return;
		}
		
		// The skill ends once realTime exceeds the clip length.
		if(realTime > skillClip.length)
		{
			// A skill whose object name contains "Die" freezes the animator at speed 0, leaving
			// the pose held. Every other skill restores speed 1.
			if(this.gameObject.name.Contains("Die"))
			{
				myAnimator.speed = 0;
			}
			else
			{
				myAnimator.speed = 1f;
			}
			realTime = 0;
			
			isActive = false;
			return;
		}
		
		// i_Fps converts authored window times to the controller's frame rate. For example, Fps 30
		// gives 60/30 = 2, so a window authored at 0.5–1.0 is compared as 1.0–2.0.
		float i_Fps = 60f/actionController.Fps;
		
		// Attack-range panels are driven only when IsVisibleAttackRange is set. A missing
		// Character_Skill_Effect returns early and skips the speed and charging code below.
		if(IsVisibleAttackRange)
		{
			if(character_Skill_Effect == null)
				return;
			
			if(character_Skill_Effect.attackVisibleRanges != null && character_Skill_Effect.attackVisibleRanges.Count > 0)
			{
				for(int i = 0; i < character_Skill_Effect.attackVisibleRanges.Count; ++i)
				{
					// Inside a panel's time window, both panels are enabled and the active panel
					// is started for the window's length, sized according to the range type.
					if(realTime >= character_Skill_Effect.attackVisibleRanges[i].ActivePanelStartTime && realTime <= character_Skill_Effect.attackVisibleRanges[i].ActivePanelEndTime)
					{
					
						if(character_Skill_Effect.attackVisibleRanges[i].ActivePanel != null)
							character_Skill_Effect.attackVisibleRanges[i].ActivePanel.GetComponent<AttackRangeMeshRenderer>().EnablePanel();
						
						if(character_Skill_Effect.attackVisibleRanges[i].BasePanel != null)
							character_Skill_Effect.attackVisibleRanges[i].BasePanel.GetComponent<AttackRangeMeshRenderer>().EnablePanel();
					
						switch( character_Skill_Effect.attackVisibleRanges[i].AttackRangeType )
						{
						case Character_Skill_Effect.AttackVisibleRangeType.MySelf:
							break;
						case Character_Skill_Effect.AttackVisibleRangeType.Target:
							// The Target type follows the main target's transform, using the
							// active panel's radiusMaxValue.
							if( character_Skill_Effect.attackVisibleRanges[i].ActivePanel != null )
								character_Skill_Effect.attackVisibleRanges[i].ActivePanel.GetComponent<AttackRangeMeshRenderer>().StartActivePanel(character_Skill_Effect.attackVisibleRanges[i].ActivePanelEndTime - character_Skill_Effect.attackVisibleRanges[i].ActivePanelStartTime, character_Skill_Effect.attackVisibleRanges[i].ActivePanel.GetComponent<AttackRangeMeshRenderer>().radiusMaxValue, m_CurrentCharacterObject.Get_MainTarget().transform);
							break;
						case Character_Skill_Effect.AttackVisibleRangeType.TargetCircle:
							break;
						case Character_Skill_Effect.AttackVisibleRangeType.Square:
							// The Square type takes its width and height from the base panel.
							// Circle and Sector share the base panel's radius.
							character_Skill_Effect.attackVisibleRanges[i].ActivePanel.GetComponent<AttackRangeMeshRenderer>().StartActivePanel(character_Skill_Effect.attackVisibleRanges[i].ActivePanelEndTime - character_Skill_Effect.attackVisibleRanges[i].ActivePanelStartTime, character_Skill_Effect.attackVisibleRanges[i].BasePanel.GetComponent<AttackRangeMeshRenderer>().width, character_Skill_Effect.attackVisibleRanges[i].BasePanel.GetComponent<AttackRangeMeshRenderer>().height);
							break;
						case Character_Skill_Effect.AttackVisibleRangeType.Circle:
						case Character_Skill_Effect.AttackVisibleRangeType.Sector:
							character_Skill_Effect.attackVisibleRanges[i].ActivePanel.GetComponent<AttackRangeMeshRenderer>().StartActivePanel(character_Skill_Effect.attackVisibleRanges[i].ActivePanelEndTime - character_Skill_Effect.attackVisibleRanges[i].ActivePanelStartTime, character_Skill_Effect.attackVisibleRanges[i].BasePanel.GetComponent<AttackRangeMeshRenderer>().radius);
							break;
						}
					
						// continue skips the disable calls below, so only panels outside their
						// window are turned off.
						continue;
					}
					
					if(character_Skill_Effect.attackVisibleRanges[i].ActivePanel != null)
						character_Skill_Effect.attackVisibleRanges[i].ActivePanel.GetComponent<AttackRangeMeshRenderer>().DisablePanel();
					
					if(character_Skill_Effect.attackVisibleRanges[i].BasePanel != null)
						character_Skill_Effect.attackVisibleRanges[i].BasePanel.GetComponent<AttackRangeMeshRenderer>().DisablePanel();
					
				}
			}
		}
		
		// Skill Animation Speed Change
		myAnimator.speed = 1;
		// The speed windows are compared in i_Fps-scaled time, unlike GetRealTime, which uses the
		// raw window times.
		for( int i = 0; i < animationSpeed.Length; i++ )
		{
			if( realTime >= animationSpeed[i].startTime * i_Fps &&  realTime <= animationSpeed[i].endTime * i_Fps )
			{	
				myAnimator.speed = animationSpeed[i].speed;
			}
			else
			{
				myAnimator.speed = 1;
			}
		}
		
		// A charging skill stretches its animation while the button is held, and stops charging on
		// release or when ChargingRange runs out. IsChargingSkillEnd makes the end happen only
		// once per use.
		if(IsChargingSkill && IsChargingSkillEnd == false)
		{
			// Charging continues only if the button is held now and was already held from the
			// previous skill.
			if( CurrentButtonEventHandler.buttonPressed && CurrentButtonEventHandler.buttonPressedFromPrevSkill)
			{
				if(realTime < 0.016)
				{
					myAnimator.speed = 1;
					// 처음에 애니메이션 속도 조절하면 애니메이션이 시작안됨.
				}
				else if(realTime <= ChargingRange)
				{
					// Up to ChargingAniSpeedChangeTime the animation plays at normal speed, after
					// which it slows to ChargingAniSpeedRate. With the defaults, it plays at 0.25
					// from 0.1s to 2.5s.
					if(realTime < ChargingAniSpeedChangeTime)
						myAnimator.speed = 1f; // 처음 진짜 조금만
					else
						myAnimator.speed = ChargingAniSpeedRate;
					
				}
				else
				{
					// Holding past ChargingRange ends the charge and forces the controller into
					// "Stand".
					IsChargingSkillEnd = true;
					myAnimator.speed = 1f;
					actionController.Set_ForceAttack("Stand");
				}
			}
			else
			{
				// On release, the time held is kept in ChargingTime. For example, a release at
				// realTime 1.2 stores 1.2.
				ChargingTime = realTime;
				IsChargingSkillEnd = true;
				myAnimator.speed = 1f;
				DebugFileLogger.Log("button Unpressed");
			}
		}
	}
	
	/// <summary>
	/// Reloads skill data by scene names instead of through the owner's controller. It finds the
	/// effect object "&lt;parent&gt;_Effect" and the owner named like the parent without "_Skills".
	/// It rebinds existing projectiles without instantiating them and clones no effects.
	/// </summary>
	public void Init_SkillDataOnly()
	{
		string tFindPath = transform.parent.name;
		tFindPath +="_Effect";
		
		// For example, a parent named "Hero_Skills" gives the path "Hero_Skills_Effect", and the
		// owner lookup below gives "Hero". GameObject.Find must find both objects.
		Transform tEffect = GameObject.Find(tFindPath).transform;
		character_Skill_Effect = tEffect.FindChild(this.gameObject.name).GetComponent<Character_Skill_Effect>();
		if(character_Skill_Effect != null)
		{
			VisualEffectsList = character_Skill_Effect.VisualEffectsList;
			McsEffect = character_Skill_Effect.McsEffect;
			McsEffectRePosition = character_Skill_Effect.McsEffectRePosition;
			McsSuccessEffect = character_Skill_Effect.McsSuccessEffect;
			McsSuccessEffectRePosition = character_Skill_Effect.McsSuccessEffectRePosition;
			McsSuccessEffectReRotation = character_Skill_Effect.McsSuccessEffectReRotate;
			WeaponTrails = character_Skill_Effect.WeaponTrails;
			Invisibilitys = character_Skill_Effect.Invisibilitys;
			ShieldEffectOn = character_Skill_Effect.ShieldEffectOn;
		}
		
		if(m_CurrentCharacterObject == null)
		{
			string ttPath = transform.parent.name;
			ttPath = ttPath.Replace("_Skills", string.Empty);
			m_CurrentCharacterObject  = GameObject.Find(ttPath).GetComponent<CharacterObject>();
		}
		
		if(m_CurrentCharacterObject != null)
		{
			SkillData sBackupData = null;
			// Players read skill data by skill name. NPCs first look up their NPCData by enemyID,
			// then read skill data by skill name plus the NPC's prefabName.
			if(m_CurrentCharacterObject.IsPlayer)
			{
				sBackupData = JSonDataManager.instance.GetSkillData(this.name);
			}
			else
			{
				NPCData tNpc = JSonDataManager.instance.GetNPCData(m_CurrentCharacterObject.enemyInfo.Enemy.enemyID);
				sBackupData = JSonDataManager.instance.GetNPCSkillData(this.name, tNpc.prefabName);
			}
			
			if(sBackupData != null)
			{
				ActionPriorityDetailDataKey = sBackupData.actionPriority;
				
				m_AttackPassableRange = sBackupData.attackPossibleRange;
				
				m_AttackImpassableRange = sBackupData.attackImpossibleRange;
				
				// UseToAttackRange is only ever set to true here. A later load with both ranges at
				// 0 leaves it unchanged.
				if(m_AttackPassableRange > 0 || m_AttackImpassableRange > 0)
					UseToAttackRange = true;
				
				isToggleSkill = sBackupData.toggleSkill;
				
				isLoop = sBackupData.loopSkill;
				
				ForceIgnoreStartSkill = sBackupData.ignoreStartSkill;
				
				ignoreTarget = sBackupData.ignoreTarget;
				
				watchingAttackEnemy = sBackupData.watchingAttackEnemy;
				
				Passable = sBackupData.passabe;
				
				buttonType = sBackupData.buttonType;
				
				SkillCoolTime = sBackupData.coolTime;
				
				Damage = (int)sBackupData.addDamage;

				DamageFactor = sBackupData.damageFactor;
				
				EP = sBackupData.epConsume;
				
				EpRecovery_Use = sBackupData.epRecovery;
				EpRecovery_AttackSuccess = sBackupData.epRecoveryAttackSuccess;
				EpRecovery_BeAttacked = sBackupData.epRecoveryHit;
			
				// The fresh list is replaced by the data's own list instance when that list is not
				// empty.
				Effects = new List<string>();
				Effects.Clear();
				
				if(sBackupData.effect.Count >0)
					Effects = sBackupData.effect;
				
				if(sBackupData.prevSkills.Count > 0)
				{
					PrevSkillList = new Character_Skill[sBackupData.prevSkills.Count];
					for(int i =0; i< PrevSkillList.Length; i++)
					{
						// Linked skills are found by name among the parent's children. A missing
						// name makes FindChild return null before GetComponent is reached.
						PrevSkillList[i] = this.transform.parent.FindChild(sBackupData.prevSkills[i]).gameObject.GetComponent<Character_Skill>();
					}
				}
				
				if(sBackupData.nextSkill != null && sBackupData.nextSkill.Length > 0)
				{
					NextSkillList = new SkillList[1];
					NextSkillList[0].nextSkill = this.transform.parent.FindChild(sBackupData.nextSkill).gameObject.GetComponent<Character_Skill>();
					NextSkillList[0].AnimationDuration = sBackupData.nextSkillBlending;
					NextSkillList[0].NextSkillCondition = sBackupData.nextSkillCondition;
					NextSkillList[0].ChainNextSkill = sBackupData.nextChaintSkill;
					NextSkillList[0].IsSubordinationSkill = sBackupData.nextSubordinationSkill;
					NextSkillList[0].DisablingEffectsWhenYouReturn = sBackupData.nextNotRepeatEffect;
				}
				
				if(sBackupData.specialSkill != null && sBackupData.specialSkill.Length > 0)
				{
					SpecialSkill = this.transform.parent.FindChild(sBackupData.specialSkill).gameObject.GetComponent<Character_Skill>();
					NextSpecialSkillConditon = sBackupData.specialSkillCondition;
				}
					
				if(sBackupData.virtualInputSkill != null && sBackupData.virtualInputSkill.Length > 0)
				{
					VirtualInputSkillList = new VirtualInputSkillListStruct[1];
					VirtualInputSkillList[0].nextSkill = this.transform.parent.FindChild(sBackupData.virtualInputSkill).gameObject.GetComponent<Character_Skill>();
					VirtualInputSkillList[0].inputLiveTime = sBackupData.virtualInputTime;
				}
				
				// Per-animation blending durations are restored here. Init_SkillData does not
				// restore them.
				if(sBackupData.eachAnimationBlendling.Count > 0)
				{
					Each_Animation_Durations = new Each_Animation_Duration[sBackupData.eachAnimationBlendling.Count];
					for(int i =0; i< Each_Animation_Durations.Length; i++)
					{
						Each_Animation_Durations[i].skill = this.transform.parent.FindChild(sBackupData.eachAnimationBlendling[i].animationName).gameObject.GetComponent<Character_Skill>();
						Each_Animation_Durations[i].AnimationDuration = sBackupData.eachAnimationBlendling[i].durationTime;						
					}
				}
				
				if(sBackupData.cameraEffect.Count > 0)
				{
					CameraEffectToBeUsed.CameraMovements = new Vector3[sBackupData.cameraEffect.Count];
					for(int i =0; i< sBackupData.cameraEffect.Count; i++)
					{
						CameraEffectToBeUsed.CameraMovements[i] = sBackupData.cameraEffect[i];						
					}
					CameraEffectToBeUsed.CameraMoveRepeat = sBackupData.cameraEffectRepeat;
					CameraEffectToBeUsed.CameraMoveTime = sBackupData.cameraEffectTime;					
				}
				
				if(sBackupData.cameraEffectAttackSuccess.Count > 0)
				{
					CameraEffectToAttackTheEnemy.CameraMovements = new Vector3[sBackupData.cameraEffectAttackSuccess.Count];
					for(int i =0; i< sBackupData.cameraEffectAttackSuccess.Count; i++)
					{
						CameraEffectToAttackTheEnemy.CameraMovements[i] = sBackupData.cameraEffectAttackSuccess[i];						
					}
					CameraEffectToAttackTheEnemy.CameraMoveRepeat = sBackupData.cameraEffectRepeatAttackSuccess;
					CameraEffectToAttackTheEnemy.CameraMoveTime = sBackupData.cameraEffectTimeAttackSuccess;					
				}
				
				if(sBackupData.cameraEffectHit.Count > 0)
				{
					CameraEffectToBeAttacked.CameraMovements = new Vector3[sBackupData.cameraEffectHit.Count];
					for(int i =0; i< sBackupData.cameraEffectHit.Count; i++)
					{
						CameraEffectToBeAttacked.CameraMovements[i] = sBackupData.cameraEffectHit[i];						
					}
					CameraEffectToBeAttacked.CameraMoveRepeat = sBackupData.cameraEffectRepeatHit;
					CameraEffectToBeAttacked.CameraMoveTime = sBackupData.cameraEffectTimeHit;					
				}
				
				// The four timeScale values are read in the order Get_SkillData writes them.
				// IsActivate is cleared so the pause can fire again.
				if(sBackupData.timeScale != null && sBackupData.timeScale.Length > 0)
				{
					TimeScaleControllToBeUsed.IsActivate = false;
					TimeScaleControllToBeUsed.AlreadyStartTimeSecond = sBackupData.timeScale[0];
					TimeScaleControllToBeUsed.StartTime = sBackupData.timeScale[1];
					TimeScaleControllToBeUsed.StopTimeSecond = sBackupData.timeScale[2];
					TimeScaleControllToBeUsed.StopTimeScale = sBackupData.timeScale[3];					
				}
				
				if(sBackupData.timeScaleAttackSuccess != null && sBackupData.timeScaleAttackSuccess.Length > 0)
				{
					TimeScaleControllToAttackTheEnemy.StopTimeSecond = sBackupData.timeScaleAttackSuccess[0];
					TimeScaleControllToAttackTheEnemy.StopTimeScale = sBackupData.timeScaleAttackSuccess[1];					
				}
				
				if(sBackupData.timeScaleHit != null && sBackupData.timeScaleHit.Length > 0)
				{
					TimeScaleControllToBeAttacked.StopTimeSecond = sBackupData.timeScaleHit[0];
					TimeScaleControllToBeAttacked.StopTimeScale = sBackupData.timeScaleHit[1];					
				}
				
				// ToArray gives the skill its own arrays, separate from the SkillData lists.
				CurrentMovement = sBackupData.CurrentMovement.ToArray();
				CurrentMovementDirection = sBackupData.CurrentMovementDirection.ToArray();
				CurrentMovementTarget = sBackupData.CurrentMovementTarget.ToArray();
				
				AttackRangeType_MySelfs = sBackupData.attackRangeMySelf.ToArray();
				AttackRangeType_Circles = sBackupData.attackRangeCircle.ToArray();
				AttackRangeType_Sectors = sBackupData.attackRangeSector.ToArray();
				AttackRangeType_Squares = sBackupData.attackRangeSquare.ToArray();
				AttackRangeType_Targets = sBackupData.attackRangeTarget.ToArray();
				AttackRangeType_TargetCircles = sBackupData.attackRangeTargetCircle.ToArray();
				// Each projectile is rebound to the scene object with its current name, and its
				// effects come from the same index in ProjectilesEffects. That array must be at
				// least as long as Projectiles whenever it is non-empty.
				for(int i = 0; i < Projectiles.Length; ++i)
				{
					if(character_Skill_Effect.ProjectilesEffects.Length > 0)
					{
						Projectiles[i].simpleProjectile = GameObject.Find(Projectiles[i].simpleProjectile.name).GetComponent<SimpleProjectile>();
						Projectiles[i].simpleProjectile.ProjectileEffects = character_Skill_Effect.ProjectilesEffects[i].projectileEffects;
						Projectiles[i].simpleProjectile.HitEffect = character_Skill_Effect.ProjectilesEffects[i].projectileHitEffect;
					}
				}
				
				InstantPlayTime = sBackupData.instantPlayTime;
				InstantMoveTime = sBackupData.instantMoveTime;
				NormalInputDelay = sBackupData.normalInputDelay;
				NormalInputRange = sBackupData.normalInputRange;
				SpecialInputDelay = sBackupData.specialInputDelay;
				SpecialInputRange = sBackupData.specialInputRange;
				
				knockBackFactor = sBackupData.knockBackFactor;
				
				BlockState = sBackupData.blockState;
			}
		}
		

		// A hit visual effect is copied from the effect object only when both arrays have the same
		// length and the source entry actually has an effect, so authored values survive a
		// mismatch.
		if(character_Skill_Effect != null)
		{
			for(int i = 0; i < AttackRangeType_MySelfs.Length; ++i)
			{
				if( character_Skill_Effect.AttackRangeType_MySelfs.Length == AttackRangeType_MySelfs.Length )
				{
					if(character_Skill_Effect.AttackRangeType_MySelfs[i].PartsHitVisualEffect.VisualEffect != null)
					{
						this.AttackRangeType_MySelfs[i].PartsHitVisualEffect = character_Skill_Effect.AttackRangeType_MySelfs[i].PartsHitVisualEffect;
					}
				}
			}
			
			for(int i = 0; i < AttackRangeType_Targets.Length; ++i)
			{
				if( character_Skill_Effect.AttackRangeType_Targets.Length == AttackRangeType_Targets.Length )
				{
					if(character_Skill_Effect.AttackRangeType_Targets[i].PartsHitVisualEffect.VisualEffect != null)
					{
						this.AttackRangeType_Targets[i].PartsHitVisualEffect = character_Skill_Effect.AttackRangeType_Targets[i].PartsHitVisualEffect;
					}
				}
			}
			
			for(int i = 0; i < AttackRangeType_TargetCircles.Length; ++i)
			{
				if( character_Skill_Effect.AttackRangeType_TargetCircles.Length == AttackRangeType_TargetCircles.Length )
				{
					if(character_Skill_Effect.AttackRangeType_TargetCircles[i].PartsHitVisualEffect.VisualEffect != null)
					{
						this.AttackRangeType_TargetCircles[i].PartsHitVisualEffect = character_Skill_Effect.AttackRangeType_TargetCircles[i].PartsHitVisualEffect;
					}
				}
			}
			
			for(int i = 0; i < AttackRangeType_Circles.Length; ++i)
			{
				if( character_Skill_Effect.AttackRangeType_Circles.Length == AttackRangeType_Circles.Length )
				{
					if(character_Skill_Effect.AttackRangeType_Circles[i].PartsHitVisualEffect.VisualEffect != null)
					{
						this.AttackRangeType_Circles[i].PartsHitVisualEffect = character_Skill_Effect.AttackRangeType_Circles[i].PartsHitVisualEffect;
					}
				}
			}
			
			for(int i = 0; i < AttackRangeType_Squares.Length; ++i)
			{
				if( character_Skill_Effect.AttackRangeType_Squares.Length == AttackRangeType_Squares.Length )
				{
					if(character_Skill_Effect.AttackRangeType_Squares[i].PartsHitVisualEffect.VisualEffect != null)
					{
						this.AttackRangeType_Squares[i].PartsHitVisualEffect = character_Skill_Effect.AttackRangeType_Squares[i].PartsHitVisualEffect;
					}
				}
			}
			
			for(int i = 0; i < AttackRangeType_Sectors.Length; ++i)
			{
				if( character_Skill_Effect.AttackRangeType_Sectors.Length == AttackRangeType_Sectors.Length )
				{
					if(character_Skill_Effect.AttackRangeType_Sectors[i].PartsHitVisualEffect.VisualEffect != null)
					{
						this.AttackRangeType_Sectors[i].PartsHitVisualEffect = character_Skill_Effect.AttackRangeType_Sectors[i].PartsHitVisualEffect;
					}
				}
			}
		}
		
		// The effect-driven fields are cleared before the scan, so removing an effect from the
		// data also removes its result.
		knockBackData.time = 0;
		knockBackData.knockbackLength = 0;
		
		pullingData = new PullingData();
		
		i_invincible_defance = -1;
		i_invincible_dodge = -1;
		
		EnemyDoNextAction = _EnemyDoNextAction.non;
		EnemyDoNextEffectAction = _EnemyDoNextEffectAction.non;
		
		for(int i =0; i < Effects.Count; i++)
		{
			EffectData tE = JSonDataManager.instance.GetEffectData(Effects[i]);
			if(tE == null)
				continue;
			
			// Every found effect sets EnemyDoNextAction to Hit or non, so the last resolved effect
			// in the list decides it.
			if(tE.effect.I_Hit)
			{
				EnemyDoNextAction = _EnemyDoNextAction.Hit;
			}
			else
			{
				EnemyDoNextAction = _EnemyDoNextAction.non;
			}
			
			if(tE != null)
			{
				switch(tE.effectType)
				{
					case SKillEffectType.I_Abnormal:
						// Only the strings "Stun", "KnockDown", "KnockUp" and "Shock" map to a
						// state. Any other value leaves the previous state and time in place.
						if(tE.effect.I_Abnormal == "Stun")
						{
							EnemyDoNextEffectAction = _EnemyDoNextEffectAction.Stun;
							EnemyDoNextEffectActionTime = tE.effect.I_AbnormalTime;
						}
						else if(tE.effect.I_Abnormal == "KnockDown")
						{
							EnemyDoNextEffectAction = _EnemyDoNextEffectAction.KnockDown;
							EnemyDoNextEffectActionTime = tE.effect.I_AbnormalTime;
						}
						else if(tE.effect.I_Abnormal == "KnockUp")
						{
							EnemyDoNextEffectAction = _EnemyDoNextEffectAction.KnockUp;
							EnemyDoNextEffectActionTime = tE.effect.I_AbnormalTime;
						}
						else if(tE.effect.I_Abnormal == "Shock")
						{
							EnemyDoNextEffectAction = _EnemyDoNextEffectAction.Shock;
							EnemyDoNextEffectActionTime = tE.effect.I_AbnormalTime;
						}
						break;
					case SKillEffectType.I_Invincible_Defence:
						i_invincible_defance = tE.effect.I_Invincible_Defence;
						break;
					case SKillEffectType.I_Invincible_Dodge:
						i_invincible_dodge = tE.effect.I_Invincible_Dodge;
						break;
					case SKillEffectType.I_KnockBack:
						knockBackData.time = tE.effect.I_KnockBack[0];
						knockBackData.knockbackLength = tE.effect.I_KnockBack[1];
						break;
					// The six pulling values are read in the order of PullingData's fields. The
					// array must therefore hold at least six entries.
					case SKillEffectType.I_Pulling:
						pullingData.time = tE.effect.I_Pulling[0];
						pullingData.pullingOffsetFront = tE.effect.I_Pulling[1];
						pullingData.stunTime = tE.effect.I_Pulling[2];
						pullingData.checkAngle = tE.effect.I_Pulling[3];
						pullingData.checkOffsetFront = tE.effect.I_Pulling[4];
						pullingData.chackRange = tE.effect.I_Pulling[5];
						break;
				}
			}
		}
	}
	
	/// <summary>
	/// Set by the first SetOwner call, so a second call skips the data load.
	/// </summary>
	private bool isFirstInitData = false;
	
	/// <summary>
	/// Set_UseSkill sets isActive, and Update or CancelSkill clears it. Update does per-use work
	/// only while it is true.
	/// </summary>
	[HideInInspector] public bool isActive = false;
	/// <summary>
	/// Elapsed time of the current use. Update advances it for non-player characters, and
	/// Set_UseSkill and CancelSkill reset it to 0.
	/// </summary>
	public float realTime = 0;
	
	/// <summary>
	/// Makes the special-skill bonus in Update apply once per cooldown cycle.
	/// </summary>
	private bool isSpecailSkillActive = false;
	
	/// <summary>
	/// Re-derives the effect-driven fields from the current Effects without reloading skill data.
	/// Only knockback and pulling are reset first. The invincibility values and the two EnemyDo
	/// fields keep their previous values unless an effect overwrites them.
	/// </summary>
	public void Init_EffectDataOnly()
	{
		knockBackData.time = 0;
		knockBackData.knockbackLength = 0;
		pullingData = new PullingData();
		for(int i =0; i < Effects.Count; i++)
		{
			EffectData tE = JSonDataManager.instance.GetEffectData(Effects[i]);
			if(tE == null)
				continue;
			
			if(tE.effect.I_Hit)
			{
				EnemyDoNextAction = _EnemyDoNextAction.Hit;
			}
			else
			{
				EnemyDoNextAction = _EnemyDoNextAction.non;
			}
			
			if(tE != null)
			{
				switch(tE.effectType)
				{
					case SKillEffectType.I_Abnormal:
						if(tE.effect.I_Abnormal == "Stun")
						{
							EnemyDoNextEffectAction = _EnemyDoNextEffectAction.Stun;
							EnemyDoNextEffectActionTime = tE.effect.I_AbnormalTime;
						}
						else if(tE.effect.I_Abnormal == "KnockDown")
						{
							EnemyDoNextEffectAction = _EnemyDoNextEffectAction.KnockDown;
							EnemyDoNextEffectActionTime = tE.effect.I_AbnormalTime;
						}
						else if(tE.effect.I_Abnormal == "KnockUp")
						{
							EnemyDoNextEffectAction = _EnemyDoNextEffectAction.KnockUp;
							EnemyDoNextEffectActionTime = tE.effect.I_AbnormalTime;
						}
						else if(tE.effect.I_Abnormal == "Shock")
						{
							EnemyDoNextEffectAction = _EnemyDoNextEffectAction.Shock;
							EnemyDoNextEffectActionTime = tE.effect.I_AbnormalTime;
						}
						break;
					case SKillEffectType.I_Invincible_Defence:
						i_invincible_defance = tE.effect.I_Invincible_Defence;
						break;
					case SKillEffectType.I_Invincible_Dodge:
						i_invincible_dodge = tE.effect.I_Invincible_Dodge;
						break;
					case SKillEffectType.I_KnockBack:
						knockBackData.time = tE.effect.I_KnockBack[0];
						knockBackData.knockbackLength = tE.effect.I_KnockBack[1];
						break;
					case SKillEffectType.I_Pulling:
						pullingData.time = tE.effect.I_Pulling[0];
						pullingData.pullingOffsetFront = tE.effect.I_Pulling[1];
						pullingData.stunTime = tE.effect.I_Pulling[2];
						pullingData.checkAngle = tE.effect.I_Pulling[3];
						pullingData.checkOffsetFront = tE.effect.I_Pulling[4];
						pullingData.chackRange = tE.effect.I_Pulling[5];
						break;
				}
			}
		}
	}
	
	/// <summary>
	/// Copies the priority values for ActionPriorityDetailDataKey from IngameSceneMgr's table when
	/// the key is listed. With no table or no matching key, ActionPriorityDetailData keeps its
	/// current value.
	/// </summary>
	public void Priority_Init()
	{
		if(IngameSceneMgr.instace.actionDetail != null)
		{
			ActionPriorityDetail tDetailData = IngameSceneMgr.instace.actionDetail;
			for(int i =0; i < tDetailData.Keys.Count; i++)
			{	
				if(ActionPriorityDetailDataKey == tDetailData.Keys[i])
				{	
					ActionPriorityDetailData.ActionPriorityDetailStruct tVal = tDetailData.GetKey(ActionPriorityDetailDataKey).Values;
					this.ActionPriorityDetailData = tVal;
					break;
				}
			}
		}
	}
	
	/// <summary>
	/// Loads the skill from JSON through the owner's action controller. It instantiates and
	/// initialises the projectiles, clones the hit effects, derives the effect-driven fields, and
	/// then runs Effect_Init, Priority_Init and Set_PassiveVal. SetOwner must already have set
	/// characterObject.
	/// </summary>
	public void Init_SkillData(CharacterObject owner)
	{
		// The effect object is the child of the owner's "ActionEffectList" that has this skill's
		// name.
		Transform tSkillEffectList = this.characterObject.transform.FindChild("ActionEffectList");
		character_Skill_Effect = tSkillEffectList.Find(this.gameObject.name).GetComponent<Character_Skill_Effect>();
		if(character_Skill_Effect != null)
		{
			VisualEffectsList = character_Skill_Effect.VisualEffectsList;
			McsEffect = character_Skill_Effect.McsEffect;
			McsEffectRePosition = character_Skill_Effect.McsEffectRePosition;
			McsSuccessEffect = character_Skill_Effect.McsSuccessEffect;
			McsSuccessEffectRePosition = character_Skill_Effect.McsSuccessEffectRePosition;
			McsSuccessEffectReRotation = character_Skill_Effect.McsSuccessEffectReRotate;
			WeaponTrails = character_Skill_Effect.WeaponTrails;
			Invisibilitys = character_Skill_Effect.Invisibilitys;
			ShieldEffectOn = character_Skill_Effect.ShieldEffectOn;
		}
		
		if(m_CurrentCharacterObject != null)
		{

			SkillData sBackupData = null;
			if(m_CurrentCharacterObject.IsPlayer)
			{
				sBackupData = JSonDataManager.instance.GetSkillData(this.name);
			}
			else
			{
				NPCData tNpc = JSonDataManager.instance.GetNPCData(m_CurrentCharacterObject.enemyInfo.Enemy.enemyID);
				sBackupData = JSonDataManager.instance.GetNPCSkillData(this.name, tNpc.prefabName);
			}
			
			if(sBackupData != null)
			{
				ActionPriorityDetailDataKey = sBackupData.actionPriority;
				
				m_AttackPassableRange = sBackupData.attackPossibleRange;
				
				m_AttackImpassableRange = sBackupData.attackImpossibleRange;
				
				if(m_AttackPassableRange > 0 || m_AttackImpassableRange > 0)
					UseToAttackRange = true;
				
				isToggleSkill = sBackupData.toggleSkill;
				
				isLoop = sBackupData.loopSkill;
				
				ForceIgnoreStartSkill = sBackupData.ignoreStartSkill;
				
				ignoreTarget = sBackupData.ignoreTarget;
				
				watchingAttackEnemy = sBackupData.watchingAttackEnemy;
				
				Passable = sBackupData.passabe;
				
				buttonType = sBackupData.buttonType;
				
				SkillCoolTime = sBackupData.coolTime;
				
				Damage = (int)sBackupData.addDamage;

				DamageFactor = sBackupData.damageFactor;
				
				EP = sBackupData.epConsume;
				
				EpRecovery_Use = sBackupData.epRecovery;
				EpRecovery_AttackSuccess = sBackupData.epRecoveryAttackSuccess;
				EpRecovery_BeAttacked = sBackupData.epRecoveryHit;
			
				Effects = new List<string>();
				Effects.Clear();
				
				if(sBackupData.effect.Count >0)
					Effects = sBackupData.effect;
				
				
				if(sBackupData.prevSkills.Count > 0)
				{
					PrevSkillList = new Character_Skill[sBackupData.prevSkills.Count];
					for(int i =0; i< PrevSkillList.Length; i++)
					{
						// Linked skills are resolved through the owner's actionCtrl by name, not
						// by searching the hierarchy.
						PrevSkillList[i] = m_CurrentCharacterObject.actionCtrl.Get_FindCharacterSkill(sBackupData.prevSkills[i]);
					}
				}
				
				if(sBackupData.nextSkill != null && sBackupData.nextSkill.Length > 0)
				{
					NextSkillList = new SkillList[1];
					NextSkillList[0].nextSkill = m_CurrentCharacterObject.actionCtrl.Get_FindCharacterSkill(sBackupData.nextSkill);
					NextSkillList[0].AnimationDuration = sBackupData.nextSkillBlending;
					NextSkillList[0].NextSkillCondition = sBackupData.nextSkillCondition;
					NextSkillList[0].ChainNextSkill = sBackupData.nextChaintSkill;
					NextSkillList[0].IsSubordinationSkill = sBackupData.nextSubordinationSkill;
					NextSkillList[0].DisablingEffectsWhenYouReturn = sBackupData.nextNotRepeatEffect;
				}
				
				if(sBackupData.specialSkill != null && sBackupData.specialSkill.Length > 0)
				{
					SpecialSkill = m_CurrentCharacterObject.actionCtrl.Get_FindCharacterSkill(sBackupData.specialSkill);
					NextSpecialSkillConditon = sBackupData.specialSkillCondition;
				}
					
				if(sBackupData.virtualInputSkill != null && sBackupData.virtualInputSkill.Length > 0)
				{
					VirtualInputSkillList = new VirtualInputSkillListStruct[1];
					VirtualInputSkillList[0].nextSkill = m_CurrentCharacterObject.actionCtrl.Get_FindCharacterSkill(sBackupData.virtualInputSkill);
					VirtualInputSkillList[0].inputLiveTime = sBackupData.virtualInputTime;
				}
				
				if(sBackupData.cameraEffect.Count > 0)
				{
					CameraEffectToBeUsed.CameraMovements = new Vector3[sBackupData.cameraEffect.Count];
					for(int i =0; i< sBackupData.cameraEffect.Count; i++)
					{
						CameraEffectToBeUsed.CameraMovements[i] = sBackupData.cameraEffect[i];						
					}
					CameraEffectToBeUsed.CameraMoveRepeat = sBackupData.cameraEffectRepeat;
					CameraEffectToBeUsed.CameraMoveTime = sBackupData.cameraEffectTime;					
				}
				
				if(sBackupData.cameraEffectAttackSuccess.Count > 0)
				{
					CameraEffectToAttackTheEnemy.CameraMovements = new Vector3[sBackupData.cameraEffectAttackSuccess.Count];
					for(int i =0; i< sBackupData.cameraEffectAttackSuccess.Count; i++)
					{
						CameraEffectToAttackTheEnemy.CameraMovements[i] = sBackupData.cameraEffectAttackSuccess[i];						
					}
					CameraEffectToAttackTheEnemy.CameraMoveRepeat = sBackupData.cameraEffectRepeatAttackSuccess;
					CameraEffectToAttackTheEnemy.CameraMoveTime = sBackupData.cameraEffectTimeAttackSuccess;					
				}
				
				if(sBackupData.cameraEffectHit.Count > 0)
				{
					CameraEffectToBeAttacked.CameraMovements = new Vector3[sBackupData.cameraEffectHit.Count];
					for(int i =0; i< sBackupData.cameraEffectHit.Count; i++)
					{
						CameraEffectToBeAttacked.CameraMovements[i] = sBackupData.cameraEffectHit[i];						
					}
					CameraEffectToBeAttacked.CameraMoveRepeat = sBackupData.cameraEffectRepeatHit;
					CameraEffectToBeAttacked.CameraMoveTime = sBackupData.cameraEffectTimeHit;					
				}
				
				if(sBackupData.timeScale != null && sBackupData.timeScale.Length > 0)
				{
					TimeScaleControllToBeUsed.IsActivate = false;
					TimeScaleControllToBeUsed.AlreadyStartTimeSecond = sBackupData.timeScale[0];
					TimeScaleControllToBeUsed.StartTime = sBackupData.timeScale[1];
					TimeScaleControllToBeUsed.StopTimeSecond = sBackupData.timeScale[2];
					TimeScaleControllToBeUsed.StopTimeScale = sBackupData.timeScale[3];					
				}
				
				if(sBackupData.timeScaleAttackSuccess != null && sBackupData.timeScaleAttackSuccess.Length > 0)
				{
					TimeScaleControllToAttackTheEnemy.StopTimeSecond = sBackupData.timeScaleAttackSuccess[0];
					TimeScaleControllToAttackTheEnemy.StopTimeScale = sBackupData.timeScaleAttackSuccess[1];					
				}
				
				if(sBackupData.timeScaleHit != null && sBackupData.timeScaleHit.Length > 0)
				{
					TimeScaleControllToBeAttacked.StopTimeSecond = sBackupData.timeScaleHit[0];
					TimeScaleControllToBeAttacked.StopTimeScale = sBackupData.timeScaleHit[1];					
				}
				
				CurrentMovement = sBackupData.CurrentMovement.ToArray();
				CurrentMovementDirection = sBackupData.CurrentMovementDirection.ToArray();
				CurrentMovementTarget = sBackupData.CurrentMovementTarget.ToArray();
				
				AttackRangeType_MySelfs = sBackupData.attackRangeMySelf.ToArray();
				AttackRangeType_Circles = sBackupData.attackRangeCircle.ToArray();
				AttackRangeType_Sectors = sBackupData.attackRangeSector.ToArray();
				AttackRangeType_Squares = sBackupData.attackRangeSquare.ToArray();
				AttackRangeType_Targets = sBackupData.attackRangeTarget.ToArray();
				AttackRangeType_TargetCircles = sBackupData.attackRangeTargetCircle.ToArray();
				for(int i = 0; i < Projectiles.Length; ++i)
				{
					if(character_Skill_Effect.ProjectilesEffects.Length > 0)
					{
						// Each skill gets its own copy of the scene projectile found by name, so
						// owners do not share one instance.
						Projectiles[i].simpleProjectile = (GameObject.Instantiate(GameObject.Find(Projectiles[i].simpleProjectile.name)) as GameObject).GetComponent<SimpleProjectile>();
						Projectiles[i].simpleProjectile.ProjectileEffects = character_Skill_Effect.ProjectilesEffects[i].projectileEffects;
						Projectiles[i].simpleProjectile.HitEffect = character_Skill_Effect.ProjectilesEffects[i].projectileHitEffect;
					}
				}
				
				// Every projectile is then bound to the owner and this skill. Each
				// simpleProjectile must be set by this point, because this loop has no null check.
				for(int i = 0; i < Projectiles.Length; ++i)
				{
					Projectiles[i].simpleProjectile.Set_Master();
					Projectiles[i].simpleProjectile.Init_SimpleProjectile(owner, this);
				}
				
				// Unlike Init_SkillDataOnly, this also loads the animation speed windows when the
				// data has them.
				if( sBackupData.animationSpeed != null )
					animationSpeed = sBackupData.animationSpeed.ToArray();
				
				InstantPlayTime = sBackupData.instantPlayTime;
				InstantMoveTime = sBackupData.instantMoveTime;
				NormalInputDelay = sBackupData.normalInputDelay;
				NormalInputRange = sBackupData.normalInputRange;
				SpecialInputDelay = sBackupData.specialInputDelay;
				SpecialInputRange = sBackupData.specialInputRange;
				
				knockBackFactor = sBackupData.knockBackFactor;
				
				BlockState = sBackupData.blockState;
			}
		}
		if(character_Skill_Effect != null)
		{
			for(int i = 0; i < AttackRangeType_MySelfs.Length; ++i)
			{
				if( character_Skill_Effect.AttackRangeType_MySelfs.Length == AttackRangeType_MySelfs.Length )
				{
					if(character_Skill_Effect.AttackRangeType_MySelfs[i].PartsHitVisualEffect.VisualEffect != null)
					{
						this.AttackRangeType_MySelfs[i].PartsHitVisualEffect = character_Skill_Effect.AttackRangeType_MySelfs[i].PartsHitVisualEffect;
						// The copied hit effect is cloned through its EffectReset, so that
						// component must be present on the VisualEffect.
						this.AttackRangeType_MySelfs[i].PartsHitVisualEffect.VisualEffect.GetComponent<EffectReset>().MakeClone();
					}
				}
			}
			
			for(int i = 0; i < AttackRangeType_Targets.Length; ++i)
			{
				if( character_Skill_Effect.AttackRangeType_Targets.Length == AttackRangeType_Targets.Length )
				{
					if(character_Skill_Effect.AttackRangeType_Targets[i].PartsHitVisualEffect.VisualEffect != null)
					{
						this.AttackRangeType_Targets[i].PartsHitVisualEffect = character_Skill_Effect.AttackRangeType_Targets[i].PartsHitVisualEffect;
						this.AttackRangeType_Targets[i].PartsHitVisualEffect.VisualEffect.GetComponent<EffectReset>().MakeClone();
					}
				}
			}
			
			for(int i = 0; i < AttackRangeType_TargetCircles.Length; ++i)
			{
				if( character_Skill_Effect.AttackRangeType_TargetCircles.Length == AttackRangeType_TargetCircles.Length )
				{
					if(character_Skill_Effect.AttackRangeType_TargetCircles[i].PartsHitVisualEffect.VisualEffect != null)
					{
						this.AttackRangeType_TargetCircles[i].PartsHitVisualEffect = character_Skill_Effect.AttackRangeType_TargetCircles[i].PartsHitVisualEffect;
						this.AttackRangeType_TargetCircles[i].PartsHitVisualEffect.VisualEffect.GetComponent<EffectReset>().MakeClone();
					}
				}
			}
			
			for(int i = 0; i < AttackRangeType_Circles.Length; ++i)
			{
				if( character_Skill_Effect.AttackRangeType_Circles.Length == AttackRangeType_Circles.Length )
				{
					if(character_Skill_Effect.AttackRangeType_Circles[i].PartsHitVisualEffect.VisualEffect != null)
					{
						this.AttackRangeType_Circles[i].PartsHitVisualEffect = character_Skill_Effect.AttackRangeType_Circles[i].PartsHitVisualEffect;
						this.AttackRangeType_Circles[i].PartsHitVisualEffect.VisualEffect.GetComponent<EffectReset>().MakeClone();
					}
				}
			}
			
			for(int i = 0; i < AttackRangeType_Squares.Length; ++i)
			{
				if( character_Skill_Effect.AttackRangeType_Squares.Length == AttackRangeType_Squares.Length )
				{
					if(character_Skill_Effect.AttackRangeType_Squares[i].PartsHitVisualEffect.VisualEffect != null)
					{
						this.AttackRangeType_Squares[i].PartsHitVisualEffect = character_Skill_Effect.AttackRangeType_Squares[i].PartsHitVisualEffect;
						this.AttackRangeType_Squares[i].PartsHitVisualEffect.VisualEffect.GetComponent<EffectReset>().MakeClone();
					}
				}
			}
			
			for(int i = 0; i < AttackRangeType_Sectors.Length; ++i)
			{
				if( character_Skill_Effect.AttackRangeType_Sectors.Length == AttackRangeType_Sectors.Length )
				{
					if(character_Skill_Effect.AttackRangeType_Sectors[i].PartsHitVisualEffect.VisualEffect != null)
					{
						this.AttackRangeType_Sectors[i].PartsHitVisualEffect = character_Skill_Effect.AttackRangeType_Sectors[i].PartsHitVisualEffect;
						this.AttackRangeType_Sectors[i].PartsHitVisualEffect.VisualEffect.GetComponent<EffectReset>().MakeClone();
					}
				}
			}
		}
		knockBackData.time = 0;
		knockBackData.knockbackLength = 0;
		
		pullingData = new PullingData();
		
		i_invincible_defance = -1;
		i_invincible_dodge = -1;
		EnemyDoNextAction = _EnemyDoNextAction.non;
		EnemyDoNextEffectAction = _EnemyDoNextEffectAction.non;
		
		for(int i =0; i < Effects.Count; i++)
		{
			EffectData tE = JSonDataManager.instance.GetEffectData(Effects[i]);
			if(tE == null)
				continue;
			
			if(tE.effect.I_Hit)
			{
				EnemyDoNextAction = _EnemyDoNextAction.Hit;
			}
			else
			{
				EnemyDoNextAction = _EnemyDoNextAction.non;
			}
			
			switch(tE.effectType)
			{
				case SKillEffectType.I_Abnormal:
					if(tE.effect.I_Abnormal == "Stun")
					{
						EnemyDoNextEffectAction = _EnemyDoNextEffectAction.Stun;
						EnemyDoNextEffectActionTime = tE.effect.I_AbnormalTime;
					}
					else if(tE.effect.I_Abnormal == "KnockDown")
					{
						EnemyDoNextEffectAction = _EnemyDoNextEffectAction.KnockDown;
						EnemyDoNextEffectActionTime = tE.effect.I_AbnormalTime;
					}
					else if(tE.effect.I_Abnormal == "KnockUp")
					{
						EnemyDoNextEffectAction = _EnemyDoNextEffectAction.KnockUp;
						EnemyDoNextEffectActionTime = tE.effect.I_AbnormalTime;
					}
					else if(tE.effect.I_Abnormal == "Shock")
					{
						EnemyDoNextEffectAction = _EnemyDoNextEffectAction.Shock;
						EnemyDoNextEffectActionTime = tE.effect.I_AbnormalTime;
					}
					break;
				case SKillEffectType.I_Invincible_Defence:
					i_invincible_defance = tE.effect.I_Invincible_Defence;
					break;
				case SKillEffectType.I_Invincible_Dodge:
					i_invincible_dodge = tE.effect.I_Invincible_Dodge;
					break;
				case SKillEffectType.I_KnockBack:
					knockBackData.time = tE.effect.I_KnockBack[0];
					knockBackData.knockbackLength = tE.effect.I_KnockBack[1];
					break;
				case SKillEffectType.I_Pulling:
					pullingData.time = tE.effect.I_Pulling[0];
					pullingData.pullingOffsetFront = tE.effect.I_Pulling[1];
					pullingData.stunTime = tE.effect.I_Pulling[2];
					pullingData.checkAngle = tE.effect.I_Pulling[3];
					pullingData.checkOffsetFront = tE.effect.I_Pulling[4];
					pullingData.chackRange = tE.effect.I_Pulling[5];
					break;
			}
		}
		
		// Effect_Init needs the owner resolved above. Set_PassiveVal runs last so that the
		// CoolDown factor exists when SetOwner scales SkillCoolTime right after this call.
		Effect_Init();		
		Priority_Init();
		Set_PassiveVal();
	}
	
	public void Set_MoveIgnore(bool value)
	{
		MoveIgnore = value;
	}
	
	public bool Get_MoveIgnore()
	{
		return MoveIgnore;
	}
	
	/// <summary>
	/// Returns the remaining cooldown as a negative number, reaching 0 when ready. For example,
	/// SkillCoolTime 5 and CurrentSkillCoolTime 2 give -3.
	/// </summary>
	public float Get_CurrentCoolTime()
	{
		return this.CurrentSkillCoolTime - this.SkillCoolTime;
		
	}

	public bool Get_ReadyToUse()
	{
		return ReadyToUse;
	}
	
	/// <summary>
	/// Compares the times directly. Get_ReadyToUse instead reports the flag that Update sets.
	/// </summary>
	public bool Get_ReadyToCoolTime()
	{
		if(CurrentSkillCoolTime >= SkillCoolTime)
		{
			return true;
		}
		else
		{
			return false;
		}
	}
	
	/// <summary>
	/// True when the skill has no target movement, or when the owner currently has a main target.
	/// </summary>
	public bool Get_MovementTargetCheck()
	{
		if(CurrentMovementTarget.Length == 0)
		{
			return true;
		}
		
		if(m_CurrentCharacterObject.MainTarget != null)
			return true;
		else
			return false;
	}
	
	/// <summary>
	/// Stops every skill action and ends the current use. The cooldown is left as it is.
	/// </summary>
	public void CancelSkill()
	{
		for(int i = 0; i < skillActions.Count; ++i)
		{
			skillActions[i].Stop();
		}
		
		realTime = 0f;
		myAnimator.speed = 1f;
		isActive = false;
	}
	
	/// <summary>
	/// Starts one use of the skill. It restarts the cooldown, grants the use EP, cancels an already
	/// running use, runs the skill actions, resets sounds and range panels, and in PvP duels
	/// reports the action and starts damage updates.
	/// </summary>
	public void Set_UseSkill()
	{
		// A charging skill resets its charge so that Update measures the new hold from zero.
		if(IsChargingSkill)
		{
			IsChargingSkillEnd = false;
			ChargingTime = 0;
		}
		
		ReadyToUse = false;
		CurrentSkillCoolTime = 0;
		realTime = 0;
		SpecialSkillRun = false;
		
		// Use EP recovery is applied immediately, once per call.
		m_CurrentCharacterObject.CharacterEP += EpRecovery_Use;
		
		EpRecovery_AttackSuccess_Checked = false;
		EpRecovery_BeAttacked_Checked = false;
		
		if(actionController == null)
		{
			actionController = m_CurrentCharacterObject.actionCtrl;
		}

		myAnimator.speed = 1f;
		
		// Re-using an active skill cancels it first, so its actions stop before they run again.
		if(isActive)
		{
			CancelSkill();
			isActive = false;
		}
		
		isActive = true;
		
		for(int i = 0; i < skillActions.Count; ++i)
		{
			// Camera-work actions are skipped for party-player characters, so only the locally
			// controlled player moves the camera.
			if(skillActions[i] is RunCameraWork && m_CurrentCharacterObject.IsPlayer && m_CurrentCharacterObject.isPartyPlayer)
			{
				continue;
			}
			
			skillActions[i].Run();
		}

		// Clearing isAlreadyPlay lets each sound entry play again during this use.
		for( int i = 0; i < effectSounds.Length; i++ )
		{
			effectSounds[i].isAlreadyPlay = false;
		}
		
		MoveIgnore = false;
		// Any target-movement entry triggers the owner's invisibility at the start of the use.
		if(CurrentMovementTarget != null)
		{
			if(CurrentMovementTarget.Length > 0)
			{
				m_CurrentCharacterObject.Set_Invisibility();
			}
		}
						
		// In a PvP duel, a player who is not a party player sends the action over the network.
		// This only happens when the main target is not auto-controlled and the connection is up.
		if(GameGlobal.instance.curSelectPlayMode == GamePlayMode.PvP_Duel)
		{
			if(!m_CurrentCharacterObject.isPartyPlayer && m_CurrentCharacterObject.IsPlayer)
			{
				float tRotVal = m_CurrentCharacterObject.transform.eulerAngles.y;
				// The yaw is sent as an integer in tenths of a degree. For example, 123.45°
				// becomes 1234.5, and the cast truncates it to 1234.
				tRotVal *= 10;
								
				if(m_CurrentCharacterObject.MainTarget != null)
				{	
					if(m_CurrentCharacterObject.MainTarget.isAuto == false)
					{
						if(MultiNetworkMgr.instance.isConnected)
						{
							MultiUserAction tAction = new MultiUserAction();
							tAction.direction = (int)tRotVal;
							tAction.position = m_CurrentCharacterObject.transform.position;
							tAction.skillName = this.name;
							tAction.targetID = m_CurrentCharacterObject.MainTarget.hostID;
							
							MultiNetworkMgr.instance.UserAction( tAction );
						}
					}
					
				}
			}
			
			// StartPvpDamageUpdate runs for every character using a skill in duel mode, whether or
			// not the action was sent.
			m_CurrentCharacterObject.actionCtrl.StartPvpDamageUpdate(this.name);
		}
		
		if(character_Skill_Effect != null)
		{
			if(character_Skill_Effect.attackVisibleRanges != null && character_Skill_Effect.attackVisibleRanges.Count > 0)
			{
				for(int i = 0; i < character_Skill_Effect.attackVisibleRanges.Count; ++i)
				{
					if(character_Skill_Effect.attackVisibleRanges[i].ActivePanel != null)
					{
						character_Skill_Effect.attackVisibleRanges[i].ActivePanel.GetComponent<AttackRangeMeshRenderer>().ResetActivePanel();
					}
				}
			}
		}
		
		// The cleared first-hit flag lets the new use register its first hit again.
		FirstHitCheck = false;
	}
	
	
	
	/// <summary>
	/// Adds EpRecovery_AttackSuccess times the attacker skill's EPRegen once per use, then notifies
	/// every action. For example, 10 with EPRegen 1.5 adds 15 EP.
	/// </summary>
	public void AttackSuccess(CharacterObject victim, Character_Skill attackerSkill)
	{
		if(EpRecovery_AttackSuccess_Checked == false)
		{
			EpRecovery_AttackSuccess_Checked = true;
			m_CurrentCharacterObject.CharacterEP += EpRecovery_AttackSuccess * attackerSkill.EPRegen;
		}
		
		for(int i = 0; i < skillActions.Count; ++i)
		{
			skillActions[i].AttackSuccess( victim );
		}
	}
	
	/// <summary>
	/// Adds EpRecovery_BeAttacked once per use, then notifies every skill action.
	/// </summary>
	public void BeAttacked()
	{
		if(EpRecovery_BeAttacked_Checked == false)
		{
			EpRecovery_BeAttacked_Checked = true;
			m_CurrentCharacterObject.CharacterEP += EpRecovery_BeAttacked;
		}
		
		for(int i = 0; i < skillActions.Count; ++i)
		{
			skillActions[i].BeAttacked();
		}
	}
	
	/// <summary>
	/// Measures the distance from the owner to the main target's surface. For example, centres 4
	/// apart with a capsule size of 0.5 give 3.5, which is in range for 1 and 5. There is no main
	/// target, the result is false.
	/// </summary>
	public bool Get_ReadyToRange()
	{
		if(m_CurrentCharacterObject == null)
		{
			m_CurrentCharacterObject = GetComponentInParent<CharacterObject>();
		}
		
		if(m_CurrentCharacterObject.MainTarget == null)
			return false;
		
		float tDistance = Vector3.Distance(m_CurrentCharacterObject.MainTarget.transform.position, m_CurrentCharacterObject.transform.position);
		
		tDistance -= m_CurrentCharacterObject.MainTarget.CapsuleColliderSize;
		
		if(tDistance > m_AttackPassableRange && tDistance < m_AttackImpassableRange)
		{
			return true;
		}
		
		return false;
	}
	
	/// <summary>
	/// A null target is ignored. Otherwise RangeTarget keeps whichever candidate is nearest to this
	/// skill object.
	/// </summary>
	public void Set_UseSkillPassable( CharacterObject target )
	{
		if(target == null)
			return;
		
		m_SkillRangeOn = true;
		
		if(RangeTarget == null)
		{
			RangeTarget = target;
		}
		else
		{
			if(Vector3.Distance(transform.position, RangeTarget.transform.position) >
			   Vector3.Distance(transform.position, target.transform.position))
			{
				RangeTarget = target;
			}
		}
	}
	
	/// <summary>
	/// Drops the current range target and clears the range flag.
	/// </summary>
	public void Set_UseSkillImPassable()
	{
		m_SkillRangeOn = false;
		RangeTarget = null;
	}
	
	/// <summary>
	/// Keeps a count of nearby enemies: true adds one, false removes one.
	/// </summary>
	public void Set_UseSkillRangeIgnore(bool value)
	{
		if(value)
			enemyNearCount++;
		else
			enemyNearCount--;
	}
	
	/// <summary>
	/// Clears RangeTarget when it is in the near list and is dead. The list itself is not pruned
	/// here.
	/// </summary>
	public void Remove_RageEnemyList()
	{
		for(int i = 0; i < NearRangeEnemyList.Count; ++i)
		{
			if(NearRangeEnemyList[i] == RangeTarget && NearRangeEnemyList[i].Get_IsDead())
			{
				RangeTarget = null;
			}
		}
	}
	
	private int enemyNearCount = 0;
	public CharacterObject RangeTarget;
	private List<CharacterObject> NearRangeEnemyList = new List<CharacterObject>();
	
	/// <summary>
	/// Adds the enemy only once, so repeated enter calls do not create duplicates.
	/// </summary>
	public void Set_RangeEnemyIn(CharacterObject enemy)
	{
		bool isSame = false;
		for(int i = 0; i < NearRangeEnemyList.Count; ++i)
		{
			if(NearRangeEnemyList[i] == enemy)
				isSame = true;
		}
		
		if(isSame == false)
		{
			NearRangeEnemyList.Add(enemy);
		}
	}
	
	/// <summary>
	/// Removes the enemy from the near list and also drops it as RangeTarget if it was the current
	/// one.
	/// </summary>
	public void Set_RangeEnemyOut(CharacterObject enemy)
	{
		bool isSame = false;
		for(int i = 0; i < NearRangeEnemyList.Count; ++i)
		{
			if(NearRangeEnemyList[i] == enemy)
				isSame = true;
		}
		
		if(isSame == true)
		{
			NearRangeEnemyList.Remove(enemy);
		}
		
		if(RangeTarget == enemy)
			RangeTarget = null;
	}
	
	/// <summary>
	/// Marks every visual effect as ready to start again, which reverses the EffectStart = false
	/// set in Effect_Start.
	/// </summary>
	public void Effect_Flag_Reset()
	{
		for(int i =0; i < VisualEffectsList.Length; i++)
		{
			VisualEffectsList[i].EffectStart = true;
		}
	}
	
	public void Effect_Flag_Disable()
	{
		for(int i =0; i < VisualEffectsList.Length; i++)
		{
			VisualEffectsList[i].EffectStart = false;
		}
	}

	/// <summary>
	/// Force-ends every visual effect that has an EffectReset, ends the owner's weapon trail and
	/// invisibility, and stops the range display when it is used.
	/// </summary>
	public void Effect_ForceEnd()
	{
		for(int i =0; i < VisualEffectsList.Length; i++)
		{
			if(VisualEffectsList[i].VisualEffect != null)
			{
				if(VisualEffectsList[i].VisualEffect.GetComponent<EffectReset>() != null)
				{
					VisualEffectsList[i].VisualEffect.GetComponent<EffectReset>().ForceEndEffect();
				}
			}
		}
		
		characterObject.End_WeaponTrail();
		characterObject.End_Invisibility();
		
		if(IsVisibleAttackRange)
		{
			character_Skill_Effect.ForceStopAttackRangeVisible();
		}
	}
	
	/// <summary>
	/// Resolves named visual effects under ActionEffectList/&lt;skill&gt;/Effects, clones each
	/// EffectReset that is not yet a clone, and adjusts McsEffect's particles to the special input
	/// window.
	/// </summary>
	public void Effect_Init()
	{
		for(int i =0; i < VisualEffectsList.Length; i++)
		{
			// Only entries with a prefab name are looked up. The others keep the VisualEffect they
			// already have.
			if(VisualEffectsList[i].EffectPrefabName.Length > 0)
			{
				Transform tSkillEffectList = m_CurrentCharacterObject.transform.FindChild("ActionEffectList");
				Transform tObj = tSkillEffectList.FindChild(this.name).FindChild("Effects");
				VisualEffectsList[i].VisualEffect = tObj.FindChild(VisualEffectsList[i].EffectPrefabName).gameObject;
			}
		}
		
		for(int i =0; i < VisualEffectsList.Length; i++)
		{
			if(VisualEffectsList[i].VisualEffect != null)
			{
				if(VisualEffectsList[i].VisualEffect.GetComponent<EffectReset>() != null)
				{
					// GetIsClone prevents cloning the same effect twice when this runs more than
					// once.
					if(VisualEffectsList[i].VisualEffect.GetComponent<EffectReset>().GetIsClone() == false)
					{
						VisualEffectsList[i].VisualEffect.GetComponent<EffectReset>().MakeClone();
					}
				}
			}
		}
		
		// The second-to-last particle system lives 0.3s, or SpecialInputDelay minus 0.01 if the
		// delay is shorter. The last one starts at 0.3s and lives SpecialInputRange minus
		// SpecialInputDelay. For example, delay 0.2 and range 0.8 give 0.19 and 0.6. McsEffect
		// needs at least two particle systems.
		if(McsEffect != null)
		{
			ParticleSystem[] tPS = McsEffect.transform.GetComponentsInChildren<ParticleSystem>();
			tPS[tPS.Length-2].startLifetime = 0.3f;
			if(SpecialInputDelay < 0.3f)
			{
				tPS[tPS.Length-2].startLifetime = SpecialInputDelay-0.01f;
			}
			tPS[tPS.Length-1].startDelay = 0.3f;
			tPS[tPS.Length-1].startLifetime = SpecialInputRange - SpecialInputDelay;
			
			McsEffect.MakeClone();
		}
		
		if(McsSuccessEffect != null)
		{
			McsSuccessEffect.MakeClone();
		}
	}
	
	/// <summary>
	/// Starts the visual effect at index. Effects with EffectAutoDestroy are instantiated as
	/// copies, and others are reused in place. The effect is placed on this skill and then attached
	/// to a dummy or left in the world as configured.
	/// </summary>
	public void Effect_Start( int index)
	{
		if(VisualEffectsList[index].VisualEffect != null)
		{
			if(VisualEffectsList[index].VisualEffect == null)
				return;
			
			GameObject tEffect = null;
		
			if(VisualEffectsList[index].VisualEffect.GetComponent<EffectAutoDestroy>() != null)
			{
				tEffect = GameObject.Instantiate(VisualEffectsList[index].VisualEffect) as GameObject;
			}
			else
			{
				tEffect = VisualEffectsList[index].VisualEffect;
			}
			
			tEffect.transform.parent = this.transform;
			tEffect.transform.localPosition = VisualEffectsList[index].VisualEffect.transform.localPosition;
			tEffect.transform.localRotation = VisualEffectsList[index].VisualEffect.transform.localRotation;
			// Clearing EffectStart keeps this entry from firing again until Effect_Flag_Reset sets
			// it back.
			VisualEffectsList[index].EffectStart = false;
			
			// When a dummy type is set and the owner has that dummy, the EffectReset follows the
			// dummy's transform.
			if(VisualEffectsList[index].dummyType != DummyTypes.Invalid)
			{
				if(tEffect.GetComponent<EffectReset>() != null)
				{
					if(m_CurrentCharacterObject.GetComponent<CharacterDummys>().GetDummyTransform(VisualEffectsList[index].dummyType) != null)
					{
						tEffect.GetComponent<EffectReset>().Set_MasterPostion(this.GetComponentInParent<CharacterDummys>().GetDummyTransform(VisualEffectsList[index].dummyType));
					}
				}
			}
			
			if(actionController == null)
			{
				actionController = m_CurrentCharacterObject.actionCtrl;
			}
			
			EffectAutoDestroy tEad = tEffect.GetComponent<EffectAutoDestroy>();
			if(tEad != null)
			{
				// A world-located auto-destroy copy takes the source's world pose and is detached,
				// so it stays put when the character moves.
				if(VisualEffectsList[index].IsWorldLocation)
				{
					tEffect.transform.position = VisualEffectsList[index].VisualEffect.transform.position;
					tEffect.transform.rotation = VisualEffectsList[index].VisualEffect.transform.rotation;
					tEffect.transform.parent = null;
				}
				// DeleteOnActionEnd ties the effect to the skill name the controller reports now,
				// so the effect can be removed when that action ends.
				if(tEad.DeleteOnActionEnd)
				{
					tEad.Set_ActionInformation(actionController.Get_CurrentSkillName(), actionController);
				}
			}
			
			EffectReset tEr = tEffect.GetComponent<EffectReset>();
			if(tEr != null)
			{
				Transform ReferDummy = null;
				if(VisualEffectsList[index].dummyType != DummyTypes.Invalid)
				{
					ReferDummy = this.GetComponentInParent<CharacterDummys>().GetDummyTransform(VisualEffectsList[index].dummyType);
				}
				if(tEr.DeleteOnActionEnd)
				{
					tEr.Set_ActionInformation(actionController.Get_CurrentSkillName(), actionController);
				}
				if(VisualEffectsList[index].IsWorldLocation)
				{
					tEr.StartEffect(null, VisualEffectsList[index].VisualEffect.transform, ReferDummy);
				}
				else
				{
					tEr.StartEffect(null, null, ReferDummy);
				}
			}
		}
	}
	
	public void Effect_AttackSuccess()
	{
		if(this.SuccessfulAttackShowTheEffects != null)
		{
			for(int i =0; i< this.SuccessfulAttackShowTheEffects.Length; i++)
			{
				if(SuccessfulAttackShowTheEffects[i] == null)
					continue;
				
				GameObject tEffect = GameObject.Instantiate(SuccessfulAttackShowTheEffects[i]) as GameObject;
				tEffect.transform.parent = this.transform;
				tEffect.transform.localPosition = SuccessfulAttackShowTheEffects[i].transform.localPosition;
				tEffect.transform.localRotation = SuccessfulAttackShowTheEffects[i].transform.localRotation;
				tEffect.SetActive(true);
			}
		}
	}
	
	public void Effect_AttackSuccessOnDummy(CharacterObject victim)
	{
		
	}
	
	/// <summary>
	/// Plays a hit effect on the victim at the victim dummy nearest to the attacker's chosen dummy.
	/// Auto-destroy effects are instantiated as copies, and others are reused.
	/// </summary>
	public void Effect_AttackSuccessOnDummy(CharacterObject victim, PartsHitVisualEffectStruct partsHitVisualEffect)
	{
		if(partsHitVisualEffect.VisualEffect == null)
			return;

		EffectAutoDestroy tEad = partsHitVisualEffect.VisualEffect.GetComponent<EffectAutoDestroy>();
		GameObject tEffect = null;
		if(tEad == null)
		{
			tEffect = partsHitVisualEffect.VisualEffect;
		}
		
		if(tEad != null)
		{
			tEffect = GameObject.Instantiate(partsHitVisualEffect.VisualEffect) as GameObject;
			tEffect.SetActive(true);
		}
		
		if(partsHitVisualEffect.dummyType != DummyTypes.Invalid)
		{
			
			// The reference point is the attacker's dummy of the configured type.
			Vector3 tMyPos = this.GetComponentInParent<CharacterObject>().GetComponent<CharacterDummys>().GetDummyPos(partsHitVisualEffect.dummyType);
			float tMinDistance = 100;
			int tDummyTag = -1;
			// Every victim dummy from index 1 to RightFootNaver is checked, and those at
			// Vector3.zero are skipped. The search starts with a limit of 100, so the tag stays -1
			// when no dummy is closer.
			for(DummyTypes i = (DummyTypes)1; i < (DummyTypes.RightFootNaver+1); ++i)
			{
				Vector3 tTargetPos = victim.GetComponent<CharacterDummys>().GetDummyPos(i);
				if(tTargetPos != Vector3.zero)
				{
					float t2tDis = Vector3.Distance(tMyPos, tTargetPos);
					if(tMinDistance > t2tDis)
					{
						tMinDistance = t2tDis;
						tDummyTag = (int)i;
					}
				}
			}
			
			if(actionController == null)
			{
				actionController = m_CurrentCharacterObject.actionCtrl;
			}
			
			if(tEad != null)
			{
				tEad.Set_MasterPostion(victim.GetComponent<CharacterDummys>().GetDummyTransform((DummyTypes)tDummyTag));
				if(tEad.DeleteOnActionEnd)
				{
					tEad.Set_ActionInformation(actionController.Get_CurrentSkillName(), actionController);
				}
			}
			
			EffectReset tEr = tEffect.GetComponent<EffectReset>();
			if(tEr != null)
			{
				if(tEr.DeleteOnActionEnd)
				{
					tEr.Set_ActionInformation(actionController.Get_CurrentSkillName(), actionController);
				}
				
				// The EffectReset is started at the chosen victim dummy, not at the attacker.
				tEr.StartEffect(victim.GetComponent<CharacterDummys>().GetDummyTransform((DummyTypes)tDummyTag), null, null);
			}
		}
	}

	/// <summary>
	/// Instantiates each configured hit effect as a child of this skill, copying the prefab's local
	/// pose. Null slots are skipped.
	/// </summary>
	public void Effect_BeAttackedSuccess()
	{
		if(this.SuccessfulHitShowTheEffects != null)
		{
			for(int i =0; i< this.SuccessfulHitShowTheEffects.Length; i++)
			{
				if(SuccessfulHitShowTheEffects[i] == null)
					continue;
				
				GameObject tEffect = GameObject.Instantiate(SuccessfulHitShowTheEffects[i]) as GameObject;
				tEffect.transform.parent = this.transform;
				tEffect.transform.localPosition = SuccessfulHitShowTheEffects[i].transform.localPosition;
				tEffect.transform.localRotation = SuccessfulHitShowTheEffects[i].transform.localRotation;
				tEffect.SetActive(true);
			}
		}
	}
	
	/// <summary>
	/// Pulling parameters, filled from an I_Pulling effect in field order from index 0 to 5. The
	/// constructor zeroes them all.
	/// </summary>
	public class PullingData
	{
		public float time;
		public float pullingOffsetFront;
		public float stunTime;
		public float checkAngle;
		public float checkOffsetFront;
		public float chackRange;
		
		public PullingData()
		{
			time = 0;
			pullingOffsetFront = 0;
			stunTime = 0;
			checkAngle = 0;
			checkOffsetFront = 0;
			chackRange = 0;
		}
	}
	
	/// <summary>
	/// Records the skill this one follows. The master reference is kept only when prevSkill is
	/// given and hasMasterSkill is true, but the restart time and the previous clip length (0
	/// without a clip) are always stored.
	/// </summary>
	public void Set_PrevSkill( Character_Skill prevSkill, float MasterSkillCurrentTime, bool hasMasterSkill, bool subordinationSkill = false  )
	{
		if(prevSkill != null && hasMasterSkill)
		{
			HasMasterSkill = hasMasterSkill;
			MasterSkill = prevSkill;
		}
		else
		{
			HasMasterSkill = false;
			MasterSkill = null;
		}
		
		MasterSkillTime = MasterSkillCurrentTime;
		MasterSkillMaxTime = 0f;
				
		if(prevSkill != null)
		{
			if(prevSkill.skillClip != null)
			{
				MasterSkillMaxTime = prevSkill.skillClip.length;
			}
		}
		
		SubordinationSkill = subordinationSkill;
	}
	
	public bool Get_PrevHasMaster()
	{
		return HasMasterSkill;
	}
	
	public Character_Skill Get_PrevSkill()
	{
		return MasterSkill;
	}

	public float Get_PrevSkillRestartTime()
	{
		return MasterSkillTime;
	}
	
	public float Get_PrevSkillMaxTime()
	{
		return MasterSkillMaxTime;
	}
	
	/// <summary>
	/// Turns the Passive*ADD inputs into effective values, with zero meaning neutral: factor 1,
	/// stun rate 0.8, and EPReduce taken as is. For example, PassiveDamageADD 1.2 turns
	/// DamageFactor 1.5 into 1.8. Each call multiplies DamageFactor again. ShieldUp only rises, and
	/// a player owner receives it once it reaches 1.0.
	/// </summary>
	public void Set_PassiveVal()
	{
		//데미지 업
		DamageFactor = DamageFactor * ((PassiveDamageADD == 0) ? 1 : PassiveDamageADD);
		
		//스턴확률
		StunRate = (PassiveStunRateADD == 0) ? 0.8f : PassiveStunRateADD;
		
		//EP 소모량
		EPReduce = PassiveEPReduceADD;
		
		//EP 리젠 (소모 EP X 가중치)
		EPRegen = (PassiveEPRegenADD == 0) ? 1 : PassiveEPRegenADD;		
		
		//쿨다운
		CoolDown = (PassiveCoolDownADD == 0) ? 1 : PassiveCoolDownADD;
		
		//방어력
		DefenceUp = (PassiveDefenceADD == 0) ? 1 : PassiveDefenceADD;
		
		// Shield up
		if(ShieldUp < PassiveShieldADD)
		{
			// The owner is found lazily, since Set_PassiveVal can run before SetOwner has set it.
			ShieldUp = PassiveShieldADD;
			if(m_CurrentCharacterObject == null)
			{
				m_CurrentCharacterObject = GetComponentInParent<CharacterObject>();
			}
			
			if(m_CurrentCharacterObject.IsPlayer)
			{
				if(ShieldUp >= 1.0f)
				{
					m_CurrentCharacterObject.ShieldUpSkill_Learn = ShieldUp;
				}
			}
		}
	}
	
	/// <summary>
	/// One extra input entry, exported and loaded as a single element (a skill and how long its
	/// input stays live).
	/// </summary>
	[Serializable]
	public struct VirtualInputSkillListStruct
	{
		public Character_Skill nextSkill;
		public float inputLiveTime;
	}
	
	/// <summary>
	/// Per-skill blending time; Get_SkillData exports it by skill object name.
	/// </summary>
	[Serializable]
	public struct Each_Animation_Duration
	{
		public Character_Skill skill;
		public float AnimationDuration;
	}
	
	[Serializable]
	public struct EachAnimationBlendingStruct
	{
		public string animationName;
		public float durationTime;
	}
	
	/// <summary>
	/// Camera shake for the moment of use. StartTime and IsActivate are not part of SkillData, so
	/// they are neither exported nor loaded.
	/// </summary>
	[Serializable]
	public struct CameraEffectStructWithStartTime
	{
		public Vector3[] CameraMovements;
		public float CameraMoveTime;
		public int CameraMoveRepeat;
		
		public float StartTime;
		public bool IsActivate;
	}
	
	[Serializable]
	public struct CameraEffectStruct
	{
		public Vector3[] CameraMovements;
		public float CameraMoveTime;
		public int CameraMoveRepeat;
	}
	
	[Serializable]
	public struct CameraPauseStruct
	{
		public float startTime;
		public float endTime;
		[HideInInspector] public bool isRun;
	}
	
	/// <summary>
	/// The four float fields travel as timeScale[0..3] in SkillData. The loaders clear IsActivate.
	/// </summary>
	[Serializable]
	public struct TimePauseStructWithStartTime
	{
		public float AlreadyStartTimeSecond;
		public float StartTime;
		public float StopTimeSecond;
		public float StopTimeScale;
		
		public bool IsActivate;
	}
	
	[Serializable]
	public struct TimePauseStruct
	{
		public float StopTimeSecond;
		public float StopTimeScale;
	}
	
	[Serializable]
	public struct MovementStruct
	{
		public float startTime;
		public float endtime;
		
		public float angle;
		public float distance;
	}
	
	[Serializable]
	public struct MovementDirectionStruct
	{
		public float startTime;
		public float angle;
		public float distance;
	}
	
	[Serializable]
	public struct MovementTargetStruct
	{
		public float startTime;
		public float targetAngle;
		public bool enemyLook;
	}
	
	/// <summary>
	/// Each attack-range struct carries a damage window and a hidden isRun flag. The loaders may
	/// replace its PartsHitVisualEffect with the effect object's entry at the same index.
	/// </summary>
	[Serializable]
	public struct AttackRangeType_MySelf
	{
		public bool AttackMySelf;
		public float DamageStart;
		public float DamageEnd;
		public bool CharacterPostionBase;
		public PartsHitVisualEffectStruct PartsHitVisualEffect;
		[HideInInspector] public bool isRun;
	}
	
	[Serializable]
	public struct AttackRangeType_Circle
	{
		public float Front;
		public float Right;
		public float Range;
		public float DamageStart;
		public float DamageEnd;
		public bool CharacterPostionBase;
		public PartsHitVisualEffectStruct PartsHitVisualEffect;
		[HideInInspector] public bool isRun;
	}
	
	[Serializable]
	public struct AttackRangeType_Square
	{
		public float Front;
		public float Right;
		public float Width;
		public float Height;
		public float DamageStart;
		public float DamageEnd;
		public float Rotation;
		public bool CharacterPostionBase;
		public PartsHitVisualEffectStruct PartsHitVisualEffect;
		[HideInInspector] public bool isRun;
	}
	
	[Serializable]
	public struct AttackRangeType_Sector
	{
		public float Front;
		public float Right;
		public float SectorAngle;
		public float Range;
		public float DamageStart;
		public float DamageEnd;
		public float Rotation;
		public bool CharacterPostionBase;
		public PartsHitVisualEffectStruct PartsHitVisualEffect;
		[HideInInspector] public bool isRun;
	}
	
	[Serializable]
	public struct AttackRangeType_Target
	{
		public bool AttackTarget;
		public float DamageStart;
		public float DamageEnd;
		public bool CharacterPostionBase;
		public PartsHitVisualEffectStruct PartsHitVisualEffect;
		[HideInInspector] public bool isRun;
	}
	
	[Serializable]
	public struct AttackRangeType_TargetCircle
	{
		public float Range;
		public float DamageStart;
		public float DamageEnd;
		public bool CharacterPostionBase;
		public PartsHitVisualEffectStruct PartsHitVisualEffect;
		[HideInInspector] public bool isRun;
	}
	
	/// <summary>
	/// simpleProjectile is rebound at load time to a scene object found by its current name.
	/// </summary>
	[Serializable]
	public struct ProjectileStruct
	{
		public float StartTime;
		public SimpleProjectile simpleProjectile;
		public DummyTypes HitDummy;
		[HideInInspector] public string simpleProjectileName;
		
		[HideInInspector] public bool isRun;
	}
	
	/// <summary>
	/// A time window played at speed. GetRealTime reads the bounds raw, while Update scales them by
	/// i_Fps.
	/// </summary>
	[Serializable]
	public struct AnimationSpeed
	{
		public float startTime;
		public float endTime;
		public float speed;
	}
	
	public struct KnockBackData
	{
		public float time;
		public float knockbackLength;
	}
	
	[HideInInspector] public bool SubordinationSkill = false;
	[HideInInspector] public bool SpecialSkillRun = false;
	
	/// <summary>
	/// EffectStart is cleared by Effect_Start and set again by Effect_Flag_Reset. EffectPrefabName
	/// is used by Effect_Init to find VisualEffect.
	/// </summary>
	[Serializable]
	public struct VisualEffectStruct
	{
		public float EffectEnableTime;
		public GameObject VisualEffect;
		public bool EffectStart;
		public bool IsWorldLocation;
		public DummyTypes dummyType;
		public string EffectPrefabName;
	}
	
	/// <summary>
	/// One link to a following skill. The loaders always build exactly one entry from the data.
	/// </summary>
	[Serializable]
	public struct SkillList
	{
		public Character_Skill nextSkill;
		[Space(10)]
		public _NextActionCondition NextSkillCondition;
		public bool IsSubordinationSkill;
		public bool DisablingEffectsWhenYouReturn;
		public bool ChainNextSkill;
		public float AnimationDuration;
	}
	
	[Serializable]
	public struct SkillMovePoint
	{
		public float front;
		public float back;
		public float left;
		public float right;
	}
	
	/// <summary>
	/// Turns on the range-panel handling in Update and Effect_ForceEnd.
	/// </summary>
	public bool IsVisibleAttackRange = false;
	public float VisibleAttackRangeStartTime = 0.5f;
	public float VisibleAttackRangeEndTime = 0.1f;
	
	/// <summary>
	/// Charging tuning. Update slows the animation to ChargingAniSpeedRate after
	/// ChargingAniSpeedChangeTime and stops charging at ChargingRange.
	/// </summary>
	public bool IsChargingSkill = false;
	
	public float ChargingAniSpeedChangeTime = 0.1f;
	public float ChargingRange = 2.5f;
	public float ChargingAniSpeedRate = 0.25f;
	public float ChargingDamageMaxFactor = 2.0f;
	public float ChargingDamageMinFactor = 0.5f;
	private bool IsChargingSkillEnd = false;
	
	[HideInInspector] public float ChargingTime;
	
	public float pullingMaxTime = 0.3f;
	public float pullingTimeCurveRate = 2.0f;
	
	[Serializable]
	public struct GhostEffect
	{
		public float StartTime;
		public Color StartRimColor;
		public float StartRimPower;
		public float StartBrightness;
		public float EndTime;
		public Color EndRimColor;
		public float EndRimPower;
		public float EndBrightness;
	}
	
	public int SoundEffectNum;
	
	[HideInInspector] public EffectPlayStruct[] effectSounds;
	
	[HideInInspector] public int prevEffectSoundNum;
	
	[HideInInspector] public int soundEffectIndex;

	public int SoundEffectSuccessfulAttackNum;
	
	[HideInInspector] public EffectPlayStruct[] effectSoundsSuccessfulAttack;
	
	[HideInInspector] public int prevSoundEffectSuccessfulAttackNum;
	
	public int SoundEffectSuccessfulHitNum;

	[HideInInspector] public EffectPlayStruct[] effectSoundsSuccessfulHit;
	
	[HideInInspector] public int prevSoundEffectSuccessfulHitNum;
	
	/// <summary>
	/// isAlreadyPlay is cleared for every entry of effectSounds at each Set_UseSkill.
	/// </summary>
	[Serializable]
	public struct EffectPlayStruct
	{
		public int audioClipIndex;
		public float playTime;
		
		public bool isAlreadyPlay;
	}
	
	/// <summary>
	/// Copied from the effect object by both init methods when that object is found.
	/// </summary>
	[HideInInspector] public Character_Skill_Effect.WeaponTrailStruct[] WeaponTrails;
	[HideInInspector] public Character_Skill_Effect.InstantMovementInvisibility[] Invisibilitys;
	[HideInInspector] public bool ShieldEffectOn = false;
	
	/// <summary>
	/// A hit effect and the attacker dummy it is measured from. A dummyType of Invalid skips
	/// placement in Effect_AttackSuccessOnDummy.
	/// </summary>
	[Serializable]
	public struct PartsHitVisualEffectStruct
	{
		public GameObject VisualEffect;
		public DummyTypes dummyType;
		public string EffectPrefabName;
	}
}
