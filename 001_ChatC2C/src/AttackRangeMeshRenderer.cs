using System.Collections;
using UnityEngine;

/// <summary>
/// A panel on the ground that shows a skill's attack range: the base panel the whole range, the
/// active panel how much of the skill's windup has passed, growing from nothing to the range
/// (radius for circles and sectors, width by height for squares) over the given time. Skills call
/// StartActivePanel every frame of the window; only the first call starts the growth, until
/// ResetActivePanel or DisablePanel.
/// </summary>
public class AttackRangeMeshRenderer : MonoBehaviour
{
    public float radius = 1f;
    public float radiusMaxValue = 1f;
    public float width = 1f;
    public float height = 1f;

    private bool m_IsActive;
    private Transform m_Target;

    public void EnablePanel()
    {
        SetVisible(true);
    }

    public void DisablePanel()
    {
        ResetActivePanel();
        SetVisible(false);
    }

    public void ResetActivePanel()
    {
        StopAllCoroutines();
        m_IsActive = false;
        m_Target = null;
    }

    /// <summary>
    /// A circle that grows to radiusMax around the target and follows it.
    /// </summary>
    public void StartActivePanel(float duration, float radiusMax, Transform target)
    {
        if (m_IsActive)
        {
            return;
        }
        m_Target = target;
        Begin(duration, new Vector3(radiusMax * 2f, 1f, radiusMax * 2f));
    }

    /// <summary>
    /// A square of width by height.
    /// </summary>
    public void StartActivePanel(float duration, float width, float height)
    {
        if (m_IsActive)
        {
            return;
        }
        Begin(duration, new Vector3(width, 1f, height));
    }

    /// <summary>
    /// A circle or sector of radius.
    /// </summary>
    public void StartActivePanel(float duration, float radius)
    {
        if (m_IsActive)
        {
            return;
        }
        Begin(duration, new Vector3(radius * 2f, 1f, radius * 2f));
    }

    private void Begin(float duration, Vector3 fullScale)
    {
        m_IsActive = true;
        StartCoroutine(Grow(duration, fullScale));
    }

    private IEnumerator Grow(float duration, Vector3 fullScale)
    {
        float runTime = 0f;
        while (true)
        {
            float rate = duration > 0f ? Mathf.Clamp01(runTime / duration) : 1f;
            transform.localScale = new Vector3(fullScale.x * rate, fullScale.y, fullScale.z * rate);
            if (m_Target != null)
            {
                transform.position = new Vector3(m_Target.position.x, transform.position.y, m_Target.position.z);
            }
            if (rate >= 1f && m_Target == null)
            {
                yield break;
            }
            runTime += TimeManager.delta;
            yield return null;
        }
    }

    private void SetVisible(bool visible)
    {
        Renderer renderer = GetComponent<Renderer>();
        if (renderer != null)
        {
            renderer.enabled = visible;
        }
    }
}
