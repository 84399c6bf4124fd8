/*
 * AI condition reporting whether the owner's action controller is using a skill, inverted by
 * isInvert.
 */
using UnityEngine;

public class ChkUseSkill : ChkCondition {
    ActionController m_ActionCtrl = null;

    public ChkUseSkill() {
    }

    public override bool CheckCondition(CharacterObject m_Owner) {
        if (m_Owner == null) {
            return false;
        }

        // The controller is cached from the first owner seen, so later calls keep reading that
        // owner's controller.
        if (m_ActionCtrl == null) {
            m_ActionCtrl = m_Owner.actionCtrl;
        }

        return isInvert ? !m_ActionCtrl.UseSkill : m_ActionCtrl.UseSkill;
    }
}
