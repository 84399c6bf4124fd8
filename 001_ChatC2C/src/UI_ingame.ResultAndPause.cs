/*
 * Runs the in-game HUD's end-of-stage and pause flows: the black-out retry popup with its
 * countdown, the stage result with a before/after skill-rate panel, the experience bar and
 * level-up effects, the result-page reward slots, party member bars, the mini chat line, the
 * vignette, pause/resume, and moving to the lobby or world map. Widgets are found by hierarchy
 * path strings, and many methods take a path containing a {0} slot that they fill with a child
 * name. Timed work runs as named coroutines through CoroutineEx, each given an object[] whose
 * order follows the coroutine's parameters. Pause and Resume share prevTimeScale and the cached
 * timeScale, so Resume restores what Pause saved. Each exit button releases rewards, resumes, and
 * releases commons before it navigates.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using dystopia.protocol.constant;
using dystopia.protocol.inventory;
using dystopia.protocol.reward;
using dystopia.protocol.synapse;
using UnityEngine;

#pragma warning disable 0414

public partial class UI_ingame : UIRootEx
{
    #region BlackOutPopup

    // mid gem btn type
    void BlackOutGemBtnShow(string btnTxt, int haveGemCount)
    {
        // The {0} slot takes the child name under btn_gem, so one base path serves both the label
        // and the gem count.
        string gemBtnPath = "UI_ingame/Camera/anchor_Center/grp_ingamepopup/pnl_blackout/btn_gem/{0}";
        SetText(string.Format(gemBtnPath, "txt_gem"), btnTxt);
        SetText(string.Format(gemBtnPath, "txt_gemcount"), haveGemCount.ToString());
    }

    // common 3button type
    void BlackOutNomalBtnShow(string btn1Txt, string btn2Txt, string btn3Txt)
    {
        // Each of the three button captions is written to its own child under pnl_blackout.
        string nomalBtnPath = "UI_ingame/Camera/anchor_Center/grp_ingamepopup/pnl_blackout/{0}";
        SetText(string.Format(nomalBtnPath, "btn_1/txt_btn1"), btn1Txt);
        SetText(string.Format(nomalBtnPath, "btn_2/txt_btn2"), btn2Txt);
        SetText(string.Format(nomalBtnPath, "btn_3/txt_btn3"), btn3Txt);
    }

    /// <summary>
    /// The gem group is shown only when a retry is possible, and its count text is written only in
    /// that case. A hidden group keeps whatever count it last had.
    /// </summary>
    void BlackOutMsgShow(string msg, int gemCount, bool isPossibleRetry)
    {
        string msgPath = "UI_ingame/Camera/anchor_Center/grp_ingamepopup/pnl_blackout/{0}";
        SetText(string.Format(msgPath, "txt_msg"), msg);

        OnOffset("UI_ingame/Camera/anchor_Center/grp_ingamepopup/pnl_blackout/grp_gem", isPossibleRetry);

        if (isPossibleRetry)
        {
            SetText(string.Format(msgPath, "grp_gem/txt_count"), gemCount.ToString());
        }
    }

    /// <summary>
    /// Restarts the countdown. Stopping a running BlackOutCountWriter first keeps two coroutines
    /// from writing the same sprite. It also stops the older run before it reaches its callback, so
    /// only the newest callback fires.
    /// </summary>
    void BlackOutCountingShow(string msg, int startTime, System.Action resultCallback)
    {
        SetText("UI_ingame/Camera/anchor_Center/grp_ingamepopup/pnl_blackout/grp_count/txt_countmsg", msg);

        // When Executed Coroutine of Countwriter, Stop Coroutine
        if (CoroutineEx.IsCoroutineEx(this, "BlackOutCountWriter"))
        {
            CoroutineEx.StopCoroutineEx(this, "BlackOutCountWriter");
        }

        // The array gives startTime and then resultCallback, the same order as
        // BlackOutCountWriter's parameters.
        CoroutineEx.StartCoroutineEx(this, "BlackOutCountWriter", new object[] { startTime, resultCallback });
    }

    /// <summary>
    /// Shows one digit sprite per second from startTime down to 0 inclusive, then invokes the
    /// callback. For example, startTime 3 shows num_count_3, 2, 1 and 0 over four seconds. A
    /// negative startTime skips the loop and calls back at once.
    /// </summary>
    IEnumerator BlackOutCountWriter(int startTime, System.Action resultCallback)
    {
        while (startTime >= 0)
        {
            SetSprite("UI_ingame/Camera/anchor_Center/grp_ingamepopup/pnl_blackout/grp_count/img_count", string.Format("num_count_{0}", startTime.ToString()), true);

            yield return new WaitForSecond(1.0f, isIndependentUpdate: true, isRealTime: false);
            startTime--;
        }

        if (resultCallback != null)
            resultCallback();
    }

    /// <summary>
    /// Stores the actions for the gem button and the three buttons in fields, so input callbacks
    /// such as OnButton_btn_1 run whatever the current popup set up. Passing null for a slot makes
    /// that button do nothing.
    /// </summary>
    void BlackOutButtonHandlerSet(IngameHandler btnGem, IngameHandler btn1,
        IngameHandler btn2, IngameHandler btn3)
    {
        this.handle_BlackOutGemBtn = btnGem;
        this.handle_BlackOutBtn1 = btn1;
        this.handle_BlackOutBtn2 = btn2;
        this.handle_BlackOutBtn3 = btn3;
    }
    #endregion

    #region ControllerCallback
    /// <summary>
    /// Both controller callbacks have empty bodies and take no action.
    /// </summary>
    public void OnControllerStop()
    {
    }

    public void OnControllerMoving()
    {
    }
    #endregion

    /// <summary>
    /// A clear with m_ClearRewardHandler set runs only that handler and returns early, skipping the
    /// WaitForStageClearUI flag and the skill-rate panel. A clear without that handler falls
    /// through to m_ResultHandler, like a non-clear result.
    /// </summary>
    public void StageResult(bool isClear = false)
    {
        if (m_ClearRewardHandler != null && isClear)
        {
            m_ClearRewardHandler();
            return;
        }
        else if (m_ResultHandler != null)
        {
            m_ResultHandler();
        }

        StageManager.instance.playerInfo.actionCtrl.WaitForStageClearUI = true;

        // MCS Act 조정 확인 팝업 추가 , (일반 모드 클리어, 리캡쳐 정벌만 보임) Client노출
        mcsCollect_Screen();
    }

    /// <summary>
    /// Shows pnl_actresult only in Gold mode or in a non-occupation Recapture. Every other mode
    /// returns before anything is computed. It then averages per-skill success ratios from
    /// before_autoPlayMCSRate and autoPlayMCSRate into percentages and fills the four rows.
    /// </summary>
    void mcsCollect_Screen()
    {
        if (GameGlobal.instance.curSelectPlayMode == GamePlayMode.Gold)
        {
            OnOffset("UI_ingame/Camera/anchor_BottomLeft/pnl_actresult", true);
        }
        else if (GameGlobal.instance.curSelectPlayMode == GamePlayMode.Recapture && GameGlobal.instance.isOccupation == false)
        {
            OnOffset("UI_ingame/Camera/anchor_BottomLeft/pnl_actresult", true);
        }
        else
        {
            return;
        }

        string splitData;

        float before_BT_rate = 0;
        float before_DT_rate = 0;
        float before_ST1_rate = 0;
        float before_ST2_rate = 0;

        int before_BT_count = 0;
        int before_DT_count = 0;
        int before_ST1_count = 0;
        int before_ST2_count = 0;
            
        // The category is the second '_'-separated token of startSkillName, so "Skill_BT_01"
        // counts as BT. Each name must contain at least one underscore for the [1] index.
        for (int i = 0; i < GameGlobal.instance.userCharacter.before_autoPlayMCSRate.Count; i++)
        {
            splitData = GameGlobal.instance.userCharacter.before_autoPlayMCSRate[i].startSkillName.Split('_')[1];
            // Tokens other than BT, DT, ST1 and ST2 are not counted in any sum or count.
            switch (splitData)
            {
                case "BT":
                    before_BT_rate += cul_Percentage(GameGlobal.instance.userCharacter.before_autoPlayMCSRate[i].susscess, GameGlobal.instance.userCharacter.before_autoPlayMCSRate[i].fail);
                    before_BT_count += 1;
                    break;

                case "DT":
                    before_DT_rate += cul_Percentage(GameGlobal.instance.userCharacter.before_autoPlayMCSRate[i].susscess, GameGlobal.instance.userCharacter.before_autoPlayMCSRate[i].fail);
                    before_DT_count += 1;
                    break;

                case "ST1":
                    before_ST1_rate += cul_Percentage(GameGlobal.instance.userCharacter.before_autoPlayMCSRate[i].susscess, GameGlobal.instance.userCharacter.before_autoPlayMCSRate[i].fail);
                    before_ST1_count += 1;
                    break;

                case "ST2":
                    before_ST2_rate += cul_Percentage(GameGlobal.instance.userCharacter.before_autoPlayMCSRate[i].susscess, GameGlobal.instance.userCharacter.before_autoPlayMCSRate[i].fail);
                    before_ST2_count += 1;
                    break;
            }
        }

        float after_BT_rate = 0;
        float after_DT_rate = 0;
        float after_ST1_rate = 0;
        float after_ST2_rate = 0;

        int after_BT_count = 0;
        int after_DT_count = 0;
        int after_ST1_count = 0;
        int after_ST2_count = 0;

        // The same tally as above, run over the current list instead of the earlier one.
        for (int i = 0; i < GameGlobal.instance.userCharacter.autoPlayMCSRate.Count; i++)
        {
            splitData = GameGlobal.instance.userCharacter.autoPlayMCSRate[i].startSkillName.Split('_')[1];
            switch (splitData)
            {
                case "BT":
                    after_BT_rate += cul_Percentage(GameGlobal.instance.userCharacter.autoPlayMCSRate[i].susscess, GameGlobal.instance.userCharacter.autoPlayMCSRate[i].fail);
                    after_BT_count += 1;
                    break;

                case "DT":
                    after_DT_rate += cul_Percentage(GameGlobal.instance.userCharacter.autoPlayMCSRate[i].susscess, GameGlobal.instance.userCharacter.autoPlayMCSRate[i].fail);
                    after_DT_count += 1;
                    break;

                case "ST1":
                    after_ST1_rate += cul_Percentage(GameGlobal.instance.userCharacter.autoPlayMCSRate[i].susscess, GameGlobal.instance.userCharacter.autoPlayMCSRate[i].fail);
                    after_ST1_count += 1;
                    break;

                case "ST2":
                    after_ST2_rate += cul_Percentage(GameGlobal.instance.userCharacter.autoPlayMCSRate[i].susscess, GameGlobal.instance.userCharacter.autoPlayMCSRate[i].fail);
                    after_ST2_count += 1;
                    break;
            }
        }

        // Each average is the mean ratio of its category as a 0 to 100 percentage, from cul_AVG.
        float before_BT_avg = cul_AVG(before_BT_rate, before_BT_count);
        float before_ST1_avg = cul_AVG(before_ST1_rate, before_ST1_count);
        float before_ST2_avg = cul_AVG(before_ST2_rate, before_ST2_count);
        float before_DT_avg = cul_AVG(before_DT_rate, before_DT_count);

        float after_BT_avg = cul_AVG(after_BT_rate, after_BT_count);
        float after_ST1_avg = cul_AVG(after_ST1_rate, after_ST1_count);
        float after_ST2_avg = cul_AVG(after_ST2_rate, after_ST2_count);
        float after_DT_avg = cul_AVG(after_DT_rate, after_DT_count);

        // Rows map to categories in this order: grp_act1 is BT, grp_act2 is ST1, grp_act3 is ST2
        // and grp_act4 is DT. This differs from the order in the switch above.
        if (before_BT_avg >= 0)
        {
            // "{0}%" uses default float formatting, so 62.5 shows as "62.5%". The after values use
            // F2 and show as "62.50%".
            SetText("UI_ingame/Camera/anchor_BottomLeft/pnl_actresult/grp_act1/txt_before1", string.Format("{0}%", before_BT_avg));
        }

        if (before_ST1_avg >= 0)
        {
            SetText("UI_ingame/Camera/anchor_BottomLeft/pnl_actresult/grp_act2/txt_before2", string.Format("{0}%", before_ST1_avg));
        }

        if (before_ST2_avg >= 0)
        {
            SetText("UI_ingame/Camera/anchor_BottomLeft/pnl_actresult/grp_act3/txt_before3", string.Format("{0}%", before_ST2_avg));
        }

        if (before_DT_avg >= 0)
        {
            SetText("UI_ingame/Camera/anchor_BottomLeft/pnl_actresult/grp_act4/txt_before4", string.Format("{0}%", before_DT_avg));
        }

        // The after values are animated through DisplayACT. Each delegate captures its row's
        // before and after averages, so status_Icon later compares the right pair.
        if (after_BT_avg >= 0)
        {
            DisplayACT("UI_ingame/Camera/anchor_BottomLeft/pnl_actresult/grp_act1/txt_after1", after_BT_avg, delegate
            {
                status_Icon(1, before_BT_avg, after_BT_avg);
            });
        }

        if (after_ST1_avg >= 0)
        {
            DisplayACT("UI_ingame/Camera/anchor_BottomLeft/pnl_actresult/grp_act2/txt_after2", after_ST1_avg, delegate
           {
               status_Icon(2, before_ST1_avg, after_ST1_avg);
           });
        }

        if (after_ST2_avg >= 0)
        {
            DisplayACT("UI_ingame/Camera/anchor_BottomLeft/pnl_actresult/grp_act3/txt_after3", after_ST2_avg, delegate
            {
                status_Icon(3, before_ST2_avg, after_ST2_avg);
            });
        }

        if (after_DT_avg >= 0)
        {
           DisplayACT("UI_ingame/Camera/anchor_BottomLeft/pnl_actresult/grp_act4/txt_after4", after_DT_avg, delegate
           {
               status_Icon(4, before_DT_avg, after_DT_avg);
           });
        }        
    }

    float cul_Percentage(int success, int fail)
    {
        float percent = 0;

        // Returns a ratio in 0..1, not a percent; cul_AVG scales it by 100. Example: 3 successes
        // and 1 fail give 0.75. With success and fail both 0, the result is 0.
        if (success + fail != 0)
        {
            percent = ((float)success / (float)(success + fail));
        }

        return (percent);
    }

    /// <summary>
    /// Divides the summed ratios by their count, scales by 10000, truncates to int and divides by
    /// 100, giving a percentage truncated to two decimals. Ratios 0.75 and 0.5 sum to 1.25; over 2
    /// that is 0.625, then 6250, then 62.5. A ratio of 0.33333 becomes 3333 and then 33.33. The
    /// result is clamped to the range 0 to 100.
    /// </summary>
    float cul_AVG(float percent, int num)
    {
        float avg = (int)((percent / num) * 10000) / 100f;

        if (avg >= 100)
        {
            avg = 100;
        }
        else if (avg <= 0)
        {
            avg = 0;
        }

        return (avg);
    }

    /// <summary>
    /// Starts the SetLabelEx2 coroutine with the label path, the target value, an F2 percent format
    /// and the duration. IconSet is passed to StartCoroutineEx next to that argument array.
    /// </summary>
    void DisplayACT(string actPath, float resultAct, System.Action IconSet, float duration = 1.0f)
    {
        CoroutineEx.StartCoroutineEx(this, "SetLabelEx2", new object[] { actPath, resultAct, "{0:F2}%", duration }, IconSet);
    }

    /// <summary>
    /// The operators &lt;, &gt; and == split any pair of non-NaN values, so exactly one of spr_up,
    /// spr_down and spr_equal is on for row grp_act{i}. For example, before 40 and after 55.5 shows
    /// only spr_up.
    /// </summary>
    void status_Icon(int i, float before, float after)
    {
        // 상승/하강/동일 비교 후 해당 아이콘 띄우기 설정
        OnOffset(string.Format("UI_ingame/Camera/anchor_BottomLeft/pnl_actresult/grp_act{0}/spr_up", i), before < after);
        OnOffset(string.Format("UI_ingame/Camera/anchor_BottomLeft/pnl_actresult/grp_act{0}/spr_down", i), before > after);
        OnOffset(string.Format("UI_ingame/Camera/anchor_BottomLeft/pnl_actresult/grp_act{0}/spr_equal", i), before == after);
    }

    /// <summary>
    /// Does nothing at or above MaxLevel or in Gold or Nonstop stages. Otherwise it animates the
    /// top-left bar and then adds rewardExp to the character's exp.
    /// </summary>
    public void ExpUpInGame(int rewardExp)
    {
        string expText = "UI_ingame/Camera/anchor_TopLeft/grp_userinfo/pb_xp/txt_lv";
        string expGage = "UI_ingame/Camera/anchor_TopLeft/grp_userinfo/pb_xp";

        if (MaxLevel <= GameGlobal.instance.userCharacter.level)
        {
            return;
        }
        if (StageManager.instance.m_currentStageInfo.playMode == GamePlayMode.Gold)
            return;

        if (StageManager.instance.m_currentStageInfo.playMode == GamePlayMode.Nonstop)
            return;

        // Set Now Experience Bar Update
        CoroutineEx.StartCoroutineEx(this, "ExpProgressBarUp", new object[] { expGage, string.Empty,
            expText, GameGlobal.instance.userCharacter.exp, rewardExp, 0.5f, false, 0f});

        GameGlobal.instance.userCharacter.exp += rewardExp;
    }

    /// <summary>
    /// Raises the character level, refreshes player status, passes 1 to PlayerEp and PlayerShield,
    /// and plays the level-up effect on the player object.
    /// </summary>
    private void IngamePlayerLevelup()
    {
        // 캐릭터 레벨업 처리
        GameGlobal.instance.userCharacter.LevelUp();
        StageManager.instance.playerInfo.Set_Status();
        TapjoyManager.instance.OnLevelup();

        PlayerEp(1);
        PlayerShield(1);

        EffectManager.instacne.PlayLevelUpEffect(
            "LevelUpEffect", StageManager.instance.playerObj.transform /* effectTarget Transform */);

        // Turning the object off and then on makes it pass through activation again even if it was
        // already active, so what it plays on activation restarts. The same applies to
        // grp_xp_effect below.
        OnOffset("UI_ingame/Camera/anchor_Center/spr_levelup", false);
        OnOffset("UI_ingame/Camera/anchor_Center/spr_levelup", true);

        OnOffset("UI_ingame/Camera/anchor_TopLeft/grp_userinfo/pb_xp/grp_xp_effect", false);
        OnOffset("UI_ingame/Camera/anchor_TopLeft/grp_userinfo/pb_xp/grp_xp_effect", true);

        SetText("UI_ingame/Camera/anchor_TopLeft/grp_userinfo/txt_level", GameGlobal.instance.userCharacter.level.ToString());
    }

    #region ResultPage Methods
    /// <summary>
    /// Waits 0.8 seconds, then calls OnOffset on the given path with its default on/off argument.
    /// </summary>
    public IEnumerator ResultPageTitle(string path)
    {
        yield return new WaitForSecond(0.8f, true);

        OnOffset(path);
    }

    /// <summary>
    /// Adds clearExp to the running totalGetExp, so repeated calls accumulate. The starting level
    /// comes from prevExp and the final level from prevExp plus the total. For example, prevExp 900
    /// and a first clearExp of 150 compare the levels for 900 and 1050. The slider is set at once
    /// to the progress within the starting level.
    /// </summary>
    public IEnumerator ResultPageExpUp(string path, int clearExp)
    {
        string lblExpPath = string.Format(path, "grp_topinfo/grp_xp/txt_xppercent");
        string prgExpPath = string.Format(path, "grp_topinfo/grp_xp/pb_xp");
        string lblLvPath = string.Format(path, "grp_topinfo/txt_level_number");

        GameGlobal.instance.totalGetExp += clearExp;

        int prevLevel = JSonDataManager.instance.GetCharacterLevel(GameGlobal.instance.prevExp);
        SetSliderValue(prgExpPath, GetExpPercent(prevLevel, GameGlobal.instance.prevExp));

        int curLevel = JSonDataManager.instance.GetCharacterLevel(GameGlobal.instance.prevExp + GameGlobal.instance.totalGetExp);

        bool isLevelUp = false;
        if (prevLevel < curLevel)
        {
            isLevelUp = true;
        }

        // Holds the level-up effects and the bar animation until the RootPopupSetNow coroutine is
        // no longer running.
        yield return new WaitForCondition(() => { return !CoroutineEx.IsCoroutineEx(this, "RootPopupSetNow"); });

        if (isLevelUp)
        {
            OnOffset(string.Format(path, "grp_xp_effect"), false);
            OnOffset(string.Format(path, "grp_xp_effect"), true);

            OnOffset("UI_ingame/Camera/anchor_Left/spr_levelup", false);
            OnOffset("UI_ingame/Camera/anchor_Left/spr_levelup", true);

            EffectManager.instacne.PlayLevelUpEffect(
            "LevelUpEffect", StageManager.instance.playerObj.transform /* effectTarget Transform */);

            TapjoyManager.instance.OnLevelup();
        }

        // The bar animates from prevExp by the whole accumulated totalGetExp, not just this call's
        // clearExp. The label and level text paths let the coroutine update them as it goes.
        CoroutineEx.StartCoroutineEx(this, "ExpProgressBarUp", new object[] { prgExpPath, lblExpPath, lblLvPath,
            GameGlobal.instance.prevExp,
            GameGlobal.instance.totalGetExp,
            2.0f, true, 0.8f } /* Duration */);
    }

    /// <summary>
    /// Each score or gold setter fills the {0} slot of the result-page path with its own child
    /// label.
    /// </summary>
    public void ResultPageScoreKillCount(string path, int killCount)
    {
        SetText(string.Format(path, "grp_topinfo/grp_scoreinfo/txt_monsterKillscore"), killCount.ToString());
    }

    public void ResultPageScoreClearExp(string path, int clearExp)
    {
        SetText(string.Format(path, "grp_topinfo/grp_scoreinfo/txt_stagexpscore"), clearExp.ToString());
    }

    public void ResultPageGetGold(string path, int getGold)
    {
        SetText(string.Format(path, "grp_gold/txt_goldcount"), getGold.ToString());
    }

    /// <summary>
    /// A null reward shows nothing. Three wallet reward types share RewardWallet.
    /// RT_STATISTICS_RANK and any unlisted type leave the slot untouched.
    /// </summary>
    public void ResultPageItem(string path, Reward reward, bool firstClearReward = false)
    {
        if (reward == null)
        {
            return;
        }

        switch (reward.rewardType)
        {
            case RewardType.RewardItem:
                RewardItem(path, reward, firstClearReward);
                break;
            case RewardType.RewardWallet:
            case RewardType.RT_WALLET_STATISTICS:
            case RewardType.RT_WALLET_STATISTICS_SYNAPSE:
                RewardWallet(path, reward.walletReward.wtype, reward.walletReward.amount);
                break;
            case RewardType.RewardSynapse:
                RewardSynapse(path, reward.synapse.synapse_id, reward.synapse.synapse_count);
                break;
            case RewardType.RT_STATISTICS_RANK:
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// CompareTo is positive when origin's stat is larger. RewardItem passes the new reward item as
    /// origin and the equipped one as compare.
    /// </summary>
    public int DetailCompareCurStat(Item origin, Item compare)
    {
        return origin.GetMainStat.CompareTo(compare.GetMainStat);
    }
    public int DetailComparePotentialStat(Item origin, Item compare)
    {
        return origin.GetPotentialMainStat.CompareTo(compare.GetPotentialMainStat);
    }

    /// <summary>
    /// The icon, frame and compare arrows are set only for the RewardItem type, using the first
    /// entry in reward.item. Potions get the icon but no compare arrows, so the compare group keeps
    /// its earlier state.
    /// </summary>
    public void RewardItem(string path, Reward reward, bool firstClearReward = false)
    {
        ItemData data = null;

        if (reward.rewardType == RewardType.RewardItem)
        {
            data = JSonDataManager.instance.GetItemData(reward.item[0].item_id);

            if (data != null)
            {
                if (data.type != ItemType.IT_POTION)
                {
                    Item equipItem = InventoryManager.instance.GetEquipItemByType(data.type);
                    Item compareItem = new Item(reward.item[0]);

                    // With nothing equipped in that slot, the new item is shown the same way as
                    // one that beats the equipped item on both stats.
                    if (equipItem == null)
                    {
                        OnOffset(string.Format(path, "grp_item/grp_compare"), true);
                        OnOffset(string.Format(path, "grp_item/grp_compare/spr_compare_top_y"), true);
                        OnOffset(string.Format(path, "grp_item/grp_compare/spr_compare_bottom_b"), true);
                        OnOffset(string.Format(path, "grp_item/grp_compare/spr_compare_bottom_y"), false);
                    }
                    else
                    {
                        int CurIndex = DetailCompareCurStat(compareItem, equipItem);
                        int PotentialIndex = DetailComparePotentialStat(compareItem, equipItem);

                        // Arrow rules: if both stats are higher, spr_compare_top_y and
                        // spr_compare_bottom_b are on. If only the main stat is higher, only
                        // spr_compare_bottom_b is on. If only the potential stat is higher, only
                        // spr_compare_bottom_y is on. If neither is higher, the whole compare
                        // group is hidden.
                        if (CurIndex > 0 && PotentialIndex > 0)
                        {
                            OnOffset(string.Format(path, "grp_item/grp_compare"), true);
                            OnOffset(string.Format(path, "grp_item/grp_compare/spr_compare_top_y"), true);
                            OnOffset(string.Format(path, "grp_item/grp_compare/spr_compare_bottom_b"), true);
                            OnOffset(string.Format(path, "grp_item/grp_compare/spr_compare_bottom_y"), false);
                        }
                        else if (CurIndex > 0 && PotentialIndex <= 0)
                        {
                            OnOffset(string.Format(path, "grp_item/grp_compare"), true);
                            OnOffset(string.Format(path, "grp_item/grp_compare/spr_compare_top_y"), false);
                            OnOffset(string.Format(path, "grp_item/grp_compare/spr_compare_bottom_b"), true);
                            OnOffset(string.Format(path, "grp_item/grp_compare/spr_compare_bottom_y"), false);
                        }
                        else if (CurIndex <= 0 && PotentialIndex > 0)
                        {
                            OnOffset(string.Format(path, "grp_item/grp_compare"), true);
                            OnOffset(string.Format(path, "grp_item/grp_compare/spr_compare_top_y"), false);
                            OnOffset(string.Format(path, "grp_item/grp_compare/spr_compare_bottom_b"), false);
                            OnOffset(string.Format(path, "grp_item/grp_compare/spr_compare_bottom_y"), true);
                        }
                        else
                        {
                            OnOffset(string.Format(path, "grp_item/grp_compare"), false);
                        }
                    }
                }
                SetSprite(string.Format(path, "grp_item/spr_class"), string.Format("ui_type_{0}", data.rarity.ToString().ToLower()), true);
                SetTexture(string.Format(path, "grp_item/icon_item"), string.Format("GUI/Textures/item/{0}", data.iconName));
            }
        }

        // For a first-clear reward with a stored previous record, the count sums every item entry.
        // The entry whose uid matches the record counts only the amount gained since then, so a
        // count of 5 against a stored 3 adds 2. The record is then cleared, so it applies once.
        // Otherwise only the first entry's count is used.
        int cnt = 0;
       

        if (firstClearReward && InventoryManager.instance.Prev_firstClearReward != null)
        {
            for (int i = 0; i < reward.item.Count; i++)
            {
                if (reward.item[i].itemuid == InventoryManager.instance.Prev_firstClearReward.uid)
                {
                    cnt += reward.item[i].item_count - InventoryManager.instance.Prev_firstClearReward.count;
                }
                else
                {
                    cnt += reward.item[i].item_count;
                }           
            }
            InventoryManager.instance.Prev_firstClearReward = null;
        }              
        else
        {
            cnt = reward.item[0].item_count;
        }

        // Counts of 1 or less leave the label blank; 3 shows "3".
        SetText(string.Format(path, "grp_item/txt_cnt"), cnt <= 1 ? string.Empty : cnt.ToString());

        OnOffset(string.Format(path, "grp_item/spr_class"));
        OnOffset(string.Format(path, "grp_item"));
    }

    /// <summary>
    /// Wallet rewards always use the grade D frame. The icon path is taken as returned by
    /// Utils.WalletTypeToIconName, with no texture folder added. The count shows only when it is
    /// above 1.
    /// </summary>
    public void RewardWallet(string path, WalletType walletType, int count)
    {
        string iconName = Utils.WalletTypeToIconName(walletType);

        SetSprite(string.Format(path, "grp_item/spr_class"),
            string.Format("ui_type_{0}", DropItemGrade.D.ToString().ToLower()), true);

        SetTexture(string.Format(path, "grp_item/icon_item"), iconName);

        string cnt = string.Empty;
        if (count > 1)
        {
            cnt = count.ToString();
        }
        SetText(string.Format(path, "grp_item/txt_cnt"), cnt);

        OnOffset(string.Format(path, "grp_item"));
    }
    /// <summary>
    /// The synapse icon comes from GetIconName(1) on the synapse data, placed under the item
    /// texture folder. The frame and count rules match RewardWallet.
    /// </summary>
    public void RewardSynapse(string path, int synapseId, int count)
    {
        string iconName = string.Format("GUI/Textures/item/{0}", JSonDataManager.instance.GetSynapseData(synapseId).GetIconName(1));

        SetSprite(string.Format(path, "grp_item/spr_class"),
            string.Format("ui_type_{0}", DropItemGrade.D.ToString().ToLower()), true);

        SetTexture(string.Format(path, "grp_item/icon_item"), iconName);

        string cnt = string.Empty;
        if (count > 1)
        {
            cnt = count.ToString();
        }
        SetText(string.Format(path, "grp_item/txt_cnt"), cnt);

        OnOffset(string.Format(path, "grp_item"));
    }
    #endregion ResultPage Methods

    #region PartyPlayerInfoMethods

    /// <summary>
    /// The target's HP over maxHp is passed to PartyPlayerShield, which writes the PB_ep slider.
    /// PartyPlayerEp, in turn, writes PB_hp.
    /// </summary>
    public void PartyPlayerOnDamage(string path, CharacterObject target)
    {
        PartyPlayerShield(path, target.CharacterHP / target.maxHp);
    }

    public void PartyPlayerWatch(string path, bool isOn)
    {
        OnOffset(string.Format(path, "grp_watch"), isOn);
    }

    public void PartyPlayerAI(string path, bool isOn)
    {
        OnOffset(string.Format(path, "spr_ai"), isOn);
    }

    /// <summary>
    /// A null charInfo returns before the name or thumbnail change, leaving the previous member's
    /// display in place.
    /// </summary>
    public void PartyPlayerInfo(string path, UserCharacter charInfo)
    {
        if (charInfo == null)
        {
            return;
        }
        SetText(string.Format(path, "txt_name"), charInfo.nickName);
        PlayerThumnail(charInfo, string.Format(path, "grp_char/img_char"), string.Format(path, "grp_char/img_border"));
    }

    public void PartyPlayerShield(string path, float dist)
    {
        SetSliderValue(string.Format(path, "PB_ep"), dist);
    }

    public void PartyPlayerEp(string path, float dist)
    {
        SetSliderValue(string.Format(path, "PB_hp"), dist);
    }
    #endregion PartyPlayerMethods

    /// <summary>
    /// Stops any pending hide first, so each new message stays up a full two seconds from its own
    /// arrival. The text is shortened with a trailing dot by Utils.GetLabelMessageWithDot, using
    /// chatNoticeWidth and miniChatLabel.
    /// </summary>
    public void SetChattingMessage(string msg, Color color)
    {
        if (CoroutineEx.IsCoroutineEx(this, "ShowChatMessage"))
        {
            CoroutineEx.StopCoroutineEx(this, "ShowChatMessage");
        }

        SetText("UI_ingame/Camera/anchor_TopRight/grp_status/grp_chat_miniview/txt_chat",
            Utils.GetLabelMessageWithDot(chatNoticeWidth, miniChatLabel, msg), color);

        OnOffset("UI_ingame/Camera/anchor_TopRight/grp_status/grp_chat_miniview");
        OnOffset("UI_ingame/Camera/anchor_TopRight/grp_status/grp_chat_miniview/txt_chat");

        CoroutineEx.StartCoroutineEx(this, "ShowChatMessage");
    }

    /// <summary>
    /// After two seconds it hides the mini chat view and empties its label, so stale text does not
    /// reappear when the view is next shown.
    /// </summary>
    public IEnumerator ShowChatMessage()
    {
        yield return new WaitForSecond(2.0f, isIndependentUpdate: true, isRealTime: false);
        OnOffset("UI_ingame/Camera/anchor_TopRight/grp_status/grp_chat_miniview", false);
        SetText("UI_ingame/Camera/anchor_TopRight/grp_status/grp_chat_miniview/txt_chat", string.Empty);
    }


    public void SetChattingNewIcon(bool isActive)
    {
        OnOffset("UI_ingame/Camera/anchor_TopRight/grp_status/btn_chatting/spr_newicon", isActive);
    }

    /// <summary>
    /// Opens the chatting popup as a locked custom popup.
    /// </summary>
    public void OnButton_btn_chatting(GameObject obj)
    {
        PopupManager.instance.ShowPopup(new PopupInfo { popupType = PopupTypes.Custom, popupName = "chatting", isLock = true });
    }

    /// <summary>
    /// Each vignette method returns quietly when no vignet component is assigned.
    /// </summary>
    public void StopNomalVignet()
    {
        if (vignet != null)
        {
            vignet.StopNomalVignet();
        }
    }

    // 기본 비네트 처리
    public void CheckVignet()
    {
        if (vignet == null)
        {
            return;
        }
        vignet.CheckNPlayViggnet(StageManager.instance.playerInfo);
    }

    // PERCENT 처리 OnDamage
    public void CheckVignet2(float damage)
    {
        if (vignet == null)
        {
            return;
        }
        vignet.CheckPlayViggnet2(damage);
    }
    #region Button

    /// <summary>
    /// Always pauses the joystick. In Infiltrate mode only the player's pause flag is set, and time
    /// keeps running. In other modes the timers pause and the scale is dropped to float.Epsilon
    /// under the SystemPause type.
    /// </summary>
    public void Pause()
    {
        StageManager.instance.playerInfo.JoystickBase.isPause = true;

        if (GameGlobal.instance.curSelectPlayMode != GamePlayMode.Infiltrate)
        {
            TimeManager.Pause();

            float curTimeScale = Time.timeScale;
            // A current scale of 0 is saved as 1, so Resume never restores a frozen game. A scale
            // of 0.5 is saved as 0.5.
            prevTimeScale = curTimeScale == 0.0f ? 1.0f : Time.timeScale;

            // The TimeScale found here is cached in timeScale for Resume to use.
            timeScale = FindObjectOfType<TimeScale>();
            timeScale.SetTimeScale(float.Epsilon, TimeScaleType.SystemPause);
        }
        else
        {
            StageManager.instance.playerInfo.isPause = true;
        }
    }

    /// <summary>
    /// Undoes Pause along the same mode split. If Pause never cached a TimeScale, one is looked up
    /// here before prevTimeScale is applied.
    /// </summary>
    public void Resume()
    {
        StageManager.instance.playerInfo.JoystickBase.isPause = false;

        if (GameGlobal.instance.curSelectPlayMode != GamePlayMode.Infiltrate)
        {
            TimeManager.Resume();

            if (timeScale == null)
            {
                timeScale = FindObjectOfType<TimeScale>();
            }
            timeScale.SetTimeScale(prevTimeScale, TimeScaleType.SystemPause);
        }
        else
        {
            StageManager.instance.playerInfo.isPause = false;
        }
    }

    /// <summary>
    /// Hides the six corner and edge anchors, then the UI camera root.
    /// </summary>
    void CloseIngamePanels()
    {
        OnOffset("UI_ingame/Camera/anchor_Top", false);
        OnOffset("UI_ingame/Camera/anchor_TopLeft", false);
        OnOffset("UI_ingame/Camera/anchor_TopRight", false);
        OnOffset("UI_ingame/Camera/anchor_Bottom", false);
        OnOffset("UI_ingame/Camera/anchor_BottomLeft", false);
        OnOffset("UI_ingame/Camera/anchor_BottomRight", false);

        OnOffset("UI_ingame/Camera", false);
    }

    /// <summary>
    /// Order matters: rewards are released and time is resumed before commons are released and the
    /// scene changes. WorldButton also passes this method as the second callback to
    /// RequestEndStage.
    /// </summary>
    public void LobbyButton()
    {
        GameGlobal.instance.ReleaseRewards();

        Resume();

        StageManager.instance.ReleaseCommons();

        GotoLobby();
    }

    void GotoLobby()
    {
        StopNomalVignet();

        LobbyDelay();
    }

    /// <summary>
    /// Any running SceneChange is stopped before a new one starts, so repeated presses begin a
    /// single transition.
    /// </summary>
    private void LobbyDelay()
    {
        if (CoroutineEx.IsCoroutineEx(this, "SceneChange"))
        {
            StopCoroutine("SceneChange");
        }
        CoroutineEx.StartCoroutineEx(this, "SceneChange");
    }

    /// <summary>
    /// After the panels close, a culling mask of 0 makes the UI camera draw nothing, and blur is
    /// turned on. Half a second later the lobby loads without the second loading flag, and the
    /// common UI's bottom buttons are set to the Lobby state.
    /// </summary>
    IEnumerator SceneChange()
    {
        CloseIngamePanels();

        if (m_Camera != null)
        {
            m_Camera.GetComponent<Camera>().cullingMask = 0;
            SetBlur(true);
        }
        yield return new WaitForSecond(0.5f, true);
        SceneLoadingManager.Loading(GameScene.Lobby, false);
        UIManager.instance.GetCommon_UI().OnOffBottomButtonAnimator(UICommonBottomBtn.Lobby);
    }

    /// <summary>
    /// Performs the same cleanup as LobbyButton. It then records the selected stage with
    /// ContinueType.Next, so the world map continues from there.
    /// </summary>
    void NextButton()
    {
        GameGlobal.instance.ReleaseRewards();

        Resume();

        StageManager.instance.ReleaseCommons();

        StopNomalVignet();

        UIManager.instance.GetCommon_UI().OnOffBottomButtonAnimator(UICommonBottomBtn.WorldMap);

        GameGlobal.instance.continueStageIndex = GameGlobal.instance.selectedStageID;
        GameGlobal.instance.m_continueType = ContinueType.Next;
        CloseIngamePanels();

        GameGlobal.instance.MoveWorldMap();
    }

    /// <summary>
    /// Both branches record the selected stage. isRetryStage chooses ContinueType.Current over
    /// None. With isServerConnect, the end-of-stage request gets MoveWorldMap and LobbyButton as
    /// its callbacks. Without it, the move to the world map happens at once. The panels are already
    /// closed before either path runs.
    /// </summary>
    void WorldButton(bool isRetryStage, bool isServerConnect)
    {
        GameGlobal.instance.ReleaseRewards();

        Resume();

        StageManager.instance.ReleaseCommons();

        StopNomalVignet();

        UIManager.instance.GetCommon_UI().OnOffBottomButtonAnimator(UICommonBottomBtn.WorldMap);

        CloseIngamePanels();

        if (isRetryStage)
        {
            GameGlobal.instance.continueStageIndex = GameGlobal.instance.selectedStageID;
            GameGlobal.instance.m_continueType = ContinueType.Current;
        }
        else
        {
            GameGlobal.instance.continueStageIndex = GameGlobal.instance.selectedStageID;
            GameGlobal.instance.m_continueType = ContinueType.None;
        }

        if (isServerConnect)
        {
            NetworkManager.instance.RequestEndStage(false, GameGlobal.instance.MoveWorldMap, LobbyButton);
        }
        else
        {
            GameGlobal.instance.MoveWorldMap();
        }
    }

    /// <summary>
    /// Shows a locked, one-button, animated notice popup with the given message.
    /// </summary>
    void PopupNotice(string message)
    {
        PopupInfo info = new PopupInfo();
        info.popupType = PopupTypes.Normal;
        info.isLock = true;
        info.isOneButton = true;
        info.mainMessage = message;
        info.applyAnimation = true;

        PopupManager.instance.ShowPopup(info);
    }

    /// <summary>
    /// Each mode compares the user's cash with the first value in its retry or fail cost table. If
    /// cash is short, a notice appears and the method returns, leaving the joystick paused and the
    /// black-out open. Nonstop, Challenge and Infiltrate resume StageTimer before sending the
    /// request. Modes not listed send no request but still unpause and close the black-out.
    /// </summary>
    void ReviveButton()
    {
        switch (GameGlobal.instance.curSelectPlayMode)
        {
            case GamePlayMode.Recapture:
                if (GameGlobal.instance.userWallet.Cash < LinqEx.FirstOrDefault(GameGlobal.instance.CurrentStageData.failCost.Values))
                {
                    PopupNotice("Not Enough Nanium");
                    return;
                }
                NetworkManager.instance.RequestRetryStage(UIRetry);
                break;
            case GamePlayMode.Gold:
                if (GameGlobal.instance.userWallet.Cash < LinqEx.FirstOrDefault(GameGlobal.instance.CurrentGoldenData.retryCost.Values))
                {
                    PopupNotice("Not Enough Nanium");
                    return;
                }
                NetworkManager.instance.RequestRetryGoldenStage(UIRetry);
                break;
            case GamePlayMode.Nonstop:
                if (GameGlobal.instance.userWallet.Cash < LinqEx.FirstOrDefault(GameGlobal.instance.CurrentNonstopData.retryCost.Values))
                {
                    PopupNotice("Not Enough Nanium");
                    return;
                }

                StageTimer.Resume();

                NetworkManager.instance.RequestRetryNonStop(UIRetry);
                break;
            case GamePlayMode.Challenge:
                if (GameGlobal.instance.userWallet.Cash < LinqEx.FirstOrDefault(GameGlobal.instance.CurrentChallengeData.retryCost.Values))
                {
                    PopupNotice("Not Enough Nanium");
                    return;
                }

                StageTimer.Resume();

                NetworkManager.instance.RequestRetryChallenge(UIRetry);
                break;
            case GamePlayMode.Infiltrate:
                if (GameGlobal.instance.userWallet.Cash < LinqEx.FirstOrDefault(GameGlobal.instance.CurrentInfiltrateData.retryCost.Values))
                {
                    PopupNotice("Not Enough Nanium");
                    return;
                }
                
                StageTimer.Resume();

                NetworkManager.instance.RequestRetryInfiltrateStage(UIRetry);
                break;
        }

        // These run right after the request is sent, not when UIRetry is called back.
        StageManager.instance.playerInfo.JoystickBase.isPause = false;
        StageManager.instance.playerInfo.JoystickBase.IsStop = false;

        Com_OnOffBlackOut(false);
    }

    /// <summary>
    /// Called back by the retry requests. It restarts the stage, resumes the stage timer and
    /// switches the panels to the Play state.
    /// </summary>
    void UIRetry()
    {
        StageManager.instance.RetryStage();
        StageTimer.Resume();
        InGamePanelController(InGameState.Play);
    }

    #endregion

    #region Input

    /// <summary>
    /// Runs the action stored for button 1 by BlackOutButtonHandlerSet, and does nothing if none
    /// was set.
    /// </summary>
    void OnButton_btn_1(GameObject obj)
    {
        if (handle_BlackOutBtn1 != null)
        {
            handle_BlackOutBtn1();
        }
    }

    #endregion
}
