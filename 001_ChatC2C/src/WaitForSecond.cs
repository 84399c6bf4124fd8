using UnityEngine;

/// <summary>
/// Waits the given seconds. By default they are game seconds, which Time.timeScale slows;
/// isRealTime counts the device's clock, isIndependentUpdate counts frame time that Time.timeScale
/// does not slow, and isAdvPause stops the count while TimeManager is paused.
/// </summary>
public class WaitForSecond : CustomYieldInstruction
{
    private float m_Seconds;
    private bool m_IsRealTime;
    private bool m_IsAdvPause;
    private bool m_IsIndependentUpdate;
    private float m_LastTime;
    private float m_Elapsed;

    public WaitForSecond(float seconds, bool isRealTime = false, bool isAdvPause = false, bool isIndependentUpdate = false)
    {
        m_Seconds = seconds;
        m_IsRealTime = isRealTime;
        m_IsAdvPause = isAdvPause;
        m_IsIndependentUpdate = isIndependentUpdate;
        m_LastTime = GetTime();
        m_Elapsed = 0f;
    }

    public override bool keepWaiting
    {
        get
        {
            float now = GetTime();
            if (m_IsAdvPause == false || TimeManager.isPause == false)
            {
                m_Elapsed += now - m_LastTime;
            }
            m_LastTime = now;
            return m_Elapsed < m_Seconds;
        }
    }

    private float GetTime()
    {
        if (m_IsRealTime)
        {
            return Time.realtimeSinceStartup;
        }
        if (m_IsIndependentUpdate)
        {
            return Time.unscaledTime;
        }
        return Time.time;
    }
}
