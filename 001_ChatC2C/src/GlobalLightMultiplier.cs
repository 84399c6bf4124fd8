/*
 * Holds inspector-editable intensity and multiplier values plus lists of lights and floats; it
 * defines no methods.
 */
using UnityEngine;
using System.Collections.Generic;

public class GlobalLightMultiplier : MonoBehaviour {

	public float intensity = 1.0f;
	public float inttensityMultiplier = 1.0f;
	public List<Light> tLights = new List<Light>();
	public List<float> prevIntensitys = new List<float>();
}
