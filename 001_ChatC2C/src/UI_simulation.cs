/*
 * Drives the simulation screen for the Gold, Nonstop and Challenge play modes. Initialize calls
 * InitGamePlayMode, which shows the info panel for the current mode, fills its ticket cost,
 * records and stage picture, and then calls BuffSetting to draw the three buff slots. In Challenge
 * mode, SetCategoryByGameMode loads a rank item template, requests the first ranking page and lets
 * ChallengeRankSuccessCallback fill the scroll list and restart the RefreshAllRank timer. Buff
 * choices are saved per mode and slot by Togglebuff. The two enter buttons read those saved
 * choices and send the enter request, using tickets or cash as chosen by isAnyTicket.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using dystopia;

public class UI_simulation : UIRootEx
{
	/// <summary>
	/// This is the mode shown last time. InitGamePlayMode compares it with the current mode to
	/// decide whether to reset the fade-in start alpha.
	/// </summary>
	GamePlayMode m_PrevMode;

	/// <summary>
	/// Values 1 to 4 line up with the tab suffixes 01 to 04, which lets SetCategory compare the
	/// loop counter directly with the cast enum. None (0) matches no tab.
	/// </summary>
	public enum ChallengeCategoryType
	{
		None = 0,
		All = 1,
		Friends = 2,
		Reward = 3,
		Info = 4
	}

	/// <summary>
	/// This is assigned only inside the template load callback in SetCategoryByGameMode.
	/// SetChallengeRanking and RefreshAllRank depend on it.
	/// </summary>
	private UIScrollViewEx m_scrollView;
	/// <summary>
	/// This points at the global all-rank or friend-rank list, chosen by the current category. It
	/// is not a copy.
	/// </summary>
	private List<ChallengeRankerInfo>	m_rankList;
	private ChallengeCategoryType m_categoryType;

	/// <summary>
	/// This is set from the wallet count that matches the mode. A true value allows only the ticket
	/// enter button, and a false value allows only the gem enter button.
	/// </summary>
	bool isAnyTicket = false;
	// Use this for initialization
	void Awake()
	{
		// Any character object still held by the character manager is released before this screen
		// builds.
		if (UICharacterManager.instance.GetCharacterObject() != null)
		{
			UICharacterManager.instance.Release();
		}
	}
	
	// Use this for initialization
	void Start ()
	{
	}

	public override void Initialize ()
	{
		// The wallet is refreshed first, because InitGamePlayMode reads its ticket counts.
		base.Initialize ();
		GameGlobal.instance.UpdateUserWallet();

		InitGamePlayMode();
	}
	public void InitGamePlayMode()
	{
		// When the mode changed and the tween's start alpha is above zero, the start alpha is
		// forced to 1. A start alpha of zero is left as it is.
		if(m_PrevMode != GameGlobal.instance.curSelectPlayMode
		   && transform.GetComponent<TweenAlpha>().from > float.Epsilon)
			transform.GetComponent<TweenAlpha>().from = 1f;
		
		m_PrevMode = GameGlobal.instance.curSelectPlayMode;
		// This runs before the info panels are set, so the left side (ranking or stage info and
		// the tabs) matches the mode.
		SetCategoryByGameMode ();
		// All three mode panels are hidden first, so that only the panel for the current mode is
		// turned back on below.
		OnOffset("UI_simulation/Camera/anchor_Right/grp_goldinfo", false, false);
		OnOffset("UI_simulation/Camera/anchor_Right/grp_nonstopinfo", false, false);
		OnOffset("UI_simulation/Camera/anchor_Right/grp_challengeinfo", false, false);


		// Only Gold and Nonstop fill this list. In Challenge it stays null, so the stage
		// description text loop is skipped.
		int[] descriptionIdList = null;
		string stagePath = string.Empty;
		switch( GameGlobal.instance.curSelectPlayMode)
		{
		case GamePlayMode.Gold:
			isAnyTicket = GameGlobal.instance.userWallet.GT > 0;

			descriptionIdList =JSonDataManager.instance.GetGoldenModeDescriptionIdList();

			OnOffset("UI_simulation/Camera/anchor_Right/grp_goldinfo", true, false);
			OnOffset("UI_simulation/Camera/anchor_Left/grp_simulationcategory/btn_simulationtab_01/spr_select", true, false);
		
			// The cost label shows the first value in the playCost dictionary. With several
			// currencies, the others are not shown.
			SetText("UI_simulation/Camera/anchor_Right/grp_goldinfo/grp_enter/btn_enter/txt_ticketnumber", GameGlobal.instance.CurrentGoldenData.playCost.Values.FirstOrDefault().ToString() );
			SetText("UI_simulation/Camera/anchor_Right/grp_goldinfo/grp_rewardinfo/grp_cumulative/txt_cumulative_cnt", GameGlobal.instance.GetCurrentCharacterInfo().GetSimulationPlayInfo().golden_stage_info.gain_gold.ToString());
			SetText("UI_simulation/Camera/anchor_Right/grp_goldinfo/grp_rewardinfo/grp_one/txt_one_cnt", GameGlobal.instance.GetCurrentCharacterInfo().GetSimulationPlayInfo().golden_stage_info.max_gold.ToString());
			stagePath = string.Format("GUI/Textures/background/{0}", JSonDataManager.instance.GetGoldenData().mapPrefabName.ToLower());
			// When the user holds a ticket, the disabled sprite over the gem enter button is
			// shown. This matches OnButton_btn_gem_enter returning early in that case.
			if(isAnyTicket)
			{
				OnOffset("UI_simulation/Camera/anchor_Right/grp_goldinfo/grp_enter/btn_gem_enter/spr_disabled", true, false);
			}
			else
			{
				OnOffset("UI_simulation/Camera/anchor_Right/grp_goldinfo/grp_enter/btn_gem_enter/spr_disabled", false, false);
			}
		break;
		case GamePlayMode.Nonstop:
			isAnyTicket = GameGlobal.instance.userWallet.NT > 0;
			descriptionIdList =JSonDataManager.instance.GetNonStopModeDescriptionIdList();
			OnOffset("UI_simulation/Camera/anchor_Right/grp_nonstopinfo", true, false);
			OnOffset("UI_simulation/Camera/anchor_Left/grp_simulationcategory/btn_simulationtab_01/spr_select", true, false);
		
			SetText("UI_simulation/Camera/anchor_Right/grp_nonstopinfo/grp_enter/btn_enter/txt_ticketnumber", GameGlobal.instance.CurrentNonstopData.playCost.Values.FirstOrDefault().ToString());
			SetText("UI_simulation/Camera/anchor_Right/grp_nonstopinfo/grp_rewardinfo/grp_cumulative/txt_cumulative_cnt", GameGlobal.instance.GetCurrentCharacterInfo().GetSimulationPlayInfo().nonstop_stage_info.kill_count.ToString());
			SetText("UI_simulation/Camera/anchor_Right/grp_nonstopinfo/grp_rewardinfo/grp_one/txt_one_cnt", GameGlobal.instance.GetCurrentCharacterInfo().GetSimulationPlayInfo().nonstop_stage_info.max_kill.ToString());
			stagePath = string.Format("GUI/Textures/background/{0}", JSonDataManager.instance.GetNonStopData().mapPrefabName.ToLower());
			if(isAnyTicket)
			{
				OnOffset("UI_simulation/Camera/anchor_Right/grp_nonstopinfo/grp_enter/btn_gem_enter/spr_disabled", true, false);
			}
			else
			{
				OnOffset("UI_simulation/Camera/anchor_Right/grp_nonstopinfo/grp_enter/btn_gem_enter/spr_disabled", false, false);
			}
		break;
		case GamePlayMode.Challenge:
			isAnyTicket = GameGlobal.instance.userWallet.CT > 0;
			// The challenge data is loaded on first use, and every later step in this case reads
			// it.
			if(GameGlobal.instance.CurrentChallengeData == null)
				GameGlobal.instance.CurrentChallengeData = JSonDataManager.instance.GetChallengeData();

			stagePath = string.Format("GUI/Textures/background/{0}", GameGlobal.instance.CurrentChallengeData.prefabName.ToLower());
			OnOffset("UI_simulation/Camera/anchor_Right/grp_challengeinfo", true, false);
		
			SetText("UI_simulation/Camera/anchor_Right/grp_challengeinfo/grp_enter/btn_enter/txt_ticketnumber", GameGlobal.instance.CurrentChallengeData.playCost.Values.FirstOrDefault().ToString());
			// The rank may not have arrived yet. ChallengeRankSuccessCallback writes these same
			// labels, or zeros, once the ranking response comes.
			if(GameGlobal.instance.myChallengeRank!=null)
			{
				SetText("UI_simulation/Camera/anchor_Right/grp_challengeinfo/grp_rewardinfo/grp_cumulative/txt_cumulative_cnt", string.Format(LocaleDataManager.instance.GetLabelTextLocale(LABEL_LOCALE.N005_SIMULATION_STEP), GameGlobal.instance.myChallengeRank.clear_round));
				SetText("UI_simulation/Camera/anchor_Right/grp_challengeinfo/grp_rewardinfo/grp_one/txt_one_cnt", GameGlobal.instance.myChallengeRank.rank.ToString());
			}
			if(isAnyTicket)
			{
				OnOffset("UI_simulation/Camera/anchor_Right/grp_challengeinfo/grp_enter/btn_gem_enter/spr_disabled", true, false);
			}
			else
			{
				OnOffset("UI_simulation/Camera/anchor_Right/grp_challengeinfo/grp_enter/btn_gem_enter/spr_disabled", false, false);
			}
		break;
		default:
		// Any other mode returns here, before the stage texture, the descriptions and BuffSetting,
		// so those stay as they were.
		return;
		}
		// The stage picture path is built from the lowercased map or prefab name, for example
		// "GUI/Textures/background/" plus that name.
		SetTexture("UI_simulation/Camera/anchor_Left/grp_stageinfo/grp_img/img_stage", stagePath, 1f);
		
		if(descriptionIdList!=null)
		{
			string format = "UI_simulation/Camera/anchor_Left/grp_stageinfo/grp_text/txt_stageinfo_{0}";
			// This reads indices 0 to 2, so the description list must hold at least three ids.
			// Labels are numbered from 1, as in txt_stageinfo_1 to txt_stageinfo_3.
			for( int i = 0; i < 3; ++i)
			{
				SetText(string.Format(format, (i+1)), LocaleDataManager.instance.GetModeDescriptionLocale(descriptionIdList[i]));
			}
		}
		// Buff slots are drawn last, after the mode data has been checked or loaded above.
		BuffSetting();
	}

	/// <summary>
	/// In Challenge mode this shows all four tabs and the ranking panel and starts the rank load.
	/// Other modes show only tab 01 with the stage info.
	/// </summary>
	void SetCategoryByGameMode()
	{
		if (GameGlobal.instance.curSelectPlayMode == GamePlayMode.Challenge)
		{
			m_categoryType = ChallengeCategoryType.All;
			OnOffset("UI_simulation/Camera/anchor_Left/grp_ranking", true, false);
			OnOffset("UI_simulation/Camera/anchor_Left/grp_stageinfo", false, false);
			OnOffset("UI_simulation/Camera/anchor_Left/grp_simulationcategory/btn_simulationtab_01", true, false);
			OnOffset("UI_simulation/Camera/anchor_Left/grp_simulationcategory/btn_simulationtab_02", true, false);
			OnOffset("UI_simulation/Camera/anchor_Left/grp_simulationcategory/btn_simulationtab_03", true, false);
			OnOffset("UI_simulation/Camera/anchor_Left/grp_simulationcategory/btn_simulationtab_04", true, false);
			SetCategory ();
			// The template loads asynchronously. Until this callback runs, TemplatePref and
			// m_scrollView are unset, and no rank request has been sent.
			AssetBundleManager.instance.LoadUIType ("GUI/Patch/Item_simulationallrank", delegate (GameObject obj, object values)
				{
					obj.SetActive(false);

					// The template is kept inactive and passed to the scroll view the first time
					// the list is built.
					TemplatePref = obj;

					m_scrollView = transform.FindChild("Camera/anchor_Left/grp_ranking/pnl_AllRanking").GetComponent<UIScrollViewEx>();
					// The page counter restarts at 1 before the first request. GetAllRankNextPage
					// counts up from here.
					GameGlobal.instance.challengeCurrentPageNum = 1;
					NetworkManager.instance.RequestChallengeRankerInfos(GameGlobal.instance.challengeCurrentPageNum, ChallengeRankSuccessCallback);
				});

		}
		else
		{
			OnOffset("UI_simulation/Camera/anchor_Left/grp_simulationcategory/btn_simulationtab_01", true, false);
			OnOffset("UI_simulation/Camera/anchor_Left/grp_simulationcategory/btn_simulationtab_02", false, false);
			OnOffset("UI_simulation/Camera/anchor_Left/grp_simulationcategory/btn_simulationtab_03", false, false);
			OnOffset("UI_simulation/Camera/anchor_Left/grp_simulationcategory/btn_simulationtab_04", false, false);

			OnOffset("UI_simulation/Camera/anchor_Left/grp_ranking", false, false);
			OnOffset("UI_simulation/Camera/anchor_Left/grp_stageinfo", true, false);
		}
	}

	/// <summary>
	/// Each of the four tabs gets its select sprite shown only when its number equals the current
	/// category. For example, Friends (2) lights only btn_simulationtab_02.
	/// </summary>
	void SetCategory ()
	{
		for (int count = 1; count <= 4; ++count) {
						if (count == (int)m_categoryType) {
								OnOffset (string.Format ("UI_simulation/Camera/anchor_Left/grp_simulationcategory/btn_simulationtab_0{0}/spr_select", count), true, false);
						} else {
								OnOffset (string.Format ("UI_simulation/Camera/anchor_Left/grp_simulationcategory/btn_simulationtab_0{0}/spr_select", count), false, false);
						}
				}
	}

	GameObject TemplatePref;
	/// <summary>
	/// When this is false, the next SetChallengeRanking passes the item callback and template to
	/// the scroll view. RefreshAllRank clears it so the list is rebuilt in full.
	/// </summary>
	bool isRankItemInit = false;
	/// <summary>
	/// This picks the list for All or Friends and sizes the scroll view to it. For Reward or Info,
	/// m_rankList keeps whichever list was set before.
	/// </summary>
	public void SetChallengeRanking ()
	{
		if (m_categoryType == ChallengeCategoryType.All) {
			m_rankList = GameGlobal.instance.challengeRankerAllList;
		} else if (m_categoryType == ChallengeCategoryType.Friends) {
			m_rankList = GameGlobal.instance.challengeRankerFriendList;
		}

		// A missing list leaves the scroll view as it was.
		if (m_rankList == null)
			return;

		// The first build registers RankItemCallback and the template. Later builds pass only the
		// new count.
		if (!isRankItemInit) {
			m_scrollView.Init<Item_simulationallrank> (m_rankList.Count, RankItemCallback, TemplatePref);
			isRankItemInit = true;
		} else {
			m_scrollView.Init<Item_simulationallrank> (m_rankList.Count);
		}
	}

	/// <summary>
	/// The scroll view calls this for each visible item. It binds the ranker at that index of the
	/// current list and registers the select callback.
	/// </summary>
	public void RankItemCallback (UIListItem item, int index)
	{
		Item_simulationallrank rankItem = item.Target.GetComponent<Item_simulationallrank> ();
		rankItem.SetCallback (OnSelectCallback);
		rankItem.SetInfo (m_rankList [index], index);
	}

	/// <summary>
	/// A rank item selection is only logged.
	/// </summary>
	public void OnSelectCallback (int index)
	{
		DebugFileLogger.Log ("OnSelectCallback index : " + index);
		
	}

	/// <summary>
	/// Once the current page equals the last page, nothing more is requested. For example, with
	/// both at 3 this returns at once. Otherwise the counter is advanced before the request is
	/// sent.
	/// </summary>
	public void GetAllRankNextPage ()
	{
		if (GameGlobal.instance.challengeCurrentPageNum == GameGlobal.instance.challengeLastPageNum)
			return;
		GameGlobal.instance.challengeCurrentPageNum += 1;
		NetworkManager.instance.RequestChallengeAllRank (GameGlobal.instance.challengeCurrentPageNum, ChallengeRankSuccessCallback);
	}

	/// <summary>
	/// This runs after a rank response. It fills the player's own round and rank, or "0" and "0"
	/// when there is none, then rebuilds the list and restarts the refresh timer.
	/// </summary>
	public void ChallengeRankSuccessCallback ()
	{
		if (GameGlobal.instance.myChallengeRank != null)
		{
			SetText("UI_simulation/Camera/anchor_Right/grp_challengeinfo/grp_rewardinfo/grp_cumulative/txt_cumulative_cnt", string.Format(LocaleDataManager.instance.GetLabelTextLocale(LABEL_LOCALE.N005_SIMULATION_STEP), GameGlobal.instance.myChallengeRank.clear_round));
			SetText("UI_simulation/Camera/anchor_Right/grp_challengeinfo/grp_rewardinfo/grp_one/txt_one_cnt", GameGlobal.instance.myChallengeRank.rank.ToString());
		}
		else
		{
			SetText("UI_simulation/Camera/anchor_Right/grp_challengeinfo/grp_rewardinfo/grp_cumulative/txt_cumulative_cnt", "0");
			SetText("UI_simulation/Camera/anchor_Right/grp_challengeinfo/grp_rewardinfo/grp_one/txt_one_cnt", "0");
		}

		SetChallengeRanking ();
		// Any running timer is stopped first, so only one refresh countdown exists at a time.
		if (this.IsCoroutineEx ("RefreshAllRank"))
			this.StopCoroutineEx ("RefreshAllRank");
		this.StartCoroutineEx ("RefreshAllRank", null);

	}

	/// <summary>
	/// This waits until the server-given refresh time, shows a notice popup, then requests page 1
	/// again.
	/// </summary>
	public IEnumerator RefreshAllRank ()
	{

		// A refresh time of 0 means no refresh is scheduled, so the coroutine ends at once.
		if(GameGlobal.instance.challengeRankRefreshTime==0)
			yield break;

		// The wait is the refresh time minus the current UTC time, with negative values clamped to
		// 0. For example, a refresh time of 1000 and a current time of 940 give a 60 second wait.
		int waitingTime = GameGlobal.instance.challengeRankRefreshTime - TimeManager.GetCurrntUTCTime ();
		DebugFileLogger.Log ("Rank Refresh Left Time : " + waitingTime);
		if (waitingTime < 0)
			waitingTime = 0;
		yield return new WaitForSecond (waitingTime, true, false);
		
		PopupInfo info = new PopupInfo ();
		info.popupType = PopupTypes.Normal;
		info.mainMessage = "Refresh All Rank";
		info.isOneButton = true;
		info.isLock = true;
		info.applyAnimation = true;
		PopupManager.instance.ShowPopup (info);

		// The page counter returns to 1, because the whole ranking is requested from the start
		// again.
		GameGlobal.instance.challengeCurrentPageNum = 1;

		// Under All, the list is marked for a full rebuild and scrolled to the top, and the
		// response runs ChallengeRankSuccessCallback, which restarts this timer.
		if (m_categoryType == ChallengeCategoryType.All)
		{
				isRankItemInit = false;
				m_scrollView.ResetPosition();
				NetworkManager.instance.RequestChallengeAllRank(GameGlobal.instance.challengeCurrentPageNum, ChallengeRankSuccessCallback);
		}
		else
		{
				// Under other categories, the request carries no callback, so the list is not
				// rebuilt and the timer is not restarted from here.
				NetworkManager.instance.RequestChallengeAllRank(GameGlobal.instance.challengeCurrentPageNum, null);
		}
	}


	/// <summary>
	/// This fills the three buff slots of the current mode's panel: the saved selection mark, the
	/// icon, the name, the description, and either the coupon price or the coin price.
	/// </summary>
	void BuffSetting()
	{
		int buffSelectNum = 1;
		BuffData currentBuff = null;
		string baseObjStr = string.Empty;
		string couponTitleStr = string.Empty;
		switch(GameGlobal.instance.curSelectPlayMode)
		{
		case GamePlayMode.Gold:
			// Here {0} is the slot number and {1} is the child path inside that slot. For example,
			// slot 2 with "grp_select" gives ".../btn_buffitem_2/grp_select".
			baseObjStr = "UI_simulation/Camera/anchor_Right/grp_goldinfo/grp_buff/grp_buffinfo/btn_buffitem_{0}/{1}";
			couponTitleStr = "UI_simulation/Camera/anchor_Right/grp_goldinfo/grp_buff/{0}";
		break;
		case GamePlayMode.Nonstop:
			baseObjStr = "UI_simulation/Camera/anchor_Right/grp_nonstopinfo/grp_buff/grp_buffinfo/btn_buffitem_{0}/{1}";
			couponTitleStr = "UI_simulation/Camera/anchor_Right/grp_nonstopinfo/grp_buff/{0}";
		break;
		case GamePlayMode.Challenge:
			baseObjStr = "UI_simulation/Camera/anchor_Right/grp_challengeinfo/grp_buff/grp_buffinfo/btn_buffitem_{0}/{1}";
			couponTitleStr = "UI_simulation/Camera/anchor_Right/grp_challengeinfo/grp_buff/{0}";
		break;
		}

		string remainStr = string.Empty;


		int buffId = -1;
		// Slots 1 to 3 map to buffList indices 0 to 2, so each mode's buffList must hold at least
		// three ids.
		for(buffSelectNum = 1; buffSelectNum < 4; ++buffSelectNum )
		{
			switch(GameGlobal.instance.curSelectPlayMode)
			{
			case GamePlayMode.Gold:
				buffId = GameGlobal.instance.CurrentGoldenData.buffList[buffSelectNum-1];
				break;
			case GamePlayMode.Nonstop:
				buffId = GameGlobal.instance.CurrentNonstopData.buffList[buffSelectNum-1];
				break;
			// Challenge falls to this default branch. Other modes never get here, because
			// InitGamePlayMode returns before calling BuffSetting.
			default:
				buffId = GameGlobal.instance.CurrentChallengeData.buffList[buffSelectNum-1];
				break;
			}

			// The select mark reflects the choice saved under the mode name and slot number.
			// Togglebuff writes that same key.
			OnOffset(string.Format(baseObjStr, buffSelectNum, "grp_select" ), PlayerPrefsManager.instance.GetBuffPlayerPrefs( GameGlobal.instance.curSelectPlayMode.ToString(), buffSelectNum), false);
			currentBuff = JSonDataManager.instance.GetBuffData(buffId);

			remainStr = string.Format("GUI/Textures/buff/{0}", currentBuff.iconName);
			SetTexture(string.Format(baseObjStr, buffSelectNum.ToString(), "spr_item/img_bufficon"), remainStr, 1f);

			remainStr = string.Format("txt_buffname_01", buffSelectNum.ToString());
			// The locale name string is used as a format, with the buff amount filling its
			// placeholder.
			SetText(string.Format(baseObjStr, buffSelectNum.ToString(), remainStr), string.Format(LocaleDataManager.instance.GetBuffNameLocale(currentBuff.locale_nameId), currentBuff.amount.ToString()));

			remainStr = string.Format("txt_buffname_02", buffSelectNum.ToString());
			SetText(string.Format(baseObjStr, buffSelectNum.ToString(), remainStr), LocaleDataManager.instance.GetBuffDescriptionLocale(currentBuff.locale_descId));



			// For each coupon currency of the buff, the title shows the user's coupon count. With
			// several entries, the last one decides which price group stays visible, and an empty
			// coupon map leaves both groups untouched.
			foreach(KeyValuePair<global::dystopia.protocol.constant.WalletType, int> currency in currentBuff.playCoupon)
			{
				SetText(string.Format(couponTitleStr, string.Format("grp_bufftitle/grp_buffcoupon{0}/txt_count{0}",buffSelectNum)), GameGlobal.instance.userWallet.GetCoupon(currency.Key).count.ToString());
				// Holding at least one coupon shows the coupon group with the buff's coupon price.
				// Otherwise the coin group shows the first playCost value.
				if(GameGlobal.instance.userWallet.GetCoupon(currency.Key).count>0)
				{
					OnOffset(string.Format(baseObjStr, buffSelectNum, "grp_coin"), false, false);
					OnOffset(string.Format(baseObjStr, buffSelectNum, string.Format("grp_coupon{0}",buffSelectNum)), true, false);

					remainStr = string.Format("grp_coupon{0}/txt_count{0}", buffSelectNum.ToString());

					SetText(string.Format(baseObjStr,buffSelectNum.ToString(), remainStr) ,currentBuff.playCoupon.Values.FirstOrDefault().ToString());
				}
				else
				{
					OnOffset(string.Format(baseObjStr, buffSelectNum, "grp_coin"), true, false);
					OnOffset(string.Format(baseObjStr, buffSelectNum, string.Format("grp_coupon{0}",buffSelectNum)), false, false);
				
					remainStr = string.Format("grp_coin/txt_coincount", buffSelectNum.ToString());
					SetText(string.Format(baseObjStr,buffSelectNum.ToString(), remainStr) ,currentBuff.playCost.Values.FirstOrDefault().ToString());
				}
			}
		}
	}


	/// <summary>
	/// Cash entry is used only when the user has no ticket for this mode.
	/// </summary>
	public void OnButton_btn_gem_enter( GameObject btnobj)
	{
		if(isAnyTicket)
			return;

		// With less than 1 cash, a popup is shown whose OK returns to the lobby, and no entry is
		// attempted.
		if(GameGlobal.instance.userWallet.Cash<1)
		{
			PopupInfo popupInfo = new PopupInfo();
			popupInfo.popupType = PopupTypes.Normal;
			popupInfo.isLock = true;
			popupInfo.mainMessage = "Nothing Cash.";
			popupInfo.okAction = () => {
				SceneLoadingManager.Loading(GameScene.Lobby);
			};
			PopupManager.instance.ShowPopup(popupInfo);
			return;
		}

		List<global::dystopia.protocol.constant.Buff> applyBuffList = new List<global::dystopia.protocol.constant.Buff>();

		BuffData currentBuff = null;
		global::dystopia.protocol.constant.Buff newBuff = new global::dystopia.protocol.constant.Buff();
		int buffId = 0;
		for(int buffSelectNum = 1; buffSelectNum < 4; ++buffSelectNum )
		{
			switch(GameGlobal.instance.curSelectPlayMode)
			{
			case GamePlayMode.Gold:
				buffId = GameGlobal.instance.CurrentGoldenData.buffList[buffSelectNum-1];
				break;
			case GamePlayMode.Nonstop:
				buffId = GameGlobal.instance.CurrentNonstopData.buffList[buffSelectNum-1];
				break;
			default:
				buffId = GameGlobal.instance.CurrentChallengeData.buffList[buffSelectNum-1];
				break;
			}
			currentBuff = JSonDataManager.instance.GetBuffData(buffId);

			// Only slots saved as selected for this mode go into the request.
			if( PlayerPrefsManager.instance.GetBuffPlayerPrefs( GameGlobal.instance.curSelectPlayMode.ToString(), buffSelectNum))
			{
				newBuff = new global::dystopia.protocol.constant.Buff();
				newBuff.buff_id = currentBuff.buffId;
				newBuff.is_coupon = false;
				// The buff is flagged as paid by coupon when the user holds any coupon type listed
				// in its playCoupon.
				foreach(KeyValuePair<global::dystopia.protocol.constant.WalletType, int> currency in currentBuff.playCoupon)
				{
					if(GameGlobal.instance.userWallet.GetCoupon(currency.Key).count > 0)
					{
						newBuff.is_coupon = true;
					}
				}
				applyBuffList.Add(newBuff);
			}
		}


		// For each mode, missing stage data shows an error popup. Otherwise a two-button confirm
		// popup sends the cash entry request only on OK.
		switch(GameGlobal.instance.curSelectPlayMode)
		{
		case GamePlayMode.Nonstop:
			if( GameGlobal.instance.CurrentNonstopData == null)
			{
				PopupManager.instance.ShowPopup(new PopupInfo(){popupType = PopupTypes.Normal,
					mainMessage = "Data Error. Can't Enter",
					isLock = true
				});
				return;
			}
			// On success, the request's callback enters the in-game scene through the character
			// manager.
			PopupManager.instance.ShowPopup(new PopupInfo() { 
				popupType = PopupTypes.Normal,
				isOneButton = false,
				isLock = true,
				mainMessage = LocaleDataManager.instance.GetPopupTextLocale(POPUP_LOCALE.N015_CONFIRM_ENTER_BY_CASH),
				okAction = () => {
					NetworkManager.instance.RequestEnterNonStop( applyBuffList,
				                                           () => {
						UICharacterManager.instance.EnterIngame();
					},
				                                           null,
				                                            global::dystopia.protocol.constant.EnterType.CashEnter
					);
				}
			});
			break;
		// Gold passes true as the last argument, where the ticket path passes false.
		case GamePlayMode.Gold:
			if(GameGlobal.instance.CurrentGoldenData == null)
			{
				PopupManager.instance.ShowPopup(new PopupInfo(){popupType = PopupTypes.Normal,
					mainMessage = "Data Error. Can't Enter",
					isLock = true
				});
				return;
			}
			// Stage Enter. All Buff List
			PopupManager.instance.ShowPopup(new PopupInfo() { 
				popupType = PopupTypes.Normal,
				isOneButton = false,
				isLock = true,
				mainMessage = LocaleDataManager.instance.GetPopupTextLocale(POPUP_LOCALE.N015_CONFIRM_ENTER_BY_CASH),
				okAction = () => { 
					NetworkManager.instance.RequestEnterGoldenStage( applyBuffList,
					                                                () => {
						UICharacterManager.instance.EnterIngame();
					}
					                                               ,
					                                                null,
					                                                true);
				}
			});
		break;
		case GamePlayMode.Challenge:
			if( GameGlobal.instance.CurrentChallengeData == null)
			{
				PopupManager.instance.ShowPopup(new PopupInfo(){popupType = PopupTypes.Normal,
					mainMessage = "Data Error. Can't Enter.",
					isLock = true
				});
				return;
			}
			// Stage Enter. All Buff List
			PopupManager.instance.ShowPopup(new PopupInfo() { 
				popupType = PopupTypes.Normal,
				isOneButton = false,
				isLock = true,
				mainMessage = LocaleDataManager.instance.GetPopupTextLocale(POPUP_LOCALE.N015_CONFIRM_ENTER_BY_CASH),
				okAction = () => { 
					NetworkManager.instance.RequestEnterChallenge( applyBuffList,
					                                              () => {
												UICharacterManager.instance.EnterIngame();
											},
					                                              null,
					                                              global::dystopia.protocol.constant.EnterType.CashEnter);
				}
			});
		break;
		}
	}

	/// <summary>
	/// Ticket entry builds the same buff list as the cash path. It sends the request at once, with
	/// no confirm popup, and uses TicketEnter or false for Gold.
	/// </summary>
	public void OnButton_btn_enter( GameObject btnobj)
	{
		if(!isAnyTicket)
			return;

		List<global::dystopia.protocol.constant.Buff> applyBuffList = new List<global::dystopia.protocol.constant.Buff>();

		BuffData currentBuff = null;
		global::dystopia.protocol.constant.Buff newBuff = new global::dystopia.protocol.constant.Buff();
		int buffId = 0;
		for(int buffSelectNum = 1; buffSelectNum < 4; ++buffSelectNum )
		{
			switch(GameGlobal.instance.curSelectPlayMode)
			{
			case GamePlayMode.Gold:
				buffId = GameGlobal.instance.CurrentGoldenData.buffList[buffSelectNum-1];
				break;
			case GamePlayMode.Nonstop:
				buffId = GameGlobal.instance.CurrentNonstopData.buffList[buffSelectNum-1];
				break;
			default:
				buffId = GameGlobal.instance.CurrentChallengeData.buffList[buffSelectNum-1];
				break;
			}
			currentBuff = JSonDataManager.instance.GetBuffData(buffId);

			if( PlayerPrefsManager.instance.GetBuffPlayerPrefs( GameGlobal.instance.curSelectPlayMode.ToString(), buffSelectNum))
			{
				newBuff = new global::dystopia.protocol.constant.Buff();
				newBuff.buff_id = currentBuff.buffId;
				newBuff.is_coupon = false;
				foreach(KeyValuePair<global::dystopia.protocol.constant.WalletType, int> currency in currentBuff.playCoupon)
				{
					if(GameGlobal.instance.userWallet.GetCoupon(currency.Key).count > 0)
					{
						newBuff.is_coupon = true;
					}
				}
				applyBuffList.Add(newBuff);
			}
		}

		// The select sound plays before the data check, so it also plays when entry is refused.
		SoundManager.instance.OnUIEvent(SoundManager.UIEvent.Btn_Select1, string.Empty, 0f);
		switch(GameGlobal.instance.curSelectPlayMode)
		{
		// Nonstop data must exist before the request. On success the player enters the game.
		case GamePlayMode.Nonstop:
			if( GameGlobal.instance.CurrentNonstopData == null)
			{
				PopupManager.instance.ShowPopup(new PopupInfo(){popupType = PopupTypes.Normal,
					mainMessage = "Can't Enter",
					isLock = true
				});
				return;
			}
			// Stage Enter. All Buff List
			NetworkManager.instance.RequestEnterNonStop( applyBuffList,
			                                           () => {
				UICharacterManager.instance.EnterIngame();
			    },
                     null,
                    global::dystopia.protocol.constant.EnterType.TicketEnter);
			break;
		// Gold passes false here, where the cash path passes true.
		case GamePlayMode.Gold:
			if(GameGlobal.instance.CurrentGoldenData == null)
			{
				PopupManager.instance.ShowPopup(new PopupInfo(){popupType = PopupTypes.Normal,
					mainMessage = "Can't Enter",
					isLock = true
				});
				return;
			}
			// Stage Enter. All Buff List

			NetworkManager.instance.RequestEnterGoldenStage( applyBuffList,
			                                                () => {
				UICharacterManager.instance.EnterIngame();
			}
			                                               ,
			                                                null,
			                                                false);
		break;
		// Challenge uses TicketEnter. When its data is missing, the same "Can't Enter" popup is
		// shown.
		case GamePlayMode.Challenge:
			if( GameGlobal.instance.CurrentChallengeData == null)
			{
				PopupManager.instance.ShowPopup(new PopupInfo(){popupType = PopupTypes.Normal,
					mainMessage = "Can't Enter",
					isLock = true
				});
				return;
			}
			// Stage Enter. All Buff List
			NetworkManager.instance.RequestEnterChallenge( applyBuffList,
			                                              () => {
					UICharacterManager.instance.EnterIngame();
				},
			                                              null,
			                                              global::dystopia.protocol.constant.EnterType.TicketEnter);
		break;
		}
	}


	/// <summary>
	/// This opens the custom popup named "simulation_reward" and locks input behind it.
	/// </summary>
	public void OnButton_btn_playerinfo(GameObject btnobj)
	{
		DebugFileLogger.Log("OnButton_btn_playerinfo");
		PopupManager.instance.ShowPopup(new PopupInfo() { isLock = true, popupType = PopupTypes.Custom, popupName = "simulation_reward" });
	}

	/// <summary>
	/// The common user info UI is turned back on before the lobby scene loads.
	/// </summary>
	public void OnButton_btn_Lobby( GameObject btnobj)
	{
		UIManager.instance.OnOff_UserInfo_UICommon(true);
		SceneLoadingManager.Loading(GameScene.Lobby);
	}
	
	public void OnButton_btn_reward( GameObject btnobj)
	{
		DebugFileLogger.Log("OnButton_btn_reward");
		
	}
	
	public void OnButton_btn_buffitem_1( GameObject btnobj)
	{
		DebugFileLogger.Log("OnButton_btn_buffitem_1 : ");
		Togglebuff(btnobj, 1);
		
	}
	
	public void OnButton_btn_buffitem_2( GameObject btnobj)
	{
		DebugFileLogger.Log("OnButton_btn_buffitem_2 : ");
		Togglebuff(btnobj, 2);
		
	}
	
	public void OnButton_btn_buffitem_3( GameObject btnobj)
	{
		DebugFileLogger.Log("OnButton_btn_buffitem_3 : ");
		Togglebuff(btnobj, 3);
		
	}
	
	/// <summary>
	/// This flips the slot's select mark and saves the new state under the current mode name and
	/// slot. BuffSetting and both enter buttons read this saved state.
	/// </summary>
	private void Togglebuff(GameObject btnobj, int num)
	{
		GameObject go = btnobj.transform.Find("grp_select").gameObject;
		
		if(go.activeSelf)
		{
			go.SetActive(false);
			PlayerPrefsManager.instance.SetBuffPlayerPrefs(GameGlobal.instance.curSelectPlayMode.ToString(), num, false);
		}
		else
		{
			go.SetActive(true);
			
			PlayerPrefsManager.instance.SetBuffPlayerPrefs(GameGlobal.instance.curSelectPlayMode.ToString(), num, true);
		}
	}

	/// <summary>
	/// Tab 01 acts only in Challenge mode. It switches to the All list and shows the ranking panel
	/// again.
	/// </summary>
	public void OnButton_btn_simulationtab_01( GameObject btnobj)
	{
		DebugFileLogger.Log("OnButton_btn_simulationtab_01 : ");
		if (GameGlobal.instance.curSelectPlayMode != GamePlayMode.Challenge)
			return;
		if (m_categoryType == ChallengeCategoryType.All)
			return;

		m_categoryType = ChallengeCategoryType.All;
		OnOffset ("UI_simulation/Camera/anchor_Left/grp_ranking", true, false); 
		OnOffset ("UI_simulation/Camera/anchor_Left/grp_stageinfo", false, false);
		SetCategory ();
		SetChallengeRanking ();
	}

	/// <summary>
	/// Switching to Friends reuses the ranking panel with the friend list. Repeated clicks on the
	/// active tab do nothing.
	/// </summary>
	public void OnButton_btn_simulationtab_02( GameObject btnobj)
	{
		DebugFileLogger.Log("OnButton_btn_simulationtab_02 : ");
		if (m_categoryType == ChallengeCategoryType.Friends)
			return;
		
		m_categoryType = ChallengeCategoryType.Friends;
		OnOffset ("UI_simulation/Camera/anchor_Left/grp_ranking", true, false); 
		OnOffset ("UI_simulation/Camera/anchor_Left/grp_stageinfo", false, false);
		SetCategory ();
		SetChallengeRanking ();
	}

	/// <summary>
	/// Reward changes only the tab highlight. The panels and the list stay as they were.
	/// </summary>
	public void OnButton_btn_simulationtab_03( GameObject btnobj)
	{
		DebugFileLogger.Log("OnButton_btn_simulationtab_03 : ");
		if (m_categoryType == ChallengeCategoryType.Reward)
			return;
		
		m_categoryType = ChallengeCategoryType.Reward;
		SetCategory ();
	}
	
	/// <summary>
	/// Info hides the ranking panel and shows the stage info panel in its place.
	/// </summary>
	public void OnButton_btn_simulationtab_04( GameObject btnobj)
	{
		DebugFileLogger.Log("OnButton_btn_simulationtab_04 : ");
		if (m_categoryType == ChallengeCategoryType.Info)
			return;
		
		m_categoryType = ChallengeCategoryType.Info;
		SetCategory ();
		OnOffset ("UI_simulation/Camera/anchor_Left/grp_ranking", false, false); 
		OnOffset ("UI_simulation/Camera/anchor_Left/grp_stageinfo", true, false);
	}
	
	public void OnGUI ()
	{

	}
	
}
