/*
 * Controls a world map view. Initialize loads the map's model prefab from an asset bundle when no
 * object of that name exists, then InitializeAfter pairs each stage's button object with its
 * model, adds progress, rotation and click components, and keeps both in parallel lists. Most
 * later calls take a 1-based stage index into those lists. Camera poses come from JSonDataManager
 * under keys built from joined IDs; Move snaps the model camera after a delay and reports through
 * the move callback. A coroutine fades a blur on the main camera, beside an optional black
 * overlay.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Collections.Generic;
using System.Linq;

public class WorldMap : MonoBehaviour
{
    /// <summary>
    /// Move callbacks receive a 1-based stage number, or 0 after a move back to the origin.
    /// </summary>
    public delegate void CallbackCompleteMove(int index);
    public delegate void CallbackSelectStage(int index);
	public enum WorldMapState
	{
		Init = 0,   
		StageInfo,  
	}

    public enum CameraMoveState
    {
        None = 0,   
        Move,       
    }

    /// <summary>
    /// Number of Stage_N children scanned. Stage 11 uses infiltration data in
    /// SetCameraPositionForStage, and Start hides it when infiltration is disabled.
    /// </summary>
    public const int STAGE_MAX = 11;

    // Camera
    public Camera m_Camera;
    public Camera m_ModelCamera;

    /// <summary>
    /// Parallel lists filled by InitializeAfter, with models in m_LandInfo and StageInfo objects in
    /// m_BtnInfo, in stage order. A stage missing either object is left out of both, which shifts
    /// later entries down.
    /// </summary>
    [HideInInspector]
    public List<GameObject> m_LandInfo = new System.Collections.Generic.List<GameObject>();
    [HideInInspector]
    public List<GameObject> m_BtnInfo = new System.Collections.Generic.List<GameObject>();

    /// <summary>
    /// Duration shared by the blur fade and the camera move wait, counted in
    /// TimeManager.ignoreDelta steps.
    /// </summary>
    public float speed = 0.4f;

    /// <summary>
    /// MoveCamera ignores indexes above this value.
    /// </summary>
    private int maxIndex = 11;

    private WorldMap.CallbackCompleteMove moveCallback;
    private WorldMap.CallbackSelectStage selectCallback;

    private float runtime = 0.0f;
    private float startTime;
    private bool isMoving;
    private Vector3 originPos;
    private Vector3 startPos;
    private Quaternion origin_q;
    private Quaternion start_q;

    private int destIndex;

    private Blur m_Blur;
    private int currentAreaID = -1;

    private GameObject obj_land;
    private GameObject obj_black;

    //temp
    private Vector3 temp;

    private AreaData m_areaData;

    /// <summary>
    /// Elapsed time of the running blur fade; it is shared between calls and reset to 0 when a fade
    /// ends.
    /// </summary>
    private float blur_runtime;

    /// <summary>
    /// Last stage camera pose loaded by SetCameraPositionForStage. It stays unchanged when the
    /// stage data is missing, so Move then reuses the previous stage's pose.
    /// </summary>
    private Vector3 stagePos = Vector3.zero;
    private Quaternion stageRot = Quaternion.identity;

    /// <summary>
    /// Pose the model camera returns to when Move runs with index 0.
    /// </summary>
    readonly Vector3 OriginPos = new Vector3(0.1f, 0.4f, -18.3f);
    readonly Quaternion OriginRot = Quaternion.identity;

    /// <summary>
    /// Blur size at full zoom-in.
    /// </summary>
    private float blur_maxSize = 2.0f;
    private void Awake()
    {
        SetActiveBlack(false);

        // Both cameras are found by object name, taking the first Camera in each object's
        // children.
        m_ModelCamera = GameObject.Find("WorldmapModelCamera").GetComponentInChildren<Camera>();
	    m_Camera = GameObject.Find("WorldmapCamera").GetComponentInChildren<Camera>();

        if (m_Camera != null)
        {
            m_Blur = m_Camera.gameObject.GetComponent<Blur>();
        }
    }

    public void SetCameraForArea(int world_id, int area_id)
    {
        // The area key is the world and area IDs joined as text; for example, world 2 and area 3
        // give 23. The main camera is placed at that area's stored pose.
        m_areaData = JSonDataManager.instance.GetAreaData(string.Format("{0}{1}", world_id, area_id));

        if (m_Camera != null)
        {
            m_Camera.transform.position = m_areaData.camPosition;
            m_Camera.transform.rotation = m_areaData.camRotation;
        }
    }

    private void Start()
    {
        if (GameGlobal.instance.disableInfiltration)
        {
            // Stage 11 and its shadow copy are hidden together.
            transform.FindChild("Stage_11").gameObject.SetActive(false);
            transform.FindChild("shadow/Stage_11").gameObject.SetActive(false);    
        }
    }

    public void Blur_Init()
    {
        // Fetches the Blur lazily in case it was not available in Awake, then resets it.
        if (m_Blur == null)
        {
            m_Blur = m_Camera.gameObject.GetComponent<Blur>();
        }

        Blur_Reset();
    }

    public void Blur_Reset()
    {
	    if (m_Blur == null)
		    return;

        // Zero size, downsample 1 and disabled is the resting state that BlurApply starts from.
        m_Blur.blurSize = 0.0f;
        m_Blur.downsample = 1;

        m_Blur.enabled = false;
    }

    public void BlurApply(bool isZoomIn)
    {
        if (m_Blur == null)
        {
            return;
        }

        // Zooming in starts from zero blur and enables the effect before the fade. Zooming out
        // leaves it enabled so the fade can run, and disables it at the end.
        if (isZoomIn)
        {
            m_Blur.blurSize = 0.0f;
            m_Blur.enabled = true;

            SetActiveBlack(true);
        }
        else
        {
            SetActiveBlack(false);
        }

        CoroutineEx.StartCoroutineEx(this, "CoBlurApply", speed, isZoomIn);
    }

    public void SetActiveBlack(bool isActive)
    {
        if (obj_black != null)
        {
            obj_black.SetActive(isActive);
        }
    }

    IEnumerator CoBlurApply(float speed, bool isZoomIn)
    {
        // Each frame adds TimeManager.ignoreDelta and sets the size from the fraction of speed
        // elapsed. With speed 0.4 and blur_maxSize 2, 0.1 elapsed gives 0.5 on zoom-in and 1.5 on
        // zoom-out. The last step can pass speed, so the final size may overshoot slightly.
        while (blur_runtime < speed)
        {
            yield return null;

            blur_runtime += TimeManager.ignoreDelta;

            if (isZoomIn)
            {
                m_Blur.blurSize = (blur_runtime / speed) * blur_maxSize;

            }
            else
            {
                m_Blur.blurSize = blur_maxSize - ((blur_runtime / speed) * blur_maxSize);
            }
        }

        if (!isZoomIn)
        {
            m_Blur.enabled = false;
        }

        // Reset so that the next fade starts from zero.
        blur_runtime = 0.0f;

        yield return "break";
    }
 

    public void InitializeAfter()
    {
        // The lists are rebuilt from scratch, so calling this again does not duplicate entries.
        m_LandInfo.Clear();
        m_BtnInfo.Clear();

        Transform stage;
        Transform model;
        for (int i = 0; i < STAGE_MAX; ++i)
        {
            // Button object and model are looked up by 1-based stage number; the model path works
            // only because Initialize renamed the prefab to its plain _model name.
            stage = transform.FindChild(string.Format("Stage_{0}/StageInfo", i + 1));
            model = transform.FindChild(string.Format("{0}_model/Stage_{1}", gameObject.name, i + 1));

            if (stage == null)
            {
                DebugFileLogger.LogError("stage == null / index :" + (i + 1).ToString());
                continue;
            }


            if (model == null)
            {
                DebugFileLogger.LogError("model == null / index :" + (i + 1).ToString());
                continue;
                
            }

            // Components are added only when absent, so repeated initialization reuses them; the
            // checker is given its 1-based stage number each time.
            StageProgressChecker checker = stage.GetComponent<StageProgressChecker>() == null
                                           ? stage.gameObject.AddComponent<StageProgressChecker>()
                                           : stage.GetComponent<StageProgressChecker>();

            checker.Initialize(i + 1);

            if (model.GetComponent<RotateStageModel>() == null)
                model.gameObject.AddComponent<RotateStageModel>();


            // Clicks use the first MeshCollider under the button object, or a new one on its
            // Stage_Number child, which must then exist; the MeshClickHandler goes on whichever
            // object holds the collider.
            MeshCollider collider = stage.GetComponentInChildren<MeshCollider>();

            if (collider == null)
            {
                collider = stage.FindChild("Stage_Number").gameObject.AddComponent<MeshCollider>();    
            }

            if (collider.gameObject.GetComponent<MeshClickHandler>() == null)
                collider.gameObject.AddComponent<MeshClickHandler>();

            m_LandInfo.Add(model.gameObject);
            m_BtnInfo.Add(stage.gameObject);
        }
    }

    public void Initialize(bool blurInit = true, int value = 0, Action<int> callback = null)
    {
        // The prefab path and the model object's name both derive from this object's name.
        string model_name = string.Format("{0}_model", gameObject.name);

	    if (GameObject.Find(model_name) == null)
	    {
		    AssetBundleManager.instance.LoadAllType(string.Format("WorldMap/Prefab/{0}", model_name),
													delegate(UnityEngine.GameObject obj, object values)
													{
														// The (Clone) suffix is removed so that later
														// GameObject.Find calls and InitializeAfter's child
														// paths find the model by its plain name.
														obj.name = obj.name.Replace("(Clone)", string.Empty);
														obj.transform.parent = transform;
														obj.gameObject.SetActive(true);

														InitializeAfter();

														// In either branch, the caller's callback gets value
														// only after the lists are filled.
														if (callback != null)
															callback(value);
													});
	    }
	    else
	    {
		    InitializeAfter();

		    if (callback != null)
			    callback(value);
	    }

        // Without a blur reset, the black overlay is shown instead.
        if (blurInit)
        {
            Blur_Init();
        }
        else
        {
            SetActiveBlack(true);
        }


        if (m_ModelCamera != null)
        {
            m_ModelCamera.enabled = false;
        }

        // Restores the origin pose, hides all land models and disables the model camera through
        // OnOffLand(0), then moves the main camera to the selected area.
        originPos = OriginPos;
        origin_q = OriginRot;

        OnOffLand(0, false);


        SetCameraForArea(GameGlobal.instance.selectedWorldID, GameGlobal.instance.selectedAreaID);
    }

    public Vector3 GetWorldToScreenPos(int index)
    {
        if (m_BtnInfo == null)
        {
            return new Vector3(0.0f, 0.0f, 0.0f);
        }

        // index is 1-based: above Count returns the zero vector, while 0 or below reads before the
        // list start and throws.
        if (index > m_BtnInfo.Count)
        {
            return new Vector3(0.0f, 0.0f, 0.0f);
        }

        return m_Camera.WorldToScreenPoint(m_BtnInfo[index - 1].transform.position);
    }

    public void OnOffStageNumberInfo(bool status)
    {
        if (m_BtnInfo == null)
        {
            return;
        }

        for (int i = 0; i < m_BtnInfo.Count; i++)
        {

            m_BtnInfo[i].SetActive(status);

            // Enabling also re-enables each button's first MeshClickHandler; disabling leaves
            // handlers as they are, since their objects are hidden.
            if (status && m_BtnInfo[i].transform.GetComponentInChildren<MeshClickHandler>() != null)
            {
                m_BtnInfo[i].transform.GetComponentInChildren<MeshClickHandler>().enabled = status;
            }
        }

        transform.FindChild("shadow").gameObject.SetActive(status);
    }

    public void OnOffLand(int index, bool status = false)
    {
        // index is 1-based. 0 hides every model, and any other index shows only that model when
        // status is true. The model camera follows status.
        if (m_LandInfo == null || index > m_LandInfo.Count)
        {
            return;
        }

        if (m_ModelCamera != null)
        {
            m_ModelCamera.enabled = status;
        }

        for (int i = 0; i < m_LandInfo.Count; i++)    
            m_LandInfo[i].SetActive(false);

        if (index > 0)
            m_LandInfo[index - 1].SetActive(status);
    }

    public void SetCameraPositionForStage(int stageID)
    {
        // Stages 1 to 10 read normal stage data and stage 11 reads infiltration data. The key
        // joins world, area and stage IDs, so world 1, area 2, stage 11 gives 1211.
        if (stageID <= 10)
        {
            var data = JSonDataManager.instance.GetStageData(string.Format("{0}{1}{2}", GameGlobal.instance.selectedWorldID, GameGlobal.instance.selectedAreaID, stageID));

            if (data == null)
            {
                return;
            }

            stagePos = data.camPosition;
            stageRot = data.camRotation;
        }
        else
        {
            var data = JSonDataManager.instance.GetInfiltrateStageData(string.Format("{0}{1}{2}", GameGlobal.instance.selectedWorldID, GameGlobal.instance.selectedAreaID, stageID));

            if (data == null)
            {
                return;
            }

            stagePos = data.cam_position;
            stageRot = data.cam_rotate;
        }

    }


    public void MoveCamera(int index = 0)
    {
        // Index 0 leaves the selected stage unchanged and makes destIndex -1, which Move treats as
        // a return to the origin.
        if (index > 0)
        {
            GameGlobal.instance.selectedStageID = index;
        }

        destIndex = index - 1;

		if (index <= maxIndex)
			CoroutineEx.StartCoroutineEx(this, "Move");
    }

    public void SetMoveCallback(WorldMap.CallbackCompleteMove function)
    {
        moveCallback = function;
    }

    public void SetSelectCallback(WorldMap.CallbackSelectStage function)
    {
        selectCallback = function;
    }

    public void SetStageColliderOnOff(bool status)
    {
        for (int i = 0; i < STAGE_MAX; i++)
        {
            // Toggles the first MeshClickHandler under each Stage_N object; missing stages are
            // logged and skipped.
            Transform stage = transform.FindChild(string.Format("Stage_{0}", i + 1));

            if (stage == null)
            {
                DebugFileLogger.LogError("stage is null / index : "+(i + 1).ToString() );
                continue;
                
            }

            if (stage.GetComponentInChildren<MeshClickHandler>() != null)
            {
                stage.GetComponentInChildren<MeshClickHandler>().enabled = status;
            }
        }
    }


    IEnumerator Move()
    {
        // Stage clicks are off during the move and come back only when the destination is the
        // origin.
        SetStageColliderOnOff(false);

        Vector3 destPos;
        Quaternion destRot;

        if (destIndex >= 0)
        {
            SetCameraPositionForStage(destIndex + 1);
        
            destPos = stagePos;
            destRot = stageRot;
        }
        else
        {
            destPos = originPos;
            destRot = origin_q;
        }

        // Waits for speed to elapse, then sets the model camera pose in one step, without
        // interpolating between start and destination.
        while (runtime < speed)
        {
            yield return null;

            runtime += TimeManager.ignoreDelta;
        }

        m_ModelCamera.transform.position = destPos;
        m_ModelCamera.transform.rotation = destRot;

        runtime = 0.0f;

        if (destIndex < 0)
        {
            SetStageColliderOnOff(true);
        }

        // Reports the 1-based stage number, or 0 after returning to the origin.
        OnMoveCallBack(destIndex + 1);
    }

    public void OnMoveCallBack(int index)
    {
        if (moveCallback != null)
        {
            moveCallback(index);
        }
    }

    public void OnSelectCallBack(int index)
    {
        if (selectCallback != null)
        {
            selectCallback(index);
        }
    }

    /// <summary>
    /// index is the 1-based current stage. Earlier stages are set Clear with their list position
    /// and later ones Disable. With 11 entries and index 4, stages 1 to 3 become Clear, 5 to 11
    /// Disable and 4 Playable. Index Count+1 marks every stage Clear, and 0 or below disables all.
    /// </summary>
    public void SetStagePlayInfo(int index)
    {
        if (m_BtnInfo == null || m_BtnInfo.Count == 0)
        {
            return;
        }

        if (index > 0)
        {
            for (int i = 0; i < index - 1; i++)
            {
                m_BtnInfo[i].transform.GetComponent<StageProgressChecker>().SetStagePlayStatus(StagePlayStatus.Clear, i);
            }

            for (int i = m_BtnInfo.Count - 1; i > index - 1; i--)
            {
                m_BtnInfo[i].transform.GetComponent<StageProgressChecker>().SetStagePlayStatus(StagePlayStatus.Disable, 0);
            }

            if( index == m_BtnInfo.Count +1 )
            {
                m_BtnInfo[m_BtnInfo.Count-1].transform.GetComponent<StageProgressChecker>().SetStagePlayStatus(StagePlayStatus.Clear, 0);
            }
            else
            {
                m_BtnInfo[index - 1].transform.GetComponent<StageProgressChecker>().SetStagePlayStatus(StagePlayStatus.Playable, 0);
            }
            
        }
        else
        {
            for (int i = 0; i < m_BtnInfo.Count; i++)
            {
                m_BtnInfo[i].transform.GetComponent<StageProgressChecker>().SetStagePlayStatus(StagePlayStatus.Disable, 0);
            }
        }
    }

    public void SetSelectStagePlayInfo(int index)
    {
        if(m_BtnInfo == null || m_BtnInfo.Count == 0)
        {
            return;
        }

        // Marks only the given 1-based stage Clear through SetOneStagePlayStatus; other stages are
        // not touched here.
        if( index > 0 )
        {
            DebugFileLogger.LogError ("SetSelectStagePlayInfo : " + index);
            m_BtnInfo[index-1].transform.GetComponent<StageProgressChecker>().SetOneStagePlayStatus(StagePlayStatus.Clear, index -1);
        }
    }
    
}
