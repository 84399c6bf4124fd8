/*
 * Captures a scene's baked lighting and reapplies it at play time. In the editor, SaveData records
 * each child renderer's lightmap index and scale-offset, plus every baked light probe, into a
 * LightMapData component on TargetObj. It also copies the scene's baked lightmap EXR into a
 * Resources folder named after TargetObj and loads that copy back as the component's texture. At
 * play time, Awake calls LoadData only when GameGlobal.instance is null; LoadData installs the
 * probes, a single lightmap and the per-renderer values. Renderers are matched by position in
 * GetComponentsInChildren order, so the child hierarchy must not change between save and load.
 */
using System.IO;

using UnityEngine;
using UnityEngine.Rendering;

/// <summary>
/// Runs in edit mode so that SaveData can be called outside play; Awake returns at once in that
/// case.
/// </summary>
[ExecuteInEditMode]
public class LightMapMgr : MonoBehaviour
{
	[System.Serializable]
	public class LightData
	{
		public int index;
		public Vector4 scaleOffset;

		public LightData(Renderer r)
		{
			index = r.lightmapIndex;
			scaleOffset = r.lightmapScaleOffset;
		}

		public LightData(int index, Vector4 scaleOffset)
		{
			this.index = index;
			this.scaleOffset = scaleOffset;
		}
	}

	[System.Serializable]
	public class ProbeData
	{
		public float[,] probe;
		public float[] probeR; 
		public float[] probeG; 
		public float[] probeB; 


		/// <summary>
		/// Copies the 3x9 coefficients, with rows for red, green and blue, into both the 2D array
		/// and three flat arrays; SetLightProbes rebuilds probes from the flat arrays only.
		/// </summary>
		public ProbeData(SphericalHarmonicsL2 sh)
		{
			probe = new float[3,9];
			probeR = new float[9];
			probeG = new float[9];
			probeB = new float[9];

			for(int i= 0; i < 3; i++)
			{
				for(int j = 0; j < 9; j++)
				{
					probe[i,j] = sh[i,j];

					if(i == 0) 		probeR[j] = sh[i,j];
					else if(i == 1) probeG[j] = sh[i,j];
					else 			probeB[j] = sh[i,j];
				}
			}
		}
	}

		public GameObject TargetObj;

		public bool CheckAllLightMapTexture;
		public bool LoadAllLightMapTexture;
		public bool DoLoadThisOff;


		public string sceneDirectory = "Art/Env/Scenes_Map/";
		public string rootDirectory = "Art/Resources/LightMap/";
		private string lightmapTexName = "/Lightmap-0_comp_light.exr";
		private string lightmapTexName2 = "/Lightmap-0_comp_light";

		public string line = "---------------------------------------------";


		private void Awake()
		{
			if (!Application.isPlaying) 
				return;

			// The saved data is applied here only when no GameGlobal instance exists yet.
			if (GameGlobal.instance == null)
			{
				if (TargetObj != null)
				{
					TargetObj.SetActive(true);

					LoadData();

					LightMapData lmd = null;
					if((lmd = TargetObj.GetComponent<LightMapData>())!=null)
					{
						lmd.AmbientLightSet();
					}
				}
			}
		}

		public void SaveData()
		{
			LightMapData lmd = null;
			if ((lmd = TargetObj.GetComponent<LightMapData>()) == null)
			{
				lmd = TargetObj.AddComponent<LightMapData>();
			}

			// Renderers come from this object's children, not from TargetObj's; their order fixes
			// the array positions that LoadData later relies on.
			Renderer[] rs = GetComponentsInChildren<Renderer>();

			lmd.lightDataAry = new LightData[rs.Length];

			for (int i = 0; i < rs.Length; i++)
			{
				lmd.lightDataAry[i] = new LightData(rs[i]);
			}

			CopyLightMap();
			// Reads the copied file back through Resources so that the component keeps a texture
			// reference.
			LoadLightMap(lmd);

			DebugFileLogger.Log("try lightProbe");

			if (LightmapSettings.lightProbes == null)
			{
				DebugFileLogger.Log("LightmapSettings.lightProbes == null");
				return;
			}

			// When no probes are baked, probeAry is cleared so that SetLightProbes later logs and
			// skips probe restoration.
			if (LightmapSettings.lightProbes.count == 0)
			{
				DebugFileLogger.Log("LightmapSettings.lightProbes.count == 0");
				
				lmd.probeAry = null;
				return;
			}


			lmd.probeAry = new ProbeData[LightmapSettings.lightProbes.bakedProbes.Length];

			for (int i = 0; i < LightmapSettings.lightProbes.bakedProbes.Length; i++)
			{
				lmd.probeAry[i] = new ProbeData(LightmapSettings.lightProbes.bakedProbes[i]);
			}

			DebugFileLogger.Log("done lightProbe");
		}

		/// <summary>
		/// Replaces target with a new array of the same length and copies all 27 coefficients of
		/// each probe into it.
		/// </summary>
		private void CopyProbe(ref SphericalHarmonicsL2[] source, ref SphericalHarmonicsL2[] target)
		{
			target = new SphericalHarmonicsL2[source.Length];

			for (int i = 0; i < source.Length; i++)
			{
				for(int j = 0; j < 3; j++)
				{
					for(int k =0; k < 9; k++)
					{
						target[i][j,k] = source[i][j,k];
					}
				}
			}
		}

		private void CopyLightMap()
		{
			// The source is the baked EXR in the folder named after the loaded level under
			// sceneDirectory; the destination keeps the same file name under rootDirectory, in a
			// folder named after TargetObj.
			string sourcePath = Application.dataPath + "/" + sceneDirectory + Application.loadedLevelName + lightmapTexName;
			string destPath = Application.dataPath + "/" + rootDirectory + TargetObj.name + lightmapTexName;

			// Only the source folder is checked, not the file itself.
			if (ExistsDir(sourcePath) == false)
			{
				DebugFileLogger.LogError(sourcePath + " Bake Light Map");
				return;
			}

			CreateDir(destPath);
			// File.Copy without overwrite throws if the destination already exists, so any old
			// copy is deleted first.
			if (File.Exists(destPath))
			{
				File.Delete(destPath);
			}

			DebugFileLogger.Log(("sourcePath : " + sourcePath) + "\ndestPath" + destPath);
			File.Copy(sourcePath, destPath);
		}

		public void LoadLightMap(LightMapData lmd)
		{
			// This builds a path without an extension and then strips the Art/Resources/ prefix,
			// because Resources.Load expects that form, for example LightMap/<TargetObj
			// name>/Lightmap-0_comp_light; this only works while rootDirectory starts with that
			// prefix.
			string lightMapTexPath = rootDirectory + lmd.gameObject.name + lightmapTexName2;
			string temp = lightMapTexPath.Replace("Art/Resources/", string.Empty);

			DebugFileLogger.Log(temp);
			Texture2D tex = Resources.Load(temp) as Texture2D;
			
			lmd.texture = tex;
		}

		public void LoadData()
		{
			DebugFileLogger.Log("LoadData");

			if (TargetObj == null)
			{
				DebugFileLogger.LogError(" ToLoadObj is None");
				return;
			}

			LightMapData lmd = TargetObj.GetComponent<LightMapData>();
			if (lmd == null)
			{
				DebugFileLogger.LogError(" ToLoadObj have not LightMapData");
				return;
			}

			Renderer[] rs = GetComponentsInChildren<Renderer>();
			DebugFileLogger.Log(rs.Length + " / " + lmd.lightDataAry.Length);

			// A count mismatch stops the load before anything is applied.
			if (rs.Length != lmd.lightDataAry.Length)
			{
				DebugFileLogger.LogError("Data Not Match");
				return;
			}

			if (lmd.texture == null)
			{
				DebugFileLogger.LogError(" ToLoadObj have not Texture");
				return;
			}

			// A probe problem is only logged; the lightmap and renderer values below are still
			// applied.
			SetLightProbes(lmd.probeAry);
			
			SetLightMapTexture(lmd.texture);

			for (int i = 0; i < rs.Length; i++)
			{
				rs[i].lightmapIndex = lmd.lightDataAry[i].index;
				rs[i].lightmapScaleOffset = lmd.lightDataAry[i].scaleOffset;
			}			
		}
		private void SetLightMapTexture(Texture2D texture)
		{
			// Replaces every lightmap with a single slot at index 0, using the same texture for
			// far and near; renderers whose saved index is above 0 find no lightmap.
			LightmapData[] ld = new LightmapData[1];
			ld[0] = new LightmapData();
			ld[0].lightmapFar = texture;
			ld[0].lightmapNear = texture;

			LightmapSettings.lightmaps = ld;
		}

		private void SetLightProbes(ProbeData[] probeAry)
		{
			DebugFileLogger.Log(probeAry == null ? 0 : probeAry.Length);

			if(probeAry == null)
			{
				DebugFileLogger.LogError("Target ProbeData is null");
				return;
			}

			if(probeAry.Length == 0)
			{
				DebugFileLogger.Log("Target ProbeData nothing");
				return;
			}

			if(LightmapSettings.lightProbes == null)
			{
				DebugFileLogger.LogError("LightmapSettings.lightProbes == null");
				return;
			}

			if(LightmapSettings.lightProbes.count == 0)
			{
				DebugFileLogger.LogError("LightmapSettings.lightProbes.count == 0");
				return;
			}

			// Probes are restored by position, so the scene's probe count must equal the saved
			// count exactly.
			if(LightmapSettings.lightProbes.count != probeAry.Length)
			{
				DebugFileLogger.LogError("Not Mathch ProbeData");
				return;
			}

			// SphericalHarmonicsL2 is a struct, so shs[i][j,k] writes into the array element in
			// place.
			SphericalHarmonicsL2[]	shs = new SphericalHarmonicsL2[probeAry.Length];

			for(int i = 0; i < shs.Length; i ++)
			{
				for(int j = 0; j < 3; j++)
				{
					for(int k = 0; k < 9; k++)
					{
						if(j == 0)
						{
							shs[i][j,k] = probeAry[i].probeR[k];
						}
						else if(j == 1)
						{
							shs[i][j,k] = probeAry[i].probeG[k];
						}
						else
						{
							shs[i][j,k] = probeAry[i].probeB[k];
						}
					}
				}
			}

			// The finished array is assigned as a whole, so it replaces every baked probe at once.
			LightmapSettings.lightProbes.bakedProbes = shs;
			
			DebugFileLogger.Log("SetLightProbesDone");
		}

		private bool ExistsDir(string path)
		{
			// Drops the last path segment to get the folder; a path with no '/' makes LastIndexOf
			// return -1, and Substring then throws.
			int idx = path.LastIndexOf("/");
			string folderPath = path.Substring(0, idx);
			
			if (Directory.Exists(folderPath))
			{
				return true;
			}

			return false;
		}

		/// <summary>
		/// Uses the same folder extraction as ExistsDir; CreateDirectory also creates any missing
		/// parent folders.
		/// </summary>
		private void CreateDir(string path)
		{
			int idx = path.LastIndexOf("/");
			string folderPath = path.Substring(0, idx);
			
			if (Directory.Exists(folderPath) == false)
			{
				Directory.CreateDirectory(folderPath);
			}
		}

}
