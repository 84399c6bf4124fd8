/*
 * Drives a skill's camera effects on top of RunSkillAction. Run resets the timers and finds
 * MainCameraEffect on the main camera and CameraLockPlayer on its parent. It then schedules the
 * skill's start-time shake through the WaitForCameraWork coroutine, clears every CameraPause isRun
 * flag, and plays the named skill effect outside PvP duel mode. AttackSuccess and BeAttacked start
 * the same coroutine with no delay for their own shakes. Update_Camera advances the timers by the
 * change in skill.realTime and marks a CameraPause whose start time falls inside the latest step.
 */
using UnityEngine;
using System.Collections;

public class RunCameraWork : RunSkillAction
{
    MainCameraEffect m_CameraEffect;
    CameraLockPlayer m_CameraLockPlayer;

    /// <summary>
    /// Last seen skill.realTime; Update_Camera takes its difference from this, so the timers follow
    /// the skill clock rather than frame time.
    /// </summary>
    float prevRealTime;
    float deltaTime;
    /// <summary>
    /// Each timer accumulates deltaTime from zero at Run, and the matching Prev field holds its
    /// value before the latest step; only the instant-move pair is read by the pause check.
    /// </summary>
    float skillMoveCurrentTime;
    float skillInstantMoveCurrentTime;
    float skillInstantTargetMoveCurrentTime;

    float skillMovePrevTime;
    float skillInstantMovePrevTime;
    float skillInstantTargetMovePrevTime;

    public override void Initialize(Character_Skill targetSkill)
    {
        base.Initialize(targetSkill);
    }

    public override void SetAnimator(Animator anim)
    {
        animator = anim;
    }

    public override void Stop()
    {
        base.Stop();

        // The coroutine is stopped only if it is running under this name, so Stop is harmless when
        // no shake is pending.
        if (CoroutineEx.IsCoroutineEx(this, "WaitForCameraWork"))
        {
            CoroutineEx.StopCoroutineEx(this, "WaitForCameraWork");
        }
    }

    public override void Run()
    {
        // Seeding prevRealTime here makes the first Update_Camera delta cover only time since Run,
        // not the whole of realTime.
        prevRealTime = skill.realTime;
        deltaTime = 0.0f;

        skillMoveCurrentTime = 0.0f;
        skillMovePrevTime = 0.0f;

        skillInstantMoveCurrentTime = 0.0f;
        skillInstantMovePrevTime = 0.0f;

        skillInstantTargetMoveCurrentTime = 0.0f;
        skillInstantTargetMovePrevTime = 0.0f;

        if (m_CameraEffect == null)
        {
            m_CameraEffect = Camera.main.GetComponent<MainCameraEffect>();
        }

        if (m_CameraLockPlayer == null)
        {
            // The lock component is looked up on the effect camera's parent, so this lookup needs
            // the one above to have succeeded.
            m_CameraLockPlayer = m_CameraEffect.transform.parent.GetComponent<CameraLockPlayer>();
        }

        if(skill != null)
        {
            if(skill.CameraEffectToBeUsed.CameraMovements.Length > 0)
            {
                // The coroutine is started by name with an object array whose elements must match
                // WaitForCameraWork's parameters in order and type: float, Vector3[], int, float.
                CoroutineEx.StartCoroutineEx(this, "WaitForCameraWork",
                    new object[] {
                        skill.CameraEffectToBeUsed.StartTime,
                        skill.CameraEffectToBeUsed.CameraMovements,
                        skill.CameraEffectToBeUsed.CameraMoveRepeat,
                        skill.CameraEffectToBeUsed.CameraMoveTime });
            }
        }

        if (skill != null)
        {
            if(skill.CameraPauses.Length > 0)
            {
                // Clearing isRun lets each pause be marked again each time the skill runs.
                for (int i = 0; i < skill.CameraPauses.Length; ++i)
                {
                    skill.CameraPauses[i].isRun = false;
                }
            }
        }

        if (m_CameraEffect == null)
        {
            m_CameraEffect = Camera.main.GetComponent<MainCameraEffect>();
        }
        
        // In PvP_Duel mode only the named effect is skipped; the shake scheduled above still runs.
        if (GameGlobal.instance.curSelectPlayMode != GamePlayMode.PvP_Duel)
        {
            m_CameraEffect.PlaySkillCameraEffect(skill.name);
        }
    }

    public IEnumerator WaitForCameraWork(float startTime, Vector3[] movements, int moveRepeat, float moveTime)
    {
        if (m_CameraEffect == null)
        {
            m_CameraEffect = Camera.main.GetComponent<MainCameraEffect>();
        }

        if (m_CameraLockPlayer == null)
        {
            m_CameraLockPlayer = m_CameraEffect.transform.parent.GetComponent<CameraLockPlayer>();
        }

        // The condition compares skill.realTime with startTime, so the 0.0 passed by AttackSuccess
        // and BeAttacked is met once realTime is at or above zero.
        yield return new WaitForCondition(() => {
            return skill.realTime >= startTime;
        });

        // Only the movement fields are copied into a fresh struct; its other fields keep their
        // default values.
        Character_Skill.CameraEffectStruct tempCameraEffect = new Character_Skill.CameraEffectStruct();

        tempCameraEffect.CameraMovements = movements;
        tempCameraEffect.CameraMoveRepeat = moveRepeat;
        tempCameraEffect.CameraMoveTime = moveTime;
        m_CameraEffect.Set_CameraShakeEvent(tempCameraEffect);
    }

    public override void AttackSuccess(CharacterObject victim)
    {
        if (skill != null)
        {
            if (skill.CameraEffectToAttackTheEnemy.CameraMovements.Length > 0)
            {
                CoroutineEx.StartCoroutineEx(this, "WaitForCameraWork",
                    new object[] { 0.0f,
                        skill.CameraEffectToAttackTheEnemy.CameraMovements,
                        skill.CameraEffectToAttackTheEnemy.CameraMoveRepeat,
                        skill.CameraEffectToAttackTheEnemy.CameraMoveTime });
            }
        }
    }

    public override void BeAttacked()
    {
        if(skill != null)
        {
            if(skill.CameraEffectToBeAttacked.CameraMovements.Length > 0)
            {
                CoroutineEx.StartCoroutineEx(this, "WaitForCameraWork",
                    new object[] { 0.0f,
                        skill.CameraEffectToBeAttacked.CameraMovements,
                        skill.CameraEffectToBeAttacked.CameraMoveRepeat,
                        skill.CameraEffectToBeAttacked.CameraMoveTime });
            }
        }
    }

    public void Update_Camera()
    {
        if (m_CameraEffect == null)
        {
            m_CameraEffect = Camera.main.GetComponent<MainCameraEffect>();
        }

        if (m_CameraLockPlayer == null)
        {
            m_CameraLockPlayer = m_CameraEffect.transform.parent.GetComponent<CameraLockPlayer>();
        }

        // Example: realTime 1.20 then 1.25 gives a delta of 0.05, which each timer gains.
        deltaTime = (skill.realTime - prevRealTime);
        prevRealTime = skill.realTime;

        skillMovePrevTime = skillMoveCurrentTime;
        skillMoveCurrentTime += deltaTime;

        skillInstantMovePrevTime = skillInstantMoveCurrentTime;
        skillInstantMoveCurrentTime += deltaTime;

        skillInstantTargetMovePrevTime = skillInstantTargetMoveCurrentTime;
        skillInstantTargetMoveCurrentTime += deltaTime;

        // These early returns come after the timers advance, so the timers keep counting even when
        // no pause is checked.
        if (skill.CameraPauses == null)
        {
            return;
        }

        if (skill.CameraPauses.Length < 1)
        {
            return;
        }
        
        // Once the skill clock passes the clip length, no pause is checked.
        if(skill.realTime > skill.skillClip.length)
        {
            return;
        }

        if (m_CameraLockPlayer == null)
        {
            m_CameraLockPlayer = m_CameraEffect.transform.parent.GetComponent<CameraLockPlayer>();
        }

        if (skill != null)
        {
            if (skill.CameraPauses.Length > 0)
            {
                for (int i = 0; i < skill.CameraPauses.Length; ++i)
                {
                    float prevTime = deltaTime;
                    float resultTime = skill.CameraPauses[i].startTime;

                    // Crossing test: a pause at 0.5 matches in the step where the timer goes from
                    // 0.48 to 0.53, and prevTime becomes 0.02, the offset into that step;
                    // otherwise both values become -1 to mark no crossing.
                    if (skillInstantMovePrevTime <= skill.CameraPauses[i].startTime && skillInstantMoveCurrentTime > skill.CameraPauses[i].startTime)
                    {
                        prevTime = skill.CameraPauses[i].startTime - skillInstantMovePrevTime;
                    }
                    else
                    {
                        resultTime = -1.0f;
                        prevTime = -1.0f;
                    }

                    if (prevTime >= 0f)
                    {
                        // A crossed pause is marked only if it has not run and realTime has
                        // reached its start; the return then ends the loop, so at most one pause
                        // is marked per call.
                        if (!skill.CameraPauses[i].isRun && skill.CameraPauses[i].startTime <= skill.realTime)
                        {
                            skill.CameraPauses[i].isRun = true;

                            return;
                        }
                    }

                }
            }
        }
    }
}
