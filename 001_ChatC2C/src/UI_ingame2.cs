/*
 * Runs the in-game HUD and popups for one stage. Initialize starts the StartEnd coroutine, which
 * waits for stage info, sets up the HUD for the play mode, and shows the headline and countdown; a
 * later StartEnd(false) plays the clear sequence. Gameplay code calls public hooks (OnDamaged,
 * ExpUp, PlayComboCount, GetGold, ShowBlackOut) to move bars, counters and popups, and
 * OnButton_btn_* handlers send network requests whose callbacks retry, show results or load
 * another scene. Coroutines are started, checked and stopped by their method-name string through
 * CoroutineEx, so renaming one of them silently breaks those calls. Pause state, the saved time
 * scale and the reward-pick step are shared by these paths.
 */
using dystopia.protocol.constant;
using dystopia.protocol.reward;
using RewardSelectedStep = UI_ingame.RewardSelectedStep;
using dystopia.protocol.stage;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// Widgets are addressed through inherited helpers (OnOffset, SetText, SetSprite, GetObject,
/// OnOffSetRootPopup) using hierarchy path strings, so any rename or move in the UI prefab has to
/// be repeated in the literals throughout this class.
/// </summary>
public class UI_ingame2 : UIRootEx
{
    /// <summary>
    /// Seconds PlayComboCntNow waits after hiding the combo digits before it resets the global
    /// combo count. A new PlayComboCount call restarts that coroutine, so this window restarts with
    /// every hit.
    /// </summary>
    private float m_ComboLimitTime = 3f;
    private const int MaxLevel = 99;
    /// <summary>
    /// Countdown value shared by StartCounting and StartProcess. StartCounting sets it to the start
    /// count, StartProcess decrements it after each tick, and the countdown ends once it drops
    /// below zero. Starting at 3, the ticks read 3, 2, 1, Fight.
    /// </summary>
    public int startEndTime = 3;
    private Vector3 startPos = Vector3.zero;
    /// <summary>
    /// Time scale saved by Pause before it sets the scale to 0, and restored by Resume. The default
    /// of 1 means a Resume with no earlier freeze restores normal speed.
    /// </summary>
    private float prevTimeScale = 1f;
    /// <summary>
    /// Flash counter for the reward-box animation in ShowRewardNow. It is decremented once per
    /// flash, down to 0, and is never reset, so its value carries over to later runs on the same
    /// instance.
    /// </summary>
    public int rewardAniCnt = 10;
    /// <summary>
    /// Seconds each reward box stays highlighted in ShowRewardNow. That coroutine lowers it as
    /// rewardAniCnt counts down, and the lower value persists afterwards.
    /// </summary>
    public float rewardaniDuration = 1f;
    /// <summary>
    /// Pick ordinals appended by SelectedReward. Each entry equals the list count before the add,
    /// so picks store 0, 1, 2 in order and OnAllAcquisitionSuccess adds 1 and 2. OnOffReward and
    /// ShowRewardNow skip these indexes, SetItem shows one reward per entry, and CancelIngame sets
    /// the list to null.
    /// </summary>
    private List<int> selectedList = new List<int>();
    /// <summary>
    /// Three-slot map from box index to the reward shown in that box. It is built when the first
    /// pick is revealed at step One and read back at step Three to show all three rewards.
    /// </summary>
    private List<Reward> selectedRewardForAllAcquisition;
    /// <summary>
    /// Bound in Initialize to the scene object named "pb_hp". OnHpRegen writes it directly, with no
    /// tween.
    /// </summary>
    private UIProgressBar EPShield;
    /// <summary>
    /// Bound in Initialize to the scene object named "pb_ep". OnEpUsed writes it directly, with no
    /// tween.
    /// </summary>
    private UIProgressBar EPGuage;
    public StageTimer m_StageTimer;
    public VignettingEx vignet;
    private GameObject startOBj;
    private UITexture uiTex;
    public TweenScale ts;
    /// <summary>
    /// Set when ExpProgressBarUp fills a bar to a level boundary. While it is set, the next pass
    /// waits for the running SetSliderValueEx to finish, and it is cleared once PlayerLevelup has
    /// run.
    /// </summary>
    private bool isLeveUp;
    /// <summary>
    /// Player HP bar, cached on first use by PlayerLevelup or OnDamaged so later tweens can start
    /// from its current value.
    /// </summary>
    private UIProgressBar m_CurrentPlayerHp;
    private UIProgressBar m_CurrentPlayerEp;
    private UIProgressBar m_CurrentBossHp;
    /// <summary>
    /// Guards Pause and Resume so that repeated calls are no-ops. Several handlers call Resume
    /// after CancelIngame has already resumed.
    /// </summary>
    private bool m_IsPause;
    /// <summary>
    /// TimeScale component found by FindObjectOfType in Pause, or in Resume when Pause skipped that
    /// branch (Infiltrate mode).
    /// </summary>
    private TimeScale timeScale;
    private bool isGotoLobby;
    /// <summary>
    /// Number of reward reveals made so far. SelectedReward compares it with the int value of
    /// curRewardSeletedStep to allow picks, OnButton_btn_accept uses it to allow accepting, and it
    /// also indexes rewardList for the reveal text.
    /// </summary>
    private int selectedRewardCnt;
    /// <summary>
    /// Seconds that UsePotion gives the slot cooldown bar to drain from full to empty.
    /// </summary>
    private float m_CoolTimePotion = 7f;
    /// <summary>
    /// Reward-pick step. OnReAcquisitionSuccess advances it by one and OnAllAcquisitionSuccess sets
    /// it to Three. Its int value selects the grp_comp_res group, indexes rewardList and sets how
    /// many picks are allowed.
    /// </summary>
    private RewardSelectedStep curRewardSeletedStep;
    private GameObject EffectTestPlayer;

    private void Start()
    {
    }

    /// <summary>
    /// Runs the base initialization, then starts the stage intro and the HUD fill, each waiting on
    /// StageManager in its own coroutine. Finally it binds the two bars used by OnHpRegen and
    /// OnEpUsed.
    /// </summary>
    public override void Initialize()
    {
        base.Initialize();

        // Checked by name so a second Initialize does not start a second intro sequence while one
        // is still running.
        if (!CoroutineEx.IsCoroutineEx(this, "StartEnd"))
        {
            // The true argument selects the intro branch of StartEnd, which sets up the HUD by
            // play mode, shows the headline and runs the countdown.
            CoroutineEx.StartCoroutineEx(this, "StartEnd", new object[] { true }, null, null);
        }

        // Started on every call with no running check. It only fills the HUD bars once
        // StageManager reports loadComplete.
        CoroutineEx.StartCoroutineEx(this, "WaitForStageLoading", null, null);

        // GameObject.Find searches the whole scene by name and returns null when nothing matches,
        // so an object named "pb_hp" (and "pb_ep" below) must exist when Initialize runs.
        EPShield = GameObject.Find("pb_hp").GetComponent<UIProgressBar>();
        EPGuage = GameObject.Find("pb_ep").GetComponent<UIProgressBar>();             
    }

    public StageTimer stageTimer
    {
        get
        {
            return this.m_StageTimer;
        }
    }

    #region initialize UI
    /// <summary>
    /// Shows the status group and timer panel for the stage's play mode and binds m_StageTimer.
    /// Every branch binds the same pnl_timer component, even the Recapture and Infiltrate branches
    /// that hide the panel. Only Gold gives the timer a duration and an expiry callback; every
    /// other mode passes 0 and null. An unlisted mode leaves m_StageTimer as it was.
    /// </summary>
    private void SetPlayModeUI()
    {
        DebugFileLogger.Log("PlayMode : " + StageManager.instance.m_currentStageInfo.playMode.ToString());
        switch (StageManager.instance.m_currentStageInfo.playMode)
        {
            case GamePlayMode.Recapture:
                OnOffset("UI_ingame/Camera/anchor_TopRight/grp_Status/grp_simulation", false, false);
                OnOffset("UI_ingame/Camera/anchor_TopRight/grp_Status/grp_recapturemoney", true, false);
                SetText("UI_ingame/Camera/anchor_TopRight/grp_Status/grp_recapturemoney/spr_moneyInfoframe/txt_money", GameGlobal.instance.userWallet.Gold.ToString());
                OnOffset("UI_ingame/Camera/anchor_Top/pnl_timer", false, false);

                m_StageTimer = GetObject("UI_ingame/Camera/anchor_Top/pnl_timer").GetComponent<StageTimer>();
                m_StageTimer.Initialize(0, null);
                break;

            case GamePlayMode.Challenge:
                OnOffset("UI_ingame/Camera/anchor_TopRight/grp_Status/grp_simulation", true, false);
                OnOffset("UI_ingame/Camera/anchor_TopRight/grp_Status/grp_simulation/grp_gold", false, false);
                OnOffset("UI_ingame/Camera/anchor_TopRight/grp_Status/grp_simulation/grp_Nonstop", false, false);
                OnOffset("UI_ingame/Camera/anchor_TopRight/grp_Status/grp_simulation/grp_challenge", true, false);
                OnOffset("UI_ingame/Camera/anchor_Top/pnl_timer", true, false);

                m_StageTimer = GetObject("UI_ingame/Camera/anchor_Top/pnl_timer").GetComponent<StageTimer>();
                m_StageTimer.Initialize(0, null);
                break;
            case GamePlayMode.Nonstop:
                OnOffset("UI_ingame/Camera/anchor_TopRight/grp_Status/grp_simulation", true, false);
                OnOffset("UI_ingame/Camera/anchor_TopRight/grp_Status/grp_simulation/grp_gold", false, false);
                OnOffset("UI_ingame/Camera/anchor_TopRight/grp_Status/grp_simulation/grp_Nonstop", true, false);
                OnOffset("UI_ingame/Camera/anchor_TopRight/grp_Status/grp_simulation/grp_challenge", false, false);   
                SetText("UI_ingame/Camera/anchor_TopRight/grp_Status/grp_simulation/grp_Nonstop/spr_monsterkillframe/txt_killcount", "0");
                OnOffset("UI_ingame/Camera/anchor_Center/txt_killed", true, false);

                m_StageTimer = GetObject("UI_ingame/Camera/anchor_Top/pnl_timer").GetComponent<StageTimer>();
                m_StageTimer.Initialize(0, null);
                break;
            case GamePlayMode.Gold:
                OnOffset("UI_ingame/Camera/anchor_TopRight/grp_Status/grp_simulation", true, false);
                OnOffset("UI_ingame/Camera/anchor_TopRight/grp_Status/grp_simulation/grp_gold", true, false);
                OnOffset("UI_ingame/Camera/anchor_TopRight/grp_Status/grp_simulation/grp_Nonstop", false, false);
                OnOffset("UI_ingame/Camera/anchor_TopRight/grp_Status/grp_simulation/grp_challenge", false, false);
                SetText("UI_ingame/Camera/anchor_TopRight/grp_Status/grp_simulation/grp_gold/spr_moneyInfoframe/txt_money", "0");
                SetText("UI_ingame/Camera/anchor_TopRight/grp_Status/grp_simulation/grp_gold/grp_goldCrushed Box/spr_CrushedBoxInfoframe/txt_box", "0");
                OnOffset("UI_ingame/Camera/anchor_Top/pnl_timer", true, false);

                m_StageTimer = GetObject("UI_ingame/Camera/anchor_Top/pnl_timer").GetComponent<StageTimer>();
                // Gold stages run against goldStageTime. When the timer expires it starts
                // StartEnd(false), the clear sequence, rather than a failure path.
                m_StageTimer.Initialize(StageManager.instance.m_currentStageInfo.goldStageTime, delegate()
                {
                    CoroutineEx.StartCoroutineEx(this, "StartEnd", new object[] { false }, null, null);
                });
                break;
            case GamePlayMode.Infiltrate:
                OnOffset("UI_ingame/Camera/anchor_Left/grp_friend_1", true, false);
                OnOffset("UI_ingame/Camera/anchor_Left/grp_friend_2", true, false);
                OnOffset("UI_ingame/Camera/anchor_TopRight/grp_Status/grp_simulation", false, false);
                OnOffset("UI_ingame/Camera/anchor_TopRight/grp_Status/grp_recapturemoney", true, false);
                SetText("UI_ingame/Camera/anchor_TopRight/grp_Status/grp_recapturemoney/spr_moneyInfoframe/txt_money", GameGlobal.instance.userWallet.Gold.ToString());
                OnOffset("UI_ingame/Camera/anchor_Top/pnl_timer", false, false);

                m_StageTimer = GetObject("UI_ingame/Camera/anchor_Top/pnl_timer").GetComponent<StageTimer>();
                m_StageTimer.Initialize(0, null);
                break;
        }
    }

    /// <summary>
    /// In Gold mode the kill total goes into the box-counter label as plain text. Otherwise the
    /// total is drawn with digit sprites in the group named after its digit count. For 42: the
    /// group is grp_2, i=2 sets spr_num_2 to num_count_4, and i=1 sets spr_num_1 to num_count_2, so
    /// spr_num_1 always holds the last digit.
    /// </summary>
    public void SetKillCnt()
    {
        if (GameGlobal.instance.curSelectPlayMode == GamePlayMode.Gold)
        {
            SetText("UI_ingame/Camera/anchor_TopRight/grp_Status/grp_simulation/grp_gold/grp_goldCrushed Box/spr_CrushedBoxInfoframe/txt_box", GameGlobal.instance.totalKilledEnemy.Sum((KeyValuePair<string, int> x) => x.Value).ToString());
            return;
        }

        // Both branches sum the same dictionary values and differ only in how the result is
        // displayed.
        string killCnt = GameGlobal.instance.totalKilledEnemy.Values.Sum().ToString();
        string path = string.Format("UI_ingame/Camera/anchor_Center/grp_killCnt/grp_{0}", killCnt.Length.ToString());
        OnOffset(path, true);
        // Runs once per digit, from the highest sprite index down. Index i maps to character
        // Length-i, so the leftmost character goes to the highest-numbered sprite.
        for (int i = killCnt.Length; i > 0; i--)
        {
            SetSprite(path + string.Format("/spr_num_{0}", i.ToString()), string.Format("num_count_{0}", killCnt[killCnt.Length - i].ToString()), true);
        }
    }

    /// <summary>
    /// Fetches the VignettingEx component again on every call and overwrites the public vignet
    /// field with it. When the object has no such component, the method returns without any effect.
    /// </summary>
    public void CheckVignet()
    {
        vignet = GetObject("UI_ingame/Camera/anchor_Center/grp_vignet/img_backEffect").GetComponent<VignettingEx>();
        if (vignet == null) { return; }

        vignet.CheckNPlayViggnet(StageManager.instance.playerInfo);
    }

    /// <summary>
    /// Same lookup as CheckVignet, but the effect is driven by the damage amount instead of the
    /// player's state.
    /// </summary>
    public void CheckVignet2(float damage)
    {
        vignet = GetObject("UI_ingame/Camera/anchor_Center/grp_vignet/img_backEffect").GetComponent<VignettingEx>();
        if (vignet == null) { return; }

        vignet.CheckPlayViggnet2(damage);
    }

    /// <summary>
    /// Waits for StageManager to finish loading before filling the level and experience bars, which
    /// read the user character and experience tables.
    /// </summary>
    private IEnumerator WaitForStageLoading()
    {
        yield return new WaitForCondition(() => StageManager.instance.loadComplete);
        SetPlayerInfo();
    }
    #endregion
    /// <summary>
    /// Maps a skill button to its lit background sprite. Types outside A to D get an empty name.
    /// </summary>
    private string GetOnSkillImgName(SkillButtonType type)
    {
        switch (type)
        {
            case SkillButtonType.A:
                return "button_main_bg_red";
            case SkillButtonType.B:
                return "button_v_bg_v";
            case SkillButtonType.C:
                return "button_r_bg_r";
            case SkillButtonType.D:
                return "button_y_bg_y";
            default:
                return string.Empty;
        }
    }

    /// <summary>
    /// Dark counterpart of GetOnSkillImgName, used while a skill is cooling down. Types outside A
    /// to D also get an empty name.
    /// </summary>
    private string GetOffSkillImgName(SkillButtonType type)
    {
        switch (type)
        {
            case SkillButtonType.A:
                return "button_main_bg_blk";
            case SkillButtonType.B:
                return "button_v_bg_blk";
            case SkillButtonType.C:
                return "button_r_bg_blk";
            case SkillButtonType.D:
                return "button_y_bg_blk";
            default:
                return string.Empty;
        }
    }

    public void OnUseableSkill(SkillButtonType type)
    {
        // The format uses the type name twice; for B the path becomes "Button B/img_B_back2".
        string path = string.Format("UI_ingame/Camera/anchor_Center/Controller/pnl_Skill/Button {0}/img_{0}_back2", type.ToString());
        string skillImgName = this.GetOnSkillImgName(type);
        SetSprite(path, skillImgName, true);
    }

    public void OnCooltimeSkill(SkillButtonType type)
    {
        string path = string.Format("UI_ingame/Camera/anchor_Center/Controller/pnl_Skill/Button {0}/img_{0}_back2", type.ToString());
        string skillImgName = this.GetOffSkillImgName(type);
        SetSprite(path, skillImgName, true);
    }    

    /// <summary>
    /// Moving and Stop swap the stick and base sprites between the _1 and _2 variants, so the two
    /// methods must stay paired.
    /// </summary>
    public void OnControllerMoving()
    {
        SetSprite("UI_ingame/Camera/anchor_Center/Controller/AnalogJoystick/front/spr_stick", "dpad_stick_1", true);
        SetSprite("UI_ingame/Camera/anchor_Center/Controller/AnalogJoystick/back/spr_base_back1", "dpad_base_1", true);
    }

    public void OnControllerStop()
    {
        SetSprite("UI_ingame/Camera/anchor_Center/Controller/AnalogJoystick/front/spr_stick", "dpad_stick_2", true);
        SetSprite("UI_ingame/Camera/anchor_Center/Controller/AnalogJoystick/back/spr_base_back1", "dpad_base_2", true);
    }

    /// <summary>
    /// Hides every digit group and resets child positions and the group scale before restarting the
    /// coroutine, so digits from the previous combo cannot stay visible. Stopping the old coroutine
    /// also cancels its pending ComboCntInit. The combo counter is therefore reset only after 0.7 s
    /// plus m_ComboLimitTime pass with no new combo.
    /// </summary>
    public void PlayComboCount(int comboCnt)
    {
        GameObject obj = GetObject("UI_ingame/Camera/anchor_Center/grp_Combo");

        for (int i = 0; i < obj.transform.childCount; i++)
        {
            obj.transform.GetChild(i).gameObject.SetActive(false);
        }

        // The loop header stores childCount in i and counts j up to it.
        for (int i = obj.transform.childCount, j = 0; j < i; j++)
        {
            obj.transform.GetChild(j).localPosition = Vector3.zero;
        }

        obj.transform.localScale = Vector3.one;        

        if (CoroutineEx.IsCoroutineEx(this, "PlayComboCntNow"))
        {
            CoroutineEx.StopCoroutineEx(this, "PlayComboCntNow");
        }
        CoroutineEx.StartCoroutineEx(this, "PlayComboCntNow", new object[] { comboCnt }, null, null);        
    }

    /// <summary>
    /// Draws the combo digits the same way as SetKillCnt: a value of 135 uses grp_3, with spr_num_3
    /// set to 1 and spr_num_1 set to 5. The digits show for 0.7 s, then after m_ComboLimitTime more
    /// seconds the global combo count is reset.
    /// </summary>
    private IEnumerator PlayComboCntNow(int comboCnt)
    {
        string combo = comboCnt.ToString();
        string path = string.Format("UI_ingame/Camera/anchor_Center/grp_Combo/grp_{0}", combo.Length.ToString());
        OnOffset(path, true);
        for (int i = combo.Length; i > 0; i--)
        {
            SetSprite(path + string.Format("/spr_num_{0}", i.ToString()), string.Format("num_count_{0}", combo[combo.Length - i].ToString()), true);
        }

        yield return new WaitForSecond(0.7f, true, false);
        OnOffset(path, false);
        yield return new WaitForSecond(m_ComboLimitTime, true, false);
        GameGlobal.instance.ComboCntInit();
    }

    #region Simulation
    /// <summary>
    /// Shows one countdown tick. The panel returns to startPos, and a count of 0 shows "Fight",
    /// hides txt_temp and moves txt_count to x = -110; StartCounting moves it back to x = 110 when
    /// the countdown ends. The tween is reset on every tick, so each number scales in again.
    /// Decrementing startEndTime here is what moves StartCounting forward.
    /// </summary>
    public void StartProcess(int cnt)
    {
        startOBj.transform.localPosition = startPos;
        
        string text = cnt == 0 ? "Fight" : cnt.ToString();
        OnOffset("UI_ingame/Camera/anchor_Center/pnl_simulationStart/txt_temp", cnt > 0, false);

        if (cnt == 0)
        {
            SetPosition("UI_ingame/Camera/anchor_Center/pnl_simulationStart/txt_count", new Vector3(-110f, 0f, 0f));
        }

        SetText("UI_ingame/Camera/anchor_Center/pnl_simulationStart/txt_count", text);
        startEndTime--;
        startOBj.SetActive(true);
        ts.enabled = true;
        ts.ResetToBeginning();
    }

    /// <summary>
    /// With count 3, ticks 3, 2, 1 and "Fight" come one second apart. After the "Fight" tick
    /// startEndTime is -1, so the next pass waits one more second, hides the panel, optionally
    /// enters the next zone and starts the stage timer. startOBj and ts must already be set, which
    /// StartEnd does only for the Gold, Nonstop and Challenge modes.
    /// </summary>
    public IEnumerator StartCounting(int count, bool isNextZone, int zoneIndex)
    {
        startEndTime = count;

        while (true)
        {
            // The exit branch. Zone change and timer start happen only after the "Fight" tick has
            // stayed on screen for a second.
            if (startEndTime < 0)
            {
                yield return new WaitForSecond(1f, true, false);
                startOBj.SetActive(false);
                SetPosition("UI_ingame/Camera/anchor_Center/pnl_simulationStart/txt_count", new Vector3(110f, 0f, 0f));
                if (isNextZone)
                {
                    StageManager.instance.NextZone(zoneIndex);
                }
                m_StageTimer.StartTimer();
                yield break;
            }
            else
            {
                // StartProcess lowers startEndTime as a side effect; without that the loop would
                // never reach the exit branch.
                StartProcess(startEndTime);
                yield return new WaitForSecond(1f, true, true);
            }

            yield return null;
        }
    }

    /// <summary>
    /// Re-enables joystick input 2.1 s after the intro starts, which covers the 2 s the headline
    /// takes. StartEnd starts it next to the headline coroutine that disables input.
    /// </summary>
    private IEnumerator PossibleInput()
    {
        yield return new WaitForSecond(2.1f, true, true);
        StageManager.instance.playerInfo.JoystickBase.IsStop = false;
    }

    /// <summary>
    /// Disables input and fills the headline. The title is "areaID_stageID" in Recapture (area 2,
    /// stage 5 gives "2_5") and "Simulation" in every other mode. The message is the stage name
    /// from the locale tables, prefixed by a mode label for Nonstop, Gold and Challenge. Infiltrate
    /// falls to default and shows an empty message.
    /// </summary>
    private IEnumerator ShowHeadLine()
    {
        StageManager.instance.playerInfo.JoystickBase.IsStop = true;

        string simulationName = string.Empty;
        OnOffset("UI_ingame/Camera/anchor_Center/pnl_headline/grp_headline/txt_headline_rank", false, false);

        if (GameGlobal.instance.curSelectPlayMode == GamePlayMode.Recapture)
        {
            simulationName = string.Format("{0}_{1}", GameGlobal.instance.selectedAreaID, GameGlobal.instance.selectedStageID);
        }
        else
        {
            simulationName = "Simulation";
        }

        GameObject headlineObj = GetObject("UI_ingame/Camera/anchor_Center/pnl_headline");
        SetText("UI_ingame/Camera/anchor_Center/pnl_headline/grp_headline/txt_headline_title", simulationName);

        string stageName = string.Empty;
        switch (GameGlobal.instance.curSelectPlayMode)
        {
            case GamePlayMode.Recapture:
                stageName = LocaleDataManager.instance.GetStageNameLocale(GameGlobal.instance.CurrentStageData.stageNameId);
                break;
            case GamePlayMode.Nonstop:
                NonstopData nonstopData = JSonDataManager.instance.GetNonStopData();
                stageName = string.Format("{0} {1}", LocaleDataManager.instance.GetUICommonLocale(22), LocaleDataManager.instance.GetSimulationStageNameLocale(nonstopData.nonstopId, GameGlobal.instance.curSelectPlayMode));
                break;
            case GamePlayMode.Gold:
                GoldenData goldenData = JSonDataManager.instance.GetGoldenData();
                stageName = string.Format("{0} {1}", LocaleDataManager.instance.GetUICommonLocale(21), LocaleDataManager.instance.GetSimulationStageNameLocale(goldenData.stageLevel, GameGlobal.instance.curSelectPlayMode));
                break;
            case GamePlayMode.Challenge:                
                stageName = string.Format("{0} {1}", LocaleDataManager.instance.GetUICommonLocale(23), LocaleDataManager.instance.GetSimulationStageNameLocale(GameGlobal.instance.CurrentChallengeData.stageNameId, GameGlobal.instance.curSelectPlayMode));
                break;
            default:
                break;
        }

        SetText("UI_ingame/Camera/anchor_Center/pnl_headline/grp_headline/txt_headline_message", stageName);
        // The headline tween runs for 3 s, but the coroutine finishes after 2 s, so StartEnd in
        // Recapture mode continues while the tween is still moving.
        ActiveTweenPos("UI_ingame/Camera/anchor_Center/pnl_headline", 3f);

        yield return new WaitForSecond(2f, true, true);
    }

    /// <summary>
    /// False shows the infiltration start headline with the locale stage name. True replays the
    /// panel's TweenPosition from the start, turns the success group, the start group and the panel
    /// off, and then turns the panel back on. Both branches disable input and wait 1.3 s.
    /// </summary>
    private IEnumerator ShowInfiltrationHeadLine(bool isSuccess = false)
    {
        StageManager.instance.playerInfo.JoystickBase.IsStop = true;
        string stageName = string.Empty;

        if (!isSuccess)
        {
            stageName = LocaleDataManager.instance.GetInfiltrationStageNameLocale(GameGlobal.instance.CurrentInfiltrateData.stage_localeID);
            SetText("UI_ingame/Camera/anchor_Left/pnl_infiltrationtitle/grp_startheadline/txt_infiltrationtitle", string.Format("[test]침투 - {0}", GameGlobal.instance.selectedAreaID));
            SetText("UI_ingame/Camera/anchor_Left/pnl_infiltrationtitle/grp_startheadline/txt_stagname", stageName);

            OnOffset("UI_ingame/Camera/anchor_Left/pnl_infiltrationtitle/grp_startheadline", true, false);
            OnOffset("UI_ingame/Camera/anchor_Left/pnl_infiltrationtitle", true, false);

            yield return new WaitForSecond(1.3f, true, true);
        }
        else
        {
            transform.FindChild("Camera/anchor_Left/pnl_infiltrationtitle").GetComponent<TweenPosition>().ResetToBeginning();
            transform.FindChild("Camera/anchor_Left/pnl_infiltrationtitle").GetComponent<TweenPosition>().Play();

            OnOffset("UI_ingame/Camera/anchor_Left/pnl_infiltrationtitle/grp_successheadline", false, false);
            OnOffset("UI_ingame/Camera/anchor_Left/pnl_infiltrationtitle/", false, false);
            OnOffset("UI_ingame/Camera/anchor_Left/pnl_infiltrationtitle/grp_startheadline", false, false);
            OnOffset("UI_ingame/Camera/anchor_Left/pnl_infiltrationtitle", true, false);

            yield return new WaitForSecond(1.3f, true, true);
        }
    }

    /// <summary>
    /// Called when a challenge zone is cleared. It plays the clear headline and sets the step label
    /// to zoneIndex + 1 (zone 0 reads as step 1) before the timed sequence starts.
    /// </summary>
    public void StartChallengeStep(int zoneIndex)
    {
        DebugFileLogger.LogError("StartChallengeStep : " + zoneIndex);

        ActiveTweenPos("UI_ingame/Camera/anchor_Center/pnl_clearheadline", 1f);                
        SetText("UI_ingame/Camera/anchor_TopRight/grp_Status/grp_simulation/grp_challenge/spr_stepframe/txt_step", string.Format(LocaleDataManager.instance.GetLabelTextLocale(LABEL_LOCALE.N005_SIMULATION_STEP), zoneIndex + 1));
        CoroutineEx.StartCoroutineEx(this, "StartChallengeStepNow", new object[] { zoneIndex }, null, null);
    }

    /// <summary>
    /// Runs the step transition: after 1 s the step frame tweens and the clear headline hides,
    /// after another 1 s the frame hides, and then a three-count countdown runs with isNextZone
    /// set. NextZone(zoneIndex) is therefore called only after "Fight" has shown.
    /// </summary>
    public IEnumerator StartChallengeStepNow(int zoneIndex)
    {
        yield return new WaitForSecond(1f, true, false);
        ActiveTweenPos("UI_ingame/Camera/anchor_TopRight/grp_Status/grp_simulation/grp_challenge/spr_stepframe", 1f);
        OnOffset("UI_ingame/Camera/anchor_Center/pnl_clearheadline", false, false);

        yield return new WaitForSecond(1f, true, false);
        OnOffset("UI_ingame/Camera/anchor_TopRight/grp_Status/grp_simulation/grp_challenge/spr_stepframe", false, false);

        CoroutineEx.StartCoroutineEx(this, "StartCounting", new object[] { 3, true, zoneIndex }, null, null);
    }

    /// <summary>
    /// True runs the intro and ends at the yield break, so it never reaches the clear steps below.
    /// False cancels auto play and queued attacks, hides the HUD, plays the clear action, waits 2 s
    /// and calls StageClear.
    /// </summary>
    public IEnumerator StartEnd(bool isStart)
    {
        if (isStart)
        {
            // SetPlayModeUI and the switch below both read playMode, so the coroutine waits until
            // the stage info exists.
            yield return new WaitForCondition(() => StageManager.instance.m_currentStageInfo != null);
            StageManager.instance.playerInfo.isAuto = false;
            StageManager.instance.playerInfo.actionCtrl.ClearAttack();

            SetPlayModeUI();            

            switch (StageManager.instance.m_currentStageInfo.playMode)
            {
                case GamePlayMode.Recapture:
                    CoroutineEx.StartCoroutineEx(this, "PossibleInput", null, null);

                    // In Recapture, StartEnd completes when the headline does. The countdown modes
                    // below run the headline alongside the countdown and wait only on the
                    // countdown.
                    yield return CoroutineEx.StartCoroutineEx(this, "ShowHeadLine", null, null);
                    break;
                case GamePlayMode.Gold:
                case GamePlayMode.Nonstop:
                case GamePlayMode.Challenge:
                    // startOBj is assigned only on this path, and StartProcess uses it on every
                    // tick, including later challenge-step countdowns.
                    startOBj = GetObject("UI_ingame/Camera/anchor_Center/pnl_simulationStart");
                    // The scale tween stays disabled until the first StartProcess enables and
                    // resets it, with each tick lasting 0.5 s.
                    ts.enabled = false;
                    ts.duration = 0.5f;                    
                    CoroutineEx.StartCoroutineEx(this, "ShowHeadLine", null, null);
                    CoroutineEx.StartCoroutineEx(this, "PossibleInput", null, null);

                    yield return CoroutineEx.StartCoroutineEx(this, "StartCounting", new object[] { 3, false, -1 }, null, null);
                    break;
                case GamePlayMode.Infiltrate:
                    CoroutineEx.StartCoroutineEx(this, "PossibleInput", null, null);
                    yield return CoroutineEx.StartCoroutineEx(this, "ShowInfiltrationHeadLine", new object[] { false }, null, null);
                    break;
                default:
                    break;
            }
            yield break;
        }
        else
        {
            StageManager.instance.playerInfo.isAuto = false;
            StageManager.instance.playerInfo.actionCtrl.ClearAttack();
        }

        OnOffIngameUI(false);
        StageManager.instance.playerInfo.actionCtrl.Set_StageClearAction();
        yield return new WaitForSecond(2f, true, false);
        StageManager.instance.StageClear();       
    }
    #endregion
    #region Update Value

    /// <summary>
    /// Sets the EP bar full and stores the current experience in prevExp, which ExpUpNow's result
    /// path later uses as its starting point. The XP bar shows progress inside the current level.
    /// </summary>
    public void SetPlayerInfo()
    {
        SetSliderValue("UI_ingame/Camera/anchor_TopLeft/grp_userinfo/pb_ep", 1f);

        int iLevel = 1;

        // 패킷 지연에 따른 nullcheck
        if (GameGlobal.instance.userCharacter == null)
        {
            return;
        }

        iLevel = GameGlobal.instance.userCharacter.level;
        GameGlobal.instance.prevExp = GameGlobal.instance.userCharacter.exp;

        // Fraction = (exp - totalExp of current level) / needExp of next level. Example: at level
        // 3 with totalExp(3) = 100, exp = 130 and needExp(4) = 60, the bar is set to 30/60 = 0.5.
        SetSliderValue("UI_ingame/Camera/anchor_TopLeft/grp_userinfo/pb_xp", (float)(GameGlobal.instance.userCharacter.exp - JSonDataManager.instance.GetCharacterExpdata(iLevel).totalExp) / JSonDataManager.instance.GetCharacterExpdata(iLevel + 1).needExp);
    }

    #region status
    /// <summary>
    /// Animates the HUD XP bar for a reward. Gold mode and characters at level 99 or above are
    /// skipped, so their experience is not increased here either.
    /// </summary>
    public void ExpUp(int rewardExp)
    {
        if (StageManager.instance.m_currentStageInfo.playMode == GamePlayMode.Gold)
            return;

        if (GameGlobal.instance.userCharacter.level >= MaxLevel)
        {
            return;
        }

        CoroutineEx.StartCoroutineEx(this, "ExpUpNow", new object[] { rewardExp, false });
    }    

    /// <summary>
    /// In result mode it picks the result panel's bar and label by play mode. It adds the stage's
    /// clearExp (0 when there is no CurrentStageData) to totalGetExp, then draws the bar at
    /// prevExp. After the popup's RootPopupSetNow coroutine ends, it animates the bar from prevExp
    /// by the session total. In HUD mode it animates the top-left bar and adds the reward to the
    /// character.
    /// </summary>
    private IEnumerator ExpUpNow(int rewardExp, bool isResult)
    {
        if (isResult)
        {
            string lblExpPath = string.Empty;
            string prgExpPath = string.Empty;
            switch (GameGlobal.instance.curSelectPlayMode)
            {
                case GamePlayMode.Gold:
                    prgExpPath = "UI_ingame/Camera/anchor_Center/grp_ingamepopup/grp_simulationResult/pnl_goldResult/grp_goldInfotitle/ProgressBar_expgauge";
                    lblExpPath = "UI_ingame/Camera/anchor_Center/grp_ingamepopup/grp_simulationResult/pnl_goldResult/grp_goldInfotitle/txt_Exppercent";
                    break;
                case GamePlayMode.Challenge:
                    prgExpPath = "UI_ingame/Camera/anchor_Center/grp_ingamepopup/grp_simulationResult/pnl_challengeResult/grp_stageInfotitle/ProgressBar_expgauge";
                    lblExpPath = "UI_ingame/Camera/anchor_Center/grp_ingamepopup/grp_simulationResult/pnl_challengeResult/grp_stageInfotitle/txt_Exppercent";
                    break;
                case GamePlayMode.Nonstop:
                    prgExpPath = "UI_ingame/Camera/anchor_Center/grp_ingamepopup/grp_simulationResult/pnl_NonstopResult/grp_stageInfotitle/ProgressBar_expgauge";
                    lblExpPath = "UI_ingame/Camera/anchor_Center/grp_ingamepopup/grp_simulationResult/pnl_NonstopResult/grp_stageInfotitle/txt_Exppercent";
                    break;
                default:
                    prgExpPath = "UI_ingame/Camera/anchor_Right/grp_ingamepopup/pnl_stageresult/grp_stageInfotitle/ProgressBar_expgauge";
                    lblExpPath = "UI_ingame/Camera/anchor_Right/grp_ingamepopup/pnl_stageresult/grp_stageInfotitle/txt_Exppercent";
                    break;
            }

            int cntClearExp = GameGlobal.instance.CurrentStageData == null ? 0 : GameGlobal.instance.CurrentStageData.clearExp;
            GameGlobal.instance.totalGetExp += cntClearExp;
            int prevLevel = JSonDataManager.instance.GetCharacterLevel(GameGlobal.instance.prevExp);

            // Always writes to the stage-result panel's level label, whichever result bar was
            // chosen above.
            SetText("UI_ingame/Camera/anchor_Right/grp_ingamepopup/pnl_stageresult/grp_stageInfotitle/spr_stagenumberframe/txt_stagenumber", string.Format("Lv {0}", prevLevel.ToString()));
            SetSliderValue(prgExpPath, (float)(GameGlobal.instance.prevExp - JSonDataManager.instance.GetCharacterExpdata(prevLevel).totalExp) / JSonDataManager.instance.GetCharacterExpdata(prevLevel + 1).needExp);

            // Waits while the popup-opening coroutine runs, so the fill animation starts on a
            // visible panel.
            yield return new WaitForCondition(() => !CoroutineEx.IsCoroutineEx(this, "RootPopupSetNow"));
            CoroutineEx.StartCoroutineEx(this, "ExpProgressBarUp", new object[] { prgExpPath, GameGlobal.instance.prevExp, GameGlobal.instance.totalGetExp, true });

            yield break;
        }

        // curExp is read before the add below and passed by value, so the animation works from the
        // old total while the character already holds the new one.
        int curExp = GameGlobal.instance.userCharacter.exp;
        CoroutineEx.StartCoroutineEx(this, "ExpProgressBarUp", new object[] { "UI_ingame/Camera/anchor_TopLeft/grp_userinfo/pb_xp", curExp, rewardExp, false });

        GameGlobal.instance.userCharacter.exp += rewardExp; // character exp add
    }

    /// <summary>
    /// Runs one pass per level crossed, where offsetLevel = afterLevel - beforeLevel. A pass that
    /// still has levels to cross fills the bar to 1, moves curExp to the next level's start and
    /// keeps the remainder. The last pass fills to the final fraction. Example: level 4 starts at
    /// 160, curExp = 130, reward = 50 and needExp(3 to 4) = 60. Pass 1 goes 0.5 to 1 and leaves 20;
    /// pass 2 goes 0 to 20/needExp(5).
    /// </summary>
    private IEnumerator ExpProgressBarUp(string progressbar, int curExp, int rewardExp, bool isResult)
    {
        int beforeLevel = JSonDataManager.instance.GetCharacterLevel(curExp);
        int afterLevel = JSonDataManager.instance.GetCharacterLevel(curExp + rewardExp);

        int offsetLevel = afterLevel - beforeLevel;

        float beforePer = 0;
        float afterPer = 0;
        float during = 0;

        while (true)
        {
            beforePer = (float)(curExp - JSonDataManager.instance.GetCharacterExpdata(beforeLevel).totalExp) / (float)JSonDataManager.instance.GetCharacterExpdata(beforeLevel + 1).needExp;
            if (offsetLevel > 0)
            {
                afterPer = 1f;
                rewardExp = curExp + rewardExp - JSonDataManager.instance.GetCharacterExpdata(beforeLevel + 1).totalExp;
                curExp = JSonDataManager.instance.GetCharacterExpdata(beforeLevel + 1).totalExp;
                isLeveUp = true;
                PlayerPrefsManager.instance.SetSkillBadgePlayerPrefs(true);
                // Keeps the remaining reward from going negative when the reward lands exactly on
                // a level boundary.
                if (rewardExp < 0) { rewardExp = 0; }
            }
            else
            {
                // Clamp keeps the table lookups within levels 0 to 99 on the final pass.
                afterPer = (float)(curExp + rewardExp - JSonDataManager.instance.GetCharacterExpdata(Mathf.Clamp(beforeLevel, 0, MaxLevel)).totalExp) / (float)JSonDataManager.instance.GetCharacterExpdata(Mathf.Clamp(beforeLevel + 1, 0, MaxLevel)).needExp;
            }

            // After a level-up pass, the next tween on the same bar waits until the previous
            // SetSliderValueEx has finished.
            if (isLeveUp)
            {
                yield return new WaitForCondition(() => !CoroutineEx.IsCoroutineEx(this, "SetSliderValueEx"));
            }

            // The tween duration in seconds equals the fraction gained, so a full bar takes 1 s
            // and a 0.25 gain takes 0.25 s.
            during = afterPer - beforePer;
            SetText("UI_ingame/Camera/anchor_Right/grp_ingamepopup/pnl_stageresult/grp_stageInfotitle/spr_stagenumberframe/txt_stagenumber", string.Format("Lv {0}", beforeLevel.ToString()));
            CoroutineEx.StartCoroutineEx(this, "SetSliderValueEx", new object[] { progressbar, beforePer, afterPer, during });

            yield return new WaitForSecond(during, true, false);
            // A pass that reached the top of the bar triggers one level-up, so crossing two levels
            // calls PlayerLevelup twice.
            if (afterPer >= 1)
            {
                PlayerLevelup(isResult, beforeLevel);
                isLeveUp = false;
            }

            if (isResult)
            {
                SetText("UI_ingame/Camera/anchor_Right/grp_ingamepopup/pnl_stageresult/grp_stageInfotitle/spr_stagenumberframe/txt_stagenumber", string.Format("Lv {0}", beforeLevel.ToString()));
            }

            // Counting down from the initial offsetLevel, the loop makes offsetLevel + 1 passes,
            // including the final partial one.
            offsetLevel--;
            ++beforeLevel;

            if (0 > offsetLevel)
                break;
        }
    }

    /// <summary>
    /// Acts only for the HUD, not for result panels. It caches the HP and EP bars, levels up the
    /// stored character, refreshes the in-stage player's status, reports the level-up, tweens both
    /// bars to full over 0.2 s and plays the level-up tween.
    /// </summary>
    private void PlayerLevelup(bool isResult = false, int isLeveUp = 0)
    {
        if (!isResult)
        {
            if (m_CurrentPlayerHp == null)
            {
                m_CurrentPlayerHp = GetObject("UI_ingame/Camera/anchor_TopLeft/grp_userinfo/pb_hp").GetComponent<UIProgressBar>();
            }

            if (m_CurrentPlayerEp == null)
            {
                m_CurrentPlayerEp = GetObject("UI_ingame/Camera/anchor_TopLeft/grp_userinfo/pb_ep").GetComponent<UIProgressBar>();
            }

            // ingame player status update
            GameGlobal.instance.userCharacter.LevelUp();            
            StageManager.instance.playerInfo.Set_Status();            

            TapjoyManager.instance.OnLevelup();
            CoroutineEx.StartCoroutineEx(this, "SetSliderValueEx", new object[] { "UI_ingame/Camera/anchor_TopLeft/grp_userinfo/pb_hp", m_CurrentPlayerHp.value, 1f, 0.2f });
            CoroutineEx.StartCoroutineEx(this, "SetSliderValueEx", new object[] { "UI_ingame/Camera/anchor_TopLeft/grp_userinfo/pb_ep", m_CurrentPlayerEp.value, 1f, 0.2f });
            ActiveTweenPos("UI_ingame/Camera/anchor_Center/srp_levup", 1f);            
            
            return;
        }
    }

    /// <summary>
    /// dist is the bar's target fraction, reached over 0.5 s from the bar's current value. The
    /// player moves the top-left HP bar; any non-player target moves the boss bar.
    /// </summary>
    public void OnDamaged(float dist, CharacterObject target)
    {
        if (m_CurrentPlayerHp == null)
        {
            m_CurrentPlayerHp = GetObject("UI_ingame/Camera/anchor_TopLeft/grp_userinfo/pb_hp").GetComponent<UIProgressBar>();
        }

        if (m_CurrentBossHp == null)
        {
            m_CurrentBossHp = GetObject("UI_ingame/Camera/anchor_Top/pnl_Boss/ProgressBar_BossHp").GetComponent<UIProgressBar>();
        }

        if (target.IsPlayer)
        {
            CoroutineEx.StartCoroutineEx(this, "SetSliderValueEx", new object[] { "UI_ingame/Camera/anchor_TopLeft/grp_userinfo/pb_hp", m_CurrentPlayerHp.value, dist, 0.5f });
        }
        else
        {
            CoroutineEx.StartCoroutineEx(this, "SetSliderValueEx", new object[] { "UI_ingame/Camera/anchor_Top/pnl_Boss/ProgressBar_BossHp", m_CurrentBossHp.value, dist, 0.5f });
        }
    }

    /// <summary>
    /// Sets the bar bound from "pb_hp" in Initialize straight to dist, with no tween. Non-player
    /// targets and a missing bar are ignored.
    /// </summary>
    public void OnHpRegen(float dist, CharacterObject target)
    {
        if (target.IsPlayer)
        {
            if (EPShield != null)
            {
                EPShield.value = dist;
                EPShield.ForceUpdate();
            }
        }
    }

    /// <summary>
    /// Same immediate update as OnHpRegen, applied to the bar bound from "pb_ep".
    /// </summary>
    public void OnEpUsed(float dist, CharacterObject target)
    {
        if (target.IsPlayer)
        {
            if (EPGuage != null)
            {
                EPGuage.value = dist;
                EPGuage.ForceUpdate();
            }
        }
    }
    #endregion
    #endregion
    /// <summary>
    /// Infiltrate mode pauses only StageManager. Every other mode also disables the joystick,
    /// pauses TimeManager, saves Time.timeScale and sets the TimeScale component to 0.
    /// </summary>
    public void Pause()
    {
        if (m_IsPause == true) { return; }
        m_IsPause = true;

        if (GameGlobal.instance.curSelectPlayMode != GamePlayMode.Infiltrate)
        {
            StageManager.instance.playerInfo.JoystickBase.IsStop = true;

            TimeManager.Pause();
            prevTimeScale = Time.timeScale;

            timeScale = FindObjectOfType<TimeScale>();
            timeScale.SetTimeScale(0, TimeScaleType.None);
        }

        StageManager.instance.Pause();
    }

    /// <summary>
    /// Resumes TimeManager, StageManager and the joystick in every mode, and restores
    /// prevTimeScale. The lookup covers Infiltrate, where Pause never found the TimeScale
    /// component.
    /// </summary>
    public void Resume()
    {
        if (m_IsPause == false) { return; }
        m_IsPause = false;

        if (timeScale == null)
        {
            timeScale = FindObjectOfType<TimeScale>();
        }

        TimeManager.Resume();
        StageManager.instance.Resume();
        StageManager.instance.playerInfo.JoystickBase.IsStop = false;
        timeScale.SetTimeScale(prevTimeScale, TimeScaleType.None);
    }
    #region OnOffIngame
    /// <summary>
    /// Toggles the edge anchors and the on-screen controller. Popups under anchor_Center are
    /// outside these paths, so they stay visible when the HUD is hidden.
    /// </summary>
    public void OnOffIngameUI(bool isOn = true)
    {
        OnOffset("UI_ingame/Camera/anchor_Top", isOn);
        OnOffset("UI_ingame/Camera/anchor_TopLeft", isOn);
        OnOffset("UI_ingame/Camera/anchor_TopRight", isOn);
        OnOffset("UI_ingame/Camera/anchor_Bottom", isOn);
        OnOffset("UI_ingame/Camera/anchor_Center/Controller", isOn);
        OnOffset("UI_ingame/Camera/anchor_Left", isOn);
    }
    #endregion
    #region BlackOut - Pause
    /// <summary>
    /// Hides the black overlay. Only Gold, Nonstop and Challenge restart the stage here; other
    /// modes just lose the overlay.
    /// </summary>
    public void SetRetryStage()
    {
        SetBlackBoard(false);
        switch (GameGlobal.instance.curSelectPlayMode)
        {
            case GamePlayMode.Gold:
                StageManager.instance.RetryStage();
                break;
            case GamePlayMode.Nonstop:
                StageManager.instance.RetryStage();
                break;
            case GamePlayMode.Challenge:
                StageManager.instance.RetryStage();
                break;
        }
    }

    #region OnButtonEvent

    /// <summary>
    /// For each simulation mode, the player's Cash is compared with the first value of that mode's
    /// retryCost. An empty cost dictionary yields the default value. When Cash is enough, the
    /// mode's retry request is sent, and on success SetRetryStage restarts the stage. Any other
    /// mode retries at once with no cost check.
    /// </summary>
    public void OnButton_btn_Blackoutextend(GameObject btnobj)
    {
        switch (GameGlobal.instance.curSelectPlayMode)
        {            
            case GamePlayMode.Challenge:
                if (GameGlobal.instance.userWallet.Cash < GameGlobal.instance.CurrentChallengeData.retryCost.Values.FirstOrDefault())
                {
                    PopupManager.instance.ShowPopup(new PopupInfo { popupType = PopupTypes.Normal, mainMessage = "Not Enough Ruby", isLock = true });
                    // The early return leaves the retry popup open so the player can choose
                    // another option.
                    return;
                }
                NetworkManager.instance.RequestRetryChallenge(() => 
                {
                    SetRetryStage();
                }, null);
                break;
            case GamePlayMode.Gold:
                if (GameGlobal.instance.userWallet.Cash < GameGlobal.instance.CurrentGoldenData.retryCost.Values.FirstOrDefault())
                {
                    PopupManager.instance.ShowPopup(new PopupInfo { popupType = PopupTypes.Normal, mainMessage = "Not Enough Ruby", isLock = true });
                    return;
                }
                NetworkManager.instance.RequestRetryGoldenStage(() => 
                {
                    SetRetryStage();
                }, null, false);
                break;
            case GamePlayMode.Nonstop:
                if (GameGlobal.instance.userWallet.Cash < GameGlobal.instance.CurrentNonstopData.retryCost.Values.FirstOrDefault())
                {
                    PopupManager.instance.ShowPopup(new PopupInfo { popupType = PopupTypes.Normal, mainMessage = "Not Enough Ruby", isLock = true });
                    return;
                }
                NetworkManager.instance.RequestRetryNonStop(() => 
                {
                    SetRetryStage();
                }, null);
                break;
            default:
                StageManager.instance.RetryStage();
                break;
        }

        // The popup closes right after the request is sent, without waiting for the reply.
        OnOffSetRootPopup("UI_ingame/Camera/anchor_Center/grp_ingamepopup/grp_simulation_retry/pnl_title", false, true);
        OnOffSetRootPopup("UI_ingame/Camera/anchor_Center/grp_ingamepopup/grp_simulation_retry/pnl_frame", false, true);
    }

    public void OnButton_btn_what1(GameObject btnobj)
    {
    }

    public void OnButton_btn_what2(GameObject btnobj)
    {
    }

    /// <summary>
    /// Opens the pause title, then the frame from its completion callback. It re-enables the Resume
    /// button's collider, shows the overlay and pauses the game.
    /// </summary>
    public void OnButton_btn_Pause(GameObject btnobj)
    {
        DebugFileLogger.Log("OnButton_btn_Pause Method!!");

        OnOffSetRootPopup("UI_ingame/Camera/anchor_Center/grp_ingamepopup/grp_Pause/pnl_Pausetitle", true, false, 0.2f, () =>
        {
            OnOffSetRootPopup("UI_ingame/Camera/anchor_Center/grp_ingamepopup/grp_Pause/pnl_Pauseframe", true, true, 0.2f);
        });
        transform.FindChild("Camera/anchor_Center/grp_ingamepopup/grp_Pause/pnl_Pauseframe/btn_Resume").GetComponent<BoxCollider>().enabled = true;
        SetBlackBoard();

        if (!m_IsPause)
        {
            Pause();
        }
    }

    public void SetBlackBoard(bool isOn = true)
    {
        OnOffset("UI_ingame/Camera/anchor_Center/grp_ingamepopup/spr_black", isOn);
    }

    /// <summary>
    /// Clears and then drops the pick list, releases the reward state, and resumes time and input
    /// before StageManager releases its shared resources. It then leaves for the lobby or the world
    /// map.
    /// </summary>
    public void CancelIngame(bool isLobby=false)
    {
        if (selectedList != null)
        {
            selectedList.Clear();
        }
        selectedList = null;
        GameGlobal.instance.ReleaseRewards();
        Resume();
        StageManager.instance.ReleaseCommons();

        MoveAnotherState(isLobby);
    }

    /// <summary>
    /// Lobby also switches the common bottom bar to its Lobby button before loading the scene;
    /// otherwise GameGlobal moves to the world map.
    /// </summary>
    public void MoveAnotherState(bool isLobby)
    {
        if (isLobby)
        {
            UIManager.instance.GetCommon_UI().OnOffBottomButtonAnimator(UICommonBottomBtn.Lobby);
            SceneLoadingManager.Loading(GameScene.Lobby, false);
        }
        else
        { 
            GameGlobal.instance.MoveWorldMap();
        }
    }

    /// <summary>
    /// Ignored when there is no player, while the appear action plays, or while the stage is
    /// paused. Each toggle also turns off manual-override flags and clears queued attacks, so auto
    /// play starts from a clean state.
    /// </summary>
    public void OnButton_btn_AutoBattle(GameObject btnobj)
    {
        DebugFileLogger.Log("OnButton_btn_AutoBattle Method!!");

        if (StageManager.instance.playerInfo == null)
        {
            return;
        }

        if (StageManager.instance.playerInfo.actionCtrl.AppearAction.isActive)
        {
            return;
        }

        if(StageManager.instance.isPause)
        {
            return;
        }

        StageManager.instance.playerInfo.isAuto = !StageManager.instance.playerInfo.isAuto;        
        StageManager.instance.playerInfo.actionCtrl.AutoPlayManualInput = false;
        StageManager.instance.playerInfo.IsAutoManualMove = false;
        StageManager.instance.playerInfo.actionCtrl.ClearAttack();
        SetAutoAnim();        
    }

    /// <summary>
    /// While auto play is on, the button's rotation loop runs and its colour is white; when off,
    /// the loop stops and the colour is grey.
    /// </summary>
    private void SetAutoAnim()
    {
        ActiveTweenLoop("UI_ingame/Camera/anchor_Bottom/grp_Auto/btn_AutoBattle/grp_rot", StageManager.instance.playerInfo.isAuto);

        Color setColorValue = StageManager.instance.playerInfo.isAuto ? Color.white : Color.grey;
        SetColor("UI_ingame/Camera/anchor_Bottom/grp_Auto/btn_AutoBattle", setColorValue, true);
    }

    public void OnButton_btn_ShowBattle(GameObject btnobj)
    {
        DebugFileLogger.Log("OnButton_btn_ShowBattle Method!!");
    }

    public void OnButton_btn_Resume(GameObject btnobj)
    {
        Resume();
        OnOffSetRootPopup("UI_ingame/Camera/anchor_Center/grp_ingamepopup/grp_Pause/pnl_Pausetitle", false, true);
        OnOffSetRootPopup("UI_ingame/Camera/anchor_Center/grp_ingamepopup/grp_Pause/pnl_Pauseframe", false, true);
        SetBlackBoard(false);
    }

    /// <summary>
    /// Resets the continue index to 0, then gives up with a world-map destination. Giving up goes
    /// through OnCompleteStage(false), which calls CancelIngame and resumes, so the Resume at the
    /// end finds m_IsPause already cleared.
    /// </summary>
    public void OnButton_btn_Worldmap(GameObject btnobj)
    {
        GameGlobal.instance.continueStageIndex = 0;
        SoundManager.instance.OnUIEvent(SoundManager.UIEvent.Btn_Select1, string.Empty);

        GiveupPlay(false);

        OnOffSetRootPopup("UI_ingame/Camera/anchor_Center/grp_ingamepopup/grp_Pause/pnl_Pausetitle", false, true);
        OnOffSetRootPopup("UI_ingame/Camera/anchor_Center/grp_ingamepopup/grp_Pause/pnl_Pauseframe", false, true);

        Resume();
    }

    public void OnButton_btn_stageresultlobby(GameObject btnobj)
    {
        CancelIngame(true);

        OnOffSetRootPopup("UI_ingame/Camera/anchor_Center/grp_ingamepopup/grp_Pause/pnl_Pausetitle", false, true);
        OnOffSetRootPopup("UI_ingame/Camera/anchor_Center/grp_ingamepopup/grp_Pause/pnl_Pauseframe", false, true);
    }

    /// <summary>
    /// Same give-up path as the world-map button, but with the lobby as the destination, and it
    /// closes the blackout popup instead of the pause popup.
    /// </summary>
    public void OnButton_btn_Lobby(GameObject btnobj)
    {
        SoundManager.instance.OnUIEvent(SoundManager.UIEvent.Btn_Select1, string.Empty);

        GiveupPlay(true);        

        OnOffSetRootPopup("UI_ingame/Camera/anchor_Center/grp_ingamepopup/grp_Blackout/pnl_title", false, true);
        OnOffSetRootPopup("UI_ingame/Camera/anchor_Center/grp_ingamepopup/grp_Blackout/pnl_frame", false, true);

        Resume();
    }

    /// <summary>
    /// Gold requests the result and shows the Gold result panel on success, or leaves through
    /// OnCompleteStage on failure. Nonstop sends no request and starts the StartEnd(false) clear
    /// sequence. Challenge ends the challenge, then shows its result or leaves. Recapture and other
    /// modes do nothing.
    /// </summary>
    public void SendResultPacketByPlayMode(bool isGotoLobby)
    {
        switch (GameGlobal.instance.curSelectPlayMode)
        {
            case GamePlayMode.Recapture:
                break;
            case GamePlayMode.Gold:                
                NetworkManager.instance.RequestResultGoldenStage(true, () => 
                {
                    ShowSimulationResult(GamePlayMode.Gold);
                }, () => { OnCompleteStage(false, isGotoLobby); });
                // goldenstage
                break;
            case GamePlayMode.Nonstop:
                CoroutineEx.StartCoroutineEx(this, "StartEnd", new object[] { false }, null, null);                
                break;
            case GamePlayMode.Challenge:
                // challenge stage                
                NetworkManager.instance.RequestEndChallenge(0, () => 
                {
                    ShowSimulationResult(GamePlayMode.Challenge);
                }, () => { OnCompleteStage(false, isGotoLobby); });
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Every request passes OnCompleteStage(false, isGotoLobby) as both callbacks, so the player
    /// leaves whatever the server replies. Infiltrate and other unlisted modes send nothing.
    /// </summary>
    public void GiveupPlay(bool isGotoLobby)
    {
        switch (GameGlobal.instance.curSelectPlayMode)
        {
            case GamePlayMode.Recapture:                
                NetworkManager.instance.RequestEndStage(false, () => { OnCompleteStage(false, isGotoLobby); }, () => { OnCompleteStage(false, isGotoLobby); });
                break;
            case GamePlayMode.Gold:
                // goldenstage
                NetworkManager.instance.RequestResultGoldenStage(false, () => { OnCompleteStage(false, isGotoLobby); }, () => { OnCompleteStage(false, isGotoLobby); });
                break;
            case GamePlayMode.Nonstop:
                NetworkManager.instance.RequestResultNonStop(false, () => { OnCompleteStage(false, isGotoLobby); }, () => { OnCompleteStage(false, isGotoLobby); });
                break;
            case GamePlayMode.Challenge:
                NetworkManager.instance.RequestEndChallenge(0, () => { OnCompleteStage(false, isGotoLobby); }, () => { OnCompleteStage(false, isGotoLobby); });
                break;
            default:
                break;
        }
    }
    #endregion

    /// <summary>
    /// Shows the overlay and pauses the stage, then compares the retries used with the mode's
    /// retryNum. Recapture always shows the blackout popup and hides its revive button once retries
    /// are used up. Simulation modes go straight to their result once retries are used up (retryNum
    /// 2 and retryCnt 2 shows the result). Otherwise they open the retry popup with cash and cost
    /// filled in.
    /// </summary>
    public void ShowBlackOut()
    {
        DebugFileLogger.Log("ShowBlackOut");

        int retryCnt = 0;
        SetBlackBoard();

        StageManager.instance.Pause();

        switch (GameGlobal.instance.curSelectPlayMode)
        {
            case GamePlayMode.Recapture:                
                retryCnt = GameGlobal.instance.CurrentStageData.retryNum;
                
                if (StageManager.instance.retryCnt >= retryCnt)
                {
                    OnOffset("UI_ingame/Camera/anchor_Center/grp_ingamepopup/grp_Blackout/pnl_frame/grp_blackoutbtn_1/btn_revive", false);
                }

                // Shows the first value of failCost as the revive price, next to the player's
                // current Cash.
                SetText("UI_ingame/Camera/anchor_Center/grp_ingamepopup/grp_Blackout/pnl_frame/grp_blackoutbtn_1/btn_revive/txt_jamcount", GameGlobal.instance.CurrentStageData.failCost.Values.FirstOrDefault().ToString());
                SetText("UI_ingame/Camera/anchor_Center/grp_ingamepopup/grp_Blackout/pnl_frame/spr_jamInfoframe/txt_jamcount", GameGlobal.instance.userWallet.Cash.ToString());

                OnOffset("UI_ingame/Camera/anchor_Center/grp_ingamepopup/grp_Blackout", true);

                OnOffSetRootPopup("UI_ingame/Camera/anchor_Center/grp_ingamepopup/grp_Blackout/pnl_title", true, false, 0.5f, () =>
                {
                    OnOffSetRootPopup("UI_ingame/Camera/anchor_Center/grp_ingamepopup/grp_Blackout/pnl_frame", true, false);
                });
                break;
            case GamePlayMode.Nonstop:
                retryCnt = GameGlobal.instance.CurrentNonstopData.retryNum;
                DebugFileLogger.Log("[data]retry num :" + retryCnt);
                DebugFileLogger.Log("[play]retry num :" + StageManager.instance.retryCnt);
                
                if (StageManager.instance.retryCnt >= retryCnt)
                {
                    ShowSimulationResult(GamePlayMode.Nonstop);
                }
                else
                {
                    OnOffset("UI_ingame/Camera/anchor_Center/grp_ingamepopup/grp_simulation_retry", true, false);
                    SetText("UI_ingame/Camera/anchor_Center/grp_ingamepopup/grp_simulation_retry/pnl_frame/txt_info", string.Format(LocaleDataManager.instance.GetUICommonLocale(101), LocaleDataManager.instance.GetUICommonLocale(22), retryCnt));
                    SetText("UI_ingame/Camera/anchor_Center/grp_ingamepopup/grp_simulation_retry/pnl_frame/spr_jamInfoframe/txt_jamcount", GameGlobal.instance.userWallet.Cash.ToString());
                    SetText("UI_ingame/Camera/anchor_Center/grp_ingamepopup/grp_simulation_retry/pnl_frame/btn_Blackoutextend/txt_jamcount", GameGlobal.instance.CurrentNonstopData.retryCost.Values.FirstOrDefault().ToString());
                    OnOffSetRootPopup("UI_ingame/Camera/anchor_Center/grp_ingamepopup/grp_simulation_retry/pnl_title", true, false, 0.5f, () =>
                    {
                        OnOffSetRootPopup("UI_ingame/Camera/anchor_Center/grp_ingamepopup/grp_simulation_retry/pnl_frame", true, true, 0.5f);
                    });
                }
                break;
            case GamePlayMode.Gold:
                retryCnt = GameGlobal.instance.CurrentGoldenData.retryNum;
                DebugFileLogger.Log("[data]retry num :" + retryCnt);
                DebugFileLogger.Log("[play]retry num :" + StageManager.instance.retryCnt);
                
                if (StageManager.instance.retryCnt >= retryCnt)
                {
                    ShowSimulationResult(GamePlayMode.Gold);
                }
                else
                {                    
                    OnOffset("UI_ingame/Camera/anchor_Center/grp_ingamepopup/grp_simulation_retry", true, false);
                    SetText("UI_ingame/Camera/anchor_Center/grp_ingamepopup/grp_simulation_retry/pnl_frame/txt_info", string.Format(LocaleDataManager.instance.GetUICommonLocale(101), LocaleDataManager.instance.GetUICommonLocale(21), retryCnt));
                    SetText("UI_ingame/Camera/anchor_Center/grp_ingamepopup/grp_simulation_retry/pnl_frame/spr_jamInfoframe/txt_jamcount", GameGlobal.instance.userWallet.Cash.ToString());
                    SetText("UI_ingame/Camera/anchor_Center/grp_ingamepopup/grp_simulation_retry/pnl_frame/btn_Blackoutextend/txt_jamcount", GameGlobal.instance.CurrentGoldenData.retryCost.Values.FirstOrDefault().ToString());
                    OnOffSetRootPopup("UI_ingame/Camera/anchor_Center/grp_ingamepopup/grp_simulation_retry/pnl_title", true, false, 0.5f, () =>
                    {
                        OnOffSetRootPopup("UI_ingame/Camera/anchor_Center/grp_ingamepopup/grp_simulation_retry/pnl_frame", true, true, 0.5f);
                    });
                }
                break;
            case GamePlayMode.Challenge:
                retryCnt = GameGlobal.instance.CurrentChallengeData.retryNum;
                DebugFileLogger.Log("[data]retry num :" + retryCnt);
                DebugFileLogger.Log("[play]retry num :" + StageManager.instance.retryCnt);
                
                if (StageManager.instance.retryCnt >= retryCnt)
                {
                    ShowSimulationResult(GamePlayMode.Challenge);
                }
                else
                {
                    OnOffset("UI_ingame/Camera/anchor_Center/grp_ingamepopup/grp_simulation_retry", true, false);
                    // The Challenge branch also hides the blackout popup's retry button and,
                    // unlike Nonstop and Gold, does not fill the info text.
                    OnOffset("UI_ingame/Camera/anchor_Center/grp_ingamepopup/grp_Blackout/pnl_frame/btn_retry", false);
                    SetText("UI_ingame/Camera/anchor_Center/grp_ingamepopup/grp_simulation_retry/pnl_frame/spr_jamInfoframe/txt_jamcount", GameGlobal.instance.userWallet.Cash.ToString());
                    SetText("UI_ingame/Camera/anchor_Center/grp_ingamepopup/grp_simulation_retry/pnl_frame/btn_Blackoutextend/txt_jamcount", GameGlobal.instance.CurrentChallengeData.retryCost.Values.FirstOrDefault().ToString());
                    OnOffSetRootPopup("UI_ingame/Camera/anchor_Center/grp_ingamepopup/grp_simulation_retry/pnl_title", true, false, 0.5f, () =>
                    {
                        OnOffSetRootPopup("UI_ingame/Camera/anchor_Center/grp_ingamepopup/grp_simulation_retry/pnl_frame", true, true, 0.5f);
                    });
                }
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Each branch compares Cash with the first cost value before sending its request, and its
    /// success callback restarts the stage. A shortfall shows a popup and returns with the blackout
    /// popup still open. Modes other than Recapture, Gold and Challenge send nothing but still
    /// close the popup below.
    /// </summary>
    public void OnButton_btn_revive(GameObject btnobj)
    {
        SoundManager.instance.OnUIEvent(SoundManager.UIEvent.Btn_Select1, string.Empty);
        if (GameGlobal.instance.curSelectPlayMode != GamePlayMode.Recapture)
        {
            if (GameGlobal.instance.curSelectPlayMode == GamePlayMode.Gold)
            {
                if (GameGlobal.instance.userWallet.Cash < GameGlobal.instance.CurrentNonstopData.retryCost.Values.FirstOrDefault())
                {
                    PopupManager.instance.ShowPopup(new PopupInfo() { popupType = PopupTypes.Normal, mainMessage = "Not Enough Ruby", isLock = true });
                    return;
                }

                NetworkManager.instance.RequestRetryNonStop(() => { StageManager.instance.RetryStage(); });
            }
            else if (GameGlobal.instance.curSelectPlayMode == GamePlayMode.Challenge)
            {
                if (GameGlobal.instance.userWallet.Cash < GameGlobal.instance.CurrentChallengeData.retryCost.Values.FirstOrDefault())
                {
                    PopupManager.instance.ShowPopup(new PopupInfo() { popupType = PopupTypes.Normal, mainMessage = "Not Enough Ruby", isLock = true });
                    return;
                }

                NetworkManager.instance.RequestRetryChallenge(() => { StageManager.instance.RetryStage(); });
            }
        }
        else
        {
            if (GameGlobal.instance.userWallet.Cash < GameGlobal.instance.CurrentStageData.failCost.Values.FirstOrDefault())
            {
                PopupManager.instance.ShowPopup(new PopupInfo() { popupType = PopupTypes.Normal, mainMessage = "Not Enough Ruby", isLock = true });
                return;
            }
            NetworkManager.instance.RequestRetryStage(() => { StageManager.instance.RetryStage(); });
        }

        // Closed as soon as the request goes out, not when its reply arrives.
        OnOffSetRootPopup("UI_ingame/Camera/anchor_Center/grp_ingamepopup/grp_Blackout/pnl_title", false, true);
        OnOffSetRootPopup("UI_ingame/Camera/anchor_Center/grp_ingamepopup/grp_Blackout/pnl_frame", false, true);
        SetBlackBoard(false);
    }

    /// <summary>
    /// Stores the stage as the continue index and sets isGotoLobby to false. Recapture ends the
    /// stage: in areas above 1 both callbacks go to ShowPopupGuidePlay, and in area 1 they leave
    /// for the world map through OnCompleteStage. Nonstop and Challenge send retry requests with no
    /// callbacks.
    /// </summary>
    public void OnButton_btn_retry(GameObject btnobj)
    {
        SoundManager.instance.OnUIEvent(SoundManager.UIEvent.Btn_Select1, string.Empty);
        
        GameGlobal.instance.continueStageIndex = GameGlobal.instance.selectedStageID;

        isGotoLobby = false;
        if (GameGlobal.instance.curSelectPlayMode == GamePlayMode.Recapture)
        {
            if (GameGlobal.instance.selectedAreaID > 1)
            {
                // The lambdas read the isGotoLobby field when the reply arrives, not when the
                // request is sent, so another button that changes it before then changes the
                // destination.
                NetworkManager.instance.RequestEndStage(false, () => { ShowPopupGuidePlay(false, isGotoLobby); }, () => { ShowPopupGuidePlay(false, isGotoLobby); });
            }
            else
            {
                NetworkManager.instance.RequestEndStage(false, () => { OnCompleteStage(false, isGotoLobby); }, () => { OnCompleteStage(false, isGotoLobby); });
            }
        }
        else if (GameGlobal.instance.curSelectPlayMode == GamePlayMode.Nonstop)
        {   
            NetworkManager.instance.RequestRetryNonStop();
        }
        else if (GameGlobal.instance.curSelectPlayMode == GamePlayMode.Challenge)
        {            
            NetworkManager.instance.RequestRetryChallenge();
        }

        OnOffSetRootPopup("UI_ingame/Camera/anchor_Center/grp_ingamepopup/grp_Blackout/pnl_title", false, true);
        OnOffSetRootPopup("UI_ingame/Camera/anchor_Center/grp_ingamepopup/grp_Blackout/pnl_frame", false, true);
        SetBlackBoard(false);
    }

    /// <summary>
    /// Sends the mode's result request with the lobby as the destination, then closes the retry
    /// popup and the overlay.
    /// </summary>
    public void OnButton_btn_BlackoutEnd(GameObject btnobj)
    {
        SoundManager.instance.OnUIEvent(SoundManager.UIEvent.Btn_Select1, string.Empty);

        SendResultPacketByPlayMode(true);

        OnOffSetRootPopup("UI_ingame/Camera/anchor_Center/grp_ingamepopup/grp_simulation_retry/pnl_title", false, true);
        OnOffSetRootPopup("UI_ingame/Camera/anchor_Center/grp_ingamepopup/grp_simulation_retry/pnl_frame", false, true);
        SetBlackBoard(false);
    }

    /// <summary>
    /// Sets the lobby as the destination. Only Recapture sends an end request, using the same area
    /// split as the retry button.
    /// </summary>
    public void OnButton_btn_End(GameObject btnobj)
    {
        SoundManager.instance.OnUIEvent(SoundManager.UIEvent.Btn_Select1, string.Empty);
        
        isGotoLobby = true;

        if (GameGlobal.instance.curSelectPlayMode == GamePlayMode.Recapture)
        {            
            if (GameGlobal.instance.selectedAreaID > 1)
            {
                NetworkManager.instance.RequestEndStage(false, () => { ShowPopupGuidePlay(false, isGotoLobby); }, () => { ShowPopupGuidePlay(false, isGotoLobby); });
            }
            else
            {
                NetworkManager.instance.RequestEndStage(false, () => { OnCompleteStage(false, isGotoLobby); }, () => { OnCompleteStage(false, isGotoLobby); });
            }
        }

        OnOffSetRootPopup("UI_ingame/Camera/anchor_Center/grp_ingamepopup/grp_Blackout/pnl_title", false, true);
        OnOffSetRootPopup("UI_ingame/Camera/anchor_Center/grp_ingamepopup/grp_Blackout/pnl_frame", false, true);
    }

    /// <summary>
    /// Chooses between two common locale ids depending on whether this stage was already cleared.
    /// It builds a recommended stage one area lower at stage 10 (area 3 gives "2-10") and fills
    /// both into the description template, then plays the select sound.
    /// </summary>
    public void ShowPopupGuidePlay(bool status, bool moveToLobby)
    {
        int userLevel = 0;
        if (GameGlobal.instance.AlreadyClearStage(GameGlobal.instance.selectedWorldID, GameGlobal.instance.selectedAreaID, GameGlobal.instance.selectedStageID))
        {
            userLevel = 88;
        }
        else
        {
            userLevel = 87;
        }
        string recommendStage = string.Format(@"{0}-{1}", GameGlobal.instance.selectedAreaID - 1, 10);
        string description = string.Format(LocaleDataManager.instance.GetPopupTextLocale(POPUP_LOCALE.N002_DEAD_RECOMMAND_DESC), LocaleDataManager.instance.GetUICommonLocale(userLevel), recommendStage);

        SoundManager.instance.OnUIEvent(SoundManager.UIEvent.Btn_Select1, string.Empty);
    }

    /// <summary>
    /// Leaves a Nonstop run for the lobby: resume, release the shared resources, switch the bottom
    /// bar to Lobby, then load the Lobby scene.
    /// </summary>
    public void OnButton_btn_NonstopEnd(GameObject btnobj)
    {
        SoundManager.instance.OnUIEvent(SoundManager.UIEvent.Btn_Cancel1, string.Empty);        
        Resume();        
        StageManager.instance.ReleaseCommons();
        UIManager.instance.GetCommon_UI().OnOffBottomButtonAnimator(UICommonBottomBtn.Lobby);
        SceneLoadingManager.Loading(GameScene.Lobby, false);
    }

    /// <summary>
    /// The mode and stage id are read before ReleaseCommons and written back after it, so the
    /// SpecialMode scene loads with the values that were current whatever ReleaseCommons does to
    /// those two fields.
    /// </summary>
    public void OnButton_btn_Nonstopcontinue(GameObject btnobj)
    {
        Resume();
        
        GamePlayMode selectedMode = GameGlobal.instance.curSelectPlayMode;
        int stage = GameGlobal.instance.selectedStageID;

        StageManager.instance.ReleaseCommons();

        GameGlobal.instance.curSelectPlayMode = selectedMode;
        GameGlobal.instance.selectedStageID = stage;

        SceneLoadingManager.Loading(GameScene.SpecialMode, false);
        
    }

    public void OnButton_btn_goldEnd(GameObject btnobj)
    {
        SoundManager.instance.OnUIEvent(SoundManager.UIEvent.Btn_Select1, string.Empty);
        Resume();        
        StageManager.instance.ReleaseCommons();
        UIManager.instance.GetCommon_UI().OnOffBottomButtonAnimator(UICommonBottomBtn.Lobby);
        SceneLoadingManager.Loading(GameScene.Lobby, false);
    }

    /// <summary>
    /// The Gold counterpart of OnButton_btn_Nonstopcontinue, with the same save and restore of the
    /// mode and stage id around ReleaseCommons.
    /// </summary>
    public void OnButton_btn_goldcontinue(GameObject btnobj)
    {
        Resume();
        

        GamePlayMode selectedMode = GameGlobal.instance.curSelectPlayMode;
        int stage = GameGlobal.instance.selectedStageID;
        
        StageManager.instance.ReleaseCommons();

        GameGlobal.instance.curSelectPlayMode = selectedMode;
        GameGlobal.instance.selectedStageID = stage;

        SceneLoadingManager.Loading(GameScene.SpecialMode, false);
    }

    #endregion

    #region Simulation Result
    /// <summary>
    /// Success opens the clear-reward picker. Failure leaves through CancelIngame, with the lobby
    /// as the default destination.
    /// </summary>
    public void OnCompleteStage(bool isSuccess, bool isLobby = true)
    {
        if (isSuccess)
        {
            ShowReward();
        }
        else
        {
            CancelIngame(isLobby);
        }
    }

    /// <summary>
    /// Hides the HUD and overlay and opens the result group. It fills the panel for the mode;
    /// Nonstop and Challenge stop the stage timer first. It then starts the result-mode experience
    /// animation, which waits for the popup to finish opening.
    /// </summary>
    public void ShowSimulationResult(GamePlayMode playMode)
    {
        OnOffIngameUI(false);
        SetBlackBoard(false);
        OnOffset("UI_ingame/Camera/anchor_Center/grp_ingamepopup/grp_simulationResult", true);

        switch (playMode)
        {
            case GamePlayMode.Gold:
                SetText("UI_ingame/Camera/anchor_Center/grp_ingamepopup/grp_simulationResult/pnl_goldResult/grp_goldInfotitle/spr_stagenumberframe/txt_stagenumber", string.Format("LV {0}", GameGlobal.instance.GetCurrentCharacterInfo().level.ToString()));
                SetText("UI_ingame/Camera/anchor_Center/grp_ingamepopup/grp_simulationResult/pnl_goldResult/grp_goldcoinReward/spr_gold/txt_goldcount", GameGlobal.instance.totalGetGold.ToString());
                // The Gold time shown is the configured stage length, not the time measured:
                // goldStageTime 125 gives minutes 2 and seconds 5.
                SetText("UI_ingame/Camera/anchor_Center/grp_ingamepopup/grp_simulationResult/pnl_goldResult/grp_goldReward/grp_Processing time/txt_time", Utils.TimeFormat("{0}:{1}", StageManager.instance.m_currentStageInfo.goldStageTime / 60, StageManager.instance.m_currentStageInfo.goldStageTime % 60, true, true));
                SetText("UI_ingame/Camera/anchor_Center/grp_ingamepopup/grp_simulationResult/pnl_goldResult/grp_goldReward/grp_Processing time/txt_time_1", Utils.TimeFormat("{0}:{1}", StageManager.instance.m_currentStageInfo.goldStageTime / 60, StageManager.instance.m_currentStageInfo.goldStageTime % 60, true, true));

                SetText("UI_ingame/Camera/anchor_Center/grp_ingamepopup/grp_simulationResult/pnl_goldResult/grp_goldReward/grp_CrushedBox/txt_score", GameGlobal.instance.totalKilledEnemy.Values.Sum().ToString());
                SetText("UI_ingame/Camera/anchor_Center/grp_ingamepopup/grp_simulationResult/pnl_goldResult/grp_goldInfotitle/grp_ResultscoreInfo/txt_MonsterKillscore", GameGlobal.instance.totalKilledEnemy.Values.Sum().ToString());

                OnOffSetRootPopup("UI_ingame/Camera/anchor_Center/grp_ingamepopup/grp_simulationResult/pnl_goldResult", true);
                // Adds this run's gold to the stored golden-stage info.
                CheckGoldGetGold(); // 애널려틱스
                break;
            case GamePlayMode.Nonstop:
                m_StageTimer.Stop();
                SetText("UI_ingame/Camera/anchor_Center/grp_ingamepopup/grp_simulationResult/pnl_NonstopResult/grp_stageInfotitle/spr_stagenumberframe/txt_stagenumber", string.Format("LV {0}", GameGlobal.instance.GetCurrentCharacterInfo().level.ToString()));
                SetText("UI_ingame/Camera/anchor_Center/grp_ingamepopup/grp_simulationResult/pnl_NonstopResult/grp_goldReward/spr_gold/txt_goldcount", GameGlobal.instance.totalGetGold.ToString());
                SetText("UI_ingame/Camera/anchor_Center/grp_ingamepopup/grp_simulationResult/pnl_NonstopResult/grp_stageInfotitle/grp_ResultscoreInfo/txt_MonsterKillscore", GameGlobal.instance.totalKilledEnemy.Values.Sum().ToString());
                SetText("UI_ingame/Camera/anchor_Center/grp_ingamepopup/grp_simulationResult/pnl_NonstopResult/grp_NonstopReward/grp_Total Kill Monster/txt_score", GameGlobal.instance.totalKilledEnemy.Values.Sum().ToString());
        
                OnOffSetRootPopup("UI_ingame/Camera/anchor_Center/grp_ingamepopup/grp_simulationResult/pnl_NonstopResult", true);
                ShowNonstopRewardItem();
                // Adds this run's kills to the stored nonstop-stage info.
                CheckNonstopMosnterKill(); // 애널려틱스
                break;
            case GamePlayMode.Challenge:
                m_StageTimer.Stop();
                SetText("UI_ingame/Camera/anchor_Center/grp_ingamepopup/grp_simulationResult/pnl_challengeResult/grp_stageInfotitle/spr_stagenumberframe/txt_stagenumber", string.Format("LV {0}", GameGlobal.instance.GetCurrentCharacterInfo().level.ToString()));
                SetText("UI_ingame/Camera/anchor_Center/grp_ingamepopup/grp_simulationResult/pnl_challengeResult/grp_goldReward/spr_gold/txt_goldcount", GameGlobal.instance.totalGetGold.ToString());
                SetText("UI_ingame/Camera/anchor_Center/grp_ingamepopup/grp_simulationResult/pnl_challengeResult/grp_stageInfotitle/grp_ResultscoreInfo/txt_MonsterKillscore", GameGlobal.instance.totalGetExp.ToString());
                SetText("UI_ingame/Camera/anchor_Center/grp_ingamepopup/grp_simulationResult/pnl_challengeResult/grp_challengeReward/grp_Total Clear steps/txt_step", string.Format(LocaleDataManager.instance.GetLabelTextLocale(LABEL_LOCALE.N005_SIMULATION_STEP), StageManager.instance.currentPlayZoneIdx));
                SetText("UI_ingame/Camera/anchor_Center/grp_ingamepopup/grp_simulationResult/pnl_challengeResult/grp_challengeReward/grp_Total Battle Time/txt_time", Utils.TimeFormat("{0}:{1}:{2}", m_StageTimer.currentTime / 3600, m_StageTimer.currentTime / 60, m_StageTimer.currentTime % 60, true, true, true));
              
                OnOffSetRootPopup("UI_ingame/Camera/anchor_Center/grp_ingamepopup/grp_simulationResult/pnl_challengeResult", true);
                break;
            default:
                break;
        }

        CoroutineEx.StartCoroutineEx(this, "ExpUpNow", new object[] { 0, true });
    }
        
    /// <summary>
    /// Adds this run's gold to the stored golden-stage total and raises the stored best only when
    /// the run is strictly higher; a tie leaves it unchanged.
    /// </summary>
    private void CheckGoldGetGold()
    {
        GameGlobal.instance.GetCurrentCharacterInfo().GetSimulationPlayInfo().golden_stage_info.gain_gold += GameGlobal.instance.totalGetGold;
        if (GameGlobal.instance.totalGetGold > GameGlobal.instance.GetCurrentCharacterInfo().GetSimulationPlayInfo().golden_stage_info.max_gold)
        {
            GameGlobal.instance.GetCurrentCharacterInfo().GetSimulationPlayInfo().golden_stage_info.max_gold = GameGlobal.instance.totalGetGold;
        }
    }

    /// <summary>
    /// Same accumulate-and-best logic as CheckGoldGetGold, applied to the nonstop kill count.
    /// </summary>
    private void CheckNonstopMosnterKill()
    {
        GameGlobal.instance.GetCurrentCharacterInfo().GetSimulationPlayInfo().nonstop_stage_info.kill_count += GameGlobal.instance.totalKilledEnemy.Values.Sum();
        if (GameGlobal.instance.totalKilledEnemy.Values.Sum() > GameGlobal.instance.GetCurrentCharacterInfo().GetSimulationPlayInfo().nonstop_stage_info.max_kill)
        {
            GameGlobal.instance.GetCurrentCharacterInfo().GetSimulationPlayInfo().nonstop_stage_info.max_kill = GameGlobal.instance.totalKilledEnemy.Values.Sum();
        }
    }

    /// <summary>
    /// Only the first reward is shown. An item reward shows its icon; a wallet reward, an empty
    /// list or a null list hides the icon; the count label is hidden in every case except a
    /// GAMESTAGE reward, which leaves both widgets untouched. The reward list is cleared
    /// afterwards, so later readers see it empty.
    /// </summary>
    private void ShowNonstopRewardItem()
    {
        if (GameGlobal.instance.rewardList == null || GameGlobal.instance.rewardList.Count == 0)
        {
            OnOffset("UI_ingame/Camera/anchor_Center/grp_ingamepopup/grp_simulationResult/pnl_NonstopResult/grp_Reward/grp_Acquisition/spr_item/icon_item", false, false);
            OnOffset("UI_ingame/Camera/anchor_Center/grp_ingamepopup/grp_simulationResult/pnl_NonstopResult/grp_Reward/grp_Acquisition/spr_item/txt_itemcount", false, false);
        }
        else
        {
            dystopia.protocol.reward.Reward retryReward = GameGlobal.instance.rewardList[0];
            switch (retryReward.rewardType)
            {
                case RewardType.RewardWallet:
                    OnOffset("UI_ingame/Camera/anchor_Center/grp_ingamepopup/grp_simulationResult/pnl_NonstopResult/grp_Reward/grp_Acquisition/spr_item/icon_item", false, false);
                    OnOffset("UI_ingame/Camera/anchor_Center/grp_ingamepopup/grp_simulationResult/pnl_NonstopResult/grp_Reward/grp_Acquisition/spr_item/txt_itemcount", false, false);
                    break;
                case RewardType.RewardItem:
                    OnOffset("UI_ingame/Camera/anchor_Center/grp_ingamepopup/grp_simulationResult/pnl_NonstopResult/grp_Reward/grp_Acquisition/spr_item/icon_item", true, false);
                    SetTexture("UI_ingame/Camera/anchor_Center/grp_ingamepopup/grp_simulationResult/pnl_NonstopResult/grp_Reward/grp_Acquisition/spr_item/icon_item", string.Format("GUI/Textures/item/{0}", JSonDataManager.instance.GetItemData(retryReward.item[0].item_id).iconName), 1f);
                    OnOffset("UI_ingame/Camera/anchor_Center/grp_ingamepopup/grp_simulationResult/pnl_NonstopResult/grp_Reward/grp_Acquisition/spr_item/txt_itemcount", false, false);
                    break;
                case RewardType.GAMESTAGE:                                        
                    break;
            }
        }

        if (GameGlobal.instance.rewardList != null)
        {
            GameGlobal.instance.rewardList.Clear();
        }
    }

    /// <summary>
    /// Restarts the money-counter animation toward wallet gold plus session gold. Gold mode also
    /// animates its gold and box counters, and Nonstop its kill counter. Each counter runs as a
    /// separate UpdateIngameInfo coroutine under the same name.
    /// </summary>
    public void GetGold()
    {
        if (CoroutineEx.IsCoroutineEx(this, "UpdateIngameInfo"))
        {
            CoroutineEx.StopCoroutineEx(this, "UpdateIngameInfo");
        }

        CoroutineEx.StartCoroutineEx(this, "UpdateIngameInfo", new object[] { "UI_ingame/Camera/anchor_TopRight/grp_Status/grp_recapturemoney/spr_moneyInfoframe/txt_money", GameGlobal.instance.userWallet.Gold + GameGlobal.instance.totalGetGold });

        if (GameGlobal.instance.curSelectPlayMode == GamePlayMode.Gold)
        {
            CoroutineEx.StartCoroutineEx(this, "UpdateIngameInfo", new object[] { "UI_ingame/Camera/anchor_TopRight/grp_Status/grp_simulation/grp_gold/spr_moneyInfoframe/txt_money", GameGlobal.instance.totalGetGold });
            CoroutineEx.StartCoroutineEx(this, "UpdateIngameInfo", new object[] { "UI_ingame/Camera/anchor_TopRight/grp_Status/grp_simulation/grp_gold/grp_goldCrushed Box/spr_CrushedBoxInfoframe/txt_box", GameGlobal.instance.totalKilledEnemy.Values.Sum() });
        }
        else if (GameGlobal.instance.curSelectPlayMode == GamePlayMode.Nonstop)
        {
            CoroutineEx.StartCoroutineEx(this, "UpdateIngameInfo", new object[] { "UI_ingame/Camera/anchor_TopRight/grp_Status/grp_simulation/grp_Nonstop/spr_monsterkillframe/txt_killcount", GameGlobal.instance.totalKilledEnemy.Values.Sum() });
        }
    }
    

    /// <summary>
    /// The label must already hold an integer, because it is parsed as the starting value;
    /// SetPlayModeUI seeds the simulation counters with "0". step grows by TimeManager.ignoreDelta
    /// / 0.5 each frame, so the count takes about half a second. Each frame lerps from the last
    /// shown value and rounds up. Example: 0 toward 100 with step 0.1 shows 10, then step 0.2 shows
    /// 28.
    /// </summary>
    private IEnumerator UpdateIngameInfo(string path, int dist)
    {
        int originValue = int.Parse(GetText(path));
        float step = 0f;

        while (true)
        {
            step += TimeManager.ignoreDelta / 0.5f;
            originValue = Mathf.CeilToInt(Mathf.Lerp(originValue, dist, step));
            SetText(path, originValue.ToString());
            yield return null;

            // The check runs after the frame is drawn. The last drawn value used step of 1 or
            // more, where Lerp returns dist exactly, so the label ends on the target value.
            if (step >= 1f)
            {
                break;
            }
        }

        DebugFileLogger.Log("dist : " + dist + " rea wallet : " + (GameGlobal.instance.userWallet.Gold + GameGlobal.instance.totalGetGold));
    }

    /// <summary>
    /// Shows the occupation or the recapture button group according to isOccupation and opens the
    /// stage result panel. It then fills the user stats, starts the result experience animation and
    /// fills the reward slots.
    /// </summary>
    public void ShowStageResult()
    {
        SetBlackBoard(false);

        if (GameGlobal.instance.isOccupation)
        {
            OnOffset("UI_ingame/Camera/anchor_Right/grp_ingamepopup/pnl_stageresult/grp_occupationbutton", true, false);
            OnOffset("UI_ingame/Camera/anchor_Right/grp_ingamepopup/pnl_stageresult/grp_Recapturebutton", false, false);
        }
        else
        {
            OnOffset("UI_ingame/Camera/anchor_Right/grp_ingamepopup/pnl_stageresult/grp_occupationbutton", false, false);
            OnOffset("UI_ingame/Camera/anchor_Right/grp_ingamepopup/pnl_stageresult/grp_Recapturebutton", true, false);
        }

        OnOffSetRootPopup("UI_ingame/Camera/anchor_Right/grp_ingamepopup/pnl_stageresult", true);
        SetUserInfo();
        CoroutineEx.StartCoroutineEx(this, "ExpUpNow", new object[] { 0, true });
        SetItem();
    }

    private void SetUserInfo()
    {
        SetText("UI_ingame/Camera/anchor_Right/grp_ingamepopup/pnl_stageresult/grp_stageInfotitle/spr_stagenumberframe/txt_stagenumber", string.Format("LV {0}", GameGlobal.instance.GetCurrentCharacterInfo().level.ToString()));
        SetText("UI_ingame/Camera/anchor_Right/grp_ingamepopup/pnl_stageresult/grp_stageInfotitle/grp_ResultscoreInfo/txt_MonsterKillscore", GameGlobal.instance.totalGetExp.ToString());
        SetText("UI_ingame/Camera/anchor_Right/grp_ingamepopup/pnl_stageresult/grp_stageInfotitle/grp_ResultscoreInfo/txt_StageExpscore", GameGlobal.instance.CurrentStageData.clearExp.ToString());
        SetText("UI_ingame/Camera/anchor_Right/grp_ingamepopup/pnl_stageresult/grp_goldReward/spr_gold/txt_goldcount", GameGlobal.instance.totalGetGold.ToString());
    }

    /// <summary>
    /// Hides both reward groups, then shows one of them with the safety reward or the first-clear
    /// reward. Next it fills one slot per non-null enemy drop. Last it fills one clear-reward slot
    /// per entry in selectedList, taking rewards from rewardList in list order rather than by the
    /// box each was picked from.
    /// </summary>
    private void SetItem()
    {
        ItemData itemData = null;
        string path = string.Empty;

        path = "UI_ingame/Camera/anchor_Right/grp_ingamepopup/pnl_stageresult/grp_stageReward/grp_Reward/{0}";

        this.OnOffset(string.Format(path, "grp_Occupation"), false);
        this.OnOffset(string.Format(path, "grp_Recapture"), false);

        if (GameGlobal.instance.isOccupation)
        {
            this.OnOffset(string.Format(path, "grp_Occupation"), true);

            this.SetReward(string.Format(path, "grp_Occupation/spr_item/grp_item"), InventoryManager.instance.saftyReward);
        }
        else
        {
            this.OnOffset(string.Format(path, "grp_Recapture"), true);

            this.SetReward(string.Format(path, "grp_Recapture/spr_item/grp_item"), InventoryManager.instance.firstClearReward);
        }

        for (int i = 0; i < GameGlobal.instance.resultStageItems.Count; i++)
        {
            path = string.Format("UI_ingame/Camera/anchor_Right/grp_ingamepopup/pnl_stageresult/pnl_ingameReward/spr_item_{0}/grp_item", i);
            if (GameGlobal.instance.resultStageItems[i] != null)
            {
                this.SetReward(path, GameGlobal.instance.resultStageItems[i]);
            }
        }

        for (int i = 0; i < selectedList.Count; i++)
        {
            path = string.Format("UI_ingame/Camera/anchor_Right/grp_ingamepopup/pnl_stageresult/grp_stageReward/grp_StageClearReward/spr_item_{0}/grp_item", i);
            this.SetReward(path, GameGlobal.instance.rewardList[i]);
        }
    }

    /// <summary>
    /// A null reward leaves the slot hidden; anything else turns it on. Item rewards use the item's
    /// icon, and wallet rewards use the cash or gold icon, with an empty texture path for any other
    /// wallet type. isAlpha draws the icon at 0.3 opacity. The count label stays blank for amounts
    /// of 0 or 1. GAMESTAGE turns the slot on but sets nothing in it.
    /// </summary>
    private void SetReward(string path, dystopia.protocol.reward.Reward reward, bool isAlpha = false)
    {
        if (reward == null)
        {
            return;
        }

        OnOffset(path, true);

        switch (reward.rewardType)
        {
            case RewardType.RewardItem:
                ItemData itemData = null;

                itemData = JSonDataManager.instance.GetItemData(reward.item[0].item_id);

                if (isAlpha)
                {
                    SetTexture(path + "/icon_item", string.Format("GUI/Textures/item/{0}", itemData.iconName), .3f);
                }
                else
                {
                    SetTexture(path + "/icon_item", string.Format("GUI/Textures/item/{0}", itemData.iconName));
                }

                SetText(path + "/txt_cnt", reward.item[0].item_count > 1 ? reward.item[0].item_count.ToString() : string.Empty);
                break;

            case RewardType.RewardWallet:
                string walletTexturePath = string.Empty;
                if (reward.walletReward.wtype == WalletType.Cash)
                {
                    walletTexturePath = "GUI/Textures/item/icon_cashmoney_1";                    
                }
                else if (reward.walletReward.wtype == WalletType.Gold)
                {
                    walletTexturePath = "GUI/Textures/item/icon_gamemoney_1";                    
                }

                if (isAlpha)
                {
                    SetTexture(path + "/icon_item", walletTexturePath, .3f);
                }
                else
                {
                    SetTexture(path + "/icon_item", walletTexturePath);
                }

                SetText(path + "/txt_cnt", reward.walletReward.amount > 1 ? reward.walletReward.amount.ToString() : string.Empty);

                break;

            case RewardType.GAMESTAGE:
                break;
        }
    }

    /// <summary>
    /// The enemy-drop version looks up the item by item_key rather than by item_id; the null, alpha
    /// and count rules are the same as the Reward version.
    /// </summary>
    private void SetReward(string path, dystopia.protocol.stage.EnemyDropReward rewardItem, bool isAlpha = false)
    {
        if (rewardItem == null)
        {
            return;
        }

        OnOffset(path, true);

        ItemData itemData = null;
        itemData = JSonDataManager.instance.GetItemDataWithKey(rewardItem.item_key);

        if (isAlpha)
        {
            SetTexture(path + "/icon_item", string.Format("GUI/Textures/item/{0}", itemData.iconName), .3f);
        }
        else
        {
            SetTexture(path + "/icon_item", string.Format("GUI/Textures/item/{0}", itemData.iconName));
        }

        SetText(path + "/txt_cnt", rewardItem.amount > 1 ? rewardItem.amount.ToString() : string.Empty);
    }

    #region Button Result

    /// <summary>
    /// Marks the current stage to continue and leaves for the world map; CancelIngame(false) sends
    /// it there even though isGotoLobby is set to true.
    /// </summary>
    public void OnButton_btn_stageresultcontinue(GameObject btnobj)
    {
        isGotoLobby = true;
        GameGlobal.instance.continueStageIndex = GameGlobal.instance.selectedStageID;
        GameGlobal.instance.m_continueType = ContinueType.Current;
        CancelIngame(false);
    }

    /// <summary>
    /// Marks the next stage to continue and leaves for the world map.
    /// </summary>
    public void OnButton_btn_stageresultnextstage(GameObject btnobj)
    {
        isGotoLobby = false;
        GameGlobal.instance.continueStageIndex = GameGlobal.instance.selectedStageID;
        GameGlobal.instance.m_continueType = ContinueType.Next;
        CancelIngame(isGotoLobby);
    }

    #endregion

    /// <summary>
    /// Shows the first value of each clear-reward cost dictionary on the re-acquire and take-all
    /// buttons.
    /// </summary>
    private void SetCost()
    {
        SetText("UI_ingame/Camera/anchor_Center/grp_ingamepopup/grp_stageclear/pnl_frame/grp_comp_res0/grp_btn_3/btn_ReAcquisition/txt_jamcount", GameGlobal.instance.CurrentStageData.clearRewardRetryCost.Values.FirstOrDefault().ToString());
        SetText("UI_ingame/Camera/anchor_Center/grp_ingamepopup/grp_stageclear/pnl_frame/grp_comp_res0/grp_btn_3/btn_AllAcquisition/txt_jamcount", GameGlobal.instance.CurrentStageData.clearRewardAllCost.Values.FirstOrDefault().ToString());
    }

    /// <summary>
    /// Shows the overlay, hides the HUD and sets the two prices. It opens the title, and then the
    /// frame from the title's callback, and starts the box animation for the current pick step.
    /// </summary>
    public void ShowReward()
    {
        SetBlackBoard();
        OnOffIngameUI(false);
        SetCost();

        OnOffSetRootPopup("UI_ingame/Camera/anchor_Center/grp_ingamepopup/grp_stageclear/pnl_title", true, false, 0.5f, () =>
        {
            OnOffSetRootPopup("UI_ingame/Camera/anchor_Center/grp_ingamepopup/grp_stageclear/pnl_frame", true, true);
        });
        CoroutineEx.StartCoroutineEx(this, "ShowRewardNow", new object[] { curRewardSeletedStep });
    }

    /// <summary>
    /// Once two or more picks have been made, shows the accept button in the second group.
    /// Otherwise it shows the three-button group of the first group, but only at step One.
    /// </summary>
    private void SetOnRewardButtons(bool isStep2)
    {
        if (isStep2) // step2면 스몰스몰 버튼을 비추기
        {
            OnOffset("UI_ingame/Camera/anchor_Center/grp_ingamepopup/grp_stageclear/pnl_frame/grp_comp_res1/btn_accept", true);
        }
        else
        {
            if (curRewardSeletedStep == RewardSelectedStep.One) // step0이면 메인 버튼을 비추기
            {
                OnOffset("UI_ingame/Camera/anchor_Center/grp_ingamepopup/grp_stageclear/pnl_frame/grp_comp_res0/grp_btn_3", true);
            }
        }
    }

    /// <summary>
    /// The group index is the step's int value, with 2 or more folded to 0, so step Three reuses
    /// group 0. With index -1 the buttons hide; on reveal, a shuffled copy of rewardList fills each
    /// slot, and every slot not in selectedList swaps its question mark for its item. With a real
    /// index, the picked slot shows rewardList[(int)step] and the others are filled for that step.
    /// </summary>
    private void OnOffReward(bool isOn = true, int step = 0, int index = -1)
    {
        if (step >= 2)
        {
            step = 0;
        }

        string path = "UI_ingame/Camera/anchor_Center/grp_ingamepopup/grp_stageclear/pnl_frame/grp_comp_res{0}/btn_clearRewardList_{1}/{2}";

        if (index == -1)
        {
            OnOffset("UI_ingame/Camera/anchor_Center/grp_ingamepopup/grp_stageclear/pnl_frame/grp_comp_res0/grp_btn_3", false);

            if (isOn)
            {
                // The copy is shuffled so the preview order does not show which reward will be
                // picked first.
                List<Reward> rewards = new List<Reward>(GameGlobal.instance.rewardList);
                ListUtility.Shuffle(rewards);

                for (int i = 0; i < rewards.Count; i++)
                {
                    SetReward(string.Format(path, step.ToString(), i, "grp_item"), rewards[i]);
                }
            }

            for (int i = 0; i < GameGlobal.instance.rewardList.Count; i++)
            {
                if (!selectedList.Contains(i))
                {
                    OnOffset(string.Format(path, step.ToString(), i, "txt_question mark"), !isOn);
                    OnOffset(string.Format(path, step.ToString(), i, "grp_item"), isOn);
                }
            }
        }
        else
        {
            if (isOn)
            {
                DebugFileLogger.Log(GameGlobal.instance.rewardList.Count + "// step : " + curRewardSeletedStep);
                SetReward(string.Format(path, step.ToString(), index, "grp_item"), GameGlobal.instance.rewardList[(int)curRewardSeletedStep]);

                if (curRewardSeletedStep == RewardSelectedStep.One)
                {
                    List<Reward> rewards = new List<Reward>(GameGlobal.instance.rewardList);
                    selectedRewardForAllAcquisition = new List<Reward>(3);
                    for (int i = 0; i < 3; i++)
                    {
                        selectedRewardForAllAcquisition.Add(null);
                    }
                    selectedRewardForAllAcquisition[index] = GameGlobal.instance.rewardList[(int)curRewardSeletedStep];
                    // The first list element is removed and the rest shuffled; only slots whose
                    // item is still hidden are filled, faded, in order. Example: with the pick in
                    // slot 1 and [B, C] shuffled to [C, B], slot 0 gets C and slot 2 gets B, and
                    // both are stored in the map.
                    rewards.RemoveAt(0);
                    ListUtility.Shuffle(rewards);

                    int reverseIndex = 0;
                    for (int i = 0; i < 3; i++)
                    {
                        if (i != index)
                        {
                            if (!GetObject(string.Format(path, step.ToString(), i, "grp_item")).activeSelf)
                            {
                                SetReward(string.Format(path, step.ToString(), i, "grp_item"), rewards[reverseIndex], true);
                                OnOffset(string.Format(path, step.ToString(), i, "grp_item"), isOn);
                                OnOffset(string.Format(path, step.ToString(), i, "txt_question mark"), !isOn);
                                selectedRewardForAllAcquisition[i] = rewards[reverseIndex];
                                ++reverseIndex;
                            }
                        }
                    }                   
                }
                else if (curRewardSeletedStep == RewardSelectedStep.Three)
                {
                    // Step Three shows the three rewards recorded in the map at the step One
                    // reveal, each in the box where it appeared.
                    for (int i = 0; i < 3; i++)
                    {
                        SetReward(string.Format(path, step.ToString(), i, "grp_item"), selectedRewardForAllAcquisition[i]);
                    }
                }
                else
                {
                    // Step Two has two boxes; the box not picked shows the last reward in the
                    // list, faded.
                    Reward skipReward = GameGlobal.instance.rewardList[GameGlobal.instance.rewardList.Count - 1];
                    for (int i = 0; i < 2; i++)
                    {
                        if (i != index)
                        {
                            if (!GetObject(string.Format(path, step.ToString(), i, "grp_item")).activeSelf)
                            {
                                SetReward(string.Format(path, step.ToString(), i, "grp_item"), skipReward, true);
                                OnOffset(string.Format(path, step.ToString(), i, "grp_item"), isOn);
                                OnOffset(string.Format(path, step.ToString(), i, "txt_question mark"), !isOn);
                            }
                        }
                    }                    
                }
            }

            OnOffset(string.Format(path, step.ToString(), index, "txt_question mark"), !isOn);
            OnOffset(string.Format(path, step.ToString(), index, "grp_item"), isOn);
        }
    }

    /// <summary>
    /// Blocks input, sets the prompt and waits 0.8 s. At step One it shows all rewards face up for
    /// 1.5 s and then flips them back. Input is then enabled and boxes flash at random forever: one
    /// of two at step Two, one of three otherwise. The same box never flashes twice in a row, and
    /// at step One boxes whose index is in selectedList are skipped. Only SelectedReward stops it,
    /// by name.
    /// </summary>
    private IEnumerator ShowRewardNow(RewardSelectedStep step)
    {
        canAcceptEvent = false;
        SetText(string.Format("UI_ingame/Camera/anchor_Center/grp_ingamepopup/grp_stageclear/pnl_frame/grp_comp_res{0}/txt_clearRewardInfo", ((int)step).ToString()), LocaleDataManager.instance.GetLabelTextLocale(LABEL_LOCALE.N001_CLEAR_REWARD_SELECT));

        yield return new WaitForSecond(0.8f, true, true);
       
        int random = 0;
        int prevIndex = -1;

        if (step == RewardSelectedStep.One)
        {
            OnOffReward(true, (int)RewardSelectedStep.One);
            yield return new WaitForSecond(1.5f, true, true);
        }
   
        OnOffReward(false, (int)RewardSelectedStep.One);
        this.canAcceptEvent = true;

        string rewardPath = "UI_ingame/Camera/anchor_Center/grp_ingamepopup/grp_stageclear/pnl_frame/grp_comp_res{0}/btn_clearRewardList_{1}/spr_clearRewardList";

        while (true)
        {
            random = step == RewardSelectedStep.Two ? UnityEngine.Random.Range(0, 2) : UnityEngine.Random.Range(0, 3);
            if (prevIndex == random)
            {
                yield return null;
                continue;
            }
            else if (step == RewardSelectedStep.One && selectedList.Contains(random))
            {
                yield return null;
                continue;
            }

            prevIndex = random;
           
            SetSprite(string.Format(rewardPath, ((int)step).ToString(), random.ToString()), "box5_2");
            yield return new WaitForSecond(rewardaniDuration, true, true);
            SetSprite(string.Format(rewardPath, ((int)step).ToString(), random.ToString()), "box5_1");

            // The counter stops at 0. A value of 10 after the decrement sets 0.5 s flashes, and
            // reaching 1 sets 0.3 s flashes, which then persist.
            if (rewardAniCnt > 0)
            {
                rewardAniCnt--;
            }

            if (rewardAniCnt == 10)
            {
                rewardaniDuration = 0.5f;
            }

            if (rewardAniCnt == 1)
            {
                rewardaniDuration = 0.3f;
            }
            yield return null;
        }
    }

    /// <summary>
    /// Ignored until ShowRewardNow enables input. The reveal text names
    /// rewardList[selectedRewardCnt]: the item's locale name, or the wallet amount. It then stops
    /// the flashing, resets the box sprites, records the pick ordinal, updates the buttons and
    /// reveals the clicked slot realIndex.
    /// </summary>
    private void SelectedReward(GameObject btnObj, int realIndex)
    {
        if (!canAcceptEvent)
        {
            return;
        }

        // Allows (int)step + 1 picks at each step: if the step's int value is s, picks are
        // accepted while selectedRewardCnt is at most s.
        if (selectedRewardCnt > (int)curRewardSeletedStep)
        {
            return;
        }

        Reward pickedReward = GameGlobal.instance.rewardList[selectedRewardCnt];
        string rewardName = string.Empty;
        if (pickedReward.rewardType == RewardType.RewardItem && pickedReward.item != null && pickedReward.item.Any())
        {
            ItemData itemData = JSonDataManager.instance.GetItemData(pickedReward.item[0].item_id);
            rewardName = LocaleDataManager.instance.GetItemNameLocale(itemData.localeID);
        }
        else if (pickedReward.rewardType == RewardType.RewardWallet && pickedReward.walletReward != null)
        {
            rewardName = pickedReward.walletReward.amount.ToString();
        }
        SetText(string.Format("UI_ingame/Camera/anchor_Center/grp_ingamepopup/grp_stageclear/pnl_frame/grp_comp_res{0}/txt_clearRewardInfo", ((int)curRewardSeletedStep).ToString()), string.Format(LocaleDataManager.instance.GetLabelTextLocale(selectedRewardCnt < 1 ? LABEL_LOCALE.N003_CLEAR_REWARD_REVEAL : LABEL_LOCALE.N003_CLEAR_REWARD_REVEAL), rewardName));
        selectedRewardCnt++;

        CoroutineEx.StopCoroutineEx(this, "ShowRewardNow");

        string path = "UI_ingame/Camera/anchor_Center/grp_ingamepopup/grp_stageclear/pnl_frame/grp_comp_res{0}/btn_clearRewardList_{1}/spr_clearRewardList";

        // Step One has three boxes and every other step two, matching the range used in
        // ShowRewardNow.
        for (int i = 0; i < (curRewardSeletedStep == RewardSelectedStep.One ? 3 : 2); i++)
        {
            SetSprite(string.Format(path, ((int)curRewardSeletedStep).ToString(), i.ToString()), "box5_1");
        }

        int index = -1;

        // Stores the pick ordinal (0 for the first pick, 1 for the second), not the box that was
        // clicked.
        index = selectedList.Count;
        selectedList.Add(index);
        SetOnRewardButtons(selectedRewardCnt >= 2);
        OnOffReward(true, (int)curRewardSeletedStep, realIndex);
    }

    public void OnButton_btn_clearRewardList_0(GameObject btnobj)
    {
        SelectedReward(btnobj, 0);
    }

    public void OnButton_btn_clearRewardList_1(GameObject btnobj)
    {
        SelectedReward(btnobj, 1);
    }

    public void OnButton_btn_clearRewardList_2(GameObject btnobj)
    {
        SelectedReward(btnobj, 2);
    }

    /// <summary>
    /// Needs input enabled and at least one pick. Below step Three it asks the server for one more
    /// reward, and the success callback advances the step; at Three it only logs.
    /// </summary>
    public void OnButton_btn_ReAcquisition(GameObject btnobj)
    {
        if (!canAcceptEvent)
        {
            return;
        }

        if (selectedRewardCnt <= 0)
        {
            return;
        }

        if (curRewardSeletedStep < RewardSelectedStep.Three)
        {            
            NetworkManager.instance.RequestRetryClearReward(QRetryClearReward.RetryType.ONE_MORE, () =>
            {                
                OnReAcquisitionSuccess();                
            });            
        }
        else
        {
            DebugFileLogger.LogError("curRewardSeletedStep is Max");
        }
    }

    /// <summary>
    /// Only step Two shows the second group. Its accept button stays hidden until SelectedReward
    /// shows it after the pick.
    /// </summary>
    private void SetGroupOnOff()
    {
        this.OnOffset("UI_ingame/Camera/anchor_Center/grp_ingamepopup/grp_stageclear/pnl_frame/grp_comp_res0", curRewardSeletedStep == RewardSelectedStep.Two ? false : true);
        this.OnOffset("UI_ingame/Camera/anchor_Center/grp_ingamepopup/grp_stageclear/pnl_frame/grp_comp_res1", curRewardSeletedStep == RewardSelectedStep.Two ? true : false);

        if (curRewardSeletedStep == RewardSelectedStep.Two)
        {
            OnOffset("UI_ingame/Camera/anchor_Center/grp_ingamepopup/grp_stageclear/pnl_frame/grp_comp_res1/btn_accept", false);
        }
    }

    /// <summary>
    /// Advances the step, switches the visible group and restarts the box animation for the new
    /// step, which waits for a new pick.
    /// </summary>
    public void OnReAcquisitionSuccess()
    {
        curRewardSeletedStep += 1;
        SetGroupOnOff();

        CoroutineEx.StartCoroutineEx(this, "ShowRewardNow", new object[] { curRewardSeletedStep });
    }

    /// <summary>
    /// Accepting needs one pick more than the step's int value, the extra pick granted at the
    /// current step. It then closes the picker and opens the stage result.
    /// </summary>
    public void OnButton_btn_accept(GameObject btnobj)
    {
        if (!canAcceptEvent)
        {
            return;
        }

        if (selectedRewardCnt <= (int)curRewardSeletedStep)
        {
            DebugFileLogger.LogError("selectedcnt : " + selectedRewardCnt + " / currewardstep : " + (int)curRewardSeletedStep);
            return;
        }

        OnOffSetRootPopup("UI_ingame/Camera/anchor_Center/grp_ingamepopup/grp_stageclear/pnl_title", false, true);
        OnOffSetRootPopup("UI_ingame/Camera/anchor_Center/grp_ingamepopup/grp_stageclear/pnl_frame", false, true);

        ShowStageResult();
    }

    /// <summary>
    /// Runs after the take-all reply. It marks ordinals 1 and 2 as picked and sets the count to 3,
    /// then reveals every box from the map built at the step One reveal. The three-button group is
    /// replaced by the one-button group.
    /// </summary>
    public void OnAllAcquisitionSuccess()
    {
        selectedList.Add(1);
        selectedList.Add(2);
        selectedRewardCnt = 3;
        SetText("UI_ingame/Camera/anchor_Center/grp_ingamepopup/grp_stageclear/pnl_frame/grp_comp_res0/txt_clearRewardInfo", LocaleDataManager.instance.GetLabelTextLocale(LABEL_LOCALE.N004_CLEAR_REWARD_ALL));
        curRewardSeletedStep = RewardSelectedStep.Three;
        OnOffReward(true, (int)curRewardSeletedStep, 0);
        OnOffset("UI_ingame/Camera/anchor_Center/grp_ingamepopup/grp_stageclear/pnl_frame/grp_comp_res0/grp_btn_3", false);
        OnOffset("UI_ingame/Camera/anchor_Center/grp_ingamepopup/grp_stageclear/pnl_frame/grp_comp_res0/grp_btn_1", true, true);
    }

    public void OnButton_btn_AllAcquisition(GameObject btnobj)
    {
        if (!canAcceptEvent)
        {
            return;
        }

        // The buttons are hidden before the request goes out, so a second click cannot send
        // another take-all request while the first is pending.
        OnOffset("UI_ingame/Camera/anchor_Center/grp_ingamepopup/grp_stageclear/pnl_frame/grp_comp_res0/grp_btn_3", false);
        NetworkManager.instance.RequestRetryClearReward(QRetryClearReward.RetryType.ALL_TAKE, () => {
            OnAllAcquisitionSuccess();
        });
    }

    #endregion

    #region 수급로직(쿨타임)

    public void OnButton_btn_Slot1(GameObject btnobj)
    {
        float up;
    }

    public void OnButton_btn_Slot2(GameObject btnobj)
    {
        float up;
    }

    #region effect_Potion
    /// <summary>
    /// Finds the scene object named after the user character's id once and caches it; later calls
    /// keep the cached object.
    /// </summary>
    private void EffectPlayerReset()
    {
        if (EffectTestPlayer == null)
        {
            EffectTestPlayer = GameObject.Find(GameGlobal.instance.userCharacter.id.ToString());
        }
    }

    /// <summary>
    /// Drains the slot's cooldown bar from 1 to 0 over m_CoolTimePotion seconds. The slot number
    /// fills both names, so slot 2 targets btn_Slot2/ProgressBar_Slot2.
    /// </summary>
    private void UsePotion(int slotNum)
    {        
        CoroutineEx.StartCoroutineEx(this, "SetSliderValueEx", new object[] { string.Format("UI_ingame/Camera/anchor_TopRight/grp_Status/btn_Slot{0}/ProgressBar_Slot{0}", slotNum.ToString()), 1f, 0f, m_CoolTimePotion });
    }
    #endregion
    #endregion
}
