/*
 * Runs a research popup: a scrollable list of researches on the right and, on the left, a vertical
 * time gauge where each queued research is a coloured bar stacked on the previous one, with a
 * timeline label at its top. Start loads the list item prefab, reads research state from
 * ResearchManager, loads the timeline prefab and builds one bar per running research. Each frame
 * Update animates at most one pending bar; while nothing animates it reruns CheckResearchStatus,
 * which shrinks the first bar to its remaining time, slides the others down and handles
 * completion. Starting or cancelling a research goes through NetworkManager, whose success
 * callbacks rebuild the list and add or remove the top bar. When queued time reaches the gauge's
 * capacity, the top bar is clipped and an exceed panel shows its details instead.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// m_researchingList and m_researchTimeLineList are kept index-parallel, with entry i of each
/// belonging to the same queued research and the bottom of the gauge first. The one exception is
/// while a cancelled bar is still animating down, because its label has already been removed.
/// </summary>
public class POPUP_research : UIRootEx {

	private PopupInfo m_PopupInfo;

	List<ResearchData> AllResearchList;
	/// <summary>
	/// Source of the scroll list; its Count is passed to every scroll view Init, and
	/// ResearchCallback indexes into it.
	/// </summary>
	List<ResearchData> LatestResearchList;
	List<ResearchData> CompleteResearchList;
	/// <summary>
	/// Running and queued researches. The code treats entry 0 as the one counting down now and
	/// later entries as waiting for their full duration.
	/// </summary>
	List<ResearchData> IngResearchList;

	/// <summary>
	/// Copy of IngResearchList[0] kept by InitResearchData; an empty list leaves the previous value
	/// in place.
	/// </summary>
	ResearchData IngResearchData;


	UIScrollViewEx m_ResearchScrollView = null;	

	GameObject ResearchItem = null;

	/// <summary>
	/// Set by CheckResearchStatus once the first research's end time has passed; completeResearch
	/// consumes it and resets it.
	/// </summary>
	bool researchingComplete = false;
	/// <summary>
	/// Total seconds of queued research time: the remaining time of entry 0 plus the full durations
	/// of the rest.
	/// </summary>
	int My_IngResearchTime;

	/// <summary>
	/// Research id from the last list button press, read by ResearchSuccessCallback to add its bar.
	/// </summary>
	int ClickResearchId = -1;

	public List<GameObject> m_researchTimeLineList = null;
	public List<GaugeAniamationData> m_researchingList = null;


	/// <summary>
	/// Templates cloned by AddGauge: the gauge sprite in the scene and the loaded timeline prefab.
	/// Both are set only in SetGaugeObject's load callback.
	/// </summary>
	GameObject obj_original_gauge = null;
	GameObject obj_original_gauge_TimeLine = null;
	/// <summary>
	/// Sizes read from the timeline template. ArrangeTimeLine uses them to decide when a label is
	/// taller than its bar and how far to shift it.
	/// </summary>
	int TimeLine_bgheight = 0;
	int TimeLine_LineSize = 0;

	/// <summary>
	/// True while a bar animates; it disables the minus button and pauses the per-frame status
	/// check in Update.
	/// </summary>
	bool isProccessing = false;

	/// <summary>
	/// Pixel bounds of the gauge sprite; gaugeSizeMax is the height that stands for gaugeTimeMax
	/// seconds.
	/// </summary>
	int gaugeSizeMin = 0;
	int gaugeSizeMax = 0;
	
	int percent = 0;

	/// <summary>
	/// Seconds represented by the full gauge height; every time-to-height conversion divides by it.
	/// </summary>
	int gaugeTimeMax = 0;

	/// <summary>
	/// OverSize marks that queued time exceeds the gauge. OverResearchTime and OverResearchGauge
	/// hold the top research's full time and its unclipped bar height.
	/// </summary>
	bool OverSize = false;
	int OverResearchTime = 0;
	int OverResearchGauge = 0;

	public POPUP_research()
	{
		m_researchingList = new List<GaugeAniamationData>();
		m_researchTimeLineList = new List<GameObject>();
	}

	public override void Initialize(PopupInfo popupInfo)
	{
		base.Initialize();

		m_PopupInfo = popupInfo;

		m_ResearchScrollView = transform.FindChild("grp_researchlist/pnl_baseitemList").GetComponent<UIScrollViewEx>();
	}

	void Start()
	{
		InitObj();

	}

	void InitObj()
	{
		// Everything after this waits for the list item prefab to load; the prefab is kept
		// inactive and used only as the scroll view's clone source.
		AssetBundleManager.instance.LoadUIType("GUI/Patch/Item_research", delegate(GameObject obj, object values) {

			obj.SetActive(false);
			ResearchItem = obj;
			InitResearchData();
			m_ResearchScrollView.Init<Item_research>(LatestResearchList.Count, ResearchCallback, ResearchItem);

			// SetGaugeObject must have set obj_original_gauge and the gauge sizes before the
			// AddGauge calls in InitLeftGauage use them.
			SetGaugeObject();
			InitLeftGauage();
			
			// Researches that finished while the popup was closed get a result popup right away.
			if(CompleteResearchList != null && CompleteResearchList.Count > 0)
			{
				ShowResult();
			}
		});

	}

	public void InitResearchData()
	{
		// Status is refreshed first so the three lists below match the current time.
		ResearchManager.instance.UpdateResearchListStatus();
		LatestResearchList = ResearchManager.instance.GetLatestResearchList();
		IngResearchList = ResearchManager.instance.GetIngResearchList();
		CompleteResearchList = ResearchManager.instance.GetCompleteResearchList();

		if(IngResearchList != null)
		{
			if(IngResearchList.Count > 0)
				IngResearchData = IngResearchList[0];

			My_IngResearchTime = 0;
			if(IngResearchList.Count > 0)
			{
				// A first entry already past its end time adds nothing rather than a negative
				// amount. Example: if entry 0 ends in 600 s and entry 1 runs 1800 s, the total is
				// 2400.
				if(IngResearchList[0].ResearchEndTime - TimeManager.GetCurrntUTCTime() > 0)
					My_IngResearchTime  += IngResearchList[0].ResearchEndTime - TimeManager.GetCurrntUTCTime();

				if(IngResearchList.Count > 1)
				{
					for (int i = 1; i < IngResearchList.Count; i++) 
					{
						My_IngResearchTime += IngResearchList[i].ResearchEndTime - IngResearchList[i].ResearchStartTime;
					}
				}
			}
		}
	}

	public void InitLeftGauage()
	{
		if(IngResearchList == null) return;
		if(IngResearchList.Count > 0)
		{
			for (int i = 0; i < IngResearchList.Count; i++) 
			{
				// firstTime makes AddGauge size the running bar by its remaining time, and passing
				// i limits the overflow check to the last entry.
				AddGauge(IngResearchList[i], true, i);
			}
		}
		else
		{
			// With nothing running, the exceed panel is hidden and a notice text is shown instead.
			OnOffset("POPUP_research/grp_left/grp_exceed/grp_exceedinfo", false);
			
			SetText("POPUP_research/grp_left/txt_notice",LocaleDataManager.instance.GetUICommonLocale(126));
			OnOffset("POPUP_research/grp_left/txt_notice", true);
		}
		// The template gauge stays hidden; only its clones are shown.
		OnOffset("POPUP_research/grp_left/pb_time/spr_timecountgauge", false);

	}

	/// <summary>
	/// Run from Update on frames when no bar animates. It recomputes the queue total by the same
	/// rule as InitResearchData and publishes it to ResearchManager. It then either flags
	/// completion or shrinks the bars, after which overSizeResearch and completeResearch run in
	/// that order.
	/// </summary>
	IEnumerator CheckResearchStatus()
	{
		if(IngResearchData == null) 
		{
			yield break;
		}

		My_IngResearchTime = 0;
		if(IngResearchList.Count > 0)
		{
			if(IngResearchList[0].ResearchEndTime - TimeManager.GetCurrntUTCTime() > 0)
				My_IngResearchTime  += IngResearchList[0].ResearchEndTime - TimeManager.GetCurrntUTCTime();
			
			if(IngResearchList.Count > 1)
			{
				for (int i = 1; i < IngResearchList.Count; i++) 
				{
					My_IngResearchTime += IngResearchList[i].ResearchEndTime - IngResearchList[i].ResearchStartTime;
				}
			}
		}

		ResearchManager.instance.IngResearchTime = My_IngResearchTime;


		// An end time of -1 is treated as not started and never completes here.
		if(IngResearchData.ResearchEndTime != -1 && IngResearchData.ResearchEndTime <= TimeManager.GetCurrntUTCTime())
		{
			DebugFileLogger.Log("complete!!!");
			researchingComplete = true;
		}
		else
		{
			UpdateLeftScreen();
		}

		overSizeResearch();
		completeResearch();
		yield return null;
	}

	/// <summary>
	/// Sets the first bar's height from its remaining time relative to gauge capacity, and shifts
	/// the bars above so they stay stacked on it.
	/// </summary>
	void UpdateLeftScreen()
	{
		if(researchingComplete) return;

		if(m_researchingList == null || m_researchingList.Count <= 0)  return;


		bool isupper = false;
		// If the first bar was moved, it is snapped back to the gauge base, and isupper records
		// that the others must be restacked via GetPosition.
		if(m_researchingList[0].obj_gauge.transform.localPosition.y != obj_original_gauge.transform.localPosition.y)
		{
			isupper = true;
			m_researchingList[0].obj_gauge.transform.localPosition = obj_original_gauge.transform.localPosition;
		}


		m_researchingList[0].DecreaseSize = (int)m_researchingList[0].obj_gauge.GetComponent<UISprite>().height;
		// The arithmetic is integer before the float cast: 1800 s left with gaugeSizeMax 400 and
		// gaugeTimeMax 7200 gives 1800*400/7200 = 100.
		float gauge = ((IngResearchData.ResearchEndTime - TimeManager.GetCurrntUTCTime())* gaugeSizeMax / gaugeTimeMax);
		// DecreaseSize becomes the pixels the bar lost since the last frame, that is, old height
		// minus new height.
		m_researchingList[0].DecreaseSize -= (int)gauge;

		if(IngResearchData.ResearchEndTime != -1)
		{
			m_researchingList[0].obj_gauge.GetComponent<UISprite>().height = (int)gauge;
			m_researchingList[0].obj_gauge.GetComponent<Item_research_gauge>().toHeight = gauge;
		}
		else
		{
			// For a research not yet started, only the animation target drops to the minimum; the
			// current height is left as is.
			m_researchingList[0].obj_gauge.GetComponent<Item_research_gauge>().toHeight = gaugeSizeMin;
		}

		if(m_researchTimeLineList.Count > 0)
		{
			SetTimeLine(m_researchTimeLineList[0]);

			// DecreaseSize is an int, so this holds only when the bar lost exactly one pixel. Only
			// such one-pixel steps move the first label down with it.
			if(m_researchingList[0].obj_gauge.GetComponent<UISprite>().height != gaugeSizeMin && m_researchingList[0].DecreaseSize > 0 && m_researchingList[0].DecreaseSize < 2)
			{
				m_researchTimeLineList[0].transform.localPosition = new Vector3(m_researchTimeLineList[0].transform.localPosition.x,
				                                                                m_researchTimeLineList[0].transform.localPosition.y - m_researchingList[0].DecreaseSize,
				                                                                m_researchTimeLineList[0].transform.localPosition.z);
			}
		}
		

		if(m_researchingList.Count <= 1) return;
		
		for (int i = 1; i < m_researchingList.Count; i++) 
		{
			// Once the first bar is at its minimum height, the bars above are no longer moved.
			if(m_researchingList[0].obj_gauge.GetComponent<UISprite>().height == gaugeSizeMin) break;

			if(isupper)
			{
				m_researchingList[i].obj_gauge.transform.localPosition = new Vector3(obj_original_gauge.transform.localPosition.x,
				                                                                     GetPosition(i),
				                                                                     obj_original_gauge.transform.localPosition.z);
			}

			// Bars and labels above follow the first bar down by the same single pixel, keeping
			// the stack without gaps.
			if(m_researchingList[0].DecreaseSize > 0 && m_researchingList[0].DecreaseSize < 2)
			{
				m_researchingList[i].obj_gauge.transform.localPosition = new Vector3(m_researchingList[i].obj_gauge.transform.localPosition.x,
				                                                                     m_researchingList[i].obj_gauge.transform.localPosition.y - m_researchingList[0].DecreaseSize,
				                                                                     m_researchingList[i].obj_gauge.transform.localPosition.z);

				if(m_researchTimeLineList.Count > 0)
				{
					m_researchTimeLineList[i].transform.localPosition = new Vector3(m_researchTimeLineList[i].transform.localPosition.x,
					                                                                m_researchTimeLineList[i].transform.localPosition.y - m_researchingList[0].DecreaseSize,
					                                                                m_researchTimeLineList[i].transform.localPosition.z);
				}
			}
		}
	}

	/// <summary>
	/// While the gauge is clipped, the top label stays hidden. If the queue total drops below
	/// capacity, clipping ends, the exceed panel hides, and the list is refreshed because
	/// Item_research.Set receives OverSize.
	/// </summary>
	void overSizeResearch()
	{
		if(OverSize)
		{
			if(m_researchingList.Count > 0)
			{
				m_researchTimeLineList[m_researchTimeLineList.Count-1].SetActive(false);
				if(My_IngResearchTime != 0 && My_IngResearchTime < gaugeTimeMax)
				{
					OverSize = false;				
					OnOffset("POPUP_research/grp_left/grp_exceed/grp_exceedinfo", false);
					
					m_researchTimeLineList[m_researchTimeLineList.Count-1].SetActive(true);
					
					
					m_ResearchScrollView.Init<Item_research>(LatestResearchList.Count, ResearchCallback, ResearchItem);
				}

				// Each one-pixel shrink of the first bar is given to the clipped top bar, which
				// grows and lifts its label so the stack keeps filling the gauge.
				if(m_researchingList[0].DecreaseSize > 0 && m_researchingList[0].DecreaseSize < 2 && m_researchingList[0].obj_gauge.GetComponent<UISprite>().height != gaugeSizeMin)
				{
					m_researchingList[m_researchingList.Count-1].obj_gauge.GetComponent<UISprite>().height += m_researchingList[0].DecreaseSize;
					m_researchTimeLineList[m_researchTimeLineList.Count-1].transform.localPosition = new Vector3(m_researchTimeLineList[m_researchTimeLineList.Count-1].transform.localPosition.x,
					                                                                                             m_researchTimeLineList[m_researchTimeLineList.Count-1].transform.localPosition.y + m_researchingList[0].DecreaseSize,
					                                                                                             m_researchTimeLineList[m_researchTimeLineList.Count-1].transform.localPosition.z);

				}
			}	
		}
	}

	/// <summary>
	/// Handles a finished first research: it reloads data, drops the bottom bar and label, moves
	/// the remaining labels down by gaugeSizeMin, shows a result popup and reruns label placement
	/// by index.
	/// </summary>
	void completeResearch()
	{

		if(researchingComplete)
		{
			researchingComplete = false;
			
			InitResearchData();
			
			// DeleteByComplete removes the bottom bar and label at once, without animation.
			DeleteGauge(true);
			
			if(OverSize)
			{
				if(m_researchingList.Count > 0)
				{
					// The clipped top bar grows by gaugeSizeMin, but only while it is below its
					// unclipped height, OverResearchGauge.
					if(m_researchingList[m_researchingList.Count-1].obj_gauge.GetComponent<UISprite>().height < OverResearchGauge)
					{
						m_researchingList[m_researchingList.Count-1].obj_gauge.GetComponent<UISprite>().height += gaugeSizeMin;
					}
				}

			}
			
			
			for (int i = 0; i < m_researchTimeLineList.Count; i++) 
			{
				m_researchTimeLineList[i].transform.localPosition = new Vector3(m_researchTimeLineList[i].transform.localPosition.x,
				                                                                m_researchTimeLineList[i].transform.localPosition.y - gaugeSizeMin,
				                                                                m_researchTimeLineList[i].transform.localPosition.z);
			}
			
			int index = -1;
			// Finds the last open popup with this name; it is closed before a new result popup
			// opens.
			for (int i = 0; i < PopupManager.instance.popupList.Count; i++) 
			{
				if(PopupManager.instance.popupList[i].name == "POPUP_research_result")
				{
					index = i;
				}
			}
			
			if(index == -1)
				ShowResult();
			else
			{
				PopupManager.instance.ClosePopup(PopupManager.instance.popupList[index]);
				ShowResult();
			}
			
			
			
			// Indices shifted by one after the removal, so the left/right alternation is
			// recomputed for every label.
			for (int i = 0; i < m_researchTimeLineList.Count; i++) 
			{
				ArrangeTimeLine(m_researchTimeLineList[i], i);
			}	
		}
		
	}
	


	public void SetTimeLine(GameObject cloneTimeLine)
	{
		// Splits the seconds left for IngResearchData into hours, minutes and seconds; for
		// example, 3725 gives 1, 2 and 5.
		int timecount = IngResearchData.ResearchEndTime - TimeManager.GetCurrntUTCTime();
		cloneTimeLine.transform.FindChild("txt_timecount").GetComponent<UILabel>().text = 
			Utils.TimeFormat("{0}:{1}:{2}", timecount/3600, timecount%3600/60, timecount%3600%60, true, true, true);
	}

	public void ShowResult()
	{
		PopupInfo popupInfo = new PopupInfo();
		// The result popup is locked and opens without animation.
		popupInfo.applyAnimation = false;
		popupInfo.isLock = true;
		popupInfo.popupType = PopupTypes.Custom;
		popupInfo.popupName = "research_result";
		PopupManager.instance.ShowPopup(popupInfo);
	}

	void ResearchCallback(UIListItem item, int index)
	{
		// Called by the scroll view for each row. It passes the current OverSize flag and wires
		// the row's button back to ResearchItemButtonEvent.
		item.Target.GetComponent<Item_research>().Set(index, LatestResearchList, OverSize);
		item.Target.GetComponent<Item_research>().SetResearchButtonEvent(ResearchItemButtonEvent);
	}

	/// <summary>
	/// Runs after the server accepts a start request. It hides the empty notice, refreshes data and
	/// list, then adds a bar for ClickResearchId; AddGauge's default index of -1 places it on top
	/// and applies the overflow check.
	/// </summary>
	public void ResearchSuccessCallback()
	{
		OnOffset("POPUP_research/grp_left/txt_notice", false);

		InitResearchData();

		m_ResearchScrollView.Init<Item_research>(LatestResearchList.Count, ResearchCallback, ResearchItem);
		AddGauge(ResearchManager.instance.GetResearchData(ClickResearchId));

		BadgeManager.instance.UpdateCommonUIBadge(BadgeType.CharacterBadge);
	}


	public void ResearchCancelSuccessCallback()
	{
		// The last queued entry, the same one the minus button sent, is marked cancelled locally;
		// DeleteGauge then animates the top bar away.
		ResearchManager.instance.SetResearchCancel(IngResearchList[IngResearchList.Count-1].ResearchId);
		InitResearchData();
		
		m_ResearchScrollView.Init<Item_research>(LatestResearchList.Count, ResearchCallback, ResearchItem);
		DeleteGauge();
	}


	public void ResearchItemButtonEvent(int researchId, int cost)
	{
		DebugFileLogger.Log("ResearchItemButtonEvent  : " + researchId);
		// Stored so the success callback knows which research to draw, since that callback takes
		// no arguments.
		ClickResearchId = researchId;

		NetworkManager.instance.RequestResearch(researchId, cost, ResearchSuccessCallback);
	
	}

	public void OnButton_btn_minus(GameObject btnobj)
	{
		DebugFileLogger.Log("minus");
		// Ignored while a bar animates, so a cancel cannot overlap an add or delete animation.
		if(isProccessing)
		{
			DebugFileLogger.LogError("isProccessing");
			return;
		}
		// Data is re-read so the cancel targets the current last queued research.
		InitResearchData();
		if(IngResearchList == null || IngResearchList.Count <= 0) return;

		int cancelId = IngResearchList[IngResearchList.Count-1].ResearchId;
		DebugFileLogger.Log("cancelId : " + cancelId);

		//170706 요구사항: 진행중인게 한개일땐 취소 팝업을 띄우고, 진행중인게 여러개일땐 팝업을 바로 띄우지 않는다.
		if(IngResearchList.Count == 1)
		{
			PopupManager c = PopupManager.instance;
			PopupInfo b = new PopupInfo();
			b.popupType = PopupTypes.Normal;
			b.isOneButton = false;
			b.mainMessage = LocaleDataManager.instance.GetPopupTextLocale(POPUP_LOCALE.N018_CONFIRN_CANCEL_RESEARCH);
			// The request is sent only on confirmation; cancelId is captured by the delegate.
			b.okAction=delegate(){
				NetworkManager.instance.RequestCancelResearch(cancelId, ResearchCancelSuccessCallback);
			};
			b.isLock = true;			
			c.ShowPopup(b);
		}
		else
		{
			NetworkManager.instance.RequestCancelResearch(cancelId, ResearchCancelSuccessCallback);
		}
	}


	public void OnButton_btn_exitenchant(GameObject btnobj)
	{
		// cancelAction runs at most once, because m_PopupInfo is cleared right after.
		if(m_PopupInfo != null && m_PopupInfo.cancelAction != null)
			m_PopupInfo.cancelAction();

		m_PopupInfo = null;

		SoundManager.instance.OnUIEvent(SoundManager.UIEvent.Btn_Cancel1, string.Empty);

		PopupManager.instance.ClosePopup(this);

		// After closing, the common UI is told to recheck what it shows.
		UI_common ui = UIManager.instance.GetCommon_UI();
		if(ui != null)
			ui.SetUiOnCondition();
	}


	public void SetGaugeObject()
	{
		// Loads the timeline prefab and, in its callback, captures the gauge template and derives
		// all gauge sizes; code that clones or sizes bars depends on these fields.
		AssetBundleManager.instance.LoadUIType("GUI/Patch/Item_research_timelineinfo", delegate(GameObject obj, object values) {
			
			obj.SetActive(false);
			
			obj_original_gauge_TimeLine = obj;
			obj_original_gauge = transform.FindChild("grp_left/pb_time/spr_timecountgauge").gameObject;
			obj_original_gauge_TimeLine.layer = obj_original_gauge.layer;

			// A top-right pivot keeps the line's right end fixed, so widening it in rightTimline
			// extends it leftward, back toward the gauge.
			obj_original_gauge_TimeLine.transform.FindChild("spr_line").GetComponent<UISprite>().pivot = UIWidget.Pivot.TopRight;
			TimeLine_LineSize = obj_original_gauge_TimeLine.transform.FindChild("spr_line").GetComponent<UISprite>().width;
			TimeLine_bgheight = obj_original_gauge_TimeLine.transform.FindChild("spr_bg").GetComponent<UISprite>().height;


			OnOffset("POPUP_research/grp_left/grp_exceed/grp_exceedinfo", false);
			
			obj_original_gauge_TimeLine.SetActive(false);
			// The template's full height stands for gaugeTimeMax seconds.
			gaugeSizeMax = (int)obj_original_gauge.GetComponent<UISprite>().height;
			gaugeSizeMin = (int)obj_original_gauge.GetComponent<UISprite>().minHeight;
			
			gaugeTimeMax = ResearchManager.instance.GetMyResearchUseTime();
			// Scale marks: the top mark shows full capacity and the middle mark shows half of it.
			// For 7200 s these give hours, minutes and seconds of 2, 0, 0 and 1, 0, 0.
			string str = Utils.TimeFormat("{0}:{1}:{2}", gaugeTimeMax/3600, gaugeTimeMax%3600/60, gaugeTimeMax%60, true, true, true);
			SetText("POPUP_research/grp_left/spr_line3/txt_time_3", str);

			str = Utils.TimeFormat("{0}:{1}:{2}", gaugeTimeMax/2/3600, gaugeTimeMax/2%3600/60, gaugeTimeMax/2%60, true, true, true);
			SetText("POPUP_research/grp_left/spr_line2/txt_time_2", str);

		});
		
	}



	/// <summary>
	/// Creates one bar and its label on top of the stack. The bar starts inactive with
	/// isAnimationComplete false, so Update animates it and AddAnimationComplete then reveals the
	/// label.
	/// </summary>
	public void AddGauge(ResearchData data, bool firstTime = false, int index = -1)
	{
		//Discounttime
		int Discounttime = ResearchManager.instance.GetMyResearchDiscount(data.ResearchTime, data.OpenLevel);
		GameObject cloneGauge = GameObject.Instantiate(obj_original_gauge) as GameObject;
		// Drops Unity's "(Clone)" suffix and appends the research id, so the bar can be found by
		// name below.
		cloneGauge.name = cloneGauge.name.Split('(')[0];
		cloneGauge.name = string.Format("{0}_{1}", cloneGauge.name, data.ResearchId);
		
		Item_research_gauge gauge_info = cloneGauge.GetComponent<Item_research_gauge>() == null ? cloneGauge.AddComponent<Item_research_gauge>() : cloneGauge.GetComponent<Item_research_gauge>();
	
		// Integer math: a 3600 s research with gaugeSizeMax 400 and gaugeTimeMax 7200 gives 200.
		float _targetHeight =  Discounttime * gaugeSizeMax/ gaugeTimeMax;

		
		if(firstTime && data.researchStatus == ResearchStatus.Researching)
		{
			// A running bar built on load is sized by the time left instead of the full duration.
			_targetHeight = (data.ResearchEndTime -  TimeManager.GetCurrntUTCTime()) * gaugeSizeMax/ gaugeTimeMax;
		}
		
		// && binds before ||, so this runs when index is -1 or is the last running entry.
		if(IngResearchList != null && index == IngResearchList.Count-1 || index == -1)
		{
			if(My_IngResearchTime != 0 && My_IngResearchTime >= gaugeTimeMax)
			{
				DebugFileLogger.Log("overtime");
				// The top bar takes the absolute value of GetPosition() instead of its time-based
				// height, and the exceed panel is filled with this research.
				_targetHeight = Mathf.Abs(GetPosition());
				OverSize = true;
				
				OverResearchTime = Discounttime;
				// The unclipped height, which completeResearch uses as the cap when regrowing the
				// clipped bar.
				OverResearchGauge = OverResearchTime * gaugeSizeMax / gaugeTimeMax;

				SetTexture("POPUP_research/grp_left/grp_exceed/grp_exceedinfo/grp_reseatchicon/img_thumbnail", string.Format("GUI/Textures/item/{0}", data.IconName));
				
				SetText("POPUP_research/grp_left/grp_exceed/grp_exceedinfo/txt_timecount", 
				        Utils.TimeFormat("{0}:{1}:{2}", OverResearchTime/3600, OverResearchTime%3600/60, OverResearchTime%60, true, true, true));
				
				SetText("POPUP_research/grp_left/grp_exceed/grp_exceedinfo/grp_grade/txt_grade", data.Grade.ToString());
				
				SetColor("POPUP_research/grp_left/grp_exceed/grp_exceedinfo/spr_bg", data.IconColor, false);
				
				m_ResearchScrollView.Init<Item_research>(LatestResearchList.Count, ResearchCallback, ResearchItem);
			}
		}
		
		
		gauge_info.SetHeight(_targetHeight);
		gauge_info.SetCallback(AddAnimationComplete);
		
		DebugFileLogger.Log("height : " + _targetHeight.ToString());
		DebugFileLogger.Log("GetPosition() : " + GetPosition());
		
		cloneGauge.transform.parent = transform.FindChild("grp_left/pb_time");
		// GetPosition() here sums only the bars already listed, since this one is added below, so
		// the bar sits on top of the stack.
		cloneGauge.transform.localPosition = new Vector3(obj_original_gauge.transform.localPosition.x, GetPosition(), obj_original_gauge.transform.localPosition.z);
		cloneGauge.transform.localRotation = Quaternion.identity;
		cloneGauge.transform.localScale = new Vector3(1,1,1);
		
		string clonename =  "grp_left/pb_time/{0}";
		transform.FindChild(string.Format(clonename, cloneGauge.name)).GetComponent<UISprite>().color = data.IconColor;
		// Kept hidden until Update starts its grow animation.
		cloneGauge.SetActive(false);
		
		m_researchingList.Add( new GaugeAniamationData{ m_data = data, obj_gauge = cloneGauge} );

		// TimeLine
		GameObject cloneTimeLine = GameObject.Instantiate(obj_original_gauge_TimeLine) as GameObject;
		cloneTimeLine.name = cloneTimeLine.name.Split('(')[0];
		cloneTimeLine.name = string.Format("{0}_{1}", cloneTimeLine.name, data.ResearchId);
		cloneTimeLine.transform.parent = transform.FindChild("grp_left/pb_time");
		cloneTimeLine.transform.localScale = new Vector3(1,1,1);
		// The label is placed at the bar's top edge, using the target height rather than the
		// current one.
		cloneTimeLine.transform.localPosition = new Vector3(obj_original_gauge.transform.localPosition.x, 
		                                                    cloneGauge.transform.localPosition.y + _targetHeight, 
		                                                    obj_original_gauge.transform.localPosition.z);
		InitTimeLine(cloneTimeLine, data);
		// Runs before the label is added to the list, so the index -1 branch compares against the
		// previous top label.
		ArrangeTimeLine(cloneTimeLine);

		// Cloned from the inactive template, the label stays hidden until AddAnimationComplete
		// activates it.
		m_researchTimeLineList.Add(cloneTimeLine);
	}


	/// <summary>
	/// Fills a label. A running research shows its seconds left and others show their discounted
	/// duration, along with the icon texture, colour and grade.
	/// </summary>
	public void InitTimeLine(GameObject cloneTimeLine, ResearchData tempData, bool ingDel = false)
	{
		int Discounttime = 0;
		if(tempData.researchStatus == ResearchStatus.Researching)
		{
			Discounttime = tempData.ResearchEndTime - TimeManager.GetCurrntUTCTime();
		}
		else
		{
			Discounttime = ResearchManager.instance.GetMyResearchDiscount(tempData.ResearchTime, tempData.OpenLevel);
		}

		cloneTimeLine.transform.FindChild("grp_reseatchicon/img_thumbnail").GetComponent<UITexture>().mainTexture 
							= AssetBundleManager.instance.GetTexture(string.Format("GUI/Textures/item/{0}", tempData.IconName)) ;

		cloneTimeLine.transform.FindChild("txt_timecount").GetComponent<UILabel>().text = 
			Utils.TimeFormat("{0}:{1}:{2}", Discounttime/3600, Discounttime%3600/60, Discounttime%3600%60, true, true, true);
			
		cloneTimeLine.transform.FindChild("spr_bg").GetComponent<UISprite>().color = tempData.IconColor;
		cloneTimeLine.transform.FindChild("grp_grade/txt_grade").GetComponent<UILabel>().text = tempData.Grade.ToString();
	
	}




	/// <summary>
	/// Puts a label at the gauge's side, then picks the left or right slot so labels of short,
	/// adjacent bars do not overlap. Index -1 is a new top label, index &gt; 0 re-places an
	/// existing label against label index-1, and index 0 goes left.
	/// </summary>
	public void ArrangeTimeLine(GameObject cloneTimeLine, int index = -1)
	{
		cloneTimeLine.transform.localPosition = new Vector3(obj_original_gauge.transform.localPosition.x + obj_original_gauge.GetComponent<UISprite>().width/2, 
		                                                    cloneTimeLine.transform.localPosition.y, 
		                                                    obj_original_gauge.transform.localPosition.z);
		if(index == -1)
		{

			// For a new label, alternation applies whenever an earlier label exists. With none, a
			// bar shorter than the label background leaves the label where it is.
			if(m_researchingList[m_researchingList.Count-1].obj_gauge.GetComponent<Item_research_gauge>().toHeight < TimeLine_bgheight 
	   		   || m_researchTimeLineList.Count != 0)
			{
				if(m_researchTimeLineList.Count > 0)
				{
					// If the previous label was shifted right, this one goes left, and the other
					// way round.
					if(m_researchTimeLineList[m_researchTimeLineList.Count-1].transform.localPosition.x != cloneTimeLine.transform.localPosition.x)
					{
				 		cloneTimeLine.transform.localPosition = leftTimline(cloneTimeLine);
					}
					else
					{
						cloneTimeLine.transform.localPosition = rightTimline(cloneTimeLine);
					}
				}
			}
			else
			{
				cloneTimeLine.transform.localPosition = leftTimline(cloneTimeLine);
			}
		}
		else if(index > 0)
		{
			// When re-placing, labels alternate only for bars shorter than the label background;
			// taller bars leave room, so their labels use the left slot.
			if(m_researchingList[index].obj_gauge.GetComponent<Item_research_gauge>().toHeight < TimeLine_bgheight )
			{
				if(m_researchTimeLineList[index-1].transform.localPosition.x != cloneTimeLine.transform.localPosition.x)
				{
					cloneTimeLine.transform.localPosition = leftTimline(cloneTimeLine);

				}
				else
				{
					cloneTimeLine.transform.localPosition = rightTimline(cloneTimeLine);
				}
			}
			else
			{
				cloneTimeLine.transform.localPosition = leftTimline(cloneTimeLine);
			}
		}
		else
		{
			cloneTimeLine.transform.localPosition = leftTimline(cloneTimeLine);
		}
		
	}

	Vector3 leftTimline(GameObject cloneTimeLine)
	{
		// Left slot: the line returns to its base width and the position is unchanged.
		cloneTimeLine.transform.FindChild("spr_line").GetComponent<UISprite>().width =  TimeLine_LineSize;

		return cloneTimeLine.transform.localPosition;
	}

	Vector3 rightTimline(GameObject cloneTimeLine)
	{
		// Right slot: the label moves right by one background width, and its line grows by the
		// same amount so it still reaches the gauge.
		cloneTimeLine.transform.FindChild("spr_line").GetComponent<UISprite>().width = TimeLine_LineSize + obj_original_gauge_TimeLine.transform.FindChild("spr_bg").GetComponent<UISprite>().width;
		
		return new Vector3(cloneTimeLine.transform.localPosition.x + obj_original_gauge_TimeLine.transform.FindChild("spr_bg").GetComponent<UISprite>().width, 
		                   cloneTimeLine.transform.localPosition.y, 
		                   cloneTimeLine.transform.localPosition.z);
	}

	/// <summary>
	/// Removes one bar. On completion, the bottom bar and label go at once. On cancel, the top
	/// label goes at once while the top bar animates to zero and DeleteAnimationComplete destroys
	/// it.
	/// </summary>
	public void DeleteGauge(bool DeleteByComplete= false)
	{
		if(m_researchingList == null || m_researchingList.Count == 0) return;

		if(DeleteByComplete)
		{
			GameObject.Destroy(m_researchingList[0].obj_gauge);
			m_researchingList.RemoveAt(0);

			GameObject.Destroy(m_researchTimeLineList[0]);
			m_researchTimeLineList.RemoveAt(0);
		}
		else
		{
			// Removing the top bar ends any clipping, so the exceed panel hides and the list is
			// refreshed with OverSize false.
			if(OverSize)
			{
				OverSize = false;
				OnOffset("POPUP_research/grp_left/grp_exceed/grp_exceedinfo", false);
				
				m_ResearchScrollView.Init<Item_research>(LatestResearchList.Count, ResearchCallback, ResearchItem);
			}


			GaugeAniamationData gaugedata = m_researchingList[m_researchingList.Count-1];
			Item_research_gauge gauge_info = gaugedata.obj_gauge.GetComponent<Item_research_gauge>();
			gauge_info.SetCallback(DeleteAnimationComplete);
			gauge_info.SetHeight(0);
			
			GameObject.Destroy(m_researchTimeLineList[m_researchTimeLineList.Count-1]);
			m_researchTimeLineList.RemoveAt(m_researchTimeLineList.Count-1);
			// Resetting this flag makes Update start the shrink animation and set isProccessing.
			gaugedata.isAnimationComplete = false;
		}

	}

	/// <summary>
	/// Called when a grow animation ends; releasing isProccessing lets the next pending bar or the
	/// status check run.
	/// </summary>
	public void AddAnimationComplete(int index)
	{
		isProccessing = false;
		m_researchingList[index].isAnimationComplete = true;
		if(OverSize == false)
		{
			m_researchTimeLineList[index].SetActive(true);
		}
		else
		{
			// The clipped top bar keeps its label hidden, and the exceed panel shows its details
			// instead.
			if(index != m_researchTimeLineList.Count - 1)
			{
				m_researchTimeLineList[index].SetActive(true);
			}
			else
			{
				OnOffset("POPUP_research/grp_left/grp_exceed/grp_exceedinfo", true);
			}
		}


	}
	/// <summary>
	/// Ignores index and removes the top bar, the one DeleteGauge's cancel branch animates.
	/// </summary>
	public void DeleteAnimationComplete(int index = 0)
	{
		GameObject.Destroy(m_researchingList[m_researchingList.Count-1].obj_gauge);
		m_researchingList.RemoveAt(m_researchingList.Count-1);
		isProccessing = false;
	}

	/// <summary>
	/// While a bar animates, nothing but the button state runs, so countdowns and status checks
	/// pause until the animation callback clears isProccessing.
	/// </summary>
	void Update()
	{
		if(isProccessing)
		{
			SetButtonSpriteState("POPUP_research/grp_left/btn_minus", false, true);
			return;
		}
		else
		{
			SetButtonSpriteState("POPUP_research/grp_left/btn_minus", true, true);
		}

		if(m_researchingList == null || m_researchingList.Count == 0) 
		{
			OnOffset("POPUP_research/grp_left/grp_exceed/grp_exceedinfo", false);
			OnOffset("POPUP_research/grp_left/txt_notice", true);
			return;
		}

		// Starts the status check on every frame that has no running animation and at least one
		// bar.
		this.StartCoroutineEx("CheckResearchStatus");

		for (int i = 0; i < m_researchingList.Count; i++) 
		{
			// At most one animation starts per frame, for the lowest pending bar. Its flag is set
			// first so it is not restarted, and isProccessing holds off the others until its
			// callback.
			if(m_researchingList[i].isAnimationComplete == false)
			{
				isProccessing = true;
				m_researchingList[i].isAnimationComplete = true;

				if(!m_researchingList[i].obj_gauge.activeSelf)
					m_researchingList[i].obj_gauge.SetActive(true);

				m_researchingList[i].obj_gauge.GetComponent<Item_research_gauge>().StartCoroutineEx("GaugeAnimationStart", new object[]{i} );
				break;
			}
		}
	}

	/// <summary>
	/// Returns the y of the top edge of the first index bars: base y plus their target heights,
	/// with -1 meaning all bars. Example: base -200 with heights 50 and 80 gives -70, or -150 for
	/// index 1.
	/// </summary>
	public float GetPosition(int index = -1)
	{
		float position = obj_original_gauge.transform.localPosition.y;
		if(m_researchingList == null || m_researchingList.Count == 0) 
		{
			return position;
		}

		if(index == -1)
			index = m_researchingList.Count;

		for (int i = 0;  i < index; i++) 
		{
			position += m_researchingList[i].obj_gauge.GetComponent<Item_research_gauge>().toHeight;
		}
		
		return position;
	}

}

/// <summary>
/// Per-bar record of the research and its cloned bar. isAnimationComplete false marks a bar waiting
/// for Update to start its animation, and DecreaseSize holds the last per-frame shrink, written
/// only for entry 0.
/// </summary>
public class GaugeAniamationData
{
	public ResearchData m_data;
	public float runtime;
	public bool isAnimationComplete = false;
	public GameObject obj_gauge;
	public int DecreaseSize = 0;
}
