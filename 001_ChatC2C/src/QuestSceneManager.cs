/*
 * Scene root that, on Start, loads the UI named after this object and turns the common UI on once
 * loading calls back ActiveCommonGUI.
 */
using UnityEngine;

public class QuestSceneManager : SceneRootEx
{
	private void Awake()
	{
		Initialize();
	}
	
	private void Start()
	{
		UIManager.instance.Load(this.name, ActiveCommonGUI);
	}
	
	public override void Initialize()
	{
		base.Initialize();
	}
	public void ActiveCommonGUI()
	{
		UIManager.instance.SetActive_UICommon(true);
	}
}
