/*
 * Scene root that, on Start, loads the UI named after this object; its load callback turns the
 * common UI off for this scene.
 */
using UnityEngine;

public class PvplobbySceneManager : SceneRootEx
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
		UIManager.instance.SetActive_UICommon(false);
	}
}
