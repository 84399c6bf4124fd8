using System;
using UnityEngine;

/// <summary>
/// The play timer of a stage, on the timer object of the in-game UI. Initialize with a time limit
/// counts down from it and calls the end callback when it runs out; with 0 it counts up.
/// currentTime is always the whole seconds played, as the stage results report it. It runs on the
/// play clock (TimeManager.delta), so the game's pause stops it too.
/// </summary>
public class StageTimer : MonoBehaviour
{
    private int m_LimitTime;
    private float m_PlayTime;
    private bool m_IsRun;
    private bool m_IsPause;
    private Action m_EndCallback;
    private UILabel m_Label;

    public int currentTime
    {
        get { return (int)m_PlayTime; }
    }

    public void Initialize(int limitTime, Action endCallback = null)
    {
        m_LimitTime = limitTime;
        m_EndCallback = endCallback;
        m_PlayTime = 0f;
        m_IsRun = false;
        m_IsPause = false;
        m_Label = GetComponentInChildren<UILabel>();
        ShowTime();
    }

    public void StartTimer()
    {
        m_IsRun = true;
        m_IsPause = false;
    }

    public void Pause()
    {
        m_IsPause = true;
    }

    public void Resume()
    {
        m_IsPause = false;
    }

    public void Stop()
    {
        m_IsRun = false;
    }

    void Update()
    {
        if (m_IsRun == false || m_IsPause)
        {
            return;
        }

        m_PlayTime += TimeManager.delta;
        if (m_LimitTime > 0 && m_PlayTime >= m_LimitTime)
        {
            m_PlayTime = m_LimitTime;
            m_IsRun = false;
            ShowTime();
            if (m_EndCallback != null)
            {
                m_EndCallback();
            }
            return;
        }
        ShowTime();
    }

    /// <summary>
    /// Shows minutes and seconds: those left when there is a limit, else those played.
    /// </summary>
    private void ShowTime()
    {
        if (m_Label == null)
        {
            return;
        }

        int seconds = m_LimitTime > 0 ? Mathf.CeilToInt(m_LimitTime - m_PlayTime) : currentTime;
        m_Label.text = Utils.TimeFormat("{0}:{1}", seconds / 60, seconds % 60, true, true);
    }
}
