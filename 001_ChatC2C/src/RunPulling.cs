/*
 * Pulls enemies toward the caster and applies precomputed damage while a skill runs. Run resets
 * the per-run counters and finds the owning CharacterObject. When pullingData.chackRange is
 * positive, Run also starts a coroutine that checks one sector in front of the caster. That check
 * hands pulling data to each enemy inside the sector whose Pulling priority is higher than the
 * caster's. Damage comes from the list passed to SetDamageCritical: Update_PvP_Damage accumulates
 * Time.deltaTime on each call and fires sector damage windows through DuelDamage, while GetDamage
 * and CheckedOnHitSkill serve callers that resolve hits themselves.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class RunPulling : RunSkillAction
{
    CharacterObject m_CharacterObj;
    /// <summary>
    /// Holds the copy made by SetDamageCritical. GetDamage, like DuelDamage, reads it without a
    /// null check.
    /// </summary>
    private List<MultiPlayDamageInfo> damageInfoList;
    
    private ResultDamageCreate _damage = new ResultDamageCreate();
    /// <summary>
    /// Used for the sector, circle and square tests, both in the pull check and in
    /// CheckedOnHitSkill.
    /// </summary>
    private HitChecker _hitChecker = new HitChecker();

    /// <summary>
    /// Set by Update_PvP_Damage once realActionCount reaches actionCount, and cleared by Run.
    /// </summary>
    public bool IsDamageUpdateEnd = false;

    private float prevRealTime;
    private float deltaTime;
    private float skillMoveCurrentTime;
    private float skillInstantMoveCurrentTime;
    private float skillInstantTargetMoveCurrentTime;
    private float skillMovePrevTime;
    private float skillInstantMovePrevTime;
    private float skillInstantTargetMovePrevTime;
    /// <summary>
    /// The total of all range entries plus projectiles, filled in by ScanSkillActionCount.
    /// </summary>
    private int actionCount;
    /// <summary>
    /// The number of damage windows fired so far in this run.
    /// </summary>
    private int realActionCount;

    /// <summary>
    /// Seconds accumulated by Update_PvP_Damage since Run reset it, compared with each sector's
    /// DamageStart.
    /// </summary>
    private float pDeltaTime;

    public RunPulling() : base()
    {
    }

    public override void Initialize(Character_Skill targetSkill)
    {
        //5.3버전 이후 호출되지 않는 Awake() 대신 예약해놓고 호출
        base.Initialize(targetSkill);
    }

    /// <summary>
    /// Must be called after Initialize, because it reads skill. The owner is looked up once and
    /// reused by later runs.
    /// </summary>
    public override void Run()
    {
        prevRealTime = skill.realTime;
        deltaTime = 0;
        skillMoveCurrentTime = 0;
        skillMovePrevTime = 0;
        skillInstantMoveCurrentTime = 0;
        skillInstantMovePrevTime = 0;
        skillInstantTargetMoveCurrentTime = 0;
        skillInstantTargetMovePrevTime = 0;
        IsDamageUpdateEnd = false;
        realActionCount = 0;
        pDeltaTime = 0;
        ScanSkillActionCount();

        if (m_CharacterObj == null)
        {
            m_CharacterObj = GetComponentInParent<CharacterObject>();
        }

        // A range of 0 or less turns the pull check off.
        if (skill.pullingData.chackRange > 0)
        {
            CoroutineEx.StartCoroutineEx(this, "CheckSuccessHit_Sectors", null, null);
        }
    }

    public override void AttackSuccess(CharacterObject victim)
    {
    }

    public override void BeAttacked()
    {
    }

    public override void SetAnimator(Animator anim)
    {
        animator = anim;
    }

    public override void Stop()
    {
        base.Stop();

        if (CoroutineEx.IsCoroutineEx(this, "CheckSuccessHit_Sectors"))
        {
            CoroutineEx.StopCoroutineEx(this, "CheckSuccessHit_Sectors");
        }
    }

    /// <summary>
    /// Runs the sector check once, immediately, and then stays alive until skill.realTime passes
    /// pullingData.time. Enemies that enter the sector after the check are not pulled.
    /// </summary>
    private System.Collections.IEnumerator CheckSuccessHit_Sectors()
    {
        float skillLength = skill.skillClip.length;
        float loopDuration = skill.skillDuration / skillLength;
        if (loopDuration <= skillLength)
            loopDuration = 0;

        CheckSuccessHit_Sectors3();
        yield return new WaitForCondition(() => { return skill.pullingData.time < skill.realTime; });
    }

    /// <summary>
    /// Builds a sector straight ahead of the caster (Right 0, Front = checkOffsetFront) from
    /// pullingData and tests every target returned by GetTargetList. Each target needs a
    /// CharacterController, whose radius is added to the hit test.
    /// </summary>
    private void CheckSuccessHit_Sectors3()
    {
        List<CharacterObject> characterList = StageManager.instance.GetTargetList(m_CharacterObj);

        Character_Skill.AttackRangeType_Sector AR;
        AR = new Character_Skill.AttackRangeType_Sector();
        AR.Front = skill.pullingData.checkOffsetFront;
        AR.Right = 0;
        AR.SectorAngle = skill.pullingData.checkAngle;
        AR.Range = skill.pullingData.chackRange;


        if (skill.pullingData.chackRange > 0)
        {
            for (int i = 0; i < characterList.Count; i++)
            {
                // A target is pulled only if its current Pulling priority is strictly higher than
                // the caster's. A caster at 2 pulls a target at 3, but equal values do not pull.
                if (m_CharacterObj.actionCtrl.m_CurrentActionPriorityDetailData.Pulling < characterList[i].actionCtrl.m_CurrentActionPriorityDetailData.Pulling)
                {
                   if (_hitChecker.IsHit_Sector(AR, skill.characterObject.transform, characterList[i].transform.position, characterList[i].GetComponent<CharacterController>().radius))
                    {
                        // The destination is pullingOffsetFront along the caster's forward. For a
                        // caster at (0,0,0) facing +z with an offset of 1.5, the target is sent to
                        // (0,0,1.5).
                        Vector3 movePos = new Vector3(skill.characterObject.transform.position.x, skill.characterObject.transform.position.y, skill.characterObject.transform.position.z);
                        movePos += skill.characterObject.transform.forward * skill.pullingData.pullingOffsetFront;

                        characterList[i].actionCtrl.Set_PullingData(skill.pullingData, movePos, skill.pullingMaxTime, skill.pullingTimeCurveRate);
                    }
                }
            }
        }
    }
    /// <summary>
    /// Each call adds Time.deltaTime to pDeltaTime. Every sector whose window has opened and whose
    /// isRun flag is still false deals its damage once and is then marked as run.
    /// </summary>
    public void Update_PvP_Damage()
    {
        pDeltaTime += Time.deltaTime;

        if (m_CharacterObj == null)
        {
            m_CharacterObj = GetComponentInParent<CharacterObject>();
        }

        if (skill.AttackRangeType_Sectors.Length > 0)
        {
            for (int i = 0; i < skill.AttackRangeType_Sectors.Length; i++)
            {
                if (pDeltaTime >= skill.AttackRangeType_Sectors[i].DamageStart && deltaTime < skill.AttackRangeType_Sectors[i].DamageEnd && !skill.AttackRangeType_Sectors[i].isRun)
                {
                    skill.AttackRangeType_Sectors[i].isRun = true;

                    realActionCount += 1;

                    DuelDamage(m_CharacterObj, m_CharacterObj.MainTarget, AttackRangeType.Sector, i);
                }
            }
        }

        // actionCount includes every range type and projectile, but only sectors add to
        // realActionCount here. If the skill has no entries at all, 0 == 0 sets the flag on the
        // first call.
        if (realActionCount == actionCount)
        {
            IsDamageUpdateEnd = true;
        }
    }

    /// <summary>
    /// All seven arrays must be non-null, because Length is read on each of them.
    /// </summary>
    private void ScanSkillActionCount()
    {
        actionCount = skill.AttackRangeType_Circles.Length;
        actionCount += skill.AttackRangeType_MySelfs.Length;
        actionCount += skill.AttackRangeType_Sectors.Length;
        actionCount += skill.AttackRangeType_Squares.Length;
        actionCount += skill.AttackRangeType_TargetCircles.Length;
        actionCount += skill.AttackRangeType_Targets.Length;
        actionCount += skill.Projectiles.Length;
    }
    private void ResetDamageCritical()
    {
        if (damageInfoList != null && damageInfoList.Count > 0)
            damageInfoList.Clear();
    }
    /// <summary>
    /// The list is copied, so later changes to the caller's list do not reach this action.
    /// </summary>
    public void SetDamageCritical(List<MultiPlayDamageInfo> damageInfoList)
    {
        this.damageInfoList = new List<MultiPlayDamageInfo>(damageInfoList);
    }
    //공격한 스킬과 HIT된 캐릭터를 체크하여 HIT 결과를 반환
    public void DuelDamage(CharacterObject attacker, CharacterObject victim, AttackRangeType arType, int index)
    {
        // A null attacker is let through; only a dead attacker stops the hit. Every entry that
        // matches type, index and isHit deals damage, so duplicate entries hit more than once.
        if (attacker != null)
        {
            if (attacker.Get_IsDead() == true)
            {
                return;
            }
        }
        if (victim == null || victim.Get_IsDead() == true)
        {
            return;
        }
        // damageInfoList must be set through SetDamageCritical first. Each matching hit entry
        // is applied once to the victim.
        for (int i = 0; i < damageInfoList.Count; i++)
        {
            if (damageInfoList[i].rangeType == arType && damageInfoList[i].index == index && damageInfoList[i].isHit == true)
            {
                victim.Get_Damage(attacker, skill, damageInfoList[i].damage, null, damageInfoList[i].isCritical);
            }
        }
    }
    /// <summary>
    /// Unlike DuelDamage, this ignores isHit and checks neither side for null or death. Every entry
    /// with the same type and index is applied.
    /// </summary>
    public void GetDamage(CharacterObject attacker, Character_Skill attackerSkill, CharacterObject victim, AttackRangeType arType, int index)
    {
        for (int i = 0; i < damageInfoList.Count; i++)
        {
            if (damageInfoList[i].rangeType == arType && damageInfoList[i].index == index)
            {
                victim.Get_Damage(attacker, attackerSkill, damageInfoList[i].damage, null, damageInfoList[i].isCritical);
            }
        }
    }
    //공격한 스킬이 타격했는지? (Collider가 아닌 계산식으로)
    public bool CheckedOnHitSkill(AttackRangeType arType, int index, CharacterObject attacker = null, CharacterObject victim = null)
    {
        // Projectile, MySelf and Target always count as hits. The area types need both characters
        // and a CharacterController on the victim. TargetCircle is centred on attacker.MainTarget,
        // and the other area types on the attacker. Any other value returns false.
        switch (arType)
        {
            case AttackRangeType.Projectile:
            case AttackRangeType.MySelf:
                return true;
            case AttackRangeType.Target:
                return true;
            case AttackRangeType.TargetCircle:
                if(attacker == null || victim == null)
                    return false;
                return _hitChecker.IsHit_TargetCircle(skill.AttackRangeType_TargetCircles[index], attacker.MainTarget.transform, victim.transform.position, victim.GetComponent<CharacterController>().radius);
            case AttackRangeType.Circle:
                if (attacker == null || victim == null)
                    return false;
                return _hitChecker.IsHit_Circle(skill.AttackRangeType_Circles[index], attacker.transform, victim.transform.position, victim.GetComponent<CharacterController>().radius);
            case AttackRangeType.Sector:
                if (attacker == null || victim == null)
                    return false;
                return _hitChecker.IsHit_Sector(skill.AttackRangeType_Sectors[index], attacker.transform, victim.transform.position, victim.GetComponent<CharacterController>().radius);
            case AttackRangeType.Square:
                if (attacker == null || victim == null)
                    return false;
                return _hitChecker.IsHit_Square(skill.AttackRangeType_Squares[index], attacker.transform, victim.transform.position, victim.GetComponent<CharacterController>().radius);
        }
        return false;
    }
}
