/*
 * Drives the in-game UI for recapture stages and for the simulation modes. It fills handler fields
 * (title, prepared, play, blackout, clear reward, result) with mode-specific methods that the rest
 * of UI_ingame invokes later. After a recapture clear, a named coroutine shows, hides and reveals
 * five reward cards, while slot clicks add indexes to a shared pick list. Paid retries restart
 * that coroutine at a higher step, which waits for more picks. The result screen merges duplicate
 * drops, overwrites their counts from a per-enemy drop tally and fills the drop, stage, occupation
 * and first-clear slots. Simulation code covers timers, a countdown title and the lobby or
 * continue flow, which releases state before leaving.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using dystopia.protocol.constant;
using dystopia.protocol.stage;
using dystopia.protocol.reward;

/**
 * @description 인게임 UI를 체크하는 파일입니다.
 * 
 * UI_ingame 은 Start 타입과 Result 타입 그리고 진행중 Update UI로 나뉘어 집니다.
 * Stage, Quest, Rec 류의 Start 부분은 Start UI, Update 부분은 InGame UI 입니다. 
 * Simulation 의 경우 Result UI 가 분리되어 생성됩니다. 
 * 
 */

public partial class UI_ingame : UIRootEx 
{
	/// <summary>
	/// Pick stage of the clear-reward round. One, Two and Three map to the total number of picks
	/// Rec_RewardItemShowNow waits for (1, 2 and 3) before it stops accepting clicks.
	/// </summary>
	public enum RewardSelectedStep
	{
		One,
		Two,
		Three
	}

	// R = Recapture
	#region Recapture Sceario
	private bool Rec_CheckScenario(bool isStart)
	{
		// True only when all three managers exist, the current stage plays in Recapture mode, it
		// is not an occupation battle, and the quest list reports a scenario to show for the
		// selected world, area and stage at the start or end given by isStart. A missing manager
		// yields false instead of a null dereference.
		if (StageManager.instance == null)
			return false;
		if (GameGlobal.instance == null)
			return false;
		if (QuestManager.instance == null)
			return false;
		
		if(StageManager.instance.m_currentStageInfo.playMode == GamePlayMode.Recapture
			&& !GameGlobal.instance.isOccupation
			&& QuestManager.instance.QuestList.IsQuestScenarioShow(GameGlobal.instance.selectedWorldID, 
				GameGlobal.instance.selectedAreaID, 
				GameGlobal.instance.selectedStageID, 
				isStart))
			return true;
		return false;
	}
	#endregion
	#region Recapture - Title 
	private void Rec_TitleInit()
	{
		m_TitleHandler  = new TitleHandler(Rec_TitleShow);
	}
	/// <summary>
	/// Shows "area-stage" (area 3, stage 7 gives "3-7") with the localized stage name and returns 3
	/// through the TitleHandler delegate; the gold-mode title returns 4.
	/// </summary>
	private float Rec_TitleShow( )
	{
		string areaVal = string.Format("{0}-{1}", GameGlobal.instance.selectedAreaID, GameGlobal.instance.selectedStageID);
		string nameVal = LocaleDataManager.instance.GetStageNameLocale( GameGlobal.instance.CurrentStageData.stageNameId );
		SetTitle(areaVal, nameVal);
		return 3f;
	}
	#endregion

	#region Recapture - Prepared UI
	private void Rec_PreparedUiInit()
	{
		m_PreparedUi = new IngameHandler(Rec_PreparedUiSet);
	}
	
	/// <summary>
	/// The item box is always turned on. The auto-battle button and the act group are driven by
	/// opposite values of isOccupation, so exactly one of them is visible.
	/// </summary>
	private void Rec_PreparedUiSet()
	{
		string root = "UI_ingame/Camera/anchor_TopRight/grp_status/{0}";
		
		OnOffset( string.Format(root, "grp_itembox"), true);

		OnOffset("UI_ingame/Camera/anchor_Bottom/btn_autobattle", GameGlobal.instance.isOccupation);
		OnOffset("UI_ingame/Camera/anchor_Bottom/grp_act", !GameGlobal.instance.isOccupation);	

		//옥탑 탈환 시나리오
		if(Rec_CheckScenarioInfoShow()== true)
		{
			// The scenario panel shows the quest scenario id minus 1000 as its number, so an id of
			// 1005 appears as quest 5. The info line embeds the same "area-stage" text the title
			// uses.
			OnOffset("UI_ingame/Camera/anchor_TopLeft/grp_scenarios",true);

			//N021_QUEST_SCENARIO 퀘스트{0}
	        int scenarioIdx = QuestManager.instance.QuestList.GetQuestScenarioId(GameGlobal.instance.selectedWorldID, 
					GameGlobal.instance.selectedAreaID, GameGlobal.instance.selectedStageID) - 1000;
			SetText("UI_ingame/Camera/anchor_TopLeft/grp_scenarios/txt_title", string.Format(LocaleDataManager.instance.GetLabelTextLocale(LABEL_LOCALE.N021_QUEST_SCENARIO) ,scenarioIdx));

			//N022_QUEST_RECAPTURE_SUCCESS
			//{0}번 지역 옥탑 탈환 시 다음 스테이지가 개방됩니다.
			string stageLevel = string.Format("{0}-{1}", GameGlobal.instance.selectedAreaID, GameGlobal.instance.selectedStageID);
			stageLevel = string.Format(LocaleDataManager.instance.GetLabelTextLocale (LABEL_LOCALE.N022_QUEST_RECAPTURE_SUCCESS), stageLevel);
			SetText("UI_ingame/Camera/anchor_TopLeft/grp_scenarios/txt_info", stageLevel);			
		}
	}
	
	/// <summary>
	/// Unlike Rec_CheckScenario, this only asks whether a scenario exists for the selection and
	/// skips the play-mode and null checks, so it relies on the GameGlobal and QuestManager
	/// instances being present.
	/// </summary>
	private bool Rec_CheckScenarioInfoShow()
	{
		// 점령전, 옥탑
		if(!GameGlobal.instance.isOccupation &&
			QuestManager.instance.QuestList.IsQuestScenarioExist(
				GameGlobal.instance.selectedWorldID, 
				GameGlobal.instance.selectedAreaID, 
				GameGlobal.instance.selectedStageID
				))
		return true;
		return false;
	}
	#endregion

	#region Recapture - Play UI
	/// <summary>
	/// The play handler points at Rec_PlaySet, whose body is empty, so the play phase adds nothing
	/// to the prepared HUD.
	/// </summary>
	private void Rec_PlayInit()
	{
		m_PlayHandler = new IngameHandler(Rec_PlaySet);
	}


	
	private void Rec_PlaySet()
	{		
	}
	#endregion

	#region Recapture - BlackOut UI
	public void Rec_BlackOutInit()
	{
		m_BlackOutHandler = new IngameHandler(Rec_BlackOutSet);
		// Passes Rec_BlackOutRetry for both the second and the third handler arguments and
		// LobbyButton for the last.
		BlackOutButtonHandlerSet(ReviveButton, Rec_BlackOutRetry, Rec_BlackOutRetry,LobbyButton);
	}
	
	public void Rec_BlackOutSet()
	{
		int max = GameGlobal.instance.CurrentStageData.retryNum;
		// A retry is offered while retryCnt is below the stage's retryNum. With retryNum 3, counts
		// 0 to 2 allow a retry, and count 3 shows the failure state.
		bool isRetryRec = max > StageManager.instance.retryCnt;
		
		BlackOutOnOff(isRetryRec,!isRetryRec,isRetryRec, true, false, true);
		// The title comes from common locale 54 when a retry remains; otherwise it is 621 for
		// occupation or 503 for other stages.
		if( isRetryRec )
		{
			BlackOutTitleShow( LocaleDataManager.instance.GetUICommonLocale(54));
			// The gem button shows the first value in failCost.Values, or that type's default when
			// failCost is empty.
			BlackOutGemBtnShow(LocaleDataManager.instance.GetUICommonLocale(55), GameGlobal.instance.CurrentStageData.failCost.Values.FirstOrDefault());
		}
		else if(GameGlobal.instance.isOccupation)
		{
			BlackOutTitleShow(LocaleDataManager.instance.GetUICommonLocale(621));
		}
		else
		{
			BlackOutTitleShow(LocaleDataManager.instance.GetUICommonLocale(503));
		}
		
		string descString = string.Empty;
		// The retry description is formatted with the retry limit itself, not the number of
		// retries left. The failure text takes GameModeName() instead.
		if(isRetryRec)
			descString = string.Format(LocaleDataManager.instance.GetLabelTextLocale(LABEL_LOCALE.N024_BLACKOUT_RETRY_DESCRIPTION) ,max);
		else 
			descString = string.Format(LocaleDataManager.instance.GetLabelTextLocale(LABEL_LOCALE.N025_BLACKOUT_FAIL),GameModeName());
		BlackOutMsgShow(descString, GameGlobal.instance.userWallet.Cash, isRetryRec);//isRetryRec ok

		BlackOutNomalBtnShow(LocaleDataManager.instance.GetUICommonLocale(56), LocaleDataManager.instance.GetUICommonLocale(56), LocaleDataManager.instance.GetUICommonLocale(53)); 
		Com_OnOffBlackOut(true);
	}	
	
	/// BlackOut UI 의 재도전 클릭 이벤트
	private void Rec_BlackOutRetry()
	{
		// Retry goes through WorldButton with both flags true; Rec_ContinueBtn on the result
		// screen calls it with the second flag false.
		WorldButton(true, true);
	}
	#endregion
	
	#region Recapture - ClearReward UI	
	private void Rec_RewardInit()
	{
		m_ClearRewardHandler = new IngameHandler(Rec_RewardSet);
	}
	
	
	/// <summary>
	/// Plays a sound, switches the panel state to ClearReward, opens the stage clear panel and
	/// starts the pick round at step One. CoroutineEx starts it by name, and the retry callbacks
	/// and the OK button use that same name to stop it.
	/// </summary>
	private void Rec_RewardSet()
	{
		SoundManager.instance.OnUIEvent(SoundManager.UIEvent.Efx_GameStart, string.Empty);		
		InGamePanelController(InGameState.ClearReward);
		
		Rec_RewardOnOff(true);
		
		CoroutineEx.StartCoroutineEx(this, "Rec_RewardItemShowNow", new object[] { RewardSelectedStep.One }, null, null);
	}
	
	public void Rec_RewardOnOff(bool isOn)
	{
		OnOffset("UI_ingame/Camera/anchor_Center/grp_ingamepopup/pnl_stageclear", isOn);
	}
	
	public void Rec_RewardTypeOnOff(bool isOn)
	{
		OnOffset("UI_ingame/Camera/anchor_Center/grp_ingamepopup/pnl_stageclear/pnl_itemreward", isOn);
	}
	
	/// <summary>
	/// The paid-retry group grp_btn_3 is visible only after step One, and its two gem labels come
	/// from the first entry of clearRewardRetryCost and clearRewardAllCost. After steps Two and
	/// Three, grp_btn_1 is shown instead. With isOn false, both groups are hidden.
	/// </summary>
	public void Rec_RewardTypeButtonOnOff(bool isOn, RewardSelectedStep step)
	{
		OnOffset("UI_ingame/Camera/anchor_Center/grp_ingamepopup/pnl_stageclear/grp_btn_3", isOn && step == RewardSelectedStep.One);
		if(step == RewardSelectedStep.One)
		{
			SetText("UI_ingame/Camera/anchor_Center/grp_ingamepopup/pnl_stageclear/grp_btn_3/btn_accept1/txt_gemcount",
				GameGlobal.instance.CurrentStageData.clearRewardRetryCost.FirstOrDefault().Value.ToString());
			SetText("UI_ingame/Camera/anchor_Center/grp_ingamepopup/pnl_stageclear/grp_btn_3/btn_accept2/txt_gemcount",
				GameGlobal.instance.CurrentStageData.clearRewardAllCost.FirstOrDefault().Value.ToString());
		}
		OnOffset("UI_ingame/Camera/anchor_Center/grp_ingamepopup/pnl_stageclear/grp_btn_1", isOn && !(step == RewardSelectedStep.One));
	}

	
	/// <summary>
	/// Runs one pick round. Step One shows five shuffled rewards face up for 1.8 seconds, while
	/// later steps wait 0.2 seconds. All five then turn face down, and after one second only slots
	/// already in m_ClearRewardSelectList are revealed and marked. Clicks are accepted until the
	/// list reaches the step's target, then the buttons and the second title appear and the
	/// unpicked slots are revealed. rewardList needs at least five entries, since slots 0 to 4
	/// index the shuffle list.
	/// </summary>
	public IEnumerator Rec_RewardItemShowNow(RewardSelectedStep step)
	{
		if(step != RewardSelectedStep.One)
		{
			// Steps Two and Three swap the item panel's animator controller for the one loaded
			// from Animations/UI/pnl_itemreward2.
			Animator anim = GetObject("UI_ingame/Camera/anchor_Center/grp_ingamepopup/pnl_stageclear/pnl_itemreward").GetComponent<Animator>();
			anim.runtimeAnimatorController = Resources.Load("Animations/UI/pnl_itemreward2")as RuntimeAnimatorController;
		}

		Rec_RewardTypeOnOff(true);
		Rec_RewardTypeButtonOnOff(false, step);		
		SetText( "UI_ingame/Camera/anchor_Center/grp_ingamepopup/pnl_stageclear/grp_gem/txt_count", GameGlobal.instance.userWallet.Cash.ToString());
		
		// Rec_ClearRewardSelect ignores clicks while this flag is false, so no pick can land
		// during the show-and-hide animation.
		isClearRewardEnableSelect = false;
		string defaultPath = "UI_ingame/Camera/anchor_Center/grp_ingamepopup/pnl_stageclear/pnl_itemreward/{0}";
		string btnPath = string.Empty;

		Rec_RewardTitleSet(false);
		
		if(step == RewardSelectedStep.One)
		{
			// The shuffle list is built only at step One. Later steps reuse it, so slots keep the
			// rewards already assigned to them.
			m_ClearRewardShuffleList = new List<Reward>(GameGlobal.instance.rewardList);
			m_ClearRewardShuffleList.Shuffle();
			
			for(int i = 0; i < 5; i++)
			{
				btnPath = string.Format(defaultPath, string.Format("btn_reward_{0}/{1}", i + 1, "{0}"));
				
				for (int j = 0; j < m_ClearRewardSelectList.Count; j++) 
				{
					if ( m_ClearRewardSelectList[j] == i ) 
					{							
						Rec_RewardItemSelectOn(btnPath, true);
					}
				}
				Rec_RewardItemShow(btnPath, true, m_ClearRewardShuffleList[i]);
			}
			yield return new WaitForSecond(1.8f);
		}
		else
		{
			yield return new WaitForSecond(0.2f);
		}
		for(int i = 0; i < 5; i++)
		{
			btnPath = string.Format(defaultPath, string.Format("btn_reward_{0}/{1}", i + 1, "{0}"));
			Rec_RewardItemShow(btnPath, false);
		}

		yield return new WaitForSecond(1f);
		
		for(int i = 0; i < 5; i++)
		{		
			bool isOn = false;
			btnPath = string.Format(defaultPath, string.Format("btn_reward_{0}/{1}", i + 1, "{0}"));
			
			for (int j = 0; j < m_ClearRewardSelectList.Count; j++) 
			{
				if(m_ClearRewardSelectList[j] == i)
				{
					Rec_RewardItemShow(btnPath, true, m_ClearRewardShuffleList[i]);
					Rec_RewardItemSelectOn( btnPath, true);
					isOn = true;
				}
			}
			
			if(!isOn)
			{
				Rec_RewardItemShow(btnPath, false);
			}
		}

		yield return new WaitForSecond(0.5f);
		isClearRewardEnableSelect = true;


		switch(step)
		{
			// The list of picks is not cleared anywhere in this sequence, so picks from earlier
			// steps count toward each target. For example, after one pick at step One, step Two
			// waits for a single further click.
			case RewardSelectedStep.One: yield return new WaitForCondition(() => m_ClearRewardSelectList.Count == 1); break;
			case RewardSelectedStep.Two: yield return new WaitForCondition(() => m_ClearRewardSelectList.Count == 2); break;
			case RewardSelectedStep.Three: yield return new WaitForCondition(() => m_ClearRewardSelectList.Count == 3); break;
		}

		isClearRewardEnableSelect = false;
		
		Rec_RewardTypeButtonOnOff(true, step);
		Rec_RewardTitleSet(true);

		
		for(int i = 0; i < 5; i++)
		{
			bool isOn = false;
			btnPath = string.Format(defaultPath, string.Format("btn_reward_{0}/{1}", i + 1, "{0}"));
			
			for (int j = 0; j < m_ClearRewardSelectList.Count; j++) 
			{
				if(m_ClearRewardSelectList[j] == i)
				{
					isOn = true;
				}
			}
			
			if(!isOn)
			{
				// Once the picks are done, every unpicked slot turns face up to show what it held.
				// Picked slots keep the face set when they were chosen.
				Rec_RewardItemShow(btnPath, true, m_ClearRewardShuffleList[i]);
			}
		}
		
	}

	/// <summary>
	/// Toggles a slot between its question-mark face and its item face. reward is read only when
	/// isOn is true, so callers that hide a slot leave it out.
	/// </summary>
	public void Rec_RewardItemShow(string path, bool isOn, Reward reward = null)
	{
		OnOffset( string.Format(path, "grp_questionmark"), !isOn);
		OnOffset( string.Format(path, "grp_item"), isOn);
		
		if(isOn)
			ResultPageItem(path, reward);
	}
	
	/// <summary>
	/// Handles a click on slot index 0 to 4. The sound plays even while selection is locked. A
	/// repeated click on a chosen slot adds no index, but it still reshuffles and redraws.
	/// </summary>
	private void Rec_ClearRewardSelect(int index)
	{
		SoundManager.instance.OnUIEvent(SoundManager.UIEvent.Btn_PopupLight, string.Empty);
		if(!isClearRewardEnableSelect)
			return;
		
		if(!m_ClearRewardSelectList.Contains(index))
		{
			m_ClearRewardSelectList.Add(index);
		}
		
		string defaultPath = "UI_ingame/Camera/anchor_Center/grp_ingamepopup/pnl_stageclear/pnl_itemreward/{0}";
		string btnPath = string.Empty;
		
		// After a fresh shuffle, the i-th picked slot is forced to hold rewardList[i], and the
		// reward it displaced moves to where rewardList[i] had landed. Example: the first pick is
		// slot 3, and the shuffle puts rewardList[0] at slot 1 and B at slot 3. Slot 3 then gets
		// rewardList[0] and slot 1 gets B. What a pick shows therefore depends only on pick order,
		// while unpicked slots vary.
		m_ClearRewardShuffleList.Shuffle();
		for(int i = 0; i < m_ClearRewardSelectList.Count; i ++)
		{
			for(int j = 0; j < m_ClearRewardShuffleList.Count; j++)
			{
				// Rewards are compared with ==, and the second condition skips the case where
				// rewardList[i] already sits in its picked slot, so no swap happens then.
				if(GameGlobal.instance.rewardList[i] == m_ClearRewardShuffleList[j] && m_ClearRewardSelectList[i] != j)
				{
					Reward searchedReward = m_ClearRewardShuffleList[m_ClearRewardSelectList[i]];
					m_ClearRewardShuffleList.RemoveAt(m_ClearRewardSelectList[i]);
					m_ClearRewardShuffleList.Insert(m_ClearRewardSelectList[i], GameGlobal.instance.rewardList[i]);
					
					m_ClearRewardShuffleList.RemoveAt(j);
					m_ClearRewardShuffleList.Insert(j, searchedReward);
				}
			}
		}
		
		// Redraws all five slots: picked ones face up with the selection mark, the rest face down.
		for(int i = 0; i < 5; i++)
		{ 	
			bool isOn = false;
			btnPath = string.Format(defaultPath, string.Format("btn_reward_{0}/{1}", i + 1, "{0}"));
			
			for(int j = 0; j < m_ClearRewardSelectList.Count; j++)
			{
				if(m_ClearRewardSelectList[j] == i)
				{
					Rec_RewardItemShow(btnPath, true, m_ClearRewardShuffleList[i]);
					Rec_RewardItemSelectOn(btnPath, true);
					isOn = true;
				}
			}
			
			if(!isOn)
			{
				Rec_RewardItemShow(btnPath, false);
			}
		}
	}
	
	public void Rec_RewardItemSelectOn(string path, bool isOn)
	{
		OnOffset(string.Format(path, "spr_select"), isOn);
	}
	
	public void Rec_RewardTitleSet(bool isClearRewardOn)
	{
		OnOffset("UI_ingame/Camera/anchor_Center/grp_ingamepopup/pnl_stageclear/grp_tltle/@txt_cleartitle1", !isClearRewardOn);
		OnOffset("UI_ingame/Camera/anchor_Center/grp_ingamepopup/pnl_stageclear/grp_tltle/@txt_cleartitle2", isClearRewardOn);
	}
	
	/// <summary>
	/// Callback for the ONE_MORE request. It hides the item panel, stops the running round and
	/// restarts at step Two, which waits for a second pick in total.
	/// </summary>
	private void GetClearItemsOneMoreCallback()
	{
		Rec_RewardTypeOnOff(false);
		CoroutineEx.StopCoroutineEx(this, "Rec_RewardItemShowNow");
		CoroutineEx.StartCoroutineEx(this, "Rec_RewardItemShowNow", new object[] { RewardSelectedStep.Two }, null, null);
	}
	
	/// <summary>
	/// Callback for the ALL_TAKE request. It restarts at step Three, which waits until three slots
	/// are picked in total.
	/// </summary>
	private void GetClearItemsTwoMoreCallback()
	{
		Rec_RewardTypeOnOff(false);
		CoroutineEx.StopCoroutineEx(this, "Rec_RewardItemShowNow");
		CoroutineEx.StartCoroutineEx(this, "Rec_RewardItemShowNow", new object[] { RewardSelectedStep.Three }, null, null);
	}

	#region Recapture - ClearReward UI - Events
	/// <summary>
	/// Each btn_reward_N handler passes the zero-based slot index N-1.
	/// </summary>
	private void OnButton_btn_reward_1(GameObject obj)
	{
		Rec_ClearRewardSelect(0);
	}
	
	private void OnButton_btn_reward_2(GameObject obj)
	{
		Rec_ClearRewardSelect(1);
	}
	
	private void OnButton_btn_reward_3(GameObject obj)
	{
		Rec_ClearRewardSelect(2);
	}
	
	
	private void OnButton_btn_reward_4(GameObject obj)
	{
		Rec_ClearRewardSelect(3);
	}

	private void OnButton_btn_reward_5(GameObject obj)
	{
		Rec_ClearRewardSelect(4);
	}
	
	/// <summary>
	/// Stops the pick round, closes the clear panel and moves on with StageResult(false).
	/// </summary>
	private void OnButton_btn_ok(GameObject obj)
	{
		CoroutineEx.StopCoroutineEx(this, "Rec_RewardItemShowNow");
		Rec_RewardOnOff(false);
		StageResult(false);
		SoundManager.instance.OnUIEvent(SoundManager.UIEvent.Btn_Select1, string.Empty);
	}

	private void OnButton_btn_accept2(GameObject obj)
	{
		SoundManager.instance.OnUIEvent(SoundManager.UIEvent.Btn_Select1, string.Empty);
		// The restart methods are handed to NetworkManager, so the round restarts only when that
		// callback is invoked.
		NetworkManager.instance.RequestRetryClearReward(QRetryClearReward.RetryType.ALL_TAKE, GetClearItemsTwoMoreCallback);
	}

	private void OnButton_btn_accept1(GameObject obj)
	{
		SoundManager.instance.OnUIEvent(SoundManager.UIEvent.Btn_Select1, string.Empty);
		NetworkManager.instance.RequestRetryClearReward(QRetryClearReward.RetryType.ONE_MORE, GetClearItemsOneMoreCallback);
	}
	#endregion
	#endregion
	#region Recapture - Result UI
	private void Rec_ResultInit()
	{
		m_ResultHandler = new IngameHandler(Rec_ResultShow);
	}
	
	private void Rec_ResultBtnSet()
	{
		
	}	
	
	/// <summary>
	/// Shows the stage's clearExp only when StageManager reports a clear, otherwise 0. The exp and
	/// title animations run as named coroutines alongside the layout done synchronously below.
	/// </summary>
	private void Rec_ResultShow()
	{
        InGamePanelController(InGameState.Result);
		
		const string path = "UI_ingame/Camera/anchor_Right/grp_ingamepopup/pnl_stageresult/{0}";
		string btnPath = string.Empty;
		
		int clearExp = StageManager.instance.isClear ? GameGlobal.instance.CurrentStageData.clearExp : 0;
		
		OnOffset("UI_ingame/Camera/anchor_Right/grp_ingamepopup/pnl_stageresult", true);
		SoundManager.instance.OnUIEvent(SoundManager.UIEvent.Efx_Result, string.Empty);
		SoundManager.instance.OnUIEvent(SoundManager.UIEvent.Efx_StageClear, string.Empty, 0.2f);
		
		CoroutineEx.StartCoroutineEx(this, "ResultPageExpUp", new object[] { path, clearExp }, null, null);
		CoroutineEx.StartCoroutineEx(this, "ResultPageTitle", new object[] { string.Format(path, "spr_titleclear") }, null, null);
		
		// The kill count is the sum of all values in totalKilledEnemy.
		ResultPageScoreKillCount( path, GameGlobal.instance.totalKilledEnemy.Sum(x=>x.Value));
		ResultPageScoreClearExp( path,clearExp);
		
		// Merges duplicate drops in place: two ITEM rewards of cash-item type with the same
		// item_id, or two SYNAPSE rewards with the same synapse_id, are folded into the first.
		// After RemoveAt, j is decremented so the element that shifted into slot j is still
		// checked. Example: three entries of the same id with counts 2, 3, 1 become one entry with 6.
		for (int i = 0; i < InventoryManager.instance.dropItemReward.Count - 1; ++i)
		{
			for (int j = i + 1; j < InventoryManager.instance.dropItemReward.Count; ++j)
			{
				// The synapse check sits in the else branch, so it runs whenever the pair is not
				// two item rewards.
				if (InventoryManager.instance.dropItemReward[i].rewardType == RewardType.RewardItem && InventoryManager.instance.dropItemReward[j].rewardType == RewardType.RewardItem) 
				{
					if (InventoryManager.instance.dropItemReward[i].item[0].item_type == ItemType.CASH_ITEM && InventoryManager.instance.dropItemReward[j].item[0].item_type == ItemType.CASH_ITEM)
					{
						if (InventoryManager.instance.dropItemReward[i].item[0].item_id == InventoryManager.instance.dropItemReward[j].item[0].item_id) 
						{
							InventoryManager.instance.dropItemReward[i].item[0].item_count += InventoryManager.instance.dropItemReward[j].item[0].item_count;
							InventoryManager.instance.dropItemReward.RemoveAt(j);
							--j;
						}
					}
				}
				else
				{
					if (InventoryManager.instance.dropItemReward[i].rewardType == RewardType.RewardSynapse && InventoryManager.instance.dropItemReward[j].rewardType == RewardType.RewardSynapse 
                        && InventoryManager.instance.dropItemReward[i].synapse.synapse_id == InventoryManager.instance.dropItemReward[j].synapse.synapse_id)
					{
						InventoryManager.instance.dropItemReward[i].synapse.synapse_count += InventoryManager.instance.dropItemReward[j].synapse.synapse_count;
						InventoryManager.instance.dropItemReward.RemoveAt(j);
						--j;
					}
				}
			}
		}

		// Builds a tally of resultStageItems. Cash-type items with the same item_key, and synapses
		// with the same synapse_id, are summed into the first entry of that kind. Non-cash items
		// leave the switch before the search, so each is added as its own entry.
		List<EnemyDropReward> listEnemyDropReward = new List<EnemyDropReward>();
		EnemyDropReward enemyDropReward;
		bool checkOverlap = false;
		for ( int i = 0; i < GameGlobal.instance.resultStageItems.Count; ++i)
		{
			enemyDropReward = GameGlobal.instance.resultStageItems[i];
			checkOverlap = false;

			switch ( enemyDropReward.reward_type )
			{
				case dystopia.protocol.constant.RewardType.RewardItem:
					if( JSonDataManager.instance.GetItemDataWithKey( enemyDropReward.item_key ).type != ItemType.CASH_ITEM ) break;
					for ( int ii = 0; ii < listEnemyDropReward.Count; ++ii )
					{
						if ( listEnemyDropReward[ii].item_key == enemyDropReward.item_key )
						{
							// EnemyDropReward must be a class for this assignment through the list
							// indexer to compile, so the sum is written into the object that
							// resultStageItems also holds.
							listEnemyDropReward[ii].amount += enemyDropReward.amount;
							checkOverlap = true;
							break;
						}
					}
					break;
				case dystopia.protocol.constant.RewardType.RewardSynapse:
					for (int ii = 0; ii < listEnemyDropReward.Count; ++ii)
					{
						if (listEnemyDropReward[ii].synapse_id == enemyDropReward.synapse_id)
						{
							listEnemyDropReward[ii].amount += enemyDropReward.amount;
							checkOverlap = true;
							break;
						}
					}
					break;
			}

			if ( checkOverlap == false )
			{
				listEnemyDropReward.Add(enemyDropReward);
			}
		}
		// Overwrites each merged drop count with the tallied amount for the same key or synapse
		// id. Example: two drops of one cash item with amounts 2 and 3 tally to 5, and the
		// matching dropItemReward entry then shows 5 whatever its merged count was. Items are
		// matched by looking up itemKey from the drop's item_id.
		for (int i = 0; i < InventoryManager.instance.dropItemReward.Count; ++i)
		{
			for (int j = 0; j < listEnemyDropReward.Count; ++j)
			{
				if ( InventoryManager.instance.dropItemReward[i].rewardType == listEnemyDropReward[j].reward_type)
				{
					if (listEnemyDropReward[j].reward_type == RewardType.RewardItem)
					{
						if ( listEnemyDropReward[j].item_key == JSonDataManager.instance.GetItemData(InventoryManager.instance.dropItemReward[i].item[0].item_id).itemKey)
						{
							InventoryManager.instance.dropItemReward[i].item[0].item_count = listEnemyDropReward[j].amount;
						}
					}
					else
					{
						if (listEnemyDropReward[j].synapse_id == InventoryManager.instance.dropItemReward[i].synapse.synapse_id)
						{
							InventoryManager.instance.dropItemReward[i].synapse.synapse_count = listEnemyDropReward[j].amount;
						}
					}
				}
			}
		}

		// index always equals i here, so drop i fills slot grp_item{i+1}.
		int index = 0;
		for(int i = 0; i < InventoryManager.instance.dropItemReward.Count; i++)
		{
			btnPath = string.Format(path, string.Format("grp_rewarditem/grp_ingame/grp_item{0}/{1}", index + 1, "{0}"));
			++index;
			ResultPageItem(btnPath, InventoryManager.instance.dropItemReward[i]);
		}
		
		// The gold shown is the sum of goldValue over currentRewardGolds.
		ResultPageGetGold(string.Format(path, "grp_rewarditem/{0}"), GameGlobal.instance.currentRewardGolds.Sum(x => x.Value.goldValue));
		
		// stage
		for(int i = 0; i < InventoryManager.instance.stageClearReward.Count; i++)
		{
			btnPath = string.Format(path, string.Format("grp_rewarditem/grp_stage/grp_item{0}/{1}", i + 1, "{0}"));			
			ResultPageItem(btnPath, InventoryManager.instance.stageClearReward[i]);
		}
		
		// safety
		OnOffset(string.Format(path, "grp_rewarditem/grp_occupation"), GameGlobal.instance.isOccupation);
		OnOffset(string.Format(path, "grp_rewarditem/grp_occupation/grp_item1"), GameGlobal.instance.isOccupation);
		ResultPageItem(string.Format(path, "grp_rewarditem/grp_occupation/grp_item1/{0}"), InventoryManager.instance.saftyReward);
		
		// first
		OnOffset(string.Format(path, "grp_rewarditem/grp_recapture"), !GameGlobal.instance.isOccupation);
		OnOffset(string.Format(path, "grp_rewarditem/grp_recapture/grp_item1"), !GameGlobal.instance.isOccupation);
		ResultPageItem(string.Format(path, "grp_rewarditem/grp_recapture/grp_item1/{0}"), InventoryManager.instance.firstClearReward, true);
		
		Rec_BtnSet(path);
	}
	
	/// <summary>
	/// Only grp_btn_2 is shown. Its next-stage button gets a false sprite state on stage 10 of the
	/// area equal to MaxAreaId and true everywhere else. The three result handlers are then set
	/// here.
	/// </summary>
	private void Rec_BtnSet(string path)
	{
		OnOffset( string.Format(path, "grp_btn_1"), false);
		OnOffset( string.Format(path, "grp_btn_3"), false);
		OnOffset( string.Format(path, "grp_btn_2"), true);
        if (GameGlobal.instance.selectedAreaID == GameGlobal.instance.MaxAreaId && GameGlobal.instance.selectedStageID == 10)
        {
            SetButtonSpriteState("UI_ingame/Camera/anchor_Right/grp_ingamepopup/pnl_stageresult/grp_btn_2/btn_nextstage",false);

        }else
            SetButtonSpriteState("UI_ingame/Camera/anchor_Right/grp_ingamepopup/pnl_stageresult/grp_btn_2/btn_nextstage", true);

        handle_ResultContinueBtn = new IngameHandler(Rec_ContinueBtn);
		handle_ResultNextBtn = new IngameHandler(Rec_NextBtn);
		handle_ResultLobbyBtn =  new IngameHandler(Rec_LobbyBtn);
	}

	/// <summary>
	/// Tweens the result panel and passes Callback only to that tween. The act result panel also
	/// tweens outside occupation, but with no callback. The next, continue and lobby buttons use
	/// this to act once the panel has closed.
	/// </summary>
	private void Rec_ResultOnOff(bool isOn, System.Action Callback = null)
	{
		OnOffset_tween("UI_ingame/Camera/anchor_Right/grp_ingamepopup/pnl_stageresult", isOn, Callback);
		if(!GameGlobal.instance.isOccupation)
			OnOffset_tween("UI_ingame/Camera/anchor_BottomLeft/pnl_actresult", isOn);
	}
	private void Rec_NextBtn()
	{		
		Rec_ResultOnOff(false, ()=>NextButton());
	}
	
	private void Rec_ContinueBtn()
	{ 
		Rec_ResultOnOff(false, ()=>WorldButton(true, false));
	}

	private void Rec_LobbyBtn()
	{
		Rec_ResultOnOff(false, () => LobbyButton());
	}

	#endregion
	#region Quest

	#endregion
	#region Simulation Title Function
	
	/// <summary>
	/// Counts down from startNum. For 3 it shows 3, 2 and 1 one second apart and then 0, three
	/// seconds in all. A startNum of zero or less shows that value once, with no wait.
	/// </summary>
	IEnumerator TitleCounter(int startNum, string stageName)
	{
		while(startNum > 0)
		{
			SetCount(startNum);
			yield return new WaitForSecond(1.0f);
			startNum --;
		}		
		SetCount(startNum);
	}
	#endregion
	#region Simulation InGame Function
	/// <summary>
	/// Each play mode has its own timer widget: Challenge and Gold toggle their status groups, and
	/// any other mode uses the top timer panel. isTimerHide matters only in that default case,
	/// where it also deactivates every active child of StageTimer.
	/// </summary>
	private void Sim_TimerOnOff(bool isOn, bool isTimerHide = false)
	{
		switch(GameGlobal.instance.curSelectPlayMode)
		{
			case GamePlayMode.Challenge:
				OnOffset("UI_ingame/Camera/anchor_TopRight/grp_status/grp_simulation/grp_challenge/grp_timer" , isOn);
				break;
			case GamePlayMode.Gold :
				OnOffset("UI_ingame/Camera/anchor_TopRight/grp_status/grp_simulation/grp_gold", isOn);
				break;
			default :
				OnOffset("UI_ingame/Camera/anchor_Top/pnl_timer", isOn);
				if(isTimerHide)
				{
					foreach (Transform child in StageTimer.transform) {
						if(child.gameObject.activeSelf)
							child.gameObject.SetActive(false);
					}
				}

				break;
		}
	}
	
	private void Sim_TimerTitle(string title)
	{
		SetText("UI_ingame/Camera/anchor_Top/pnl_timer/txt_timeattack", title);
	}
	#endregion
	#region Simulation Result Function
	/// <summary>
	/// Closes the current simulation mode's result panel and goes to the lobby once the close
	/// finishes. Modes other than Gold, Nonstop and Challenge close nothing and never reach the
	/// lobby.
	/// </summary>
	private void Sim_ResultLobbyBtn()
	{
		Resume();
		StopNomalVignet();
		switch(GameGlobal.instance.curSelectPlayMode)
		{
			case GamePlayMode.Gold:
				Sim_GoldResultOnOff(false, () =>resultAfterLobby());
				break;
			case GamePlayMode.Nonstop :
				Sim_NonResultOnOff(false, () => resultAfterLobby());
				break;
			case GamePlayMode.Challenge :
				Sim_ChaResultOnOff(false, () => resultAfterLobby());
				break;			
		}
	}
	
	/// <summary>
	/// Releases rewards and stage commons before calling GotoLobby.
	/// </summary>
	private void resultAfterLobby()
	{
		GameGlobal.instance.ReleaseRewards();
		StageManager.instance.ReleaseCommons();
		GotoLobby();
	}
	
	private void Sim_ResultContinueBtn()
	{
		Resume();
		StopNomalVignet();
		switch(GameGlobal.instance.curSelectPlayMode)
		{
			case GamePlayMode.Gold:
				Sim_GoldResultOnOff(false, () =>resultAftercontinue());
				break;
			case GamePlayMode.Nonstop :
				Sim_NonResultOnOff(false, () => resultAftercontinue());
				break;
			case GamePlayMode.Challenge :
				Sim_ChaResultOnOff(false, () => resultAftercontinue());
				break;			
		}
	}
	
	/// <summary>
	/// The mode and stage id are read before the release calls and written back after them, so the
	/// SpecialMode scene reloads with the same simulation selection whatever the releases reset.
	/// </summary>
	private void resultAftercontinue()
	{
		GamePlayMode mode = GameGlobal.instance.curSelectPlayMode;
		int stage = GameGlobal.instance.selectedStageID;
		
		StageManager.instance.ReleaseCommons();
		GameGlobal.instance.ReleaseRewards();
		
		GameGlobal.instance.curSelectPlayMode = mode;
		GameGlobal.instance.selectedStageID = stage;
		
		SceneLoadingManager.Loading(GameScene.SpecialMode);

		OnOffset( "UI_common/Camera/anchor_Bottom/grp_btn/btn_Simul_2/grp_select" , false);
		OnOffset( "UI_common/Camera/anchor_Bottom/grp_btn/btn_Simul_2/grp_select" , true);
	}
	#endregion
	#region Gold Mode
	/// <summary>
	/// Fills all five gold-mode handlers in one call, in title, prepared, play, blackout and result
	/// order.
	/// </summary>
	private void Sim_GoldInit()
	{
		Sim_GoldTitleInit();
		Sim_GoldPreparedUiInit();
		Sim_GoldPlayInit();
		SIm_GoldBlackOutInit();
		Sim_GoldResultInit();
	}
	#region Gold - Title UI
	private void Sim_GoldTitleInit()
	{
		m_TitleHandler  = new TitleHandler(Sim_GoldTiltleShow);
	}
	
	/// <summary>
	/// Builds the gold title from common locale 21 and the simulation stage name for GoldenData's
	/// stageLevel. It then starts a three-second countdown and returns 4, one second longer than
	/// the countdown.
	/// </summary>
	private float Sim_GoldTiltleShow()
	{
		float time = 4f;
		GoldenData data = JSonDataManager.instance.GetGoldenData();
		string simulationInfo = string.Format("{0} {1}", LocaleDataManager.instance.GetUICommonLocale(21),
			LocaleDataManager.instance.GetSimulationStageNameLocale(data.stageLevel, GameGlobal.instance.curSelectPlayMode));
		CoroutineEx.StartCoroutineEx(this, "TitleCounter", new object[] { 3, simulationInfo }, null, null);
		return time;
	}
	#endregion
	#endregion
}
