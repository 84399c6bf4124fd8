/*
 * Applies the global quality setting to the device. Start caches the current quality and the
 * default screen size from GameGlobal. ChangeQuality sets Unity's quality level, resolution and
 * target frame rate for that setting, then updates the label. It never changes the setting itself;
 * it only applies whatever GameGlobal holds.
 */
using UnityEngine;

public class TempQualityButton : MonoBehaviour {

	private int defaultResolutionWidth = 0;
	private int defaultResolutionHeight= 0;
	
	private int currentQuality = 0;

	public UILabel optionText;

	public enum QualityType {
		Low, Middle, High, Max
	}

	void Start() {
		currentQuality = GameGlobal.instance.currentQuality;
		defaultResolutionWidth  = GameGlobal.instance.ScreenResolutionWidth;
		defaultResolutionHeight = GameGlobal.instance.ScreenResolutionHeight;
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Reads GameGlobal directly rather than the cached currentQuality, and relies on Start having
	/// cached the default size. Values outside 0 to 3 change nothing.
	/// </summary>
	public void ChangeQuality() {
		switch( GameGlobal.instance.currentQuality ) {
		case (int)QualityType.Low:
			// 현재 화질 설정된 값을 변경함
			QualitySettings.SetQualityLevel( (int)QualityType.Low );
			// 현재 해상도를 적게 설정
			Screen.SetResolution((int)(defaultResolutionWidth/2.4f), (int)(defaultResolutionHeight/2.4f), true );
			// FPS 30
			Application.targetFrameRate = 30;
			break;
		case (int)QualityType.Middle:
			QualitySettings.SetQualityLevel( (int)QualityType.Middle );
			// Dividing by 1.5 turns 1920x1080 into 1280x720; the Low case divides by 2.4 instead,
			// giving 800x450.
			Screen.SetResolution((int)(defaultResolutionWidth/1.5f), (int)(defaultResolutionHeight/1.5f), true );
			Application.targetFrameRate = 45;
			break;
		case (int)QualityType.High:
			QualitySettings.SetQualityLevel( (int)QualityType.High );
			Screen.SetResolution(defaultResolutionWidth, defaultResolutionHeight, true );
			Application.targetFrameRate = 60;
			break;
		case (int)QualityType.Max:
			QualitySettings.SetQualityLevel( (int)QualityType.Max );
			Screen.SetResolution(defaultResolutionWidth, defaultResolutionHeight, true );
			Application.targetFrameRate = 60;
			break;
		}

		switch( GameGlobal.instance.currentQuality ) {
		case (int)QualityType.Low:
			optionText.text = "옵션(저)";
			break;
		case (int)QualityType.Middle:
			optionText.text = "옵션(중)";
			break;
		case (int)QualityType.High:
			optionText.text = "옵션(고)";
			break;
		case (int)QualityType.Max:
			optionText.text = "옵션(최대)";
			break;
		}
	}
}
