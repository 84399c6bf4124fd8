/*
 * Sets the object's local scale once at Start so its height tracks the screen's width-to-height
 * ratio.
 */
using UnityEngine;

public class GUIAspectRatioScale : MonoBehaviour
{
	// --------------------------------------------------------------------------
	// Private instance variables

	private Transform myTrans;
	private float widthHeightRatio;

	// --------------------------------------------------------------------------
	// Public instance variables

	public Vector2 scaleOnRatio1=new Vector2(0.1f,0.1f);

	// --------------------------------------------------------------------------
	// MonoBehaviour implementation

	void Start()
	{
		myTrans=transform;
		this.SetScale();
	}
	
	private void SetScale()
	{
		widthHeightRatio=(float)Screen.width/(float)Screen.height;

		// X stays fixed and y is multiplied by the ratio. For example, 1920x1080 gives about 1.78,
		// so the default scale becomes (0.1, 0.178, 1).
		myTrans.localScale=new Vector3(scaleOnRatio1.x,widthHeightRatio*scaleOnRatio1.y,1f);
	}
}
