using System.Collections;
using UnityEngine;

/// <summary>
/// Plays a sprite sheet on materials: the texture holds SelfTiling.x by SelfTiling.y frames, shown
/// one after another at Fps by moving the materials' texture offset. Without IsLoop it stops on
/// the last frame and Get_IsCountEnd turns true. ShieldManager restarts it by starting the
/// coroutines InitDefaultVariables and OnEnableForce by name.
/// </summary>
public class UVTextureAnimator : MonoBehaviour
{
    public Material[] AnimatedMaterialsNotInstance;
    public Vector2 SelfTiling = new Vector2(1f, 1f);
    public int Fps = 30;
    public bool IsLoop = true;

    private int m_FrameIndex;
    private float m_FrameTime;
    private bool m_IsCountEnd;

    public bool Get_IsCountEnd()
    {
        return m_IsCountEnd;
    }

    IEnumerator InitDefaultVariables()
    {
        m_FrameIndex = 0;
        m_FrameTime = 0f;
        m_IsCountEnd = false;
        SetFrame(0);
        yield break;
    }

    IEnumerator OnEnableForce()
    {
        int frameCount = Mathf.Max(1, (int)SelfTiling.x * (int)SelfTiling.y);
        float frameLength = 1f / Mathf.Max(1, Fps);

        while (true)
        {
            m_FrameTime += Time.deltaTime;
            while (m_FrameTime >= frameLength)
            {
                m_FrameTime -= frameLength;
                m_FrameIndex++;
                if (m_FrameIndex >= frameCount)
                {
                    if (IsLoop == false)
                    {
                        m_FrameIndex = frameCount - 1;
                        SetFrame(m_FrameIndex);
                        m_IsCountEnd = true;
                        yield break;
                    }
                    m_FrameIndex = 0;
                }
            }
            SetFrame(m_FrameIndex);
            yield return null;
        }
    }

    private void SetFrame(int index)
    {
        if (AnimatedMaterialsNotInstance == null)
        {
            return;
        }

        int columns = Mathf.Max(1, (int)SelfTiling.x);
        int rows = Mathf.Max(1, (int)SelfTiling.y);
        Vector2 size = new Vector2(1f / columns, 1f / rows);
        // Rows are counted from the top of the texture.
        Vector2 offset = new Vector2((index % columns) * size.x, 1f - size.y - (index / columns) * size.y);

        for (int i = 0; i < AnimatedMaterialsNotInstance.Length; i++)
        {
            if (AnimatedMaterialsNotInstance[i] == null)
            {
                continue;
            }
            AnimatedMaterialsNotInstance[i].mainTextureScale = size;
            AnimatedMaterialsNotInstance[i].mainTextureOffset = offset;
        }
    }
}
