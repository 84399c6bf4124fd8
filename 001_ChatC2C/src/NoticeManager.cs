/*
 * Keeps the notices whose start and end times cover the current UTC time, and of those the ones
 * the player has not hidden today according to PlayerPrefs. Hiding a notice stores its uid with
 * the current UTC day of month and rebuilds the unhidden list. CheckNoticeDay asks the server
 * again when that day changes.
 */
using UnityEngine;
using System.Collections.Generic;

using dystopia.protocol;
using dystopia.protocol.constant;
using dystopia.protocol.notice;

public class NoticeManager
{
	private static NoticeManager m_Instance = null;
	public static NoticeManager instance {
		get {
			// Created lazily on first access, not by Unity.
			if(m_Instance == null) m_Instance = new NoticeManager();
			return m_Instance;
		}	
	}

	public bool bool_PopupCheck = false;

	List<Notice> TodayNotices = new List<Notice>();
	public List<Notice> TodayNotices_NonCheck = new List<Notice>();

	int Today;

	private void Awake() {
		m_Instance = this;
	}

	public void SetTodayNoticeList(List<Notice> req_Notices) {
		Today = TimeManager.GetCurrntUTCDateTime().Day;

		if( TodayNotices == null ) TodayNotices = new List<Notice>();
		else TodayNotices.Clear();

		if(req_Notices == null) return;

		for(int i = 0; i < req_Notices.Count; i ++) {
			if( req_Notices[i].start_time <= TimeManager.GetCurrntUTCTime() &&
			    req_Notices[i].end_time >= TimeManager.GetCurrntUTCTime()) {
				TodayNotices.Add(req_Notices[i]);
			}
		}

		// True only when at least one notice is currently active.
		bool_PopupCheck = TodayNotices.Count == 0 ? false : true;


		SetTodayNotice_NonCheckList();
	}

	public void SetTodayNotice_NonCheckList() {
		if(TodayNotices_NonCheck.Count != 0) TodayNotices_NonCheck.Clear();

		Today = TimeManager.GetCurrntUTCDateTime().Day;

		for(int i = 0; i < TodayNotices.Count; i ++) {
			// The hidden state is looked up by uid and the current day of month.
			if( !PlayerPrefsManager.instance.GetNoticePlayerPrefs(TodayNotices[i].uid, Today) ) {
				TodayNotices_NonCheck.Add(TodayNotices[i]);
			}
		}
	}

	public void SetNotice_DoNotShow(int curNoticeId) {
		if( TodayNotices == null ) return;

		Today = TimeManager.GetCurrntUTCDateTime().Day;

		int size = TodayNotices.Count;

		for(int i = 0; i < size; i++) {
			// Ids not in today's list are ignored and nothing is stored.
			if(TodayNotices[i].uid == curNoticeId) {
				PlayerPrefsManager.instance.SetNoticePlayerPrefs( curNoticeId, Today );
				SetTodayNotice_NonCheckList();
				break;
			}
		}
	}

	public void CheckNoticeDay() {
		// Today starts at 0, so a check before any list is set always requests notices, since a
		// day of month is never 0.
		int Tomorrow = Today;

		Today = TimeManager.GetCurrntUTCDateTime().Day;

		if(Today != Tomorrow) NetworkManager.instance.RequestNotice(null, null);  
	}
}
