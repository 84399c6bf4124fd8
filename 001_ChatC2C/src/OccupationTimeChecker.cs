/*
 * Shows where a facility sits in a repeating cycle made of a data phase followed by a retain
 * phase, using five charge buttons and a tinted stage-number mesh. SetRemainTime stores the
 * timings, rebuilds the button list and calls CheckRunTime, which reduces the current UTC time to
 * an offset inside one cycle. During the data phase a RemainTimeChecker coroutine lights one
 * button per third of progress, then hands back to CheckRunTime when the phase ends. During the
 * retain phase only the last button is lit and the number turns yellow.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Collections;



/// <summary>
/// 강탈 시설 타이머 체크
/// </summary>
public class OccupationTimeChecker : MonoBehaviour
{
    /// <summary>
    /// Selects which Stage_Number_ child InitProgressButton tints, so it must be set before that
    /// call, as SetRemainTime does.
    /// </summary>
    int m_index;

    int getRewardMaxTime; //획득량 최대치까지 걸리는 시간
    int countMax = 3;

    int resultTime;
    int remainTime;
    int duringTime;
    int dataTime;
    int retainTime;
    int m_runTime;
    int btn_Max = 5; //버튼의 최대

    public List<GameObject> m_btn_list;
    public GameObject obj_number;
    Material num_material;
    public OccupationTimeChecker()
    {

    }

    /// <summary>
    /// Clears and reuses an existing list so repeated calls don't grow it. It expects children
    /// worldmap_btn_charge_0 to _4 under origin and a Stage_Number_{m_index} child with a
    /// MeshRenderer, and it resets the number to its default blue.
    /// </summary>
    public void InitProgressButton(GameObject origin)
    {
        if (m_btn_list == null)
        {
            m_btn_list = new List<GameObject>();
        }
        else
        {
            m_btn_list.Clear();
        }

        for (int i = 0; i < btn_Max; i++)
        {
            m_btn_list.Add(origin.transform.FindChild(string.Format("worldmap_btn_charge_{0}", i)).gameObject);
            m_btn_list[i].SetActive(false);
        }
        obj_number = transform.FindChild(string.Format("Stage_Number_{0}", m_index)).gameObject;
        num_material = obj_number.GetComponent<MeshRenderer>().material;
        num_material.SetColor("_Color", new Color(56f / 255f, 197f / 255f, 235f / 255f, 1));

    }

    /// <summary>
    /// 순서알고남은시간, 데이터 시작시간, 데이터 볼수있는 시간(초)
    /// </summary>
    /// <param name="index">순서</param>
    /// <param name="remainTime">남은시간</param>
    /// <param name="dataTime">데이터 시작시간</param>
    /// <param name="retainTime">데이터 유지가능시간</param>
    public void SetRemainTime(int index, GameObject origin, int remainTime, int dataTime, int retainTime)
    {
        DebugFileLogger.Log(string.Format("{0}/{1}/{2}", remainTime, dataTime, retainTime));
        m_index = index;
        InitProgressButton(origin);
        this.remainTime = remainTime;
        this.retainTime = retainTime;
        this.dataTime = dataTime;
        CheckRunTime();
    }


    public void CheckRunTime()
    {
        getRewardMaxTime = remainTime + dataTime;

        // Shifting by remainTime and taking the remainder by the cycle length gives the offset
        // into the current cycle. For example, with dataTime 60, retainTime 30 and a shifted time
        // of 200, 200 % 90 = 20 is in the data phase, while 245 % 90 = 65 is in the retain phase.
        int currentTime = TimeManager.GetCurrntUTCTime() - remainTime;

        resultTime = currentTime % (dataTime + retainTime);

        // A negative shifted time gives a negative remainder in C#, and then nothing is updated.
        if (resultTime >= 0)
        {
            if (resultTime < dataTime)
            {
                if (CoroutineEx.IsCoroutineEx(this, "RemainTimeChecker"))
                {
                    CoroutineEx.StopCoroutineEx(this, "RemainTimeChecker");
                }

                CoroutineEx.StartCoroutineEx(this, "RemainTimeChecker", new object[] { resultTime }, null, null);
                
            }
            else
            {
                InitButtonStatus();
                m_btn_list[m_btn_list.Count - 1].SetActive(true);
                //마지막 버튼이 블링블링
                num_material.SetColor("_Color", new Color(1, 1, 0, 1));
            }
        }
    }


    public void InitButtonStatus()
    {
        if (m_btn_list == null) { return; }

        for (int i = 0; i < m_btn_list.Count; i++)
        {
            m_btn_list[i].gameObject.SetActive(false);
        }
    }

    public IEnumerator RemainTimeChecker(int time)
    {
        while (true)
        {
            // At the end of the data phase, control returns to CheckRunTime, which recomputes from
            // the clock and either restarts this loop or switches to the retain display.
            if (time >= dataTime)
            {
                CheckRunTime();
                
                yield break;
            }

            float time_percent = (time / (dataTime * 1f)) * 100f;
            
            InitButtonStatus();

            int result = 0;
            // Progress is cut into thirds. Time 20 of dataTime 60 is 33.3%, which gives result 1
            // and lights button 2; result stays within 0 to 3 while time is below dataTime.
            result = (int)(time_percent / 33.3f);

            if (result >= m_btn_list.Count - 1)
            {
                yield return null;
            }

            m_btn_list[result + 1].gameObject.SetActive(true);
            yield return new WaitForSecond(1, true, false);
            // time advances by one per pass after the wait.
            time++;
        }

    }
}
