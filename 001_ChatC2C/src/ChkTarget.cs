/*
 * AI condition that passes when the owner's main target is alive, with isInvert flipping the
 * result.
 */
using UnityEngine;

public class ChkTarget : ChkCondition {
    public ChkTarget() {
    }

    public override bool CheckCondition(CharacterObject m_Owner) {
        if (m_Owner == null) {
            return false;
        }

        // Non-player owners in Infiltrate mode always pass, even when inverted.
        if (GameGlobal.instance.curSelectPlayMode == GamePlayMode.Infiltrate && !m_Owner.IsPlayer) {
            return true;
        }

        // An auto-playing player that is already using a skill fails regardless of isInvert.
        if (m_Owner.IsPlayer && m_Owner.isAuto && m_Owner.actionCtrl.UseSkill) {
            return false;
        }

        bool returnValue = false;

        if (m_Owner.MainTarget == null) {
            return isInvert ? !returnValue : returnValue;
        }

        // While an AI delay is pending, the result is true, or false if inverted, without checking
        // whether the target is dead.
        if (m_Owner.isAIDelay) {
            if (isInvert) {
                return !m_Owner.isAIDelay;
            } else {
                return m_Owner.isAIDelay;
            }
        }

        returnValue = !m_Owner.MainTarget.Get_IsDead();

        return isInvert ? !returnValue : returnValue;
    }
}
