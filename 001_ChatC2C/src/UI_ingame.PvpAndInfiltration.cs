/*
 * Drives the in-game HUD for PvP duels and infiltration runs, and also routes a set of slot
 * buttons to an effect test player. Each mode's init method stores its own methods in shared
 * handler fields (sync, title, prepared UI, play, black-out, result) and result-button delegates,
 * which the rest of UI_ingame invokes as the match moves through its states. PvP keeps a uid list
 * whose index picks the top-bar user slot for names and HP bars, runs a countdown and a match
 * timer, and builds the result panel from m_PvpResult and GameGlobal's duel result. Infiltration
 * maps each party member's HostID to a left-side slot path, drives the black-out screen from retry
 * counts and whether any party member is alive, and fills its own result panel. Coroutines are
 * started and stopped through CoroutineEx by method-name strings, so renaming those methods breaks
 * them.
 */
using System;
using System.Collections;
using System.Linq;
using System.Collections.Generic;
using UnityEngine;
using PathologicalGames;

public partial class UI_ingame : UIRootEx
{
    /// <summary>
    /// Slot buttons 9 through 20 share this body: reset the effect test player, then force the
    /// attack whose name is the text of the first UILabel under the pressed button.
    /// </summary>
    public void OnButton_btn_SSlot9(GameObject btnobj)
    {
        EffectPlayerReset();
        EffectTestPlayer.GetComponent<ActionController>().Set_ForceAttack(btnobj.GetComponentInChildren<UILabel>().text);
    }
    public void OnButton_btn_SSlot10(GameObject btnobj)
    {
        EffectPlayerReset();
        EffectTestPlayer.GetComponent<ActionController>().Set_ForceAttack(btnobj.GetComponentInChildren<UILabel>().text);

    }
    public void OnButton_btn_SSlot11(GameObject btnobj)
    {
        EffectPlayerReset();
        EffectTestPlayer.GetComponent<ActionController>().Set_ForceAttack(btnobj.GetComponentInChildren<UILabel>().text);

    }
    public void OnButton_btn_SSlot12(GameObject btnobj)
    {
        EffectPlayerReset();
        EffectTestPlayer.GetComponent<ActionController>().Set_ForceAttack(btnobj.GetComponentInChildren<UILabel>().text);

    }
    public void OnButton_btn_SSlot13(GameObject btnobj)
    {
        EffectPlayerReset();
        EffectTestPlayer.GetComponent<ActionController>().Set_ForceAttack(btnobj.GetComponentInChildren<UILabel>().text);

    }
    public void OnButton_btn_SSlot14(GameObject btnobj)
    {
        EffectPlayerReset();
        EffectTestPlayer.GetComponent<ActionController>().Set_ForceAttack(btnobj.GetComponentInChildren<UILabel>().text);

    }
    public void OnButton_btn_SSlot15(GameObject btnobj)
    {
        EffectPlayerReset();
        EffectTestPlayer.GetComponent<ActionController>().Set_ForceAttack(btnobj.GetComponentInChildren<UILabel>().text);

    }
    public void OnButton_btn_SSlot16(GameObject btnobj)
    {
        EffectPlayerReset();
        EffectTestPlayer.GetComponent<ActionController>().Set_ForceAttack(btnobj.GetComponentInChildren<UILabel>().text);

    }
    public void OnButton_btn_SSlot17(GameObject btnobj)
    {
        EffectPlayerReset();
        EffectTestPlayer.GetComponent<ActionController>().Set_ForceAttack(btnobj.GetComponentInChildren<UILabel>().text);

    }
    public void OnButton_btn_SSlot18(GameObject btnobj)
    {
        EffectPlayerReset();
        EffectTestPlayer.GetComponent<ActionController>().Set_ForceAttack(btnobj.GetComponentInChildren<UILabel>().text);

    }
    public void OnButton_btn_SSlot19(GameObject btnobj)
    {
        EffectPlayerReset();
        EffectTestPlayer.GetComponent<ActionController>().Set_ForceAttack(btnobj.GetComponentInChildren<UILabel>().text);
    }

    public void OnButton_btn_SSlot20(GameObject btnobj)
    {
        EffectPlayerReset();
        EffectTestPlayer.GetComponent<ActionController>().Set_ForceAttack(btnobj.GetComponentInChildren<UILabel>().text);
    }

    #region Pvp
    /// <summary>
    /// Hides the clear-wave button and registers the PvP handlers; only the sync handler needs to
    /// fire before the title, and it is set here alongside the rest.
    /// </summary>
    void Pvp_Init()
    {
        SetActiveBTNClearWave(false);
        Pvp_SyncInit();
        Pvp_TitleInit();
        Pvp_PreparedUiInit();
        Pvp_PlayInit();
        Pvp_ResultInit();
    }

    void Pvp_SyncInit()
    {
        // Cleared again by Pvp_SyncCheck once the match is ready, so the sync step runs for one
        // match only.
        m_MultyPlaySyncHandler = Pvp_SyncSet;
    }
    void Pvp_SyncSet()
    {
        // The panel goes to Ready first, then the slot list is rebuilt before any member is
        // matched to a slot index.
        InGamePanelController(InGameState.Ready);

        // The shield maximum is sent as starting HP only in a networked duel; an AI duel has no
        // remote peer to notify.
        if (GameGlobal.instance.IsPvpDuelAi == false) MultiNetworkMgr.instance.Notify_PvpCharacterHp(StageManager.instance.playerInfo.maxShield);
        SetPvpCharacterSlot();
        // Finds each room member's uid in PvpCharacterIds, and its index there becomes the
        // grp_user slot, so slot order follows the member enumeration order used in
        // SetPvpCharacterSlot.
        MultiNetworkMgr.instance.MultiHelper.GetMembers.Each(x =>
        {
            for (int i = 0; i < PvpCharacterIds.Count; i++)
            {
                if (x.Value.uid == PvpCharacterIds[i])
                {
                    PvpPlayerInfoSet(i, x.Value);
                }
            }
        });

        Pvp_SetTImeText(this.PvPTime);

        // Preloads the countdown label with 3, the same start value Pvp_TitleSet passes to
        // Pvp_TItleCountWriter.
        SetText("UI_ingame/Camera/anchor_Top/grp_pvpuserinfo/txt_pvpcount", "3");

        CoroutineEx.StartCoroutineEx(this, "Pvp_SyncCheck", null, null);
    }
    /// <summary>
    /// Polls once per frame until the room reports MatchReady, then marks sync complete and drops
    /// the sync handler; an AI duel completes at once with no wait.
    /// </summary>
    IEnumerator Pvp_SyncCheck()
    {
        float WaitingTime = 0f;

        //1:1 AI매칭일 경우 스킵
        if (GameGlobal.instance.IsPvpDuelAi == true)
        {
            isMultyPlaySyncComplete = true;
            m_MultyPlaySyncHandler = null;
            yield break;
        }

        while (true)
        {

            WaitingTime += Time.deltaTime;

            yield return new WaitForSecond(Time.deltaTime, true);

            if (MultiNetworkMgr.instance.m_PvpRoomStatus == PvpRoomStatus.PvpRoomStatus_MatchReady)
            {
                isMultyPlaySyncComplete = true;
                m_MultyPlaySyncHandler = null;
                yield break;
            }

        }

    }

    void Pvp_TitleInit()
    {
        m_TitleHandler = Pvp_TitleSet;
    }
    /// <summary>
    /// The countdown from 3 shows 3, 2, 1 and 0 for one second each, so the returned 4.0 seconds
    /// matches how long the title stage lasts.
    /// </summary>
    float Pvp_TitleSet()
    {
        CoroutineEx.StartCoroutineEx(this, "Pvp_TItleCountWriter", new object[] { 3 }, null, null);

        return 4.0f;
    }
    /// <summary>
    /// Rebuilds PvpCharacterIds in place, or creates it on first use, from the room members in
    /// their enumeration order; that order defines the slot index for HP bars and player info.
    /// </summary>
    void SetPvpCharacterSlot()
    {
        //서로의 슬롯정보를 공유함.
        if (PvpCharacterIds == null) PvpCharacterIds = new List<ulong>();
        else PvpCharacterIds.Clear();
        if (PvpCharacterSort == null) PvpCharacterSort = new List<ulong>();
        else PvpCharacterSort.Clear();
        MultiNetworkMgr.instance.MultiHelper.GetMembers.Each((x) =>
        {
            PvpCharacterIds.Add(x.Value.uid);
        });
        PvpCharacterSort.Sort();
        PvpCharacterSort.Each(x =>
        {
        });
    }

    /// <summary>
    /// Shows the label, writes startTime down to 0 inclusive with a one-second wait after each
    /// value, then hides it; startTime 3 gives four steps.
    /// </summary>
    IEnumerator Pvp_TItleCountWriter(int startTime)
    {
        OnOffset("UI_ingame/Camera/anchor_Top/grp_pvpuserinfo/txt_pvpcount", true);
        while (startTime >= 0)
        {
            SetText("UI_ingame/Camera/anchor_Top/grp_pvpuserinfo/txt_pvpcount", startTime.ToString());
            yield return new WaitForSecond(1f, true, true);
            startTime--;
        }
        OnOffset("UI_ingame/Camera/anchor_Top/grp_pvpuserinfo/txt_pvpcount", false);
        yield break;
    }

    /// <summary>
    /// The end action starts StartEnd with false, but PvpTimeWriter only runs it in an AI duel.
    /// </summary>
    void Pvp_TimerStart()
    {
        Action action = () =>
            {
                CoroutineEx.StartCoroutineEx(this, "StartEnd", new object[] { false }, null, null);
            };
        CoroutineEx.StartCoroutineEx(this, "PvpTimeWriter", new object[] { PvPTime, action }, null, null);
    }
    /// <summary>
    /// Counts down by one each second while leftTime is at least 0. PvPTime 180 shows 3:00 through
    /// 0:00; a fractional start such as 2.5 shows 2.5, 1.5 and 0.5, then exits at -0.5, and the
    /// explicit 0 below still leaves the label at zero.
    /// </summary>
    IEnumerator PvpTimeWriter(float leftTime, Action endAction)
    {
        while (leftTime >= 0f)
        {
            Pvp_SetTImeText(leftTime);
            yield return new WaitForSecond(1F, true, true);
            leftTime--;
        }

        Pvp_SetTImeText(0);

        if (GameGlobal.instance.IsPvpDuelAi == true)
            if (endAction != null) endAction();
    }

    /// <summary>
    /// Checks that the timer is running before stopping it, so calling this when no timer runs does
    /// nothing.
    /// </summary>
    public void PvPTimerStop()
    {
        if (CoroutineEx.IsCoroutineEx(this, "PvpTimeWriter"))
            CoroutineEx.StopCoroutineEx(this, "PvpTimeWriter");
    }
    void Pvp_SetTImeText(float leftTime)
    {

        string format = "{0}:{1}";

        // The cast binds to leftTime before the division, so the fraction is dropped first: 75.9
        // becomes 75, giving min 1 and sec 15.
        int min = (int)leftTime / 60;
        int sec = (int)leftTime % 60;

        // The text turns red below ten seconds, so 9.5 is red and 10 is still white.
        Color stateColor = leftTime < 10f ? Color.red : Color.white;

        SetText("UI_ingame/Camera/anchor_Top/grp_pvpuserinfo/grp_time/txt_time", Utils.TimeFormat(format, min, sec), stateColor);

    }

    void Pvp_PreparedUiInit()
    {
		m_PreparedUi = Pvp_PreparedUiSet;
	}
    void Pvp_PreparedUiSet()
    {
        OnOffset("UI_ingame/Camera/anchor_Top/grp_pvpuserinfo/grp_time/txt_time", true);
        Pvp_TimerStart();
    }

    void PvpPlayerInfoSet(int slot, UserCharacter charInfo)
    {
        // The second {0} survives the first Format as a literal placeholder, giving a template
        // such as ".../grp_user1/{0}" that each child name is later formatted into.
        string path = string.Format("UI_ingame/Camera/anchor_Top/grp_pvpuserinfo/grp_user{0}/{1}", (slot + 1).ToString(), "{0}");
        SetText(string.Format(path, "txt_lvcount"), charInfo.level.ToString());
        SetText(string.Format(path, "txt_name"), charInfo.nickName);
        // A newly placed player starts with a full HP bar.
        PvpHpPrgressBar(slot, 1);
    }
    /// <summary>
    /// Writes the percentage text and slider value for one slot. The format is chosen from the raw
    /// dist before clamping: 0.5 shows "50.0%", 1 shows "100%", and 1.2 or -0.3 keep the
    /// whole-number format and clamp to "100%" or "0%".
    /// </summary>
    private void PvpHpPrgressBar(int slot, float dist)
    {
        string format = "{0}%";

        if (dist > 0f && dist < 1f)
        {
            format = "{0:F1}%";
        }

        if (dist > 1f)
        {
            dist = 1f;
        }
        if (dist < 0f)
        {
            dist = 0f;
        }

        float HpValue = dist * 100f;
        // Keeps a bar that is not full from rounding up to 100.0: dist 0.9995 gives 99.95, which
        // is capped to 99.9.
        if(HpValue < 100f && HpValue > 99.9f)
        {
            HpValue = 99.9f;
        }

        // Both placeholders take slot + 1, so slot 0 resolves to grp_user1/pb_hp1.
        SetText(string.Format("UI_ingame/Camera/anchor_Top/grp_pvpuserinfo/grp_user{0}/pb_hp{0}/txt_hppercent", (slot + 1)), string.Format(format, HpValue));
        SetSliderValue(string.Format("UI_ingame/Camera/anchor_Top/grp_pvpuserinfo/grp_user{0}/pb_hp{0}", (slot + 1)), dist);
    }
    /// <summary>
    /// Updates the HP bar of the first slot whose uid matches the target; does nothing when the
    /// list was never built or the uid is absent.
    /// </summary>
    void PvpHpRegen(float dist, CharacterObject target)
    {
        if(PvpCharacterIds != null)
        {
            for (int i = 0; i < PvpCharacterIds.Count; i++)
            {
                if(PvpCharacterIds[i] == target.m_MyUID)
                {
                    PvpHpPrgressBar(i, dist);
                    break;
                }
            }
        }
    }
    /// <summary>
    /// Same slot lookup as PvpHpRegen, used when damage is taken.
    /// </summary>
    void PvpDamaged(float dist , CharacterObject target)
    {
        if (PvpCharacterIds != null)
        {
            for (int i = 0; i < PvpCharacterIds.Count; i++)
            {
                if (PvpCharacterIds[i] == target.m_MyUID)
                {
                    PvpHpPrgressBar(i, dist);
                    break;
                }
            }
        }
    }



    void Pvp_PlayInit()
    {
        m_PlayHandler = Pvp_PlaySet;
    }
    void Pvp_PlaySet()
    {
    }

    /// <summary>
    /// The stored result decides the title sprite, the score signs and whether rewards or the lose
    /// message are shown, so it needs setting before the result handler runs.
    /// </summary>
    public void Pvp_ResultSetType(PvpResult result)
    {
        m_PvpResult = result;
    }

    /// <summary>
    /// Registers the result handler and the lobby and continue actions used by the PvP result
    /// buttons.
    /// </summary>
    void Pvp_ResultInit()
    {
        m_ResultHandler = Pvp_ResultSet;
        handle_ResultLobbyBtn = Pvp_ResultLobbyBtn;
        handle_ResultContinueBtn = Pvp_ResultContinue;
    }
    void Pvp_ResultSet()
    {
        //만약 패배한 유저가 클라이언트인데 게임의 컨트롤이 끊어진 상황이면 컨트롤 얻기
        if(GameGlobal.instance.IsPvpOnlyClient == true)
        {
            // A fresh duel result replaces the stored one here, so the record and score below show
            // its values for this client.
            GameGlobal.instance.pvpDuelResult = new PvpDuelResult();
            GameGlobal.instance.IsPvpOnlyClient = false;
        }

        // Order matters: the panel enters Result and the remaining AI is stopped before the popup
        // fills in record, score and reward.
        InGamePanelController(InGameState.Result);
        Pvp_StopAIPlayer();
        Pvp_ResultOnOff(true);
        Pvp_ResultRecord(GameGlobal.instance.pvpDuelResult.totalPlay, GameGlobal.instance.pvpDuelResult.win, GameGlobal.instance.pvpDuelResult.lost);
        Pvp_ResultScore(GameGlobal.instance.pvpDuelResult.score, GameGlobal.instance.pvpDuelResult.totalScore);
        Pvp_ResultItem();
    }


    //게임이 종료되서 현재 유저가 아닌 상대 캐릭터들의 AI가 작동되는 것을 막음.
    void Pvp_StopAIPlayer()
    {
        // Stops StartAI only on auto-controlled players; human-controlled ones have nothing to
        // stop.
        StageManager.instance.PvpPlayers.Each(x =>
        {
            if (x.Value.isAuto == true)
                x.Value.actionCtrl.StopCoroutine("StartAI");
        });
    }

    void Pvp_ResultOnOff(bool isOn)
    {
        OnOffset("UI_ingame/Camera/anchor_Right/grp_ingamepopup/grp_pvpresult", isOn);
        // The title sprite name is built from the lowercased enum name, for example Win gives
        // spr_titlewin, so the sprite names must match the PvpResult member names.
        CoroutineEx.StartCoroutineEx(this, "ResultPageTitle", new object[] { string.Format("UI_ingame/Camera/anchor_Right/grp_ingamepopup/grp_pvpresult/pnl_1vs1/grp_title/spr_title{0}", m_PvpResult.ToString().ToLower()) }, null, null);
        // The bottom-left PvP result group is shown only on a loss, and only when IsPvpOnlyClient
        // is false.
        if (m_PvpResult == PvpResult.Lose)
        {
            if (!GameGlobal.instance.IsPvpOnlyClient)
            {
                OnOffset("UI_ingame/Camera/anchor_BottomLeft/grp_pvpresult", true);
            }
        }

    }
    /// <summary>
    /// Writes the totals for plays, wins and losses into the record group of the 1vs1 panel.
    /// </summary>
    void Pvp_ResultRecord(int total, int win, int lose)
    {
        string pvp_process = "UI_ingame/Camera/anchor_Right/grp_ingamepopup/grp_pvpresult/pnl_1vs1/grp_record/{0}";

        SetText(string.Format(pvp_process, "grp_total/txt_total"), total.ToString());
        SetText(string.Format(pvp_process, "grp_win/txt_win"), win.ToString());
        SetText(string.Format(pvp_process, "grp_lose/txt_lose"), lose.ToString());
    }
    /// <summary>
    /// A draw shows "-" as the gained score and total("-"). With curScore 25 and totalScore 1200, a
    /// win shows "25" and "1200(▲25)", and any other result shows "-25" and "1200(▼25)".
    /// </summary>
    void Pvp_ResultScore(int curScore, int totalScore)
    {
        string pvp_p = "UI_ingame/Camera/anchor_Right/grp_ingamepopup/grp_pvpresult/pnl_1vs1/{0}";

        if (m_PvpResult == PvpResult.Draw)
        {
            SetText(string.Format(pvp_p, "grp_processingresult/txt_getscore"), "-");
            SetText(string.Format(pvp_p, "grp_processingresult/txt_totalscore"), string.Format("{0}({1})", totalScore, "-"));
        }
        else
        {
            string score = m_PvpResult == PvpResult.Win ? "{0}" : "-{0}";
            SetText(string.Format(pvp_p, "grp_processingresult/txt_getscore"), string.Format(score, curScore));
            score = m_PvpResult == PvpResult.Win ? "▲{0}" : "▼{0}";
            SetText(string.Format(pvp_p, "grp_processingresult/txt_totalscore"), string.Format("{0}({1})", totalScore, (string.Format(score, curScore))));
        }
    }

    /// <summary>
    /// A loss shows the lose message and hides the reward group; a win or draw shows the reward
    /// group with the duel medal count.
    /// </summary>
    void Pvp_ResultItem()
    {
        string pvp_resultItem = "UI_ingame/Camera/anchor_Right/grp_ingamepopup/grp_pvpresult/pnl_1vs1/grp_reward/{0}";
        if (m_PvpResult == PvpResult.Lose)
        {
            OnOffset(string.Format(pvp_resultItem, "@txt_losemsg"), true);
            OnOffset(string.Format(pvp_resultItem, "grp_reward"), false);
        }
        else
        {
            OnOffset(string.Format(pvp_resultItem, "@txt_losemsg"), false);
            OnOffset(string.Format(pvp_resultItem, "grp_reward"), true);
            SetText(string.Format(pvp_resultItem, "grp_reward/txt_medalcount"), GameGlobal.instance.pvpDuelResult.duelReward.ToString());
        }
    }

    /// <summary>
    /// Starts a rematch: revenge flags on, mode and stage IDs set to PvP duel, invite room
    /// parameters prepared, then the special-mode scene is reloaded.
    /// </summary>
    void OnButton_btn_revenge(GameObject obj)
    {
        GameGlobal.instance.SetPvpRevengeValue(true, true);
        GameGlobal.instance.curSelectPlayMode = GamePlayMode.PvP_Duel;
        SetPvpStageIDByPlayMode(GamePlayMode.PvP_Duel);
        //새로운 매치를 위한 것임
        MultiNetworkMgr.instance.MultiHelper.SetInviteRoomParameter();
        SceneLoadingManager.Loading(GameScene.SpecialMode, false);
    }

    /// <summary>
    /// Disconnects only in a networked duel, clears the revenge flags and the room helper's
    /// members, then goes to the lobby.
    /// </summary>
    void Pvp_ResultLobbyBtn()
    {
        if (GameGlobal.instance.IsPvpDuelAi == false)
        {
            MultiNetworkMgr.instance.Disconnect();
        }
        GameGlobal.instance.SetPvpRevengeValue(false, false);
        MultiNetworkMgr.instance.MultiHelper.DeleteAll();
        LobbyButton();

    }

    /// <summary>
    /// Tears down like the lobby button, then reloads the special-mode scene with PvP duel stage
    /// IDs so a new match is sought.
    /// </summary>
    void Pvp_ResultContinue()
    {
        if (GameGlobal.instance.IsPvpDuelAi == false)
        {
            MultiNetworkMgr.instance.Disconnect();
        }
        MultiNetworkMgr.instance.MultiHelper.DeleteAll();
        GameGlobal.instance.SetPvpRevengeValue(false, false);
        GameGlobal.instance.curSelectPlayMode = GamePlayMode.PvP_Duel;
        SetPvpStageIDByPlayMode(GamePlayMode.PvP_Duel);
        //새로운 매치를 위한 것임
        SceneLoadingManager.Loading(GameScene.SpecialMode, false);
    }

    /// <summary>
    /// PvP stages are addressed as world 0, the play mode's enum value as the area, and stage 1.
    /// </summary>
    void SetPvpStageIDByPlayMode(GamePlayMode mode)
    {
        GameGlobal.instance.selectedWorldID = 0;
        GameGlobal.instance.selectedAreaID = (int)mode;
        GameGlobal.instance.selectedStageID = 1;
    }
    #endregion

    #region Infiltration
    /// <summary>
    /// Registers the infiltration handlers; unlike PvP no sync handler is set, and a black-out
    /// handler is added.
    /// </summary>
    void Inf_Init()
    {
        SetActiveBTNClearWave(false);
        Inf_TitleInit();
        Inf_PreparedUiInit();
        Inf_PlayInit();
        Inf_BlackOutInit();
        Inf_ResultInit();
    }

    void Inf_TitleInit()
    {
        m_TitleHandler = Inf_TitleSet;
    }
    /// <summary>
    /// 타이틀 문구
    /// </summary>
    /// <returns>연출시간</returns>
    float Inf_TitleSet()
    {
        // The heading is area-stage, so area 3 stage 2 reads "3-2", shown beside the localized
        // stage name.
        string head = string.Format("{0}-{1}", GameGlobal.instance.selectedAreaID, GameGlobal.instance.selectedStageID);
        SetTitle(head, LocaleDataManager.instance.GetInfiltrationStageNameLocale(GameGlobal.instance.CurrentInfiltrateData.stage_localeID));
        // The returned 1.3 seconds is how long this mode's title stage lasts.
        return 1.3f;
    }

    /// <summary>
    /// Logs every party player's HostID and HP once a second and keeps looping until the coroutine
    /// is stopped.
    /// </summary>
    IEnumerator CheckData()
    {
        while (true)
        {
            foreach (KeyValuePair<Nettention.Proud.HostID, CharacterObject> set in StageManager.instance.partyPlayers)
            {
                DebugFileLogger.Log(set.Key + "    Hp : " + set.Value.CharacterHP);
            }
            yield return new WaitForSecond(1, true);
        }
    }
    void Inf_PreparedUiInit()
    {
        m_PreparedUi = Inf_PreparedUiSet;
    }
    void Inf_PreparedUiSet()
    {
        string path = "UI_ingame/Camera/anchor_TopRight/grp_status/{0}";


        OnOffset(string.Format(path, "grp_itembox"), true);

        // Two friend slots exist; with one party player only grp_friend_1 is shown, and with none
        // both are hidden.
        for (int i = 0; i < 2; i++)
        {
            OnOffset(String.Format("UI_ingame/Camera/anchor_Left/grp_friend_{0}", (i + 1)), i < StageManager.instance.partyPlayers.Count);
        }


        int index = 1;
        // Rebuilt on each call, mapping every party HostID to a slot template in enumeration
        // order; Inf_ChangeMainCamera indexes it by party key, so it must be filled before the
        // camera is switched.
        partyPlayerSlotPath = new Dictionary<Nettention.Proud.HostID, string>();
        foreach (var set in StageManager.instance.partyPlayers)
        {
            partyPlayerSlotPath.Add(set.Key, String.Format("UI_ingame/Camera/anchor_Left/grp_friend_{0}/{1}", (index), "{0}"));
            index++;
        }

        // Each slot gets its member info, starts unwatched, and shows whether that member is
        // AI-driven.
        foreach (var pathSet in partyPlayerSlotPath)
        {
            PartyPlayerInfo(pathSet.Value, GameGlobal.instance.InfiltMgr.GetJoinPartyMemberInfo(pathSet.Key));
            PartyPlayerWatch(pathSet.Value, false);
            PartyPlayerAI(pathSet.Value, StageManager.instance.partyPlayers[pathSet.Key].isAuto);

        }
    }

    void Inf_PlayInit()
    {
        m_PlayHandler = Inf_PlaySet;
    }
    void Inf_PlaySet()
    {
        string path = "UI_ingame/Camera/anchor_TopRight/grp_status/{0}";

        // The gold display is the wallet balance plus the gold gained so far this run.
        SetText(string.Format(path, "grp_gold/txt_money"), (GameGlobal.instance.userWallet.Gold + GameGlobal.instance.totalGetGold).ToString());

        OnOffset(string.Format(path, "grp_itembox"), true);
    }

    void Inf_BlackOutInit()
    {
        m_BlackOutHandler = Inf_BlackOutSet;
        // The second and third actions are both the retry button handler.
        BlackOutButtonHandlerSet(Inf_BlackOutReviveBtn, Inf_BlackOutRetryBtn, Inf_BlackOutRetryBtn, Inf_BlackOutLobby);
    }
    void Inf_BlackOutSet()
    {
        // Retry is still open while used retries are below the stage maximum, for example max 3
        // and retryCnt 1 gives true, and retryCnt 3 gives false.
        bool isRetry = GameGlobal.instance.CurrentInfiltrateData.retryMaxNum > StageManager.instance.retryCnt;
        
        BlackOutTitleShow(LocaleDataManager.instance.GetUICommonLocale(54));

        bool isRetryBtn = false, isRevive = false, isGemRetry = false, isRetryTarget = false;

        // The camera moves to a living party member before the buttons are laid out.
        Inf_BlackOutTargetPlayer();
        if (isRetry)
        {
            // The gem retry cost is the value of the first entry in retryCost, or the default if
            // that collection is empty.
            BlackOutGemBtnShow(LocaleDataManager.instance.GetUICommonLocale(55), GameGlobal.instance.CurrentInfiltrateData.retryCost.FirstOrDefault().Value);
            BlackOutNomalBtnShow(string.Empty, LocaleDataManager.instance.GetUICommonLocale(56), LocaleDataManager.instance.GetUICommonLocale(53));
            BlackOutMsgShow(String.Format(LocaleDataManager.instance.GetUICommonLocale(264), GameGlobal.instance.CurrentInfiltrateData.retryMaxNum), GameGlobal.instance.userWallet.Cash, isRetry);
            isRetryBtn = true;
            isRetryTarget = true;
        }
        else
        {
            BlackOutNomalBtnShow(LocaleDataManager.instance.GetUICommonLocale(56), string.Empty, LocaleDataManager.instance.GetUICommonLocale(53));
            BlackOutMsgShow(String.Format(LocaleDataManager.instance.GetUICommonLocale(66), GameGlobal.instance.CurrentInfiltrateData.retryMaxNum), GameGlobal.instance.userWallet.Cash, isRetry);
            isGemRetry = true;
        }

        // When no party member is alive, a revive countdown of 9 runs and ends in Inf_BlackOutFail
        // if any member still has retries or the player can retry; otherwise the stage-failed
        // message replaces the earlier one.
        if (!Inf_CheckPartyPlayerLive())
        {
            if (Inf_CheckPartyPlayerPossibleRetry() || isRetry)
            {
                isRevive = true;
                BlackOutCountingShow(string.Empty, 9, Inf_BlackOutFail);
            }
            else
            {
                string stageName = LocaleDataManager.instance.GetInfiltrationStageNameLocale(GameGlobal.instance.CurrentInfiltrateData.stage_localeID);
                BlackOutMsgShow(string.Format(LocaleDataManager.instance.GetUICommonLocale(265), stageName), GameGlobal.instance.userWallet.Cash, false);
            }
        }

        BlackOutOnOff(isRetryBtn, isGemRetry, isRetryTarget, true, isRevive, true);
        Com_OnOffBlackOut(true);

        // Only one liveness watcher runs at a time; a repeat call redraws the screen but starts no
        // second watcher.
        if (CoroutineEx.IsCoroutineEx(this, "Inf_BlackOutCheck")) return;

        CoroutineEx.StartCoroutineEx(this, "Inf_BlackOutCheck", null, null);
    }

    /// <summary>
    /// Records party liveness on entry, then checks every frame; when it flips either way the
    /// black-out is shown again and this watcher ends, letting the next Inf_BlackOutSet start a
    /// fresh one.
    /// </summary>
    IEnumerator Inf_BlackOutCheck()
    {
        bool isPartyPlayerLive = Inf_CheckPartyPlayerLive();

        while (true)
        {
            if (isPartyPlayerLive != Inf_CheckPartyPlayerLive())
            {
                this.ShowBlackOut();
                yield break;
            }
            yield return null;
        }
    }

    void Inf_StopBlackOutCheck()
    {
        if (CoroutineEx.IsCoroutineEx(this, "Inf_BlackOutCheck"))
        {
            CoroutineEx.StopCoroutineEx(this, "Inf_BlackOutCheck");
        }
    }

    /// <summary>
    /// Shown when the revive countdown expires: the retry and revive options are removed and the
    /// stage-failed message is shown.
    /// </summary>
    void Inf_BlackOutFail()
    {
        BlackOutTitleShow(LocaleDataManager.instance.GetUICommonLocale(54));
        BlackOutNomalBtnShow(LocaleDataManager.instance.GetUICommonLocale(56), string.Empty, LocaleDataManager.instance.GetUICommonLocale(53));
        string stageName = LocaleDataManager.instance.GetInfiltrationStageNameLocale(GameGlobal.instance.CurrentInfiltrateData.stage_localeID);
        BlackOutMsgShow(string.Format(LocaleDataManager.instance.GetUICommonLocale(265), stageName), GameGlobal.instance.userWallet.Cash, false);
        BlackOutOnOff(false, true, false, true, false, true);
    }
    /// <summary>
    /// Visits every living party member in turn, so the camera ends on the last living member in
    /// enumeration order.
    /// </summary>
    void Inf_BlackOutTargetPlayer()
    {
        if (Inf_CheckPartyPlayerLive())
        {
            foreach (var set in StageManager.instance.partyPlayers)
            {
                if (!set.Value.Get_IsDead())
                {
                    Inf_ChangeMainCamera(set.Value);
                }
            }
        }
    }
    void Inf_ChangeMainCamera(CharacterObject target)
    {
        // Locks the camera rig under the Ingame object onto the target's transform.
        GameObject.Find("Ingame").transform.FindChild("GameBasicFunction_/CameraParent").GetComponent<CameraLockPlayer>().Player = target.transform;

        // Marks the watch indicator on the target's slot and clears it on every other party slot.
        StageManager.instance.partyPlayers.Each(x =>
        {
            PartyPlayerWatch(partyPlayerSlotPath[x.Key], x.Value == target);
        });
    }

    /// <summary>
    /// True when at least one party member is not dead; an empty party gives false.
    /// </summary>
    bool Inf_CheckPartyPlayerLive()
    {
        bool isAlive = false;

        foreach (var set in StageManager.instance.partyPlayers)
        {
            if (set.Value.Get_IsDead() == false)
            {
                isAlive = true;
            }
        }

        return isAlive;
    }

    /// <summary>
    /// True when any party member has used fewer retries than the stage maximum; an empty party
    /// gives false.
    /// </summary>
    bool Inf_CheckPartyPlayerPossibleRetry()
    {
        bool isPossibleRetry = false;

        foreach (var set in StageManager.instance.partyPlayers)
        {
            if (set.Value.partyPlayerRetryCount < GameGlobal.instance.CurrentInfiltrateData.retryMaxNum)
            {
                isPossibleRetry = true;
            }
        }
        return isPossibleRetry;
    }

    /// <summary>
    /// Stops the liveness watcher before hiding the screen so it cannot reopen it, returns the
    /// camera to the local player, then revives.
    /// </summary>
    void Inf_BlackOutReviveBtn()
    {
        Inf_StopBlackOutCheck();
        Com_OnOffBlackOut(false);
        Inf_ChangeMainCamera(StageManager.instance.playerInfo);
        this.ReviveButton();
    }

    /// <summary>
    /// Infiltration reports its end through its own requests, so leaving it for the world map
    /// sends no stage end.
    /// </summary>
    void WorldButton(bool isRetryStage)
    {
        WorldButton(isRetryStage, false);
    }

    /// <summary>
    /// Stops the watcher, hides the screen and disconnects before heading to the world map with
    /// retry set to true.
    /// </summary>
    void Inf_BlackOutRetryBtn()
    {
        Inf_StopBlackOutCheck();
        Com_OnOffBlackOut(false);
        MultiNetworkMgr.instance.Disconnect();
        WorldButton(true);
    }

    /// <summary>
    /// Same teardown as retry, but goes to the lobby.
    /// </summary>
    void Inf_BlackOutLobby()
    {
        Inf_StopBlackOutCheck();
        Com_OnOffBlackOut(false);
        MultiNetworkMgr.instance.Disconnect();
        LobbyButton();
    }

    void Inf_ResultInit()
    {
        m_ResultHandler = Inf_ResultSet;
    }
    /// <summary>
    /// Hides any black-out first, then fills the result panel: the experience animation, kill total
    /// summed over all entries of totalKilledEnemy, clear experience and gold gained. The title
    /// appears a second later, and the lobby and world-map buttons are rebound before the panel
    /// state changes to Result.
    /// </summary>
    void Inf_ResultSet()
    {
        Com_OnOffBlackOut(false);
        string path = "UI_ingame/Camera/anchor_Center/grp_ingamepopup/pnl_infiltrationresult/{0}";

        OnOffset("UI_ingame/Camera/anchor_Center/grp_ingamepopup/pnl_infiltrationresult", true);

        CoroutineEx.StartCoroutineEx(this, "ResultPageExpUp", new object[] { path, GameGlobal.instance.CurrentInfiltrateData.clearEXP }, null, null);
        ResultPageScoreKillCount(path, GameGlobal.instance.totalKilledEnemy.Sum(x => x.Value));
        ResultPageScoreClearExp(path, GameGlobal.instance.CurrentInfiltrateData.clearEXP);

        SetText(string.Format(path, "grp_rewarditem/grp_gold/txt_goldcount"), GameGlobal.instance.totalGetGold.ToString());

        CoroutineEx.StartCoroutineEx(this, "Inf_ResultTitleOn", null, null);

        handle_ResultLobbyBtn = Inf_ResultLobbyBtn;
        handle_ResultWorldBtn = Inf_ResultWorldMapBtn;

        InGamePanelController(InGameState.Result);

    }

    IEnumerator Inf_ResultTitleOn()
    {
        yield return new WaitForSecond(1f, true);

        OnOffset("UI_ingame/Camera/anchor_Center/grp_ingamepopup/pnl_infiltrationresult/spr_title", true);
    }

    /// <summary>
    /// Each infiltration result button disconnects and clears the joined party members before
    /// leaving; world map passes false while party room passes true.
    /// </summary>
    void Inf_ResultWorldMapBtn()
    {
        MultiNetworkMgr.instance.Disconnect();
        GameGlobal.instance.InfiltMgr.DeleteJoinPartyMemberAll();
        WorldButton(false);
    }

    void Inf_ResultLobbyBtn()
    {
        MultiNetworkMgr.instance.Disconnect();
        GameGlobal.instance.InfiltMgr.DeleteJoinPartyMemberAll();
        LobbyButton();
    }

    void Inf_ResultPartyRoomBtn()
    {
        MultiNetworkMgr.instance.Disconnect();
        GameGlobal.instance.InfiltMgr.DeleteJoinPartyMemberAll();
        WorldButton(true);
    }

    void OnButton_btn_partyroom(GameObject obj)
    {
        Inf_ResultPartyRoomBtn();
    }

    public void Rai_BlackOutOn()
    {

    }
    public void Rai_BlackOutShow()
    {

    }

    #endregion

    #region Recon

    /// <summary>
    /// Calls the six recon init methods in order: title, prepared UI, play, black-out, reward and
    /// result.
    /// </summary>
    public void Rec_Init()
    {
        Rec_TitleInit();
        Rec_PreparedUiInit();
        Rec_PlayInit();
        Rec_BlackOutInit();
        Rec_RewardInit();
        Rec_ResultInit();
    }

    #endregion
}
