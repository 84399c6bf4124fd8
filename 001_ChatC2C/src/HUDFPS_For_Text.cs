/*
 * At start, turns this component off when the object has no UILabel; otherwise clears the label's
 * text.
 */
using UnityEngine;

public class HUDFPS_For_Text : MonoBehaviour
{

    void Start()
    {

        if (!GetComponent<UILabel>())
        {
            DebugFileLogger.Log("UtilityFramesPerSecond needs a GUIText component!");
            enabled = false;
            return;
        }
        GetComponent<UILabel>().text = string.Empty;
    }
}
