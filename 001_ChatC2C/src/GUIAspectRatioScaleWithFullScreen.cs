/*
 * On Start, resizes a RawImage's RectTransform so it keeps its aspect ratio while covering the
 * whole screen. It compares the width the rect would have at full screen height with the screen
 * width, then fits the axis that leaves no gap and lets the other overflow.
 */
using UnityEngine;
using UnityEngine.UI;

public class GUIAspectRatioScaleWithFullScreen : MonoBehaviour {
	private Transform myTrans;
	private RectTransform myRectTrans;
	private RawImage myTexture;

	private float widthHeightRatio;
	public Vector2 scaleOnRatio1 = new Vector2(0.1f,0.1f);
	void Start(){
		myTrans = transform;
		myTexture = GetComponent<RawImage>();
		myRectTrans = GetComponent<RectTransform>();
		SetScale();
	}
	
	void SetScale(){
		Rect imageTransform = myRectTrans.rect;
		print("myTexture.mainTexture.width : " + imageTransform.width);
		print("myTexture.mainTexture.height : " + imageTransform.height);

		// Example: a 1000x500 rect on a 1920x1080 screen becomes 2160 wide at full height, which
		// is not less than 1920, so the else branch sizes it to 2160x1080.
		if( (imageTransform.width/(imageTransform.height / Screen.height)) <Screen.width){

			// Holds the height the rect reaches when its width is stretched to the screen width: a
			// 500x1000 rect on a 1920 wide screen gives 3840.
			float newWidthSize = imageTransform.height / (imageTransform.width /Screen.width) ;
			float newPosX = (newWidthSize - Screen.height) / 2;

			print("newHeightSize : " + newWidthSize);
			print("newPosY : " + newPosX);
			
			imageTransform.Set(0,-newPosX, Screen.width, newWidthSize);

			myRectTrans.sizeDelta = new Vector2(Screen.width, newWidthSize);
		}else{

			// This is half the horizontal overflow: for 2160 against 1920 it is 120.
			float newPosX = ((imageTransform.width/(imageTransform.height / Screen.height)) - Screen.width) / 2;
			print("newPosX : " + newPosX);
			print("newWidthSize : " + (imageTransform.width/(imageTransform.height / Screen.height)) );
			print("Screen.height : " + Screen.height);

			imageTransform.Set(-newPosX, 0, (imageTransform.width/(imageTransform.height / Screen.height)), Screen.height);
			myRectTrans.sizeDelta = new Vector2((imageTransform.width/(imageTransform.height / Screen.height)), Screen.height);
		}			
	}
}
