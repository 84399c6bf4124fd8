/*
 * Keeps one world-map stage marker's visuals in step with its play status. Initialize must run
 * first: it stores the stage index, loads the three line materials and finds the number mesh and
 * the "Quad" line. SetStagePlayStatus then recolours the line, switches the red and grey button
 * children and tints the number. For cleared stages it looks up stage data and play info and
 * passes the retain times to an OccupationTimeChecker on the same object. SetOneStagePlayStatus
 * runs only that cleared-stage timer step.
 */
using UnityEngine;
using System.Collections.Generic;

/**
 * @brief	점령지 진행도 체크하는 스크립트
 */
public class StageProgressChecker : MonoBehaviour {

    /* 진행 라인 Material - Off */
    // worldmap_line_grey
    private Material red_material;
    private Material blue_material;
    private Material grey_material;
    private Material prev_material;

    /* 점령지 상태 */
    private StagePlayStatus m_status;

    /* Stage 점령지 번호임다 */
    public GameObject obj_number;

    /* Stage 점령지 번호 On/Off Material */
    public Material num_material;

    /* 진행 점령지 버튼 List */
    public List<GameObject> btn_progressList;

    /* 진행 라인 */
    public GameObject m_line;

    /* 점령지 인덱스 */
    private int m_index;

    /// <summary>
    /// Initialize the specified index.
    /// </summary>
    /// <param name="index">Index.</param>
    public void Initialize(int index)
    {
        m_index = index;

        // These materials are loaded before InitProgressLine runs, because it assigns
        // grey_material straight away; SetProgressLine later picks among all three.
        grey_material = Resources.Load("WorldMap/Textures/Materials/worldmap_line_grey") as Material;
        blue_material = Resources.Load("WorldMap/Textures/Materials/worldmap_line_blue") as Material;
        red_material = Resources.Load("WorldMap/Textures/Materials/worldmap_line_red") as Material;

        // For index 3 this looks for a child named "Stage_Number_3"; that child must exist, or
        // reading .gameObject fails.
        string nums = string.Format("Stage_Number_{0}", m_index);
        obj_number = transform.FindChild(nums).gameObject;
        // Reading .material gives this renderer its own material instance, so later SetColor calls
        // tint only this marker's number.
        num_material = obj_number.GetComponent<MeshRenderer>().material;
        // The number starts in the same grey (76/255 on each channel) that the Disable case uses.
        num_material.SetColor("_Color", new Color(76f / 255f, 76f / 255f, 76f / 255f));

        InitProgressLine();
    }

    // Update is called once per frame
    void Update () {
	
	}

    /// <summary>
    /// Sets the stage play status.
    /// </summary>
    /// <param name="status">Status.</param>
    /// <param name="index">Index.</param>
    public void SetStagePlayStatus(StagePlayStatus status, int index = 0)
    {
        m_status = status;

        // The line is recoloured before the switch, so it changes even when the Clear case returns
        // early.
        SetProgressLine(m_status);

        switch (m_status)
        {
            case StagePlayStatus.Clear:

                // For Clear, an index of 10 or more returns before any lookup, leaving buttons,
                // number colour and timer untouched.
                if (index >= 10)
                    return;

                // The ID joins world ID, area ID and index + 1 with no separator; world "1", area
                // "2" and index 0 give "121".
                string stageID = string.Format("{0}{1}{2}", GameGlobal.instance.selectedWorldID, GameGlobal.instance.selectedAreaID, (index + 1));
                DebugFileLogger.Log("stageID : " + stageID);

                StageData data = JSonDataManager.instance.GetStageData(stageID);
                StagePlayInfo playInfo = null;
                // TryGetValue leaves playInfo null when the ID has no entry, and the check below
                // then skips the timer.
                GameGlobal.instance.dic_StagePlayInfoList.TryGetValue(stageID, out playInfo);

                if (playInfo == null)
                    return;

                DebugFileLogger.Log(string.Format("playInfo : {0} / {1} / {2} /// {3}", playInfo.safety_rtime, playInfo.safety_time, data.safetyRetainTime, TimeManager.GetCurrntUTCTime() - playInfo.clear_time));

                // An existing OccupationTimeChecker is reused, so repeated calls do not stack
                // components.
                OccupationTimeChecker timeChecker = (GetComponent<OccupationTimeChecker>() == null) ?
                    gameObject.AddComponent<OccupationTimeChecker>() : GetComponent<OccupationTimeChecker>();

                // This passes m_index from Initialize, not the index parameter used to build the
                // stage ID.
                timeChecker.SetRemainTime(m_index, gameObject, playInfo.safety_rtime, playInfo.safety_time, data.safetyRetainTime);
                
                break;
            case StagePlayStatus.Disable:

                transform.FindChild("worldmap_btn_grey").gameObject.SetActive(true);
                transform.FindChild("worldmap_btn_red").gameObject.SetActive(false);

                num_material.SetColor("_Color", new Color(76f / 255f, 76f / 255f, 76f / 255f));

                break;
            case StagePlayStatus.Playable:

                transform.FindChild("worldmap_btn_red").gameObject.SetActive(true);
                transform.FindChild("worldmap_btn_grey").gameObject.SetActive(false);

                num_material.SetColor("_Color", new Color(255f / 255f, 26f / 255f, 0f));
                break;
        }
    }

    /// <summary>
    /// Runs the same Clear timer step as SetStagePlayStatus, but leaves the line, buttons and
    /// number colour unchanged; for Disable and Playable it only stores the status.
    /// </summary>
    public void SetOneStagePlayStatus(StagePlayStatus status, int index)
    {
        m_status = status;

        switch (m_status)
        {
            case StagePlayStatus.Clear:

                if (index >= 10)
                    return;

                string stageID = string.Format("{0}{1}{2}", GameGlobal.instance.selectedWorldID, GameGlobal.instance.selectedAreaID, (index + 1));
                DebugFileLogger.Log("stageID : " + stageID);

                StageData data = JSonDataManager.instance.GetStageData(stageID);
                StagePlayInfo playInfo = null;
                GameGlobal.instance.dic_StagePlayInfoList.TryGetValue(stageID, out playInfo);

                if (playInfo == null)
                    return;

                DebugFileLogger.Log(string.Format("playInfo : {0} / {1} / {2} /// {3}", playInfo.safety_rtime, playInfo.safety_time, data.safetyRetainTime, TimeManager.GetCurrntUTCTime() - playInfo.clear_time));

                OccupationTimeChecker timeChecker = (GetComponent<OccupationTimeChecker>() == null) ?
                    gameObject.AddComponent<OccupationTimeChecker>() : GetComponent<OccupationTimeChecker>();

                timeChecker.SetRemainTime(m_index, gameObject, playInfo.safety_rtime, playInfo.safety_time, data.safetyRetainTime);

                break;
            case StagePlayStatus.Disable:
                break;
            case StagePlayStatus.Playable:
                break;
        }
    }

    /// <summary>
    /// Inits the progress line.
    /// </summary>
    public void InitProgressLine()
    {
        // If there is no "Quad" child, m_line keeps whatever value it already had; if that is null
        // too, the method does nothing.
        Transform tf = transform.FindChild("Quad");
        if (tf != null)
        {
            m_line = tf.gameObject;
        }

        if (m_line == null)
            return;

        MeshRenderer Mr = m_line.GetComponent<MeshRenderer>();
        Mr.material = grey_material;
    }

    /// <summary>
    /// Sets the progress button.
    /// </summary>
    public void SetProgressButton()
    {
    }
    
    /// <summary>
    /// Sets the progress line.
    /// </summary>
    /// <param name="status">Status.</param>
    public void SetProgressLine(StagePlayStatus status)
    {
        // Without a line object there is nothing to recolour, so the call is skipped.
        if (m_line == null)
            return;

        DebugFileLogger.Log("SetProgressLine : " + gameObject.name + " / " + status.ToString());

        MeshRenderer Mr = m_line.GetComponent<MeshRenderer>();

        // Disable maps to grey and Clear to blue; every other status, including Playable, maps to
        // red.
        if (status == StagePlayStatus.Disable)
        {
            Mr.material = grey_material;
        }
        else if (status == StagePlayStatus.Clear)
        {
            Mr.material = blue_material;
        }
        else
        {
            Mr.material = red_material;
        }
    }
}
