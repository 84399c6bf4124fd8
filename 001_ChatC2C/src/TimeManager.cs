using System;
using UnityEngine;

/// <summary>
/// The game's clocks. The server's UTC time: the login answer's server_time sets the gap between
/// the server and this device, and GetCurrntUTCTime gives the device's time moved by that gap, in
/// seconds since 1970. The play clock: Pause and Resume stop and restart it, so delta is 0 and
/// gameTime stands still while the game is paused; ignoreDelta is the frame time that neither the
/// pause nor Time.timeScale slows.
/// </summary>
public static class TimeManager
{
    private static readonly DateTime m_Epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

    private static int m_ServerTimeGap;
    private static bool m_IsPause;
    private static float m_PauseStartTime;
    private static float m_PausedTime;

    public static bool isPause
    {
        get { return m_IsPause; }
    }

    public static float delta
    {
        get { return m_IsPause ? 0f : Time.deltaTime; }
    }

    public static float ignoreDelta
    {
        get { return Time.unscaledDeltaTime; }
    }

    public static float gameTime
    {
        get { return (m_IsPause ? m_PauseStartTime : Time.time) - m_PausedTime; }
    }

    public static void SetUTCStandard(int serverTime)
    {
        m_ServerTimeGap = serverTime - GetDeviceUTCTime();
    }

    public static int GetCurrntUTCTime()
    {
        return GetDeviceUTCTime() + m_ServerTimeGap;
    }

    public static DateTime GetCurrntUTCDateTime()
    {
        return m_Epoch.AddSeconds(GetCurrntUTCTime());
    }

    /// <summary>
    /// This device's offset from UTC as text, such as "GMT+9" or "GMT-3:30".
    /// </summary>
    public static string GetCurrntGMT()
    {
        TimeSpan offset = TimeZoneInfo.Local.GetUtcOffset(DateTime.Now);
        string sign = offset < TimeSpan.Zero ? "-" : "+";
        offset = offset.Duration();
        if (offset.Minutes == 0)
        {
            return string.Format("GMT{0}{1}", sign, offset.Hours);
        }
        return string.Format("GMT{0}{1}:{2:00}", sign, offset.Hours, offset.Minutes);
    }

    public static void Pause()
    {
        if (m_IsPause)
        {
            return;
        }
        m_IsPause = true;
        m_PauseStartTime = Time.time;
    }

    public static void Resume()
    {
        if (m_IsPause == false)
        {
            return;
        }
        m_IsPause = false;
        m_PausedTime += Time.time - m_PauseStartTime;
    }

    /// <summary>
    /// A stage starts with the play clock running: a pause left from before is ended.
    /// </summary>
    public static void StartStage()
    {
        Resume();
    }

    /// <summary>
    /// A zone starts with the play clock running: a pause left from before is ended.
    /// </summary>
    public static void StartZone()
    {
        Resume();
    }

    private static int GetDeviceUTCTime()
    {
        return (int)(DateTime.UtcNow - m_Epoch).TotalSeconds;
    }
}
