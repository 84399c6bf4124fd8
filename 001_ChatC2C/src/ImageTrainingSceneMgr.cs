/*
 * Sets up the image-training scene once the UI named after this object has loaded. ActiveCommonGUI
 * then shows the common UI, raises the main camera by BLADE_Y_ADD for the Blade character and
 * loads the user character at the origin.
 */
using UnityEngine;
using dystopia.protocol.stage;
using dystopia.protocol.constant;

public class ImageTrainingSceneMgr : SceneRootEx
{
	private const float BLADE_Y_ADD = 0.11f;

	private void Start()
	{
		UIManager.instance.Load(gameObject.name, ActiveCommonGUI);
	}

	private void Update()
	{
	}

	public void ActiveCommonGUI ()
	{
		UIManager.instance.SetActive_UICommon (true);

		SetCameraYpos ();

		//캐릭터는 항상 보여준다.
		UICharacterManager.instance.LoadCharacter(GameGlobal.instance.userCharacter, new Vector3(00f, 0, 0), Vector3.zero);
	}

	void SetCameraYpos()
	{
		GameObject main_Camera = null;

		if ((main_Camera = GameObject.Find ("Main Camera")) == null)
			return;

		// Only local Y changes, and the offset is added, so calling this twice would raise the
		// camera twice.
		main_Camera.transform.localPosition = new Vector3 (main_Camera.transform.localPosition.x, main_Camera.transform.localPosition.y + GetCameraAdjustY(), main_Camera.transform.localPosition.z);
	}

	private float GetCameraAdjustY()
	{
		//블레이드 버프는 캐릭터를 조금 위로 올려서 나타낸다.
		if (GameGlobal.instance.userCharacter.id == CharacterId.Blade)
		{
			return BLADE_Y_ADD;
		}
		else
		{
			return 0f;
		}
	}
}
