/*
 * On Awake, swaps this object's mesh for the wireframe version that WireframeManager.GetWire
 * builds with the useBuffer setting. It tries a MeshFilter first and a SkinnedMeshRenderer only
 * when no MeshFilter exists; with neither, nothing changes.
 */
using UnityEngine;
using VacuumShaders.TheAmazingWireframeShader;

[AddComponentMenu("VacuumShaders/The Amazing Wireframe Generator")]
public class TheAmazingWireframeGenerator : MonoBehaviour
{
	public WIRE_INSIDE useBuffer;

	void Awake()
	{
		Generate(useBuffer);
	}

	public void Generate(WIRE_INSIDE _wireInside)
	{
		//Try mesh filter
		MeshFilter mf = GetComponent<MeshFilter>();
		if (mf != null)
		{
			mf.mesh = WireframeManager.GetWire(mf.sharedMesh, _wireInside);
		}
		else
		{
			//Try skinned mesh
			SkinnedMeshRenderer smr = GetComponent<SkinnedMeshRenderer>();
			if (smr != null)
			{
				smr.sharedMesh = WireframeManager.GetWire(smr.sharedMesh, _wireInside);
			}
		}
	}
}
