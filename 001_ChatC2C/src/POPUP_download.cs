/*
 * Runs a popup that downloads a content patch in steps, chosen by the state in its PopupInfo.
 * Start calls SetPopup. SetPopup either shows a notice, or gets a PatchDownLoader on the same
 * object and waits for its SetDownloadPopup callback, which shows the file count and size.
 * Pressing OK in that step switches the state to Downloading and reruns SetPopup. That builds the
 * progress bar and starts the loader with complete, fail and progress callbacks. On completion the
 * option popup and, in the lobby scene, the common UI are told, and the popup closes itself.
 */
using UnityEngine;

public class POPUP_download : UIRootEx
{
	PopupInfo 		m_PopupInfo;

	PatchDownLoader patchDownLoader;

	UILabel			m_ProgressLabel;
	UIProgressBar	m_Progressbar1;
	UISprite		m_PbSpr1;
	int				m_PbSprWidthMax1;
	UILabel			m_PbPercent;

	UIProgressBar	m_Progressbar2;
	UISprite		m_PbSpr2;
	int				m_PbSprWidthMax2;

	/// <summary>
	/// Only stores the info and builds no UI. SetPopup reads m_PopupInfo when Start runs, so the
	/// info has to be given before Start.
	/// </summary>
	public override void Initialize(PopupInfo popupInfo)
	{
		base.Initialize();

		this.m_PopupInfo = popupInfo;
	}

	void Start()
	{
		SetPopup();
	}

	private void SetPopup()
	{
		switch (m_PopupInfo.downloadData.state)
		{
		case PopupInfo.PopupDownload.State.OnDownload:
			SetOnDownload();
			break;

		case PopupInfo.PopupDownload.State.DownloadPopup:
			{
				// 패치 다운로드 로직 컴포넌트 셋팅

				if (patchDownLoader == null)
				{
					// Reuses a loader already on this object and adds one only when none is there,
					// so repeating this step does not stack components.
					patchDownLoader = this.gameObject.GetComponent(typeof(PatchDownLoader)) as PatchDownLoader;

					if (patchDownLoader == null)
					{
						patchDownLoader = this.gameObject.AddComponent(typeof(PatchDownLoader)) as PatchDownLoader;
					}
				}

				// m_Mode is assigned through the type name, so it is a static value shared by
				// every loader. SetDownloadMode receives SetDownloadPopup as the callback that
				// builds the prompt.
				PatchDownLoader.m_Mode = m_PopupInfo.downloadData.downContents;
				patchDownLoader.SetDownloadMode(PatchDownLoader.m_Mode, SetDownloadPopup);
			}
			break;

		case PopupInfo.PopupDownload.State.Downloading:
			// The progress widgets have to be fetched before the loader starts, because the
			// progress callback writes to them. If the popup opens straight in this state,
			// patchDownLoader is still null and StartDownLoad does nothing.
			SetDownLoadProgress();
			StartDownLoad();
			break;
		}
	}

	void AllOffPanel()
	{
		OnOffset("POPUP_download/grp_download",		false, false);
		OnOffset("POPUP_download/grp_patchpopup",	false, false);
		OnOffset("POPUP_download/grp_patch",		false, false);
	}

	void SetDownLoadProgress()
	{
		OnOffset("POPUP_download/grp_patch", true, false);

		m_ProgressLabel = GetObject("POPUP_download/grp_patch/grp_loadingbar/txt_downloading").GetComponent<UILabel>();
		m_ProgressLabel.text = string.Empty;

		m_Progressbar1 = GetObject("POPUP_download/grp_patch/grp_loadingbar/pb_loading1").GetComponent<UIProgressBar>();
		m_PbSpr1 = GetObject("POPUP_download/grp_patch/grp_loadingbar/pb_loading1/spr_bar").GetComponent<UISprite>();
		// The sprite's laid-out width is kept as the full-bar width and then zeroed. Progress is
		// drawn by resizing this sprite.
		m_PbSprWidthMax1 = m_PbSpr1.width;
		m_PbSpr1.width = 0;
		m_PbPercent = GetObject("POPUP_download/grp_patch/grp_loadingbar/pb_loading1/txt_percent").GetComponent<UILabel>();
		m_PbPercent.text = string.Empty;

		m_Progressbar2 = GetObject("POPUP_download/grp_patch/grp_loadingbar/pb_loading2").GetComponent<UIProgressBar>();
		m_PbSpr2 = GetObject("POPUP_download/grp_patch/grp_loadingbar/pb_loading2/spr_bar").GetComponent<UISprite>();
		m_PbSprWidthMax2 = m_PbSpr2.width;

		m_Progressbar2.gameObject.SetActive(false);
	}

	void StartDownLoad()
	{
		// Starts only with a loader that has at least one file to fetch. With a count of zero
		// nothing starts and the bars stay empty.
		if (patchDownLoader != null &&
		    patchDownLoader.totalDownCnt > 0)
		{
			patchDownLoader.StartProcess(DownLoadComplete, DownLoadFail, UpdateProgressbar, UpdateSubProgressbar);
		}
	}
	
	void DownLoadComplete()
	{
		DebugFileLogger.Log("DownLoadComplete");

		// 팝업정보에 퍼진 옵션 리스트 갱신
		NotifyDownloadComplete();

		m_PopupInfo = null;
		SoundManager.instance.OnUIEvent(SoundManager.UIEvent.Btn_Confirm1);
		PopupManager.instance.ClosePopup(this);
	}

	void DownLoadFail(string failLog)
	{
		// 다운로드 실패 처리
		DebugFileLogger.Log("DownLoadFail");
	}

	void UpdateProgressbar(int current = 0, int max = 0)
	{
		string strArcNumber = string.Empty;

		if ( m_PopupInfo.downloadData.areaNum != -1)
		{
		    strArcNumber = m_PopupInfo.downloadData.areaNum.ToString();
		}

		// Both sizes come from the loader's byte counters and are shown converted to megabytes.
		int CurrentAmount = Utils.ConvertBytesToMegabytes(patchDownLoader.downCurrentSize);
		int TotalAmount   = Utils.ConvertBytesToMegabytes(patchDownLoader.downTotalSize);

		// 다운로드 중인 컨텐츠 구분
		string strContent = string.Empty;
		// Lobby, sound, simultaneous and PvP content get fixed labels. Every other value, stage
		// content included, falls to the last branch and is labelled with the area number.
		if (m_PopupInfo.downloadData.downContents == DownloadContents.LOBBY)			// 로비 에셋
		{
			strContent = LocaleDataManager.instance.GetUICommonLocale(591);	// "로비 에셋"
		}
		else if (m_PopupInfo.downloadData.downContents == DownloadContents.SOUNDDOWNLOAD) // 사운드 파일
		{
			strContent = LocaleDataManager.instance.GetUICommonLocale(592);	// "사운드 파일"
		}
		else if (m_PopupInfo.downloadData.downContents == DownloadContents.SIMULDOWNLOAD) // 동시접속전 공통 에셋
		{
			strContent = LocaleDataManager.instance.GetUICommonLocale(593);	// "접속전 공통 에셋"
		}
		else if (m_PopupInfo.downloadData.downContents == DownloadContents.PVPDOWNLOAD) // 일반대전 공통 에셋
		{
			strContent = LocaleDataManager.instance.GetUICommonLocale(594);	// "일반대전 공통 에셋"
		}
		else																			// 스테이지 다운로드
		{
			strContent = string.Format(LocaleDataManager.instance.GetLabelTextLocale(LABEL_LOCALE.N062_AREA_NAME), strArcNumber);
		}

		string downloadProgress = string.Format(LocaleDataManager.instance.GetLabelTextLocale(LABEL_LOCALE.N064_DOWNLOADPROGRESS), strContent, CurrentAmount, TotalAmount);
		m_ProgressLabel.text = downloadProgress;


		// Ratio of bytes done to the total. For example, 26,214,400 of 104,857,600 bytes gives
		// 0.25, so a 400-wide bar becomes 100 wide and the percent text gets 25.
		float percent = (float)patchDownLoader.downCurrentSize / (float)patchDownLoader.downTotalSize;
		m_PbSpr1.width = (int)(m_PbSprWidthMax1 * percent);

		string percentStr = string.Format(LocaleDataManager.instance.GetLabelTextLocale(LABEL_LOCALE.N065_DOWNLOADPROGRESS_PERCENT), (int)(percent * 100));
		m_PbPercent.text = percentStr;
	}

	void UpdateSubProgressbar(float progress)
	{
		int lerpValue = (int)(m_PbSprWidthMax2 * progress);
	}

	//Description : this function determine whether this POPUP is using in stage or not
	bool IsStageContents(DownloadContents con)
	{
		// Inclusive range test on the enum's integer values, so any value from STAGESTART through
		// STAGEEND counts as stage content.
		return ((int)DownloadContents.STAGESTART <= (int)con && (int)con <= (int)DownloadContents.STAGEEND);
	}

	private void SetOnDownload()
	{
		OnOffset("POPUP_download/grp_download", true, false);

		// For contents outside these three cases, the group is shown with its message texts left
		// unchanged.
		if (IsStageContents(m_PopupInfo.downloadData.downContents) == true)
		{
			string araNum = string.Format(LocaleDataManager.instance.GetLabelTextLocale(LABEL_LOCALE.N060_NEED_AREA_DOWNLOAD), m_PopupInfo.downloadData.areaNum);	// 지역번호
			SetText("POPUP_download/grp_download/txt_msg1", araNum);
			SetText("POPUP_download/grp_download/txt_msg2", LocaleDataManager.instance.GetPopupTextLocale(POPUP_LOCALE.N050_CAN_DOWNLOAD_AT_OPTION));
			SetText("POPUP_download/grp_download/txt_msg3", LocaleDataManager.instance.GetPopupTextLocale(POPUP_LOCALE.N051_WILL_MOVE_OPTION));
		}

        else if (m_PopupInfo.downloadData.downContents == DownloadContents.SIMULDOWNLOAD)
        {
            SetText("POPUP_download/grp_download/txt_msg1", LocaleDataManager.instance.GetPopupTextLocale(POPUP_LOCALE.N052_HAVE_NOT_DOWNLOAD_SIMUL));
            SetText("POPUP_download/grp_download/txt_msg2", LocaleDataManager.instance.GetPopupTextLocale(POPUP_LOCALE.N050_CAN_DOWNLOAD_AT_OPTION));
            SetText("POPUP_download/grp_download/txt_msg3", LocaleDataManager.instance.GetPopupTextLocale(POPUP_LOCALE.N051_WILL_MOVE_OPTION));
        }
        else if (m_PopupInfo.downloadData.downContents == DownloadContents.PVPDOWNLOAD)
        {
            SetText("POPUP_download/grp_download/txt_msg1", LocaleDataManager.instance.GetPopupTextLocale(POPUP_LOCALE.N053_HAVE_NOT_DOWNLOAD_PVP));
            SetText("POPUP_download/grp_download/txt_msg2", LocaleDataManager.instance.GetPopupTextLocale(POPUP_LOCALE.N050_CAN_DOWNLOAD_AT_OPTION));
            SetText("POPUP_download/grp_download/txt_msg3", LocaleDataManager.instance.GetPopupTextLocale(POPUP_LOCALE.N051_WILL_MOVE_OPTION));
        }
	}

	POPUP_option GetPopupOption()
	{
		// The as-cast yields null when the component found under "option" is not a POPUP_option.
		POPUP_option option = PopupManager.instance.GetPopupComponent("option") as POPUP_option;

		return option;
	}

	void NotifyDownloadComplete()
	{
		POPUP_option option = GetPopupOption();

		// The option popup may not be open, and then its refresh is skipped.
		if(option != null)
		{
			option.CompleteDownload();
		}

		// 로비 씬의 경우 건물버튼 Lock상태 갱신
		if (GameGlobal.instance.CurrentScene == GameScene.Lobby)
		{
			UI_common common_ui = UIManager.instance.GetCommon_UI();
			if (common_ui != null)
			{
				common_ui.OnUiLobbyScene(true);
			}
		}

	}

	void SetDownloadPopup()
	{
		// With nothing to fetch, the prompt is skipped. Listeners are notified as for a finished
		// download and the popup closes.
		if (patchDownLoader.totalDownCnt == 0)
		{
			DebugFileLogger.LogError(" patchDownLoader.totalDownCnt == 0 ");

			NotifyDownloadComplete();

			m_PopupInfo = null;

			PopupManager.instance.ClosePopup(this);
			return;
		}

		OnOffset("POPUP_download/grp_patchpopup", true, false);

		SetText("POPUP_download/grp_patchpopup/grp_info/grp_txt/txt_msg1", GetDownloadPopupLocale());
		SetText("POPUP_download/grp_patchpopup/grp_info/grp_txt/txt_msg2", LocaleDataManager.instance.GetPopupTextLocale(POPUP_LOCALE.N058_WILL_DOWNLOAD));
		SetText("POPUP_download/grp_patchpopup/grp_info/grp_txt/txt_msg3", LocaleDataManager.instance.GetPopupTextLocale(POPUP_LOCALE.N059_SUGGESTION_ON_WIPI));

	    // Fills the size text with the file count and the total size in megabytes.
	    string sizeInfo = string.Format(LocaleDataManager.instance.GetLabelTextLocale(LABEL_LOCALE.N063_DOWNLOAD_SIZE_INFO), patchDownLoader.totalDownCnt, Utils.ConvertBytesToMegabytes(patchDownLoader.downTotalSize));
		SetText("POPUP_download/grp_patchpopup/grp_info/grp_txt/txt_msg4", sizeInfo);
	}

	public void OnButton_btn_ok(GameObject btnobj)
	{
		// In the prompt step, OK starts the download in place instead of closing: panels are
		// hidden, the state advances and SetPopup builds the progress view.
		if ( m_PopupInfo.downloadData.state == PopupInfo.PopupDownload.State.DownloadPopup )
		{
			AllOffPanel();

			m_PopupInfo.downloadData.state = PopupInfo.PopupDownload.State.Downloading;

			SetPopup();
		}
		else
		{
			// In any other state, OK closes the popup first and then runs the caller's okAction,
			// if one is set.
			SoundManager.instance.OnUIEvent(SoundManager.UIEvent.Btn_Confirm1);
			PopupManager.instance.ClosePopup(this);

			if (m_PopupInfo != null && m_PopupInfo.okAction != null)
				m_PopupInfo.okAction();

			m_PopupInfo = null;
		}
	}

	public void OnButton_btn_cancel(GameObject btnobj)
	{
		// Closes first and then runs the caller's cancelAction, if set, in the same order as OK.
		SoundManager.instance.OnUIEvent(SoundManager.UIEvent.Btn_Cancel1);
		PopupManager.instance.ClosePopup(this);

		if (m_PopupInfo != null && m_PopupInfo.cancelAction != null)
			m_PopupInfo.cancelAction();

		m_PopupInfo = null;
	}

	/// <summary>
	/// Picks the prompt's headline. Content that matches no branch logs an error and yields an
	/// empty string.
	/// </summary>
	string GetDownloadPopupLocale()
	{
		string str = string.Empty;

		if (m_PopupInfo.downloadData.downContents == DownloadContents.LOBBY)
		{
			str = LocaleDataManager.instance.GetPopupTextLocale(POPUP_LOCALE.N054_DOWNLOAD_ALL);
		}
		else if (IsStageContents(m_PopupInfo.downloadData.downContents) == true)
		{
			str = string.Format(LocaleDataManager.instance.GetLabelTextLocale(LABEL_LOCALE.N062_AREA_NAME), m_PopupInfo.downloadData.areaNum);	// 지역번호
		}
        else if (m_PopupInfo.downloadData.downContents == DownloadContents.SIMULDOWNLOAD)
        {
            str = LocaleDataManager.instance.GetPopupTextLocale(POPUP_LOCALE.N056_DOWNLOAD_SIMUL);
        }
        else if (m_PopupInfo.downloadData.downContents == DownloadContents.PVPDOWNLOAD)
        {
            str = LocaleDataManager.instance.GetPopupTextLocale(POPUP_LOCALE.N057_DOWNLOAD_PVP);
        }
		else if (m_PopupInfo.downloadData.downContents == DownloadContents.SOUNDDOWNLOAD)
		{
			str = LocaleDataManager.instance.GetPopupTextLocale(POPUP_LOCALE.N055_DOWNLOAD_SOUND);
		}
		else
		{
			DebugFileLogger.LogError("Error : No else case");
		}

		return str;
	}
}
