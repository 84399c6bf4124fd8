/*
 * Plays the logo sound, waits LogoShowTime seconds, then loads the Term scene if
 * PlayerPrefsManager.GetTermPlayerPrefs returns false, else the Resdown scene.
 */
using UnityEngine;
using System.Collections.Generic;

public class LogoSceneMgr : SceneRootEx
{
	public float LogoShowTime = 5f;
	float LogoShowCurrentTime = 0f;

	bool isSceneChange = false;
	
	void Start ()
	{
		LogoShowCurrentTime = 0f;

		Dictionary<string, string> Test = new Dictionary<string, string>();

		Localization.Set("Korea", Test);

		SoundManager.instance.OnSoundEvent(SoundManager.Event.OnLogo);
	}
	
	void Update ()
	{
		LogoShowCurrentTime += Time.deltaTime;
		// isSceneChange makes the load fire once; with the default 5, the first frame whose summed
		// delta time reaches 5 seconds triggers it.
		if(!isSceneChange && LogoShowTime <= LogoShowCurrentTime)
		{
			isSceneChange = true;
			if( !PlayerPrefsManager.instance.GetTermPlayerPrefs() )
				SceneLoadingManager.Loading( GameScene.Term, false );
			else
				SceneLoadingManager.Loading( GameScene.Resdown, false );
		}
	}
}
