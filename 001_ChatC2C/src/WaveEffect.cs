/*
 * Holds the values for a wave effect: names, delay and transform. ConvertFromXmlData copies them
 * from a WaveEffectXmlData; on null it logs an error and keeps the current values.
 */
using UnityEngine;

public class WaveEffect : MonoBehaviour
{
    public float delay = 0;
    public string effectName = string.Empty;
    public string audioClipName = string.Empty;

    public Vector3 effectPosition = Vector3.zero;
    public Vector3 effectRotation = Vector3.zero;
    public Vector3 effectScale = Vector3.one;


    public void ConvertFromXmlData(WaveEffectXmlData xmlData)
    {
        if (xmlData == null)
        {
            DebugFileLogger.LogError("Enemy data is null");
            return;
        }

        effectName = xmlData.effectName;
        audioClipName = xmlData.audioClipName;
        delay = xmlData.delay;
        effectPosition = xmlData.effectPosition;
        effectRotation = xmlData.effectRotation;
        effectScale = xmlData.effectScale;
    }
}
