/*
 * Scene root that, in Awake, has UIManager load the UI matching this GameObject's name; Start then
 * applies the saved BGM and effect volumes and keeps the screen awake when the stay-on preference
 * is set, otherwise using the system timeout.
 */
using UnityEngine;

public class ResdownSceneMgr : SceneRootEx
{
	
	void Awake ()
	{
        DebugFileLogger.Log("ResDown Awake");
        UIManager.instance.Load (gameObject.name, true);
        
	}

    void Start()
    {
        SoundManager.instance.Set_BGM_Volume(PlayerPrefsManager.instance.GetBGMPlayerPrefs());
        SoundManager.instance.Set_Effect_Volume(PlayerPrefsManager.instance.GetSFXPlayerPrefs());
        if (PlayerPrefsManager.instance.GetScreenStayPlayerPrefs())
            Screen.sleepTimeout = SleepTimeout.NeverSleep;
        else
            Screen.sleepTimeout = SleepTimeout.SystemSetting;
    }
	
	void Update ()
	{

    }
}
