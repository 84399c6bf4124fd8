/*
 * Drives the in-game HUD through a stage's start and end and keeps the player, party and boss
 * gauges current during play. StartEnd is the main coroutine: it waits on StageManager for stage
 * and player data, optionally runs a scenario, waits for a named multiplayer sync coroutine, then
 * either opens play or tears the stage down into StageClear. Combat events (OnEpUsed, OnHpRegen,
 * OnDamaged) re-pick a per-mode delegate on every call and route the value to the local player, a
 * party slot or the boss bar. Experience and gauge animation run as coroutines started by name
 * through CoroutineEx, so the named coroutines can be polled and awaited by name.
 */
using System.Collections.Generic;
using System.Linq;
using dystopia.protocol.constant;
using UnityEngine;
using Nettention.Proud;

/// <summary>
/// Play UI 제어 Class
/// </summary>
public partial class UI_ingame : UIRootEx
{
    #region "구동 주요 Function"
    /// <summary>
    /// Play Option을 체크하여 설정해줌
    /// </summary>
    /// <param name="isStart">Play 타입</param>
    public System.Collections.IEnumerator StartEnd(bool isStart)
    {
        // Entering PreReady first lets the panels reach their pre-play layout before any of the
        // waits below.
        InGamePanelController(InGameState.PreReady);

        // The loading screen may not exist, so every progress update below is guarded by a null
        // check on loadingui.
        UIRootEx uiroot = UIManager.instance.GetUIRootEx("UI_loading");
        UI_loading loadingui = null;
        if (uiroot != null)
        {
            loadingui = uiroot.GetComponent<UI_loading>();
        }

        // Portal UI 생성되는 시간을 고려해서 BUS로부터 수신 후 대기
        IsPlayStart = false;

        //캐릭터 로딩 전
        if (loadingui != null)
            loadingui.UpdateProgress(0.6f, UI_loading.LoadingStep.LoadCharacter);

        // Each WaitForCondition polls its lambda until it returns true; the order matters because
        // playerInfo is dereferenced by later steps.
        yield return new WaitForCondition(() =>
        {
            return StageManager.instance.m_currentStageInfo != null;
        });

        //캐릭터 로딩 중일때 구동;
        if (loadingui != null)
            loadingui.UpdateProgress(0.8f, UI_loading.LoadingStep.LoadCharacter);

        yield return new WaitForCondition(() =>
        {
            return StageManager.instance.playerInfo != null;
        });

        bool isScenarioOn = false;
        bool recCheckScenario = false;
        // The scenario branch runs for both start and end; isStart is passed through so the
        // scenario side can tell which one it is.
        if (Rec_CheckScenario(isStart) == true)
        {
            recCheckScenario = true;

            InGamePanelController(InGameState.Scenario);

            int openScenarioId = QuestManager.instance.QuestList.GetQuestScenarioId(GameGlobal.instance.selectedWorldID,
                    GameGlobal.instance.selectedAreaID,
                    GameGlobal.instance.selectedStageID);

            // The completion callback only raises isScenarioFinish; the wait further down consumes
            // it and resets it to false so the next scenario starts clean.
            TutorialManger.instance.LoadScenario(openScenarioId,
                                                 isStart,
                                                 () => { isScenarioFinish = true; },
                                                 true);
            // Only an end-of-stage scenario sets isScenarioOn, which later skips the 2-second
            // message wait because the scenario already held the screen.
            isScenarioOn = !isStart;

            // During a start scenario the character is kept in its idle action by a
            // self-restarting coroutine, stopped once the scenario finishes.
            if(isStart == true)
            {
                CoroutineEx.StartCoroutineEx(this, "SenarioStartIdle");
            }
        }

        //캐릭터 레벨링 완료 시간 체크
        yield return new WaitForCondition(() =>
        {
            bool a = true;
            return StageManager.instance.playerInfo.IsLoadComplete == a;
        });
        //캐릭터 로딩 종료
        if (loadingui != null)
        {
            loadingui.UpdateProgress(1.0f, UI_loading.LoadingStep.LoadCharacter);
        }

        if (recCheckScenario == true)
        {
            yield return new WaitForCondition(() =>
            {
                bool a = true;
                return isScenarioFinish == a;
            });

            // The check avoids stopping a coroutine that was never started, which is the case for
            // end-of-stage scenarios.
            if (CoroutineEx.IsCoroutineEx(this, "SenarioStartIdle") == true)
            {
                CoroutineEx.StopCoroutineEx(this, "SenarioStartIdle");
            }
            isScenarioFinish = false;
        }

        // MultyPlaySync is started by name and awaited by polling until CoroutineEx no longer
        // reports it running.
        CoroutineEx.StartCoroutineEx(this, "MultyPlaySync");
        yield return new WaitForCondition(() => { return !CoroutineEx.IsCoroutineEx(this, "MultyPlaySync"); });

        // Start path: spawn animation, stage camera, title, then input is unlocked and the
        // function leaves with yield break, so nothing below runs for a start.
        if (isStart == true)
        {
            StageManager.instance.playerInfo.actionCtrl.SetSpawnAnim();
            StageManager.instance.PlayCameraStageStart();
            StageManager.instance.StageStartAfterMoveCamera();

            CoroutineEx.StartCoroutineEx(this, "ShowIngameTitle");

            // Input stays locked until the title coroutine ends, so the player can't act while the
            // title is on screen.
            yield return new WaitForCondition(() => { return !CoroutineEx.IsCoroutineEx(this, "ShowIngameTitle"); });

            // Set attack check
            StageManager.instance.playerInfo.actionCtrl.ClearAttack();

            // Joystick unlock
            StageManager.instance.playerInfo.JoystickBase.isPause = false;
            StageManager.instance.playerInfo.JoystickBase.IsStop = false;

            // 시작 전 UI
            InGamePreparedUi();

            // Portal UI 생성되는 시간을 고려해서 BUS로부터 수신 후 대기
            IsPlayStart = true;
            // 시작 UI
            InGameStart();

            //자동플레이 체크
            switch (GameGlobal.instance.curSelectPlayMode)
            {
                case GamePlayMode.Gold:
                    StageManager.instance.playerInfo.isAuto = GameGlobal.instance.AutoPlayGold;
                    OnOffset("UI_ingame/Camera/anchor_Bottom/btn_autobattle/grp_ef", StageManager.instance.playerInfo.isAuto);
                    break;
                case GamePlayMode.Challenge:
                    StageManager.instance.playerInfo.isAuto = GameGlobal.instance.AutoPlayChallenge;
                    OnOffset("UI_ingame/Camera/anchor_Bottom/btn_autobattle/grp_ef", StageManager.instance.playerInfo.isAuto);
                    break;
                case GamePlayMode.Nonstop:
                    StageManager.instance.playerInfo.isAuto = GameGlobal.instance.AutoPlayNonstop;
                    OnOffset("UI_ingame/Camera/anchor_Bottom/btn_autobattle/grp_ef", StageManager.instance.playerInfo.isAuto);
                    break;
                case GamePlayMode.Recapture:
                    if (GameGlobal.instance.isOccupation == true)
                    {
                        StageManager.instance.playerInfo.isAuto = GameGlobal.instance.AutoPlayRecapture;
                        OnOffset("UI_ingame/Camera/anchor_Bottom/btn_autobattle/grp_ef", StageManager.instance.playerInfo.isAuto);
                    }
                    break;
            }
            yield break;
        }

        // End path for non-duel modes: any non-player still in spawnEnemys is killed so the stage
        // can end even if some monsters survived a timeout clear.
        if (GameGlobal.instance.curSelectPlayMode != GamePlayMode.PvP_Duel)
        {
            if (StageManager.instance.spawnEnemys.Count > 0)
            {
                // Matching enemies are copied into a separate list first, so the kill loop below
                // doesn't walk spawnEnemys itself while StageEndDead runs.
                List<CharacterObject> enemy = new List<CharacterObject>();
                for (int i = 0; i < StageManager.instance.spawnEnemys.Count; ++i)
                {
                    // 클래시 의뢰 타임아웃 클리어 처리가 되어있으나 일부 몬스터가 살아있는 상황 발생
                    if (!StageManager.instance.spawnEnemys[i].IsPlayer)
                    {
                        enemy.Add(StageManager.instance.spawnEnemys[i]);
                    }
                }

                // isGameOver is raised before any StageEndDead call, so it is already set while
                // those enemies die.
                StageManager.instance.isGameOver = true;
                for (int i = 0; i < enemy.Count; ++i)
                {
                    enemy[i].StageEndDead(true);
                }
                enemy.Clear();
                enemy = null;
            }
        }

        // In an AI duel every living duel participant has its action coroutines stopped and
        // pending attacks cleared; dead ones are skipped.
        if (GameGlobal.instance.curSelectPlayMode == GamePlayMode.PvP_Duel &&
            GameGlobal.instance.IsPvpDuelAi == true)
        {
            using (Dictionary<ulong, CharacterObject>.Enumerator e_pvpPlayer = StageManager.instance.PvpPlayers.GetEnumerator())
            {
                while (e_pvpPlayer.MoveNext())
                {
                    if (e_pvpPlayer.Current.Value.Get_IsDead() == false)
                    {
                        CoroutineEx.StopAllCoroutineEx(e_pvpPlayer.Current.Value.actionCtrl);
                        e_pvpPlayer.Current.Value.actionCtrl.ClearAttack();
                    }
                }
            }
        }

        // Pvp time stop
        PvPTimerStop();
        // Stage Clear Action
        StageManager.instance.playerInfo.actionCtrl.Set_StageClearAction();


        // Wait message display times
        if (isScenarioOn == false)
        {
            yield return new WaitForSecond(2.0f, true);
        }

        //스테이지 클리어 완료후 처리
        StageManager.instance.StageClear();
    }

    /// <summary>
    /// Forces the stage-clear idle skill, waits for it to become inactive, then starts itself again
    /// under the same name, looping until StartEnd stops it.
    /// </summary>
    private System.Collections.IEnumerator SenarioStartIdle()
    {
        // Clearing a pending Stand trigger keeps the animator from leaving the forced idle action
        // straight away.
        StageManager.instance.playerInfo.actionCtrl.animator.ResetTrigger("Stand");
        StageManager.instance.playerInfo.actionCtrl.Set_ForceAttack(StageManager.instance.playerInfo.actionCtrl.StageClearIdleAction.skillName);

        yield return new WaitForCondition(() => { return !StageManager.instance.playerInfo.actionCtrl.StageClearIdleAction.isActive; });
        CoroutineEx.StartCoroutineEx(this, "SenarioStartIdle");
    }

    /// <summary>
    /// 시작 UI 활성화
    /// </summary>
    private void InGamePreparedUi()
    {
        // Gold shown is wallet gold plus gold picked up in this stage; the item count is the
        // number of stage result items so far. DropItemNotice writes the same two labels.
        string path = "UI_ingame/Camera/anchor_TopRight/grp_status/{0}";
        SetText(string.Format(path, "grp_gold/txt_money"), (GameGlobal.instance.userWallet.Gold + GameGlobal.instance.totalGetGold).ToString());
        SetText(string.Format(path, "grp_itembox/txt_count"), GameGlobal.instance.resultStageItems.Count.ToString());

        if (m_PreparedUi != null)
        {
            m_PreparedUi();
        }
    }

    /// <summary>
    /// 플레이 시작 전 UI 갱신
    /// </summary>
    private void InGameStart()
    {
        // Switching to Play before the handler runs gives the mode-specific handler the play
        // layout to work on.
        InGamePanelController(InGameState.Play);
        if (m_PlayHandler != null)
        {
            m_PlayHandler();
        }
    }
    #endregion

    #region "공통 Common Usage Function"
    private void CommonOnOffSetPlayerInfo(bool isOn)
    {
        OnOffset("UI_ingame/Camera/anchor_TopLeft/grp_userinfo", isOn);
    }

    /// <summary>
    /// play mode에 사용될 타이틀 path 갱신
    /// </summary>
    /// <returns></returns>
    private string GetTitlePath()
    {
        switch (GameGlobal.instance.curSelectPlayMode)
        {
            case GamePlayMode.Recapture:
            case GamePlayMode.Infiltrate:
                return "UI_ingame/Camera/anchor_TopLeft/grp_stagetitle";
            default:
                return "UI_ingame/Camera/anchor_Center/grp_count";
        }
    }

    /// <summary>
    /// 타이틀 ON / OFF
    /// </summary>
    private void TitleOnOff(bool isOn)
    {
        string path = GetTitlePath();

        // 모든 타이틀은 TweenPostion을 이용하여 이동함
        TweenPosition title = null;
        // Only a title object that carries a TweenPosition is animated; otherwise it is just shown
        // or hidden.
        UnityEngine.GameObject obj = GetObject(path);
        if (obj != null && obj.GetComponent<TweenPosition>() != null)
        {
            title = GetObject(path).GetComponent<TweenPosition>();
        }

        if (isOn)
        {
            if (title != null)
            {
                // Resetting before enabling replays the slide-in from its start each time the
                // title is shown.
                title.ResetToBeginning();
                title.enabled = true;
            }

            // These modes show their title inside anchor_Center, so that anchor is switched on too
            // in case it was hidden.
            if (GameGlobal.instance.curSelectPlayMode == GamePlayMode.PvP_Duel ||
                GameGlobal.instance.curSelectPlayMode == GamePlayMode.Gold ||
                GameGlobal.instance.curSelectPlayMode == GamePlayMode.Challenge ||
                GameGlobal.instance.curSelectPlayMode == GamePlayMode.Nonstop)
            {
                OnOffset("UI_ingame/Camera/anchor_Center", true);
            }
            OnOffset(path, isOn);
        }
        else
        {
            OnOffset(path, isOn);
        }
    }

    /// <summary>
    /// Plays the title tween backwards, waits its full duration, then deactivates the object so it
    /// disappears only after sliding out.
    /// </summary>
    private System.Collections.IEnumerator TitleOff(TweenPosition title)
    {
        title.PlayReverse();
        yield return new WaitForSecond(title.duration, true);
        title.gameObject.SetActive(false);
    }

    /// <summary>
    /// 경험치의 퍼센테이지 반환
    /// </summary>
    public float GetExpPercent(int characterLevel, int curExp)
    {
        if (MaxLevel <= characterLevel)
            return 1.0f;

        curExp -= JSonDataManager.instance.GetCharacterExpdata(characterLevel).totalExp;

        return (float)curExp / (float)JSonDataManager.instance.GetCharacterExpdata(characterLevel + 1).needExp;
    }

    /// <summary>
    /// Hp,Ep 게이지 변화 연출(Shorten 버전)
    /// </summary>
    private void ProgressEx(string path, float afterPer)
    {
        float prevPer = GetSliderValue(path);
        // This overload passes the change (after minus before) as the fourth argument to
        // SetSliderValueEx; the other overload passes a duration in that position.
        CoroutineEx.StartCoroutineEx(this, "SetSliderValueEx", new object[] { path, prevPer, afterPer, afterPer - prevPer });
    }

    private void ProgressEx(string path, float afterPer, float during)
    {
        float prevPer = GetSliderValue(path);
        CoroutineEx.StartCoroutineEx(this, "SetSliderValueEx", new object[] { path, prevPer, afterPer, during });
    }

    /// <summary>
    /// Animates the experience bar from curExp to curExp + rewardExp, filling to 1.0 once per level
    /// gained and then up to the final fraction, with every segment's time proportional to its
    /// share of the total bar distance.
    /// </summary>
    private System.Collections.IEnumerator ExpProgressBarUp(string progressPath,
            string expPath,
            string lvPath,
            int curExp,
            int rewardExp,
            float totalTime,
            bool isResult,
            float waitTime = 0)
    {
        //예외 처리
        int beforeLevel = JSonDataManager.instance.GetCharacterLevel(curExp);
        int afterLevel = JSonDataManager.instance.GetCharacterLevel(curExp + rewardExp);
        // offsetLevel is the number of level-ups; the loop below runs offsetLevel + 1 times, once
        // per bar segment.
        int offsetLevel = afterLevel - beforeLevel;

        float beforePer = 0.0f;
        float afterPer = 0.0f;
        float during = 0f;

        float bePer = GetExpPercent(beforeLevel, curExp);
        float afPer = GetExpPercent(afterLevel, curExp + rewardExp);

        // Total distance in bar units is levels gained plus final fraction minus start fraction;
        // at zero (no change) the bar and labels are set directly and the coroutine ends, which
        // also avoids dividing by zero below.
        if ((offsetLevel + afPer - bePer) == 0 || (offsetLevel + afPer - bePer) == float.Epsilon)
        {
            SetSliderValue(progressPath, afPer);
            SetText(lvPath, beforeLevel.ToString());
            string expFormat = "{0:F2}%";
            if (beforeLevel == MaxLevel)
            {
                expFormat = "Max";
            }
            SetText(expPath, string.Format(expFormat, afPer * 100.0f));
            yield break;
        }

        //서버 Tick 이후에 부동소수점 나눗셈이 진행되면 값이 달라 서버 측에서 연출 Task를 체크하도록 추가하려 했으나
        //시간이 촉박해서 클라이언트 측에서 Epsilon으로 이후 연출에서 (즉시 종료)처리하는 버그 수정
        float perTimeRate = totalTime / (offsetLevel + afPer - bePer);
        if (!string.IsNullOrEmpty(lvPath))
        {
            SetText(lvPath, beforeLevel.ToString());
        }

        yield return new WaitForSeconds(waitTime);

        do
        {
            // After a level-up curExp sits exactly on the new level's totalExp, so later passes
            // start from 0.
            beforePer = GetExpPercent(beforeLevel, curExp);

            // While levels remain, this segment ends at a full bar and the exp beyond the next
            // level's threshold is carried into rewardExp. Example: 1250 + 400 with threshold 1500
            // leaves rewardExp 150 and curExp 1500.
            if (0 < offsetLevel)
            {
                //Level up effect 출력
                afterPer = 1.0f;
                rewardExp = curExp + rewardExp - JSonDataManager.instance.GetCharacterExpdata(beforeLevel + 1).totalExp;
                curExp = JSonDataManager.instance.GetCharacterExpdata(beforeLevel + 1).totalExp;

                //레벨업 스킬 뱃지 연출 활성화
                PlayerPrefsManager.instance.SetSkillBadgePlayerPrefs(true);

                // Clamping keeps the carried exp from going negative, so a later pass never
                // animates backwards.
                if (rewardExp < 0)
                    rewardExp = 0;
                // isLeveUp is a field shared with the wait below and the label update after the
                // segment, and is cleared once that segment finishes.
                isLeveUp = true;
            }
            else
            {
                afterPer = GetExpPercent(beforeLevel, curExp + rewardExp);
            }

            if (isLeveUp == true)
            {
                // A level-up segment waits for any running ProgressExExp so two bar animations
                // don't drive the same bar at once.
                yield return new WaitForCondition(() => { return !CoroutineEx.IsCoroutineEx(this, "ProgressExExp"); });
            }

            // Continuing the example: the first segment is (1 - 0.5) * 4 = 2 s and the second
            // (0.25 - 0) * 4 = 1 s, adding up to totalTime.
            during = (afterPer - beforePer) * perTimeRate;

            CoroutineEx.StartCoroutineEx(this, "ProgressExExp", new object[] { progressPath, beforePer, afterPer, during });

            if (!string.IsNullOrEmpty(expPath))
            {
                string gaugeMaxFomat = "{0:F2}%";
                if (beforeLevel == MaxLevel)
                {
                    gaugeMaxFomat = "Max";
                }
                // The label coroutine is given the bar path and the name ProgressExExp, so the
                // text can follow that bar; at MaxLevel the second format is "Max" instead of a
                // percentage.
                CoroutineEx.StartCoroutineEx(this, "SetLabelEx", new object[] { expPath, progressPath, 100, "ProgressExExp", "{0:F2}%", gaugeMaxFomat });
            }

            // The loop steps at the planned segment time, not when the bar coroutine itself ends.
            yield return new WaitForSecond(during, true);

            if (isLeveUp == true)
            {
                if (!string.IsNullOrEmpty(lvPath))
                {
                    // The level label moves up by one only after the full-bar segment has played.
                    SetText(lvPath, (beforeLevel + 1).ToString());
                }
                //레벨업 이펙트 ResultPopup에서 플레이
                if (isResult == false)
                {
                    IngamePlayerLevelup();
                }
                isLeveUp = false;
            }
            // Each pass uses up one level-up and moves beforeLevel to the level the next segment
            // starts in.
            offsetLevel--;
            beforeLevel++;
        } while (offsetLevel >= 0);

        yield break;
    }

    //CoroutineEx 대기 처리를 위해서 이름 생성
    private System.Collections.IEnumerator ProgressExExp(string path, float prev, float dist, float duration)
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

        float tick = 0.0f;
        float curTime = Time.time;
        while (true)
        {
            if (UnityEngine.Time.time - curTime >= duration)
            {
                yield break;
            }

            // tick is the fraction of duration elapsed, built from frame deltas and fed to Lerp as
            // its 0..1 weight.
            tick += Time.deltaTime / duration;
            prb.value = Mathf.Lerp(prev, dist, tick);
            prb.ForceUpdate();

            yield return null;
        }
    }

    #endregion

    #region "초기화 Function"
    /// <summary>
    /// Refreshes the top-left player panel from GameGlobal; nothing happens without GameGlobal or a
    /// user character, and a duel doesn't use this panel at all.
    /// </summary>
    public void SetPlayerInfo(bool IsSaveInfo = false)
    {
        if (GameGlobal.instance == null)
            return;

        if (GameGlobal.instance.userCharacter == null)
            return;

        if (GameGlobal.instance.curSelectPlayMode == GamePlayMode.PvP_Duel)
        {
            return;
        }
        else if (GameGlobal.instance.curSelectPlayMode == GamePlayMode.Tutorial)
        {
            SetPlayerUI(GameGlobal.instance.GetTutorialCharacter.level
                , JSonDataManager.instance.GetCharacterExpdata(MaxLevel).totalExp, 1.0f, 1.0f);
            return;
        }

        //Pc UI
        if (IsSaveInfo)
        {
            curCharacterLevel = GameGlobal.instance.userCharacter.level;
            GameGlobal.instance.prevExp = GameGlobal.instance.userCharacter.exp;
        }

        float per = GetExpPercent(GameGlobal.instance.userCharacter.level, GameGlobal.instance.userCharacter.exp);
        SetPlayerUI(GameGlobal.instance.userCharacter.level, per, 1.0f, 1.0f);
    }

    /// <summary>
    /// 플레이어 UI 설정
    /// </summary>
    /// <param name="level"></param>
    /// <param name="expPer"></param>
    /// <param name="shieldPer"></param>
    /// <param name="epPer"></param>
    public void SetPlayerUI(int level, float expPer, float shieldPer, float epPer, List<string> buffList = null)
    {
        PlayerLevel(level);
        PlayerExp(expPer);
        PlayerShield(shieldPer);
        PlayerEp(epPer);
        PlayerBuff();

        if(GameGlobal.instance.curSelectPlayMode == GamePlayMode.Tutorial)
        {
            PlayerThumnail(GameGlobal.instance.GetTutorialCharacter,
                               "UI_ingame/Camera/anchor_TopLeft/grp_userinfo/grp_char/img_char",
                               "UI_ingame/Camera/anchor_TopLeft/grp_userinfo/grp_char/img_border");
        }
        else
        {
            PlayerThumnail(GameGlobal.instance.userCharacter,
                               "UI_ingame/Camera/anchor_TopLeft/grp_userinfo/grp_char/img_char",
                               "UI_ingame/Camera/anchor_TopLeft/grp_userinfo/grp_char/img_border");
        }
    }

    /// <summary>
    /// 플레이어 전용 Thumnail 설정
    /// </summary>
    /// <param name="userCharacter"></param>
    /// <param name="portratiPath"></param>
    /// <param name="borderPath"></param>

    public void PlayerThumnail(UserCharacter userCharacter, string portratiPath, string borderPath)
    {
        string portraitTexturePath = string.Empty;
        string borderTexturePath = string.Empty;

        string prefabName = string.Empty;

        // A head costume takes priority for the portrait; its prefab name becomes a portrait name
        // by replacing "HeadCostume" with "Portrait".
        if (userCharacter.equipItems.Any(x => x.type == ItemType.HeadCostume))
        {
            prefabName = userCharacter.equipItems.FirstOrDefault(x => x.type == ItemType.HeadCostume).prefabName;
            prefabName = prefabName.Replace("HeadCostume", "Portrait");
        }
        else
        {
            // Without a costume the equipped head is used, or a default name built from
            // GameGlobal's user character, not from the userCharacter parameter; replacing "Head"
            // turns "{Name}_Head_W0A0_1" into "{Name}_Portrait_W0A0_1".
            if (userCharacter.equipItems.Any(x => x.type == ItemType.Head))
            {
                prefabName = userCharacter.equipItems.FirstOrDefault(x => x.type == ItemType.Head).prefabName;
            }
            else
            {
                // defalut
                prefabName = string.Format("{0}_Head_W0A0_1", GameGlobal.instance.userCharacter.Name);
            }
            prefabName = prefabName.Replace("Head", "Portrait");
        }

        portraitTexturePath = string.Format("GUI/Textures/portrait/{0}", prefabName);
        // The border texture comes from the Thumnail field of the exp table row for the
        // character's level, so the frame follows the level.
        borderTexturePath = string.Format("GUI/Textures/background/{0}", JSonDataManager.instance.GetCharacterExpdata(userCharacter.level).Thumnail);

        SetTexture(portratiPath, portraitTexturePath);
        SetTexture(borderPath, borderTexturePath);
    }

    /// <summary>
    /// 플레이어 Ep UI 설정
    /// </summary>
    private void PlayerEp(float dist)
    {
        SetSliderValue("UI_ingame/Camera/anchor_TopLeft/grp_userinfo/pb_ep", dist);
    }

    /// <summary>
    /// 플레이어 Shield UI 설정
    /// </summary>
    private void PlayerShield(float dist)
    {
        SetSliderValue("UI_ingame/Camera/anchor_TopLeft/grp_userinfo/pb_hp", dist);
    }

    /// <summary>
    /// 플레이어 Exp UI 설정
    /// </summary>
    private void PlayerExp(float dist)
    {
        SetSliderValue("UI_ingame/Camera/anchor_TopLeft/grp_userinfo/pb_xp", dist);
    }

    /// <summary>
    /// Builds the mode's buff id list, then shows slot i (from 1) with id i-1 only when the saved
    /// preference for this mode and slot is on; modes not in the switch add nothing.
    /// </summary>
    private void PlayerBuff()
    {
        List<int> buffDisPlayList = new List<int>();
        if (buffDisPlayList.Count > 0)
            buffDisPlayList.Clear();

        switch (GameGlobal.instance.curSelectPlayMode)
        {
            case GamePlayMode.Recapture:
                buffDisPlayList.AddRange(GameGlobal.instance.CurrentStageData.buffList);
                break;
            case GamePlayMode.Infiltrate:
                buffDisPlayList.AddRange(GameGlobal.instance.CurrentInfiltrateData.buffList);
                break;
            case GamePlayMode.Gold:
                buffDisPlayList.AddRange(GameGlobal.instance.CurrentGoldenData.buffList);
                break;
            case GamePlayMode.Nonstop:
                buffDisPlayList.AddRange(GameGlobal.instance.CurrentNonstopData.buffList);
                break;
            case GamePlayMode.Challenge:
                buffDisPlayList.AddRange(GameGlobal.instance.CurrentChallengeData.buffList);
                break;
            case GamePlayMode.PvP_Duel:
                // A duel always lists ids 1, 2 and 3 rather than reading stage data.
                buffDisPlayList.Add(1);
                buffDisPlayList.Add(2);
                buffDisPlayList.Add(3);
                break;
        }

        for (int i = 1; i <= buffDisPlayList.Count; ++i)
        {
            BuffData data = JSonDataManager.instance.GetBuffData(buffDisPlayList[i - 1]);

            // Slots whose preference is off are not switched off here; they keep whatever state
            // they already had.
            if (PlayerPrefsManager.instance.GetBuffPlayerPrefs(GameGlobal.instance.curSelectPlayMode.ToString(), i) == true)
            {
                OnOffset(string.Format("UI_ingame/Camera/anchor_TopLeft/grp_userinfo/grp_buff/grp_buff{0}", i), true);
                PlayerBuff(i, string.Format("{0}_Small", data.iconName));
            }
        }
    }

    /// <summary>
    /// 플레이어 Buff 효과를 설정 (Thunmnail UI위에)
    /// </summary>
    /// <param name="index"></param>
    /// <param name="buffTextureName"></param>
    private void PlayerBuff(int index, string buffTextureName)
    {
        string buffTexturePath = string.Format("UI_ingame/Camera/anchor_TopLeft/grp_userinfo/grp_buff/grp_buff{0}/spr_buff{0}", index);
        string buffTextureBGPath = string.Format("UI_ingame/Camera/anchor_TopLeft/grp_userinfo/grp_buff/grp_buff{0}/spr_buff{0}bg", index);

        DebugFileLogger.Log(buffTextureName);
        if (string.IsNullOrEmpty(buffTextureName))
        {
            OnOffset(buffTexturePath, false);
            OnOffset(buffTextureBGPath, false);
        }
        else
        {
            OnOffset(buffTexturePath, true);
            OnOffset(buffTextureBGPath, true);
            SetSprite(buffTexturePath, buffTextureName);
            SetSprite(buffTextureBGPath, buffTextureName);
        }
    }

    /// <summary>
    /// 플레이어 Level UI 설정
    /// </summary>
    private void PlayerLevel(int level)
    {
        SetText(string.Format("UI_ingame/Camera/anchor_TopLeft/grp_userinfo/txt_level"), level.ToString());
    }

    /// <summary>
    /// Hp의 감소량 적용(Shorten 버젼)
    /// </summary>
    private void ProgressExPlayerShld(float dist)
    {
        // Own shield damage animates over 0.1 s, faster than the 0.5 s used for the boss bar.
        ProgressEx("UI_ingame/Camera/anchor_TopLeft/grp_userinfo/pb_hp", dist, 0.1f);
    }
    #endregion

    #region "이벤트 처리 Function"

    /// <summary>
    /// The handler is re-chosen from the current play mode on every event before it is invoked, so
    /// a mode change takes effect on the next event.
    /// </summary>
    public void OnEpUsed(float dist, CharacterObject target)
    {
        SetEpUsedHandler();
        if (m_EpUsedHandler != null)
        {
            m_EpUsedHandler(dist, target);
        }
    }

    public void SetEpUsedHandler()
    {
        // For PvP_Duel the delegate is left as it is, so a duel's EP display relies on whatever
        // was assigned elsewhere.
        switch (GameGlobal.instance.curSelectPlayMode)
        {
            case GamePlayMode.PvP_Duel:
                break;
            default:
                // Delegates compare equal when target and method match, so the field is only
                // replaced when it points at a different method.
                if (m_EpUsedHandler != new UIHandler(NomalGameEpUsed))
                {
                    m_EpUsedHandler = new UIHandler(NomalGameEpUsed);
                }
                break;
        }
    }

    /// <summary>
    /// The local player updates its own EP bar; another player updates the party slot mapped to its
    /// hostID, and players with no slot are skipped; non-players are ignored.
    /// </summary>
    public void NomalGameEpUsed(float dist, CharacterObject target)
    {
        if (target.IsPlayer)
        {
            if (StageManager.instance.playerInfo == target)
            {
                PlayerEp(dist);
            }
            else
            {
                if (partyPlayerSlotPath != null && partyPlayerSlotPath.ContainsKey(target.hostID) == true)
                {
                    PartyPlayerEp(partyPlayerSlotPath[target.hostID], dist);
                }
            }
        }
    }

    public void OnHpRegen(float dist, CharacterObject target)
    {
        SetHpRegenHandler();
        if (m_HpRegenHandler != null)
        {
            m_HpRegenHandler(dist, target);
        }
    }

    public void SetHpRegenHandler()
    {
        // Duels route regen to PvpHpRegen, and every other mode to the normal handler below.
        switch (GameGlobal.instance.curSelectPlayMode)
        {
            case GamePlayMode.PvP_Duel:
                if (m_HpRegenHandler != new UIHandler(PvpHpRegen))
                {
                    m_HpRegenHandler = new UIHandler(PvpHpRegen);
                }
                break;
            default:
                if (m_HpRegenHandler != new UIHandler(NomalGameHpRegen))
                {
                    m_HpRegenHandler = new UIHandler(NomalGameHpRegen);
                }
                break;
        }
    }

    /// <summary>
    /// Regen writes the shield bar directly, with no animation, unlike damage which animates.
    /// </summary>
    public void NomalGameHpRegen(float dist, CharacterObject target)
    {
        if (target.IsPlayer)
        {
            if (StageManager.instance.playerInfo == target)
            {
                PlayerShield(dist);
            }
            else
            {
                if (partyPlayerSlotPath != null && partyPlayerSlotPath.ContainsKey(target.hostID) == true)
                {
                    PartyPlayerShield(partyPlayerSlotPath[target.hostID], dist);
                }
            }
        }
    }

    /// <summary>
    /// Hides the level-up sprites and the exp effect, shows the boss panel and starts the bar full
    /// at "hp/hp" from the NPC table.
    /// </summary>
    public void SetBossUi(string enemyId)
    {
        OnOffset("UI_ingame/Camera/anchor_Center/spr_levelup", false);
        OnOffset("UI_ingame/Camera/anchor_Left/spr_levelup", false);
        OnOffset("UI_ingame/Camera/anchor_TopLeft/grp_userinfo/pb_xp/grp_xp_effect", false);
        BossUIOnOff(true);
        NPCData data = JSonDataManager.instance.GetNPCData(enemyId);
        SetText("UI_ingame/Camera/anchor_Top/pnl_Boss/PB_bosshp/txt_bossname", LocaleDataManager.instance.GetNPCNameLocale(data.nameId));
        SetText("UI_ingame/Camera/anchor_Top/pnl_Boss/PB_bosshp/txt_bosshp", string.Format("{0}/{1}", data.hp, data.hp));
        GetObject("UI_ingame/Camera/anchor_Top/pnl_Boss/PB_bosshp").GetComponent<UIProgressBar>().value = 1.0f;
    }

    public void BossUIOnOff(bool isOn)
    {
        OnOffset("UI_ingame/Camera/anchor_Top/pnl_Boss", isOn);
    }

    /// <summary>
    /// Animates the boss bar over 0.5 s and writes current/max hp as text; the name argument isn't
    /// used.
    /// </summary>
    private void ProgressExBossHp(float dist, int curHp, int maxHp, string name)
    {
        ProgressEx("UI_ingame/Camera/anchor_Top/pnl_Boss/PB_bosshp", dist, 0.5f);
        SetText("UI_ingame/Camera/anchor_Top/pnl_Boss/PB_bosshp/txt_bosshp", string.Format("{0}/{1}", curHp, maxHp));
    }

    /// <summary>
    /// While the boss popup is up every regular HUD anchor is hidden; the name plate animates with
    /// open/close triggers and the skip button tween runs reverse on open and forward on close.
    /// </summary>
    public void SetBossPopupDirect(bool isOn, string enemyId)
    {
        SetBossPopupOnOffPanels(isOn);

        string path = "UI_ingame/Camera/grp_boss/{0}";
        Animator bossName = GetObject(string.Format(path, "anchor_BottomRight/grp_bossname")).GetComponent<Animator>();
        TweenPosition skipBtn = GetObject(string.Format(path, "anchor_TopRight/btn_skip")).GetComponent<TweenPosition>();

        if (isOn == true)
        {
            int nameId = JSonDataManager.instance.GetNPCData(enemyId).nameId;
            bossName.SetTrigger("open");
            skipBtn.PlayReverse();
            SetText(string.Format(path, "anchor_BottomRight/grp_bossname/txt_bossname"), LocaleDataManager.instance.GetNPCNameLocale(nameId));
        }
        else
        {
            bossName.SetTrigger("close");
            skipBtn.PlayForward();
        }
    }

    /// <summary>
    /// Regular anchors always receive the opposite of the boss group's state, so exactly one of the
    /// two layouts is shown.
    /// </summary>
    private void SetBossPopupOnOffPanels(bool isOn)
    {
        OnOffset("UI_ingame/Camera/anchor_Top", !isOn);
        OnOffset("UI_ingame/Camera/anchor_TopLeft", !isOn);
        OnOffset("UI_ingame/Camera/anchor_TopRight", !isOn);
        OnOffset("UI_ingame/Camera/anchor_Center", !isOn);
        OnOffset("UI_ingame/Camera/anchor_Right", !isOn);
        OnOffset("UI_ingame/Camera/anchor_Left", !isOn);
        OnOffset("UI_ingame/Camera/anchor_BottomRight", !isOn);
        OnOffset("UI_ingame/Camera/anchor_Bottom", !isOn);
        OnOffset("UI_ingame/Camera/anchor_BottomLeft", !isOn);

        OnOffset("UI_ingame/Camera/grp_boss", isOn);
        OnOffset("UI_ingame/Camera/grp_boss/anchor_TopRight", isOn);
        OnOffset("UI_ingame/Camera/grp_boss/anchor_TopLeft", isOn);
        OnOffset("UI_ingame/Camera/grp_boss/anchor_BottomRight", isOn);
        OnOffset("UI_ingame/Camera/grp_boss/anchor_Center", isOn);
    }

    private void OnButton_btn_skip()
    {
        StageManager.instance.OnBossPopupDirectSkip();
    }

    public void OnDamaged(float dist, CharacterObject target)
    {
        SetDamagedHandler();
        if (m_DamagedHandler != null)
        {
            m_DamagedHandler(dist, target);
        }
    }

    public void SetDamagedHandler()
    {
        switch (GameGlobal.instance.curSelectPlayMode)
        {
            case GamePlayMode.PvP_Duel:
                if (m_DamagedHandler != new UIHandler(this.PvpDamaged))
                {
                    m_DamagedHandler = new UIHandler(this.PvpDamaged);
                }
                break;
            default:
                if (m_DamagedHandler != new UIHandler(NomalGameDamaged))
                {
                    m_DamagedHandler = new UIHandler(NomalGameDamaged);
                }
                break;
        }
    }

    /// <summary>
    /// Damage to the local player or a mapped party member moves a shield bar; damage to anything
    /// else is treated as the boss and moves the boss hp bar with current and max hp.
    /// </summary>
    private void NomalGameDamaged(float dist, CharacterObject target)
    {
        if (target.IsPlayer)
        {
            if (StageManager.instance.playerInfo == target)
            {
                ProgressExPlayerShld(dist);
            }
            else
            {
                // As in the Ep and Hp handlers, a player missing from partyPlayerSlotPath is
                // skipped.
                if (partyPlayerSlotPath != null && partyPlayerSlotPath.ContainsKey(target.hostID) == true)
                {
                    PartyPlayerShield(partyPlayerSlotPath[target.hostID], dist);
                }
            }
        }
        else
        {
            ProgressExBossHp(dist, (int)target.CharacterHP, target.maxHp, target.enemyInfo.Enemy.enemyID);
        }
    }

    /// <summary>
    /// Kill notices re-run m_PlayHandler, the same handler InGameStart invokes, to refresh the
    /// mode's play UI.
    /// </summary>
    public void SetKillNotice()
    {
        if (m_PlayHandler != null)
        {
            m_PlayHandler();
        }
    }

    public void DropItemNotice()
    {
        string path = "UI_ingame/Camera/anchor_TopRight/grp_status/{0}";
        SetText(string.Format(path, "grp_gold/txt_money"), (GameGlobal.instance.userWallet.Gold + GameGlobal.instance.totalGetGold).ToString());
        SetText(string.Format(path, "grp_itembox/txt_count"), GameGlobal.instance.resultStageItems.Count.ToString());
    }

    /// <summary>
    /// Switches the panels to BlackOut before the mode's black-out handler fills them in.
    /// </summary>
    public void ShowBlackOut()
    {
        InGamePanelController(InGameState.BlackOut);
        if (m_BlackOutHandler != null)
        {
            m_BlackOutHandler();
        }
    }

    //인게임 팝업 시 패널 On Off
    public void Com_OnOffBlackOut(bool isPanelOn)
    {
        OnOffset("UI_ingame/Camera/anchor_Center/grp_ingamepopup/pnl_blackout", isPanelOn);
    }

    /// <summary>
    /// Each flag shows or hides one child of the black-out panel: gem button, buttons 1 to 3,
    /// counter and gem message.
    /// </summary>
    private void BlackOutOnOff(bool gemBtnOn, bool btn1On, bool btn2On, bool btn3On, bool countingOn, bool msgOn)
    {
        string path = "UI_ingame/Camera/anchor_Center/grp_ingamepopup/pnl_blackout/{0}";
        OnOffset(string.Format(path, "btn_gem"), gemBtnOn);
        OnOffset(string.Format(path, "btn_1"), btn1On);
        OnOffset(string.Format(path, "btn_2"), btn2On);
        OnOffset(string.Format(path, "btn_3"), btn3On);
        OnOffset(string.Format(path, "grp_count"), countingOn);
        OnOffset(string.Format(path, "grp_gem"), msgOn);
    }

    private void BlackOutTitleShow(string txt)
    {
        SetText("UI_ingame/Camera/anchor_Center/grp_ingamepopup/pnl_blackout/txt_title", txt);
    }
    #endregion
}
