/*
 * Swaps the shaders on a character model's renderers for temporary looks, such as rim lighting,
 * ghost, colour tints and alpha fades, and plays a dissolve death effect. Initialize collects the
 * renderers and records their original shaders and _Color values; every other method indexes those
 * arrays, so it must run first. Temporary looks are pushed onto m_TempShaders. ResetShader clears
 * the stack and restores the originals, while RevertShader falls back to whatever entry remains on
 * top. For death, DeadEffect_Init is called once, then DeadEffect_Update every frame until
 * sliceAmount drops below DeleteAmount.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

public class ShaderController : MonoBehaviour {

    /// <summary>
    /// Overwritten by Initialize with every skinned or mesh renderer under modelTr, except those on
    /// objects named with "shadow".
    /// </summary>
    public Renderer[] skinRenderers;
    MeshRenderer meshRenderer;
    /// <summary>
    /// The top entry is the active temporary look. Entries flagged isReserved are pushed back by
    /// RevertShader, so they outlive timed swaps.
    /// </summary>
    Stack<ShaderData> m_TempShaders = new Stack<ShaderData>();

    public float dissolveSpeed = 0.1f;
    public Shader dissolveShader;
    public Texture2D dissolvePattern;
    public Color dissolveEmissionColor;
    public Color dissolveEmissionColor2;
    public float dissolveEmissionThickness;
    public float dissolveDelay;
    public float dissolveDuration;
    public float dissolveFireSparkDelay;
    public bool dissolveFireSparkCheck;
    public float dissolveFirstEmissionChangeValue = 10f;
    public float dissolveSecondEmissionChangeValue = 1.5f;
    public float dissolveThirdEmissionChangeValue = 1f;

    /// <summary>
    /// Dissolve progress, lowered by dissolveSpeed per second during death and fed into
    /// _DissolvePower as 0.65 + sin(0.9) * sliceAmount.
    /// </summary>
    public float sliceAmount;
    /// <summary>
    /// _Cutoff of a renderer's second material, captured in DeadEffect_Init. It is the upper clamp
    /// in DeadEffect_Update and the value restored by RevertDeadEffect.
    /// </summary>
    private float prevEmissionStrength = 0.734f;
    private float emissionValue = 0.734f;
    
    float m_prvSlice;
    
    /// <summary>
    /// shadowAlphaStep grows by deltaTime / shadowAlphaForce, and the shadow fades once it reaches
    /// ShadowAlphaDelay. With 2 and 0.5, the fade starts after one second.
    /// </summary>
    public float shadowAlphaForce = 2f;
    public float ShadowAlphaDelay = 0.5f;


    /// <summary>
    /// Parallel to skinRenderers by index. They hold the originals that ResetShader, RevertShader
    /// and RevertDeadEffect restore.
    /// </summary>
    Shader[] prevShaders;
    Color[] prevColor;

    float m_Duration;

    public float DeleteAmount;
    public Transform modelTr;

    Color color = Color.black;
    float emissionStep;
    float xrayThickness = 0.5f;
    WaterUvAnimation uvAnim;
    public Material mainMaterial;

    float shadowAlphaStep;

    /// <summary>
    /// While true, ApplyShader(ShaderData) still records its entry but leaves the renderers on the
    /// dissolve shader.
    /// </summary>
    bool isDead;

    public void Initialize(CharacterObject owner = null)
    {
        List<Renderer> meshList = new List<Renderer>();
        Renderer tempMesh = null;
        // Without a preset modelTr, the object of the first Animator under the owner is used.
        // Without either, the method returns and leaves the arrays unset.
        if (modelTr == null)
        {
            if (owner == null || owner.GetComponentInChildren<Animator>() == null)
                return;

            modelTr = owner.GetComponentInChildren<Animator>().gameObject.transform;
        }
        modelTr.DoRecursively((x) =>
        {
            tempMesh = x.GetComponent<Renderer>();

            if (tempMesh != null)
            {
                if (tempMesh is SkinnedMeshRenderer || tempMesh is MeshRenderer)
                {
                    // Shadow meshes are kept out of every shader swap.
                    if (!x.gameObject.name.Contains("shadow"))
                        meshList.Add(tempMesh);
                }

            }
        });

        skinRenderers = meshList.ToArray();

        prevShaders = new Shader[skinRenderers.Length];
        prevColor = new Color[skinRenderers.Length];

        m_prvSlice = sliceAmount;

        for (int i = 0; i < skinRenderers.Length; i++)
        {
            // Reading Renderer.material gives each renderer its own material instance, so the
            // later changes don't touch shared materials.
            prevShaders[i] = skinRenderers[i].material.shader;
            if(skinRenderers[i].material.HasProperty("_Color"))
                prevColor.SetValue(skinRenderers[i].material.GetColor("_Color"), i);
        }
        if (owner != null)
            meshRenderer = owner.GetComponentInChildren<MeshRenderer>();
        for (int j = 0; j < skinRenderers.Length; j++)
        {
            // The last renderer whose name contains Blade_1 wins. Its material supplies the
            // starting colour in ShaderAlphaLerpUI.
            if (skinRenderers[j].gameObject.name.Contains("Blade_1"))
            {
                mainMaterial = skinRenderers[j].gameObject.GetComponent<SkinnedMeshRenderer>().material;
            }
        }

    }

    public void ResetShader()
    {
        // Coroutines are stopped before the stack is cleared so that a stopped coroutine cannot
        // later pop or revert against the emptied stack.
        if (this.GetCoroutineCount() > 0)
        {
            this.StopAllCoroutineEx("ApplyShader");
        }
        m_TempShaders.Clear();
        int index = 0;
        for (int i = 0; i < skinRenderers.Length; i++)
        {
            skinRenderers[i].material.shader = prevShaders[index];
            if(skinRenderers[i].material.HasProperty("_Color"))
                skinRenderers[i].material.color = prevColor[index];
            index++;
        }
    }

    /// <summary>
    /// Untimed swap that stays until a reset or revert. Rim Lighting and Ghost Shader get fixed
    /// property values here rather than shaderColor.
    /// </summary>
    public void ApplyShader(ShaderData shader)
    {
        shader.shader = Shader.Find(shader.shaderName);
        // The push happens before the isDead check, so a swap requested during dissolve is still
        // recorded.
        m_TempShaders.Push(shader);

        if (isDead) { 
            return; 
        }

        for (int i = 0; i < skinRenderers.Length; i++)
        {
            skinRenderers[i].GetComponent<Renderer>().material.shader = shader.shader;
            if (shader.shaderName.Contains("Rim Lighting"))
            {
                skinRenderers[i].material.SetFloat("_Shininess", 0.112f);
                skinRenderers[i].material.SetColor("_RimColor", new Color32(255, 47, 0, 75));
                skinRenderers[i].material.SetColor("_SpecColor", new Color32(195, 195, 195, 255));
                skinRenderers[i].material.SetFloat("_RS", 2.5f);
            }
            else if(shader.shaderName.Contains("Ghost Shader"))
            {
                skinRenderers[i].material.SetColor("_RimColor", new Color32(255, 47, 0, 75));
                skinRenderers[i].material.SetFloat("_RimPower", 0.2f);
                skinRenderers[i].material.SetFloat("_Brightness", 3f);
            }
        }
    }

    /// <summary>
    /// Restarting stops the running fade and restores the original shaders before the new fade
    /// begins.
    /// </summary>
    public void LerpShaderAlpha(ShaderData shaderData, float duration)
    {
        if (this.IsCoroutineEx("ShaderAlphaLerp"))
        {
            this.StopCoroutineEx("ShaderAlphaLerp");
            ResetShader();
        }
        this.StartCoroutineEx("ShaderAlphaLerp", new object[] { shaderData, duration }, null, null);
    }
    public void LerpShaderAlphaUI(float duration)
    {
        if (this.IsCoroutineEx("ShaderAlphaLerpUI"))
        {
            this.StopCoroutineEx("ShaderAlphaLerpUI");
            ResetShader();
        }
        this.StartCoroutineEx("ShaderAlphaLerpUI", new object[] { duration }, null, null);
    }

    /// <summary>
    /// Raises only the alpha of mainMaterial's colour from 0 to 1. With duration 0.5 and a frame
    /// delta of 0.1, the fade takes five frames.
    /// </summary>
    IEnumerator ShaderAlphaLerpUI(float duration)
    {
        float step = 0;
        float alphaStep = 0;
        ShaderData shaderData = new ShaderData();

        if (mainMaterial != null)
            shaderData.shaderColor = mainMaterial.color;

        while (true)
        {
            if (duration != 0)
            {
                step += TimeManager.delta / duration;
            }
            else
            {
                step = step;
            }
            shaderData.shaderColor.a = Mathf.Lerp(0f, 1f, step);

            for (int i = 0; i < skinRenderers.Length; i++)
            {
                if (skinRenderers[i].material.HasProperty("_Color"))
                    skinRenderers[i].material.SetColor("_Color", shaderData.shaderColor);
            }
            if (step >= 1f) break;
            yield return null;
        }

    }

    /// <summary>
    /// Pushes its own entry, then animates rimPow from 6 to 1.5 at 1.5 times the speed, so it
    /// settles at two thirds of the duration because Lerp clamps. Red and blue rise from 0 to 1
    /// over the whole duration.
    /// </summary>
    IEnumerator ShaderAlphaLerp(ShaderData shaderData, float duration)
    {
        shaderData.shader = Shader.Find(shaderData.shaderName);
        m_TempShaders.Push(shaderData);
        float step = 0;
        float alphaStep = 0;
        while (true)
        {
            if (duration != 0)
            {
                step += TimeManager.delta / duration;
            }
            else
            {
                step = step;
            }

            alphaStep = step * 1.5f;
            shaderData.rimPow = Mathf.Lerp(6f, 1.5f, alphaStep);
            shaderData.shaderColor.r = Mathf.Lerp(0f, 1f, step);
            shaderData.shaderColor.b = Mathf.Lerp(0f, 1f, step);

            for (int i = 0; i < skinRenderers.Length; i++)
            {
                skinRenderers[i].GetComponent<Renderer>().material.shader = shaderData.shader;
                if (shaderData.shaderName.Contains("Rim Lighting"))
                {
                    skinRenderers[i].material.SetColor("_RimColor", shaderData.shaderColor);
                    skinRenderers[i].material.SetColor("_SpecColor", new Color32(153, 153, 153, 255));
                    skinRenderers[i].material.SetFloat("_RS", shaderData.rimPow);
                }
                else if (shaderData.shaderName.Contains("Ghost Shader"))
                {
                    skinRenderers[i].material.SetColor("_RimColor", shaderData.shaderColor);
                    skinRenderers[i].material.SetFloat("_RimPower", 0.2f);
                    skinRenderers[i].material.SetFloat("_Brightness", 3f);
                }

            }
            if (step >= 1f) break;
            yield return null;
        }

        // Removes the top entry, then picks an entry to show. A Stack enumerates from the top, so
        // a LINQ-style LastOrDefault yields the oldest entry. An empty stack restores only the
        // original shaders, not their colours.
        if (m_TempShaders.Any())
        {
            m_TempShaders.Pop();
            shaderData = LinqEx.LastOrDefault(m_TempShaders);
        }
        else
        {
            shaderData = null;
        }

        int index = 0;

        for (int i = 0; i < skinRenderers.Length; i++)
        {
            if (shaderData != null)
            {
                skinRenderers[i].GetComponent<Renderer>().material.shader = shaderData.shader;
                if (shaderData.shaderName.Contains("Rim Lighting"))
                {
                    skinRenderers[i].material.SetColor("_RimColor", shaderData.shaderColor);
                    skinRenderers[i].material.SetColor("_SpecColor", new Color32(153, 153, 153, 255));
                    skinRenderers[i].material.SetFloat("_RS", shaderData.rimPow);
                }
                else if (skinRenderers[i].material.HasProperty("_Color"))
                {
                    skinRenderers[i].material.SetColor("_Color", shaderData.shaderColor);
                }
            }
            else
            {
                skinRenderers[i].GetComponent<Renderer>().material.shader = prevShaders[index];
            }
            index++;
        }

    }

    /// <summary>
    /// Timed swap: each call starts its own ShaderChangeNow coroutine, and overlapping calls run
    /// side by side.
    /// </summary>
    public void ApplyShader(ShaderData shaderData, float duration)
    {
        m_Duration = duration;
        this.StartCoroutineEx("ShaderChangeNow", new object[] { duration, shaderData }, null, null);
    }

    /// <summary>
    /// Applies the top entry. A reserved entry is popped and pushed back, so it stays. With an
    /// empty stack, the original shaders and colours come back.
    /// </summary>
    void RevertShader()
    {
        ShaderData prevShader = null;


        if (m_TempShaders.Any())
        {
            prevShader = m_TempShaders.Pop();

            if (prevShader.isReserved)
                m_TempShaders.Push(prevShader);
        }

        int index = 0;

        for (int i = 0; i < skinRenderers.Length; i++)
        {
            if (prevShader != null)
            {
                skinRenderers[i].GetComponent<Renderer>().material.shader = prevShader.shader;
                if (prevShader.shaderName.Contains("Rim Lighting"))
                {
                    skinRenderers[i].material.SetColor("_RimColor", prevShader.shaderColor);
                    skinRenderers[i].material.SetColor("_SpecColor", new Color32(153, 153, 153, 255));
                    skinRenderers[i].material.SetFloat("_RS", prevShader.rimPow);
                }
                else if (skinRenderers[i].material.HasProperty("_Color"))
                {
                    skinRenderers[i].material.SetColor("_Color", prevShader.shaderColor);
                }
            }
            else
            {
                skinRenderers[i].GetComponent<Renderer>().material.shader = prevShaders[index];
                if(skinRenderers[i].material.HasProperty("_Color"))
                    skinRenderers[i].material.color = prevColor[index];
            }

            index++;
        }
    }

    /// <summary>
    /// Applies the look, pushes it, waits the duration, and pops the entry on top at that moment,
    /// which may be a later push. RevertShader then applies the next entry. With a reserved A below
    /// B, B is popped, A is popped and re-pushed, and A is shown.
    /// </summary>
    IEnumerator ShaderChangeNow(float duration, ShaderData shaderData)
    {
        shaderData.shader = Shader.Find(shaderData.shaderName);
        for (int i = 0; i < skinRenderers.Length; i++)
        {
            skinRenderers[i].GetComponent<Renderer>().material.shader = shaderData.shader;
            
            if (shaderData.shaderName.Contains("Rim Lighting"))
            {
                skinRenderers[i].material.SetColor("_RimColor", shaderData.shaderColor);
                skinRenderers[i].material.SetColor("_SpecColor", new Color32(153, 153, 153, 255));
                skinRenderers[i].material.SetFloat("_RS", shaderData.rimPow);
            }
            else if (shaderData.shaderName.Contains("Ghost Shader"))
            {
                skinRenderers[i].material.SetColor("_RimColor", shaderData.shaderColor);
                skinRenderers[i].material.SetFloat("_RimPower", 0.2f);
                skinRenderers[i].material.SetFloat("_Brightness", 3f);
            }
            else if (skinRenderers[i].material.HasProperty("_Color"))
            {
                skinRenderers[i].material.SetColor("_Color", shaderData.shaderColor);
            }
        }

        m_TempShaders.Push(shaderData);

        yield return new WaitForSecond(duration);

        shaderData = null;
        
        if (m_TempShaders.Any())
        {
            m_TempShaders.Pop();
        }

        RevertShader();
    }

    /// <summary>
    /// Undoes the dissolve by restoring the original shaders, setting x-ray thickness and
    /// smoothness back to 0.5, restoring _Cutoff, and re-enabling the UV animation. sliceAmount is
    /// set to 0 rather than to its value at Initialize.
    /// </summary>
    public void RevertDeadEffect()
    {

        xrayThickness = 0.5f;

        for (int i = 0; i < skinRenderers.Length; i++)
        {
            skinRenderers[i].material.shader = prevShaders[i];
            skinRenderers[i].material.SetFloat("_XrayThickness", 1f - xrayThickness);
            skinRenderers[i].material.SetFloat("_XraySmoothness", xrayThickness);

            if (skinRenderers[i].materials.Count() > 1)
            {
                if (skinRenderers[i].materials[1].HasProperty("_Cutoff"))
                {
                    skinRenderers[i].materials[1].SetFloat("_Cutoff", prevEmissionStrength);
                    if (uvAnim != null)
                        uvAnim.enabled = true;
                }
            }
            
        }

        m_prvSlice = 0f;
        sliceAmount = m_prvSlice;
    }


    /// <summary>
    /// Per-frame death step. With dissolveSpeed 0.1, sliceAmount falls by 0.1 per second, so going
    /// from 1 to a DeleteAmount of 0 takes about 10 seconds.
    /// </summary>
    public void DeadEffect_Update()
    {
        sliceAmount -= Time.deltaTime * dissolveSpeed;

        emissionStep += Time.deltaTime * dissolveSpeed;
        // The Lerp factor keeps growing, so emissionValue reaches 0 after 1 / dissolveSpeed
        // seconds.
        emissionValue = Mathf.Lerp(emissionValue, 0f, emissionStep);


        float delta = 0f;

        // The x-ray layer thins fastest while sliceAmount is still far above DeleteAmount. The
        // guard avoids dividing by a zero speed.
        if (dissolveSpeed != 0f)
            delta = Time.deltaTime * (sliceAmount - DeleteAmount) / dissolveSpeed;

        xrayThickness = Mathf.Lerp(xrayThickness, 0f, delta);

        for (int i = 0; i < skinRenderers.Length; i++)
        {
            skinRenderers[i].material.SetFloat("_DissolvePower", 0.65f + Mathf.Sin(0.9f) * sliceAmount);
            skinRenderers[i].material.SetFloat("_XrayThickness", 1f -  xrayThickness);
            skinRenderers[i].material.SetFloat("_XraySmoothness", xrayThickness);

            if (skinRenderers[i].materials.Count() > 1)
            {
                if (skinRenderers[i].materials[1].HasProperty("_Cutoff"))
                {
                    // The cutoff falls with emissionStep and is clamped between 0 and the strength
                    // captured at death.
                    skinRenderers[i].materials[1].SetFloat("_Cutoff", Mathf.Clamp(0.65f + emissionValue - Mathf.Sin(0.9f) * emissionStep, 0f, prevEmissionStrength));
                }
            }


        }

        ////그림자 사라지는 효과
        shadowAlphaStep += Time.deltaTime / shadowAlphaForce;
 
        if (shadowAlphaStep >= ShadowAlphaDelay) 
        {
            // The alpha of the first child MeshRenderer's colour eases toward 0 once the delay has
            // passed.
            color.a = Mathf.Lerp(color.a, 0f, shadowAlphaStep - ShadowAlphaDelay);
        }

        if (meshRenderer != null)
            meshRenderer.material.SetColor("_Color", color);


        // Ends the dissolve, marks the owning CharacterObject (found on this object or a parent)
        // as deletable, and clears isDead.
        if (sliceAmount < DeleteAmount)
        {
            ResetShader();
            GetComponentInParent<CharacterObject>().Set_CanDelete();
            isDead = false;
        }
    }

    /// <summary>
    /// Stops all coroutines and resets the shaders when any are running, so a pending timed swap
    /// cannot overwrite the dissolve. It then sets isDead so later ApplyShader calls only record
    /// their entry.
    /// </summary>
    public void DeadEffect_Init()
    {
        if (CoroutineEx.GetCoroutineCount(this) > 0)
        {
            CoroutineEx.StopAllCoroutineEx(this, string.Empty);
            ResetShader();
        }
        isDead = true;

        shadowAlphaStep = 0f;

        emissionStep = 0f;

        for (int i = 0; i < skinRenderers.Length; i++)
        {
            skinRenderers[i].material.shader = Shader.Find(dissolveShader.name);
            skinRenderers[i].material.SetColor("_DissolveEmissionColor", dissolveEmissionColor);
            skinRenderers[i].material.SetColor("_DissolveEmissionColor2", dissolveEmissionColor2);
            skinRenderers[i].material.SetFloat("_DissolveEmissionThickness", dissolveEmissionThickness);

            skinRenderers[i].material.SetFloat("_FirstEmissionChangeValue", dissolveFirstEmissionChangeValue);
            skinRenderers[i].material.SetFloat("_SecondEmissionChangeValue", dissolveSecondEmissionChangeValue);
            skinRenderers[i].material.SetFloat("_ThirdEmissionChangeValue", dissolveThirdEmissionChangeValue);
            

            skinRenderers[i].material.SetTexture("_DissolveTex", dissolvePattern);
            // A random offset between 1 and 10 on each axis gives each renderer a different
            // dissolve pattern.
            skinRenderers[i].material.SetTextureOffset("_DissolveTex", new Vector2(Random.Range(1f, 10f), Random.Range(1f, 10f)));
            skinRenderers[i].material.SetFloat("_DissolvePower", 0.65f + Mathf.Sin(0.9f) * sliceAmount);
            if (skinRenderers[i].materials.Count() > 1)
            {
                if (skinRenderers[i].materials[1].HasProperty("_Cutoff"))
                {
                    // uvAnim and prevEmissionStrength come from the last renderer that has a
                    // second material with _Cutoff.
                    uvAnim = skinRenderers[i].GetComponent<WaterUvAnimation>();
                    uvAnim.enabled = false;
                    prevEmissionStrength = skinRenderers[i].materials[1].GetFloat("_Cutoff");
                }
            }
        }

        //알아 보기 힘든 셰이더 처럼 보이나, 셰이더를 초기화 시켜주는 작업
        for (int i = 0; i < skinRenderers.Length; i++)
        {
            Shader chickenShader = Shader.Find(skinRenderers[i].material.shader.name);
            skinRenderers[i].material.shader = chickenShader;
        }

        if (meshRenderer != null)
            meshRenderer.material.SetColor("_Color", Color.black);

        // One step is taken at once, so the first frame already shows some dissolve.
        sliceAmount -= Time.deltaTime * dissolveSpeed;
    }

    

}
