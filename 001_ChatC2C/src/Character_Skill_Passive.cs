/*
 * Holds a character's passive bonus values and pushes them onto skill components.
 * Set_PassiveEffect copies the seven p_ values into every EffectiveSkills entry, and Set_OpenSkill
 * shows or hides the OpenSkills objects.
 */
using UnityEngine;


public class Character_Skill_Passive : MonoBehaviour
{
	public Character_Skill[] EffectiveSkills;
	public Character_Skill[] OpenSkills;
	public float p_damage_up;
	public float p_stun_prob;
	public float p_ep_reduce;
	public float p_ep_regen;
	public float p_cool_down;
	public float p_defence_up;
	public float p_shield_up;
	
	/// <summary>
	/// Activates each OpenSkills object when learn is true and deactivates it when false. A null
	/// array leaves everything unchanged.
	/// </summary>
	public void Set_OpenSkill(bool learn = true)
	{
		if(OpenSkills != null)
		{
            for (int i = 0; i < OpenSkills.Length; i++)
            {
                OpenSkills[i].gameObject.SetActive(learn);
            }
        }
	}

	/// <summary>
	/// Overwrites the bonus fields on each skill rather than adding to them, so calling it again
	/// after changing the p_ values replaces the earlier bonuses.
	/// </summary>
	public void Set_PassiveEffect()
	{
		if(EffectiveSkills != null)
		{
			for (int i=0; i< EffectiveSkills.Length; i++)
			{
				EffectiveSkills[i].PassiveDamageADD = p_damage_up;
				EffectiveSkills[i].PassiveEPReduceADD = p_ep_reduce;
				EffectiveSkills[i].PassiveStunRateADD = p_stun_prob;
				EffectiveSkills[i].PassiveEPRegenADD = p_ep_regen;
				EffectiveSkills[i].PassiveCoolDownADD = p_cool_down;
				EffectiveSkills[i].PassiveDefenceADD = p_defence_up;
				EffectiveSkills[i].PassiveShieldADD = p_shield_up;
			}
		}
	}
}
