using System;
using UnityEngine;

/// <summary>
/// MainCameraEffect starts and stops its camera sequences by name without naming itself; these
/// hand the calls to CoroutineEx for this component.
/// </summary>
public partial class MainCameraEffect
{
    private Coroutine StartCoroutineEx(string methodName, object[] parameters, Action endCallback, Action stopCallback)
    {
        return CoroutineEx.StartCoroutineEx(this, methodName, parameters, endCallback, stopCallback);
    }

    private void StopAllCoroutineEx()
    {
        CoroutineEx.StopAllCoroutineEx(this);
    }
}
