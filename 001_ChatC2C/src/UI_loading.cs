/*
 * Loading screen that spins two indicator circles, shows a random background and drives the load
 * of the next scene. Start reads the next scene from SceneLoadingManager; for InGame it runs a
 * coroutine chain. LoadSceneByAssetBundle picks the map name for the current play mode, LoadLoad
 * downloads that scene's asset bundle with WWW and loads the scene asynchronously, and
 * LoadIngameGameObject instantiates the InGame/Ingame prefab. Each stage reports to
 * UpdateProgress, which sets the bar and percent label and unloads this UI once the character step
 * passes 0.99.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;

using UnityEngine.SceneManagement;
using UnityEngine.Assertions;

public class UI_loading : UIRootEx
{
	public const float PROGRESS1 = 0.1f;
	public const float PROGRESS2 = 0.2f;
	public const float PROGRESS3 = 0.4f;
	public const float PROGRESS4 = 0.6f;
	public const float PROGRESS5 = 0.8f;
	public const float PROGRESS6 = 1.0f;

	public const int circleCount = 2;

	public enum LoadingStep
	{
		LoadAssetBundle,
		LoadScene,
		LoadCharacter,
	}


	private bool IsLoadGame = false;
	private AssetBundle m_Bundle;
	private bool IsLoadingTextUp = false;

	private float moveYPoint = 0;
	private float fTime = 0f;

	private GameScene m_NextScene;

	private Transform trs_progress;
	private UILabel lbl_percent;

	private int IllustListNum = 1;
	public string strLoading1 = string.Empty;
	public string strLoading2 = string.Empty;
	public string strLoading3 = string.Empty;

	private UISprite[] m_circleImgs = new UISprite[circleCount];
	private Vector3[] m_PrevRot = new Vector3[circleCount];

	private void SetLoadingStrings()
	{
		strLoading1 = LocaleDataManager.instance.GetUICommonLocale(653);
		strLoading2 = LocaleDataManager.instance.GetUICommonLocale(654);
		strLoading3 = LocaleDataManager.instance.GetUICommonLocale(655);
	}
	void Start()
	{
		m_circleImgs[0] = transform.FindChild("Camera/anchor_Bottom/grp_indicator/spr_in_circle").GetComponent<UISprite>();
		m_circleImgs[1] = transform.FindChild("Camera/anchor_Bottom/grp_indicator/spr_out_circle").GetComponent<UISprite>();

		List<int> randomList = new List<int>();
		randomList.Add(-90);
		randomList.Add(-180);
		randomList.Add(90);
		randomList.Add(180);

		// Range(int, int) excludes its maximum, so circle 0 gets 90 or 180 and circle 1 gets -90
		// or -180, which makes them spin in opposite directions.
		test[0] = randomList[UnityEngine.Random.Range(2, 4)];
		test[1] = randomList[UnityEngine.Random.Range(0, 2)];

		for (int i = 0; i < circleCount; ++i){
			m_PrevRot[i] = m_circleImgs[i].transform.localEulerAngles;
		}

		m_NextScene = SceneLoadingManager.m_NextSceneName;
		IsLoadingTextUp = false;

		moveYPoint = 0;

		// Loading starts before SetLoadingStrings runs, so the step texts are set only after the
		// first coroutine has been started.
		Start_load();

		SetLoadingStrings();

	}

	/// <summary>
	/// Rotation speed for each circle, in degrees per second before the 1.2 factor; Start fills it
	/// in.
	/// </summary>
	int[] test = new int[2]{0,0};

	Vector3 tempVec = new Vector3(0, 0, 180);
	void Update()
	{
		for (int i = 0; i < circleCount; ++i){
			tempVec.x = 0;
			tempVec.y = 0;
			// For example, a speed of 180 with a 0.016 s frame gives 180 * 0.016 * 1.2, about 3.5
			// degrees this frame.
			tempVec.z = test[i] * Time.deltaTime * 1.2f;
			m_circleImgs[i].transform.Rotate(tempVec);
		}
	}

	public override void Initialize()
	{
		base.Initialize();

		trs_progress = transform.FindChild("Camera/anchor_Bottom/pb_loading1/spr_bar");
		trs_progress.localScale = new Vector3(0,1,1);

		lbl_percent = transform.FindChild("Camera/anchor_Bottom/pb_loading1/txt_percent").GetComponent<UILabel>();

		// Range(1, 5) yields 1 to 4, choosing one of four backgrounds; 4 falls to the else branch.
		IllustListNum = UnityEngine.Random.Range(1, 5);

		if(IllustListNum == 1)
		{
			SetTexture("UI_loading/img_bg", string.Format("GUI/Textures/background/title_intro", 0), 1.0f);
		}
		else if(IllustListNum == 2)
		{
			SetTexture("UI_loading/img_bg", string.Format("GUI/Textures/event/Event_daily_login_reward", 0), 1.0f);
		}
		else if(IllustListNum == 3)
		{
			SetTexture("UI_loading/img_bg", string.Format("GUI/Textures/event/Event_enhance", 0), 1.0f);
		}
		else
		{
			SetTexture("UI_loading/img_bg", string.Format("GUI/Textures/background/desert", 0), 1.0f);

		}
		// Stretches the vignette to the UIRoot's manual width and height.
		UITexture texVignette = this.transform.FindChild("img_vignetting").GetComponent<UITexture>();
		if (texVignette != null)
		{
			texVignette.width = GetComponent<UIRoot>().manualWidth;
			texVignette.height = GetComponent<UIRoot>().manualHeight;
		}
	}

	void Start_load()
	{
		DebugFileLogger.Log("1. start_load call");

		this.StartLoad(m_NextScene);
		GameGlobal.instance.CurrentScene = m_NextScene;
	}

	public void UpdateProgress(float percent, LoadingStep step)
	{
		string preText = string.Empty;
		switch (step)
		{
			case LoadingStep.LoadAssetBundle :
			{
				preText = strLoading1;
				break;
			}
			case LoadingStep.LoadScene :
			{
				preText = strLoading2;

				// Async scene loading stops short of completion, so treat 0.89 and above as done
				if (percent >= 0.89f)
				{
					percent = 1.0f;
				}

				break;
			}
			case LoadingStep.LoadCharacter :
			{
				preText = strLoading3;
				break;
			}
		}

		// For example, percent 0.456 shows "(45)%" after the step text; preText becomes part of
		// the format string, so braces in a localized text would be read as format items.
		lbl_percent.text = string.Format(preText + "({0}%)", (int)(percent * 100));
		trs_progress.localScale = new Vector3(percent, 1, 1);


		// Unloading happens only on the character step; the other steps never remove this UI.
		if (step == LoadingStep.LoadCharacter && percent > 0.99f)
		{
			UIManager.instance.UnLoad(UIManager.instance.GetUIRootEx("UI_loading"));
		}
	}

	public IEnumerator LoadLoad(string SceneName)
	{
		if (string.IsNullOrEmpty(SceneName))
		{
			DebugFileLogger.LogError("string.IsNullOrEmpty(SceneName) : " + SceneName);
			yield break;
		}

		string fullName = PathManager.GetAssetbundleLocalPath(SceneName + ".unity3d");
		
		if (string.IsNullOrEmpty(fullName))
		{
			DebugFileLogger.LogError("string.IsNullOrEmpty(fullName)");
			yield break;
		}

		WWW www = new WWW(fullName);

		if (null == www)
		{
			DebugFileLogger.LogError("null == www");
			yield break;
		}

		// An error already present right after construction throws instead of yielding.
		if (string.IsNullOrEmpty(www.error) == false)
		{
			DebugFileLogger.LogError(www.error);
			throw new Exception("WWW download had an error:" + www.error);
		}

		while (false == www.isDone)
		{
			UpdateProgress(www.progress, LoadingStep.LoadAssetBundle);
			yield return new WaitForEndOfFrame();
		}

		DebugFileLogger.Log("UI www.isDone");

		if (string.IsNullOrEmpty(www.error) == false)
		{
			DebugFileLogger.LogError(www.error);
			www.Dispose();
			yield break;
		}

		// The previous bundle is unloaded with false, which keeps assets already loaded from it.
		if (m_Bundle != null)
		{
			m_Bundle.Unload(false);
		}

		// The bundle is kept in m_Bundle so that its scene stays loadable by name with
		// LoadSceneAsync.
		m_Bundle = www.assetBundle;
		www.Dispose();
		www = null;

		DebugFileLogger.Log("Load Asset scene " + fullName);
		AsyncOperation async = SceneManager.LoadSceneAsync(SceneName);

		while (!async.isDone)
		{
			UpdateProgress(async.progress, LoadingStep.LoadScene);
			yield return 0;
		}

		// The in-game object stage starts only after the scene load reports done.
		CoroutineEx.StartCoroutineEx(this, "LoadIngameGameObject", null, null);
	}

	public IEnumerator LoadSceneByAssetBundle()
	{
		DebugFileLogger.Log("2. LoadSceneByAssetBundle");
		string SceneName = GetSceneName();

		yield return StartCoroutine("LoadLoad", SceneName);
	}

	public IEnumerator LoadIngameGameObject()
	{
		GameObject obj = Resources.Load("InGame/Ingame") as GameObject;
		
		yield return new WaitForEndOfFrame();

		GameObject clone = (GameObject)Instantiate(obj);
		clone.name = obj.name;

		// Looks up the loading UI through UIManager by name rather than using this instance.
		if (UIManager.instance.GetUIRootEx("UI_loading") != null)
			UIManager.instance.GetUIRootEx("UI_loading").GetComponent<UI_loading>().UpdateProgress(PROGRESS1, LoadingStep.LoadCharacter);

		yield break;
	}

	public static string GetSceneName()
	{
		string sceneName = string.Empty;
		// Raid, and any mode without a case, returns an empty name, so LoadLoad logs an error and
		// stops.
		switch (GameGlobal.instance.curSelectPlayMode)
		{
			case GamePlayMode.Recapture :
			{
				sceneName = GameGlobal.instance.CurrentStageData.mapPrefabName;
				break;
			}
			case GamePlayMode.Challenge :
			{
				sceneName = GameGlobal.instance.CurrentChallengeData.prefabName;
				break;
			}
			case GamePlayMode.Nonstop :
			{
				sceneName = GameGlobal.instance.CurrentNonstopData.mapPrefabName;
				break;
			}
			case GamePlayMode.Gold :
			{
				sceneName = GameGlobal.instance.CurrentGoldenData.mapPrefabName;
				break;
			}
			case GamePlayMode.Infiltrate :
			{
				sceneName = GameGlobal.instance.CurrentInfiltrateData.mapPrefabName;
				break;
			}
			case GamePlayMode.Raid :
			{
				break;
			}
			case GamePlayMode.PvP_Duel :
			{
				sceneName = JSonDataManager.instance.GetGoldenData().mapPrefabName;
				break;
			}
			case GamePlayMode.Tutorial :
			{
				sceneName = "Env_Ep1_Area2_Tutorial";
				break;
			}
		}

		return sceneName;
	}

	public void StartLoad(GameScene loadScene)
	{
		// Only the InGame scene starts a load; any other scene leaves the screen without a load
		// started here.
		if (GameScene.InGame == loadScene)
		{
			CoroutineEx.StartCoroutineEx(this, "LoadSceneByAssetBundle", null, null);
		}
	}
	
}
