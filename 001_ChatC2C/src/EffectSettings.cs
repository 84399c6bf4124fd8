using UnityEngine;

/// <summary>
/// Settings of an effect object; IsVisible shows or hides its renderers.
/// </summary>
public class EffectSettings : MonoBehaviour
{
    private bool m_IsVisible = true;

    public bool IsVisible
    {
        get { return m_IsVisible; }
        set
        {
            m_IsVisible = value;
            Renderer[] renderers = GetComponentsInChildren<Renderer>(true);
            for (int i = 0; i < renderers.Length; i++)
            {
                renderers[i].enabled = value;
            }
        }
    }
}
