using UnityEngine;

/// <summary>
/// Moves the texture of the object's material at speed (texture widths a second), as flowing water
/// on a model. ShaderController turns it off while another shader is applied.
/// </summary>
public class WaterUvAnimation : MonoBehaviour
{
    public Vector2 speed = new Vector2(0f, 0.1f);

    private Renderer m_Renderer;

    void Awake()
    {
        m_Renderer = GetComponent<Renderer>();
    }

    void Update()
    {
        if (m_Renderer == null || m_Renderer.material == null)
        {
            return;
        }

        Vector2 offset = m_Renderer.material.mainTextureOffset + speed * Time.deltaTime;
        offset.x = offset.x % 1f;
        offset.y = offset.y % 1f;
        m_Renderer.material.mainTextureOffset = offset;
    }
}
