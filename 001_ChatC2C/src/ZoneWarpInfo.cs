/*
 * Manages the start, end and optional normal effect objects of a warp point. Start looks them up,
 * moves the whole hierarchy onto IgnoredScanGridMap, rebinds each material to the shader found
 * under its own name, and then hides the start and end effects. On_WarpEffectStart and
 * On_WarpEffectEnd hide the normal effect and restart one of the other two.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class ZoneWarpInfo : MonoBehaviour 
{
	private GameObject warpStartEffect;
	private GameObject warpEndEffect;
	private GameObject warpNormalEffect;

	public int zoneIndex;
	public ZoneWarpType warpType;


	void Start()
	{
		Initialize();
		DebugFileLogger.Log("LayerSetting to IgnoredScanGridMap : " + gameObject.name);
		TransformEx.DoRecursively(this.transform, x => {
			x.gameObject.layer = LayerMask.NameToLayer("IgnoredScanGridMap");
		});

		Renderer[] rends = this.GetComponentsInChildren<Renderer>();
		for(int i = 0; i < rends.Length; i++)
		{
			for(int j = 0; j < rends[i].materials.Length; j++)
			{
				// Reading materials gives each renderer its own material instances, which then
				// receive the shader found by name.
				Shader sh = Shader.Find(rends[i].materials[j].shader.name);
				rends[i].materials[j].shader = sh;
			}
		}

		OffEffect();
	}


	public void Initialize()
	{
		// An End warp uses Warp_Effect_S as its start effect; any other type swaps the two.
		if( warpType == ZoneWarpType.End )
		{
			warpStartEffect = transform.FindChild("Effects/Warp_Effect_S").gameObject;
			warpEndEffect = transform.FindChild("Effects/Warp_Effect_E").gameObject;
		}
		else
		{
			warpStartEffect = transform.FindChild("Effects/Warp_Effect_E").gameObject;
			warpEndEffect = transform.FindChild("Effects/Warp_Effect_S").gameObject;
		}

		if (transform.FindChild("Effects/Warp_Effect_Normal") != null)
			warpNormalEffect = transform.FindChild("Effects/Warp_Effect_Normal").gameObject;

		if(warpStartEffect != null)
			warpStartEffect.SetActive(true);

		if(warpEndEffect != null)
			warpEndEffect.SetActive(true);
	}


	public void OffEffect()
	{
		if(warpStartEffect != null)
			warpStartEffect.SetActive(false);
		
		if(warpEndEffect != null)
			warpEndEffect.SetActive(false);
	}

	public void On_WarpEffectStart()
	{
		if (warpNormalEffect != null)		
			warpNormalEffect.SetActive(false);

		if ( warpStartEffect != null)
		{
			// Turning the effect off and then on restarts it even if it was already active.
			warpStartEffect.SetActive(false);
			warpStartEffect.SetActive(true);
		}
	}

	public void On_WarpEffectEnd()
	{
		if (warpNormalEffect != null)
			warpNormalEffect.SetActive(false);
		
		if (warpEndEffect != null)
		{
			warpEndEffect.SetActive(false);
			warpEndEffect.SetActive(true);
		}
	}

	IEnumerator OffNormalEffect(float delay)
	{
		yield return new WaitForSecond(delay);

		if(warpNormalEffect != null)
			warpNormalEffect.SetActive(false);
	}

	
}
