/*
 * Loading scene root that hides the recapture and special-mode UIs, loads its own UI by object
 * name, and hides the common UI on Start.
 */
using UnityEngine;

public class LoadingSceneMgr : SceneRootEx 
{
	void Awake()
	{
		UIManager.instance.SetActive("UI_recapture", false);
		UIManager.instance.SetActive("UI_specialmode", false);

		// UI
		UIManager.instance.Load(gameObject.name, () => { LoadComplete(); });
	}

	void Start()
	{
		UIManager.instance.SetActive_UICommon(false);
	}


	private void LoadComplete()
	{
	}

}
