/*
 * Drives the in-game UI for the second half of the tutorial and handles the screen's setup and
 * panel switching. Each Tuto_Step method builds a TutorialData and hands it to LoadTutorialPopup,
 * sometimes with a follow-up step, and so chains into the next step; some steps instead hook a
 * callback on the player or on a zone trigger. Awake clears carried gold, runs mode-specific Init
 * and starts the StartEnd coroutine; Start then sizes vignettes and sets skill icons.
 * InGamePanelController turns anchor groups on and off for each InGameState, with a separate
 * branch for PvP duels.
 */
using System;
using System.Collections;
using UnityEngine;
using dystopia.protocol.constant;

public partial class UI_ingame : UIRootEx
{
    #region / Tutorial
    void Tuto_Step_36()
    {
        // The popup's id is set after construction. Here it matches the step number passed to the
        // constructor, but later steps do not always keep the two equal.
        TutorialData tutorialData = new TutorialData(TutorialType.Tutorial, TutorialPrefabName.TU_cut, string.Empty, false, true, "ST1_Atk1", false, SkillButtonType.NONE, true, false, false, false, 36, TutorialActNextType.WaitSecond, null);
        tutorialData.id = 36;
        LoadTutorialPopup(tutorialData);
    }

    void Tuto_Step_37()
    {
        TutorialData tutorialData = new TutorialData(TutorialType.Tutorial, TutorialPrefabName.TU_cut, string.Empty, false, true, "ST1_Atk1", false, SkillButtonType.NONE, true, true, false, true, 37, TutorialActNextType.Button, null);
        tutorialData.id = 37;
        LoadTutorialPopup(tutorialData);
    }

    void Tuto_Step_38()
    {
        TutorialData tutorialData = new TutorialData(TutorialType.Tutorial, TutorialPrefabName.TU_cut, string.Empty, false, false, "ST1_AddAtk1", true, SkillButtonType.B, true, false, false, false, 38, TutorialActNextType.Skill, (System.Action)null);
        tutorialData.id = 38;
        LoadTutorialPopup(tutorialData);
    }
    void Tuto_Step_39()
    {
        TutorialData tutorialData = new TutorialData(TutorialType.Tutorial, TutorialPrefabName.TU_cut, string.Empty, false, true, "ST1_AddAtk1", false, SkillButtonType.NONE, true, false, false, false, 39, TutorialActNextType.WaitSecond, (System.Action)null);
        tutorialData.id = 39;
        LoadTutorialPopup(tutorialData);
    }

    void Tuto_Step_40()
    {
        TutorialData tutorialData = new TutorialData(TutorialType.Tutorial, TutorialPrefabName.TU_cut, string.Empty, false, true, "ST1_AddAtk1", false, SkillButtonType.ALL, false, true, false, false, 40, TutorialActNextType.Button, (System.Action)null);
        tutorialData.id = 40;
        LoadTutorialPopup(tutorialData);
    }

    void Tuto_Step_41()
    {
        TutorialData tutorialData = new TutorialData(TutorialType.Tutorial, TutorialPrefabName.TU_cut, string.Empty, false, false, "ST1_AddAtk2", true, SkillButtonType.B, true, false, false, false, 41, TutorialActNextType.Skill, (System.Action)null);
        tutorialData.id = 41;
        LoadTutorialPopup(tutorialData);
    }
    void Tuto_Step_42()
    {
        // The follow-up passed to LoadTutorialPopup chains this step into Tuto_Step_42_prime,
        // which in turn chains into Tuto_Step_43.
        TutorialData tutorialData = new TutorialData(TutorialType.Tutorial, TutorialPrefabName.TU_cut, string.Empty, false, false, "ST1_AddAtk2", false, SkillButtonType.NONE, false, false, false, false, 42, TutorialActNextType.Skill_End_Wait, (Action)null);
        tutorialData.id = 42;
        LoadTutorialPopup(tutorialData, Tuto_Step_42_prime);
    }

    void Tuto_Step_42_prime()
    {
        // The constructor receives 51 as its step number while the id is 421. Code that looks
        // popups up by id and code that reads the step number will see different values.
        TutorialData td = new TutorialData(TutorialType.Tutorial, TutorialPrefabName.TU_cut, String.Empty, true, false, string.Empty, false, SkillButtonType.NONE, false, false, false, true, 51, TutorialActNextType.Button, null);
        td.id = 421;
        LoadTutorialPopup(td, Tuto_Step_43);
    }

    void Tuto_Step_43()
    {
        // Input, joystick and forced stop are all released before monsters are spawned, so the
        // player can move and fight for the MonsterDead condition.
        Tuto_InputStop(false);
        Tuto_JoystickStop(false);
        StageManager.instance.playerInfo.Set_ForceStop(false);
        Tuto_MonsterSpwan(3, 1, false);
        TutorialData td = new TutorialData(TutorialType.Tutorial, TutorialPrefabName.TU_cut, string.Empty, false, false, string.Empty, false, SkillButtonType.ALL, false, false, false, false, 43, TutorialActNextType.MonsterDead, null);
        td.id = 43;
        LoadTutorialPopup(td);
    }

    void Tuto_Step_44()
    {
        //테스트몬스터 생성
        Tuto_MonsterSpwan(3, 4, false);
        Tuto_InputStop(false);
        Tuto_JoystickStop(false);
        StageManager.instance.playerInfo.lookNearestTarget(true);
        StageManager.instance.playerInfo.Set_ForceStop(false);

        // Tuto_MonsterSpwan has just spawned enemies. Set_MainTargetForceLook is called for each
        // Boss in spawnEnemys, in list order; non-boss enemies are skipped.
        for(var i = 0; i < StageManager.instance.spawnEnemys.Count; i++)
        {
            if(StageManager.instance.spawnEnemys[i].enemyInfo.Enemy.type == EnemyType.Boss)
            {
                StageManager.instance.playerInfo.Set_MainTargetForceLook(StageManager.instance.spawnEnemys[i], null);
            }
        }
        // Tuto_Step_45 is passed as the final constructor argument rather than to
        // LoadTutorialPopup, so it is how this HitMonster step moves on.
        TutorialData td = new TutorialData(TutorialType.Tutorial, TutorialPrefabName.TU_cut, string.Empty, false, false, string.Empty, false, SkillButtonType.ALL, false, false, false, false, 44, TutorialActNextType.HitMonster, this.Tuto_Step_45);
        td.id = 44;
        LoadTutorialPopup(td);
    }

    void Tuto_Step_45()
    {
        // Freezes the player at once, but shows no popup yet. The popup for id 45 appears only
        // when the player's tutorial_Hit_MosnterCallback fires later.
        StageManager.instance.playerInfo.Set_ForceActionStop();
        StageManager.instance.playerInfo.Set_ForceStop(true);
        this.CharacterBlockCountDel();
        // Assigning the callback replaces any earlier one. When it runs, it stops monsters and
        // freezes the player again before showing the Button popup, which reuses step number 44
        // with id 45.
        StageManager.instance.playerInfo.tutorial_Hit_MosnterCallback = delegate ()
        {
            this.MonsterStop();
            StageManager.instance.playerInfo.Set_ForceActionStop();
            StageManager.instance.playerInfo.Set_ForceStop(true);
            
            TutorialData td = new TutorialData(TutorialType.Tutorial, TutorialPrefabName.TU_cut, string.Empty, false, false, string.Empty, false, SkillButtonType.NONE, false, false, false, true, 44, TutorialActNextType.Button, (System.Action)null);
                td.id = 45;
                LoadTutorialPopup(td);
        };
    }

    void Tuto_Step_46()
    {
        Tuto_InputStop(false);
        // Unlike step 43, the joystick stays stopped here while input is released and monsters
        // resume. This leaves the D skill button as the action this step waits for.
        Tuto_JoystickStop(true);
        StageManager.instance.playerInfo.Set_ForceStop(false);
        MonsterStart();
        // The constructor gets step number 47 while the id is 46, so both this popup and
        // Tuto_Step_47's carry step number 47.
        TutorialData td = new TutorialData(TutorialType.Tutorial, TutorialPrefabName.TU_cut, string.Empty, false, false, "DT_BlockReady", true, SkillButtonType.D, true, false, false, false, 47, TutorialActNextType.Skill, null);
        td.id = 46;
        LoadTutorialPopup(td);
    }

    void Tuto_Step_47()
    {
        TutorialData td = new TutorialData(TutorialType.Tutorial, TutorialPrefabName.TU_cut, string.Empty, false, false, "DT_BlockReady", true, SkillButtonType.D, false, false, false, false, 47, TutorialActNextType.Skill_Defence_Success, (System.Action)null);
        td.id = 47;
        LoadTutorialPopup(td);
    }

    void Tuto_Step_48()
    {
        // Monsters are halted while the Button popup for step 48 is shown; Tuto_Step_49 restarts
        // them.
        MonsterStop();
        TutorialData td = new TutorialData(TutorialType.Tutorial, TutorialPrefabName.TU_cut, string.Empty, false, false, "DT_BlockReady", false, SkillButtonType.D, true, false, false, true, 48, TutorialActNextType.Button, (System.Action)null);
        td.id = 48;
        LoadTutorialPopup(td);
    }

    void Tuto_Step_49()
    {
        MonsterStart();
        CharacterBlockCountAdd();
        TutorialData td = new TutorialData(TutorialType.Tutorial, TutorialPrefabName.TU_cut, string.Empty, false, true, string.Empty, false, SkillButtonType.NONE, true, false, false, false, 49, TutorialActNextType.MonsterSlowMotion, (System.Action)null);
        td.id = 49;
        LoadTutorialPopup(td);
    }

    void Tuto_Step_50()
    {
        TutorialData td = new TutorialData(TutorialType.Tutorial, TutorialPrefabName.TU_cut, string.Empty, false, false, "DT_BlockReady", true, SkillButtonType.D, false, false, false, false, 50, TutorialActNextType.Skill_Defence_Attack, (System.Action)null);
        td.id = 50;
        // Chains into Tuto_Step_50_prime and then Tuto_Step_51 through the LoadTutorialPopup
        // follow-ups, the same way as step 42.
        LoadTutorialPopup(td, Tuto_Step_50_prime);
    }

    void Tuto_Step_50_prime()
    {
        // The step number is 52 while the id is 501, so the two values differ here as well.
        TutorialData td = new TutorialData(TutorialType.Tutorial, TutorialPrefabName.TU_cut, String.Empty, false, false, string.Empty, true, SkillButtonType.NONE, false, false, false, true, 52, TutorialActNextType.Button, null);
        td.id = 501;
        LoadTutorialPopup(td, Tuto_Step_51);
    }

    void Tuto_Step_51()
    {
        MonsterStart();
        Tuto_JoystickStop(false);
        TutorialData td = new TutorialData(TutorialType.Tutorial, TutorialPrefabName.TU_cut, String.Empty, false, false, string.Empty, false, SkillButtonType.ALL, false, false, false, false, 51, TutorialActNextType.MonsterDead, null);
        td.id = 51;
        LoadTutorialPopup(td);
    }

    void Tuto_Step_52()
    {
        TutorialData td = new TutorialData(TutorialType.Tutorial, TutorialPrefabName.TU_cut, String.Empty, false, false, string.Empty, false, SkillButtonType.NONE, false, false, false, false, 52, TutorialActNextType.SpeacialPosition, null);
        td.id = 52;
        LoadTutorialPopup(td);

        // The popup is shown before the completion request goes out. rewardTutorial is passed as
        // both callbacks, so the reward panel and Tuto_Step_53 follow whichever callback the
        // request invokes.
        NetworkManager.instance.RequestTutorialComplete(1,false,new Action(rewardTutorial), new Action(rewardTutorial));
    }

    void rewardTutorial()
    {
        // Opens the reward panel with Tuto_Step_53 as its continuation, so the scenario in step 53
        // runs only after that panel proceeds.
        TutorialManger.instance.TutorialRewardPanel(TutorialSequence.Act, Tuto_Step_53, null, null);
    }

    void Tuto_Step_53()
    {
        // Input is blocked before scenario 3 loads at step 53, so the player cannot act during it.
        Tuto_InputStop(true);
        LoadtutorialScenario(3, 53);
    }

    void Tuto_Step_54()
    {
        Tuto_JoystickStop(false);
        Tuto_InputStop(false);
        StageManager.instance.playerInfo.Set_ForceStop(false);

        // Tuto_Step_55 is passed in the constructor. It only arms the zone trigger; it does not
        // show another popup.
        TutorialData td = new TutorialData(TutorialType.Tutorial, TutorialPrefabName.TU_cut, string.Empty, false, false, string.Empty, false, SkillButtonType.ALL, false, false, false, false, 54, TutorialActNextType.SpeacialPosition, Tuto_Step_55);
        td.id = 54;
        LoadTutorialPopup(td);
    }

    void Tuto_Step_55()
    {
        // Guards against a missing StageManager, for example after the scene is torn down; in that
        // case no trigger is armed.
        if (StageManager.instance == null)
            return;

        // Every zone with zoneIndex 4 that has an enter object and a ZoneEnterCheck gets the
        // callback. If none matches, step 56 is never reached through this path.
        for (int i = 0; i < StageManager.instance.m_ZoneList.Count; i++)
        {
            if (StageManager.instance.m_ZoneList[i].m_zoneInfo.zoneIndex == 4 && StageManager.instance.m_ZoneList[i].m_zoneInfo.zoneEnterObj != null)
            {
                ZoneEnterCheck item = StageManager.instance.m_ZoneList[i].m_zoneInfo.zoneEnterObj.GetComponent<ZoneEnterCheck>();
                if (item != null)
                {
                    // Assigning replaces any earlier ZonEnterCallback. On entry, input and
                    // movement are frozen before step 56's popup is shown.
                    item.ZonEnterCallback = delegate()
                    {
                        Tuto_InputStop(true);
                        StageManager.instance.playerInfo.Set_ForceStop(true);
                        Tuto_Step_56();
                    };
                }
            }
        }
    }

    void Tuto_Step_56()
    {
        // This is the only step here that passes an extra trailing true to the TutorialData
        // constructor.
        TutorialData td = new TutorialData(TutorialType.Tutorial, TutorialPrefabName.TU_cut, string.Empty, false, false, string.Empty, false, SkillButtonType.NONE, false, false, false, false, 56, TutorialActNextType.SpeacialPosition, null, true);
        td.id = 56;
        LoadTutorialPopup(td);
    }

    void Tuto_Step_58()
    {
        GameGlobal.instance.UpdateUserWallet(); // 지갑 갱신
        // The Lobby load starts before the completion request is sent. The empty success delegate
        // means nothing here waits on the server reply.
        SceneLoadingManager.Loading(GameScene.Lobby);

        //튜토리얼 처리완료 이후 기다릴 필요 없으므로 익명함수 사용
        NetworkManager.instance.RequestTutorialComplete(1, false, delegate { }, null);
    }
    #endregion 튜토리얼
    public StageTimer StageTimer
    {
        get
        {
            // m_StageTimer is resolved once and cached. The play mode read on first access decides
            // which timer object is used for the rest of this UI's life.
            if (m_StageTimer == null)
            {
                switch (GameGlobal.instance.curSelectPlayMode)
                {
                    case GamePlayMode.Challenge:
                        m_StageTimer = GetObject("UI_ingame/Camera/anchor_Top/grp_simulation/grp_challenge/grp_timer").GetComponent<StageTimer>();
                        break;
                    case GamePlayMode.Gold:
                        m_StageTimer = GetObject("UI_ingame/Camera/anchor_Top/grp_simulation/grp_gold/grp_timer").GetComponent<StageTimer>();
                        break;
                    default:
                        // Modes other than Challenge and Gold, including Tutorial, use the
                        // top-level pnl_timer.
                        m_StageTimer = GetObject("UI_ingame/Camera/anchor_Top/pnl_timer").GetComponent<StageTimer>();
                        break;
                }
            }
            return m_StageTimer;
        }
    }

    private int chatNoticeWidth
    {
        get
        {
            // A value of 0 means "not measured yet". If the label is missing or reports width 0,
            // the lookup and measurement run again on every access.
            if (m_chatNoticeWidth == 0)
            {
                Transform obj = transform.Find("Camera/anchor_TopRight/grp_status/grp_chat_miniview/txt_chat");
                if (obj != null)
                {
                    // The label is activated so its width can be read; this access also fills
                    // miniChatLabel as a side effect.
                    if (!obj.gameObject.activeSelf)
                        obj.gameObject.SetActive(true);
                    miniChatLabel = obj.GetComponent<UILabel>();
                    if (miniChatLabel != null)
                    {
                        m_chatNoticeWidth = miniChatLabel.width;
                    }

                    // The label is always left inactive afterwards, even if it was active before
                    // this getter ran.
                    if (obj.gameObject.activeSelf)
                        obj.gameObject.SetActive(false);
                }
            }

            return m_chatNoticeWidth;
        }
    }

    void Awake()
    {
        // The button may be absent, in which case m_ClearWave stays null and SetActiveBTNClearWave
        // does nothing.
        Transform btnClearWaveTransform = transform.FindChild("Camera/anchor_TopLeft/btn_clearwave");
        if (btnClearWaveTransform != null)
            m_ClearWave = btnClearWaveTransform.gameObject;
        SetActiveBTNClearWave(false);

        if (GameGlobal.instance != null)
        {
            // Gold carried over from an earlier stage is logged and reset to 0, so this stage's
            // total starts from zero.
            if (GameGlobal.instance.totalGetGold != 0)
            {
                DebugFileLogger.Log("GetGold Value : " + GameGlobal.instance.totalGetGold);
                GameGlobal.instance.totalGetGold = 0;
            }

            // Init depends on GameGlobal.instance for the play mode, so it and the StartEnd
            // coroutine run only when GameGlobal exists. LoadingBarChk is set either way.
            Init();
            CoroutineEx.StartCoroutineEx(this, "StartEnd", new object[] { true });

        }
        LoadingBarChk = true;
    }

    private void Start()
    {
        
        SetPlayerInfo(true);
        SetDPadTexture();

        // Both vignette textures are resized to the UIRoot's manual width and height so they cover
        // the whole virtual screen.
        var vignetTex = this.transform.FindChild("Camera/anchor_Center/img_vignet_black").GetComponent<UITexture>();
        var vignetRedTex = this.transform.FindChild("Camera/anchor_Center/img_vignet_red").GetComponent<UITexture>();
        
        if (vignetTex != null)
        {
            vignetTex.width = this.GetComponent<UIRoot>().manualWidth;
            vignetTex.height = this.GetComponent<UIRoot>().manualHeight;
        }
        if (vignetRedTex != null)
        {
            vignetRedTex.width = this.GetComponent<UIRoot>().manualWidth;
            vignetRedTex.height = this.GetComponent<UIRoot>().manualHeight;
        }
        // m_Camera is looked up by the object name "Main Camera", not through Camera.main.
        m_Camera = GameObject.Find("Main Camera");
        iTweenInit();
    }

    void SetDPadTexture()
    {
        // The three arrays are parallel: index i pairs a button with its icon for each character.
        // For example, i = 3 maps btn_skill3 to Blade_Skill_Block_Pad or Rogue_Skill_Block_Pad.
        string[] btn_name = { "btn_attack", "btn_skill1", "btn_skill2", "btn_skill3" };
        string[] blade_Texture = { "Blade_Skill_ATK_Pad", "Blade_Skill_ST1_Pad", "Blade_Skill_ST2_Pad", "Blade_Skill_Block_Pad" };
        string[] rogue_Texture = { "Rogue_Skill_ATK_Pad", "Rogue_Skill_ST1_Pad", "Rogue_Skill_ST2_Pad", "Rogue_Skill_Block_Pad" };

        string path = string.Empty;

        for (int i = 0; i < btn_name.Length; i++)
        {
            path = string.Format("UI_ingame/Camera/anchor_BottomRight/grp_dpad/grp_skill/{0}/img_icon", btn_name[i]);

            // Only Blade and Rogue get icons; any other character id leaves all four button icons
            // unchanged.
            if (GameGlobal.instance.userCharacter.id == CharacterId.Blade)
            {
                SetTexture(path, string.Format("GUI/Textures/skill_icon/{0}", blade_Texture[i]));
            }
            else if (GameGlobal.instance.userCharacter.id == CharacterId.Rogue)
            {
                SetTexture(path, string.Format("GUI/Textures/skill_icon/{0}", rogue_Texture[i]));
            }
        }
    }

    public void iTweenInit()
    {
        // A temporary copy of the preloaded damage object is created only so iTween.Init has an
        // object to run on, and it is destroyed straight after.
        GameObject damageObj = GameObject.Instantiate(StageManager.instance.preloadedDamageObj) as GameObject;
        DamageObject damageobj = damageObj.GetComponent<DamageObject>();

        iTween.Init(damageObj);

        Destroy(damageObj);
    }

    private void Init()
    {
        // The return only ends the lambda for that object, not the walk. If several children carry
        // VignettingEx, vignet ends up as the last one visited.
        GameObjectEx.RunRecursively(gameObject, x =>
        {
            if (x.GetComponent<VignettingEx>() != null)
            {
                vignet = x.GetComponent<VignettingEx>();
                return;
            }
        });

        // Modes not listed here, such as Nonstop's siblings outside this switch, get no
        // mode-specific initialisation.
        switch (GameGlobal.instance.curSelectPlayMode)
        {
            case GamePlayMode.Recapture:
                Rec_Init();
                break;
            case GamePlayMode.Gold:
                Sim_GoldInit();
                break;
            case GamePlayMode.Nonstop:
                Sim_NonInit();
                break;
            case GamePlayMode.Challenge:
                Sim_ChaInit();
                break;
            case GamePlayMode.Infiltrate:
                Inf_Init();
                break;
            case GamePlayMode.PvP_Duel:
                Pvp_Init();
                break;
            case GamePlayMode.Tutorial:
                Tuto_Set();
                break;
        }
    }
    #region / ClearWave
    public void SetActiveBTNClearWave(bool active)
    {
        // Null-guarded because Awake may not find btn_clearwave.
        if (m_ClearWave != null)
            m_ClearWave.SetActive(active);
    }
    #endregion ClearWave

    #region 액션구조
    IEnumerator MultyPlaySync()
    {
        // With a handler set, the handler is invoked and the coroutine then waits until
        // isMultyPlaySyncComplete becomes true.
        if (m_MultyPlaySyncHandler != null) { m_MultyPlaySyncHandler(); }
        else { yield return "break"; }
        yield return new WaitForCondition(() => { bool a = true; return isMultyPlaySyncComplete == a; });
    }

    IEnumerator ShowIngameTitle()
    {
        float waitTime = 0f;
        // Switches the panels to Ready first. The delay comes from m_TitleHandler's return value,
        // and is 0 seconds when no handler is set.
        InGamePanelController(InGameState.Ready);
        if (m_TitleHandler != null) { waitTime = m_TitleHandler(); }
        yield return new WaitForSecond(waitTime, true, false);
    }
    #endregion
    
    #region 이벤트 버튼
    public void PreparedGoldOnOff(bool isOn)
    {
        OnOffset("UI_ingame/Camera/anchor_TopRight/grp_status/grp_gold", isOn);
    }

    void SetTitle(string stageInfo, string stageName)
    {
        OnOffset("UI_ingame/Camera/anchor_TopLeft/grp_stagetitle/", true);
        // GameModeName returns an empty string for modes other than Recapture and Infiltrate, so
        // the title then begins with a space. For example, stageInfo "1-2" in Gold gives " 1-2".
        SetText("UI_ingame/Camera/anchor_TopLeft/grp_stagetitle/txt_tltle1", string.Format("{0} {1}", GameModeName(), stageInfo));
        SetText("UI_ingame/Camera/anchor_TopLeft/grp_stagetitle/txt_tltle2", stageName);
    }

    string GameModeName()
    {
        switch (GameGlobal.instance.curSelectPlayMode)
        {
            case GamePlayMode.Recapture:
                // Recapture shows locale 88 when isOccupation is true and locale 87 otherwise.
                return GameGlobal.instance.isOccupation ? LocaleDataManager.instance.GetUICommonLocale(88) : LocaleDataManager.instance.GetUICommonLocale(87);
            case GamePlayMode.Infiltrate:
                return LocaleDataManager.instance.GetUICommonLocale(285);
        }

        return string.Empty;
    }
    #endregion
    #region UI 설정
    public void OnOffSetDPad(bool isActive)
    {
        OnOffset("UI_ingame/Camera/anchor_BottomLeft/grp_dpad", isActive);
        OnOffset("UI_ingame/Camera/anchor_BottomRight/grp_dpad", isActive);
    }

    void SetCount(int startCount)
    {
        GameObject obj = GetObject("UI_ingame/Camera/anchor_Center/grp_count/spr_bg2");
        // The rotation tween is created or reused on the first call, then configured as one full 0
        // to 360 degree turn over 1 second.
        if (twr_CountCircle == null)
        {
            twr_CountCircle = obj.GetComponent<TweenRotation>() == null ? obj.AddComponent<TweenRotation>() : obj.GetComponent<TweenRotation>();
            twr_CountCircle.from.z = 0;
            twr_CountCircle.to.z = 360;
            twr_CountCircle.duration = 1;
        }

        // Disabling, resetting and re-enabling the tween restarts the spin from 0 on every count,
        // even if the previous spin is still running.
        twr_CountCircle.enabled = false;
        twr_CountCircle.ResetToBeginning();
        twr_CountCircle.enabled = true;
        DebugFileLogger.Log("twr_CountCircle" + twr_CountCircle.enabled.ToString());

        SetText("UI_ingame/Camera/anchor_Center/grp_count/txt_count", startCount.ToString());
    }

    void InGamePanelController(InGameState state)
    {
        // In PvP duels the bottom and both top-corner anchors are hidden for every state. The
        // method then returns early, so cur_State is not updated for PvP.
        if (GameGlobal.instance.curSelectPlayMode == GamePlayMode.PvP_Duel)
        {
            OnOffset("UI_ingame/Camera/anchor_Bottom", false);
            OnOffset("UI_ingame/Camera/anchor_TopLeft", false);
            OnOffset("UI_ingame/Camera/anchor_TopRight", false);

            switch (state)
            {
                case InGameState.PreReady:
                    OnOffset("UI_ingame/Camera/anchor_Top", false);
                    OnOffset("UI_ingame/Camera/anchor_Left", false);
                    OnOffSetDPad(false);
                    OnOffset("UI_ingame/Camera/anchor_Center/grp_ingamepopup", false);
                    break;
                case InGameState.Ready:
                    OnOffset("UI_ingame/Camera/anchor_Top", true);
                    OnOffset("UI_ingame/Camera/anchor_Top/grp_pvpuserinfo", true);
                    break;
                case InGameState.Play:
                    if (vignet != null)
                        vignet.CheckNomalVigent(StageManager.instance.playerInfo);

                    OnOffset("UI_ingame/Camera/anchor_Top", true);
                    OnOffset("UI_ingame/Camera/anchor_Top/grp_pvpuserinfo", true);
                    OnOffSetDPad(true);
                    OnOffset("UI_ingame/Camera/anchor_Center/grp_ingamepopup", true);
                    break;
                case InGameState.Result:
                    // The PvP clock coroutine is stopped only if it is running, before the
                    // vignettes and controls are hidden for the result screen.
                    if (CoroutineEx.IsCoroutineEx(this, "PvpTimeWriter"))
                        CoroutineEx.StopCoroutineEx(this, "PvpTimeWriter");

                    StopNomalVignet();
                    OnOffset("UI_ingame/Camera/anchor_Top", false);
                    OnOffSetDPad(false);
                    OnOffset("UI_ingame/Camera/anchor_Center/img_vignet_red", false);
                    OnOffset("UI_ingame/Camera/anchor_TopLeft/img_vignet_1", false);
                    OnOffset("UI_ingame/Camera/anchor_TopRight/img_vignet_2", false);
                    OnOffset("UI_ingame/Camera/anchor_BottomRight/img_vignet_3", false);
                    OnOffset("UI_ingame/Camera/anchor_BottomLeft/img_vignet_4", false);
                    OnOffset("UI_ingame/Camera/anchor_Center/grp_ingamepopup", true);
                    break;
            }
            return;
        }
        else {
            switch (state)
            {
                // PreReady and Scenario hide exactly the same set of anchors and the d-pad.
                case InGameState.PreReady:
                    OnOffset("UI_ingame/Camera/anchor_Top", false);
                    OnOffset("UI_ingame/Camera/anchor_TopLeft", false);
                    OnOffset("UI_ingame/Camera/anchor_TopRight", false);
                    OnOffset("UI_ingame/Camera/anchor_Center", false);
                    OnOffset("UI_ingame/Camera/anchor_Left", false);
                    OnOffset("UI_ingame/Camera/anchor_Right", false);
                    OnOffset("UI_ingame/Camera/anchor_Bottom", false);
                    OnOffSetDPad(false);
                    break;
                case InGameState.Scenario:
                    OnOffset("UI_ingame/Camera/anchor_Top", false);
                    OnOffset("UI_ingame/Camera/anchor_TopLeft", false);
                    OnOffset("UI_ingame/Camera/anchor_TopRight", false);
                    OnOffset("UI_ingame/Camera/anchor_Center", false);
                    OnOffset("UI_ingame/Camera/anchor_Left", false);
                    OnOffset("UI_ingame/Camera/anchor_Right", false);
                    OnOffset("UI_ingame/Camera/anchor_Bottom", false);
                    OnOffSetDPad(false);
                    break;
                case InGameState.Ready:
                    OnOffset("UI_ingame/Camera/anchor_Top", false);
                    // TopLeft is shown for the stage title while grp_userinfo inside it stays
                    // hidden until Play.
                    OnOffset("UI_ingame/Camera/anchor_TopLeft", true);
                    OnOffset("UI_ingame/Camera/anchor_TopLeft/grp_userinfo", false);
                    OnOffset("UI_ingame/Camera/anchor_TopRight", false);
                    OnOffset("UI_ingame/Camera/anchor_Bottom", false);
                    OnOffSetDPad(false);
                    OnOffset("UI_ingame/Camera/anchor_Center/img_vignet_red", false);
                    OnOffset("UI_ingame/Camera/anchor_TopLeft/img_vignet_1", false);
                    OnOffset("UI_ingame/Camera/anchor_TopRight/img_vignet_2", false);
                    OnOffset("UI_ingame/Camera/anchor_BottomRight/img_vignet_3", false);
                    OnOffset("UI_ingame/Camera/anchor_BottomLeft/img_vignet_4", false);
                    OnOffset("UI_ingame/Camera/anchor_Center/grp_ingamepopup", false);
                    OnOffset("UI_ingame/Camera/anchor_Left", true);

                    TitleOnOff(true);

                    break;
                case InGameState.Play:
                    if (vignet != null)
                        vignet.CheckNomalVigent(StageManager.instance.playerInfo);

                    OnOffset("UI_ingame/Camera/anchor_Top", true);
                    OnOffset("UI_ingame/Camera/anchor_TopLeft", true);
                    OnOffset("UI_ingame/Camera/anchor_TopLeft/grp_userinfo", true);
                    OnOffset("UI_ingame/Camera/anchor_TopRight", true);
                    OnOffset("UI_ingame/Camera/anchor_Left", true);
                    OnOffset("UI_ingame/Camera/anchor_Center", true);
                    OnOffset("UI_ingame/Camera/anchor_Right", true);
                    OnOffSetDPad(true);
                    OnOffset("UI_ingame/Camera/anchor_Center/grp_ingamepopup", true);
                    TitleOnOff(false);
                    // The bottom bar depends on the mode. In Recapture, isOccupation chooses
                    // between the auto-battle button and the act group, one shown and the other
                    // hidden.
                    switch (GameGlobal.instance.curSelectPlayMode)
                    {
                        case GamePlayMode.Recapture:
                            OnOffset("UI_ingame/Camera/anchor_Bottom", true);
                            OnOffset("UI_ingame/Camera/anchor_Bottom/btn_autobattle", GameGlobal.instance.isOccupation);
                            OnOffset("UI_ingame/Camera/anchor_Bottom/grp_act", !GameGlobal.instance.isOccupation);
                            break;
                        case GamePlayMode.Infiltrate:
                            OnOffset("UI_ingame/Camera/anchor_Bottom", false);//돌입 모드에서 사용하지 않게 됨.
                            break;
                        case GamePlayMode.Gold:
                            OnOffset("UI_ingame/Camera/anchor_Top/grp_count_pb", true);
                            // Gold mode resets the act gauge and hides the act count each time
                            // Play is entered.
                            ActCountGuageReset();
                            ShowActCount(false);
                            OnOffset("UI_ingame/Camera/anchor_Bottom", true);
                            OnOffset("UI_ingame/Camera/anchor_Bottom/btn_autobattle", false);
                            OnOffset("UI_ingame/Camera/anchor_Bottom/grp_act", true);
                            break;
                        case GamePlayMode.Tutorial:
                            OnOffset("UI_ingame/Camera/anchor_Bottom", false);
                            break;
                        default:
                            OnOffset("UI_ingame/Camera/anchor_Bottom", true);
                            break;
                    }

                    // In Tutorial the auto-battle button is hidden in its own right as well as its
                    // parent anchor_Bottom.
                    if (GameGlobal.instance.curSelectPlayMode == GamePlayMode.Tutorial)
                    {
                        OnOffset("UI_ingame/Camera/anchor_Bottom/btn_autobattle", false);
                    }

                    break;
                case InGameState.BlackOut:
                    OnOffset("UI_ingame/Camera/anchor_Center/grp_ingamepopup", true);
                    GameObject obj = GetObject("UI_ingame/Camera/anchor_Center/grp_ingamepopup/pnl_blackout");
                    if (obj != null)
                    {
                        // The collider is added if missing and sized 1280 by 760, so the blackout
                        // panel takes touches across the screen while the joystick is paused.
                        BoxCollider boxCol = GameObjectEx.EnsureComponent(obj, typeof(BoxCollider)) as BoxCollider;
                        boxCol.size = new Vector3(1280, 760, 1);
                    }
                    StageManager.instance.playerInfo.JoystickBase.isPause = true;
                    break;
                case InGameState.ClearReward:
                    StopNomalVignet();
                    OnOffset("UI_ingame/Camera/anchor_Top", false);
                    OnOffset("UI_ingame/Camera/anchor_TopLeft", false);
                    OnOffset("UI_ingame/Camera/anchor_TopRight", false);
                    OnOffset("UI_ingame/Camera/anchor_Bottom", false);
                    OnOffset("UI_ingame/Camera/anchor_Left", false);
                    OnOffSetDPad(false);
                    OnOffset("UI_ingame/Camera/anchor_Center", true);
                    OnOffset("UI_ingame/Camera/anchor_Center/grp_ingamepopup", true);
                    break;
                case InGameState.Result:
                    StopNomalVignet();
                    OnOffset("UI_ingame/Camera/anchor_Top", false);
                    OnOffset("UI_ingame/Camera/anchor_TopLeft", false);
                    OnOffset("UI_ingame/Camera/anchor_TopRight", false);
                    OnOffset("UI_ingame/Camera/anchor_Bottom", false);
                    OnOffset("UI_ingame/Camera/anchor_Left", true);
                    OnOffSetDPad(false);
                    OnOffset("UI_ingame/Camera/anchor_Center/img_vignet_red", false);
                    OnOffset("UI_ingame/Camera/anchor_TopLeft/img_vignet_1", false);
                    OnOffset("UI_ingame/Camera/anchor_TopRight/img_vignet_2", false);
                    OnOffset("UI_ingame/Camera/anchor_BottomRight/img_vignet_3", false);
                    OnOffset("UI_ingame/Camera/anchor_BottomLeft/img_vignet_4", false);
                    OnOffset("UI_ingame/Camera/anchor_Center/grp_ingamepopup", true);

                    OnOffset("UI_ingame/Camera/anchor_Right", true);

                    break;
            }
        }
        // States without a case, and the end of every non-PvP case, still record the requested
        // state here.
        cur_State = state;
    }

    #endregion
}
