/*
 * Serves as the scene root for gameplay. Awake publishes the static instance, finds
 * ActionPriorityDetail and moves the loading screen to 0.2. Start hides every active object tagged
 * Observer, loads Recapture data when that mode is selected, then asks UIManager to load the UI
 * named after this GameObject. CompleteLoadUI runs as the load callback and builds the zone list
 * for the selected play mode before handing it to StageManager.
 */
using UnityEngine;
using System.Collections.Generic;

public class IngameSceneMgr : SceneRootEx {
	
	private static IngameSceneMgr m_Instance = null;

	public static IngameSceneMgr instace
	{
		get {return m_Instance;}
	}

	public GameObject TestChara;
	public bool flag;
	public GamePlayMode m_gameMode;

	public ActionPriorityDetail actionDetail;

	public override void Initialize ()
	{
		base.Initialize ();

	}

	void Awake()
	{
		// Set in Awake, which Unity runs before any Start, so other components can reach the
		// instance from their Start.
		m_Instance = this;
		
		actionDetail = transform.Find("GameBasicFunction_/ActionPriorityDetail").GetComponent<ActionPriorityDetail>();
		// The loading bar advances only if the UI_loading root exists.
		if(UIManager.instance.GetUIRootEx("UI_loading") != null)
			UIManager.instance.GetUIRootEx("UI_loading").GetComponent<UI_loading>().UpdateProgress(0.2f, UI_loading.LoadingStep.LoadCharacter);
	}

	void Start ()
	{	
		Initialize();
		
		// FindGameObjectsWithTag returns only active objects; each one found is deactivated.
		GameObject[] observers = GameObject.FindGameObjectsWithTag("Observer");
		for(int i=0; i<observers.Length; i++)
			observers[i].SetActive(false);
		
		// Only Recapture needs data loaded before the UI; the other listed modes do nothing here.
		switch (GameGlobal.instance.curSelectPlayMode)
		{
		case GamePlayMode.Recapture :
			JSonDataManager.instance.DataLoadForRecapture();
			break;
		case GamePlayMode.Challenge :
			break;
		case GamePlayMode.Infiltrate :
			break;
		case GamePlayMode.PvP_Duel :
			break;
		}
		
		Load_UI();
	}

	void Update () 
	{
	}

		void Load_UI ()
	{
		UIManager.instance.OnOffBackground(false);
		UIManager.instance.SetActive_UICommon(false);
		// UIManager loads the UI named after this GameObject; stage setup waits until the callback
		// runs.
		UIManager.instance.Load(gameObject.name,	() =>
				{
					CompleteLoadUI();
				}
		);
	}

	public void CompleteLoadUI ()
	{
		DebugFileLogger.Log("CompleteLoadUI");
		List<int> stageDatas = new List<int>();
		
		switch (GameGlobal.instance.curSelectPlayMode)
		{
		case GamePlayMode.Recapture :
			// Recapture copies the zone ids from the current stage data, and Infiltrate does the
			// same from its zone list.
			for(int i=0; i<GameGlobal.instance.CurrentStageData.zoneList.Length; i++)
				stageDatas.Add(GameGlobal.instance.CurrentStageData.zoneList[i]);
			
			StageManager.instance.SetInfo(stageDatas, GameGlobal.instance.currentPresetIds);
			break;
		case GamePlayMode.Challenge :
			// Challenge numbers zones from 1 to zoneMax inclusive; zoneMax 3 gives [1,2,3].
			for(int i=1; i<=JSonDataManager.instance.GetChallengeData().zoneMax; ++i)
				stageDatas.Add(i);
			
			StageManager.instance.SetInfo(stageDatas, GameGlobal.instance.currentPresetIds);
			break;
		case GamePlayMode.Infiltrate :
			for(int i=0; i<GameGlobal.instance.CurrentInfiltrateData.zoneList.Count; i++)
				stageDatas.Add(GameGlobal.instance.CurrentInfiltrateData.zoneList[i]);
			
			StageManager.instance.SetInfo(stageDatas, GameGlobal.instance.currentPresetIds);
			break;
		case GamePlayMode.PvP_Duel :
			StageManager.instance.SetPvPInfo();
			break;
		case GamePlayMode.Tutorial :
			StageManager.instance.SetTutorial();
			break;
		// Any other mode plays zone 1 alone; PvP_Duel and Tutorial skip the list entirely.
		default :
			stageDatas.Add(1);
			StageManager.instance.SetInfo(stageDatas, GameGlobal.instance.currentPresetIds);
			break;
		}
	}

}
