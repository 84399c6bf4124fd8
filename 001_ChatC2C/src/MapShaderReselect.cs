/*
 * On Start, and again whenever ReSelect is called, swaps each child renderer material's shader for
 * the one Shader.Find returns under the same name.
 */
using UnityEngine;

public class MapShaderReselect : MonoBehaviour
{
	void Start()
	{
		Renderer[] childObjArr = GetComponentsInChildren<Renderer>();
		for (int i = 0; i < childObjArr.Length; i++)
		{
			for (int j = 0; j < childObjArr[i].materials.Length; j++)
			{
				// Shader.Find returns null when no shader of that name is available.
				Shader s = Shader.Find(childObjArr[i].materials[j].shader.name);
				childObjArr[i].materials[j].shader = s;
			}
		}
	}
	
	public void ReSelect()
	{
		Renderer[] childObjArr = GetComponentsInChildren<Renderer>();
		for (int i = 0; i < childObjArr.Length; i++)
		{
			for (int j = 0; j < childObjArr[i].materials.Length; j++)
			{
				Shader s = Shader.Find(childObjArr[i].materials[j].shader.name);
				childObjArr[i].materials[j].shader = s;
			}
		}
	}
}
