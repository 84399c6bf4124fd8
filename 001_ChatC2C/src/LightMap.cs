/*
 * Captures and reapplies a scene's baked lighting and drives a wireframe reveal effect. In the
 * editor and in play mode, Update treats the public bool fields as one-shot buttons: each set flag
 * is cleared and its action runs. The actions copy per-renderer lightmap index and scale-offset
 * into parallel arrays or back, rebuild LightmapSettings.lightmaps from the far and near texture
 * arrays, capture light probes, or read or write ambient light. In play mode only, Start swaps
 * each listed renderer to a wireframe shader and starts one coroutine per renderer. That coroutine
 * sweeps the gradient offset up, switches to the second shader, sweeps back down and restores the
 * original shader.
 */
using UnityEngine;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using VacuumShaders.TheAmazingWireframeShader;

[ExecuteInEditMode]
public class LightMap : MonoBehaviour
{
    /// <summary>
    /// Parallel with the tiling and offset arrays: entry i belongs to the i-th Renderer returned by
    /// GetComponentsInChildren, so values reapply correctly only while the child hierarchy keeps
    /// the same order.
    /// </summary>
    public int[] m_lightmapIndex;

    public float[] m_lightmapTilingX;

    public float[] m_lightmapTilingY;

    public float[] m_lightmapOffsetX;

    public float[] m_lightmapOffsetY;

    public bool m_getLightmapValues;

    public bool m_setLightmapValues;

    public bool m_setLightProbes;

    public Texture2D[] m_lightmapArrayFar;
    public Texture2D[] m_lightmapArrayNear;

    public bool m_setLightmapArray;

    public bool m_getAmbientLight;

    public bool m_setAmbientLight;

    public Color ambientLight = Color.white;

    public float ambientLightValue = 1f;

    public LightProbes bakedProbes;

    /// <summary>
    /// Each entry needs a rendererTr with a MeshRenderer, at least two shaders in changeShader, and
    /// color, wireSize, delay and duration for the effect.
    /// </summary>
    public List<ShaderChangeInfo> shaderChangeInfos = new List<ShaderChangeInfo>();
    private List<MeshRenderer> meshRenders = new List<MeshRenderer>();
    /// <summary>
    /// Original shader of each renderer in meshRenders, restored at the end of that renderer's
    /// coroutine.
    /// </summary>
    private Shader[] prevShaders;

    public Shader firstShader;

    public Shader secondShader;

    public WIRE_INSIDE wireInside;

    public void LightMapApply()
    {
    }

    private void ArraySet()
    {
        LightmapData[] data;

        // The array is as long as the longer texture list. With 3 far maps and 1 near map, three
        // entries are made and only the first gets a near map. Equal lengths take the else branch,
        // which gives the same size.
        if (m_lightmapArrayFar.Length > m_lightmapArrayNear.Length)
        {
            data = new LightmapData[m_lightmapArrayFar.Length];
            for (int i = 0; i < m_lightmapArrayFar.Length; i++)
            {
                data[i] = new LightmapData();
            }
        }
        else
        {
            data = new LightmapData[m_lightmapArrayNear.Length];
            for (int i = 0; i < m_lightmapArrayNear.Length; i++)
            {
                data[i] = new LightmapData();
            }
        }


        for (int i = 0; i < m_lightmapArrayFar.Length; i++)
        {
            data[i].lightmapFar = m_lightmapArrayFar[i];
        }
        for (int i = 0; i < m_lightmapArrayNear.Length; i++)
        {
            data[i].lightmapNear = m_lightmapArrayNear[i];
        }

        DebugFileLogger.Log("LightmapSettings ArraySet() Success");

        // Replaces the whole lightmap list, which renderers index into through lightmapIndex.
        LightmapSettings.lightmaps = data;
    }

    private void ValueSet()
    {
        m_setLightmapValues = false;

        Renderer[] renderers = GetComponentsInChildren<Renderer>();
        if (renderers != null)
        {
            for (int i = 0; i < renderers.Length; i++)
            {
                // Only the length of m_lightmapIndex is checked, so the four tiling and offset
                // arrays must be at least as long. Renderers beyond that length keep their current
                // values.
                if (i < m_lightmapIndex.Length)
                {
                    renderers[i].lightmapIndex = m_lightmapIndex[i];
                    renderers[i].lightmapScaleOffset =
                       new Vector4(m_lightmapTilingX[i],
                                   m_lightmapTilingY[i],
                                   m_lightmapOffsetX[i],
                                   m_lightmapOffsetY[i]);
                }
            }
        }

        DebugFileLogger.Log("LightmapSettings ValueSet() Success");
    }

    private void ProbeGet()
    {
        bakedProbes = LightmapSettings.lightProbes;
    }

    private void ProbeSet()
    {
        // Nothing is written when no probes were captured, so the scene keeps its current probes.
        if (bakedProbes == null)
        {
            DebugFileLogger.LogError("bakedProbes == null");
            return;
        }

        DebugFileLogger.Log("ProbeSet Success");

        LightmapSettings.lightProbes = bakedProbes;
    }

    private void AmbientLightGet()
    {
        ambientLight = RenderSettings.ambientLight;
        ambientLightValue = RenderSettings.ambientIntensity;
    }

    private void AmbientLightSet()
    {
        RenderSettings.ambientLight = ambientLight;
        RenderSettings.ambientIntensity = ambientLightValue;
    }

    void Start()
    {
        // ExecuteInEditMode also calls Start in the editor; the shader swap runs only in play
        // mode, so edit-mode materials are not changed.
        if (!Application.isPlaying)
        {
            return;
        }
        TheAmazingWireframeGenerator generator = null;
        MeshRenderer tempRenderer = null;
        for (int i = 0; i < shaderChangeInfos.Count; ++i)
        {
            tempRenderer = shaderChangeInfos[i].rendererTr.GetComponent<MeshRenderer>();
            // Entries without a MeshRenderer are skipped, but the later loop pairs meshRenders[i]
            // with shaderChangeInfos[i], so the indices line up only when every entry has one.
            if (tempRenderer != null)
            {
                meshRenders.Add(tempRenderer);
            }
        }
        prevShaders = new Shader[meshRenders.Count()];
        for (int i = 0; i < meshRenders.Count(); ++i)
        {
            // Reading .material gives this renderer its own material instance, so the shader swap
            // and wire settings do not reach other renderers that share the asset. The offset
            // starts at -50, the value the coroutine sweeps from.
            prevShaders[i] = meshRenders[i].material.shader;
            meshRenders[i].material.shader = shaderChangeInfos[i].changeShader[0];
            meshRenders[i].material.EnableKeyword ("V_WIRE_GRADIENT_AXIS_Y");
			meshRenders[i].material.EnableKeyword ("V_WIRE_GRADIENT_SPACE_LOCAL");
			meshRenders[i].material.EnableKeyword ("LIGHTMAP_ON");

            meshRenders[i].material.SetColor("_V_WIRE_Color", shaderChangeInfos[i].color);
            meshRenders[i].material.SetFloat("_V_WIRE_GradientOffset", -50f);
            meshRenders[i].material.SetFloat("_V_WIRE_GradientMin", 0);
            meshRenders[i].material.SetFloat("_V_WIRE_GradientMax", 5);
            meshRenders[i].material.SetFloat("_V_WIRE_Size", shaderChangeInfos[i].wireSize);
            meshRenders[i].material.SetColor("_V_WIRE_GradientColor", new Color(1f, 1f, 1f, 0f));

			generator = meshRenders[i].gameObject.EnsureComponent(typeof(TheAmazingWireframeGenerator)) as TheAmazingWireframeGenerator;
			generator.Generate(wireInside);
			
			// One coroutine starts per renderer, and each one updates only its own renderer.
			this.StartCoroutineEx("WaitForMapLoading", new object[] { i});
        }
    }

    public IEnumerator WaitForMapLoading(int index)
    {        
        // Waits for this entry's delay before sweeping, so entries with different delays start
        // their reveals at different times.
        yield return new WaitForSecond(shaderChangeInfos[index].delay, true);
        float temp = 0f;
        float step = 0f;

        TheAmazingWireframeGenerator tempGenerator = null;

        while (true)
        {
            // step rises by duration/duration per second, reaching 1 after duration seconds; the
            // loop exits when step reaches 1.
            step += TimeManager.ignoreDelta / shaderChangeInfos[index].duration;
            // Mathf.Lerp clamps its factor, so the last frame's overshoot still gives exactly 50.
            // With a duration of 2 and a frame delta of 0.02, step grows by 0.01 per frame, the
            // offset moves 1 unit per frame and the sweep takes about 100 frames.
            temp = Mathf.Lerp(-50f, 50f, step);
            for (int i = index; i < index + 1; ++i)
            {
                meshRenders[i].GetComponent<Renderer>().material.SetFloat("_V_WIRE_GradientOffset", temp);
            }
            if (step >= 1f)
            {
                for (int i = index; i < index + 1; ++i)
                {
                    // When the first sweep ends, this renderer switches to the second shader with
                    // the same wire settings, offset held at 50.
                    meshRenders[i].material.shader = shaderChangeInfos[i].changeShader[1];
                    meshRenders[i].material.EnableKeyword("V_WIRE_GRADIENT_AXIS_Y");
			        meshRenders[i].material.EnableKeyword("V_WIRE_GRADIENT_SPACE_LOCAL");
			        meshRenders[i].material.EnableKeyword("LIGHTMAP_ON");

                    meshRenders[i].material.SetColor("_V_WIRE_Color", shaderChangeInfos[i].color);
                    meshRenders[i].material.SetFloat("_V_WIRE_GradientOffset", 50f);
                    meshRenders[i].material.SetFloat("_V_WIRE_GradientMin", 0);
                    meshRenders[i].material.SetFloat("_V_WIRE_GradientMax", 5);
                    meshRenders[i].material.SetFloat("_V_WIRE_Size", shaderChangeInfos[i].wireSize);
                    meshRenders[i].material.SetColor("_V_WIRE_GradientColor", new Color(1f, 1f, 1f, 0f));

					tempGenerator = meshRenders[i].gameObject.EnsureComponent(typeof(TheAmazingWireframeGenerator)) as TheAmazingWireframeGenerator;
					tempGenerator.Generate(wireInside);
                }
                break;
            }
            yield return null;
        }
        // The second sweep reuses duration and runs the offset from 50 back to -50 on the second
        // shader, then puts back the shader saved in prevShaders. The wire keywords and values set
        // on the material remain.
        step = 0f;
        while (true)
        {
            step += TimeManager.ignoreDelta / shaderChangeInfos[index].duration;
            temp = Mathf.Lerp(50f, -50f, step);
            for (int i = index; i < index + 1; ++i)
            {
                meshRenders[i].GetComponent<Renderer>().material.SetFloat("_V_WIRE_GradientOffset", temp);
            }
            if (step >= 1f)
            {
                for (int i = index; i < index + 1; ++i)
                {
                    meshRenders[i].material.shader = prevShaders[i];
                }
                break;
            }
            yield return null;
        }
        yield return "break";
    }

    void Update()
    {
        // In edit mode Update runs when something in the scene changes, so ticking a flag in the
        // inspector fires its action once. Setting is checked before getting, so with both ticked
        // the stored ambient values are applied and then read back.
        if (m_setAmbientLight)
        {
            m_setAmbientLight = false;
            AmbientLightSet();
        }

        if (m_getAmbientLight)
        {
            m_getAmbientLight = false;
            AmbientLightGet();
        }

        // Same as ValueSet: writes the stored lightmap index and scale-offset to each child
        // renderer by position.
        if (m_setLightmapValues)
        {
            m_setLightmapValues = false;

            Renderer[] renderers = GetComponentsInChildren<Renderer>();
            if (renderers != null)
            {
                for (int i = 0; i < renderers.Length; i++)
                {
                    if (i < m_lightmapIndex.Length)
                    {
                        renderers[i].lightmapIndex = m_lightmapIndex[i];
                        renderers[i].lightmapScaleOffset =
                           new Vector4(m_lightmapTilingX[i],
                                       m_lightmapTilingY[i],
                                       m_lightmapOffsetX[i],
                                       m_lightmapOffsetY[i]);
                    }
                }
            }
        }

        if (m_setLightProbes)
        {
            // This flag captures rather than applies: it copies the scene's current probes into
            // bakedProbes.
            m_setLightProbes = false;

            ProbeGet();
        }

        if (m_getLightmapValues)
        {
            m_getLightmapValues = false;

            Renderer[] renderers = GetComponentsInChildren<Renderer>();
            if (renderers != null)
            {
                // The arrays are reallocated to the current renderer count, which discards earlier
                // captures. Scale-offset x and y go to tiling, and z and w go to offset.
                m_lightmapIndex = new int[renderers.Length];
                m_lightmapTilingX = new float[renderers.Length];
                m_lightmapTilingY = new float[renderers.Length];
                m_lightmapOffsetX = new float[renderers.Length];
                m_lightmapOffsetY = new float[renderers.Length];

                for (int i = 0; i < renderers.Length; i++)
                {
                    m_lightmapIndex[i] = renderers[i].lightmapIndex;
                    m_lightmapTilingX[i] = renderers[i].lightmapScaleOffset.x;
                    m_lightmapTilingY[i] = renderers[i].lightmapScaleOffset.y;
                    m_lightmapOffsetX[i] = renderers[i].lightmapScaleOffset.z;
                    m_lightmapOffsetY[i] = renderers[i].lightmapScaleOffset.w;
                }
            }
        }

        if (m_setLightmapArray)
        {
            m_setLightmapArray = false;

            LightmapData[] data;

            // Same sizing and filling as ArraySet.
            if (m_lightmapArrayFar.Length > m_lightmapArrayNear.Length)
            {
                data = new LightmapData[m_lightmapArrayFar.Length];
                for (int i = 0; i < m_lightmapArrayFar.Length; i++)
                {
                    data[i] = new LightmapData();
                }
            }
            else
            {
                data = new LightmapData[m_lightmapArrayNear.Length];
                for (int i = 0; i < m_lightmapArrayNear.Length; i++)
                {
                    data[i] = new LightmapData();
                }
            }


            for (int i = 0; i < m_lightmapArrayFar.Length; i++)
            {
                data[i].lightmapFar = m_lightmapArrayFar[i];
            }
            for (int i = 0; i < m_lightmapArrayNear.Length; i++)
            {
                data[i].lightmapNear = m_lightmapArrayNear[i];
            }


            LightmapSettings.lightmaps = data;
        }
    }
}
