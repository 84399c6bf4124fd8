/*
 * Shows a shield effect on a character in one of two modes, chosen by whether GlobalShield is set.
 * Without it, Create_ShieldEffect appends a shield material to each chosen SkinnedMeshRenderer and
 * adds a disabled UVTextureAnimator for it. Set_ShieldON then writes color, strength and
 * distortion and restarts the animators, and Update fades the material once an animator reports
 * its count ended. With it, Set_ShieldON shows the global shield object aimed at the attacker, and
 * Update hides it after GlobalShieldEnableTime seconds. The Create_ methods fill the cached fields
 * the other calls read, so they must run first.
 */
using UnityEngine;

public class ShieldManager : MonoBehaviour {

    /// <summary>
    /// ShiledMaterial is the material appended in the fallback path of Create_ShieldEffect.
    /// Set_CurrentShiledValue writes the next three values to every shield material, as color,
    /// _ColorStrength and _BumpAmt.
    /// </summary>
    public Material ShiledMaterial;
    public Color MainColor;
    public float ColorStrenght;
    public float Distortion;
    public float GlobalShieldEnableTime = 1f;

    /// <summary>
    /// One explicit target: the renderer, the material appended to it, and the tiling for its
    /// animator. When the array is empty, the fallback path is used instead.
    /// </summary>
    [System.Serializable]
    public struct ShieldMaterialStruct
    {
        public SkinnedMeshRenderer part;
        public Material ShieldMaterial;
        public float TilingX;
        public float TilingY;
    }
    public ShieldMaterialStruct[] ShieldMaterials;

    /// <summary>
    /// Index-aligned with InstanceUVTextureAnimator: entry i is the appended material as held by
    /// renderer i after assignment, and animator i animates it. Both stay null until
    /// Create_ShieldEffect builds them.
    /// </summary>
    public Material[] InstanceShieldMaterials;
    UVTextureAnimator[] InstanceUVTextureAnimator;
    public int FPS;
    public GameObject GlobalShield;
    bool GlobalShieldEnable;
    float GlobalShieldEnableCurrentTime;
    public Transform ShildHeightTransform;

    public GameObject MainShield;
    private EffectReset MainShieldEffect;

    GameObject obj_HitShieldEffect;
    
	void Awake ()
	{
        // The collision effect is looked up by child path and hidden at wake. If it is not found
        // here, Set_ShieldON searches for it under GlobalShield on the first hit.
        Transform hitShieldEffectTransform = transform.FindChild("HoneycombShieldMobile/EffectOnCollision");
        obj_HitShieldEffect = hitShieldEffectTransform != null ? hitShieldEffectTransform.gameObject : null;

        if (obj_HitShieldEffect != null)
        {
            obj_HitShieldEffect.SetActive(false);
        }
	}

	void Start () 
    {
        
	}
    
    void Update()
    {
        if (GlobalShield == null)
        {
            if (InstanceUVTextureAnimator != null)
            {
                for (int ii = 0; ii < InstanceUVTextureAnimator.Length; ++ii)
                {
                    // When an animator reports that its count has ended, _ColorStrength is zeroed
                    // on the shield materials and _BumpAmt on the finished animator's own
                    // material. This repeats every frame for as long as it reports ended.
                    if (InstanceUVTextureAnimator[ii].Get_IsCountEnd() == true)
                    {
                        if (ShieldMaterials.Length > 0)
                        {
                            for (int i = 0; i < ShieldMaterials.Length; ++i)
                            {
                                InstanceShieldMaterials[i].SetFloat("_ColorStrength", 0f);
                                InstanceShieldMaterials[ii].SetFloat("_BumpAmt", 0f);
                            }
                        }
                        else
                        {
                            for (int i = 0; i < InstanceShieldMaterials.Length; ++i)
                            {
                                InstanceShieldMaterials[i].SetFloat("_ColorStrength", 0f);
                                InstanceShieldMaterials[ii].SetFloat("_BumpAmt", 0f);
                            }
                        }
                    }
                }
                
            }
        }
        else
        {

            if (GlobalShieldEnable == true)
            {
                GlobalShieldEnableCurrentTime += Time.deltaTime;

                if (GlobalShieldEnableCurrentTime >= GlobalShieldEnableTime)
                {
                    // Hiding turns off the visibility flag, the animator and the renderer but
                    // leaves the GameObject active, so the next hit only has to switch them back
                    // on.
                    GlobalShield.GetComponent<EffectSettings>().IsVisible = false;
                    GlobalShield.GetComponentInChildren<UVTextureAnimator>().enabled = false;
                    GlobalShield.GetComponentInChildren<MeshRenderer>().enabled = false;

                    GlobalShieldEnable = false;
                }
            }
        }
    }

    /// <summary>
    /// Both branches make the same writes and differ only in the loop bound: with three
    /// ShieldMaterials entries, indices 0 to 2 are set. InstanceShieldMaterials must already exist,
    /// so Create_ShieldEffect has to run first.
    /// </summary>
    public void Set_CurrentShiledValue()
    {
        if (ShieldMaterials.Length > 0)
        {
            for (int i = 0; i < ShieldMaterials.Length; ++i)
            {
                InstanceShieldMaterials[i].color = MainColor;
                InstanceShieldMaterials[i].SetFloat("_ColorStrength", ColorStrenght);
                InstanceShieldMaterials[i].SetFloat("_BumpAmt", Distortion);
            }
        }
        else
        {
            for (int i = 0; i < InstanceShieldMaterials.Length; ++i)
            {
                InstanceShieldMaterials[i].color = MainColor;
                InstanceShieldMaterials[i].SetFloat("_ColorStrength", ColorStrenght);
                InstanceShieldMaterials[i].SetFloat("_BumpAmt", Distortion);
            }
        }
    }
    
    /// <summary>
    /// Starts or force-ends MainShieldEffect, then shows or hides MainShield to match.
    /// MainShieldEffect is cached by Create_MainShieldEffect; if that has not run, or MainShield
    /// has no EffectReset, only the active state changes.
    /// </summary>
    public void Set_MainShield(bool value)
    {
        
        if (value == true)
        {
            if (MainShieldEffect != null)
            {
                MainShieldEffect.StartEffect(transform, null, null);
            }
        }
        else
        {
            if (MainShieldEffect != null)
            {
                MainShieldEffect.ForceEndEffect();
            }
        }
        
        if (MainShield != null)
        {
            MainShield.SetActive(value);
        }

        
    }

    public void Set_ShieldON(CharacterObject attacker)
    {

        if (GlobalShield == null)
        {
            if (InstanceUVTextureAnimator != null)
            {
                Set_CurrentShiledValue();

                for (int i = 0; i < InstanceUVTextureAnimator.Length; ++i)
                {
                    // The animators are created disabled, so the first hit enables them; the two
                    // named coroutines are then started on every hit.
                    if (InstanceUVTextureAnimator[i].enabled == false)
                    {
                        InstanceUVTextureAnimator[i].enabled = true;
                    }
                    InstanceUVTextureAnimator[i].StartCoroutine("InitDefaultVariables");
                    InstanceUVTextureAnimator[i].StartCoroutine("OnEnableForce");
                }
            }
        }
        else
        {
            if (GlobalShield.gameObject.activeSelf == false)
            {
                GlobalShield.gameObject.SetActive(true);
            }
            // If Awake did not find the collision effect by path, it is looked up under
            // GlobalShield here and cached for later hits.
            if (obj_HitShieldEffect != null)
            {
                if (obj_HitShieldEffect.activeSelf == false)
                {
                    obj_HitShieldEffect.SetActive(true);
                }
            }
            else
            {
                Transform hitShieldEffectTransform = GlobalShield.transform.Find("EffectOnCollision");
                obj_HitShieldEffect = hitShieldEffectTransform != null ? hitShieldEffectTransform.gameObject : null;

                if (obj_HitShieldEffect != null)
                {
                    if (obj_HitShieldEffect.activeSelf == false)
                    {
                        obj_HitShieldEffect.SetActive(true);
                    }
                }
            }
            GlobalShieldEnable = true;
            GlobalShieldEnableCurrentTime = 0f;
            GlobalShield.GetComponent<EffectSettings>().IsVisible = true;
            // Switching off and then on makes Unity send the disable and enable callbacks, even
            // when the component was still enabled from a previous hit.
            GlobalShield.GetComponentInChildren<UVTextureAnimator>().enabled = false;
            GlobalShield.GetComponentInChildren<UVTextureAnimator>().enabled = true;
            GlobalShield.GetComponentInChildren<MeshRenderer>().enabled = false;
            GlobalShield.GetComponentInChildren<MeshRenderer>().enabled = true;

            // GlobalShield must carry a ShieldLookLock, which holds the heading toward this
            // attacker until the next hit.
            GlobalShield.GetComponent<ShieldLookLock>().Set_Attacker(attacker);
        }
    }

    public void Set_ShiledOFF()
    {

    }

    public void Create_MainShieldEffect()
    {
        if (MainShield != null)
        {
            MainShieldEffect = MainShield.GetComponent<EffectReset>();
        }
    }

    /// <summary>
    /// Builds the material-mode state and does nothing when GlobalShield is set. For a renderer
    /// holding two materials, the new array has three slots and the copy loop leaves ii at 2. The
    /// shield material goes into slot 2, which is the one handed to the animator and stored in
    /// InstanceShieldMaterials.
    /// </summary>
    public void Create_ShieldEffect()
    {
        if (GlobalShield == null)
        {
            if (ShieldMaterials.Length > 0)
            {
                InstanceShieldMaterials = new Material[ShieldMaterials.Length];
                InstanceUVTextureAnimator = new UVTextureAnimator[ShieldMaterials.Length];
                for (int i = 0; i < ShieldMaterials.Length; ++i)
                {
                    int MaterialLength = ShieldMaterials[i].part.materials.Length;
                    MaterialLength += 1;

                    Material[] tempMaterials = new Material[MaterialLength];


                    int ii = 0;

                    for (ii = 0; ii < ShieldMaterials[i].part.materials.Length; ++ii)
                    {
                        tempMaterials[ii] = ShieldMaterials[i].part.materials[ii];
                    }

                    tempMaterials[ii] = ShieldMaterials[i].ShieldMaterial;

                    // materials hands back a copy of the array, so the extended array must be
                    // assigned back before the renderer draws the shield material.
                    ShieldMaterials[i].part.materials = new Material[MaterialLength];
                    ShieldMaterials[i].part.materials = tempMaterials;

                    UVTextureAnimator tempUVTexureAnimator = ShieldMaterials[i].part.gameObject.AddComponent<UVTextureAnimator>();
                    tempUVTexureAnimator.enabled = false;
                    tempUVTexureAnimator.AnimatedMaterialsNotInstance = new Material[1];
                    // Reading materials after the assignment returns this renderer's own instance
                    // of the appended material, so later fading does not touch the shared
                    // ShieldMaterial asset.
                    tempUVTexureAnimator.AnimatedMaterialsNotInstance[0] = ShieldMaterials[i].part.materials[ii];


                    tempUVTexureAnimator.IsLoop = false;
                    tempUVTexureAnimator.Fps = FPS;

                    InstanceShieldMaterials[i] = ShieldMaterials[i].part.materials[ii];
                    InstanceUVTextureAnimator[i] = tempUVTexureAnimator;
                    InstanceUVTextureAnimator[i].SelfTiling.Set(ShieldMaterials[i].TilingX, ShieldMaterials[i].TilingY); 
                }
            }
            else
            {
                // Without a fallback material the method returns before building anything. The
                // animator array then stays null, so Set_ShieldON and Update skip material mode.
                if (ShiledMaterial == null)
                    return;

                SkinnedMeshRenderer[] renderers = GetComponentInParent<CharacterObject>().GetComponentsInChildren<SkinnedMeshRenderer>();

                InstanceShieldMaterials = new Material[renderers.Length];
                InstanceUVTextureAnimator = new UVTextureAnimator[renderers.Length];
                for (int i = 0; i < renderers.Length; ++i)
                {
                    int MaterialLength = renderers[i].materials.Length;
                    MaterialLength += 1;

                    Material[] tempMaterials = new Material[MaterialLength];


                    int ii = 0;

                    for (ii = 0; ii < renderers[i].materials.Length; ++ii)
                    {
                        tempMaterials[ii] = renderers[i].materials[ii];
                    }

                    tempMaterials[ii] = ShiledMaterial;

                    renderers[i].materials = new Material[MaterialLength];
                    renderers[i].materials = tempMaterials;

                    UVTextureAnimator tempUVTexureAnimator = renderers[i].gameObject.AddComponent<UVTextureAnimator>();
                    tempUVTexureAnimator.enabled = false;
                    tempUVTexureAnimator.AnimatedMaterialsNotInstance = new Material[1];
                    tempUVTexureAnimator.AnimatedMaterialsNotInstance[0] = renderers[i].materials[ii];


                    tempUVTexureAnimator.IsLoop = false;
                    tempUVTexureAnimator.Fps = FPS;

                    InstanceShieldMaterials[i] = renderers[i].materials[ii];
                    InstanceUVTextureAnimator[i] = tempUVTexureAnimator;
                }
            }
        }

    }
}
