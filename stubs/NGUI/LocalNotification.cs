// Stand-in for the LocalNotification plugin (the device's scheduled notifications). A device is
// not rebuilt: nothing is shown; the plugin keeps the message of each notification scheduled and
// not yet cancelled.
using System.Collections.Generic;
using UnityEngine;

public class LocalNotification
{
    private static readonly Dictionary<int, string> s_scheduled = new Dictionary<int, string>();

    /// <summary>
    /// Schedules notification id to show delay seconds from now; the same id replaces the last.
    /// </summary>
    public static void SendNotification(int id, long delay, string title, string message, Color32 bgColor, bool sound, bool vibrate, bool lights)
    {
        s_scheduled[id] = message;
    }

    public static void CancelNotification(int id)
    {
        s_scheduled.Remove(id);
    }
}
