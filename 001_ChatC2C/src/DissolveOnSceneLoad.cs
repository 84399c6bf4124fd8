/*
 * Lowers the renderer material's _DissolvePower each frame from Start, stopping once it falls
 * below -0.5.
 */
using UnityEngine;

public class DissolveOnSceneLoad : MonoBehaviour
{
    private float  sliceAmount;
    
	bool dissolve = false;

	public float dissolveSpeed = 0.1f;

	void Start ()
	{
	    dissolve = true;
	}

	void Update() 
    {
	
		if(dissolve == true)
		{
			
			// sliceAmount starts at 0 and only falls; at speed 0.1 it drops 0.1 per second.
			sliceAmount -= (Time.deltaTime * dissolveSpeed);

			((Transform)transform).GetComponent<Renderer>().material.SetFloat("_DissolvePower", 0.65f + Mathf.Sin(0.9f) * sliceAmount);

			if(GetComponent<Renderer>().material.GetFloat("_DissolvePower") < -0.5f)
			{
				dissolve = false;
			}
		}
	}
}
