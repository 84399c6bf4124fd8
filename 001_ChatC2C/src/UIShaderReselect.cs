using UnityEngine;

/// <summary>
/// Put on each UI object made from an asset bundle: as MapShaderReselect does for maps, it finds
/// every material's shader again by name, so the materials use the shaders of this build.
/// </summary>
public class UIShaderReselect : MonoBehaviour
{
	void Start()
	{
		Renderer[] childObjArr = GetComponentsInChildren<Renderer>(true);
		for (int i = 0; i < childObjArr.Length; i++)
		{
			for (int j = 0; j < childObjArr[i].materials.Length; j++)
			{
				Shader s = Shader.Find(childObjArr[i].materials[j].shader.name);
				if (s != null)
				{
					childObjArr[i].materials[j].shader = s;
				}
			}
		}
	}
}
