/*
 * Wraps the optional ParticleTextureTilingChange, ParticleSystem and Renderer on one GameObject so
 * that a pooled effect can switch it on and off. Init caches these components and hides the
 * renderer. StartEffect shows the renderer, starts tiling and plays particles. EndEffect hides the
 * renderer and stops the particles. Any of the components may be missing, so each call checks for
 * null. Before Init runs, every field is null and both calls do nothing.
 */
using UnityEngine;

public class EffectObjectReset : MonoBehaviour {
    Animator m_Animator;
    ParticleTextureTilingChange m_ParticleTextureTilingChange;
    ParticleSystem m_ParticleSystem;
    Renderer m_Renderer;

    /// <summary>
    /// Init sets this flag and Start clears it, so Init can run a second time later. EffectReset
    /// reads it through GetIsInit.
    /// </summary>
    bool m_IsInit;
	// Use this for initialization
	void Start () {
        m_IsInit = false;	
	}

    public bool GetIsInit()
    {
        return m_IsInit;
    }

    public void Init()
    {
        m_IsInit = true;
        m_Animator = GetComponent<Animator>();
        m_ParticleTextureTilingChange = GetComponent<ParticleTextureTilingChange>();
        m_ParticleSystem = GetComponent<ParticleSystem>();
        m_Renderer = GetComponent<Renderer>();

        if(m_Renderer != null)
        {
            m_Renderer.enabled = false;
        }
    }
	
	// Update is called once per frame
	void Update () {
	
	}

    public void ResetEffect()
    {
    
    }

    public void StartEffect()
    {
        if (m_Renderer != null)
            m_Renderer.enabled = true;

        if(m_ParticleTextureTilingChange != null)
        {
            m_ParticleTextureTilingChange.StartTiling();
        }

        if (m_ParticleSystem != null)
        {
            m_ParticleSystem.Play();
        }
    }

    public void EndEffect()
    {
        if (m_Renderer != null)
            m_Renderer.enabled = false;

        if (m_ParticleSystem != null)
        {
            m_ParticleSystem.Stop();
            // Clear removes particles that were already emitted, so the next Play starts from an
            // empty system.
            m_ParticleSystem.Clear();
        }
    }
}
