/*
 * Plays a skill's sound effects through a SoundEffectManager found by searching upward from this
 * transform. Run starts one delayed coroutine per configured effect sound, and each waits until
 * the skill's realTime reaches that sound's playTime. AttackSuccess and BeAttacked play their
 * lists immediately. Run is what finds and caches the manager, so the hit callbacks depend on Run
 * having executed first.
 */
using UnityEngine;
using System.Collections;

public class RunSound : RunSkillAction
{
    public bool m_DebugLog = false;
    SoundEffectManager soundEffectManager = null;


    public override void Initialize(Character_Skill targetSkill)
    {
        base.Initialize(targetSkill);
    }

    public override void SetAnimator(Animator anim)
    {
        animator = anim;
    }

    public override void Run()
    {
        if (soundEffectManager == null)
        {
            soundEffectManager = transform.FindUpward("SoundEffectManager").GetComponent<SoundEffectManager>();
        }

        // Stops a PlaySound coroutine still pending from an earlier run before new ones are
        // started.
        if (this.IsCoroutineEx("PlaySound"))
        {
            this.StopCoroutineEx("PlaySound");
        }

        if (skill != null)
        {
            for(int i = 0; i < skill.effectSounds.Length; ++i)
            {
                int index = skill.effectSounds[i].audioClipIndex;

                if (m_DebugLog)
                {
                    DebugFileLogger.Log("<color=blue> " + soundEffectManager.Sources[index].clip.name + "</color>");
                }

                // The sound's playTime is passed as the delay; for example, playTime 0.5 plays
                // once skill.realTime reaches 0.5.
                this.StartCoroutineEx("PlaySound", new object[] { skill.effectSounds[i], skill.effectSounds[i].playTime }, null, null);
            }
        }
    }

    public override void AttackSuccess(CharacterObject victim)
    {
        if (skill.effectSoundsSuccessfulAttack.Length > 0)
        {
            for (int i = 0; i < skill.effectSoundsSuccessfulAttack.Length; ++i)
            {
                // The second argument is the frame count offset by the loop index, so each sound
                // in one call gets a different value.
                soundEffectManager.PlayEffect(skill.effectSoundsSuccessfulAttack[i].audioClipIndex, Time.frameCount + i);
            }
        }
    }

    public override void BeAttacked()
    {
        // Gated on SoundEffectSuccessfulHitNum, while the loop runs over the length of the
        // effectSoundsSuccessfulHit array.
        if (skill.SoundEffectSuccessfulHitNum > 0)
        {
            for (int i = 0; i < skill.effectSoundsSuccessfulHit.Length; ++i)
            {
                soundEffectManager.PlayEffect(skill.effectSoundsSuccessfulHit[i].audioClipIndex);
            }
        }
    }

    public override void Stop()
    {
        base.Stop();

        if (this.IsCoroutineEx("PlaySound"))
        {
            this.StopCoroutineEx("PlaySound");
        }
    }

    IEnumerator PlaySound(Character_Skill.EffectPlayStruct playStruct, float delay)
    {
        int index = playStruct.audioClipIndex;

        if (m_DebugLog)
        {
            DebugFileLogger.Log("<color=yellow> " + soundEffectManager.Sources[index].clip.name + " / delay = " + delay + "</color>");
        }

        // The delay is measured against the skill's realTime rather than wall-clock time, so it
        // follows the skill's own clock.
        yield return new WaitForCondition(() =>
        {
            return delay <= skill.realTime;
        });

        if (m_DebugLog)
        {
            DebugFileLogger.Log("<color=red> " + soundEffectManager.Sources[index].clip.name + " / delay = " + delay + " / realTime = " + skill.realTime + " </color>");
        }

        soundEffectManager.PlayEffect(playStruct.audioClipIndex);
    }
}
