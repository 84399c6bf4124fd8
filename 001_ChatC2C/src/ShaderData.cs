/*
 * Holds a shader with its name, a color, a rim power of 0.4 and a reserved flag.
 */
using UnityEngine;

public class ShaderData
{
	public string shaderName = string.Empty;
	public Shader shader = null;
	public Color shaderColor = Color.white;
	public float rimPow = 0.4f;

	public bool isReserved = false;
}
