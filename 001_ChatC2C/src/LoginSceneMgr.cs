/*
 * Sets up the login scene's UI on wake: if no common UI exists yet it loads it first and loads the
 * scene UI in the LoadGUI callback, otherwise it hides the common UI and loads directly.
 */
using UnityEngine;

public class LoginSceneMgr : SceneRootEx
{	
	void Awake()
	{
		if(UIManager.instance.GetCommon_UI() == null)
		{
			UIManager.instance.Load_CommonUI(false, LoadGUI);
		}
		else
		{
			UIManager.instance.SetActive_UICommon(false);
			UIManager.instance.Load(gameObject.name);
		}
	}

	void Start()
	{
		
	}

	void Update()
	{
		
	}

	public void LoadGUI()
	{
		UIManager.instance.SetDefault_UICommon();
		UIManager.instance.Load(gameObject.name);
	}
}
