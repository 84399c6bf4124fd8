/*
 * Fills one attendance calendar cell from AttendanceManager data. Set draws a week row of up to
 * seven day groups and Set3 draws a single day cell. Both mark received days with a black overlay
 * and an accept mark. Every UI path is built from defaultPath, which Initialize builds from this
 * object's name, so Awake must run before either Set method. Today's cell is drawn differently
 * when its AttendanceSum equals TodaySum and the manager still reports today as fresh.
 */
using dystopia.protocol;
using dystopia.protocol.constant;
using dystopia.protocol.login;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Item_attendance : UIRootEx
{
	private int index = 0;
	private bool firstChk = false;

	private int WeekDay = 7;
	//week item에서 사용
	private string defaultPath = string.Empty;

	//id로 한번 접근해서 object기억후 인덱스로 정보 기억후 localreward에서 열람
	private int AttendanceId = -1;

	private void Awake()
	{
		Initialize();
	}

	public override void Initialize()
	{
		base.Initialize();
		defaultPath = string.Format("POPUP_attendance/grp_reward_list/pnl_baseitemList/{0}", name);
	}

	//LocalReward에서 week type data는 이곳에서 Set
	public void Set(int index, WeekAttendance data, int TodaySum = 0)
	{
		this.index = index;
		//화면 갱신
		int day;
		// Each group is hidden first and shown again only if the week has data for it, so a week
		// holding 3 days leaves groups 4 to 7 hidden.
		for (int i = 0; i < WeekDay; ++i)
		{
			day = i + 1;
			OnOffset(string.Format("{0}/grp_{1}", defaultPath, day), false);
			if (i >= data.WeekDays.Count)
				continue;
			OnOffset(string.Format("{0}/grp_{1}", defaultPath, day), true);
			if (day != WeekDay)
				//일요일(보너스 데이)이 아니면 일반 텍스트로 출석일 표기
				SetText(string.Format("{0}/grp_{1}/txt_day",defaultPath, day), data.WeekDays[i].AttendanceSum.ToString());
			else
				//일요일(보너스 데이) = 이번달의 출석이 정답인 날이면 스페셜 프레임
				SetSprite(string.Format("{0}/grp_{1}/spr_day", defaultPath, day), string.Format("icon_{0}", data.WeekDays[i].AttendanceSum), true);

			SetText(string.Format("{0}/grp_{1}/txt_count",defaultPath, day), data.WeekDays[i].RewardCount.ToString());
			SetTexture(string.Format("{0}/grp_{1}/grp_item/icon_thumbnail",defaultPath, day), data.WeekDays[i].RewardItemIconName,1);

			//이미 出席の履歴がある場合完了表示
			OnOffset(string.Format("{0}/grp_{1}/spr_black",defaultPath, day), data.WeekDays[i].Receive);
			OnOffset(string.Format("{0}/grp_{1}/grp_accept",defaultPath, day), data.WeekDays[i].Receive);

			//EffectOff
			OnOffset(string.Format("{0}/grp_{1}/grp_item_effect",defaultPath, day), false);
			OnOffset(string.Format("{0}/grp_{1}/grp_item_loop_effect",defaultPath, day), false);

			//Effect있는지 체크
			firstChk = AttendanceManager.instance.bool_PopupCheck;

			if (data.WeekDays[i].AttendanceSum == TodaySum && firstChk){
				DebugFileLogger.Log("TodaySum" + TodaySum);
				OnOffset(string.Format("{0}/grp_{1}/spr_black",defaultPath, day), false);
				OnOffset(string.Format("{0}/grp_{1}/grp_accept",defaultPath, day), false);

				OnOffset(string.Format("{0}/grp_{1}/grp_item_effect",defaultPath, day), true);
				OnOffset(string.Format("{0}/grp_{1}/grp_item_loop_effect",defaultPath, day), true);

			}
		}
		//해당일에 패킷을 수신하지 못했거나, 완료 상태일수도 있다.
	}

	//LocalReward에서 mon~fri type data는 이곳에서 Set
	private float DelayTime = 0.2f;
	public void Set3(int index, AttendanceData data, int TodaySum = 0)
	{
		this.index = index;
		//UI Set
		SetText(string.Format("{0}/txt_day", defaultPath), data.AttendanceSum.ToString());
		SetText(string.Format("{0}/txt_count", defaultPath), data.RewardCount.ToString());
		SetTexture(string.Format("{0}/grp_item/icon_thumbnail", defaultPath), data.RewardItemIconName,1);
		//처리 프레임
		OnOffset(string.Format("{0}/spr_today", defaultPath), data.AttendanceSum == TodaySum);
		OnOffset(string.Format("{0}/spr_black", defaultPath), data.Receive);
		OnOffset(string.Format("{0}/grp_accept", defaultPath), data.Receive);
		// Today counts as fresh for five seconds after the server login time, the same span as the
		// manager's PacketDelay. With TodayAttendance_Time 1000 this stays true up to a current
		// time of 1005.
		firstChk = AttendanceManager.instance.TodayAttendance_Time + 5 >= TimeManager.GetCurrntUTCTime();
		if (data.AttendanceSum == TodaySum && firstChk)
		{
			OnOffset(string.Format("{0}/spr_today", defaultPath), true);
			OnOffset(string.Format("{0}/spr_black", defaultPath), false);
			OnOffset(string.Format("{0}/grp_accept", defaultPath), false);
			// When today's reward is already received, the overlays appear through ReceiveEffect
			// instead of at once.
			if (data.Receive)
			{
				if (CoroutineEx.IsCoroutineEx(this, "ReceiveEffect"))
					CoroutineEx.StartCoroutineEx(this, "ReceiveEffect");
				CoroutineEx.StartCoroutineEx(this, "ReceiveEffect");
			}
		}
		else
		{
			OnOffset(string.Format("{0}/spr_today", defaultPath), false);
			OnOffset(string.Format("{0}/spr_black", defaultPath), data.Receive);
			OnOffset(string.Format("{0}/grp_accept", defaultPath), data.Receive);
		}
	}

	/// <summary>
	/// Shows the black overlay at once and the accept mark DelayTime (0.2) seconds later.
	/// </summary>
	private System.Collections.IEnumerator ReceiveEffect()
	{
		OnOffset(string.Format("{0}/spr_black", defaultPath), true);
		yield return new WaitForSecond( DelayTime );
		OnOffset(string.Format("{0}/grp_accept", defaultPath), true);
	}
}
