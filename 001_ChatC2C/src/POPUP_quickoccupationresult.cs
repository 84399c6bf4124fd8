/*
 * Shows the result of an instantly completed stage, taken from
 * GameGlobal.instance.instantCompleteStage. It shows the animated experience gain, stage score,
 * kill count, gold and three reward groups. Start calls Show to fill the view, then InitSafetyTime
 * records the clear in GameGlobal's stage play list for the selected world, area and stage. The
 * experience animation runs as named CoroutineEx coroutines: ExpProgressBarUp splits the gain into
 * one segment per level and starts ProgressExExp for each. The OK button clears prevExp and
 * instantCompleteStage, closes the popup and refreshes the recapture screen and the common user
 * info.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using dystopia.protocol.constant;
using dystopia.protocol.reward;

public class POPUP_quickoccupationresult : UIRootEx {
    /// <summary>
    /// Level at or above which GetExpPercent reports a full bar and the labels read Max.
    /// </summary>
    const int MaxLevel = 50;
    int totalGetExp = 0;
    /// <summary>
    /// Set by ExpProgressBarUp when a segment crosses a level, and cleared once that level's label
    /// has been updated.
    /// </summary>
    bool isLevelUp = false; // Level Up check
	
	UI_recapture recaptureUI;
	
	void Start()
    {
        Show();
        InitSafetyTime();        
    }
    public void Show()
    {
        SetExp();
        SetInfo();        
        SetDropItems();
        SetDropGold();
        SetClearReward();
        SetSafetyReward();
		
        DebugFileLogger.Log("w: " + GameGlobal.instance.selectedWorldID + " a: " + GameGlobal.instance.selectedAreaID + " s: " + GameGlobal.instance.selectedStageID);
    }
    public void InitSafetyTime()
    {
        // Updates the first entry that matches the selected world, area and stage, or appends one
        // with clear_sum 1 if none matches. In both cases the safety times are copied from
        // instantCompleteStage.
        bool isExist = false;
        // Stage Clear 정보 갱신
        for (int i = 0; i < GameGlobal.instance.stagePlayInfoList.Count; i++)
        {
            if (GameGlobal.instance.stagePlayInfoList[i].world_id == GameGlobal.instance.selectedWorldID &&
                GameGlobal.instance.stagePlayInfoList[i].area_id == GameGlobal.instance.selectedAreaID &&
                GameGlobal.instance.stagePlayInfoList[i].stage_id == GameGlobal.instance.selectedStageID)
            {
                isExist = true;
                GameGlobal.instance.stagePlayInfoList[i].clear_time = TimeManager.GetCurrntUTCTime();
                GameGlobal.instance.stagePlayInfoList[i].clear_sum += 1;
                GameGlobal.instance.stagePlayInfoList[i].safety_time = GameGlobal.instance.instantCompleteStage.safety_time;
                GameGlobal.instance.stagePlayInfoList[i].safety_rtime = GameGlobal.instance.instantCompleteStage.safety_rtime;
                break;
            }
        }

        if (!isExist)
        {
            StagePlayInfo stagePlayInfo = new StagePlayInfo();
            stagePlayInfo.world_id = GameGlobal.instance.selectedWorldID;
            stagePlayInfo.area_id = GameGlobal.instance.selectedAreaID;
            stagePlayInfo.stage_id = GameGlobal.instance.selectedStageID;
            stagePlayInfo.clear_time = TimeManager.GetCurrntUTCTime();
            stagePlayInfo.clear_sum = 1;
            stagePlayInfo.safety_time = GameGlobal.instance.instantCompleteStage.safety_time;
            stagePlayInfo.safety_rtime = GameGlobal.instance.instantCompleteStage.safety_rtime;
            GameGlobal.instance.stagePlayInfoList.Add(stagePlayInfo);
        }      
    }

    private void SetExp()
    {
        string progressPath = "POPUP_quickoccupationresult/grp_topinfo/grp_xp/txt_xppercent";
        string expPath = "POPUP_quickoccupationresult/grp_topinfo/grp_xp/pb_xp";
        string lvPath = "POPUP_quickoccupationresult/grp_topinfo/txt_level_number";

        // The gain is the current total minus prevExp, so prevExp must still hold the pre-stage
        // value here; OnButton_btn_ok later resets it to 0.
        totalGetExp = GameGlobal.instance.userCharacter.exp - GameGlobal.instance.prevExp;
        int before_level = JSonDataManager.instance.GetCharacterLevel(GameGlobal.instance.prevExp);

        // The bar starts at the pre-reward fraction. The coroutine arguments map by position: the
        // slider path lands in its progressPath and the percent label in expPath. After them come
        // prevExp as curExp, the gain as rewardExp, a 2-second total and a 0.8-second initial
        // wait.
        SetSliderValue(expPath, GetExpPercent(before_level, GameGlobal.instance.prevExp));
        // Start Exp up
        CoroutineEx.StartCoroutineEx(this, "ExpProgressBarUp", new object[] { expPath, progressPath, lvPath, GameGlobal.instance.prevExp, totalGetExp, 2f, true, 0.8f});
    }
    public void SetInfo()
    {
        // The stage score comes from the current stage data, and the kill count comes from the
        // instant-complete result.
        SetText("POPUP_quickoccupationresult/grp_topinfo/grp_scoreinfo/txt_stagexpscore", GameGlobal.instance.CurrentStageData.clearExp.ToString());
        SetText("POPUP_quickoccupationresult/grp_topinfo/grp_scoreinfo/txt_monsterKillscore", GameGlobal.instance.instantCompleteStage.kill_monster_count.ToString());
    }
    public void SetDropGold()
    {
        SetText("POPUP_quickoccupationresult/grp_topinfo/grp_gold/txt_goldcount", GameGlobal.instance.instantCompleteStage.drop_gold.ToString());
    }   

    public void SetDropItems()
    {
		Reward(GameGlobal.instance.instantCompleteStage.drop_item_reward, "POPUP_quickoccupationresult/grp_rewarditem/grp_ingame/grp_item{0}");
    }
    public void SetClearReward()
    {
		Reward(GameGlobal.instance.instantCompleteStage.clear_reward, "POPUP_quickoccupationresult/grp_rewarditem/grp_stage/grp_item1/{0}");
	}
    public void SetSafetyReward()
    {
		Reward(GameGlobal.instance.instantCompleteStage.safety_reward, "POPUP_quickoccupationresult/grp_rewarditem/grp_occupation/grp_item1/{0}");
    }
	/// <summary>
	/// A null reward leaves its slot untouched, and RewardCard or any unlisted type also draws
	/// nothing. Wallet, honor and heart rewards all use the wallet display.
	/// </summary>
	private void Reward(Reward reward, string path)
	{
		if(reward == null)
		{
			return;
		}
		switch(reward.rewardType)
		{
		case RewardType.RewardItem:
			RewardItem(path, reward);
			break;
		case RewardType.RewardWallet:
		case RewardType.RewardHonor:
		case RewardType.RewardHeart:
			RewardWallet(path, reward.walletReward.wtype, reward.walletReward.amount);
			break;
		case RewardType.RewardSynapse:
			RewardSynapse(path, reward.synapse.synapse_id, reward.synapse.synapse_count);
			break;
		case RewardType.RewardCard:
			break;
		}
	}
	/// <summary>
	/// Each reward gets its own numbered child but keeps a {0} slot for the inner paths. With the
	/// drop-item path, i = 0 gives
	/// POPUP_quickoccupationresult/grp_rewarditem/grp_ingame/grp_item1/{0}.
	/// </summary>
	private void Reward(List<Reward> rewards, string path)
	{
		for(int i = 0; i < rewards.Count; ++i)
		{
			string subPath = string.Format(path, string.Format("{0}/{1}", (i+1), "{0}"));
			Reward(rewards[i], subPath);
		}
	}
	/// <summary>
	/// Only the first entry of reward.item supplies the icon, the rarity frame and the count.
	/// </summary>
	public void RewardItem(string path, Reward reward)
	{
		ItemData itemData = null;
		
		if(reward.rewardType == RewardType.RewardItem) {
			itemData = JSonDataManager.instance.GetItemData(reward.item[0].item_id);
			OnOffset(string.Format(path, "grp_item/spr_class"), true, false);
			SetSprite(string.Format(path, "grp_item/spr_class"), string.Format("ui_type_{0}", itemData.rarity.ToString().ToLower()), true);
			SetTexture(string.Format(path, "grp_item/icon_item"), string.Format("GUI/Textures/item/{0}", itemData.iconName), 1.0f);
		}
		
		// 개수는 메세지에서 가져옴		
		string indexCount = string.Empty;
		// A count of 1 leaves the label empty, so single items show only their icon; the wallet
		// and synapse displays do the same.
		if(reward.item[0].item_count > 1) {
			indexCount = reward.item[0].item_count.ToString();
		}
		
		SetText(string.Format(path, "grp_item/txt_cnt"), indexCount);
		OnOffset(string.Format(path, "grp_item"), true, false);
	}
	public void RewardWallet(string path, WalletType walletType, int count)
	{
		string realType = Utils.WalletTypeToIconName(walletType);
		
		// Wallet and synapse rewards carry no rarity, so the rarity frame is hidden for them.
		OnOffset(string.Format(path, "grp_item/spr_class"), false, false);
		SetTexture(string.Format(path, "grp_item/icon_item"), realType, 1.0f);
		// 개수는 메세지에서 가져옴		
		string indexCount = string.Empty;
		if(count > 1) {
			indexCount = count.ToString();
		}
		
		SetText(string.Format(path, "grp_item/txt_cnt"), indexCount);
		OnOffset(string.Format(path, "grp_item"), true, false);
	}
	public void RewardSynapse(string path, int synapseId, int count)
	{
		string synapseIconPath = string.Format("GUI/Textures/item/{0}", JSonDataManager.instance.GetSynapseData(synapseId).GetIconName(1));
		
		OnOffset(string.Format(path, "grp_item/spr_class"), false, false);
		SetTexture(string.Format(path, "grp_item/icon_item"), synapseIconPath, 1.0f);
		// 개수는 메세지에서 가져옴		
		string indexCount = string.Empty;
		if(count > 1) {
			indexCount = count.ToString();
		}
		
		SetText(string.Format(path, "grp_item/txt_cnt"), indexCount);
		OnOffset(string.Format(path, "grp_item"), true, false);
	}
	/// <summary>
	/// After this reset, the popup's stage result and experience baseline are gone from GameGlobal.
	/// </summary>
	private void OnButton_btn_ok(GameObject obj)
	{
		GameGlobal.instance.prevExp = 0;
		GameGlobal.instance.instantCompleteStage = null;
		PopupManager.instance.ClosePopup(this);
		if( null != recaptureUI )
			recaptureUI = null;
		// Read after ClosePopup, so this is whichever root UIManager reports once the popup has
		// closed. A root that is not a UI_recapture gives null.
		recaptureUI = UIManager.instance.GetCurrentRoot() as UI_recapture;
		recaptureUI.SetSafetyRewardInfo();
		recaptureUI.worldmapInfo.SetSelectStagePlayInfo(GameGlobal.instance.selectedStageID);
		UIManager.instance.GetCommon_UI().UpdateUserInfo();
	}
	
	#region ProgressBar
    /// <summary>
    /// Treats the gain as a distance in bar widths, offsetLevel + afPer - bePer. Each segment gets
    /// a share of totalTime in proportion to its length. Example: going from level 3 at 0.4 to
    /// level 5 at 0.2 is a distance of 2 + 0.2 - 0.4 = 1.8, so perTimeRate = 2 / 1.8 ≈ 1.11 s per
    /// full bar.
    /// </summary>
    IEnumerator ExpProgressBarUp(string progressPath, string expPath, string lvPath,
                                    int curExp, int rewardExp, float totalTime, bool isResult, float waitTime = 0)
    {
        int beforeLevel = JSonDataManager.instance.GetCharacterLevel(curExp);
        int afterLevel = JSonDataManager.instance.GetCharacterLevel(curExp + rewardExp);
        int offsetLevel = afterLevel - beforeLevel;

        float beforePer = 0f;
        float afterPer = 0f;
        float during = 0f;

        float bePer = GetExpPercent(beforeLevel, curExp);
        float afPer = GetExpPercent(afterLevel, curExp + rewardExp);

        // When there is no movement, the final fraction, the level and the percent (or Max) are
        // shown at once, and the method ends without the initial wait.
        if(offsetLevel + afPer - bePer == 0f || offsetLevel + afPer - bePer == float.Epsilon)
        {
            SetSliderValue(progressPath, afPer);
            SetText(lvPath, beforeLevel.ToString());
            string expFormat = "{0:F2}%";
            if(beforeLevel == MaxLevel)
            {
                expFormat = "Max";
            }
            SetText(expPath, string.Format(expFormat, afPer * 100));
            yield break;
        }

        float perTimeRate = totalTime / (offsetLevel + afPer - bePer);

        if (!string.IsNullOrEmpty(lvPath))
            SetText(lvPath, beforeLevel.ToString());

        yield return new WaitForSeconds(waitTime);

        // The loop runs offsetLevel + 1 times: one segment per level crossed plus a final partial
        // one. Continuing the example, the segments are 0.4 to 1.0 in 0.67 s, 0 to 1.0 in 1.11 s,
        // then 0 to 0.2 in 0.22 s, about 2 s in all.
        do
        {
            beforePer = GetExpPercent(beforeLevel, curExp);

            if (offsetLevel > 0)
            {
                afterPer = 1f;

                // Moves curExp to the next level's threshold and keeps the remainder in rewardExp,
                // clamped at 0, so the next pass starts from an empty bar.
                rewardExp = (curExp + rewardExp) - JSonDataManager.instance.GetCharacterExpdata(beforeLevel + 1).totalExp;
                curExp = JSonDataManager.instance.GetCharacterExpdata(beforeLevel + 1).totalExp;
                PlayerPrefsManager.instance.SetSkillBadgePlayerPrefs(true);
                
                if(rewardExp < 0)
                    rewardExp = 0;
                
                isLevelUp = true;
            }
            else
            {
                afterPer = GetExpPercent(beforeLevel, curExp + rewardExp);
            }

            // Before a levelling segment, waits until any running ProgressExExp has finished so
            // the bar is not driven by two coroutines at once.
            if(isLevelUp)
				yield return new WaitForCondition(()=> !CoroutineEx.IsCoroutineEx(this, "ProgressExExp"));

            during = (afterPer - beforePer) * perTimeRate;

            CoroutineEx.StartCoroutineEx(this, "ProgressExExp", new object[]{progressPath, beforePer, afterPer, during});
            if (!string.IsNullOrEmpty(expPath))
            {
                string gaugeMaxFomat = "{0:F2}%";
                if(beforeLevel == MaxLevel)
                {
                    gaugeMaxFomat = "Max";
                }
                // The label coroutine follows the same bar and shows a percent, or Max at the
                // level cap.
                CoroutineEx.StartCoroutineEx(this, "SetLabelEx", new object[] { expPath, progressPath, 100, "ProgressExExp", "{0:F2}%", gaugeMaxFomat});
            }
            yield return new WaitForSecond(during, true, false);

            // The level text advances only after the segment's wait, so it changes when the bar
            // reaches full.
            if (isLevelUp)
            {
                if(!string.IsNullOrEmpty(lvPath))
                    SetText(lvPath, (beforeLevel + 1).ToString());

                isLevelUp = false;
                TapjoyManager.instance.OnLevelup();
            }
            --offsetLevel;
            ++beforeLevel;
            
        } while (offsetLevel >= 0);

    }

    
    /// <summary>
    /// Sets the bar to prev and lerps it toward dist each frame, stopping once duration seconds
    /// have passed. A duration of 0 stops on the first check with the bar at prev, and a missing
    /// bar logs a warning and ends.
    /// </summary>
    IEnumerator ProgressExExp(string path, float prev, float dist, float duration)
    {
		UIProgressBar prb = null;
		prb = GetProgressBar(path);
        if (prb == null)
        {
            DebugFileLogger.LogWarning("prb == null");
            yield break;
        }

        prb.value = prev;
        prb.ForceUpdate();

        float tick = 0f;
        float curTime = Time.time;

        while (true)
        {
            if (Time.time - curTime >= duration)
                yield break;

            tick += Time.deltaTime / duration;
            prb.value = Mathf.Lerp(prev, dist, tick);
            prb.ForceUpdate();

            yield return null;
        }
    }
    #endregion

    /// <summary>
    /// Returns the fraction of the way through characterLevel: experience above that level's
    /// totalExp divided by the next level's needExp. If level 3 has totalExp 1000 and level 4 has
    /// needExp 500, then 1200 exp gives 0.4. Levels at or past MaxLevel return 1.
    /// </summary>
    public float GetExpPercent(int characterLevel, int curExp)
    {
        if (MaxLevel <= characterLevel)
        {
            return 1f;
        }

        curExp -= JSonDataManager.instance.GetCharacterExpdata(characterLevel).totalExp;
        return curExp / (float)JSonDataManager.instance.GetCharacterExpdata(characterLevel + 1).needExp;
    }
}
