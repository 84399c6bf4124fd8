/*
 * Schedules the timed visual parts of a skill against the skill's own realTime clock: effect
 * spawns, weapon trails, invisibility windows and an MCS effect. Initialize must come first; it
 * stores the skill and clones the EffectReset on each hit effect. SetAnimator then stores the
 * animator. Run starts one named CoroutineEx per entry, and each coroutine waits until
 * skill.realTime passes its start or end time before calling into the skill or its
 * characterObject. Stop halts these coroutines and forces the skill's effects to end, while
 * AttackSuccess and BeAttacked pass hit events on to the skill.
 */
using System;

using UnityEngine;

public class RunEffect : RunSkillAction
{
    private CharacterDummys characterDummy;

    public RunEffect() : base()
    {
    }

    /// <summary>
    /// This stands in for Awake and must run before Run, because base.Initialize stores targetSkill
    /// in skill and every later method reads it. Each of the six attack-range arrays is then walked
    /// the same way. A null array is skipped, and so is an entry whose hit VisualEffect is null.
    /// MakeClone is called only on effects that carry an EffectReset component.
    /// </summary>
    public override void Initialize(Character_Skill targetSkill)
    {
        //5.3버전 이후 자동 호출되지 않는 Awake() 대신 예약해놓고 호출
        base.Initialize(targetSkill);

        if (targetSkill.AttackRangeType_MySelfs != null)
        {
            for (int i = 0; i < targetSkill.AttackRangeType_MySelfs.Length; i++)
            {
                if (targetSkill.AttackRangeType_MySelfs[i].PartsHitVisualEffect.VisualEffect != null)
                {
                    EffectReset er = targetSkill.AttackRangeType_MySelfs[i].PartsHitVisualEffect.VisualEffect.GetComponent<EffectReset>();
                    if (er != null)
                        er.MakeClone();
                }
            }
        }
        if (targetSkill.AttackRangeType_Targets != null)
        {
            for (int i = 0; i < targetSkill.AttackRangeType_Targets.Length; i++)
            {
                if (targetSkill.AttackRangeType_Targets[i].PartsHitVisualEffect.VisualEffect != null)
                {
                    EffectReset er = targetSkill.AttackRangeType_Targets[i].PartsHitVisualEffect.VisualEffect.GetComponent<EffectReset>();
                    if (er != null)
                        er.MakeClone();
                }
            }
        }
        if (targetSkill.AttackRangeType_TargetCircles != null)
        {
            for (int i = 0; i < targetSkill.AttackRangeType_TargetCircles.Length; i++)
            {
                if (targetSkill.AttackRangeType_TargetCircles[i].PartsHitVisualEffect.VisualEffect != null)
                {
                    EffectReset er = targetSkill.AttackRangeType_TargetCircles[i].PartsHitVisualEffect.VisualEffect.GetComponent<EffectReset>();
                    if (er != null)
                        er.MakeClone();
                }
            }
        }
        if (targetSkill.AttackRangeType_Circles != null)
        {
            for (int i = 0; i < targetSkill.AttackRangeType_Circles.Length; i++)
            {
                if (targetSkill.AttackRangeType_Circles[i].PartsHitVisualEffect.VisualEffect != null)
                {
                    EffectReset er = targetSkill.AttackRangeType_Circles[i].PartsHitVisualEffect.VisualEffect.GetComponent<EffectReset>();
                    if (er != null)
                        er.MakeClone();
                }
            }
        }
        if (targetSkill.AttackRangeType_Squares != null)
        {
            for (int i = 0; i < targetSkill.AttackRangeType_Squares.Length; i++)
            {
                if (targetSkill.AttackRangeType_Squares[i].PartsHitVisualEffect.VisualEffect != null)
                {
                    EffectReset er = targetSkill.AttackRangeType_Squares[i].PartsHitVisualEffect.VisualEffect.GetComponent<EffectReset>();
                    if (er != null)
                        er.MakeClone();
                }
            }
        }
        if (targetSkill.AttackRangeType_Sectors != null)
        {
            for (int i = 0; i < targetSkill.AttackRangeType_Sectors.Length; i++)
            {
                if (targetSkill.AttackRangeType_Sectors[i].PartsHitVisualEffect.VisualEffect != null)
                {
                    EffectReset er = targetSkill.AttackRangeType_Sectors[i].PartsHitVisualEffect.VisualEffect.GetComponent<EffectReset>();
                    if (er != null)
                        er.MakeClone();
                }
            }
        }
    }

    /// <summary>
    /// This stands in for Start. It stores the animator for this action and looks up the
    /// CharacterDummys component on this object or its parents.
    /// </summary>
    public override void SetAnimator(Animator anim)
    {
        //5.3버전 이후 자동 호출되지 않는 Start() 대신 예약해놓고 호출
        animator = anim;
        characterDummy = GetComponentInParent<CharacterDummys>();
    }

    /// <summary>
    /// Every start and end time here is in seconds and is compared with skill.realTime. For looping
    /// skills each one is shifted by time, the skill duration divided by the clip length. For
    /// example, a 3 s duration with a 1.5 s clip gives time = 2, so an effect enabled at 0.4 is
    /// scheduled at 2.4. Each schedule is a separate coroutine registered by name, and Stop looks
    /// them up by those names.
    /// </summary>
    public override void Run()
    {
        //모두 실시간 기준이라고 하네.

        float time = (skill.skillDuration) / skill.skillClip.length;

        //이펙트 관련 부분
        for (int i = 0; i < skill.VisualEffectsList.Length; i++)
        {
            // The index i is passed along with the delay so that PlayEffect calls
            // skill.Effect_Start for the matching entry of VisualEffectsList.
            CoroutineEx.StartCoroutineEx(this, "PlayEffect", new object[] { (skill.isLoop) ? ((skill.VisualEffectsList[i].EffectEnableTime) + time) : skill.VisualEffectsList[i].EffectEnableTime, i }, null, null);
        }

        //무기 Trail 관련 부분
        for (int i = 0; i < skill.WeaponTrails.Length; i++)
        {
            // Each trail gets two coroutines: this loop starts it at startTime and the next loop
            // stops it at endTime. In loop mode both times are shifted by time.
            if (skill.isLoop)
                CoroutineEx.StartCoroutineEx(this, "PlayTrailEffect", new object[] { skill.WeaponTrails[i].startTime + time, skill.WeaponTrails[i].endTime + time, i }, null, null);
            else
                CoroutineEx.StartCoroutineEx(this, "PlayTrailEffect", new object[] { skill.WeaponTrails[i].startTime, skill.WeaponTrails[i].endTime, i }, null, null);
        }
        // This passes the same argument triple as the start loop, but StopTrailEffect waits only
        // on the end time.
        for (int i = 0; i < skill.WeaponTrails.Length; i++)
        {
            if (skill.isLoop)
                CoroutineEx.StartCoroutineEx(this, "StopTrailEffect", new object[] { skill.WeaponTrails[i].startTime + time, skill.WeaponTrails[i].endTime + time, i }, null, null);
            else
                CoroutineEx.StartCoroutineEx(this, "StopTrailEffect", new object[] { skill.WeaponTrails[i].startTime, skill.WeaponTrails[i].endTime, i }, null, null);
        }

        //Invisibility Effect(주로 점멸기)
        for (int i = 0; i < skill.Invisibilitys.Length; i++)
        {
            // Invisibility windows are given in frames and converted as frame / frameRate * clip
            // length. For example, startFrame 15 at 30 fps with a 2 s clip gives 15 / 30 * 2 =
            // 1.0, and loop mode adds time on top of that.
            if (skill.isLoop)
            {
                float startTime = skill.Invisibilitys[i].startFrame / skill.skillClip.frameRate;
                startTime = startTime * skill.skillClip.length;
                float endTime = skill.Invisibilitys[i].endFrame / skill.skillClip.frameRate;
                endTime = endTime * skill.skillClip.length;

                CoroutineEx.StartCoroutineEx(this, "PlayInvisibilityEffect", new object[] { startTime + time, endTime + time, i }, null, null);
            }
            else
            {
                float startTime = skill.Invisibilitys[i].startFrame / skill.skillClip.frameRate;
                startTime = startTime * skill.skillClip.length;
                float endTime = skill.skillClip.frameRate / skill.Invisibilitys[i].endFrame;
                endTime = endTime * skill.skillClip.length;

                CoroutineEx.StartCoroutineEx(this, "PlayInvisibilityEffect", new object[] { startTime, endTime, i }, null, null);
            }
        }
        // This schedules the matching End_Invisibility calls. Both branches compute endTime as
        // endFrame / frameRate * clip length, and only the loop branch adds time.
        for (int i = 0; i < skill.Invisibilitys.Length; i++)
        {
            if (skill.isLoop)
            {
                float startTime = skill.Invisibilitys[i].startFrame / skill.skillClip.frameRate;
                startTime = startTime * skill.skillClip.length;
                float endTime = skill.Invisibilitys[i].endFrame / skill.skillClip.frameRate;
                endTime = endTime * skill.skillClip.length;

                CoroutineEx.StartCoroutineEx(this, "StopInvisibilityEffect", new object[] { startTime + time, endTime + time, i }, null, null);
            }
            else
            {
                float startTime = skill.Invisibilitys[i].startFrame / skill.skillClip.frameRate;
                startTime = startTime * skill.skillClip.length;
                float endTime = skill.Invisibilitys[i].endFrame / skill.skillClip.frameRate;
                endTime = endTime * skill.skillClip.length;

                CoroutineEx.StartCoroutineEx(this, "StopInvisibilityEffect", new object[] { startTime, endTime, i }, null, null);
            }
        }

        //MCS 효과가 있고 SpecialSkill 일 경우
        if (skill.McsEffect != null && skill.SpecialSkill != null)
        {
            //입력 방해는 없는데 끊긴다... 3프레임(0.3)을 선입력 허용으로 넣어줌.
            CoroutineEx.StartCoroutineEx(this, "PlayMcsEffect", new object[] { skill.SpecialInputDelay - 0.3f }, null, null);
        }
    }

    /// <summary>
    /// skill stays null until Initialize has run, so a hit reported earlier does nothing. Otherwise
    /// the skill plays its success effects first and then passes the victim on to its hand dummies.
    /// </summary>
    public override void AttackSuccess(CharacterObject victim)
    {
        if (skill != null)
        {
            //공격 성공시 실행
            skill.Effect_AttackSuccess();

            //해당 캐릭터의 손 더미들(SwordDummy, ShieldDummy)에 AttackSuccess를 호출한다.
            skill.Effect_AttackSuccessOnDummy(victim);
        }
    }

    /// <summary>
    /// This uses the same null guard on skill as AttackSuccess.
    /// </summary>
    public override void BeAttacked()
    {
        if (skill != null)
        {
            //데미지를 입었을 때 실행
            skill.Effect_BeAttackedSuccess();
        }
    }

    /// <summary>
    /// Ends the schedules started by Run, then calls skill.Effect_ForceEnd. skill must already be
    /// set, because both the MCS log line and that call read it.
    /// </summary>
    public override void Stop()
    {
        //기본 동작
        base.Stop();

        //각 스킬 실행 중지
        if (CoroutineEx.IsCoroutineEx(this, "PlayEffect"))
        {
            CoroutineEx.StopCoroutineEx(this, "PlayEffect");
        }

        if (CoroutineEx.IsCoroutineEx(this, "PlayTrailEffect"))
        {
            CoroutineEx.StopCoroutineEx(this, "PlayTrailEffect");
        }

        if (CoroutineEx.IsCoroutineEx(this, "PlayInvisibilityEffect"))
        {
            CoroutineEx.StopCoroutineEx(this, "PlayInvisibilityEffect");
        }

        if (CoroutineEx.IsCoroutineEx(this, "PlayMcsEffect"))
        {
            DebugFileLogger.Log("McsEffectStop : " + skill.name);
            CoroutineEx.StopCoroutineEx(this, "PlayMcsEffect");
        }

        //강제로 끝냄
        skill.Effect_ForceEnd();
    }

    #region Effect
    /// <summary>
    /// Waits until skill.realTime is past delay, then plays entry index of VisualEffectsList. The
    /// comparison is strict, so a delay of 0 fires only once realTime rises above 0.
    /// </summary>
    private System.Collections.IEnumerator PlayEffect(float delay, int index)
    {
        yield return new WaitForCondition(() => { return delay < skill.realTime; });

        skill.Effect_Start(index);
    }
    #endregion

    #region Trail Effect
    /// <summary>
    /// The length passed to Start_WeaponTrail is the entry's endTime minus startTime, and the loop
    /// offset cancels out of it. A trail from 0.2 to 0.5 therefore gets 0.3 in both modes.
    /// </summary>
    private System.Collections.IEnumerator PlayTrailEffect(float delay, float endtime, int index)
    {
        yield return new WaitForCondition(() => { return delay < skill.realTime; });

        skill.characterObject.Start_WeaponTrail(skill.WeaponTrails[index].startColor,
                                                skill.WeaponTrails[index].endColor,
                                                skill.WeaponTrails[index].endTime - skill.WeaponTrails[index].startTime);
    }
    /// <summary>
    /// Ignores delay and waits only for endtime before ending the trail.
    /// </summary>
    private System.Collections.IEnumerator StopTrailEffect(float delay, float endtime, int index)
    {
        yield return new WaitForCondition(() => { return endtime < skill.realTime; });
        skill.characterObject.End_WeaponTrail();
    }
    #endregion

    #region Invisibility Effect
    private System.Collections.IEnumerator PlayInvisibilityEffect(float delay, float endtime, int index)
    {
        yield return new WaitForCondition(() => { return delay < skill.realTime; });
        skill.characterObject.Start_Invisibility();
    }
    /// <summary>
    /// Waits only on endtime, the same way StopTrailEffect does.
    /// </summary>
    private System.Collections.IEnumerator StopInvisibilityEffect(float delay, float endtime, int index)
    {
        yield return new WaitForCondition(() => { return endtime < skill.realTime; });
        skill.characterObject.End_Invisibility();
    }
    #endregion

    #region MCS Effect
    /// <summary>
    /// delay is SpecialInputDelay - 0.3 as set in Run. If the button is not held, the MCS effect is
    /// restarted at the character's transform using McsEffectRePosition and
    /// McsSuccessEffectReRotation. If the button is held, realPrevSkill is checked first, and
    /// prevSkillForAutoMCS only when realPrevSkill is null. When neither is set, nothing plays.
    /// </summary>
    private System.Collections.IEnumerator PlayMcsEffect(float delay)
    {
        yield return new WaitForCondition(() => { return delay < skill.realTime; });

        if (skill.CurrentButtonEventHandler.buttonPressed == false)
        {
            skill.McsEffect.ForceEndEffect();
            skill.McsEffect.StartEffectWithPos(skill.characterObject.transform, null, skill.McsEffectRePosition, skill.McsSuccessEffectReRotation /*미끄러지는 현상을 줄임*/ );
        }
        else
        {
            // The effect restarts at once if the previous skill is in specialSkillList or if its
            // SpecialSkill is this skill.
            if (skill.actionController.realPrevSkill != null)
            {
                //이전 스킬이 SpecialSkill 리스트에 저장되어 있는가?
                if (skill.actionController.specialSkillList.Contains(skill.actionController.realPrevSkill))
                {
                    skill.McsEffect.ForceEndEffect();
                    skill.McsEffect.StartEffectWithPos(skill.characterObject.transform, null, skill.McsEffectRePosition, skill.McsSuccessEffectReRotation /*미끄러지는 현상을 줄임*/ );
                }
                //이전 스킬이 스페셜 스킬인 경우 재생
                else if (skill.actionController.realPrevSkill.SpecialSkill == skill)
                {
                    skill.McsEffect.ForceEndEffect();
                    skill.McsEffect.StartEffectWithPos(skill.characterObject.transform, null, skill.McsEffectRePosition, skill.McsSuccessEffectReRotation /*미끄러지는 현상을 줄임*/ );
                }

                //3프레임 뒤에 입력이 있는지 확인 후 MCS 실행
                if (skill.realTime < skill.SpecialInputRange - 0.3f)
                {
                    // This cutoff is checked after the block above, whatever that block did. With
                    // SpecialInputRange 1.0 the cutoff is 0.7, so at realTime 0.5 the coroutine
                    // ends here, and at 0.8 the effect is restarted again below.
                    yield break;
                }
                else
                {
                    skill.McsEffect.ForceEndEffect();
                    skill.McsEffect.StartEffectWithPos(skill.characterObject.transform, null, skill.McsEffectRePosition, skill.McsSuccessEffectReRotation /*미끄러지는 현상을 줄임*/ );
                }
            }
            else if (skill.actionController.prevSkillForAutoMCS != null)
            {
                //이전 스킬이 SpecialSkill 리스트에 저장되어 있는가?
                if (skill.actionController.specialSkillList.Contains(skill.actionController.prevSkillForAutoMCS))
                {
                    skill.McsEffect.ForceEndEffect();
                    skill.McsEffect.StartEffectWithPos(skill.characterObject.transform, null, skill.McsEffectRePosition, skill.McsSuccessEffectReRotation /*미끄러지는 현상을 줄임*/ );
                }
                //이전 스킬이 스페셜 스킬인 경우 재생
                else if (skill.actionController.prevSkillForAutoMCS.SpecialSkill == skill)
                {
                    skill.McsEffect.ForceEndEffect();
                    skill.McsEffect.StartEffectWithPos(skill.characterObject.transform, null, skill.McsEffectRePosition, skill.McsSuccessEffectReRotation /*미끄러지는 현상을 줄임*/ );
                }

                //3프레임 뒤에 입력이 있는지 확인 후 MCS 실행
                if (skill.realTime < skill.SpecialInputRange - 0.3f)
                {
                    // Applies the same cutoff as the realPrevSkill branch, here for
                    // prevSkillForAutoMCS.
                    yield break;
                }
                else
                {
                    skill.McsEffect.ForceEndEffect();
                    skill.McsEffect.StartEffectWithPos(skill.characterObject.transform, null, skill.McsEffectRePosition, skill.McsSuccessEffectReRotation /*미끄러지는 현상을 줄임*/ );
                }
            }
        }
    }
    #endregion
}
