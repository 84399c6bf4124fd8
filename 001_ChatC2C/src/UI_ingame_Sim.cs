/*
 * Drives the in-game UI for three simulation modes, gold, nonstop and challenge, in this part of
 * UI_ingame. Each mode's Init methods put that mode's routines into the shared handler fields for
 * the title, prepared-UI, play, blackout and result phases, so the caller only has to invoke
 * whichever routine is currently stored. The blackout routines compare the mode's retryNum with
 * StageManager.retryCnt. They either start StartEnd with false at once or pause StageTimer and
 * show the retry panel. Gold counts StageTimer down from goldStageTime, while nonstop and
 * challenge count up from 0.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using dystopia.protocol.character;
using UnityEngine;

public partial class UI_ingame : UIRootEx
{
    /// <summary>
    /// Parameterless callback type, used to hand the blackout panel's button actions to
    /// BlackOutButtonHandlerSet.
    /// </summary>
    private delegate void IngameHandler();

    private void Sim_GoldPreparedUiInit()
    {
        m_PreparedUi = Sim_GoldPreparedUiSet;
    }

    private void Sim_GoldPreparedUiSet()
    {
        OnOffset("UI_ingame/Camera/anchor_Top/grp_simulation/grp_gold", true);
        // Sets StageTimer to the stage's goldStageTime and gives it a lambda that starts StartEnd
        // with false, the same call Sim_BlackOutResultBtn makes.
        StageTimer.Initialize(StageManager.instance.m_currentStageInfo.goldStageTime, () =>
        {
            CoroutineEx.StartCoroutineEx(this, "StartEnd", new object[] { false });
        });
        OnOffset("UI_ingame/Camera/anchor_Bottom/btn_autobattle", false);
        OnOffset("UI_ingame/Camera/anchor_Bottom/grp_act", true);
        // The second argument is false here but true in the nonstop setup; those are the only two
        // calls in this file that pass it.
        Sim_TimerOnOff(true, false);
        // Starts the timer only after Initialize has set its duration and callback above.
        StageTimer.StartTimer();
    }

    private void Sim_GoldPlayInit()
    {
        m_PlayHandler = Sim_GoldPlaySet;
    }

    /// <summary>
    /// Gold mode updates nothing on each play call, but m_PlayHandler still gets a non-null target.
    /// </summary>
    private void Sim_GoldPlaySet() { }

    private void SIm_GoldBlackOutInit()
    {
        // Of the four button slots, the first gets ReviveButton, the fourth gets
        // Sim_BlackOutResultBtn, and the middle two stay null.
        BlackOutButtonHandlerSet
            (new IngameHandler(ReviveButton), null, null, new IngameHandler(Sim_BlackOutResultBtn));
        m_BlackOutHandler = Sim_GoldBlackOutSet;
    }

    private void Sim_GoldBlackOutSet()
    {
        // The retry check: with retryNum 2 and retryCnt 2, 2 > 2 is false, so the panel is skipped
        // and the stage goes straight to StartEnd. With retryCnt 1 the panel is shown.
        var retryIndex = GameGlobal.instance.CurrentGoldenData.retryNum;
        var retryCountOver = retryIndex > StageManager.instance.retryCnt;
        if (!retryCountOver)
        {
            Sim_BlackOutResultBtn();
            return;
        }
        // Pauses the timer before the panel opens. The result routines later call Stop on it.
        StageTimer.Pause();
        var pivot = "UI_ingame/Camera/anchor_Center/grp_ingamepoup/pnl_blackout/{0}";
        BlackOutOnOff(true, false, false, true, false, true);
        BlackOutTitleShow(LocaleDataManager.instance.GetUICommonLocale(54));
        // Uses the first value in retryCost as the price. An empty dictionary gives the value
        // type's default.
        BlackOutGemBtnShow(LocaleDataManager.instance.GetUICommonLocale(55),
                        GameGlobal.instance.CurrentGoldenData.retryCost.Values.FirstOrDefault());

        var msg = string.Empty;
        var currentData = JSonDataManager.instance.GetGoldenData();
        var stageName = string.Format("{0} {1}", LocaleDataManager.instance.GetUICommonLocale(21)
                                               , LocaleDataManager.instance.GetSimulationStageNameLocale(currentData.stageNameId, GameGlobal.instance.curSelectPlayMode));
        // The localized retry description gets retryNum filled into its placeholder.
        msg = string.Format(LocaleDataManager.instance.GetLabelTextLocale(LABEL_LOCALE.N024_BLACKOUT_RETRY_DESCRIPTION), retryIndex);
        // retryCountOver is always true here, because the false case returned earlier.
        BlackOutMsgShow(msg
                        , GameGlobal.instance.userWallet.Cash,
                          retryCountOver);

        BlackOutNomalBtnShow(LocaleDataManager.instance.GetUICommonLocale(56),
                                string.Empty,
                                LocaleDataManager.instance.GetUICommonLocale(267));
        // Makes the panel visible only after its title, buttons and message are filled in.
        Com_OnOffBlackOut(true);
    }

    private void Sim_GoldResultInit()
    {
        m_ResultHandler = Sim_GoldResultSet;
    }

    private void Sim_GoldResultSet()
    {
        // Switches panels to the result state and hides the blackout before the result page is
        // built.
        InGamePanelController(InGameState.Result);
        Com_OnOffBlackOut(false);
        // StageTimer.currentTime is read after this Stop call to fill the processing-time text.
        StageTimer.Stop();
        var pivot = "UI_ingame/Camera/anchor_Right/grp_ingamepopup/grp_simulationResult/pnl_goldResult/{0}";
        // Passes the pivot as a template with a {0} slot, so the coroutine can build its own child
        // paths from it.
        CoroutineEx.StartCoroutineEx(this, "ResultPageExpUp", new object[] { pivot, 0 });
        CoroutineEx.StartCoroutineEx(this, "ResultPageTitle", new object[] { string.Format(pivot, "spr_titleresult") });

        // Adds up the per-enemy kill counts, so {a:3, b:5} gives 8 and an empty map gives 0. The
        // same total feeds both the score and the text below.
        var killCount = GameGlobal.instance.totalKilledEnemy.Sum(x => x.Value);
        ResultPageScoreKillCount(pivot, killCount);
        ResultPageGetGold(pivot, GameGlobal.instance.totalGetGold);
        SetText(string.Format(pivot, "grp_processingresult/txt_processingtime"), Sim_GoldResultPracticeTime(StageTimer.currentTime));
        SetText(string.Format(pivot, "grp_processingresult/txt_killcount"), killCount.ToString());

        SetText(string.Format(pivot, "grp_sam/txt_sammsg"), string.Format("{0}\n{1}", LocaleDataManager.instance.GetModeDescriptionLocale(10001), LocaleDataManager.instance.GetModeDescriptionLocale(10002)));

        // Points the result screen's lobby and continue buttons at this mode's handlers.
        handle_ResultLobbyBtn = Sim_ResultLobbyBtn;
        handle_ResultContinueBtn = Sim_ResultContinueBtn;

        Sim_GoldResultOnOff(true);
    }

    /// <summary>
    /// Splits seconds into minutes and seconds. For example, 125 gives min 2 and sec 5. All three
    /// result screens use this helper.
    /// </summary>
    private string Sim_GoldResultPracticeTime(int totalSec)
    {
        var min = totalSec / 60;
        var sec = totalSec % 60;
        return Utils.TimeFormat("{0}:{1}", min, sec, true, true);
    }

    /// <summary>
    /// Tweens the action-result panel and the gold result panel together. Only the second tween
    /// gets the callback.
    /// </summary>
    private void Sim_GoldResultOnOff(bool isOn, Action callback = null)
    {
        OnOffset_tween("UI_ingame/Camera/anchor_BottomLeft/pnl_actresult", isOn);
        OnOffset_tween("UI_ingame/Camera/anchor_Right/grp_ingamepopup/grp_simulationResult/pnl_goldResult", isOn, callback);
    }

    /// <summary>
    /// Installs all five nonstop phase handlers at once.
    /// </summary>
    private void Sim_NonInit()
    {
        Sim_NonTitleInit();
        Sim_NonPreparedUiInit();
        Sim_NonPlayInit();
        Sim_NonBlackOutInit();
        Sim_NonResultInit();
    }

    /// <summary>
    /// Title routines return a float, which is the time value handed back to whoever calls
    /// m_TitleHandler.
    /// </summary>
    private delegate float TitleHandler();

    private void Sim_NonTitleInit()
    {
        m_TitleHandler = Sim_NonTitleSet;
    }

    private float Sim_NonTitleSet()
    {
        // Returns 4 while TitleCounter is started with 3, and the challenge title returns 5 with
        // the same count of 3.
        float time = 4.0f;

        var data = JSonDataManager.instance.GetNonStopData();
        var stageName = string.Format("{0} {1}", LocaleDataManager.instance.GetUICommonLocale(22)
                                               , LocaleDataManager.instance.GetSimulationStageNameLocale(data.stageNameId, GameGlobal.instance.curSelectPlayMode));
        CoroutineEx.StartCoroutineEx(this, "TitleCounter", new object[] { 3, stageName });
        return time;
    }

    private void Sim_NonPreparedUiInit()
    {
        m_PreparedUi = Sim_NonPreparedUiSet;
    }

    private void Sim_NonPreparedUiSet()
    {
        // Hides the prepared-gold display and starts the nonstop timer counting up from 0.
        PreparedGoldOnOff(false);
        OnOffset("UI_ingame/Camera/anchor_Top/grp_simulation/grp_nonstop", true);
        Sim_TimerOnOff(true, true);
        StageTimer.Initialize(0);
        StageTimer.StartTimer();
    }

    private void Sim_NonPlayInit()
    {
        m_PlayHandler = Sim_NonPlaySet;
    }

    private void Sim_NonPlaySet()
    {
        // Re-sums the whole kill map on every play call, so the top counter shows the running
        // total.
        SetText("UI_ingame/Camera/anchor_Top/grp_simulation/grp_nonstop/grp_monster/txt_killcount",
                  GameGlobal.instance.totalKilledEnemy.Sum(x => x.Value).ToString());
    }

    private void Sim_NonBlackOutInit()
    {
        m_BlackOutHandler = Sim_NonBlackOutSet;
        // Same button wiring as gold: revive in the first slot and the shared end action in the
        // fourth.
        BlackOutButtonHandlerSet
            (new IngameHandler(ReviveButton), null, null, new IngameHandler(Sim_BlackOutResultBtn));
    }

    private void Sim_NonBlackOutSet()
    {
        // Same retry logic as the gold version, but it reads CurrentNonstopData.
        var retryIndex = GameGlobal.instance.CurrentNonstopData.retryNum;
        var retryCountOver = retryIndex > StageManager.instance.retryCnt;
        if (!retryCountOver)
        {
            Sim_BlackOutResultBtn();
            return;
        }
        StageTimer.Pause();
        var pivot = "UI_ingame/Camera/anchor_Center/grp_ingamepoup/pnl_blackout/{0}";
        BlackOutOnOff(true, false, false, true, false, true);
        BlackOutTitleShow(LocaleDataManager.instance.GetUICommonLocale(54));
        BlackOutGemBtnShow(LocaleDataManager.instance.GetUICommonLocale(55),
                        GameGlobal.instance.CurrentNonstopData.retryCost.Values.FirstOrDefault());

        var msg = string.Empty;
        var currentData = JSonDataManager.instance.GetNonStopData();
        var stageName = string.Format("{0} {1}", LocaleDataManager.instance.GetUICommonLocale(21)
                                               , LocaleDataManager.instance.GetSimulationStageNameLocale(currentData.stageNameId, GameGlobal.instance.curSelectPlayMode));
        msg = string.Format(LocaleDataManager.instance.GetLabelTextLocale(LABEL_LOCALE.N024_BLACKOUT_RETRY_DESCRIPTION), retryIndex);
        BlackOutMsgShow(msg
                        , GameGlobal.instance.userWallet.Cash,
                          retryCountOver);

        BlackOutNomalBtnShow(LocaleDataManager.instance.GetUICommonLocale(56),
                                string.Empty,
                                LocaleDataManager.instance.GetUICommonLocale(267));
        Com_OnOffBlackOut(true);
    }

    /// <summary>
    /// Shared by all three modes as the give-up action. It runs StartEnd with false, while
    /// StartChallengeStep passes true.
    /// </summary>
    private void Sim_BlackOutResultBtn()
    {
        CoroutineEx.StartCoroutineEx(this, "StartEnd", new object[] { false });
    }

    private void Sim_NonResultInit()
    {
        m_ResultHandler = Sim_NonResultSet;
    }

    private void Sim_NonResultSet()
    {
        InGamePanelController(InGameState.Result);
        Com_OnOffBlackOut(false);
        StageTimer.Stop();
        var pivot = "UI_ingame/Camera/anchor_Right/grp_ingamepopup/grp_simulationResult/pnl_nonstopresult/{0}";
        CoroutineEx.StartCoroutineEx(this, "ResultPageExpUp", new object[] { pivot, 0 });
        CoroutineEx.StartCoroutineEx(this, "ResultPageTitle", new object[] { string.Format(pivot, "spr_titleresult") });

        ResultPageScoreKillCount(pivot, GameGlobal.instance.totalKilledEnemy.Sum(x => x.Value));
        // Unlike the gold result, the panel tween starts before the reward and time texts are
        // filled in.
        Sim_NonResultOnOff(true);

        // Only the first reward in rewardList is shown. It may be null when the list is empty,
        // which the branch below handles.
        ResultPageItem(string.Format(pivot, "grp_ingame/grp_item1/{0}"), GameGlobal.instance.rewardList.FirstOrDefault(), false);
        if (GameGlobal.instance.rewardList.FirstOrDefault() != null)
        {
            // The medal count is the first reward's walletReward amount, or "0" when no reward
            // exists.
            SetText(string.Format(pivot, "grp_reward/grp_reward/txt_medalcount"), GameGlobal.instance.rewardList.FirstOrDefault().walletReward.amount.ToString());
        }
        else
        {
            SetText(string.Format(pivot, "grp_reward/grp_reward/txt_medalcount"), "0");
        }

        SetText(string.Format(pivot, "grp_processingresult/txt_processingtime"), Sim_GoldResultPracticeTime(StageTimer.currentTime));
        SetText(string.Format(pivot, "grp_processingresult/txt_killcount"), GameGlobal.instance.totalKilledEnemy.Sum(x => x.Value).ToString());
        SetText(string.Format(pivot, "grp_sam/txt_sammsg"), string.Format("{0}\n{1}", LocaleDataManager.instance.GetModeDescriptionLocale(10003), LocaleDataManager.instance.GetModeDescriptionLocale(10004)));

        handle_ResultContinueBtn = Sim_ResultContinueBtn;
        handle_ResultLobbyBtn = Sim_ResultLobbyBtn;
    }

    private void Sim_NonResultOnOff(bool isOn, Action callback = null)
    {
        OnOffset_tween("UI_ingame/Camera/anchor_Right/grp_ingamepopup/grp_simulationResult/pnl_nonstopresult", isOn, callback);
    }

    /// <summary>
    /// Installs all five challenge phase handlers at once.
    /// </summary>
    private void Sim_ChaInit()
    {
        Sim_ChaTitleInit();
        Sim_ChaPreparedUiInit();
        Sim_ChaPlayInit();
        Sim_ChaBlackOutInit();
        Sim_ChaResultInit();
    }

    private void Sim_CharTimerStart()
    {
        // The first call starts the timer from 0 and sets the flag. Later calls only resume it, so
        // time adds up across challenge steps instead of restarting each step. Nothing in this
        // file clears the flag.
        if (!isChallengeTimerStart)
        {
            StageTimer.Initialize(0);
            StageTimer.StartTimer();
            isChallengeTimerStart = true;
        }
        else
        {
            StageTimer.Resume();
        }
    }

    /// <summary>
    /// The challenge step reached, one-based, as the step banner and the result screen show it.
    /// </summary>
    public int ChallengeStep
    {
        // For example, a stored zone index of 0 reads as step 1.
        get { return challengeNextZoneIndex + 1; }
    }

    public void StartChallengeStep(int zoneIndex)
    {
        // Pauses the timer, records which zone comes next, and runs StartEnd with true.
        // Sim_CharTimerStart resumes the timer on its later calls.
        StageTimer.Pause();
        challengeNextZoneIndex = zoneIndex;
        CoroutineEx.StartCoroutineEx(this, "StartEnd", new object[] { true });
    }

    TweenPosition ChaSubTItle
    {
        get
        {
            // Looks up the headline step tween on first access only, then returns the cached
            // component.
            if (m_chaTweenPos == null)
            {
                m_chaTweenPos = GetObject("UI_ingame/Camera/anchor_Center/pnl_headline/grp_step").GetComponent<TweenPosition>();
            }
            return m_chaTweenPos;
        }
    }

    private void Sim_ChaTitleInit()
    {
        m_TitleHandler = Sim_ChaTitleSet;
    }

    private float Sim_ChaTitleSet()
    {
        // Starts the subtitle coroutine next to TitleCounter. The subtitle waits for the counter
        // to finish before doing anything.
        float time = 5.0f;

        var stageName = string.Format("{0} {1}", LocaleDataManager.instance.GetUICommonLocale(23)
                                               , LocaleDataManager.instance.GetSimulationStageNameLocale(GameGlobal.instance.CurrentChallengeData.stageNameId, GameGlobal.instance.curSelectPlayMode));
        CoroutineEx.StartCoroutineEx(this, "TitleCounter", new object[] { 3, stageName });
        CoroutineEx.StartCoroutineEx(this, "Sim_CharSubTitleShow");
        return time;
    }

    private IEnumerator Sim_CharSubTitleShow()
    {
        // Polls until the TitleCounter coroutine is no longer running, so the step banner never
        // overlaps the countdown.
        yield return new WaitForCondition(() => { return !CoroutineEx.IsCoroutineEx(this, "TitleCounter"); });

        TitleOnOff(false);
        OnOffset("UI_ingame/Camera/anchor_TopRight/grp_status/btn_pause", false);
        OnOffset("UI_ingame/Camera/anchor_TopRight/grp_status/btn_chatting", false);
        OnOffset("UI_ingame/Camera/anchor_TopRight/grp_status/grp_gold", false);
        OnOffset("UI_ingame/Camera/anchor_TopRight", true);
        OnOffset("UI_ingame/Camera/anchor_Top/grp_simulation/grp_challenge", true);
        // Shows the one-based step number, the same value ChallengeStep returns.
        SetText("UI_ingame/Camera/anchor_Top/grp_simulation/grp_challenge/grp_step/txt_step"
                , string.Format(LocaleDataManager.instance.GetLabelTextLocale(LABEL_LOCALE.N023_CHALLENGE_INGAME_STEP),
                                challengeNextZoneIndex + 1)
            );

        var tw_Step = GetObject("UI_ingame/Camera/anchor_Top/grp_simulation/grp_challenge/grp_step").GetComponent<TweenPosition>();
        if (tw_Step != null)
        {
            // Rewinds the tween and enables it so the banner slides in again on each step.
            tw_Step.ResetToBeginning();
            tw_Step.enabled = true;
        }
        OnOffset("UI_ingame/Camera/anchor_Top/grp_simulation/grp_challenge/grp_step", true);
        // Waits for one full tween duration so the banner finishes before the zone changes.
        yield return new WaitForSecond(tw_Step.duration);

        // Zone index 0 keeps the current zone. Any later index calls StageManager.NextZone with
        // that index.
        if (challengeNextZoneIndex != 0)
            StageManager.instance.NextZone(challengeNextZoneIndex);
    }

    private void Sim_ChaPreparedUiInit()
    {
        m_PreparedUi = Sim_ChaPreparedUiSet;
    }

    private void Sim_ChaPreparedUiSet()
    {
        // Calls Sim_TimerOnOff with one argument, so the second parameter takes its default.
        Sim_TimerOnOff(true);
        // Starts or resumes the timer through the shared flag, so re-entering this setup between
        // steps keeps the accumulated time.
        Sim_CharTimerStart();
        PreparedGoldOnOff(false);
        OnOffset("UI_ingame/Camera/anchor_TopRight/grp_status/grp_simulation", true);
        OnOffset("UI_ingame/Camera/anchor_TopRight/grp_status/grp_simulation/grp_gold", false);
        OnOffset("UI_ingame/Camera/anchor_TopRight/grp_status/grp_simulation/grp_nonstop", false);
        OnOffset("UI_ingame/Camera/anchor_TopRight/grp_status/btn_pause", true);
        OnOffset("UI_ingame/Camera/anchor_TopRight/grp_status/btn_chatting", true);
    }

    private void Sim_ChaPlayInit()
    {
        m_PlayHandler = Sim_ChaPlaySet;
    }

    private void Sim_ChaPlaySet() { }

    private void Sim_ChaBlackOutInit()
    {
        m_BlackOutHandler = Sim_ChaBackOutSet;
        BlackOutButtonHandlerSet
            (new IngameHandler(ReviveButton), null, null, new IngameHandler(Sim_BlackOutResultBtn));
    }

    /// <summary>
    /// Same retry logic as the other modes, with CurrentChallengeData for the count and the price.
    /// </summary>
    private void Sim_ChaBackOutSet()
    {
        var retryIndex = GameGlobal.instance.CurrentChallengeData.retryNum;
        var retryCountOver = retryIndex > StageManager.instance.retryCnt;
        if (!retryCountOver)
        {
            Sim_BlackOutResultBtn();
            return;
        }
        StageTimer.Pause();
        var pivot = "UI_ingame/Camera/anchor_Center/grp_ingamepoup/pnl_blackout/{0}";
        BlackOutOnOff(true, false, false, true, false, true);
        BlackOutTitleShow(LocaleDataManager.instance.GetUICommonLocale(54));
        BlackOutGemBtnShow(LocaleDataManager.instance.GetUICommonLocale(55),
                        GameGlobal.instance.CurrentChallengeData.retryCost.Values.FirstOrDefault());

        var msg = string.Empty;
        var currentData = JSonDataManager.instance.GetChallengeData();
        var stageName = string.Format("{0} {1}", LocaleDataManager.instance.GetUICommonLocale(21)
                                               , LocaleDataManager.instance.GetSimulationStageNameLocale(currentData.stageNameId, GameGlobal.instance.curSelectPlayMode));
        msg = string.Format(LocaleDataManager.instance.GetLabelTextLocale(LABEL_LOCALE.N024_BLACKOUT_RETRY_DESCRIPTION), retryIndex);
        BlackOutMsgShow(msg
                        , GameGlobal.instance.userWallet.Cash,
                          retryCountOver);

        BlackOutNomalBtnShow(LocaleDataManager.instance.GetUICommonLocale(56),
                                string.Empty,
                                LocaleDataManager.instance.GetUICommonLocale(267));
        Com_OnOffBlackOut(true);
    }

    private void Sim_ChaResultInit()
    {
        m_ResultHandler = Sim_ChaResultSet;
    }

    private void Sim_ChaResultSet()
    {
        InGamePanelController(InGameState.Result);
        Com_OnOffBlackOut(false);
        StageTimer.Stop();
        var pivot = "UI_ingame/Camera/anchor_Right/grp_ingamepopup/grp_simulationResult/pnl_challengeresult/{0}";
        CoroutineEx.StartCoroutineEx(this, "ResultPageExpUp", new object[] { pivot, 0 });
        // The challenge panel's title sprite is named spr_title, while the other two panels use
        // spr_titleresult.
        CoroutineEx.StartCoroutineEx(this, "ResultPageTitle", new object[] { string.Format(pivot, "spr_title") });

        ResultPageScoreKillCount(pivot, GameGlobal.instance.totalKilledEnemy.Sum(x => x.Value));


        // Fills the reward line from a localized format string given TimeManager's current GMT
        // value.
        SetText(string.Format(pivot, "grp_reward/grp_reward/@txt_reward1"), string.Format(LocaleDataManager.instance.GetUICommonLocale(567), TimeManager.GetCurrntGMT()));
        SetText(string.Format(pivot, "grp_processingresult/txt_processingtime"), Sim_GoldResultPracticeTime(StageTimer.currentTime));
        // Reports the cleared step count as the stored zone index plus one.
        SetText(string.Format(pivot, "grp_processingresult/txt_clearsteps"), string.Format(LocaleDataManager.instance.GetLabelTextLocale(LABEL_LOCALE.N023_CHALLENGE_INGAME_STEP), challengeNextZoneIndex + 1));
        SetText(string.Format(pivot, "grp_sam/txt_sammsg"), string.Format("{0}\n{1}", LocaleDataManager.instance.GetModeDescriptionLocale(10005), LocaleDataManager.instance.GetModeDescriptionLocale(10006)));

        // Shows the panel after its texts are set, then assigns the button handlers.
        Sim_ChaResultOnOff(true);
        handle_ResultContinueBtn = Sim_ResultContinueBtn;
        handle_ResultLobbyBtn = Sim_ResultLobbyBtn;
    }

    private delegate void UIHandler(float dist, CharacterObject target);

    private void Sim_ChaResultOnOff(bool isOn, Action callback = null)
    {
        OnOffset_tween("UI_ingame/Camera/anchor_Right/grp_ingamepopup/grp_simulationResult/pnl_challengeresult", isOn, callback);
    }

    private void AddPvpCharacterSort(KeyValuePair<Nettention.Proud.HostID, UserCharacter> x)
    {
        // Stores the connection's HostID as a ulong. AddPvpCharacterId casts it back to look the
        // member up.
        PvpCharacterSort.Add((ulong)x.Key);
    }

    private void AddPvpCharacterId(ulong x)
    {
        // Turns a stored ulong back into a HostID and records that member's uid from the
        // multiplayer member table.
        PvpCharacterIds.Add(MultiNetworkMgr.instance.MultiHelper.GetMembers[(Nettention.Proud.HostID)x].uid);
    }
}
