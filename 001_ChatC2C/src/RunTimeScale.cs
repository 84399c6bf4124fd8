/*
 * Slows game time during a skill through a TimeScale component found by GameObject name and
 * cached. Run, AttackSuccess and BeAttacked each start WaitForTimeScale with settings from a
 * different block of the skill. The coroutine waits on the skill's realTime, applies the scale for
 * a duration and then restores a scale of 1. Stop cancels the coroutine and restores the scale of
 * 1 itself.
 */
using UnityEngine;
using System.Collections;

public class RunTimeScale : RunSkillAction
{
    private TimeScale m_TimeScale = null;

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

        if(this.IsCoroutineEx("WaitForTimeScale"))
        {
            this.StopCoroutineEx("WaitForTimeScale");
        }

        // Resets to 1 with TimeScaleType.None even when this instance did not start a slowdown, as
        // long as the TimeScale has already been found.
        if(m_TimeScale != null)
        {
            m_TimeScale.SetTimeScale(1f, TimeScaleType.None);
        }
    }

    public override void Run()
    {
        if(m_TimeScale == null)
        {
            m_TimeScale = GameObject.Find("TimeScale").GetComponent<TimeScale>();
        }

        // Starts only when a start time above float.Epsilon is configured; the hit callbacks
        // instead require a StopTimeSecond above float.Epsilon.
        if (skill != null && skill.TimeScaleControllToBeUsed.StartTime > float.Epsilon)
        {
            this.StartCoroutineEx("WaitForTimeScale",
                new object[] 
                { 
                    skill.TimeScaleControllToBeUsed.AlreadyStartTimeSecond, 
                    skill.TimeScaleControllToBeUsed.StartTime,
                    skill.TimeScaleControllToBeUsed.StopTimeScale,
                    skill.TimeScaleControllToBeUsed.StopTimeSecond 
                },
                null,
                null
            );
        }
    }

    public IEnumerator WaitForTimeScale(float alreadyStartTime, float startTime, float timeScale, float duration)
    {
        // Clamped at zero; for example, startTime 1.0 with alreadyStartTime 0.3 gives 0.7, and
        // alreadyStartTime 1.5 gives 0.
        float alreadyTime = startTime - alreadyStartTime < 0 ? 0 : startTime - alreadyStartTime;

        yield return new WaitForCondition
        (
            delegate()
            {
                return skill.realTime >= alreadyTime;
            }
        );

        // A scale just under 1 is applied during the lead-up period; with Time.deltaTime 0.016 it
        // is 0.984.
        float alreadyTimeScale = 1f - Time.deltaTime;

        m_TimeScale.SetTimeScale(alreadyTimeScale, TimeScaleType.Skill);

        yield return new WaitForCondition
        (
            delegate()
            {
                return skill.realTime >= startTime;
            }
        );

        m_TimeScale.SetTimeScale(timeScale, TimeScaleType.Skill);

        yield return new WaitForSecond(duration, false, true);
      
        m_TimeScale.SetTimeScale(1f, TimeScaleType.None);
    }

    public override void AttackSuccess(CharacterObject victim)
    {
        if (m_TimeScale == null)
        {
            m_TimeScale = GameObject.Find("TimeScale").GetComponent<TimeScale>();
        }

        if (skill != null && skill.TimeScaleControllToAttackTheEnemy.StopTimeSecond > float.Epsilon)
        {
            // Both times are zero, so each wait in the coroutine ends as soon as skill.realTime is
            // not negative, and the stop scale applies almost at once.
            this.StartCoroutineEx("WaitForTimeScale",
                new object[] 
                { 
                    0f,
                    0f,
                    skill.TimeScaleControllToAttackTheEnemy.StopTimeScale,
                    skill.TimeScaleControllToAttackTheEnemy.StopTimeSecond 
                },
                null,
                null
            );
        }
    }

    public override void BeAttacked()
    {
        if (m_TimeScale == null)
        {
            m_TimeScale = GameObject.Find("TimeScale").GetComponent<TimeScale>();
        }

        if (skill != null && skill.TimeScaleControllToBeAttacked.StopTimeSecond > float.Epsilon)
        {
            this.StartCoroutineEx("WaitForTimeScale",
                new object[] 
                { 
                    0f,
                    0f,
                    skill.TimeScaleControllToBeAttacked.StopTimeScale,
                    skill.TimeScaleControllToBeAttacked.StopTimeSecond 
                },
                null,
                null
            );
        }
    }
}
