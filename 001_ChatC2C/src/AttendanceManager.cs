using System;
using System.Collections.Generic;
using dystopia.protocol.constant;
using UnityEngine;

/// <summary>
/// Holds this month's attendance days and decides whether today's claim is pending for the calendar
/// popup.
/// </summary>
public class AttendanceManager
{
	private List<AttendanceData> ThisMonthAttendance = new List<AttendanceData>();	//이달의 출석 정보
	public int TodayAttendance_Time = -1;//오늘 출석 (패킷에 수신되는)서버 기준 시간
	public int TodayAttendance_Sum = -1;//오늘 출석일(로그인 수)
	//출석 정보가 갱신 안된 상태에서 해당 정보를 갱신(갱신 요청 패킷의 수신 결과)하는 중에(패킷이 날라오는동안) 클라 로컬 기준 로그인 판정 방지
	private int PacketDelay = 5;

	public int FirstLoginDay = -1;//오늘 최초 로그인일
	public int FirstLoginMonth = -1;//오늘 최초 로그인 월(출석 정보 month 변경 조사용)
	public bool bool_PopupCheck = false; // 출석체크 게임 메뉴 들어갔을때 캘린더 팝업 보일지 체크

	public AttendanceManager() { }

	private static AttendanceManager m_Instance = null;
	public static AttendanceManager instance {
		get {
			if( m_Instance == null )
			{
				m_Instance = new AttendanceManager();
				return m_Instance;
			}
			else
			{
				return m_Instance;
			}
		}
	}

	/// <summary>
	/// This class is not a MonoBehaviour, so Unity never calls Awake; the instance getter creates
	/// the singleton.
	/// </summary>
	private void Awake()
	{
		m_Instance = this;
	}

	/// <summary>
	/// 출석 초기화 함수 JsonDataManager에서 이번달 최대 출석일만큼 출석정보를 생성
	/// </summary>
	private void initAttendance(bool MonthChange=false)
	{
		int dayCount = MonthDayCount();
		ThisMonthAttendance.AddRange(JSonDataManager.instance.GetAttendanceList(dayCount, MonthChange));
	}

	/// <returns>이달의 출석 가능일</returns>
	private int MonthDayCount()
	{
		int year = TimeManager.GetCurrntUTCDateTime().Year;
		int month = TimeManager.GetCurrntUTCDateTime().Month;
		// Uses the UTC month, so the list length follows UTC, not local time.
		return DateTime.DaysInMonth(year, month);
	}

	/// <summary>
	/// 이번달 출석 정보 레퍼 출력 함수
	/// </summary>
	/// <returns></returns>
	public List<AttendanceData> GetThisMonthAttendanceList()
	{//캔버스 업데이트 부에서 호출됨
		//UI생성때 혹시 비어있을 경우에만 가져옴(매 프레임 실행되어 성능이 느림)
		if(ThisMonthAttendance.Count == 0)
			initAttendance();
		return ThisMonthAttendance;
	}

	/// <summary>
	/// 로그인때 출석 정보를 받아옴
	/// </summary>
	/// <param name="FirstLoginTime">오늘 최초 로그인 서버 기준 시간</param>
	/// <param name="login_sum">오늘 최초 로그인 된 것인지 점검용 전체 로그인 수</param>
	public void SetThisMonthAttendanceList(int FirstLoginTime, int login_sum)
	{
		if (ThisMonthAttendance.Count == 0)
			initAttendance();
		TodayAttendance_Sum = login_sum;
		TodayAttendance_Time = FirstLoginTime;
		FirstLoginDay = TimeManager.GetCurrntUTCDateTime().Day;
		FirstLoginMonth = TimeManager.GetCurrntUTCDateTime().Month;
		// The list is in ascending AttendanceSum order; stops at the first day beyond today's
		// login count.
		for(int i = 0; i < ThisMonthAttendance.Count; ++i)
		{//로그인 수(출석 일수) 이하이면서 로그인(출석) 시간이 틈틈히 있으면
			if (ThisMonthAttendance[i].AttendanceSum < TodayAttendance_Sum)
				ThisMonthAttendance[i].Receive = true;
			else if (ThisMonthAttendance[i].AttendanceSum == TodayAttendance_Sum)
			{
				// Today counts as claimed only once more than PacketDelay (5) has passed since the
				// server's first-login time; within it today stays pending and the popup is
				// requested.
				if (TimeManager.GetCurrntUTCTime() > TodayAttendance_Time + PacketDelay)
				{
					ThisMonthAttendance[i].Receive = true;
				}
				else
				{
					ThisMonthAttendance[i].Receive = false;
					bool_PopupCheck = true; //팝업 호출
				}
			}
			else
				break;
		}
	}

	/// <summary>
	/// 출석확인 버튼 클릭시 호출되는 함수 로컬 아이템 받을 상태만 true로 변경
	/// </summary>
	public void SetAttendance()
	{
		if (ThisMonthAttendance.Count == 0)
			initAttendance();
		for (int i = 0; i < ThisMonthAttendance.Count; ++i)
		{//로그인 수(최초 로그인 시간)와 일치하면
			// Marks only today's entry, identified by login count, as received.
			if (ThisMonthAttendance[i].AttendanceSum == TodayAttendance_Sum)
			{
				ThisMonthAttendance[i].Receive = true;
				bool_PopupCheck = false;
				break;
			}
		}
	}

	/// <summary>
	///	WelcomeScene에서 출석 정보 갱신이 필요할 경우 확인후 패킷 요청하는 함수 
	/// </summary>
	public void CheckAttendance()
	{
		if (ThisMonthAttendance.Count == 0)
			initAttendance();
		//WelcomeScene에서 서버로 출석체크 요청 패킷 보낼지 날짜계산으로 검증
		bool isLogin = false;
		// A month change rebuilds the list for the new month before requesting fresh attendance.
		if (FirstLoginMonth != -1)
		{
			if (FirstLoginMonth != TimeManager.GetCurrntUTCDateTime().Month)
			{//달이 다르면 최초 로그인일임..
				isLogin = true;
				ThisMonthAttendance.Clear();
				initAttendance(true);
			}
		}
		if (FirstLoginDay != -1)
		{
			if (FirstLoginDay != TimeManager.GetCurrntUTCDateTime().Day)
			{//날짜가 최초 로그인 하루를 초과해서 넘어간 경우
				isLogin = true;
			}
		}

		if (isLogin){
			bool_PopupCheck = true;
			NetworkManager.instance.RequestAttendance(); //서버에 출석정보 요청
		}else{
			// FirstLoginDay is still -1 if SetThisMonthAttendanceList never ran, so the popup is
			// shown without a request.
			if(FirstLoginDay == -1){
				bool_PopupCheck = true;
			}
		}
	}
}
