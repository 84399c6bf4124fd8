/*
 * Runs in edit mode and stores lightmap data for one object as inspector fields: a texture, bake
 * settings, ambient light, and arrays of LightMapMgr light and probe data. The string fields hold
 * dashed labels. The bool flags aren't read anywhere in this class. LoadLightMap passes this
 * GameObject to the LightMapMgr on its parent and asks it to load. The ambient methods copy colour
 * and intensity between these fields and RenderSettings.
 */
using UnityEngine;

[ExecuteInEditMode]
public class LightMapData : MonoBehaviour 
{
	public Texture2D texture;

	public string dummyValue0 = "---------------------SAVE------------------------";

	public bool saveThis = false;
	public bool getAmbientLight = false;


	public string dummyValue1 = "--------------------LOAD-------------------------";
	public bool loadThis = false;
	public bool setAmbientLight = false;
	
	public Color ambientLight = Color.white;
	[Range(0, 5)]
	public float ambientLightValue = 1.0f;

	public bool getLightOption = false;

	public float	bakedResoulution;

	public float 	bakedPadding; 

	public bool 	compressed;		

	public float 	indirectResolution;

	[Range(0, 10)]
	public float 	ambientOcclustion;
   
	public float 	aOMaxDistance;

	public bool 	fanalGather;

	public int 		fanalGatherRayCount;

	public int 		atlasSize;

	[Range(0, 5)]
	public float 	indirectIntensity;

	[Range(0, 10)]
	public float	bounceBoost;

	public string dummyValue2 = "------------------LIGHTING-----------------------";

	public LightMapMgr.LightData[] 	lightDataAry;

	public string dummyValue3 = "------------------DATA------------------------";
		
	public LightMapMgr.ProbeData[] 	probeAry;

	void Update () 
	{
	
	}

	public void LoadLightMap()
	{
		// Requires a parent transform. Without a LightMapMgr on the parent, nothing happens.
		LightMapMgr LightMapMgrCom = gameObject.transform.parent.GetComponent<LightMapMgr>();

		if(LightMapMgrCom != null)
		{
			// TargetObj is set before LoadData so the manager knows which object's data to load.
			LightMapMgrCom.TargetObj = gameObject;
			LightMapMgrCom.LoadData();
		}
	}

	/// <summary>
	/// Reverse of AmbientLightSet: copies the scene's current ambient colour and intensity into the
	/// fields.
	/// </summary>
	void AmbientLightGet()
	{
		ambientLight = RenderSettings.ambientLight;
		ambientLightValue = RenderSettings.ambientIntensity;
	}

	public void AmbientLightSet()
	{
		RenderSettings.ambientLight = ambientLight;
		RenderSettings.ambientIntensity = ambientLightValue;
	}
}
