/*
 * Blanks the attached UILabel at start; with no label, logs and disables itself.
 */
using UnityEngine;

public class HUDFPS : MonoBehaviour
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
