/*
 * Drives the in-game HUD of UI_ingame. It forwards button clicks to the handle_ hooks and runs the
 * pause menu, which sends a mode-specific end or result request before leaving the stage. It also
 * toggles auto battle, shows stacked notice texts from a growing pool of labels, and turns the act
 * hit count into a chain level using the ACTChain tables. That level drives the digit colours, the
 * buff message, the player's ActBuffAmount and, in Gold mode, a two-sprite gauge. The gauge
 * methods share CountGuage1, CountGuage2, CurrentCountGuage and the effect objects, which
 * ActCountGuageReset looks up and assigns, so it must run before ActCountGuageUp or the Gold
 * branch of ShowActCount reads them.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;


public partial class UI_ingame : UIRootEx
{
    /// <summary>
    /// The blackout buttons (this one and the two below) only raise their matching handle_ hook.
    /// When nothing is subscribed the click does nothing, and unlike the result buttons no click
    /// sound plays.
    /// </summary>
    void OnButton_btn_2(GameObject obj)
    {
        if (handle_BlackOutBtn2 != null)
        {
            handle_BlackOutBtn2();
        }
    }

    void OnButton_btn_3(GameObject obj)
    {
        if (handle_BlackOutBtn3 != null)
        {
            handle_BlackOutBtn3();
        }
    }

    void OnButton_btn_gem(GameObject obj)
    {
        if (handle_BlackOutGemBtn != null)
        {
            handle_BlackOutGemBtn();
        }
    }

    /// <summary>
    /// The click sound plays even when handle_ResultContinueBtn is null, and only after the hook
    /// has returned.
    /// </summary>
    void OnButton_btn_continue()
    {
        if (handle_ResultContinueBtn != null)
        {
            handle_ResultContinueBtn();
        }
        SoundManager.instance.OnUIEvent(SoundManager.UIEvent.Btn_Select1);
    }
    void OnButton_btn_nextstage()
    {
        if (handle_ResultNextBtn != null)
        {
            handle_ResultNextBtn();
        }
        SoundManager.instance.OnUIEvent(SoundManager.UIEvent.Btn_Select1);
    }
    void OnButton_btn_lobby()
    {
        if (handle_ResultLobbyBtn != null)
        {
            handle_ResultLobbyBtn();
        }
        SoundManager.instance.OnUIEvent(SoundManager.UIEvent.Btn_Select1);
    }
    /// <summary>
    /// Unlike the other result buttons, the world map result button plays no click sound.
    /// </summary>
    void OnButton_btn_worldmap()
    {
        if (handle_ResultWorldBtn != null)
        {
            handle_ResultWorldBtn();
        }
    }

    /// <summary>
    /// Picks the end or result request for the current play mode; the two callbacks are handed
    /// straight to NetworkManager. Challenge sends StageTimer.currentTime where the others send
    /// false, and Infiltrate also sends the room guid it joined. For a mode not listed here, no
    /// request is sent and neither callback is ever called.
    /// </summary>
    void ResumeBtnPacketSender(System.Action successCallback, System.Action failCallback)
    {
        switch (GameGlobal.instance.curSelectPlayMode)
        {
            case GamePlayMode.Recapture:
                NetworkManager.instance.RequestEndStage(false, successCallback, failCallback);
                break;
            case GamePlayMode.Gold:
                NetworkManager.instance.RequestResultGoldenStage(false, successCallback, failCallback);
                break;
            case GamePlayMode.Nonstop:
                NetworkManager.instance.RequestResultNonStop(false, successCallback, failCallback);
                break;
            case GamePlayMode.Challenge:
                NetworkManager.instance.RequestEndChallenge(StageTimer.currentTime, successCallback, failCallback);
                break;
            case GamePlayMode.Infiltrate:
                NetworkManager.instance.RequestResultInfiltrateStage(false, GameGlobal.instance.InfiltMgr.CurrentJoinRoomGuid, successCallback, failCallback);
                break;
        }
    }

    /// <summary>
    /// Sets the pause panel's Animator to UnscaledTime so its animation ignores Time.timeScale. The
    /// panel, the black backdrop and the resume button state are all set up before Pause() is
    /// called.
    /// </summary>
    private void OnButton_btn_pause()
    {
        SoundManager.instance.OnUIEvent(SoundManager.UIEvent.Btn_Select1);
        GameObject btnPauseObj = GetObject("UI_ingame/Camera/anchor_TopRight/pnl_pause");
        btnPauseObj.GetComponent<Animator>().updateMode = AnimatorUpdateMode.UnscaledTime;
        OnOffset("UI_ingame/Camera/anchor_TopRight/pnl_pause", true);
        OnOffset("UI_ingame/Camera/anchor_Center/grp_ingamepopup/spr_black", true);
        SetButtonSpriteState("UI_ingame/Camera/anchor_TopRight/pnl_pause/btn_pauseresume", true, true);
        Pause();
    }
    /// <summary>
    /// Hides the pause panel and the backdrop that OnButton_btn_pause showed, then calls Resume().
    /// </summary>
    void OnButton_btn_pauseresume()
    {
        SoundManager.instance.OnUIEvent(SoundManager.UIEvent.Btn_Select1);
        OnOffset("UI_ingame/Camera/anchor_TopRight/pnl_pause", false);
        OnOffset("UI_ingame/Camera/anchor_Center/grp_ingamepopup/spr_black", false);
        Resume();
    }
    /// <summary>
    /// Resumes and stops the vignette before the request goes out, so the stage is no longer paused
    /// while the reply is awaited.
    /// </summary>
    void OnButton_btn_pauselobby()
    {
        SoundManager.instance.OnUIEvent(SoundManager.UIEvent.Btn_Select1);
        Resume();
        StopNomalVignet();

        // Gold, Nonstop and Challenge route success through Sim_ResultLobbyBtn, while other modes
        // go straight to LobbyButton. Failure always calls LobbyButton, so the player reaches the
        // lobby whether or not the request succeeds.
        switch (GameGlobal.instance.curSelectPlayMode)
        {
            case GamePlayMode.Gold:
            case GamePlayMode.Nonstop:
            case GamePlayMode.Challenge:
                ResumeBtnPacketSender(Sim_ResultLobbyBtn, LobbyButton);
                break;
            default:
                ResumeBtnPacketSender(() => LobbyButton(), LobbyButton);
                break;
        }
    }
    /// <summary>
    /// Every mode except Recapture re-initialises the world map before the request is sent. The
    /// failure callback is null, so a failed request leaves the player where they are.
    /// </summary>
    void OnButton_btn_pauseworldmap()
    {
        SoundManager.instance.OnUIEvent(SoundManager.UIEvent.Btn_Select1);
        Resume();
        StopNomalVignet();
        if (GameGlobal.instance.curSelectPlayMode != GamePlayMode.Recapture)
            GameGlobal.instance.InitWorldMap(null);

        ResumeBtnPacketSender(() => WorldButton(false, false), null);
    }
    /// <summary>
    /// Opens the custom "option" popup with isLock set.
    /// </summary>
    void OnButton_btn_pauseoption()
    {
        SoundManager.instance.OnUIEvent(SoundManager.UIEvent.Btn_Select1);
        PopupInfo info = new PopupInfo()
        {
            popupType = PopupTypes.Custom,
            popupName = "option",
            isLock = true
        };

        PopupManager.instance.ShowPopup(info);
    }

    /// <summary>
    /// Ignored when there is no player, while the appear action is still active, or while the stage
    /// is paused; in those cases isAuto keeps its value.
    /// </summary>
    public void OnButton_btn_autobattle( GameObject btnobj )
    {
        DebugFileLogger.Log("OnButton_btn_AutoBattle Method!!" );
        if( StageManager.instance.playerInfo == null )     return;
        if (StageManager.instance.playerInfo.actionCtrl.AppearAction.isActive) return;
        if (StageManager.instance.isPause) return;

        // The new auto state is stored per mode so it carries over to the next play of that mode.
        // Recapture stores it only when isOccupation is set, and other modes such as Infiltrate do
        // not store it.
        StageManager.instance.playerInfo.isAuto = !StageManager.instance.playerInfo.isAuto;

        switch (GameGlobal.instance.curSelectPlayMode)
        {
            case GamePlayMode.Gold:
                GameGlobal.instance.AutoPlayGold = StageManager.instance.playerInfo.isAuto;
                break;
            case GamePlayMode.Challenge:
                GameGlobal.instance.AutoPlayChallenge = StageManager.instance.playerInfo.isAuto;
                break;
            case GamePlayMode.Nonstop:
                GameGlobal.instance.AutoPlayNonstop = StageManager.instance.playerInfo.isAuto;
                break;
            case GamePlayMode.Recapture:
                if (GameGlobal.instance.isOccupation)
                    GameGlobal.instance.AutoPlayRecapture = StageManager.instance.playerInfo.isAuto;
                break;
        }

        // Clears the manual-input flags and any queued attack, so neither the AI nor the player
        // inherits a half-finished action from the other.
        StageManager.instance.playerInfo.actionCtrl.AutoPlayManualInput = false;
        StageManager.instance.playerInfo.IsAutoManualMove = false;
        StageManager.instance.playerInfo.actionCtrl.ClearAttack();

        isChallengeAi = StageManager.instance.playerInfo.isAuto;

        // The grp_ef effect on the auto button is shown only while auto is on.
        OnOffset("UI_ingame/Camera/anchor_Bottom/btn_autobattle/grp_ef", StageManager.instance.playerInfo.isAuto);
    }
    /// <summary>
    /// Kills every enemy of the current wave through StageManager and logs the call.
    /// </summary>
    public void OnButton_btn_clearwave()
    {
        DebugFileLogger.Log("OnButton_btn_clearwave Method!!");
        StageManager.instance.AllDeadEnemy();
    }

    /// <summary>
    /// Returns a notice label that is not currently shown. On first use it collects txt_warning1 to
    /// txt_warning5.
    /// </summary>
    GameObject GetNoticeText()
    {
        if (noticeTexts == null)
        {
            noticeTexts = new List<GameObject>();
            for (int i = 0; i < 5; ++i)
            {
                noticeTexts.Add(GetObject(string.Format("UI_ingame/Camera/anchor_Top/pnl_txt/txt_warning{0}", (i + 1))));
            }
        }

        GameObject obj = null;

        // Picks the first inactive label. Labels become inactive again when
        // TweenAlphaFinishCallback runs after their fade.
        for (int i = 0; i < noticeTexts.Count; ++i)
        {
            if (noticeTexts[i].activeSelf == false)
            {
                obj = noticeTexts[i];
                break;
            }
        }

        // When all labels are active, the first one is cloned and the pool grows; it is never
        // shrunk. Setting transform.parent keeps the world transform, so localScale is reset to
        // one and the clone starts at y = -150. Names continue the series: the sixth label becomes
        // txt_warning6.
        if (obj == null)
        {

            obj = Instantiate(noticeTexts[0]) as GameObject;
            obj.transform.parent = noticeTexts[0].transform.parent;
            obj.transform.localPosition = new Vector3(noticeTexts[0].transform.localPosition.x, -150, noticeTexts[0].transform.localPosition.z);
            obj.transform.localScale = Vector3.one;
            noticeTexts.Add(obj);

            obj.name = string.Format("txt_warning{0}", noticeTexts.Count);

        }

        return obj;
    }

    /// <summary>
    /// Creates the TextUtil on the first call: each line lasts 2 seconds, of which 1 is stay time,
    /// with at most 5 lines. Its open and close events are wired to the methods below.
    /// </summary>
    public void AddNoticeText(string text)
    {
        if (_textUtils == null)
        {
            _textUtils = new TextUtil();
            _textUtils.DurationTime = 2.0f;
            _textUtils.MaxLines = 5;
            _textUtils.StayTime = 1.0f;
            _textUtils.SetEvents(OnOpenNoticeTextEvent, OnCloseNoticeTextEvent);
        }

        GameObject obj = GetNoticeText();

        _textUtils.AddText(text, obj);

        // A single EndNoticeText coroutine serves every queued text, so a second one is not
        // started while the first is still running.
        if (CoroutineEx.IsCoroutineEx(this, "EndNoticeText"))
            return;

        CoroutineEx.StartCoroutineEx(this, "EndNoticeText", (System.Action)null, (System.Action)null);
    }

    /// <summary>
    /// Each tick takes 0.01 from every entry's LeftTime. It moves a label up only while it is below
    /// y = -50 and once LeftTime has fallen below DurationTime - StayTime. The speed is 100 / (2 -
    /// 1) = 100 units per unit of LeftTime, so one tick moves a label 1 unit, and a label at -150
    /// needs 100 ticks to reach -50.
    /// </summary>
    IEnumerator EndNoticeText()
    {
        Vector3 direction = new Vector3(0, 100 / (_textUtils.DurationTime - _textUtils.StayTime), 0);
              
        while (_textUtils.Texts.Count != 0)
        {
            for (int i = 0; i < _textUtils.Texts.Count; ++i)
            {
                _textUtils.Texts[i].LeftTime -= 0.01f;
                if (_textUtils.Texts[i].obj.transform.localPosition.y < -50 && _textUtils.Texts[i].LeftTime + _textUtils.StayTime < _textUtils.DurationTime)
                    _textUtils.Texts[i].obj.transform.localPosition += direction * 0.01f;
            }

            yield return new WaitForSecond(0.01f);

            // Only the last entry is checked, so at most one text is removed per tick. The loop,
            // and the coroutine with it, ends once Texts is empty.
            if (_textUtils.Texts[_textUtils.Texts.Count - 1].LeftTime <= 0)
            {
                _textUtils.RemoveText(_textUtils.Texts.Count - 1);
            }
        }
    }

    /// <summary>
    /// Resets the alpha tween to its start and disables it, so a reused label appears at full start
    /// alpha instead of partway through a fade. Then it sets the text and shows the label.
    /// </summary>
    void OnOpenNoticeTextEvent(GameObject obj, string text)
    {
        TweenAlpha ani = obj.GetComponent<TweenAlpha>();
        ani.ResetToBeginning();
        ani.enabled = false;

        SetText(obj, text);
        OnOffset(obj, true);
    }

    /// <summary>
    /// The finish callback is added only while onFinished is empty, so each pooled label gets one
    /// TweenAlphaFinishCallback bound to itself, however often it is reused. Playing the tween then
    /// fades the label out.
    /// </summary>
    void OnCloseNoticeTextEvent(GameObject obj)
    {
        TweenAlpha ani = obj.GetComponent<TweenAlpha>();
        if (ani.onFinished == null || ani.onFinished.Count == 0)
        {
            EventDelegate ev = new EventDelegate();
            ev.Set(this, "TweenAlphaFinishCallback");
            if (ev.parameters != null) { ev.parameters[0] = EtcUtility.MakeParameter(obj, typeof(GameObject)); }

            if (!ani.onFinished.Contains(ev))
                ani.AddOnFinished(ev);
        }

        ani.Play();
    }

    /// <summary>
    /// Deactivating the label at the end of the fade is what lets GetNoticeText hand it out again.
    /// </summary>
    void TweenAlphaFinishCallback(GameObject obj)
    {
        obj.SetActive(false);
    }

    /// <summary>
    /// Maps a chain level to the colour of the act count digits. Levels 0 to 9 each have their own
    /// colour and every level of 10 or more shares one. Negative levels fall through every branch
    /// and keep the starting 1, 1, 1. Alpha is always 1.
    /// </summary>
    Color GetCountColor(int countLevel)
    {
        Color color;

        float x = 1.0f;
        float y = 1.0f;
        float z = 1.0f;

        if (countLevel == 0)
        {
            x = 255.0f / 255.0f;
            y = 255.0f / 255.0f;
            z = 255.0f / 255.0f; }
        else if (countLevel == 1)
        {
            x = 42.0f / 256.0f;
            y = 73.0f / 256.0f;
            z = 130.0f / 256.0f;
        }
        else if (countLevel == 2)
        {
            x = 0.0f / 255.0f;
            y = 112.0f / 256.0f;
            z = 192.0f / 256.0f;
        }
        else if (countLevel == 3)
        {
            x = 0.0f / 255.0f;
            y = 176.0f / 256.0f;
            z = 240.0f / 256.0f;
        }
        else if (countLevel == 4)
        {
            x = 0.0f / 255.0f;
            y = 176.0f / 256.0f;
            z = 80.0f / 256.0f;
        }
        else if (countLevel == 5)
        {
            x = 146.0f / 256.0f;
            y = 208.0f / 256.0f;
            z = 80.0f / 256.0f;
        }
        else if (countLevel == 6)
        {
            x = 255.0f / 255.0f;
            y = 255.0f / 255.0f;
            z = 0.0f / 255.0f;
        }
        else if (countLevel == 7)
        {
            x = 255.0f / 255.0f;
            y = 192.0f / 256.0f;
            z = 0.0f / 255.0f;
        }
        else if (countLevel == 8)
        {
            x = 237.0f / 256.0f;
            y = 125.0f / 256.0f;
            z = 49.0f / 256.0f;
        }
        else if (countLevel == 9)
        {
            x = 158.0f / 256.0f;
            y = 0.0f / 255.0f;
            z = 0.0f / 255.0f;
        }
        else if (countLevel >= 10)
        {
            x = 255.0f / 255.0f;
            y = 0.0f / 255.0f;
            z = 0.0f / 255.0f;
        }

        color.r = x;
        color.g = y;
        color.b = z;
        color.a = 1.0f;

        return color;
    }

    /// <summary>
    /// Returns the chain level for a hit count: the highest level whose BuffCount the count has
    /// reached, from 0 to 10. Gold mode reads the golden table and every other mode reads the
    /// recapture table.
    /// </summary>
    public int GetActCountToLevel(int count)
    {
        int count_level = 0;
        ACTChain data;

        switch (GameGlobal.instance.curSelectPlayMode)
        {
            case GamePlayMode.Recapture:
                data = JSonDataManager.instance.GetACTChainRecaptureData(1);
                break;
            case GamePlayMode.Gold:
                data = JSonDataManager.instance.GetACTChainGoldenData(1);
                break;
            default:
                data = JSonDataManager.instance.GetACTChainRecaptureData(1);
                break;
        }
        // Worked example with thresholds of 10, 20 and 30 for levels 1 to 3 and a count of 25. Row
        // 1 is loaded twice (levels 0 and 1), then row 2 (20 <= 25) makes the level 3. Row 3 (30 >
        // 25) ends the loop, and the step below brings the level back to 2. A count under row 1's
        // BuffCount never enters the loop and returns 0.
        while (data.BuffCount <= count)
        {
            count_level++;
            switch (GameGlobal.instance.curSelectPlayMode)
            {
                case GamePlayMode.Recapture:
                    data = JSonDataManager.instance.GetACTChainRecaptureData(count_level);
                    break;
                case GamePlayMode.Gold:
                    data = JSonDataManager.instance.GetACTChainGoldenData(count_level);
                    break;
                default:
                    data = JSonDataManager.instance.GetACTChainRecaptureData(count_level);
                    break;
            }
            // Stops at level 10 so no row past 10 is requested.
            if (count_level >= 10)
                break;
        }
        // Steps back one level, because the loop stops one level past the last threshold reached.
        // At 10, reaching row 10's BuffCount first raises the level to 11, so the step back lands
        // on 10 rather than 9.
        if (count_level <= 10 && count_level > 1)
        {
            if (count_level == 10 && count >= data.BuffCount)
            {
                count_level = 11;
            }
            switch (GameGlobal.instance.curSelectPlayMode)
            {
                case GamePlayMode.Recapture:
                    data = JSonDataManager.instance.GetACTChainRecaptureData(count_level - 1);
                    break;
                case GamePlayMode.Gold:
                    data = JSonDataManager.instance.GetACTChainGoldenData(count_level - 1);
                    break;
                default:
                    data = JSonDataManager.instance.GetACTChainRecaptureData(count_level - 1);
                    break;
            }

            count_level--;
        }

        return count_level;
    }

    /// <summary>
    /// Updates the act count display and the buff. It remembers the previous level for change
    /// detection and caps the count at 999 so it fits three digits.
    /// </summary>
    public void SetActCount(int count, int actCurrentLevel, int actMaxLevel, string skillID)
    {
        prevCountLevel = currentCountLevel;
        if (count > 999)
        {
            count = 999;
        }

        // Splits the count into digits: for 347, 347 - 47 = 300 gives 3, 47 - 7 = 40 gives 4, and
        // 7 is the last digit.
        int hundred_digit = (count % 1000);
        int tenth_digit = (count % 100);
        int first_digit = (count % 10);

        hundred_digit -= tenth_digit;
        tenth_digit -= first_digit;

        hundred_digit /= 100;
        tenth_digit /= 10;

        string hundredDigitStr = "UI_ingame/Camera/anchor_TopRight/grp_act/grp_count/spr_num3";
        string tenthDigitStr = "UI_ingame/Camera/anchor_TopRight/grp_act/grp_count/spr_num2";
        string firstDigitStr = "UI_ingame/Camera/anchor_TopRight/grp_act/grp_count/spr_num1";

        Color countColor;
        float r = 1.0f;
        float g = 1.0f;
        float b = 1.0f;

        int count_level = 0;
        ACTChain data;


        // Same level search as GetActCountToLevel. Afterwards data holds the current level's row
        // for levels 1 to 10, and row 1 at level 0.
        switch (GameGlobal.instance.curSelectPlayMode)
        {
            case GamePlayMode.Recapture:
                data = JSonDataManager.instance.GetACTChainRecaptureData(1);
                break;
            case GamePlayMode.Gold:
                data = JSonDataManager.instance.GetACTChainGoldenData(1);
                break;
            default:
                data = JSonDataManager.instance.GetACTChainRecaptureData(1);
                break;
        }
        while (data.BuffCount <= count)
        {
            count_level++;
            switch (GameGlobal.instance.curSelectPlayMode)
            {
                case GamePlayMode.Recapture:
                    data = JSonDataManager.instance.GetACTChainRecaptureData(count_level);
                    break;
                case GamePlayMode.Gold:
                    data = JSonDataManager.instance.GetACTChainGoldenData(count_level);
                    break;
                default:
                    data = JSonDataManager.instance.GetACTChainRecaptureData(count_level);
                    break;
            }
            if (count_level >= 10)
                break;
        }
        if (count_level <= 10 && count_level > 1)
        {
            if (count_level == 10 && count >= data.BuffCount)
            {
                count_level = 11;
            }
            switch (GameGlobal.instance.curSelectPlayMode)
            {
                case GamePlayMode.Recapture:
                    data = JSonDataManager.instance.GetACTChainRecaptureData(count_level - 1);
                    break;
                case GamePlayMode.Gold:
                    data = JSonDataManager.instance.GetACTChainGoldenData(count_level - 1);
                    break;
                default:
                    data = JSonDataManager.instance.GetACTChainRecaptureData(count_level - 1);
                    break;
            }

            count_level--;
        }
        
        countColor = GetCountColor(count_level);
        
        string spriteName = string.Format("act_{0}", first_digit);
        SetSprite(firstDigitStr, spriteName, countColor, true);
        spriteName = string.Format("act_{0}", tenth_digit);
        SetSprite(tenthDigitStr, spriteName, countColor, true);
        spriteName = string.Format("act_{0}", hundred_digit);
        SetSprite(hundredDigitStr, spriteName, countColor, true);

        // Leading zeros are hidden: one digit below 10, two below 100, otherwise three.
        if (count < 10)
        {
            OnOffset("UI_ingame/Camera/anchor_TopRight/grp_act/grp_count/spr_num1", true);
            OnOffset("UI_ingame/Camera/anchor_TopRight/grp_act/grp_count/spr_num2", false);
            OnOffset("UI_ingame/Camera/anchor_TopRight/grp_act/grp_count/spr_num3", false);
        }
        else if (count >= 10 && count < 100)
        {
            OnOffset("UI_ingame/Camera/anchor_TopRight/grp_act/grp_count/spr_num1", true);
            OnOffset("UI_ingame/Camera/anchor_TopRight/grp_act/grp_count/spr_num2", true);
            OnOffset("UI_ingame/Camera/anchor_TopRight/grp_act/grp_count/spr_num3", false);
        }
        else { 
            OnOffset("UI_ingame/Camera/anchor_TopRight/grp_act/grp_count/spr_num1", true);
            OnOffset("UI_ingame/Camera/anchor_TopRight/grp_act/grp_count/spr_num2", true);
            OnOffset("UI_ingame/Camera/anchor_TopRight/grp_act/grp_count/spr_num3", true);
        }
   
        currentCountLevel = count_level;
        // The buff message and the roman-numeral icon update only when the level has changed to a
        // non-zero value. On the first such change the Animator is only looked up and cached, so
        // the "play" trigger fires from the next change on.
        if (currentCountLevel != prevCountLevel && count_level > 0) {
            OnOffset("UI_ingame/Camera/anchor_TopRight/grp_act/grp_buffmsg", true);
            SetText("UI_ingame/Camera/anchor_TopRight/grp_act/grp_buffmsg/txt_percent", string.Format("{0}%", data.BuffAmount));

            if (countMsgAnimator != null)
                countMsgAnimator.SetTrigger("play");
            else
                countMsgAnimator = transform.Find("Camera/anchor_TopRight/grp_act/grp_buffmsg").GetComponent<Animator>();
            OnOffset("UI_ingame/Camera/anchor_TopLeft/grp_userinfo/grp_buff/grp_buff5", true);
            string actLevelStr = "I";
            switch (data.ChainId)
            {
                case 1:
                    actLevelStr = "I";
                    break;
                case 2:
                    actLevelStr = "II";
                    break;
                case 3:
                    actLevelStr = "III";
                    break;
                case 4:
                    actLevelStr = "IV";
                    break;
                case 5:
                    actLevelStr = "V";
                    break;
                case 6:
                    actLevelStr = "VI";
                    break;
                case 7:
                    actLevelStr = "VII";
                    break;
                case 8:
                    actLevelStr = "VIII";
                    break;
                case 9:
                    actLevelStr = "IX";
                    break;
                case 10:
                    actLevelStr = "X";
                    break;
                default:
                    actLevelStr = "I";
                    break;
            }
            SetText("UI_ingame/Camera/anchor_TopLeft/grp_userinfo/grp_buff/grp_buff5/txt_buff5", actLevelStr, countColor);
        }

        // At level 0 ActBuffAmount is left unchanged here; ShowActCount(false) is what sets it to
        // 0.
        if (count_level > 0)
        {
            StageManager.instance.playerInfo.ActBuffAmount = data.BuffAmount;
        }
        // From here, nextCountData keeps the current level's row and data moves to the following
        // level's row (left unchanged at level 10). The gauge uses data for its upper bound.
        ACTChain nextCountData = data;
        if (count_level < 10)
        {
            switch (GameGlobal.instance.curSelectPlayMode)
            {
                case GamePlayMode.Recapture:
                    data = JSonDataManager.instance.GetACTChainRecaptureData(count_level + 1);
                    break;
                case GamePlayMode.Gold:
                    data = JSonDataManager.instance.GetACTChainGoldenData(count_level + 1);
                    break;
                default:
                    data = JSonDataManager.instance.GetACTChainRecaptureData(count_level + 1);
                    break;
            }
        }
       
        // Gold mode only. On a level change, the gauge fills to 1.0 in the previous level's
        // colour, or in level 10's colour at level 10. Otherwise it fills to the progress between
        // the current and next thresholds. With thresholds 10 and 20 and a count of 15, that is
        // (15 - 10) / (20 - 10) = 0.5. At level 0 the lower bound is 0, so the value is count /
        // row 1's BuffCount.
        switch (GameGlobal.instance.curSelectPlayMode)
        {
            case GamePlayMode.Gold:
                if (currentCountLevel != prevCountLevel) {
                    Color tempCountColor;
                    if (count_level < 10)
                    {
                        tempCountColor = GetCountColor(count_level - 1);
                    }
                    else
                    {
                        tempCountColor = GetCountColor(10);
                    }
                    CoroutineEx.StartCoroutineEx(this, "ActCountGuageUp", new object[] { 1.0f, tempCountColor, nextCountData.BuffAmount }, null, null);
                } else {
                    int diffBuffCount = 0;
                    if (count_level > 0)
                    {
                        diffBuffCount = nextCountData.BuffCount;
                    }
                    CoroutineEx.StartCoroutineEx(this, "ActCountGuageUp", new object[] { ((float)(count - diffBuffCount) / (data.BuffCount - diffBuffCount)), countColor, nextCountData.BuffAmount }, null, null);
                }
                break;
        }

        // A skillCountId of 0 or 4000 clears the skill name; any other id shows its localized
        // name. The step label shows actCurrentLevel/actMaxLevel.
        int skillCountId = JSonDataManager.instance.GetSkillData(skillID).skillCountId;
        SetText("UI_ingame/Camera/anchor_TopRight/grp_act/grp_actdetailinfo/txt_actstep", string.Format("{0}/{1}", actCurrentLevel, actMaxLevel));
        if (skillCountId == 0)
        {
            SetText("UI_ingame/Camera/anchor_TopRight/grp_act/grp_actdetailinfo/txt_skillname", string.Empty);
        }
        else if(skillCountId == 4000){
            SetText("UI_ingame/Camera/anchor_TopRight/grp_act/grp_actdetailinfo/txt_skillname", string.Empty);
        }
        else
        {
            SetText("UI_ingame/Camera/anchor_TopRight/grp_act/grp_actdetailinfo/txt_skillname", LocaleDataManager.instance.GetSkillCountNameLocale(skillCountId));
        }
    }
    /// <summary>
    /// On show, caches each digit's TweenScale on first use and restarts all three so the digits
    /// replay their scale animation.
    /// </summary>
    public void ShowActCount(bool isVisible)
    {
        OnOffset("UI_ingame/Camera/anchor_TopRight/grp_act/grp_count", isVisible);
        OnOffset("UI_ingame/Camera/anchor_TopRight/grp_act/grp_actdetailinfo", isVisible);

        if (isVisible)
        {
            if (countNumberScale1 == null)
                countNumberScale1 = GetObject("UI_ingame/Camera/anchor_TopRight/grp_act/grp_count/spr_num1").GetComponent<TweenScale>();
            if (countNumberScale2 == null)
                countNumberScale2 = GetObject("UI_ingame/Camera/anchor_TopRight/grp_act/grp_count/spr_num2").GetComponent<TweenScale>();
            if (countNumberScale3 == null)
                countNumberScale3 = GetObject("UI_ingame/Camera/anchor_TopRight/grp_act/grp_count/spr_num3").GetComponent<TweenScale>();

            countNumberScale1.enabled = true;
            countNumberScale1.ResetToBeginning();
            countNumberScale2.enabled = true;
            countNumberScale2.ResetToBeginning();
            countNumberScale3.enabled = true;
            countNumberScale3.ResetToBeginning();
        }

        // Hiding also drops the buff message, the buff icon and ActBuffAmount, and resets the
        // gauge. In Gold mode the delete effect is switched off before it is switched on, so it
        // restarts even if it was still active.
        if (!isVisible)
        {
            OnOffset("UI_ingame/Camera/anchor_TopRight/grp_act/grp_buffmsg", false);
            OnOffset("UI_ingame/Camera/anchor_TopLeft/grp_userinfo/grp_buff/grp_buff5", false);
            StageManager.instance.playerInfo.ActBuffAmount = 0;
            ActCountGuageReset();

            switch (GameGlobal.instance.curSelectPlayMode)
            {
                case GamePlayMode.Gold:
                    if (CountGuageEffectDelete.activeSelf)
                    {
                        CountGuageEffectDelete.SetActive(false);
                    }
                    CountGuageEffectDelete.SetActive(true);
                    break;
            }
        }

        // In Gold mode the percent label follows visibility, and the next and max effects are
        // always hidden here.
        switch (GameGlobal.instance.curSelectPlayMode)
        {
            case GamePlayMode.Gold:
                OnOffset("UI_ingame/Camera/anchor_Top/grp_count_pb/pb_act/txt_percent", isVisible);
                CountGuageEffectNext.SetActive(false);
                CountGuageEffectMax.SetActive(false);
                break;
        }
    }

    /// <summary>
    /// Sets the buff icon slider to the remaining share: a value of 0.25 shows 0.75.
    /// </summary>
    public void UpdateActBuffIcon(float value)
    {
        SetSliderValue("UI_ingame/Camera/anchor_TopLeft/grp_userinfo/grp_buff/grp_buff5/pb_buff5", 1 - value);
    }

    /// <summary>
    /// Finds and caches the gauge sprites, effects and digit tweens on first use; the gauge slider
    /// is zeroed only during that first lookup. It then restarts the spr_num2 and spr_num3 scale
    /// tweens and makes CountGuage1 the sprite being filled.
    /// </summary>
    void ActCountGuageReset()
    {
        if (CountGuage1 == null)
        {
            CountGuage1 = GetObject("UI_ingame/Camera/anchor_Top/grp_count_pb/pb_act/spr_act1").GetComponent<UISprite>();
            SetSliderValue("UI_ingame/Camera/anchor_Top/grp_count_pb/pb_act", 0);
        }
        if (CountGuage2 == null)
        {
            CountGuage2 = GetObject("UI_ingame/Camera/anchor_Top/grp_count_pb/pb_act/spr_act2").GetComponent<UISprite>();
        }
        if (CountGuageEffectNext == null)
        {
            CountGuageEffectNext = GetObject("UI_ingame/Camera/anchor_Top/grp_count_pb/grp_count_effect_01");
        }
        if (CountGuageEffectMax == null)
        {
            CountGuageEffectMax = GetObject("UI_ingame/Camera/anchor_Top/grp_count_pb/grp_count_effect_02");
        }
        if (CountGuageEffectDelete == null)
        {
            CountGuageEffectDelete = GetObject("UI_ingame/Camera/anchor_Top/grp_count_pb/grp_count_effect_03");
        }
        if (countGuageNext == null)
        {
            countGuageNext = GetObject("UI_ingame/Camera/anchor_TopRight/grp_act/grp_count/spr_num2").GetComponent<TweenScale>();
        }
        if (countGuageMax == null)
        {
            countGuageMax = GetObject("UI_ingame/Camera/anchor_TopRight/grp_act/grp_count/spr_num3").GetComponent<TweenScale>();
        }

        countGuageNext.enabled = true;
        countGuageNext.ResetToBeginning();
        countGuageMax.enabled = true;
        countGuageMax.ResetToBeginning();

        CurrentCountGuage = CountGuage1;
        // Both sprites are emptied and Update() is called on each so the empty bar shows at once.
        CountGuage1.fillAmount = 0;
        CountGuage2.fillAmount = 0;
        CountGuage1.Update();
        CountGuage2.Update();

        // Gold mode clears the percent text and hides it. ShowActCount(true) shows the label again
        // and ActCountGuageUp writes it when a sprite fills.
        switch (GameGlobal.instance.curSelectPlayMode)
        {
            case GamePlayMode.Gold:
                ACTChain data;
                switch (GameGlobal.instance.curSelectPlayMode)
                {
                    case GamePlayMode.Recapture:
                        data = JSonDataManager.instance.GetACTChainRecaptureData(1);
                        break;
                    case GamePlayMode.Gold:
                        data = JSonDataManager.instance.GetACTChainGoldenData(1);
                        break;
                    default:
                        data = JSonDataManager.instance.GetACTChainRecaptureData(1);
                        break;
                }
                SetText("UI_ingame/Camera/anchor_Top/grp_count_pb/pb_act/txt_percent", string.Empty);
                OnOffset("UI_ingame/Camera/anchor_Top/grp_count_pb/pb_act/txt_percent", false);
                break;
        }
    }
    /// <summary>
    /// Fills CurrentCountGuage toward guageValue by Time.deltaTime * guageValue each frame, tinting
    /// it with color. From empty, a target of 0.5 grows 0.5 per second and arrives after about one
    /// second, whatever the target. The loop runs while the target is at least the current fill.
    /// </summary>
    public IEnumerator ActCountGuageUp(float guageValue, Color color, float percent) {
        if (CountGuage1 == null)
        {
            CountGuage1 = GetObject("UI_ingame/Camera/anchor_Top/grp_count_pb/pb_act/spr_act1").GetComponent<UISprite>();
        }
        if (CountGuage2 == null)
        {
            CountGuage2 = GetObject("UI_ingame/Camera/anchor_Top/grp_count_pb/pb_act/spr_act2").GetComponent<UISprite>();
        }
            while (guageValue >= CurrentCountGuage.fillAmount)
            {
                CurrentCountGuage.fillAmount = CurrentCountGuage.fillAmount + Time.deltaTime * guageValue;
                CurrentCountGuage.color = color;

                // When the sprite is full, the other sprite becomes current, is emptied and drawn
                // above the full one (depth 3 over 2), so the bar restarts on top of a full bar.
                // The percent label then shows percent with one decimal.
                if (CurrentCountGuage.fillAmount == 1)
                {
                    if (CurrentCountGuage == CountGuage1)
                    {
                        CurrentCountGuage = CountGuage2;
                        CurrentCountGuage.fillAmount = 0;
                        CurrentCountGuage.depth = 3;
                        CountGuage1.depth = 2;
                        SetText("UI_ingame/Camera/anchor_Top/grp_count_pb/pb_act/txt_percent", percent.ToString("N1") + "%");
                    }
                    else if (CurrentCountGuage == CountGuage2)
                    {
                        CurrentCountGuage = CountGuage1;
                        CurrentCountGuage.fillAmount = 0;
                        CurrentCountGuage.depth = 3;
                        CountGuage2.depth = 2;
                        SetText("UI_ingame/Camera/anchor_Top/grp_count_pb/pb_act/txt_percent", percent.ToString("N1") + "%");
                    }
                    // At a current level of 10 the max effect is shown; at any other level the
                    // next effect is shown.
                    if (currentCountLevel != 10)
                    {
                        CountGuageEffectNext.SetActive(true);
                        CountGuageEffectMax.SetActive(false);
                    }
                    else if (currentCountLevel >= 10)
                    {
                        CountGuageEffectNext.SetActive(false);
                        CountGuageEffectMax.SetActive(true);
                    }
                    yield return "break";
                }


                yield return null;
            }
        yield return "break";
    }

    /// <summary>
    /// Finds the player object by the user character's id, used as its name. The lookup is cached
    /// after the first call that finds it.
    /// </summary>
    private void EffectPlayerReset()
    {
        if (EffectTestPlayer == null)
        {
            EffectTestPlayer = GameObject.Find(GameGlobal.instance.userCharacter.id.ToString());
        }
    }

    /// <summary>
    /// Makes the player force an attack named by the text of the button's child label. This and the
    /// seven handlers below are identical, so the label text alone decides what each slot triggers.
    /// </summary>
    public void OnButton_btn_SSlot1(GameObject btnobj)
    {
        EffectPlayerReset();
        EffectTestPlayer.GetComponent<ActionController>().Set_ForceAttack(btnobj.GetComponentInChildren<UILabel>().text);
    }
    public void OnButton_btn_SSlot2(GameObject btnobj)
    {
        EffectPlayerReset();
        EffectTestPlayer.GetComponent<ActionController>().Set_ForceAttack(btnobj.GetComponentInChildren<UILabel>().text);
    }
    public void OnButton_btn_SSlot3(GameObject btnobj)
    {
        EffectPlayerReset();
        EffectTestPlayer.GetComponent<ActionController>().Set_ForceAttack(btnobj.GetComponentInChildren<UILabel>().text);
    }
    public void OnButton_btn_SSlot4(GameObject btnobj)
    {
        EffectPlayerReset();
        EffectTestPlayer.GetComponent<ActionController>().Set_ForceAttack(btnobj.GetComponentInChildren<UILabel>().text);
    }
    public void OnButton_btn_SSlot5(GameObject btnobj)
    {
        EffectPlayerReset();
        EffectTestPlayer.GetComponent<ActionController>().Set_ForceAttack(btnobj.GetComponentInChildren<UILabel>().text);
    }
    public void OnButton_btn_SSlot6(GameObject btnobj)
    {
        EffectPlayerReset();
        EffectTestPlayer.GetComponent<ActionController>().Set_ForceAttack(btnobj.GetComponentInChildren<UILabel>().text);
    }
    public void OnButton_btn_SSlot7(GameObject btnobj)
    {
        EffectPlayerReset();
        EffectTestPlayer.GetComponent<ActionController>().Set_ForceAttack(btnobj.GetComponentInChildren<UILabel>().text);
    }
    public void OnButton_btn_SSlot8(GameObject btnobj)
    {
        EffectPlayerReset();
        EffectTestPlayer.GetComponent<ActionController>().Set_ForceAttack(btnobj.GetComponentInChildren<UILabel>().text);
    }
}
