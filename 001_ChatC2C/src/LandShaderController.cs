/*
 * Fades the _TintColor of this object's mesh material between its starting tint and m_Color.
 * ApplyShaderColor picks the direction and restarts a single named coroutine, which lerps the RGB
 * channels over durationTime seconds.
 */
using UnityEngine;
using System.Collections;
public class LandShaderController : MonoBehaviour {
	public Color m_Color = new Color(1, 1, 1, 1);
	public float durationTime = 0.7f;
	
	MeshRenderer m_meshRenderer;
	Shader prevShader;
	Color originColor;
	Color startColor;
	Color endColor;
	
	float deltaTime = 0;

	void Start () {
		m_meshRenderer = this.transform.GetComponent<MeshRenderer>();
		prevShader = m_meshRenderer.sharedMaterial.shader;
		originColor = new Color(1, 1, 1, 1);
		if(m_meshRenderer.material.HasProperty("_TintColor")){
			originColor = m_meshRenderer.material.GetColor("_TintColor");
		}
	}
	
	public void ApplyShaderColor(int isZoomIn){
		// A positive argument fades toward m_Color; zero or less fades from the last target back
		// to the original tint.
		if(isZoomIn > 0){
			startColor = originColor;
			endColor = m_Color;
		} else{
			startColor = endColor;
			endColor = originColor;
		}

		if(CoroutineEx.IsCoroutineEx(this, "ApplyLandShaderColor")){
			CoroutineEx.StopCoroutineEx(this, "ApplyLandShaderColor");
		}

		CoroutineEx.StartCoroutineEx(this, "ApplyLandShaderColor", new object[] { isZoomIn }, null, null);
	}

	public IEnumerator ApplyLandShaderColor(int index)
	{
		Color distColor = new Color(1, 1, 1, 1);
		while(true){
			// deltaTime is a 0..1 progress fraction. With durationTime 0.7 at 60 fps it grows by
			// about 0.024 per frame, so a fade takes about 42 frames. It is reset only when a fade
			// completes.
			deltaTime += Time.deltaTime / durationTime;

			distColor.r = Mathf.Lerp(startColor.r, endColor.r, deltaTime);
			distColor.g = Mathf.Lerp(startColor.g, endColor.g, deltaTime);
			distColor.b = Mathf.Lerp(startColor.b, endColor.b, deltaTime);

			if(m_meshRenderer.material.HasProperty("_TintColor")){
				m_meshRenderer.material.SetColor("_TintColor", distColor);
			}

			if(deltaTime >= 1f){
				deltaTime = 0;
				break;
			}else{
				yield return null;
			}
		}
		yield return "break";
	}
}
