/*
 * Scene root for the terms screen: Awake asks UIManager to load the UI named after this
 * GameObject, and Start applies the saved sound volumes and screen-sleep setting.
 */
using UnityEngine;

public class TermSceneMgr : SceneRootEx
{
	public TermSceneMgr()
	{
	}

	private void Awake()
	{
		UIManager.instance.Load(base.gameObject.name, true, delegate
		{
			LoadUIComplete();
		});
	}

	private void Start()
	{
		SoundManager.instance.Set_BGM_Volume(PlayerPrefsManager.instance.GetBGMPlayerPrefs());
		SoundManager.instance.Set_Effect_Volume(PlayerPrefsManager.instance.GetSFXPlayerPrefs());
		if (PlayerPrefsManager.instance.GetScreenStayPlayerPrefs())
		{
			// In Unity, -1 means never sleep and -2 follows the system setting.
			Screen.sleepTimeout = -1;
		}
		else
		{
			Screen.sleepTimeout = -2;
		}
	}

	public void LoadUIComplete()
	{
		DebugFileLogger.Log("LoadUIComplete");
	}
}
