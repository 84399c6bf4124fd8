/*
 * Plays afterimage copies of a character during a skill. Ghost objects are registered with
 * Add_GhostModel. Start_GhostEffect takes the skill's GhostEffectList and resets per-effect state.
 * Update then shows ghost i only while the skill's realTime is inside effect i's StartTime to
 * EndTime window. Ghosts and effects are matched by index, so Ghosts must hold at least as many
 * entries as the list. On a ghost's first visible frame it is posed and placed, and after that its
 * rim and brightness values step toward the effect's end values.
 */
using UnityEngine;
using System.Collections.Generic;

public class GhostEffectManager : MonoBehaviour {

	public Shader ShaderObject;

	private ActionController currentActionController;
	private Character_Skill.GhostEffect[] currentGhostEffect;
	private List<GameObject> Ghosts;

	/// <summary>
	/// Per-effect flags recording whether ghost i has had its first-frame setup since the last
	/// Start_GhostEffect.
	/// </summary>
	private bool[] tempIsStart;
	private Vector3[] StartPostions;
	private float[] colorTimes;

	private Animator m_Animator;
	private Character_Skill skill;

	private bool isActive;

	public void Initialize(ActionController actionCtrl, Animator animator)
    {
		currentActionController = actionCtrl;
		m_Animator = animator;
		
		if(null==Ghosts)
			Ghosts = new List<GameObject>();
	}

	/// <summary>
	/// Hides all ghosts, empties the list and destroys only this object's first child, if it has
	/// any.
	/// </summary>
	public void Release()
    {
		Disable_GhostModel();
		Ghosts.Clear();
		if( transform.childCount > 0 )
			DestroyImmediate( transform.GetChild(0).gameObject );
	}

	public void Add_GhostModel(GameObject ghostModel)
	{	
		if(null==Ghosts)
		{
			Ghosts = new List<GameObject>();
		}
		
		Ghosts.Add(ghostModel);
	}

	public void Disable_GhostModel()
    {
		for(int i = 0; i < Ghosts.Count; ++i)
		{
			Ghosts[i].SetActive(false);
		}
	}

	public void Start_GhostEffect(Character_Skill targetSkill)
	{
		// Without an animator nothing is reset, and isActive keeps its previous value.
		if (m_Animator == null)
		{
			return;
		}

		skill = targetSkill;

		Disable_GhostModel();

		currentGhostEffect = targetSkill.GhostEffectList;

		tempIsStart = new bool[targetSkill.GhostEffectList.Length];
		colorTimes = new float[targetSkill.GhostEffectList.Length];

		for(int i = 0; i < targetSkill.GhostEffectList.Length; ++i)
		{
			tempIsStart[i] = false;
			colorTimes[i] = 0;
		}

		StartPostions = new Vector3[targetSkill.GhostEffectList.Length];

		// Resets every registered ghost to identity local rotation, including ghosts with no
		// matching effect.
		for (int i = 0; i < Ghosts.Count; ++i)
		{
			Ghosts[i].transform.localRotation = Quaternion.Euler(0, 0, 0);
		}

				isActive = true;
    }

	// Update is called once per frame
	public void Update () {
		if (currentGhostEffect == null)
		{
			return;
		}
		if (!isActive)
		{
			return;
		}

		if (!skill.isActive)
		{
			isActive = false;
			Disable_GhostModel();
			return;
		}

		// Playback ends once realTime has passed every effect's EndTime.
		bool haveLeftPlayback = LinqEx.Any<Character_Skill.GhostEffect>(currentGhostEffect, x => x.EndTime >= skill.realTime);

		if (!haveLeftPlayback)
		{
			isActive = false;
			Disable_GhostModel();
			return;
		}

		if (skill == null)
		{
			return;
		}

		float currentTime = skill.realTime;

		for(int i = 0; i < currentGhostEffect.Length; ++i)
		{
			if(currentGhostEffect[i].StartTime <= currentTime && currentGhostEffect[i].EndTime >= currentTime)
			{
				Ghosts[i].SetActive(true);
				
				Renderer[] meshRenderer = Ghosts[i].GetComponentsInChildren<Renderer>();
				if(!tempIsStart[i])
				{
					// Normalized start time is realTime over the clip length: at realTime 0.5 with
					// a 2-second clip, the ghost starts at 0.25.
					Ghosts[i].GetComponent<Animator>().Play(skill.name, 0, (currentTime / skill.skillClip.length));
					StartPostions[i] = currentActionController.gameObject.transform.position;

					for(int k = 0; k < meshRenderer.Length; ++k)
					{
						Material[] mat = meshRenderer[k].materials;
						for(int j = 0; j < mat.Length; ++j)
						{
							mat[j].SetColor("_RimColor", currentGhostEffect[i].StartRimColor);
							mat[j].SetFloat("_RimPower", currentGhostEffect[i].StartRimPower);
							mat[j].SetFloat("_Brightness", currentGhostEffect[i].StartBrightness);
						}
					}
				}
				tempIsStart[i] = true;

				Ghosts[i].GetComponent<Animator>().speed = m_Animator.speed * skill.GhostEffectPlaySpeedRate;
				// Re-applied each frame, so the ghost stays at the captured spot while the
				// character moves on.
				Ghosts[i].transform.position = StartPostions[i];

				for(int k = 0; k < meshRenderer.Length; ++k)
				{
					Material[] mat = meshRenderer[k].materials;

					for(int j = 0; j < mat.Length; ++j)
					{
						float distTime;
						if(currentGhostEffect[i].EndTime > currentGhostEffect[i].StartTime)
						{
							distTime = currentGhostEffect[i].EndTime - currentGhostEffect[i].StartTime;
						}else{
							distTime = currentGhostEffect[i].StartTime - currentGhostEffect[i].EndTime;
						}

						float distValue;
						bool isUp = false;
						if(currentGhostEffect[i].EndRimPower > currentGhostEffect[i].StartRimPower)
						{
							isUp = true;
							distValue = currentGhostEffect[i].EndRimPower - currentGhostEffect[i].StartRimPower;
						}else{
							isUp = false;
							distValue = currentGhostEffect[i].StartRimPower - currentGhostEffect[i].EndRimPower;
						}

						// Per-call step: rim power going from 2 to 5 over a window from 1 to 1.5
						// gives 3 / 0.5 = 6 per second. With a fixedDeltaTime of 0.02, that adds
						// 0.12 on each call, whatever the actual frame time.
						distValue /= distTime;
						distValue *= Time.fixedDeltaTime;

						if(!isUp)
						{
							mat[j].SetFloat("_RimPower", mat[j].GetFloat("_RimPower") - distValue);
						}else{
							mat[j].SetFloat("_RimPower", mat[j].GetFloat("_RimPower") + distValue);
						}

						float distBrightness;
						bool isUpBri = false;
						if(currentGhostEffect[i].EndBrightness > currentGhostEffect[i].StartBrightness)
						{
							isUpBri = true;
							distBrightness = currentGhostEffect[i].EndBrightness - currentGhostEffect[i].StartBrightness;
						}else{
							isUpBri = false;
							distBrightness = currentGhostEffect[i].StartBrightness - currentGhostEffect[i].EndBrightness;
						}

						distBrightness /= distTime;
						distBrightness *= Time.fixedDeltaTime;
						
						if(!isUpBri)
						{
							mat[j].SetFloat("_Brightness", mat[j].GetFloat("_Brightness") - distBrightness);
						}else{
							mat[j].SetFloat("_Brightness", mat[j].GetFloat("_Brightness") + distBrightness);
						}

						// colorTimes[i] feeds Color.Lerp, which clamps it to 0..1, so the rim
						// color holds at EndRimColor once the accumulator reaches 1.
						float distTimeScala = 1 / distTime;
						distTimeScala *= Time.fixedDeltaTime;
						colorTimes[i] += distTimeScala;

						mat[j].SetColor("_RimColor", Color.Lerp(currentGhostEffect[i].StartRimColor, currentGhostEffect[i].EndRimColor, colorTimes[i]));
					}
				}

			}else{
				// Outside its window a ghost is hidden, but its tempIsStart flag stays set, so
				// re-entering the window skips the first-frame setup.
				Ghosts[i].SetActive(false);
			}
		}
	}
}
