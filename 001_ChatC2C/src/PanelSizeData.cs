/*
 * Settings record: a PanelSizeDirection, two path strings, a 0.5 duration, an iTween ease type
 * defaulting to easeOutCirc and an original size.
 */
using UnityEngine;

public class PanelSizeData
{
	public PanelSizeDirection sizeDirection = PanelSizeDirection.Width;
	public string panelPath = string.Empty;
	public string targetImgPath = string.Empty;
	public float duration = 0.5f;
	public iTween.EaseType type = iTween.EaseType.easeOutCirc;
	public Vector2 originSize = Vector2.zero;
}
