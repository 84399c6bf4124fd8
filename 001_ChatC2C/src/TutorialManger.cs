/*
 * Loads tutorial and scenario UI prefabs from asset bundles and stacks them above the existing UI
 * by raising camera, NGUI panel and widget depths. A shared dimming back board is placed beneath
 * each one, and the loaded root is handed to TU_cut or to the reward popup. Load only starts the
 * asynchronous load; LoadAfterCallback does all the setup and keeps each root in m_tutorial by
 * object name until Close or UnLoad destroys it. The class also holds tutorial sequence data and
 * the list of completed ids to pick a sequence to start. It drives the skip and reward popups,
 * whose callbacks wait in fields until the popup has loaded.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Linq;


using dystopia.protocol;
using dystopia.protocol.reward;

using Ev;

public class TutorialManger : MonoBehaviour {

    AssetBundle m_Bundle;

    /// <summary>
    /// Loaded tutorial roots, keyed by GameObject name with any "(Clone)"-style suffix already cut
    /// off. SetPanelDepth reads this map to stack new UI on top, and GetRoot uses it to find
    /// popups. Only the first root registered under a given name is kept.
    /// </summary>
    public Dictionary<string, UIRootEx> m_tutorial = new Dictionary<string, UIRootEx>();

    public List<TutorialSequenceData> m_tutorialSequenceData;

    public TutorialSequence cur_TutorialSequnce;

    string currentName;

    /// <summary>
    /// Depth that cutSceneContinue(false) puts back on the ui_back camera.
    /// </summary>
    private float OriginDepth = -2f;

    public bool isActJoinButoon;

    //튜토리얼 진행 완료 리스트
    public List<int> m_CompleteTutorialList = new List<int>();

    /// <summary>
    /// A single back board shared by every loaded tutorial UI. Later loads move it under the newest
    /// UI instead of building a new one.
    /// </summary>
    GameObject backBoard;
    bool isBlurOn = false;

    /// <summary>
    /// Parent, active state and sprite depth the back board had before it was last moved. Close
    /// restores them.
    /// </summary>
    Transform beforeParent;
    bool isBeforeBackBoardOn;
    int beforeDepth;
    UISprite backboardSprite;


    /// <summary>
    /// Offset that SetCameraDepth adds to the highest existing camera depth. UpperMax puts the
    /// camera one step above all others.
    /// </summary>
    enum CameraDepth
    {
        UpperMax = 1,
        LowMax = -1,
    }

    /// <summary>
    /// Request object carried through the asynchronous asset load as the callback's state.
    /// </summary>
    class TutorialLoadData
    {
        public TutorialType tutorialType;
        public TutorialPrefabName tutorialName;
        public int tutorialId;
        public bool isStart;
        public TutorialData tutorialData;
        public Action complete;
        public Action nextCut;
        public bool IsLoadIngame;
        /// <summary>
        /// The enum name serves two purposes: it is the asset name passed to AssetBundleManager,
        /// and it is the component type name LoadAfterCallback adds when the prefab has no
        /// UIRootEx.
        /// </summary>
        public string fileName
        {
            get
            {
                return tutorialName.ToString();
            }
        }
        public TutorialLoadData(TutorialType tutorialType, TutorialPrefabName tutorialName, int tutorialId, bool isStart, Action complete, TutorialData tutorialData, Action nextCut, bool isLoadIngame)
        {
            this.tutorialType = tutorialType;
            this.tutorialName = tutorialName;
            this.tutorialId = tutorialId;
            this.isStart = isStart;
            this.tutorialData = tutorialData;
            this.complete = complete;
            this.nextCut = nextCut;
            this.IsLoadIngame = isLoadIngame;
        }
    }

    #region Singleton
    static TutorialManger m_Instacne = null;
    /// <summary>
    /// Logs an error and returns null when no instance has run Awake yet.
    /// </summary>
    public static TutorialManger instance
    {
        get
        {
            if (m_Instacne == null)
            {
                DebugFileLogger.LogError("m_Instacne == null");
                return null;
            }
            return m_Instacne;
        }
    }

    /// <summary>
    /// The first instance to wake becomes the singleton. Later instances are also kept across scene
    /// loads, but instance never returns them.
    /// </summary>
    public void Awake()
    {
        if (m_Instacne == null)
        {
            m_Instacne = this;
        }
        DontDestroyOnLoad(this.gameObject);
    }

    #endregion

    #region load asset
    /// <summary>
    /// 시나리오 로드
    /// </summary>
    /// <param name="isStart">시나리오가 시작이면 true, 종료면 false</param>
    public void LoadScenario(int questId, bool isStart, Action complete, bool ingame = true)
    {
        // Always loads TU_cut as a Scenario, and isStart reaches TU_cut.Set unchanged.
        Load(new TutorialLoadData(TutorialType.Scenario, TutorialPrefabName.TU_cut, questId, isStart, complete, null, null, ingame));
    }


    public void LoadTutorial(TutorialData data, Action nextCut, Action complete, TutorialSequence sequence)
    {
        cur_TutorialSequnce = sequence;
        // Passing tutorialData sends the callback to TU_cut.SetTutorial with nextCut. A non-null
        // tutorialData also means no blur, and it lets isBackBoardOn hide the board.
        Load(new TutorialLoadData(data.tutorialType, data.prefabType, 0, true, complete, data, nextCut, true));
    }

    public void LoadTutorialScenario(int id, Action complete, TutorialSequence sequence)
    {
        cur_TutorialSequnce = sequence;
        // No tutorialData is passed here, so the callback calls TU_cut.Set with this id and turns
        // the blur on together with the back board.
        Load(new TutorialLoadData(TutorialType.Tutorial, TutorialPrefabName.TU_cut, id, true, complete, null, null, true));
    }

    private void Load(TutorialLoadData data)
    {
         // UI input stays locked from here until the end of LoadAfterCallback.
         UICamera.isLock = true;
        AssetBundleManager.instance.LoadUIType (data.fileName, LoadAfterCallback, data);
    }

    private void LoadAfterCallback(GameObject obj,object values)
    {
        // values is the TutorialLoadData that Load handed to LoadUIType.
        TutorialLoadData data = (TutorialLoadData)values;

        // Keeps the name only up to the first '(', so "TU_cut(Clone)" becomes "TU_cut", which is
        // the key that m_tutorial and GetRoot use.
        string[] tempName = obj.gameObject.name.Split('(');
        obj.gameObject.name = tempName[0];

        obj.transform.position = transform.position;
        obj.transform.SetParent(transform);

        if (data.tutorialType != TutorialType.None)
        {
            // Reward popups (TutorialType.None) keep their camera depth. Every other type is
            // lifted one above the highest camera.
            SetCameraDepth(obj.GetComponentInChildren<Camera>(), CameraDepth.UpperMax);
        }

        // This runs before obj is added to m_tutorial, so the depth is worked out only from UI
        // loaded earlier. The back board created next then takes the raised panel depth minus one.
        SetPanelDepth(obj.transform);

        CreateBackBoard(obj.transform, 90);

        // The board is shown unless tutorial data explicitly turns it off. Blur is applied only
        // when there is no tutorial data, that is, for scenarios, tutorial scenarios and the
        // reward popup.
        bool isBoard = true;
        if (data.tutorialData != null && !data.tutorialData.isBackBoardOn)
        {
            isBoard = false;
        }
        bool isBlur = data.tutorialData == null;

        OnOffBackBoard(isBoard, isBlur);

        // A prefab without a UIRootEx gets the component whose type name equals fileName.
        UIRootEx uiroot = obj.GetComponent<UIRootEx>() == null ? obj.AddComponent(System.Type.GetType(data.fileName)) as UIRootEx : obj.GetComponent<UIRootEx>();
		if(uiroot == null) {
			DebugFileLogger.LogError("null == UIRootEx");
			return;
		}
        uiroot.Initialize();

        

        obj.SetActive(true);
		currentName = obj.name;

        DebugFileLogger.Log("UI Load All");

        // If a second load uses the same name, the map keeps the earlier root while currentName
        // points at the new object.
        if (!m_tutorial.ContainsKey(obj.name))
        {
            m_tutorial.Add(obj.name, uiroot);
        }

        switch (data.tutorialType)
        {
            case TutorialType.Scenario:
                obj.GetComponent<TU_cut>().Set(TutorialType.Scenario, data.tutorialId, data.complete, data.isStart);
                break;
            case TutorialType.Tutorial:
                if (data.tutorialData != null)
                {
                    switch (data.tutorialData.prefabType)
                    {
                        case TutorialPrefabName.TU_cut:
                            obj.GetComponent<TU_cut>().SetTutorial(data.tutorialData, data.nextCut);
                            break;
                        case TutorialPrefabName.TU_recapture:
                            break;
                    }
                }
                else
                {
                    switch (data.tutorialName)
                    {
                        case TutorialPrefabName.TU_cut:
                            obj.GetComponent<TU_cut>().Set(TutorialType.Tutorial, data.tutorialId, data.complete, true);
                            break;
                        case TutorialPrefabName.TU_recapture:
                            break;
                    }
                }
                break;
            case TutorialType.None:
                // For the reward popup, complete is SkipCallback or RewardCallback. They fill in
                // the popup now that GetRoot can find it.
                if (data.tutorialName == TutorialPrefabName.POPUP_TUreward)
                {
                    if(data.complete != null)
                        data.complete();
                }
                break;
        }

        UICamera.isLock = false;
    }

    /// <summary>
    /// If the board already exists, it is moved under the new parent, and its previous parent,
    /// visibility and depth are saved for Close. Otherwise a 3000 by 3000 trigger collider and a
    /// black sprite are built on layer 30. With the alpha of 90 that LoadAfterCallback passes, the
    /// sprite's alpha is 90/255, about 0.35. The parent must have a UIPanel.
    /// </summary>
    void CreateBackBoard(Transform parent,int alpha = 115)
    {
        if (backBoard != null)
        {
            beforeParent = backBoard.transform.parent;
            isBeforeBackBoardOn = backBoard.activeSelf;
            backBoard.transform.parent = parent;
            if (backboardSprite != null)
            {
                beforeDepth = backboardSprite.depth;
                backboardSprite.depth = parent.GetComponent<UIPanel>().depth - 1;
            }
            return;
        }
        backBoard = new GameObject("back_board");
        BoxCollider col = backBoard.AddComponent<BoxCollider>();
        col.center = new Vector3(0, 0, 0);
        // The large collider catches touches anywhere behind the tutorial UI.
        col.size = new Vector3(3000, 3000, 0);
        col.isTrigger = true;

        backBoard.layer = 30;
        backBoard.transform.parent = parent;

        backBoard.transform.localPosition = Vector3.zero;
        backBoard.transform.localScale = Vector3.one;

        UIAtlas atlas = Resources.Load("GUI/Atlas/atl_boxeffect", typeof(UIAtlas)) as UIAtlas;
        backboardSprite = NGUITools.AddSprite(backBoard, atlas, "pb_research_time");    //조사 시간 
        backboardSprite.width = 3000;
        backboardSprite.height = 3000;

        backboardSprite.color = new Color(0f, 0f, 0f, alpha / 255f);

        backboardSprite.depth = parent.GetComponent<UIPanel>().depth - 1;

    }

    /// <summary>
    /// Blur is switched only when its state actually changes, as tracked by isBlurOn, so repeated
    /// calls do not call PopupManager again. With isBlurToo false, only the board's visibility
    /// changes. Nothing happens before the board exists.
    /// </summary>
    public void OnOffBackBoard(bool isOn, bool isBlurToo = true)
    {
        if (backBoard != null)
        {
            if (isBlurToo)
            {
                if (isBlurOn && isOn == false)
                {
					PopupManager.instance.SetUICameraBlur(false);
					isBlurOn = false;
                }
                else if (!isBlurOn && isOn == true)
                {
					PopupManager.instance.SetUICameraBlur(true);
					isBlurOn = true;
                }
            }
            backBoard.gameObject.SetActive(isOn);
        }
    }

    /// <summary>
    /// true lifts the ui_back camera above every other camera; false puts it back to OriginDepth
    /// (-2).
    /// </summary>
    public void cutSceneContinue(bool isStart = true)
    {
        if (isStart)
        {
            SetCameraDepth(UIManager.instance.ui_back.GetComponentInChildren<Camera>(), CameraDepth.UpperMax);
        }
        else
        {
            UIManager.instance.ui_back.GetComponentInChildren<Camera>().depth = OriginDepth;
        }
    }

    #region Set Method
    /// <summary>
    /// The board is restored only when a previous parent was saved, which happens only when
    /// CreateBackBoard reused it. A board created under this root has no saved parent and is
    /// destroyed along with the root; Unity's null check then makes CreateBackBoard build a new
    /// one. Blur is switched off in every case.
    /// </summary>
    public void Close(UIRootEx uiRoot)
	{
		if (backBoard != null && beforeParent != null)
		{
			backBoard.transform.parent = beforeParent;
			backBoard.SetActive(isBeforeBackBoardOn);
			backboardSprite.depth = beforeDepth;
		}

        if (m_tutorial.ContainsKey(uiRoot.gameObject.gameObject.name))
        {
            m_tutorial.Remove(uiRoot.gameObject.gameObject.name);
        }
        DestroyObject(uiRoot.gameObject);

		PopupManager.instance.SetUICameraBlur(false);
	}

    #region camera depth controll
    /// <summary>
    /// Example: cameras at depths -1, 0 and 2.5 give maxDepth 2, because the float is truncated
    /// when stored, and UpperMax then sets the tutorial camera to 3. The tutorial camera itself is
    /// counted if it is active.
    /// </summary>
    void SetCameraDepth(Camera tutorialCamera,CameraDepth depth)
    {
        Camera[] cameras = Camera.allCameras;
        int maxDepth = -1;

        cameras.Each((cam) =>
        {
            if (maxDepth < cam.depth)
            {
                maxDepth = (int)cam.depth;
            }
        });
        tutorialCamera.depth = maxDepth + (int)depth;

        // Turning the GameObject off and on makes its components run their disable and enable
        // handlers again after the depth change.
        tutorialCamera.gameObject.SetActive(false);
        tutorialCamera.gameObject.SetActive(true);
    }
    #endregion

    #region panel depth controll
    /// <summary>
    /// Does nothing when no tutorial UI is registered. Otherwise it takes the registered root with
    /// the highest UIPanel depth, or the first root if none is above 0, and raises the figure to
    /// the deepest UIWidget under that root. It then adds 2 and adds the result to the new asset's
    /// panel and to every widget beneath it. Example: a top panel at 5 with widgets up to 12 gives
    /// 14, so a new panel at 0 becomes 14 and its widget at 3 becomes 17.
    /// </summary>
    void SetPanelDepth(Transform curAsset)
    {
        int panelDepth = 0;

        int tempDepth = 0;
        int maxIndex = 0;

        if (m_tutorial.Count > 0)
        {
            List<UIRootEx> list = m_tutorial.Values.ToList();

            for (int i = 0; i < list.Count; i++)
            {
                tempDepth = list[i].GetComponent<UIPanel>().depth;

                //가장 최대값을 찾는다
                if (tempDepth > panelDepth)
                {
                    panelDepth = tempDepth;
                    maxIndex = i;
                }
            }

            UIWidget tempWiget = null;

            //최대값 이하의 위젯들의 최대 depth를 찾는다
            list[maxIndex].transform.DoRecursively((child) =>
            {
                tempWiget = child.GetComponent<UIWidget>();
                if (tempWiget != null && panelDepth < tempWiget.depth)
                {
                    panelDepth = tempWiget.depth;
                }

            });

            panelDepth += 2;

            DebugFileLogger.Log("depth : " + panelDepth);
            curAsset.GetComponent<UIPanel>().depth += panelDepth;

            // Every child is also moved to layer 30, the same layer the back board uses.
            curAsset.DoRecursively((child) =>
            {
                if (child.gameObject.layer != 30)
                {
                    child.gameObject.layer = 30;
                }
                tempWiget = child.GetComponent<UIWidget>();
                if (tempWiget != null)
                {
                    tempWiget.depth += panelDepth;
                }
            });
        }
    }
    #endregion

    /// <summary>
    /// Returns null for any name that is not registered.
    /// </summary>
    public UIRootEx GetRoot(string guiName)
    {
        if (m_tutorial.ContainsKey(guiName))
        {
            return m_tutorial[guiName];
        }
        else
        {
            return null;
        }
    }
    #endregion

    #region Destroy UI
    /// <summary>
    /// Looks the root up by root.name, the same name used as the key at load time. The GameObject
    /// is destroyed immediately, and currentName is cleared if it named this root. Unlike Close,
    /// this leaves the back board and the blur untouched.
    /// </summary>
    public void UnLoad(UIRootEx root)
    {
        if (null == root)
        {
            return;
        }

        string guiName = root.name;
        UIRootEx boot;
        if (m_tutorial.TryGetValue(guiName, out boot))
        {
            m_tutorial.Remove(guiName);

            GameObject.DestroyImmediate(boot.gameObject);
        }

        boot = null;

        if (string.Compare(currentName, guiName) == 0)
        {
            currentName = string.Empty;
        }
    }
    #endregion

    #endregion

    #region Tutorial Sequence

    /// <summary>
    /// The field ends up referencing the list that JSonDataManager returns. This must run before
    /// CheckTutorialSequence or any lookup, because those index the list without a null check.
    /// </summary>
    public void SetTutorialSequenceData()
    {
        if (m_tutorialSequenceData == null)
        {
            m_tutorialSequenceData = new List<TutorialSequenceData>();
        }
        else
        {
            m_tutorialSequenceData.Clear();
        }
        m_tutorialSequenceData = JSonDataManager.instance.GetTutorialSequenceData();
    }

    /// <summary>
    /// Starts only the first sequence, in data order, that IsTutorialSequenceOn accepts.
    /// </summary>
    public void CheckTutorialSequence()
    {
        for (int i = 0; i < m_tutorialSequenceData.Count; i++)
        {
            TutorialSequence id = (TutorialSequence)m_tutorialSequenceData[i].id;

            if (IsTutorialSequenceOn(id) == true)
            {
                TutorialStarter(id);
                break;
            }
        }
    }

    /// <summary>
    /// Returns false only when the sequence id is in m_CompleteTutorialList. It returns true in
    /// every other case, including a null or empty completion list.
    /// </summary>
    public bool IsTutorialSequenceOn(TutorialSequence sequence)
    {
        if (m_CompleteTutorialList == null || m_CompleteTutorialList.Count == 0)
        {
            return true;
        }

        for (int i = 0; i < m_CompleteTutorialList.Count; i++)
        {
            if (m_CompleteTutorialList[i] == (int)sequence)
            {
                return false;
            }
        }

        for (int i = 0; i < m_tutorialSequenceData.Count; i++)
        {
            if (m_tutorialSequenceData[i].id == (int)sequence)
            {
                if (m_tutorialSequenceData[i].settingData.condition == dystopia.protocol.constant.TutorialCondition.Condition)
                {
                    return true;
                }
            }
        }

        return true;
    }

    public TutorialSequenceData GetTutorialSequenceData(TutorialSequence tutorialSequence)
    {
        return GetTutorialSequenceData((int)tutorialSequence);
    }
    /// <summary>
    /// Linear search that returns the first entry with this id, or null if there is none.
    /// </summary>
    public TutorialSequenceData GetTutorialSequenceData(int id)
    {
        for (int i = 0; i < m_tutorialSequenceData.Count; i++)
        {
            if (m_tutorialSequenceData[i].id == id)
            {
                return m_tutorialSequenceData[i];
            }
        }
        return null;
    }


    #region tutorial reward
    /// <summary>
    /// Copies the elements into tutorialCompleteList, replacing its previous contents, so later
    /// changes to the caller's list are not seen. rewardList must not be null.
    /// </summary>
    public void SetTutorialRewardList(List<dystopia.protocol.reward.Reward> rewardList)
    {
        if(tutorialCompleteList == null)
        {
            tutorialCompleteList = new List<dystopia.protocol.reward.Reward>();
        }

        if(tutorialCompleteList.Count > 0)
        {
            tutorialCompleteList.Clear();
        }

        for (int i = 0; i < rewardList.Count; i++)
        {
            tutorialCompleteList.Add(rewardList[i]);
        }

    }

    List<dystopia.protocol.reward.Reward> tutorialCompleteList;

    /// <summary>
    /// Loads the reward popup through the None branch of LoadAfterCallback, which calls complete
    /// once the popup is registered.
    /// </summary>
    void LoadReward(Action complete, Action nextCut)
    {
        Load(new TutorialLoadData(TutorialType.None, TutorialPrefabName.POPUP_TUreward, 0, false, complete, null, nextCut, true));
    }

    /// <summary>
    /// Reports currentSequence to the server with the second argument set to true.
    /// </summary>
    public void RequestSkip()
    {
        NetworkManager.instance.RequestTutorialComplete((int)currentSequence, true);
    }

	#region skip ransom
	/// <summary>
	/// When tutorial UI is open, the callbacks are stored and RequestSkip is appended to
	/// okCallback. Pressing OK then runs the caller's action first and the skip request second, or
	/// only the request if okCallback is null. When no tutorial UI is open, a custom popup named
	/// "TUreward" is shown through PopupManager and no callbacks are stored.
	/// </summary>
	public void TutorialSkipPanel(TutorialSequence sequence,Action okCallback,Action cancelCallback,Action nextCut)
	{
		if(m_tutorial.Count > 0)
		{
			rewardCancelCallback = cancelCallback;
			rewardOKButtonCallbak = okCallback;

			rewardOKButtonCallbak += RequestSkip;

			currentSequence = sequence;
			
			LoadReward(SkipCallback, nextCut);
		}
		else
		{
			PopupInfo info = new PopupInfo();
			info.popupType = PopupTypes.Custom;
			info.popupName = "TUreward";
			PopupManager.instance.ShowPopup(info);
		}
	}

	/// <summary>
	/// Runs after the reward popup has loaded. It shows both buttons with the skip message, plus
	/// the sequence's rewards if its data has any.
	/// </summary>
	private void SkipCallback()
	{
		TutorialSequenceData seqData = GetTutorialSequenceData(currentSequence);
		POPUP_TUreward popup = GetRoot("POPUP_TUreward") as POPUP_TUreward;

		popup.ButtonSet(true,true);
		popup.ok_Action = rewardOKButtonCallbak;
		popup.cancel_Action = rewardCancelCallback;
		popup.SetMainLabel(LocaleDataManager.instance.GetPopupTextLocale(POPUP_LOCALE.N077_TUTORIAL_MAINMSG_SKIP), 
			LocaleDataManager.instance.GetPopupTextLocale(POPUP_LOCALE.N079_TUTORIAL_TITLE_REWARD));

		if(seqData != null && seqData.rewardDataList != null)
		{
			popup.SetReward(seqData.rewardDataList);
		}

	}
	#endregion

    /// <summary>
    /// Works like SkipCallback but shows only the OK button and uses the reward message.
    /// </summary>
    void RewardCallback()
    {
        TutorialSequenceData seqData = GetTutorialSequenceData(currentSequence);
        POPUP_TUreward popup = GetRoot("POPUP_TUreward") as POPUP_TUreward;

        popup.ButtonSet(true,false);
        popup.ok_Action = rewardOKButtonCallbak;

        popup.SetMainLabel(LocaleDataManager.instance.GetPopupTextLocale(POPUP_LOCALE.N078_TUTORIAL_MAINMSG_REWARD),
            LocaleDataManager.instance.GetPopupTextLocale(POPUP_LOCALE.N079_TUTORIAL_TITLE_REWARD));

        if (seqData != null && seqData.rewardDataList != null)
        {
            popup.SetReward(seqData.rewardDataList);
        }
    }

    /// <summary>
    /// Stores the callbacks and currentSequence, then loads the popup that RewardCallback fills in.
    /// This happens only when some tutorial UI is registered.
    /// </summary>
    public void TutorialRewardPanel(TutorialSequence sequence, Action okCallback, Action cancelCallback, Action nextCut)
    {
        if (m_tutorial.Count > 0)
        {
            rewardCancelCallback = cancelCallback;
            rewardOKButtonCallbak = okCallback;

            currentSequence = sequence;

            LoadReward(RewardCallback, nextCut);
        }
        else
        {
            
        }
    }
    #endregion

    /// <summary>
    /// These are held between the panel call and the popup's load callback, which assigns them to
    /// the popup.
    /// </summary>
    Action rewardOKButtonCallbak;
    Action rewardCancelCallback;
    #endregion

    #region tutorial start
    /// <summary>
    /// Set by the skip and reward panels, and read by their callbacks and by RequestSkip.
    /// </summary>
    TutorialSequence currentSequence;

    public void TutorialStarter(TutorialSequence sequence)
    {
        switch (sequence)
        {
            case TutorialSequence.Act:
                break;
            case TutorialSequence.Occupation:
                break;
        }
    }

    /// <summary>
    /// Sets the global selections and the tutorial play mode first, then starts loading the in-game
    /// scene and records the EnterTutorial event with Tapjoy.
    /// </summary>
    public void ActTutorialStarter()
    {
        GameGlobal.instance.selectedWorldID = 0; // World id null.
        GameGlobal.instance.selectedAreaID = 0;  // Area id null.
        GameGlobal.instance.selectedStageID = 1000; // 1st stage.

        GameGlobal.instance.curSelectPlayMode = GamePlayMode.Tutorial;

        SceneLoadingManager.Loading(GameScene.InGame);

        TapjoyManager.instance.OnEvent(TapjoyManager.CustomEvent.EnterTutorial);
    }

    #region occupation tutorial
    public void OccupationStarter()
    {
    }

    #endregion



    public void RecaptureStart()
    {
    }

    #endregion

}
