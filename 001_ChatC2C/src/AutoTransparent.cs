using UnityEngine;

/// <summary>
/// Fades a renderer out while something between the camera and the player calls BeTransparent
/// every frame, and back in when the calls stop; once fully back it removes itself.
/// </summary>
public class AutoTransparent : MonoBehaviour
{
    private const float TargetAlpha = 0.3f;
    private const float FadeSpeed = 2.0f;

    private Renderer m_Renderer;
    private bool m_ShouldBeTransparent;
    private float m_Alpha = 1.0f;

    public void BeTransparent()
    {
        m_ShouldBeTransparent = true;
    }

    void Awake()
    {
        m_Renderer = GetComponent<Renderer>();
    }

    void Update()
    {
        if (m_ShouldBeTransparent)
        {
            m_Alpha = Mathf.Max(TargetAlpha, m_Alpha - FadeSpeed * Time.deltaTime);
        }
        else
        {
            m_Alpha = Mathf.Min(1.0f, m_Alpha + FadeSpeed * Time.deltaTime);
        }
        SetAlpha(m_Alpha);

        // The caller asks again each frame it still sees the renderer.
        m_ShouldBeTransparent = false;

        if (m_Alpha >= 1.0f)
        {
            Destroy(this);
        }
    }

    private void SetAlpha(float alpha)
    {
        if (m_Renderer == null)
        {
            return;
        }

        Material[] materials = m_Renderer.materials;
        for (int i = 0; i < materials.Length; i++)
        {
            Color color = materials[i].color;
            color.a = alpha;
            materials[i].color = color;
        }
    }
}
