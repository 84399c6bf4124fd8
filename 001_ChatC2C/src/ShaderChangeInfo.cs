/*
 * Serializable record of a Transform, delay and duration times, a Shader array, a color, and two
 * floats defaulting to 0.02 and 0.2.
 */
using UnityEngine;
using System;

[Serializable]
public class ShaderChangeInfo
{
	public Transform rendererTr;
	public float delay;
	public float duration;
	public Shader[] changeShader;
	public Color color = Color.white;

	public float wireSize = 0.02f;

	public float rim_Pow = 0.2f;
}
