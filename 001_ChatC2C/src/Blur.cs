using UnityEngine;

/// <summary>
/// Stand-in for the camera blur image effect that UIRootEx puts on a UI camera behind popups. The
/// engine here draws nothing, so the effect keeps its settings and is switched on and off
/// (enabled) as the callers ask; it does no drawing.
/// </summary>
public class Blur : MonoBehaviour
{
	public Shader blurShader;
	public int downsample = 1;
	public float blurSize = 3.0f;
	public int blurIterations = 2;
}
