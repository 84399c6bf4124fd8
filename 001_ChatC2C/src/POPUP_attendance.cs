/*
 * Shows the current month's attendance rewards as a scrolling list of week rows. Start calls
 * InitObj, which loads the row template asynchronously. In the callback it groups the month's days
 * into weeks of seven, reads today's attendance count and builds the list. If the manager's
 * popup-check flag is set, the OK button is hidden and AutoAccept waits out the open tween plus a
 * delay, records attendance, rebuilds the list and refreshes the post badge, then shows OK.
 * Otherwise OK is shown at once.
 */
using UnityEngine;
using System.Collections;
using dystopia.protocol.constant;
using dystopia.protocol;
using System.Collections.Generic;
using System;
using System.Linq;

public class WeekAttendance
{
    /// <summary>
    /// Zero-based week index within the month, as assigned by sortDayByWeek.
    /// </summary>
    public int WeekNum;
    public List<AttendanceData> WeekDays;

    public WeekAttendance()
    {
        WeekNum = 0;
        if (WeekDays == null){
            WeekDays = new List<AttendanceData>();
        }
    }

    /// <summary>
    /// AddRange copies the given days into this week's own list, so later changes to the caller's
    /// list do not alter this week.
    /// </summary>
    public WeekAttendance(int weekNum, List<AttendanceData> weekDay)
    {
        WeekNum = weekNum;
        if (WeekDays == null){
            WeekDays = new List<AttendanceData>();
        }
        WeekDays.AddRange(weekDay);
    }
}


public class POPUP_attendance : UIRootEx 
{
    /// <summary>
    /// Seconds added to the tween duration before the automatic accept, and waited again before OK
    /// reappears.
    /// </summary>
    public const float DelayTime = 0.5f;

    public PopupInfo m_PopupInfo;
    UIScrollViewEx m_AttendanceScrollview;
    private GameObject AttendanceItemResource;
    public List<WeekAttendance> ThisMonthAttendance_Week;
    int TodayLogin;
    /// <summary>
    /// The 0.4 default holds only until the template load replaces it with the tween duration plus
    /// DelayTime.
    /// </summary>
    float popupTime = 0.4f;

    int WeekMax = 7;

    public override void Initialize(PopupInfo popupInfo)
    {
        base.Initialize();

        m_PopupInfo = popupInfo;

        // The title shows the current UTC month number formatted into the localized label.
        SetText("POPUP_attendance/grp_frame/txt_title", string.Format(LocaleDataManager.instance.GetLabelTextLocale(LABEL_LOCALE.N019_ATTANDANCE_REWARD_TITLE), TimeManager.GetCurrntUTCDateTime().Month));
        OnOffset("POPUP_attendance/btn_accept", false, false);
    }

    void InitObj()
    {
        m_AttendanceScrollview = GetObject("POPUP_attendance/grp_reward_list/pnl_baseitemList").GetComponent<UIScrollViewEx>();      
        AssetBundleManager.instance.LoadUIType("GUI/Patch/Item_attendance", (o, values) =>
        {
            o.SetActive(false);
            AttendanceItemResource = o;
            
            // For example, a tween duration of 0.3 gives 0.8 seconds before AutoAccept records
            // attendance.
            popupTime = GetComponent<TweenPosition>().duration + DelayTime;
            ThisMonthAttendance_Week = sortDayByWeek(AttendanceManager.instance.GetThisMonthAttendanceList());
            TodayLogin = AttendanceManager.instance.TodayAttendance_Sum;

            // The list is set up with 0 as the second argument while today's count is below 15,
            // and with 2 from 15 upward.
            if (TodayLogin < 15)
                m_AttendanceScrollview.Init<Item_attendance>(ThisMonthAttendance_Week.Count, 0, UIScrollViewEx.ScrollSortPriority.Index, AttendanceScrollCallback, AttendanceItemResource, new Vector2(0, 0));
            else
                m_AttendanceScrollview.Init<Item_attendance>(ThisMonthAttendance_Week.Count, 2, UIScrollViewEx.ScrollSortPriority.Index, AttendanceScrollCallback, AttendanceItemResource, new Vector2(0, 0));

            if (!AttendanceManager.instance.bool_PopupCheck)
            {
                OnOffset("POPUP_attendance/btn_ok", true, false);
            }
            else
            {
                OnOffset("POPUP_attendance/btn_ok", false, false);

                // Any running AutoAccept is stopped first, so only one instance waits and records
                // attendance.
                if(CoroutineEx.IsCoroutineEx(this,"AutoAccept"))
                    CoroutineEx.StopCoroutineEx(this, "AutoAccept");

                CoroutineEx.StartCoroutineEx(this, "AutoAccept");
            }
        });
    }

    void Start()
    {
        InitObj();
    }

    void AttendanceScrollCallback(UIListItem item, int index)
    {
        // Each row receives its index, its week's days and today's count.
        item.Target.GetComponent<Item_attendance>().Set(index, ThisMonthAttendance_Week[index], TodayLogin);
    }

    /// <summary>
    /// Cuts the month into weeks of WeekMax (7) days. For 31 days, indexes 0–6 become week 0 and
    /// 28–30 become week 4 with three days, giving five weeks. An empty input returns an empty
    /// list.
    /// </summary>
    List<WeekAttendance> sortDayByWeek(List<AttendanceData> thisMonthAttendance)
    {
        List<WeekAttendance> sortedData = new List<WeekAttendance>();
        List<AttendanceData> weekData = new List<AttendanceData>();
        for (int i = 0; i < thisMonthAttendance.Count; i++)
        {
            if (i % WeekMax == 0)
            {
                weekData = new List<AttendanceData>();
                weekData.Add(thisMonthAttendance[i]);
            }
            else
            {
                weekData.Add(thisMonthAttendance[i]);
            }

            // A week is closed on its seventh day or on the last day of the month. With 31 days,
            // index 6 closes week 0 (6 / 7 = 0) and index 30 closes week 4.
            if (i % WeekMax == WeekMax - 1 || i == thisMonthAttendance.Count - 1 )
                sortedData.Add(new WeekAttendance(i / WeekMax, weekData));
            
        }

        return sortedData;

    }

    IEnumerator AutoAccept()
    {
        yield return new WaitForSecond(popupTime, true, false);

        // Attendance is recorded before the count is read again, so the rebuilt list reflects
        // today's check-in.
        AttendanceManager.instance.SetAttendance();

        TodayLogin = AttendanceManager.instance.TodayAttendance_Sum;

        if (TodayLogin < 15)
            m_AttendanceScrollview.Init<Item_attendance>(ThisMonthAttendance_Week.Count, 0, UIScrollViewEx.ScrollSortPriority.Index, AttendanceScrollCallback, AttendanceItemResource, new Vector2(0, 0));
        else
            m_AttendanceScrollview.Init<Item_attendance>(ThisMonthAttendance_Week.Count, 2, UIScrollViewEx.ScrollSortPriority.Index, AttendanceScrollCallback, AttendanceItemResource, new Vector2(0, 0));

        BadgeManager.instance.UpdateCommonUIBadge(BadgeType.PostBadge);

        // OK stays hidden until the rebuilt list has been visible for DelayTime.
        yield return new WaitForSecond(DelayTime, true, false);

        OnOffset("POPUP_attendance/btn_ok", true, false);
    }

    public void OnButton_btn_ok(GameObject btnobj)
    {
        if(m_PopupInfo != null && m_PopupInfo.cancelAction != null)
            m_PopupInfo.cancelAction();

        AttendanceManager.instance.SetAttendance();

        m_PopupInfo = null;
        SoundManager.instance.OnUIEvent(SoundManager.UIEvent.Btn_Confirm1);
        PopupManager.instance.ClosePopup(this);
    }
}
