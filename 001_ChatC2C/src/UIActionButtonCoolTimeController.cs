/*
 * Drives a skill button's cooldown display and its enabled or disabled look. CoolTimeRun starts
 * the CoolTimeOn coroutine, which fills the gauge as the skill's cooldown runs down. When the
 * skill is ready, the coroutine lights the EP sprite if the character has enough EP and swaps the
 * disabled group back for the effect group. isCooltimeActive blocks overlapping runs. Awake looks
 * up each child by name, so the spr_gauge, spr_btn_on and img_icon children must exist.
 */
using UnityEngine;
using System.Collections;

public class UIActionButtonCoolTimeController : MonoBehaviour
{
    Transform grp_disabled;
    Transform grp_effect;
    UISprite gaugeSprite;
	UISprite epSprite;
	public bool isCooltimeActive = false;
	public UITexture btnIcon;
	public Character_Skill targetSkill;
	GameObject obj_Disable;

    void Awake()
    {
        InitObject();
    }

    void InitEffect()
    {
        grp_disabled = transform.FindChild("grp_disabled");
        grp_effect = transform.FindChild("grp_effect");
    }

    void OnDisableSkill()
    {
        if (grp_disabled != null)
        {
            grp_disabled.gameObject.SetActive(true);
        }

        if (grp_effect != null)
        {
            grp_effect.gameObject.SetActive(false);
        }
    }

    void OnEnableSkill()
    {
        if (grp_disabled != null)
        {
            grp_disabled.gameObject.SetActive(false);
        }

        if (grp_effect != null)
        {
            grp_effect.gameObject.SetActive(true);
        }
    }

    void InitObject()
    {
        InitEffect();
        gaugeSprite = transform.FindChild("spr_gauge").GetComponent<UISprite>();
		epSprite = transform.FindChild("spr_btn_on").GetComponent<UISprite>();
		btnIcon = transform.FindChild("img_icon").GetComponent<UITexture>();
		// Attack buttons use spr_black as their overlay. Other buttons reuse grp_disabled, the
		// same object that OnDisableSkill shows.
		if(name.Contains("btn_attack")){
			obj_Disable = transform.FindChild("spr_black").gameObject;
		}
		else{
			obj_Disable = transform.FindChild("grp_disabled").gameObject;
		}

    }
	
	public void DisableBtn()
	{
		GetComponent<BoxCollider>().enabled = false;
		gaugeSprite.enabled = false;
		EpSpriteController(false);
		obj_Disable.SetActive(true);
	}
	public void EnableBtn()
	{
		GetComponent<BoxCollider>().enabled = true;
		gaugeSprite.enabled = true;
		EpSpriteController(true);
		obj_Disable.SetActive(false);
	}
	public void EpSpriteController(bool isEnoughEp)
	{
		// Writes only when the value actually changes.
		if(epSprite.enabled != isEnoughEp) epSprite.enabled = isEnoughEp;
	}
	
	bool IsToggleSkill()
	{
		return targetSkill.isToggleSkill;
	}

	public void CoolTimeRun(Character_Skill target)
	{
        // A call made while a cooldown is running is ignored and keeps the first target skill.
        if (isCooltimeActive)
        {
            return;
        }        
		
		isCooltimeActive = true;
		targetSkill = target;
		EpSpriteController(false);
		CoroutineEx.StartCoroutineEx(this, "CoolTimeOn");

        OnDisableSkill();
    }

    IEnumerator CoolTimeOn()
    {
		while(!targetSkill.Get_ReadyToUse())
        {
			// Fill is 1 - |current| / SkillCoolTime. For example, 3 left of 10 gives 0.7.
			gaugeSprite.fillAmount = 1 - (Mathf.Abs(targetSkill.Get_CurrentCoolTime()) / targetSkill.SkillCoolTime);
			// Toggle skills refresh every frame; other skills refresh every 0.05 s.
			if(targetSkill.isToggleSkill) yield return null;
			else
				yield return new WaitForSecond(0.05f);
        }
		// EP cost after reduction, floored at 0. For example, EP 50 with EPReduce 0.2 gives 50 -
		// 10 = 40.
		int needEp = targetSkill.EP - (int) ((float)targetSkill.EP * targetSkill.EPReduce);
		if(needEp < 0) 
			needEp = 0;
		EpSpriteController(needEp <= targetSkill.characterObject.CharacterEP);
		gaugeSprite.fillAmount = 1;
        isCooltimeActive = false;
        OnEnableSkill();
    }
}
