/*
 * Randomised delay gate for AI. The first call starts WaitDelay and fails. Calls made while it
 * runs mark the owner as delayed and also fail. The first call after the wait ends passes, clears
 * the delay flag and re-arms the gate.
 */
using UnityEngine;
using System.Collections;

public class ChkTime : ChkCondition {
    public float delay = 0.2f;
    public float diff = 0.2f;

    bool firstIn = true;

    public bool isWalk = false;

    bool result = false;

    float currentTime = 0;

    bool isCoroutine = false;

    public ChkTime() {
    }

    public override bool CheckCondition(CharacterObject m_Owner) {
        if (m_Owner == null) {
            return false;
        }

        // Owners with ignoreAIDelay skip the wait unless this check is a walk check.
        if (!isWalk && m_Owner.ignoreAIDelay) {
            return true;
        }

        if (isCoroutine) {
            m_Owner.isAIDelay = true;

            return false;
        }

        if (firstIn) {
            CoroutineEx.StartCoroutineEx(this, "WaitDelay");

            return false;
        } else {
            firstIn = true;
            m_Owner.isAIDelay = false;

            return true;
        }

    }

    IEnumerator WaitDelay() {
        isCoroutine = true;
        firstIn = false;

        // The wait is drawn between delay minus diff and delay plus diff, with the lower bound
        // floored at zero. The defaults give 0 to 0.4 seconds.
        float randomTime = Random.Range(Mathf.Clamp(delay - diff, 0.0f, delay - diff),
                                                      delay + diff);

        yield return new WaitForSecond(randomTime);

        isCoroutine = false;
    }
}
