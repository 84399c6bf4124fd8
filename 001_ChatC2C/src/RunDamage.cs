/*
 * Turns a skill's timed damage entries (self, target, target circle, circle, square and sector
 * ranges, plus projectiles) into hits on characters, one cast at a time. Run resets the per-cast
 * clocks and counts; for a character whose IsPlayer is false it starts one coroutine per entry,
 * while for players it clears every entry's isRun flag so that Update_Damage, Multi_Damage or
 * Update_PvP_Damage can fire each entry once as time passes it. The CheckSuccessHit_*3 methods
 * find victims with HitChecker, size damage with ResultDamageCreate and pass it to GetDamage,
 * which applies it at once or, in a non-AI PvP duel, queues it for Multi_DamageSender to send.
 * Update_PvP_Damage instead replays results stored by SetDamageCritical through DuelDamage.
 * IsDamageUpdateEnd turns true once as many entries have fired as ScanSkillActionCount counted.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Nettention.Proud;

/// <summary>
/// Skill action that times the damage entries of one cast; the fields below are per-cast state, and
/// Run puts it back to a start state.
/// </summary>
public class RunDamage : RunSkillAction
{
    /// <summary>
    /// Looked up lazily with GetComponentInParent in Run and in each per-frame driver. It is the
    /// owner passed to StageManager.GetTargetList, and the attacker in Update_PvP_Damage.
    /// </summary>
    private CharacterObject m_CharacterObj;     // Damage 발생한 오브젝트
    /// <summary>
    /// Shared calculator. Each hit calls Get with the skill, the victim's defencePower and the
    /// number of entries of that range type, and reads back the damage and the critical flag
    /// through out parameters.
    /// </summary>
    private ResultDamageCreate _damage = new ResultDamageCreate();
    /// <summary>
    /// Shared hit tester. Every area test passes the entry's shape, the transform the shape is
    /// centered on, the victim's position and the victim's CharacterController radius.
    /// </summary>
    private HitChecker _hitChecker = new HitChecker();
    /// <summary>
    /// Filled only by SetDamageCritical and read by DuelDamage and the public GetDamage overload.
    /// Both loop over it directly, so SetDamageCritical must run before either of them is called.
    /// </summary>
    private List<MultiPlayDamageInfo> damageInfoList;   // Critical 정보 저장

    /// <summary>
    /// Set to true by Multi_Damage or Update_PvP_Damage once realActionCount reaches actionCount;
    /// Run clears it for the next cast.
    /// </summary>
    public bool IsDamageUpdateEnd = false;
    /// <summary>
    /// The skill.realTime value seen on the previous driver call. Each call subtracts it from the
    /// current realTime to get deltaTime. Run seeds it with the current value, so the first delta
    /// is counted from the start of the cast.
    /// </summary>
    private float prevRealTime = 0.0f;
    /// <summary>
    /// The realTime step of the latest Update_Damage or Multi_Damage call; it is zero until the
    /// first such call.
    /// </summary>
    private float deltaTime = 0.0f;
    /// <summary>
    /// Three clocks, each advanced by deltaTime on every Update_Damage or Multi_Damage call, with
    /// the value from before the step kept in the matching Prev field. Damage windows are tested
    /// against the instant-move pair, which spans [previous, current) for the frame.
    /// </summary>
    private float skillMoveCurrentTime = 0.0f;
    private float skillInstantMoveCurrentTime = 0.0f;
    private float skillInstantTargetMoveCurrentTime = 0.0f;
    private float skillMovePrevTime = 0.0f;
    private float skillInstantMovePrevTime = 0.0f;
    private float skillInstantTargetMovePrevTime = 0.0f;
    /// <summary>
    /// Built anew each time Multi_DamageSender sends, then handed to the network manager.
    /// </summary>
    private MultiUserHitParameter tempMultiHitPram;
    /// <summary>
    /// Holds the damage results GetDamage queues while one entry fires. Reset_MultiDamagePrams
    /// creates or empties it before each entry in Multi_Damage. GetDamage does not queue anything
    /// while it is still null.
    /// </summary>
    private FastArray<MulitiUserDamageParamater> tempMultiDamagePrams;
    /// <summary>
    /// Scratch slot for the result GetDamage is building; GetDamage sets it to null at the start of
    /// every call.
    /// </summary>
    private MulitiUserDamageParamater tempMultiDamagePram;
    /// <summary>
    /// Recomputed by ScanSkillActionCount on every Run as the total entry count of all seven
    /// arrays.
    /// </summary>
    private int actionCount = 0;       // 스킬 실행 갯수
    /// <summary>
    /// Incremented once for each entry that fires in Multi_Damage or Update_PvP_Damage.
    /// Update_Damage does not touch it, and Run sets it back to zero.
    /// </summary>
    private int realActionCount = 0;   // 실제 스킬 실행 갯수
    /// <summary>
    /// Seconds accumulated from Unity's Time.deltaTime by Update_PvP_Damage, separate from
    /// skill.realTime; Run sets it to zero.
    /// </summary>
    private float pDeltaTime = 0.0f;

    public override void Initialize(Character_Skill targetSkill)
    {
        // Only forwards to the base class; the per-cast state is prepared in Run.
        base.Initialize(targetSkill);
    }

    public override void Run()
    {
        // Run must come at the start of every cast, before any driver call, because it zeroes the
        // clocks, the fired count and the end flag. Without it, times and counts from the previous
        // cast would carry into this one.
        prevRealTime = skill.realTime;
        deltaTime = 0.0f;
        skillMoveCurrentTime = 0.0f;
        skillMovePrevTime = 0.0f;
        skillInstantMoveCurrentTime = 0.0f;
        skillInstantMovePrevTime = 0.0f;
        skillInstantTargetMoveCurrentTime = 0.0f;
        skillInstantTargetMovePrevTime = 0.0f;
        IsDamageUpdateEnd = false;
        realActionCount = 0;
        pDeltaTime = 0.0f;
        // actionCount must be known before a driver compares realActionCount with it. For example,
        // two circles and one projectile give 3.
        ScanSkillActionCount();

        // The lookup result is cached, so the hierarchy is searched only while the field is still
        // null.
        if (m_CharacterObj == null)
        {
            m_CharacterObj = GetComponentInParent<CharacterObject>();
        }

        // 싱글
        if (skill.characterObject.IsPlayer == false)
        {
            // For non-player characters, each entry gets its own coroutine. The coroutine is named
            // by its method and receives its index as the only argument, and it checks its entry
            // once after the start time passes. This path does not read or clear isRun.
            if (skill.AttackRangeType_MySelfs.Length > 0)
            {
                for (int i = 0; i < skill.AttackRangeType_MySelfs.Length; i++)
                {
                    CoroutineEx.StartCoroutineEx(this, "CheckSuccessHit_MySelf", new object[] { i }, null, null);
                }
            }

            if (skill.AttackRangeType_Targets.Length > 0)
            {
                for (int i = 0; i < skill.AttackRangeType_Targets.Length; i++)
                {
                    CoroutineEx.StartCoroutineEx(this, "CheckSuccessHit_Targets", new object[] { i }, null, null);
                }
            }

            if (skill.AttackRangeType_TargetCircles.Length > 0)
            {
                for (int i = 0; i < skill.AttackRangeType_TargetCircles.Length; i++)
                {
                    CoroutineEx.StartCoroutineEx(this, "CheckSuccessHit_TargetCircles", new object[] { i }, null, null);
                }
            }

            if (skill.AttackRangeType_Circles.Length > 0)
            {
                for (int i = 0; i < skill.AttackRangeType_Circles.Length; i++)
                {
                    CoroutineEx.StartCoroutineEx(this, "CheckSuccessHit_Circles", new object[] { i }, null, null);
                }
            }

            if (skill.AttackRangeType_Squares.Length > 0)
            {
                for (int i = 0; i < skill.AttackRangeType_Squares.Length; i++)
                {
                    CoroutineEx.StartCoroutineEx(this, "CheckSuccessHit_Squares", new object[] { i }, null, null);
                }
            }

            if (skill.AttackRangeType_Sectors.Length > 0)
            {
                for (int i = 0; i < skill.AttackRangeType_Sectors.Length; i++)
                {
                    CoroutineEx.StartCoroutineEx(this, "CheckSuccessHit_Sectors", new object[] { i }, null, null);
                }
            }

            if (skill.Projectiles.Length > 0)
            {
                for (int i = 0; i < skill.Projectiles.Length; i++)
                {
                    // Projectiles get a coroutine of their own as well, which fires once realTime
                    // is past the projectile's StartTime.
                    CoroutineEx.StartCoroutineEx(this, "ProjectileFire", new object[] { i }, null, null);
                }
            }
        }
        // 멀티
        else
        {
            // For players, nothing is started here. Each entry's isRun is cleared, because the
            // per-frame drivers fire only entries whose isRun is false; this lets every entry fire
            // once in this cast.
            if (skill.AttackRangeType_MySelfs.Length > 0)
            {
                for (int i = 0; i < skill.AttackRangeType_MySelfs.Length; i++)
                {
                    skill.AttackRangeType_MySelfs[i].isRun = false;
                }
            }

            if (skill.AttackRangeType_Targets.Length > 0)
            {
                for (int i = 0; i < skill.AttackRangeType_Targets.Length; i++)
                {
                    skill.AttackRangeType_Targets[i].isRun = false;
                }
            }

            if (skill.AttackRangeType_TargetCircles.Length > 0)
            {
                for (int i = 0; i < skill.AttackRangeType_TargetCircles.Length; i++)
                {
                    skill.AttackRangeType_TargetCircles[i].isRun = false;
                }
            }

            if (skill.AttackRangeType_Circles.Length > 0)
            {
                for (int i = 0; i < skill.AttackRangeType_Circles.Length; i++)
                {
                    skill.AttackRangeType_Circles[i].isRun = false;
                }
            }

            if (skill.AttackRangeType_Squares.Length > 0)
            {
                for (int i = 0; i < skill.AttackRangeType_Squares.Length; i++)
                {
                    skill.AttackRangeType_Squares[i].isRun = false;
                }
            }

            if (skill.AttackRangeType_Sectors.Length > 0)
            {
                for (int i = 0; i < skill.AttackRangeType_Sectors.Length; i++)
                {
                    skill.AttackRangeType_Sectors[i].isRun = false;
                }
            }

            if (skill.Projectiles.Length > 0)
            {
                for (int i = 0; i < skill.Projectiles.Length; i++)
                {
                    skill.Projectiles[i].isRun = false;
                }
            }
        }
    }

    /// <summary>
    /// Empty override. In this class damage is applied inside the CheckSuccessHit methods and
    /// DuelDamage, not through this callback.
    /// </summary>
    public override void AttackSuccess(CharacterObject victim)
    {

    }

    /// <summary>
    /// Empty override; being attacked needs no handling in this action.
    /// </summary>
    public override void BeAttacked()
    {

    }

    public override void SetAnimator(Animator anim)
    {
        // Stores the animator in the inherited field.
        animator = anim;
    }

    public override void Stop()
    {
        // The base stop runs first. Then every coroutine name Run may have started is stopped,
        // using the same method names used to start it. Each stop is guarded by IsCoroutineEx, so
        // a stop is requested only for a name reported as running. Player entries have no
        // coroutines to stop.
        base.Stop();

        if (CoroutineEx.IsCoroutineEx(this, "CheckSuccessHit_MySelf") == true)
        {
            CoroutineEx.StopCoroutineEx(this, "CheckSuccessHit_MySelf");
        }

        if (CoroutineEx.IsCoroutineEx(this, "CheckSuccessHit_Targets") == true)
        {
            CoroutineEx.StopCoroutineEx(this, "CheckSuccessHit_Targets");
        }

        if (CoroutineEx.IsCoroutineEx(this, "CheckSuccessHit_TargetCircles") == true)
        {
            CoroutineEx.StopCoroutineEx(this, "CheckSuccessHit_TargetCircles");
        }

        if (CoroutineEx.IsCoroutineEx(this, "CheckSuccessHit_Circles") == true)
        {
            CoroutineEx.StopCoroutineEx(this, "CheckSuccessHit_Circles");
        }

        if (CoroutineEx.IsCoroutineEx(this, "CheckSuccessHit_Squares") == true)
        {
            CoroutineEx.StopCoroutineEx(this, "CheckSuccessHit_Squares");
        }

        if (CoroutineEx.IsCoroutineEx(this, "CheckSuccessHit_Sectors") == true)
        {
            CoroutineEx.StopCoroutineEx(this, "CheckSuccessHit_Sectors");
        }

        if (CoroutineEx.IsCoroutineEx(this, "ProjectileFire") == true)
        {
            CoroutineEx.StopCoroutineEx(this, "ProjectileFire");
        }
    }

    private IEnumerator ProjectileFire(int index)
    {
        // Coroutine for the non-player path. If the array is empty it ends without waiting.
        // Otherwise it polls until realTime has passed StartTime, then fires from this component's
        // transform; a null simpleProjectile is skipped.
        if (skill.Projectiles != null && skill.Projectiles.Length > 0)
        {
            yield return new WaitForCondition(() => skill.Projectiles[index].StartTime < skill.realTime);

            if (skill.Projectiles[index].simpleProjectile != null)
            {
                skill.Projectiles[index].simpleProjectile.Fire(this.transform);
            }
        }
    }

    // 자신
    private IEnumerator CheckSuccessHit_MySelf(int index)
    {
        // Extra delay for a looping skill: skillDuration divided by the clip length, dropped to
        // zero when it is not above the clip length. For example, duration 6 with clip 2 gives 3,
        // so a DamageStart of 0.5 waits until realTime passes 3.5. Duration 3 with clip 2 gives
        // 1.5, which is not above 2, so there is no delay.
        float skillLength = skill.skillClip.length;
        float loopDuration = skill.skillDuration / skillLength;
        if (loopDuration <= skillLength)
        {
            loopDuration = 0.0f;
        }

        // The condition is polled each frame, and isLoop is read on each poll. A non-looping skill
        // ignores the offset. After the wait the self check runs exactly once for this coroutine.
        yield return new WaitForCondition(() => skill.isLoop == true
                                         ? skill.AttackRangeType_MySelfs[index].DamageStart + loopDuration < skill.realTime
                                         : skill.AttackRangeType_MySelfs[index].DamageStart < skill.realTime);
        CheckSuccessHit_MySelf3(index);
    }

    // 타겟
    private IEnumerator CheckSuccessHit_Targets(int index)
    {
        // Same start-delay rule as the self coroutine, applied to the target entry at index.
        float skillLength = skill.skillClip.length;
        float loopDuration = skill.skillDuration / skillLength;
        if (loopDuration <= skillLength)
        {
            loopDuration = 0.0f;
        }

        // Once the entry's start, shifted by the loop offset when isLoop is set, is behind
        // realTime, the target check runs once.
        yield return new WaitForCondition(() => skill.isLoop == true
                                         ? skill.AttackRangeType_Targets[index].DamageStart + loopDuration < skill.realTime
                                         : skill.AttackRangeType_Targets[index].DamageStart < skill.realTime);
        CheckSuccessHit_Targets3(index);
    }

    // 타겟 원형
    private IEnumerator CheckSuccessHit_TargetCircles(int index)
    {
        // Same loop-offset calculation for the target-circle entry at index.
        float skillLength = skill.skillClip.length;
        float loopDuration = skill.skillDuration / skillLength;
        if (loopDuration <= skillLength)
        {
            loopDuration = 0.0f;
        }

        // After the wait the target-circle check runs once. That check decides at that moment
        // which characters stand inside the circle.
        yield return new WaitForCondition(() => skill.isLoop == true
                                         ? skill.AttackRangeType_TargetCircles[index].DamageStart + loopDuration < skill.realTime
                                         : skill.AttackRangeType_TargetCircles[index].DamageStart < skill.realTime);
        CheckSuccessHit_TargetCircles3(index);
    }

    // 원형
    private IEnumerator CheckSuccessHit_Circles(int index)
    {
        // Same loop-offset calculation for the circle entry at index.
        float skillLength = skill.skillClip.length;
        float loopDuration = skill.skillDuration / skillLength;
        if (loopDuration <= skillLength)
        {
            loopDuration = 0.0f;
        }

        // After the start passes, the circle check runs once against the target list as it stands
        // in that frame.
        yield return new WaitForCondition(() => skill.isLoop == true
                                         ? skill.AttackRangeType_Circles[index].DamageStart + loopDuration < skill.realTime
                                         : skill.AttackRangeType_Circles[index].DamageStart < skill.realTime);
        CheckSuccessHit_Circles3(index);
    }

    // 사각형
    private IEnumerator CheckSuccessHit_Squares(int index)
    {
        // Same loop-offset calculation for the square entry at index.
        float skillLength = skill.skillClip.length;
        float loopDuration = skill.skillDuration / skillLength;
        if (loopDuration <= skillLength)
        {
            loopDuration = 0.0f;
        }

        // After the start passes, the square check runs once against the current target list.
        yield return new WaitForCondition(() => skill.isLoop == true
                                         ? skill.AttackRangeType_Squares[index].DamageStart + loopDuration < skill.realTime
                                         : skill.AttackRangeType_Squares[index].DamageStart < skill.realTime);
        CheckSuccessHit_Squares3(index);
    }

    // 섹터
    private IEnumerator CheckSuccessHit_Sectors(int index)
    {
        // Same loop-offset calculation for the sector entry at index.
        float skillLength = skill.skillClip.length;
        float loopDuration = skill.skillDuration / skillLength;
        if (loopDuration <= skillLength)
        {
            loopDuration = 0.0f;
        }

        // After the start passes, the sector check runs once against the current target list.
        yield return new WaitForCondition(() => skill.isLoop == true
                                         ? skill.AttackRangeType_Sectors[index].DamageStart + loopDuration < skill.realTime
                                         : skill.AttackRangeType_Sectors[index].DamageStart < skill.realTime);
        CheckSuccessHit_Sectors3(index);
    }

    // 자폭 스킬
    private void ExplosionSkill()
    {
        // Called on every Update_Damage and Multi_Damage call that is still inside the clip,
        // before any entry fires. For an Explosion skill it calls SetDead(false) on the caster on
        // each such call; other skill types are left alone.
        if (skill.skillType == SkillType.Explosion)
        {
            skill.characterObject.SetDead(false);
        }
    }

    /// <summary>
    /// 데미지 저장
    /// </summary>
    private void GetDamage(CharacterObject attacker, CharacterObject victim, Character_Skill skill, float damage, MesInfo mesInfo, bool isCritical = false, bool isRangeDmg = false)
    {
        // Without a GameGlobal instance there is no play mode to check, so the damage is applied
        // straight to the victim with all flags passed through.
        if (GameGlobal.instance == null)
        {
            victim.Get_Damage(attacker, skill, damage, mesInfo, isCritical, isRangeDmg);
            return;
        }

        // Cleared first, so the field never still holds a parameter from an earlier hit when this
        // hit is not queued.
        tempMultiDamagePram = null;

        switch (GameGlobal.instance.curSelectPlayMode)
        {
            case GamePlayMode.PvP_Duel:
                {
                    // In a non-AI PvP duel the damage is not applied locally. The final number is
                    // worked out with the victim's current invincible and defence flags and stored
                    // for Multi_DamageSender. Against an AI duel opponent, or in any other mode,
                    // Get_Damage is applied directly.
                    if (GameGlobal.instance.IsPvpDuelAi == false)
                    {
                        tempMultiDamagePram = new MulitiUserDamageParamater();

                        bool defence = victim.Get_DamageIsInvincibleDefence();
                        bool variable = victim.Get_DamageIsDefence();

                        // The int cast truncates the float from Get_DamageCalculation toward zero;
                        // for example, 123.9 becomes 123. The mesInfo and range flags are not
                        // carried into the queued result.
                        tempMultiDamagePram.damage = (int)(victim.Get_DamageCalculation(defence, variable, attacker, damage, null, false, isCritical, skill));
                        tempMultiDamagePram.isCritical = isCritical;

                        if (victim.IsPlayer == true)
                        {
                            // Player victims are identified by their own network host ID.
                            tempMultiDamagePram.targetID = victim.hostID;
                        }
                        else
                        {
                            // A monster target is identified by its UID negated and cast to
                            // HostID; UID 5 gives -5. The HP sent is the victim's current HP,
                            // which this method has not reduced.
                            tempMultiDamagePram.targetID = (HostID)(victim.m_MonsterUID * -1);
                            tempMultiDamagePram.reminingHP = victim.CharacterHP;
                        }

                        // The result is queued only if Reset_MultiDamagePrams has created the
                        // list; otherwise the computed hit is dropped and the victim takes no
                        // damage.
                        if (tempMultiDamagePrams != null)
                        {
                            tempMultiDamagePrams.Add(tempMultiDamagePram);
                        }
                    }
                    else
                    {
                        victim.Get_Damage(attacker, skill, damage, mesInfo, isCritical, isRangeDmg);
                    }
                }
                break;

            default:
                {
                    victim.Get_Damage(attacker, skill, damage, mesInfo, isCritical, isRangeDmg);
                }
                break;
        }
    }

    // 자신
    private void CheckSuccessHit_MySelf3(int index)
    {
        // Self range: there is no position test, and the caster is both attacker and victim. A
        // damage-over-time effect is applied to the caster before the damage. The damage is sized
        // with the caster's own defencePower and the number of self entries.
        if (skill.AttackRangeType_MySelfs != null && skill.AttackRangeType_MySelfs.Length > 0)
        {
            if (skill.mesInfo != null && skill.mesInfo.mesType == MesType.DotDamage)
            {
                skill.characterObject.ApplyMes(skill.characterObject, skill.mesInfo);
            }

            float damage = 0.0f;
            bool isCritical = false;
            _damage.Get(skill, skill.characterObject.defencePower, skill.AttackRangeType_MySelfs.Length, out isCritical, out damage);

            GetDamage(skill.characterObject, skill.characterObject, skill, damage, null, isCritical);

            // The hit effect for this entry is played on the victim after the damage is passed on,
            // including when GetDamage only queued it.
            skill.Effect_AttackSuccessOnDummy(skill.characterObject, skill.AttackRangeType_MySelfs[index].PartsHitVisualEffect);
        }
    }

    // 타겟
    private void CheckSuccessHit_Targets3(int index)
    {
        // Needs a MainTarget. Without one nothing happens; with one, the target is hit directly
        // with no range test.
        if (skill.AttackRangeType_Targets != null && skill.AttackRangeType_Targets.Length > 0 && skill.characterObject.MainTarget != null)
        {
            if (skill.mesInfo != null && skill.mesInfo.mesType == MesType.DotDamage)
            {
                skill.characterObject.MainTarget.ApplyMes(skill.characterObject, skill.mesInfo);
            }

            float damage = 0.0f;
            bool isCritical = false;
            // The damage is sized against the main target's defencePower and the number of target
            // entries.
            _damage.Get(skill, skill.characterObject.MainTarget.defencePower, skill.AttackRangeType_Targets.Length, out isCritical, out damage);

            GetDamage(skill.characterObject, skill.characterObject.MainTarget, skill, damage, null, isCritical);

            skill.Effect_AttackSuccessOnDummy(skill.characterObject.MainTarget, skill.AttackRangeType_Targets[index].PartsHitVisualEffect);
        }
    }

    // 타겟 원형
    private void CheckSuccessHit_TargetCircles3(int index)
    {
        // Candidate victims come from the stage, based on the cached parent. The list is fetched
        // even when the guard below skips all the work.
        List<CharacterObject> targetList = StageManager.instance.GetTargetList(m_CharacterObj);

        // The circle is centered on the caster's MainTarget, so the guard requires one. The list
        // is walked from the end and dead characters are skipped. Each victim needs a
        // CharacterController, whose radius widens the hit test.
        if (skill.AttackRangeType_TargetCircles != null && skill.AttackRangeType_TargetCircles.Length > 0 && skill.characterObject.MainTarget != null)
        {
            for (int i = targetList.Count - 1; i >= 0; i--)
            {
                if (targetList[i].Get_IsDead())
                {
                    continue;
                }

                if (_hitChecker.IsHit_TargetCircle(skill.AttackRangeType_TargetCircles[index], skill.characterObject.MainTarget.transform, targetList[i].transform.position, targetList[i].GetComponent<CharacterController>().radius))
                {
                    if (skill.mesInfo != null && skill.mesInfo.mesType == MesType.DotDamage)
                    {
                        // A damage-over-time effect lands only on victims inside the shape, before
                        // their damage is applied.
                        targetList[i].ApplyMes(skill.characterObject, skill.mesInfo);
                    }

                    float damage = 0.0f;
                    bool isCritical = false;
                    // Every victim hit is sized on its own with its own defencePower, so one entry
                    // can hit several characters for different amounts.
                    _damage.Get(skill, targetList[i].defencePower, skill.AttackRangeType_TargetCircles.Length, out isCritical, out damage);

                    GetDamage(skill.characterObject, targetList[i], skill, damage, null, isCritical);

                    skill.Effect_AttackSuccessOnDummy(targetList[i], skill.AttackRangeType_TargetCircles[index].PartsHitVisualEffect);
                }
            }
        }
    }

    // 원형
    private void CheckSuccessHit_Circles3(int index)
    {
        // A null list ends the circle check with no hit.
        List<CharacterObject> targetList = StageManager.instance.GetTargetList(m_CharacterObj);
        if (targetList == null)
            return;

        if (skill.AttackRangeType_Circles != null && skill.AttackRangeType_Circles.Length > 0)
        {
            for (int i = targetList.Count - 1; i >= 0; i--)
            {
                if (targetList[i].Get_IsDead())
                {
                    continue;
                }

                // Centered on the caster's own transform, not on a target, so no MainTarget is
                // needed.
                if (_hitChecker.IsHit_Circle(skill.AttackRangeType_Circles[index], skill.characterObject.transform, targetList[i].transform.position, targetList[i].GetComponent<CharacterController>().radius))
                {
                    if (skill.mesInfo != null && skill.mesInfo.mesType == MesType.DotDamage)
                    {
                        targetList[i].ApplyMes(skill.characterObject, skill.mesInfo);
                    }

                    float damage = 0.0f;
                    bool isCritical = false;
                    _damage.Get(skill, targetList[i].defencePower, skill.AttackRangeType_Circles.Length, out isCritical, out damage);

                    GetDamage(skill.characterObject, targetList[i], skill, damage, null, isCritical);

                    skill.Effect_AttackSuccessOnDummy(targetList[i], skill.AttackRangeType_Circles[index].PartsHitVisualEffect);
                }
            }
        }
    }

    // 사각형
    private void CheckSuccessHit_Squares3(int index)
    {
        // Follows the same per-victim steps as the circle check: skip dead characters, test the
        // shape, apply any damage-over-time effect, size the damage and pass it on.
        List<CharacterObject> targetList = StageManager.instance.GetTargetList(m_CharacterObj);

        if (skill.AttackRangeType_Squares != null && skill.AttackRangeType_Squares.Length > 0)
        {
            for (int i = targetList.Count - 1; i >= 0; i--)
            {
                if (targetList[i].Get_IsDead())
                {
                    continue;
                }

                // Square test around the caster's transform. Entries are checked one per call, so
                // a victim inside two square entries is hit once for each entry.
                if (_hitChecker.IsHit_Square(skill.AttackRangeType_Squares[index], skill.characterObject.transform, targetList[i].transform.position, targetList[i].GetComponent<CharacterController>().radius))
                {
                    if (skill.mesInfo != null && skill.mesInfo.mesType == MesType.DotDamage)
                    {
                        targetList[i].ApplyMes(skill.characterObject, skill.mesInfo);
                    }

                    float damage = 0.0f;
                    bool isCritical = false;
                    _damage.Get(skill, targetList[i].defencePower, skill.AttackRangeType_Squares.Length, out isCritical, out damage);

                    GetDamage(skill.characterObject, targetList[i], skill, damage, null, isCritical);

                    skill.Effect_AttackSuccessOnDummy(targetList[i], skill.AttackRangeType_Squares[index].PartsHitVisualEffect);
                }
            }
        }
    }

    // 섹터
    private void CheckSuccessHit_Sectors3(int index)
    {
        // Same per-victim steps, with a sector shape around the caster.
        List<CharacterObject> targetList = StageManager.instance.GetTargetList(m_CharacterObj);

        if (skill.AttackRangeType_Sectors != null && skill.AttackRangeType_Sectors.Length > 0)
        {
            for (int i = targetList.Count - 1; i >= 0; i--)
            {
                if (targetList[i].Get_IsDead())
                {
                    continue;
                }

                // The sector test is given the caster's transform, so the caster's position and
                // facing both reach HitChecker.
                if (_hitChecker.IsHit_Sector(skill.AttackRangeType_Sectors[index], skill.characterObject.transform, targetList[i].transform.position, targetList[i].GetComponent<CharacterController>().radius))
                {
                    if (skill.mesInfo != null && skill.mesInfo.mesType == MesType.DotDamage)
                    {
                        targetList[i].ApplyMes(skill.characterObject, skill.mesInfo);
                    }

                    float damage = 0.0f;
                    bool isCritical = false;
                    _damage.Get(skill, targetList[i].defencePower, skill.AttackRangeType_Sectors.Length, out isCritical, out damage);

                    GetDamage(skill.characterObject, targetList[i], skill, damage, null, isCritical);

                    skill.Effect_AttackSuccessOnDummy(targetList[i], skill.AttackRangeType_Sectors[index].PartsHitVisualEffect);
                }
            }
        }
    }

    private void ProjectileFire2(int index)
    {
        // Immediate version used by the per-frame drivers. There is no waiting: the projectile
        // fires at once from this component's transform if it exists.
        if (skill.Projectiles != null && skill.Projectiles.Length > 0 && skill.Projectiles[index].simpleProjectile != null)
        {
            skill.Projectiles[index].simpleProjectile.Fire(this.transform);
        }
    }

    /// <summary>
    /// 싱글 게임 Update 데미지 처리
    /// </summary>
    public void Update_Damage()
    {
        // deltaTime is measured from skill.realTime, not from Unity's frame time, so the clocks
        // follow whatever realTime did since the last call.
        deltaTime = skill.realTime - prevRealTime;

        prevRealTime = skill.realTime;

        skillMovePrevTime = skillMoveCurrentTime;
        skillMoveCurrentTime += deltaTime;

        skillInstantMovePrevTime = skillInstantMoveCurrentTime;
        skillInstantMoveCurrentTime += deltaTime;

        skillInstantTargetMovePrevTime = skillInstantTargetMoveCurrentTime;
        skillInstantTargetMoveCurrentTime += deltaTime;

        // Cached lookup, as in Run, in case a driver call comes before the field is set.
        if (m_CharacterObj == null)
        {
            m_CharacterObj = GetComponentInParent<CharacterObject>();
        }

        // Once realTime passes the clip length, the method returns before anything fires; the
        // clocks above still advance. An entry whose DamageStart lies beyond the clip never fires
        // on this path.
        if (skill.realTime > skill.skillClip.length)
        {
            return;
        }

        ExplosionSkill();

        if (skill.AttackRangeType_Squares.Length > 0)
        {
            for (int i = 0; i < skill.AttackRangeType_Squares.Length; i++)
            {
                float time = deltaTime;
                float damageStart = skill.AttackRangeType_Squares[i].DamageStart;

                // An entry fires in the frame where its DamageStart falls in [previous, current)
                // of the instant-move clock. For example, previous 0.40, current 0.55 and
                // DamageStart 0.50 give time 0.10, which is not negative, so it fires. A
                // DamageStart of 0.60 takes the else branch and waits.
                if (skillInstantMovePrevTime <= skill.AttackRangeType_Squares[i].DamageStart &&
                    skillInstantMoveCurrentTime > skill.AttackRangeType_Squares[i].DamageStart)
                {
                    time = skill.AttackRangeType_Squares[i].DamageStart - skillInstantMovePrevTime;
                }
                else
                {
                    damageStart = -1.0f;
                    time = -1.0f;
                }

                if (time >= 0.0f)
                {
                    // isRun stops an entry from firing twice in one cast; Run clears it only on
                    // the player path.
                    if (skill.AttackRangeType_Squares[i].isRun == false)
                    {
                        skill.AttackRangeType_Squares[i].isRun = true;
                        CheckSuccessHit_Squares3(i);
                        // Every window crossed in this frame is handled. Squares are checked
                        // first, then self, target, target circle, circle, sector and projectiles.
                    }
                }
            }
        }

        // A start of 0 fires on the first call that moves the clock above 0, because a previous
        // value of 0 satisfies the lower bound.
        if (skill.AttackRangeType_MySelfs.Length > 0)
        {
            for (int i = 0; i < skill.AttackRangeType_MySelfs.Length; i++)
            {
                float time = deltaTime;
                float damageStart = skill.AttackRangeType_MySelfs[i].DamageStart;

                if (skillInstantMovePrevTime <= skill.AttackRangeType_MySelfs[i].DamageStart &&
                    skillInstantMoveCurrentTime > skill.AttackRangeType_MySelfs[i].DamageStart)
                {
                    time = skill.AttackRangeType_MySelfs[i].DamageStart - skillInstantMovePrevTime;
                }
                else
                {
                    damageStart = -1.0f;
                    time = -1.0f;
                }

                if (time >= 0.0f)
                {
                    if (skill.AttackRangeType_MySelfs[i].isRun == false)
                    {
                        skill.AttackRangeType_MySelfs[i].isRun = true;
                        CheckSuccessHit_MySelf3(i);
                    }
                }
            }
        }

        // Target entries do nothing when fired without a MainTarget, but isRun is still set, so
        // they do not try again in this cast.
        if (skill.AttackRangeType_Targets.Length > 0)
        {
            for (int i = 0; i < skill.AttackRangeType_Targets.Length; i++)
            {
                float time = deltaTime;
                float damageStart = skill.AttackRangeType_Targets[i].DamageStart;

                if (skillInstantMovePrevTime <= skill.AttackRangeType_Targets[i].DamageStart &&
                    skillInstantMoveCurrentTime > skill.AttackRangeType_Targets[i].DamageStart)
                {
                    time = skill.AttackRangeType_Targets[i].DamageStart - skillInstantMovePrevTime;
                }
                else
                {
                    damageStart = -1.0f;
                    time = -1.0f;
                }

                if (time >= 0.0f)
                {
                    if (skill.AttackRangeType_Targets[i].isRun == false)
                    {
                        skill.AttackRangeType_Targets[i].isRun = true;
                        CheckSuccessHit_Targets3(i);
                    }
                }
            }
        }

        if (skill.AttackRangeType_TargetCircles.Length > 0)
        {
            for (int i = 0; i < skill.AttackRangeType_TargetCircles.Length; i++)
            {
                float time = deltaTime;
                float damageStart = skill.AttackRangeType_TargetCircles[i].DamageStart;

                if (skillInstantMovePrevTime <= skill.AttackRangeType_TargetCircles[i].DamageStart &&
                    skillInstantMoveCurrentTime > skill.AttackRangeType_TargetCircles[i].DamageStart)
                {
                    time = skill.AttackRangeType_TargetCircles[i].DamageStart - skillInstantMovePrevTime;
                }
                else
                {
                    damageStart = -1.0f;
                    time = -1.0f;
                }

                if (time >= 0.0f)
                {
                    if (skill.AttackRangeType_TargetCircles[i].isRun == false)
                    {
                        skill.AttackRangeType_TargetCircles[i].isRun = true;
                        CheckSuccessHit_TargetCircles3(i);
                    }
                }
            }
        }

        if (skill.AttackRangeType_Circles.Length > 0)
        {
            for (int i = 0; i < skill.AttackRangeType_Circles.Length; i++)
            {
                float time = deltaTime;
                float damageStart = skill.AttackRangeType_Circles[i].DamageStart;

                if (skillInstantMovePrevTime <= skill.AttackRangeType_Circles[i].DamageStart &&
                    skillInstantMoveCurrentTime > skill.AttackRangeType_Circles[i].DamageStart)
                {
                    time = skill.AttackRangeType_Circles[i].DamageStart - skillInstantMovePrevTime;
                }
                else
                {
                    damageStart = -1.0f;
                    time = -1.0f;
                }

                if (time >= 0.0f)
                {
                    if (skill.AttackRangeType_Circles[i].isRun == false)
                    {
                        skill.AttackRangeType_Circles[i].isRun = true;
                        CheckSuccessHit_Circles3(i);
                    }
                }
            }
        }

        if (skill.AttackRangeType_Sectors.Length > 0)
        {
            for (int i = 0; i < skill.AttackRangeType_Sectors.Length; i++)
            {
                float time = deltaTime;
                float damageStart = skill.AttackRangeType_Sectors[i].DamageStart;

                if (skillInstantMovePrevTime <= skill.AttackRangeType_Sectors[i].DamageStart &&
                    skillInstantMoveCurrentTime > skill.AttackRangeType_Sectors[i].DamageStart)
                {
                    time = skill.AttackRangeType_Sectors[i].DamageStart - skillInstantMovePrevTime;
                }
                else
                {
                    damageStart = -1.0f;
                    time = -1.0f;
                }

                if (time >= 0.0f)
                {
                    if (skill.AttackRangeType_Sectors[i].isRun == false)
                    {
                        skill.AttackRangeType_Sectors[i].isRun = true;
                        CheckSuccessHit_Sectors3(i);
                    }
                }
            }
        }

        if (skill.Projectiles.Length > 0)
        {
            for (int i = 0; i < skill.Projectiles.Length; i++)
            {
                float time = deltaTime;
                float damageStart = skill.Projectiles[i].StartTime;

                // Projectiles use StartTime. Requiring current > StartTime and StartTime -
                // previous >= 0 gives the same [previous, current) window as the range entries.
                // Update_Damage neither counts fired entries nor sets IsDamageUpdateEnd.
                if (skillInstantMoveCurrentTime > skill.Projectiles[i].StartTime)
                {
                    time = skill.Projectiles[i].StartTime - skillInstantMovePrevTime;

                    if (time >= 0.0f)
                    {
                        if (skill.Projectiles[i].isRun == false)
                        {
                            // Logs the realTime at which each projectile fires.
                            DebugFileLogger.Log("Damage Time : " + skill.realTime);
                            skill.Projectiles[i].isRun = true;
                            ProjectileFire2(i);
                        }
                    }
                }
            }
        }
    }

    // 멀티 Param 리셋
    public void Reset_MultiDamagePrams()
    {
        // Creates the queue on first use and empties it afterwards, so each fired entry in
        // Multi_Damage sends only its own hits.
        if (tempMultiDamagePrams == null)
        {
            tempMultiDamagePrams = new FastArray<MulitiUserDamageParamater>();
        }
        else
        {
            tempMultiDamagePrams.Clear();
        }
    }

    // 멀티 Update 데미지 처리
    public void Multi_DamageSender(HostID attackerId, int skillIndex)
    {
        // Nothing is sent when the entry hit nobody, or when the attacker is not this client's
        // host.
        if (tempMultiDamagePrams == null || tempMultiDamagePrams.Count == 0)
        {
            return;
        }

        if (attackerId != MultiNetworkMgr.instance.HostId)
        { 
            return; 
        }

        // The queued hits are bundled with the skill name and the entry's index within its range
        // array.
        tempMultiHitPram = new MultiUserHitParameter();
        tempMultiHitPram.skillName = skill.name;
        tempMultiHitPram.skillIndex = skillIndex;
        tempMultiHitPram.attackerID = attackerId;
        tempMultiHitPram.damagePrams = tempMultiDamagePrams;

        // Sending also needs a non-AI duel and a live connection. If either is missing, the bundle
        // is built but not sent.
        if (GameGlobal.instance.IsPvpDuelAi == false && MultiNetworkMgr.instance.isConnected)
        {
            MultiNetworkMgr.instance.RequestPvpDuelHitPrams(tempMultiHitPram);
        }
    }

    public void Multi_Damage()
    {
        // Uses the same clock and window logic as Update_Damage, but each fired entry is wrapped:
        // the queue is reset, the entry is counted, the hit check runs so GetDamage can queue
        // results, and the queue is sent right away.
        deltaTime = skill.realTime - prevRealTime;

        prevRealTime = skill.realTime;

        skillMovePrevTime = skillMoveCurrentTime;
        skillMoveCurrentTime += deltaTime;

        skillInstantMovePrevTime = skillInstantMoveCurrentTime;
        skillInstantMoveCurrentTime += deltaTime;

        skillInstantTargetMovePrevTime = skillInstantTargetMoveCurrentTime;
        skillInstantTargetMoveCurrentTime += deltaTime;

        if (m_CharacterObj == null)
        {
            m_CharacterObj = GetComponentInParent<CharacterObject>();
        }

        // Returning here also skips the end check at the bottom. IsDamageUpdateEnd is therefore
        // set only if every entry has fired by the time realTime reaches the clip length.
        if (skill.realTime > skill.skillClip.length)
        {
            return;
        }

        ExplosionSkill();

        if (skill.AttackRangeType_Squares.Length > 0)
        {
            for (int i = 0; i < skill.AttackRangeType_Squares.Length; i++)
            {
                float time = deltaTime;
                float damageStart = skill.AttackRangeType_Squares[i].DamageStart;

                if (skillInstantMovePrevTime <= skill.AttackRangeType_Squares[i].DamageStart &&
                    skillInstantMoveCurrentTime > skill.AttackRangeType_Squares[i].DamageStart)
                {
                    time = skill.AttackRangeType_Squares[i].DamageStart - skillInstantMovePrevTime;
                }
                else
                {
                    damageStart = -1.0f;
                    time = -1.0f;
                }

                if (time >= 0.0f)
                {
                    if (skill.AttackRangeType_Squares[i].isRun == false)
                    {
                        Reset_MultiDamagePrams();
                        // realActionCount counts windows that fired, and actionCount is the total
                        // from ScanSkillActionCount. Every window crossed in a frame is counted.
                        realActionCount++;

                        skill.AttackRangeType_Squares[i].isRun = true;
                        CheckSuccessHit_Squares3(i);
                        // Sent with the caster's hostID; Multi_DamageSender drops the bundle
                        // unless that ID is the local host.
                        Multi_DamageSender(skill.characterObject.hostID, i);
                    }
                }
            }
        }

        if (skill.AttackRangeType_MySelfs.Length > 0)
        {
            for (int i = 0; i < skill.AttackRangeType_MySelfs.Length; i++)
            {
                float time = deltaTime;
                float damageStart = skill.AttackRangeType_MySelfs[i].DamageStart;

                if (skillInstantMovePrevTime <= skill.AttackRangeType_MySelfs[i].DamageStart &&
                    skillInstantMoveCurrentTime > skill.AttackRangeType_MySelfs[i].DamageStart)
                {
                    time = skill.AttackRangeType_MySelfs[i].DamageStart - skillInstantMovePrevTime;
                }
                else
                {
                    damageStart = -1.0f;
                    time = -1.0f;
                }

                if (time >= 0.0f)
                {
                    if (skill.AttackRangeType_MySelfs[i].isRun == false)
                    {
                        Reset_MultiDamagePrams();
                        realActionCount++;

                        skill.AttackRangeType_MySelfs[i].isRun = true;
                        CheckSuccessHit_MySelf3(i);
                        // For self entries, the queued result carries the caster's own ID as the
                        // target.
                        Multi_DamageSender(skill.characterObject.hostID, i);
                    }
                }
            }
        }

        if (skill.AttackRangeType_Targets.Length > 0)
        {
            for (int i = 0; i < skill.AttackRangeType_Targets.Length; i++)
            {
                float time = deltaTime;
                float damageStart = skill.AttackRangeType_Targets[i].DamageStart;

                if (skillInstantMovePrevTime <= skill.AttackRangeType_Targets[i].DamageStart &&
                    skillInstantMoveCurrentTime > skill.AttackRangeType_Targets[i].DamageStart)
                {
                    time = skill.AttackRangeType_Targets[i].DamageStart - skillInstantMovePrevTime;
                }
                else
                {
                    damageStart = -1.0f;
                    time = -1.0f;
                }

                if (time >= 0.0f)
                {
                    if (skill.AttackRangeType_Targets[i].isRun == false)
                    {
                        Reset_MultiDamagePrams();
                        realActionCount++;

                        skill.AttackRangeType_Targets[i].isRun = true;
                        CheckSuccessHit_Targets3(i);
                        Multi_DamageSender(skill.characterObject.hostID, i);
                    }
                }
            }
        }

        if (skill.AttackRangeType_TargetCircles.Length > 0)
        {
            for (int i = 0; i < skill.AttackRangeType_TargetCircles.Length; i++)
            {
                float time = deltaTime;
                float damageStart = skill.AttackRangeType_TargetCircles[i].DamageStart;

                if (skillInstantMovePrevTime <= skill.AttackRangeType_TargetCircles[i].DamageStart &&
                    skillInstantMoveCurrentTime > skill.AttackRangeType_TargetCircles[i].DamageStart)
                {
                    time = skill.AttackRangeType_TargetCircles[i].DamageStart - skillInstantMovePrevTime;
                }
                else
                {
                    damageStart = -1.0f;
                    time = -1.0f;
                }

                if (time >= 0.0f)
                {
                    if (skill.AttackRangeType_TargetCircles[i].isRun == false)
                    {
                        Reset_MultiDamagePrams();
                        realActionCount++;

                        skill.AttackRangeType_TargetCircles[i].isRun = true;
                        CheckSuccessHit_TargetCircles3(i);
                        // Target-circle results for every victim inside the circle are sent
                        // together in one bundle.
                        Multi_DamageSender(skill.characterObject.hostID, i);
                    }
                }
            }
        }

        if (skill.AttackRangeType_Circles.Length > 0)
        {
            for (int i = 0; i < skill.AttackRangeType_Circles.Length; i++)
            {
                float time = deltaTime;
                float damageStart = skill.AttackRangeType_Circles[i].DamageStart;

                if (skillInstantMovePrevTime <= skill.AttackRangeType_Circles[i].DamageStart &&
                    skillInstantMoveCurrentTime > skill.AttackRangeType_Circles[i].DamageStart)
                {
                    time = skill.AttackRangeType_Circles[i].DamageStart - skillInstantMovePrevTime;
                }
                else
                {
                    damageStart = -1.0f;
                    time = -1.0f;
                }

                if (time >= 0.0f)
                {
                    if (skill.AttackRangeType_Circles[i].isRun == false)
                    {
                        Reset_MultiDamagePrams();
                        realActionCount++;

                        skill.AttackRangeType_Circles[i].isRun = true;
                        CheckSuccessHit_Circles3(i);
                        Multi_DamageSender(skill.characterObject.hostID, i);
                    }
                }

            }
        }

        if (skill.AttackRangeType_Sectors.Length > 0)
        {
            for (int i = 0; i < skill.AttackRangeType_Sectors.Length; i++)
            {
                float time = deltaTime;
                float damageStart = skill.AttackRangeType_Sectors[i].DamageStart;

                if (skillInstantMovePrevTime <= skill.AttackRangeType_Sectors[i].DamageStart &&
                    skillInstantMoveCurrentTime > skill.AttackRangeType_Sectors[i].DamageStart)
                {
                    time = skill.AttackRangeType_Sectors[i].DamageStart - skillInstantMovePrevTime;
                }
                else
                {
                    damageStart = -1.0f;
                    time = -1.0f;
                }

                if (time >= 0.0f)
                {

                    if (skill.AttackRangeType_Sectors[i].isRun == false)
                    {
                        Reset_MultiDamagePrams();
                        realActionCount++;

                        skill.AttackRangeType_Sectors[i].isRun = true;
                        CheckSuccessHit_Sectors3(i);
                        Multi_DamageSender(skill.characterObject.hostID, i);
                    }
                }
            }
        }

        if (skill.Projectiles.Length > 0)
        {
            for (int i = 0; i < skill.Projectiles.Length; i++)
            {
                float time = deltaTime;
                float damageStart = skill.Projectiles[i].StartTime;

                if (skillInstantMoveCurrentTime > skill.Projectiles[i].StartTime)
                {
                    time = skill.Projectiles[i].StartTime - skillInstantMovePrevTime;

                    if (time >= 0.0f)
                    {
                        if (skill.Projectiles[i].isRun == false)
                        {
                            // Projectiles count toward realActionCount but fire locally, with
                            // nothing queued or sent.
                            realActionCount++;
                            skill.Projectiles[i].isRun = true;
                            ProjectileFire2(i);
                        }
                    }
                }
            }
        }

        // This is reached after every window crossed in this frame has fired, so end can be
        // reported in the frame of the last hit.
        if (realActionCount == actionCount)
        {
            IsDamageUpdateEnd = true;
        }
    }

    // PvP 전용
    public void Update_PvP_Damage()
    {
        // Advances its own timer by Unity's frame time. An entry fires on the first call where the
        // timer is at or past its start, so one long frame can fire several entries together. Each
        // fired entry applies stored results through DuelDamage instead of running hit tests.
        pDeltaTime += Time.deltaTime;
        if (m_CharacterObj == null)
        {
            m_CharacterObj = GetComponentInParent<CharacterObject>();
        }

        if (skill.AttackRangeType_Squares.Length > 0)
        {
            for (int i = 0; i < skill.AttackRangeType_Squares.Length; i++)
            {
                if (pDeltaTime >= skill.AttackRangeType_Squares[i].DamageStart &&
                    skill.AttackRangeType_Squares[i].isRun == false)
                {
                    skill.AttackRangeType_Squares[i].isRun = true;
                    realActionCount++;
                    // Square, target, target-circle, circle and sector entries all use MainTarget
                    // as the victim. DuelDamage returns without damage if that target is null or
                    // dead, but the entry is still counted.
                    DuelDamage(m_CharacterObj, m_CharacterObj.MainTarget, AttackRangeType.Square, i);
                }
            }
        }

        if (skill.AttackRangeType_MySelfs.Length > 0)
        {
            for (int i = 0; i < skill.AttackRangeType_MySelfs.Length; i++)
            {
                if (pDeltaTime >= skill.AttackRangeType_MySelfs[i].DamageStart &&
                    skill.AttackRangeType_MySelfs[i].isRun == false)
                {
                    skill.AttackRangeType_MySelfs[i].isRun = true;
                    realActionCount++;
                    // Self entries apply the stored results to the caster itself.
                    DuelDamage(m_CharacterObj, m_CharacterObj, AttackRangeType.MySelf, i);
                }
            }
        }

        if (skill.AttackRangeType_Targets.Length > 0)
        {
            for (int i = 0; i < skill.AttackRangeType_Targets.Length; i++)
            {
                if (pDeltaTime >= skill.AttackRangeType_Targets[i].DamageStart &&
                    skill.AttackRangeType_Targets[i].isRun == false)
                {
                    skill.AttackRangeType_Targets[i].isRun = true;
                    realActionCount++;
                    DuelDamage(m_CharacterObj, m_CharacterObj.MainTarget, AttackRangeType.Target, i);
                }
            }
        }

        if (skill.AttackRangeType_TargetCircles.Length > 0)
        {
            for (int i = 0; i < skill.AttackRangeType_TargetCircles.Length; i++)
            {
                if (pDeltaTime >= skill.AttackRangeType_TargetCircles[i].DamageStart &&
                    skill.AttackRangeType_TargetCircles[i].isRun == false)
                {
                    skill.AttackRangeType_TargetCircles[i].isRun = true;
                    realActionCount++;
                    DuelDamage(m_CharacterObj, m_CharacterObj.MainTarget, AttackRangeType.TargetCircle, i);
                }
            }
        }

        if (skill.AttackRangeType_Circles.Length > 0)
        {
            for (int i = 0; i < skill.AttackRangeType_Circles.Length; i++)
            {
                if (pDeltaTime >= skill.AttackRangeType_Circles[i].DamageStart &&
                    skill.AttackRangeType_Circles[i].isRun == false)
                {
                    skill.AttackRangeType_Circles[i].isRun = true;
                    realActionCount++;
                    DuelDamage(m_CharacterObj, m_CharacterObj.MainTarget, AttackRangeType.Circle, i);
                }
            }
        }

        if (skill.AttackRangeType_Sectors.Length > 0)
        {
            for (int i = 0; i < skill.AttackRangeType_Sectors.Length; i++)
            {

                if (pDeltaTime >= skill.AttackRangeType_Sectors[i].DamageStart &&
                    deltaTime < skill.AttackRangeType_Sectors[i].DamageEnd &&
                    skill.AttackRangeType_Sectors[i].isRun == false)
                {
                    skill.AttackRangeType_Sectors[i].isRun = true;
                    realActionCount++;
                    DuelDamage(m_CharacterObj, m_CharacterObj.MainTarget, AttackRangeType.Sector, i);
                }
            }

        }

        if (skill.Projectiles.Length > 0)
        {
            for (int i = 0; i < skill.Projectiles.Length; i++)
            {
                if (pDeltaTime >= skill.Projectiles[i].StartTime &&
                    skill.Projectiles[i].isRun == false)
                {
                    skill.Projectiles[i].isRun = true;
                    realActionCount++;
                    // Projectiles fire locally; no stored results are applied for them here.
                    ProjectileFire2(i);
                }
            }
        }

        // 데미지 끝난 것 체크
        if (realActionCount == actionCount)
        {
            // Unlike Multi_Damage, this check is reached on every call, because this method has no
            // clip-length return.
            IsDamageUpdateEnd = true;
        }
    }

    private void ScanSkillActionCount()
    {
        // Sums the lengths of all seven arrays; for example, 2 circles, 1 sector and 1 projectile
        // give 4. Every array must be non-null, since Length is read directly.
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
        // Empties the stored results but keeps the list instance, so DuelDamage still finds a list
        // afterwards.
        if (damageInfoList != null && damageInfoList.Count > 0)
        {
            damageInfoList.Clear();
        }
    }

    public void SetDamageCritical(List<MultiPlayDamageInfo> damageInfoList)
    {
        // Copies the given list into a new list, so later adds or removes on the caller's list do
        // not change what DuelDamage applies.
        this.damageInfoList = new List<MultiPlayDamageInfo>(damageInfoList);
    }


    /// <summary>
    /// 멀티 Update 데미지 처리
    /// </summary>
    public void DuelDamage(CharacterObject attacker, CharacterObject victim, AttackRangeType arType, int index)
    {
        // A dead attacker cancels the hit, but a null attacker does not; a null or dead victim
        // cancels it as well.
        if (attacker != null && attacker.Get_IsDead())
        {
            return;
        }

        if (victim == null || victim.Get_IsDead())
        {
            return;
        }

        // Every matching result is applied, so two stored results for the same type and index give
        // the victim two hits.
        for (int i = 0; i < damageInfoList.Count; i++)
        {
            // Each result the server marked as a hit for this range type and index is applied
            // once to the victim.
            if (damageInfoList[i].rangeType == arType && damageInfoList[i].index == index && damageInfoList[i].isHit == true)
            {
                victim.Get_Damage(attacker, skill, damageInfoList[i].damage, null, damageInfoList[i].isCritical);
            }
        }
    }

    public void GetDamage(CharacterObject attacker, Character_Skill attackerSkill, CharacterObject victim, AttackRangeType arType, int index)
    {
        // Unlike DuelDamage, there are no dead checks and isHit is ignored. Every stored result
        // with a matching range type and index is applied with the given skill.
        for (int i = 0; i < damageInfoList.Count; i++)
        {
            if (damageInfoList[i].rangeType == arType && damageInfoList[i].index == index)
            {
                victim.Get_Damage(attacker, attackerSkill, damageInfoList[i].damage, null, damageInfoList[i].isCritical);
            }
        }
    }

    public bool CheckedOnHitSkill(AttackRangeType arType, int index, CharacterObject attacker = null, CharacterObject victim = null)
    {
        // Answers whether victim is inside the shape of the entry at index, using the same
        // HitChecker tests as the local checks. Self, target and projectile entries always count
        // as hits. Area types return false when either character is null, and any other type
        // returns false.
        switch (arType)
        {
            case AttackRangeType.Projectile:
            case AttackRangeType.MySelf:
            case AttackRangeType.Target:
                {
                    return true;
                }
            case AttackRangeType.TargetCircle:
                {
                    if (attacker == null || victim == null)
                        return false;

                    // The target circle is centered on the attacker's MainTarget, which therefore
                    // has to be non-null here.
                    return _hitChecker.IsHit_TargetCircle(skill.AttackRangeType_TargetCircles[index], attacker.MainTarget.transform, victim.transform.position, victim.GetComponent<CharacterController>().radius);
                }
            case AttackRangeType.Circle:
                {
                    if (attacker == null || victim == null)
                        return false;

                    // The circle is centered on the attacker's own transform.
                    return _hitChecker.IsHit_Circle(skill.AttackRangeType_Circles[index], attacker.transform, victim.transform.position, victim.GetComponent<CharacterController>().radius);
                }
            case AttackRangeType.Sector:
                {
                    if (attacker == null || victim == null)
                        return false;

                    // Uses the attacker's transform, so its position and facing both reach the
                    // sector test.
                    return _hitChecker.IsHit_Sector(skill.AttackRangeType_Sectors[index], attacker.transform, victim.transform.position, victim.GetComponent<CharacterController>().radius);
                }
            case AttackRangeType.Square:
                {
                    if (attacker == null || victim == null)
                        return false;

                    // The square test is placed by the attacker's transform, as in
                    // CheckSuccessHit_Squares3.
                    return _hitChecker.IsHit_Square(skill.AttackRangeType_Squares[index], attacker.transform, victim.transform.position, victim.GetComponent<CharacterController>().radius);
                }
            default:
                return false;
        }
    }
}
