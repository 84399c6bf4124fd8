/*
 * Runs a tutorial and scenario overlay: dialogue cut scenes, step-by-step tutorial prompts, and a
 * timing bar for skill follow-up input. Set shows a dialogue sequence one turn at a time, and the
 * next button moves it forward until the data has no further turn. SetTutorial sets up one
 * tutorial step: highlights, button blockers, the act bar and text. It then arms how the step
 * advances. It can store a per-frame checker delegate that Update polls until the delegate clears
 * itself, start a coroutine, or bind the next button, and each of these paths ends by invoking the
 * step's nextCut callback. ActInfoData captures a skill's input window and pushes it to SetActBar
 * when it is built, after which Update moves the act point each frame. The skip and exit buttons
 * either close the overlay directly or open a skip panel, pausing time first in the skip case.
 */
using System.Collections;
using UnityEngine;

/// <summary>
/// Widgets are reached only through path strings passed to the inherited SetTexture, SetText,
/// OnOffset, GetObject and SetSliderValue helpers, so renaming a node in the prefab breaks the
/// matching call silently or with a null reference.
/// </summary>
public class TU_cut : UIRootEx {
    /// <summary>
    /// The slider, thumb, thumb effect and move point live under grp_ACTtimebar, while the time
    /// label lives under grp_slowmotiontime, so OnOffActSlide must toggle both groups together.
    /// </summary>
    private const string _actBarPath = "TU_cut/Camera/anchor_top/grp_slowmotiontime";
    private const string _actTimePath = "TU_cut/Camera/anchor_top/grp_ACTtimebar";
    private const string _sliderPath = "TU_cut/Camera/anchor_top/grp_ACTtimebar/slider_act";
    private const string _sliderThumb = "TU_cut/Camera/anchor_top/grp_ACTtimebar/spr_motiontime";
    private const string _sliderThumbEffect = "TU_cut/Camera/anchor_top/grp_ACTtimebar/spr_motiontime/spr_focus";
    private const string _sliderTimePath = "TU_cut/Camera/anchor_top/grp_slowmotiontime/txt_itme";
    private const string _actMovePath = "TU_cut/Camera/anchor_top/grp_ACTtimebar/grp_ACTpoint";
    private const string _actMoveEffetPath = "TU_cut/Camera/anchor_top/grp_ACTtimebar/grp_ACTpoint/spr_actpointeffect";

    private int m_TurnCount;
    /// <summary>
    /// 1-based turn index of the dialogue being shown. Set resets it to 1, and OnButton_btn_next
    /// increments it before asking the data whether that turn exists.
    /// </summary>
    private int m_CurTurnIndex;
    /// <summary>
    /// Cast to int and passed to every scenario data and text lookup. Scenario type picks Start or
    /// Ending from isStart, while tutorial scenarios always use Start.
    /// </summary>
    private ScenarioTiming m_curScenarioTiming;
    private QuestScenarioData m_curScenarioData;
    private QuestScenarioDescriptionData m_curScenarioDescription;
    /// <summary>
    /// Caller-supplied callback run when a scenario finishes or is skipped or exited. It may be
    /// null, and each call site checks for that.
    /// </summary>
    private System.Action CloseEvents;
    /// <summary>
    /// illustId of turn 1, kept so SetScenario can decide when the second dialogue panel has to
    /// appear.
    /// </summary>
    private int firstScenarioSide;
    /// <summary>
    /// Set to true once both panels are revealed and never cleared in this class, so the reveal
    /// happens at most once per instance.
    /// </summary>
    private bool isBothSideOn;
    private TutorialType m_cutScenType;
    /// <summary>
    /// True for Scenario type. Set clears it for Tutorial type, which routes the skip and exit
    /// buttons to the skip panel instead of closing at once.
    /// </summary>
    private bool isCutScene;
    /// <summary>
    /// OK action handed to the skip panel. SetTutorialSkipCallback fills it only while it is null,
    /// so a value assigned from outside is kept.
    /// </summary>
    public System.Action tutorialSkipOkButtonCallback;
    /// <summary>
    /// TimeScale found by Pause and reused by Resume, which looks it up itself if Pause never ran.
    /// </summary>
    private TimeScale timeScale;
    private System.Collections.Generic.List<System.Action> m_TutorialScequence;
    private UISlider actSlider;
    private UISprite actSliderThumb;
    private UISprite actSliderThumbEffect;
    private Transform actMovePoint;
    private GameObject actMovePointEffet;
    /// <summary>
    /// Timing data for the skill whose window is on the act bar. Update passes it to ActUpdate
    /// every frame, and it is replaced only when SetActInfo gets a different skill.
    /// </summary>
    private ActInfoData curActInfo;
    /// <summary>
    /// Action for the next button when m_cutScenType is Tutorial, set through SetNextButtonEvents.
    /// </summary>
    private System.Action NextEvents;
    private TutorialData m_tutorialData;
    public int CurrentTutorialStepIndex;
    /// <summary>
    /// Per-frame completion conditions polled by Update while non-null. Each one assigns null to
    /// its own field once its condition is met, so it fires a single time.
    /// </summary>
    private MonsterDeadCheck monsterDeadChecker;
    private SkillInputChecker skillEndChecker;
    private SkillInputChecker skillInputChecker;
    private SkillInputChecker skillDefenceSuccessChecker;
    private SkillInputChecker skillDefenceAttackChecker;
    /// <summary>
    /// nextCut saved by step 45 and reused when the defence-success check falls back to a generated
    /// step 44.
    /// </summary>
    private System.Action tuto_Step_46;
    private System.Action tuto_Step_21;
    private CharacterObject monster;
    /// <summary>
    /// TimeScale used for the tutorial's forced slow-downs, looked up lazily by whichever path
    /// needs it first.
    /// </summary>
    private TimeScale m_TimeScale;
    /// <summary>
    /// Starts at -1. SetScenarioBlackOut returns early when the requested side equals this value.
    /// </summary>
    private int m_curScenarioDescriptionSide = -1;
    /// <summary>
    /// Time scale to restore on Resume. It defaults to 1 so that a Resume without an earlier Pause
    /// restores normal speed.
    /// </summary>
    private float prevTimeScale = 1f;

    /// <summary>
    /// Loads the focus overlay textures for groups 4 to 9 and the left portrait once, so later
    /// steps only need to toggle those groups on or off.
    /// </summary>
    private void Start() {
        SetTexture("TU_cut/Camera/anchor_center/grp_9/img_focus9", "GUI/Textures/tutorial/bg_focus_9", 0.8f);
        SetTexture("TU_cut/Camera/anchor_bottomright/grp_5/img_focus5", "GUI/Textures/tutorial/bg_focus_5", 0.8f);
        SetTexture("TU_cut/Camera/anchor_bottomright/grp_6/img_focus6", "GUI/Textures/tutorial/bg_focus_6", 0.8f);
        SetTexture("TU_cut/Camera/anchor_bottomright/grp_7/img_focus7", "GUI/Textures/tutorial/bg_focus_7", 0.8f);
        SetTexture("TU_cut/Camera/anchor_bottomright/grp_8/img_focus8", "GUI/Textures/tutorial/bg_focus_8", 0.8f);
        SetTexture("TU_cut/Camera/anchor_bottomleft/grp_4/img_focus4", "GUI/Textures/tutorial/bg_focus_4", 0.8f);
        SetTexture("TU_cut/Camera/anchor_Bottom/grp_left/img_character", "GUI/Textures/tutorial/SAM_Default", 1f);
    }

    /// <summary>
    /// Scenario reads scenario data by id and uses isStart to choose Start or Ending timing.
    /// Tutorial reads tutorial scenario data at Start timing and then behaves like a dialogue. Both
    /// types reset the turn to 1 and draw it immediately. Any other type only records the callback
    /// and shows the skip button.
    /// </summary>
    public void Set(TutorialType type, int id, System.Action closeEvents, bool isStart = true) {
        isCutScene = true;
        m_cutScenType = type;
        CloseEvents = closeEvents;

        CutSceneTypeOnOff(type);

        switch (type) {
            case TutorialType.Scenario:
                m_curScenarioData = JSonDataManager.instance.GetScenarioData(id);
                m_curScenarioDescription = LocaleDataManager.instance.GetScenarioDescription(id);

                m_curScenarioTiming = isStart ? ScenarioTiming.Start : ScenarioTiming.Ending;

                SetScenarioCharacterProperty();

                m_CurTurnIndex = 1;
                SetScenario(m_CurTurnIndex);

                break;
            case TutorialType.Tutorial:

                // Reassigned after CutSceneTypeOnOff has already run with Tutorial, so the depth
                // raise reserved for Scenario is not applied. OnButton_btn_next then handles this
                // sequence in its dialogue branch.
                m_cutScenType = TutorialType.TutorialScenario;

                m_curScenarioData = JSonDataManager.instance.GetTutorialScenarioData(id);
                m_curScenarioDescription = LocaleDataManager.instance.GetTutorialScenarioDescription(id);

                m_curScenarioTiming = ScenarioTiming.Start;

                SetScenarioCharacterProperty();
                // Only needed on this path because its skip button opens the skip panel, which
                // calls this callback on OK.
                SetTutorialSkipCallback();

                // Cleared so that skip pauses the game and asks for confirmation instead of
                // closing the overlay at once.
                isCutScene = false;

                m_CurTurnIndex = 1;
                SetScenario(m_CurTurnIndex);

                // For tutorial scenario 3, the skip button that CutSceneTypeOnOff just showed is
                // hidden again.
                if(id == 3) {
                    OnOffset("TU_cut/Camera/anchor_topright/btn_skip", false);
                }

                break;
        }
    }

    /// <summary>
    /// Always shows the skip button. For Scenario it also raises the depth of the sprite and label
    /// by 10, and since the increase adds to the current value, each call stacks another 10.
    /// </summary>
    private void CutSceneTypeOnOff(TutorialType cutSceneType) {
        string onejectName = "TU_cut/Camera/anchor_topright/{0}";

        OnOffset(string.Format(onejectName, "btn_skip"), true);

        if(cutSceneType == TutorialType.Scenario) {
            GetObject(string.Format(onejectName, "btn_skip")).GetComponent<UISprite>().depth += 10;
            GetObject(string.Format(onejectName, "btn_skip/txt_skip")).GetComponent<UILabel>().depth += 10;
        }
    }

    /// <summary>
    /// Side 1 shows only the top-left character panel, side 2 or higher only the bottom-right
    /// panel, and 0 shows both. For example, side 3 hides grp_character and shows grp_right, and a
    /// negative side hides both.
    /// </summary>
    private void SetOnOffScenarioDescription(int side) {
        OnOffset("TU_cut/Camera/anchor_topleft/grp_character", side == 1 || side == 0);
        OnOffset("TU_cut/Camera/anchor_Bottom/grp_right", side >= 2 || side == 0);
    }

    private void SetScenarioCharacterDescription(string text) {
        SetText("TU_cut/Camera/anchor_topleft/grp_character/txt_conversation", text);
    }

    /// <summary>
    /// The top-left dialogue panel always represents the player's own character, so its name and
    /// thumbnail come from GameGlobal's user character.
    /// </summary>
    private void SetScenarioCharacterProperty() {
        SetScenarioUserName(GameGlobal.instance.userCharacter.nickName);
        SetScenarioUserThumnail(GameGlobal.instance.userCharacter, "TU_cut/Camera/anchor_topleft/grp_character/grp_thumbnail/img_thumbnail", "TU_cut/Camera/anchor_topleft/grp_character/grp_thumbnail/img_bg");
    }

    private void SetScenarioUserName(string name) {
        SetText("TU_cut/Camera/anchor_topleft/grp_character/txt_name", name);
    }

    /// <summary>
    /// Builds the portrait texture path from equipped items. A head costume takes priority, then a
    /// head item, then a default head name derived from the character's Name. The border comes from
    /// the experience data for the character's level.
    /// </summary>
    private void SetScenarioUserThumnail(UserCharacter userCharacter, string portratiPath, string borderPath) {
        string textureName = string.Empty;
        string borderName = string.Empty;
        string assetname = string.Empty;

        if(userCharacter.equipItems.Any(x => x.type == dystopia.protocol.constant.ItemType.HeadCostume)) {
            assetname = userCharacter.equipItems.FirstOrDefault(x => x.type == dystopia.protocol.constant.ItemType.HeadCostume).prefabName;
            // Only "HeadCostume" is replaced on this branch, so a costume prefab named
            // N_HeadCostume_1 maps to N_Portrait_1.
            assetname = assetname.Replace("HeadCostume", "Portrait");
        } else {
            if(userCharacter.equipItems.Any(x => x.type == dystopia.protocol.constant.ItemType.Head)) {
                assetname = userCharacter.equipItems.FirstOrDefault(x => x.type == dystopia.protocol.constant.ItemType.Head).prefabName;
            } else {
                assetname = string.Format("{0}_Head_W0A0_1", GameGlobal.instance.userCharacter.Name);
            }
            // String.Replace changes every occurrence of "Head". For example, the default
            // N_Head_W0A0_1 becomes N_Portrait_W0A0_1.
            assetname = assetname.Replace("Head", "Portrait");
        }
        textureName = string.Format("GUI/Textures/portrait/{0}", assetname);
        borderName = string.Format("GUI/Textures/background/{0}", JSonDataManager.instance.GetCharacterExpdata(userCharacter.level).Thumnail);

        SetTexture(portratiPath, textureName, 1f);
        SetTexture(borderPath, borderName, 1f);
    }

    /// <summary>
    /// Fills the bottom-right panel. The speaker name and image come from the illust data for
    /// illustId. The dialogue text is used as a format string with the user's nickname as {0}, so
    /// text containing other braces must follow String.Format rules.
    /// </summary>
    private void SetScenarioOthers(string text, int illustId) {
        string onejectName = "TU_cut/Camera/anchor_Bottom/grp_right/{0}";

        SetText(string.Format(onejectName, "txt_name"), LocaleDataManager.instance.GetIllustData(illustId).descriptionName);
        SetText(string.Format(onejectName, "txt_conversation"), string.Format(text, GameGlobal.instance.userCharacter.nickName));
        SetTexture(string.Format(onejectName, "img_character"), string.Format("GUI/Textures/tutorial/{0}", LocaleDataManager.instance.GetIllustData(illustId).fileName), 1f);
    }

    /// <summary>
    /// Highlights the active speaker. That panel's widgets are tinted white and its btn_next is
    /// shown, while the other panel is tinted gray and its btn_next is hidden. Side 1 means the
    /// top-left panel, and any other side means the bottom-right one.
    /// </summary>
    private void SetScenarioBlackOut(int side) {
        if(m_curScenarioDescriptionSide == side) {
            return;
        }

        string path = "TU_cut/Camera/{0}";

        string curPortrait = side == 1 ? "anchor_topleft/grp_character" : "anchor_Bottom/grp_right";
        string blakOutPortrait = side == 1 ? "anchor_Bottom/grp_right" : "anchor_topleft/grp_character";

        // RunRecursively visits the panel's object tree, so every nested widget is recolored, not
        // only the root.
        GameObjectEx.RunRecursively(GetObject(string.Format(path, curPortrait)), (GameObject x) => {
            if(x.name == "btn_next") {
                x.SetActive(true);
            }
            if(x.GetComponent<UIWidget>() != null) {
                x.GetComponent<UIWidget>().color = Color.white;
            }
        });

        GameObjectEx.RunRecursively(GetObject(string.Format(path, blakOutPortrait)), (GameObject x) => {
            if(x.name == "btn_next") {
                x.SetActive(false);
            }
            if(x.GetComponent<UIWidget>() != null) {
                x.GetComponent<UIWidget>().color = Color.gray;
            }
        });
    }

    /// <summary>
    /// The turn's illustId serves as the speaker side. Turn 1 records it and shows only that panel.
    /// Later turns reveal both panels the first time the other party speaks. For example, with
    /// speakers 2, 2, 1, turn 1 shows the right panel only and turn 3 reveals both.
    /// </summary>
    private void SetScenario(int turn) {

        int side = m_curScenarioData.GetCutSceneTexture((int)m_curScenarioTiming, turn).illustId;

        if(turn == 1) {
            firstScenarioSide = side;
            SetOnOffScenarioDescription(side);
        } else if(turn >= 2) {

            // When the player's panel opened the dialogue, the reveal happens on the first turn
            // whose side is not 1. Otherwise it happens on the first turn whose side is 1.
            if(firstScenarioSide == 1 && !isBothSideOn) {
                if(side != 1) {
                    SetOnOffScenarioDescription(0);
                    isBothSideOn = true;
                }
            } else {
                if(!isBothSideOn && (side == 1)) {
                    SetOnOffScenarioDescription(0);
                    isBothSideOn = true;
                }
            }
        }

        // Recoloring starts at turn 2, so turn 1 keeps the prefab's default colors for its single
        // visible panel.
        if(turn > 1) {
            SetScenarioBlackOut(side);
        }

        string tex = m_curScenarioDescription.GetCutSceneText((int)m_curScenarioTiming, turn);

        // Side 1 writes into the player's panel. Every other side goes to the right panel, with
        // the illustId choosing its name and image.
        switch(side) {
            case 1:
            SetScenarioCharacterDescription(tex);
            break;

            default:
            var texture = m_curScenarioData.GetCutSceneTexture((int)m_curScenarioTiming, turn);

            SetScenarioOthers(tex, texture.illustId);

            break;
        }
    }

    /// <summary>
    /// The index is incremented before the existence check. For example, on turn 3 of a three-turn
    /// dialogue it becomes 4, the check fails and the sequence closes. For Tutorial type, the
    /// increment has no effect and only NextEvents runs.
    /// </summary>
    private void OnButton_btn_next() {

        SoundManager.instance.OnUIEvent(SoundManager.UIEvent.Btn_Cancel2);

        m_CurTurnIndex++;

        switch(m_cutScenType) {
            case TutorialType.Scenario:
            case TutorialType.TutorialScenario:
            if(m_curScenarioData.IsNextTurnExsit((int)m_curScenarioTiming, m_CurTurnIndex)) {
                SetScenario(m_CurTurnIndex);
            } else {
                // The close order differs by type: a tutorial scenario closes the overlay before
                // running CloseEvents, while a plain scenario runs CloseEvents first and closes
                // afterwards.
                if(m_cutScenType == TutorialType.TutorialScenario) {
                    TutorialManger.instance.Close(this);
                }
                if(CloseEvents != null) {
                    CloseEvents();
                }

                if(m_cutScenType == TutorialType.Scenario) {
                    TutorialManger.instance.Close(this);
                }
            }
            break;
            case TutorialType.Tutorial:
            if(NextEvents != null) {
                NextEvents();
            }
            break;
        }
    }

    /// <summary>
    /// Records the current time scale, using 1 when the game is already frozen at 0 so Resume never
    /// restores a stop. It then sets float.Epsilon under the SystemPause type.
    /// </summary>
    private void Pause() {

        TimeManager.Pause();

        prevTimeScale = Time.timeScale == 0f ? 1f : Time.timeScale;

        timeScale = FindObjectOfType<TimeScale>();
        timeScale.SetTimeScale(float.Epsilon, TimeScaleType.SystemPause);
    }

    /// <summary>
    /// Restores the scale saved by Pause, or 1 if Pause never ran.
    /// </summary>
    private void Resume() {
        TimeManager.Resume();

        if(timeScale == null) {
            timeScale = FindObjectOfType<TimeScale>();
        }

        timeScale.SetTimeScale(prevTimeScale, TimeScaleType.SystemPause);
    }

    /// <summary>
    /// In a cut scene, CloseEvents runs only when the current scene is not the Lobby, and the
    /// overlay then closes. Otherwise the game is paused and the skip panel receives the current
    /// sequence, the OK callback and Resume.
    /// </summary>
    private void OnButton_btn_skip() {

        if(isCutScene) {
            if(SceneLoadingManager.m_CurrentSceneName != GameScene.Lobby) {
                if(CloseEvents != null) {
                    CloseEvents();
                }
            }

            TutorialManger.instance.Close(this);
        } else {

            Pause();

            TutorialManger.instance.TutorialSkipPanel(
                TutorialManger.instance.cur_TutorialSequnce,
                tutorialSkipOkButtonCallback,
                Resume, null);
        }
    }

    /// <summary>
    /// Same as skip, except that in a cut scene CloseEvents runs in any scene. Outside a cut scene,
    /// the skip panel opens without pausing and without Resume.
    /// </summary>
    private void OnButton_btn_exit() {

        if(isCutScene) {
            if(CloseEvents != null) {
                CloseEvents();
            }

            TutorialManger.instance.Close(this);
        } else {
            TutorialManger.instance.TutorialSkipPanel(
            TutorialManger.instance.cur_TutorialSequnce,
            tutorialSkipOkButtonCallback, null, null);
        }
    }

    /// <summary>
    /// Runs CloseEvents if one is set, then closes the overlay.
    /// </summary>
    private void ExitButtonCallback() {
        if(CloseEvents != null) {
            CloseEvents();
        }
        TutorialManger.instance.Close(this);
    }

    public void SetNextButtonEvents(System.Action nextEvents) {
        NextEvents = nextEvents;
    }

    /// <summary>
    /// Sets up one tutorial step. It runs the step's closeEvents, ensures the skip callback exists,
    /// toggles the skip button and the button blockers, and returns early for closing steps.
    /// Otherwise it resolves the act skill, sets the focus overlays and S.A.M text, and then,
    /// depending on actNextType, arms the condition that will call nextCut.
    /// </summary>
    public void SetTutorial(TutorialData data, System.Action nextCut) {

        CurrentTutorialStepIndex = data.id;

        if(data.closeEvents != null) {
            data.closeEvents();
        }

        if(tutorialSkipOkButtonCallback == null) {
            SetTutorialSkipCallback();
        }

        CutSceneTypeOnOff(data.tutorialType);

        // Ids 44 and every id above 51 hide the skip button. Id 45 instead keeps nextCut for the
        // fallback step built in the defence-success check.
        if(data.id == 45) {
            tuto_Step_46 = nextCut;
        } else if(data.id == 44 || data.id > 51) {
            OnOffset("TU_cut/Camera/anchor_topright/btn_skip", false);
        } 

        ButtonController(data.skillButtonType);

        if(data.isClose) {
            // A closing step plays the Cinematic coroutine, started by name, and skips all focus
            // and act bar setup. The coroutine ends by calling CloseTutorialAct.
            CoroutineEx.StartCoroutineEx(this, "Cinematic", null, null);
            return;
        }

        Character_Skill actSkill = null;
        if(data.isActBarOn) {
            if(StageManager.instance != null) {
                if(StageManager.instance.playerInfo != null) {

                    // The skill id gets the user character id and an underscore as a prefix. For
                    // example, character 3 and skill Atk2 give 3_Atk2. The result is written back
                    // into data, so handling the same data object again would add a second prefix.
                    data.actSkillId = GameGlobal.instance.userCharacter.id.ToString() + "_" + data.actSkillId;

                    actSkill = StageManager.instance.playerInfo.actionCtrl.Get_FindCharacterSkill(data.actSkillId);

                    if(actSkill != null) {
                        SetActInfo(actSkill);
                    }
                }
            }
        } else {
            // Steps without an act bar hide both act bar groups but leave curActInfo as it was, so
            // ActUpdate keeps moving the hidden point.
            OnOffActSlide(false);
        }

        // The joystick and skill focus messages and the S.A.M text all read the same description
        // entry, selected by localeStepId.
        OnOffFocusJoystick(data.isFocusJoystickOn, LocaleDataManager.instance.GetTutorialDescription(1, data.localeStepId));
        OnOffFocusPlayer(data.isFocusPlayerOn);
        if(data.isFocusSkillOn) {
            OnOffFocusSkill(data.skillButtonType, LocaleDataManager.instance.GetTutorialDescription(1, data.localeStepId), data.isSkillBackBoardOn);
        } else {
            // NONE matches none of A to D, so all four skill focus groups are hidden.
            OnOffFocusSkill(SkillButtonType.NONE, string.Empty, true);
        }
        OnOffSamDescription(data.isLeftOn);
        if(data.isLeftOn) {
            SetSamDescription(LocaleDataManager.instance.GetTutorialDescription(1, data.localeStepId));
        }

        switch(data.actNextType) {
            case TutorialActNextType.MonsterSlowMotion:

            // Scans every spawned enemy, so the last Boss in the list is chosen. If there is none,
            // the monster field keeps its value from an earlier step.
            for(int i = 0; i < StageManager.instance.spawnEnemys.Count; i++) {
                if(StageManager.instance.spawnEnemys[i].enemyInfo.Enemy.type == EnemyType.Boss) {
                    monster = StageManager.instance.spawnEnemys[i];
                }
            }

            CoroutineEx.StartCoroutineEx(this, "SlowMonsterAttack", new object[] { monster, nextCut }, null, null);

            break;
            case TutorialActNextType.Skill_Defence_Attack:

            // The act skill is resolved here only when the act bar branch did not already find it.
            if(actSkill == null) {

                data.actSkillId = GameGlobal.instance.userCharacter.id.ToString() + "_" + data.actSkillId;

                actSkill = StageManager.instance.playerInfo.actionCtrl.Get_FindCharacterSkill(data.actSkillId);
            }

            // Clearing isStopActMove lets ActUpdate move the act point again.
            if(curActInfo != null) {
                curActInfo.isStopActMove = false;
            }

            // When the skill button is pressed, this check lifts the forced time scale, queues the
            // skill's SpecialSkill as the player's next action and runs nextCut. It then clears
            // the pressed flag and removes itself. It does nothing while actSkill is null.
            skillDefenceAttackChecker = () => {
                if(actSkill != null) {
                    if(actSkill.CurrentButtonEventHandler.buttonPressed) {

                        if(m_TimeScale == null) {
                            m_TimeScale = FindObjectOfType<TimeScale>();
                        }

                        m_TimeScale.UnForcedSetTimeScale();

                        StageManager.instance.playerInfo.actionCtrl.SetNextAction(actSkill.SpecialSkill);

                        if(nextCut != null) {
                            nextCut();
                        }

                        actSkill.CurrentButtonEventHandler.buttonPressed = false;

                        skillDefenceAttackChecker = null;
                    }
                }
            };

            break;
            case TutorialActNextType.Button:

            // A step without a next cut binds the button to resetting the tutorial skills, loading
            // the Lobby and closing the overlay.
            if(nextCut != null) {
                SetNextButtonEvents(nextCut);
            } else {
                SetNextButtonEvents(() => {
                    GameGlobal.instance.TutoInitSkill();
                    SceneLoadingManager.Loading(GameScene.Lobby, false);
                    TutorialManger.instance.Close(this);
                });
            }

            break;
            case TutorialActNextType.Skill:

            if(actSkill == null) {
                data.actSkillId = GameGlobal.instance.userCharacter.id.ToString() + "_" + data.actSkillId;

                actSkill = StageManager.instance.playerInfo.actionCtrl.Get_FindCharacterSkill(data.actSkillId);

                // Any cooldown in progress is reset to the full cooldown, not cleared; a skill
                // that is already ready stays at zero.
                if(actSkill != null && actSkill.CurrentSkillCoolTime != 0) {
                    actSkill.CurrentSkillCoolTime = actSkill.SkillCoolTime;
                }
            }

            if(curActInfo != null) {
                curActInfo.isStopActMove = false;
            }

            if(actSkill != null) {
                // Installed on the skill's button handler. When invoked, it releases the forced
                // time scale, sets every skill blocker active through NONE and runs nextCut.
                actSkill.CurrentButtonEventHandler.TutorialInputChecker = () => {

                    if(m_TimeScale == null) {
                        m_TimeScale = FindObjectOfType<TimeScale>();
                    }

                    m_TimeScale.UnForcedSetTimeScale();

                    ButtonController(SkillButtonType.NONE);

                    if(nextCut != null) {
                        nextCut();
                    }
                };
            }

            // This check only consumes a press and never calls nextCut itself. For ids 11 to 43 it
            // also clears the pressed flag and stops the button's scale tween, and it removes
            // itself after the first press.
            skillInputChecker = () => {
                if(actSkill != null) {
                    if(actSkill.CurrentButtonEventHandler.buttonPressed) {
                        if(data.id > 10 && data.id < 44) {
                            actSkill.CurrentButtonEventHandler.buttonPressed = false;
                            actSkill.CurrentButtonEventHandler.TweenScaleController(false);
                        }

                        skillInputChecker = null;
                    }
                }
            };
            break;
            case TutorialActNextType.Skill_End_Wait:

            if(actSkill == null) {
                data.actSkillId = GameGlobal.instance.userCharacter.id.ToString() + "_" + data.actSkillId;
                actSkill = StageManager.instance.playerInfo.actionCtrl.Get_FindCharacterSkill(data.actSkillId);
            }
            // skillTime adds scaled Time.deltaTime, so a slowed game lengthens the real wait. For
            // example, a 1.2 s clip at time scale 0.5 takes about 2.4 real seconds before nextCut
            // runs.
            float skillTime = 0f;

            skillEndChecker = () => {

                skillTime += Time.deltaTime;
                if(actSkill.skillClip.length <= skillTime) {
                    if(nextCut != null) {
                        nextCut();
                    }

                    skillEndChecker = null;
                }
            };

            break;
            case TutorialActNextType.Skill_Defence_Success:

            if(actSkill == null) {
                data.actSkillId = GameGlobal.instance.userCharacter.id.ToString() + "_" + data.actSkillId;

                actSkill = StageManager.instance.playerInfo.actionCtrl.Get_FindCharacterSkill(data.actSkillId);
            }

            // The button must stay pressed for 2 s of scaled time. If it is released after at
            // least one pressed frame, the step is replaced by a generated step instead of
            // advancing.
            float inputTime = 0f;

            bool isOnceSkillPress = false;

            skillDefenceSuccessChecker = () => {
                if(actSkill != null) {
                    if(actSkill.CurrentButtonEventHandler.buttonPressed) {

                        if(!isOnceSkillPress) {
                            isOnceSkillPress = true;
                        }

                        inputTime += Time.deltaTime;

                        if(inputTime >= 2) {
                            actSkill.CurrentButtonEventHandler.buttonPressed = false;

                            if(nextCut != null) {
                                nextCut();
                            }

                            skillDefenceSuccessChecker = null;
                        }
                    } else {
                        if(isOnceSkillPress) {
                            // The generated step has id 44 and Button type, so SetTutorial hides
                            // the skip button and binds the next button to tuto_Step_46, or to the
                            // lobby fallback if that is null.
                            TutorialData newData = new TutorialData(
                                TutorialType.Tutorial,
                                TutorialPrefabName.TU_cut,
                                string.Empty,
                                true,
                                false,
                                string.Empty,
                                false,
                                SkillButtonType.NONE,
                                true,
                                false,
                                false,
                                true,
                                44,
                            TutorialActNextType.Button);

                            SetTutorial(newData, tuto_Step_46);

                            skillDefenceSuccessChecker = null;
                        }
                    }
                }
            };

            break;
            case TutorialActNextType.MonsterDead:

            // Wave script per step: step 8 runs zone 2 from wave 1 to 2, step 13 runs zone 2 from
            // wave 3 to 4, and step 43 runs zone 3 through waves 1, 2 and 3. Each time the enemy
            // list is empty, the next wave starts until the script ends, and then nextCut runs.
            // Other ids run nextCut on the first empty frame.
            int zone = 0;
            int curWave = 0;

            if(data.id == 8) {
                zone = 2;
                curWave = 1;
            }

            if(data.id == 13) {
                zone = 2;
                curWave = 3;
            }
            if(data.id == 43) {
                zone = 3;
                curWave = 1;
            }

            monsterDeadChecker = () => {

                if(data.id == 8 && curWave == 1 && StageManager.instance.spawnEnemys.Count == 0) {
                    StageManager.instance.SelectWaveStart(zone, ++curWave);
                } else if(data.id == 13 && curWave == 3 && StageManager.instance.spawnEnemys.Count == 0) {
                    StageManager.instance.SelectWaveStart(zone, ++curWave);
                } else if(data.id == 43 && curWave == 1 && StageManager.instance.spawnEnemys.Count == 0) {
                    StageManager.instance.SelectWaveStart(zone, ++curWave);
                } else if(data.id == 43 && curWave == 2 && StageManager.instance.spawnEnemys.Count == 0) {
                    StageManager.instance.SelectWaveStart(zone, ++curWave);
                } else if(StageManager.instance.spawnEnemys.Count == 0) {
                    if(nextCut != null) {
                        nextCut();
                    }

                    monsterDeadChecker = null;
                }
            };

            break;
            // HitMonster arms nothing here, so the step advances only through whatever was bound
            // before.
            case TutorialActNextType.HitMonster:
            break;
            case TutorialActNextType.WaitSecond:

            // This case does not look up the skill itself, so the wait starts only if the act bar
            // branch already found it.
            if(actSkill != null) {
                CoroutineEx.StartCoroutineEx(this, "WaitTutorial", new object[] { actSkill, nextCut }, null, null);
            }

            break;
        }
    }

    /// <summary>
    /// Slows the game to 0.3 and watches the skill's realTime. The threshold lies a third of the
    /// way into the special input window. For example, a delay of 0.4 and a range of 1.0 give 0.4 +
    /// 0.6 × 0.33 = 0.598. Once past it, the game is frozen at 0, realTime jumps to InstantPlayTime
    /// and nextCut runs.
    /// </summary>
    private IEnumerator WaitTutorial(Character_Skill skill, System.Action nextCut) {

        if(m_TimeScale == null) {
            m_TimeScale = FindObjectOfType<TimeScale>();
        }

        m_TimeScale.ForcedSetTimeScale(0.3f);

        float rangeHalf = skill.SpecialInputDelay + (skill.SpecialInputRange - skill.SpecialInputDelay) * 0.33f;

        while(true) {
            // OnOffActPointEffect ignores repeats after the first turn-on, so this per-frame call
            // shows the effect only once.
            if(skill.realTime > skill.SpecialInputDelay) {
                OnOffActPointEffect(true);
            }

            if(rangeHalf < skill.realTime) {
                m_TimeScale.ForcedSetTimeScale(0);
                skill.realTime = skill.InstantPlayTime;
                if(nextCut != null) {
                    nextCut();
                }

                // The coroutine ends here, so the next cut is started only once.
                yield break;
            }

            yield return null;
        }
    }

    /// <summary>
    /// Stops the boss's AI, clears its attacks, waits 0.5 s and starts its attack. It then lowers
    /// the time scale from 1 to 0 across a span measured in unscaled time, and calls nextCut once
    /// the scale reaches 0.
    /// </summary>
    private IEnumerator SlowMonsterAttack(CharacterObject mon, System.Action nextCut) {

        CoroutineEx.StopCoroutineEx(mon.actionCtrl, "StartAI");
        mon.actionCtrl.ClearAttack();

        yield return new WaitForSecond(0.5f, true, false);

        mon.actionCtrl.SetAction("EvolveC_BT_Atk1");

        Character_Skill monsterAttackSkill = mon.actionCtrl.Get_FindCharacterSkill("EvolveC_BT_Atk1");

        // The ramp lasts twice the DamageStart of the attack's first range. For example, a
        // DamageStart of 0.4 gives 0.8 s, so the game stops at about that point of the attack.
        float duration = monsterAttackSkill.AttackRangeType_Squares[0].DamageStart * 2;
        float step = 0;

        while(true) {
            // Unscaled time is required because the scaled clock slows down as the scale drops and
            // would never let the ramp reach 0.
            step += Time.unscaledDeltaTime / duration;
            step = Mathf.Clamp01(step);

            // m_TimeScale is looked up here when no earlier step has set it.
            if(m_TimeScale == null) {
                m_TimeScale = FindObjectOfType<TimeScale>();
            }
            m_TimeScale.ForcedSetTimeScale(1 - step);

            yield return null;

            // Checked after the yield, so the final scale of 0 is in effect for a frame before
            // nextCut runs.
            if(1 - step <= float.Epsilon) {
                if(nextCut != null) {
                    nextCut();
                }

                yield break;
            }
        }
    }

    /// <summary>
    /// Shows the act bar and builds new timing data only when the skill changes. The ActInfoData
    /// constructor calls SetActBar. Because the new object's effect flag starts false, the
    /// following call hides both effect widgets.
    /// </summary>
    public void SetActInfo(Character_Skill skillInfo) {

        OnOffActSlide(true);

        DebugFileLogger.LogError("Skill Name : " + skillInfo.skillName);

        if(curActInfo == null || curActInfo.currentSkill != skillInfo) {
            curActInfo = new ActInfoData(skillInfo, SetActBar, ButtonController);
            OnOffActPointEffect(false);
        }
    }

    /// <summary>
    /// Each lookup helper logs and returns null when the object or component is missing. Callers
    /// cache the result in a field and retry while it is still null.
    /// </summary>
    private UISlider GetActSlider() {
        GameObject go = GetObject(_sliderPath);
        if(go == null) {
            DebugFileLogger.LogError("Error");
            return null;
        }

        UISlider com = go.GetComponent<UISlider>();
        if(com == null) {
            DebugFileLogger.LogError("Error");
            return null;
        }

        return com;
    }

    private UISprite GetActSliderThumb() {
        GameObject go = GetObject(_sliderThumb);
        if(go == null) {
            DebugFileLogger.LogError("Error");
            return null;
        }

        UISprite com = go.GetComponent<UISprite>();
        if(com == null) {
            DebugFileLogger.LogError("Error");
            return null;
        }
        return com;
    }

    private GameObject GetActMovePointEffect() {
        GameObject go = GetObject(_actMoveEffetPath);

        if(go == null) {
            DebugFileLogger.LogError("Error");
            return null;
        }
        return go;
    }

    private Transform GetActMovePoint() {
        GameObject go = GetObject(_actMovePath);
        if(go == null) {
            DebugFileLogger.LogError("Error");
            return null;
        }

        return go.transform;
    }

    private void OnOffActSlide(bool isOn) {
        OnOffset(_actBarPath, isOn);
        OnOffset(_actTimePath, isOn);
    }


    /// <summary>
    /// Receives the full clip time, the window's midpoint time and the window's length. The slider
    /// value is midpoint divided by full time, and the thumb width is the background width times
    /// length divided by full time. For example, full 2.0 with a window from 0.6 to 1.0 gives a
    /// value of 0.4, and with a 200-wide background a thumb of 40 and an effect width of 46.
    /// </summary>
    private void SetActBar(float fullTime, float actTime, float duration) {

        if(actSlider == null) {
            actSlider = GetActSlider();
        }

        if(actSlider == null) {
            return;
        }

        if(actSliderThumb == null) {
            actSliderThumb = GetActSliderThumb();
        }

        if(actSliderThumb == null) {
            return;
        }

        float actPercent = actTime / fullTime;
        float actGauge = duration / fullTime;

        // The cast truncates toward zero, so a computed 40.9 becomes 40.
        int percentH = (int)(actSlider.backgroundWidget.width * actGauge);

        actSliderThumb.width = percentH;

        SetSliderValue(_sliderPath, actPercent);

        if(actSliderThumbEffect == null) {
            GameObject thumbGo = GetObject(_sliderThumbEffect);
            if(thumbGo != null) {
                actSliderThumbEffect = thumbGo.GetComponent<UISprite>();
            }
        }

        if(actSliderThumbEffect != null) {
            actSliderThumbEffect.width = percentH + 6;
        }

        // The time label starts at zero, and MoveActPoint updates it each frame afterwards.
        SetActTime(0, fullTime);
    }

    /// <summary>
    /// Places the point 6 units in from each end. For example, a background of 200 and half the
    /// clip elapsed give x = 6 + 188 × 0.5 = 100, with y fixed at 42. actSlider must already be
    /// cached by SetActBar.
    /// </summary>
    private void MoveActPoint(float curTime, float fullTime) {
        if(actMovePoint == null) {
            actMovePoint = GetActMovePoint();
        }

        if(actMovePoint == null) {
            return;
        }

        actMovePoint.localPosition = new Vector3(6 + (actSlider.backgroundWidget.width - 12) * (curTime / fullTime), 42f, 0);

        SetActTime(curTime, fullTime);
    }

    /// <summary>
    /// Once the effect is on for a given ActInfoData, later calls are ignored, including calls to
    /// turn it off, until SetActInfo installs new data.
    /// </summary>
    private void OnOffActPointEffect(bool isOn) {
        if(curActInfo == null) {
            return;
        }

        if(curActInfo.IsMovePointEffectOn) {
            return;
        }

        curActInfo.IsMovePointEffectOn = isOn;

        OnOffset(_actMoveEffetPath, isOn);
        OnOffset(_sliderThumbEffect, isOn);
    }
    private void SetActTime(float curTime, float fullTime) {
        // Shown with three decimals, for example 0.250/1.500.
        SetText(_sliderTimePath, string.Format("{0:F3}/{1:F3}", curTime, fullTime));
    }

    /// <summary>
    /// The blocker group is always shown. ALL turns off all four sub-blockers. Otherwise each
    /// blocker stays active unless it belongs to the chosen button, so A leaves only blocker 5 off
    /// and NONE blocks all four.
    /// </summary>
    public void ButtonController(SkillButtonType skillButtonType) {
        OnOffset("TU_cut/Camera/anchor_bottomright/grp_boxcollider", true);

        if(skillButtonType == SkillButtonType.ALL) {
            OnOffset("TU_cut/Camera/anchor_bottomright/grp_boxcollider/grp_boxcollider5", false);
            OnOffset("TU_cut/Camera/anchor_bottomright/grp_boxcollider/grp_boxcollider6", false);
            OnOffset("TU_cut/Camera/anchor_bottomright/grp_boxcollider/grp_boxcollider7", false);
            OnOffset("TU_cut/Camera/anchor_bottomright/grp_boxcollider/grp_boxcollider8", false);

            return;
        }

        OnOffset("TU_cut/Camera/anchor_bottomright/grp_boxcollider/grp_boxcollider5", skillButtonType != SkillButtonType.A);
        OnOffset("TU_cut/Camera/anchor_bottomright/grp_boxcollider/grp_boxcollider6", skillButtonType != SkillButtonType.B);
        OnOffset("TU_cut/Camera/anchor_bottomright/grp_boxcollider/grp_boxcollider7", skillButtonType != SkillButtonType.C);
        OnOffset("TU_cut/Camera/anchor_bottomright/grp_boxcollider/grp_boxcollider8", skillButtonType != SkillButtonType.D);
    }

    /// <summary>
    /// The point stays still while there is no data or while isStopActMove is set.
    /// </summary>
    private void ActUpdate(ActInfoData actData) {
        if(actData == null) {
            return;
        }

        if(actData.isStopActMove) {
            return;
        }

        MoveActPoint(actData.CurrentTime, actData.FullTime);
    }

    /// <summary>
    /// Runs every armed checker in a fixed order and then moves the act point. A checker that has
    /// cleared itself is skipped from the next frame on.
    /// </summary>
    private void Update() {
        if(monsterDeadChecker != null) {
            monsterDeadChecker();
        }

        if(skillInputChecker != null) {
            skillInputChecker();
        }

        if(skillEndChecker != null) {
            skillEndChecker();
        }

        if(skillDefenceSuccessChecker != null) {
            skillDefenceSuccessChecker();
        }

        if(skillDefenceAttackChecker != null) {
            skillDefenceAttackChecker();
        }

        ActUpdate(curActInfo);
    }

    public void OnOffSamDescription(bool isOn) {
        OnOffset("TU_cut/Camera/anchor_Bottom/grp_left", isOn);
    }

    public void SetSamDescription(string text) {
        string path = "TU_cut/Camera/anchor_Bottom/grp_left/{0}";

        // The speaker name on the left panel is always the fixed label, and only the dialogue text
        // varies.
        SetText(string.Format(path, "txt_name"), "S.A.M");
        SetText(string.Format(path, "txt_conversation"), text);
    }

    /// <summary>
    /// Only the chosen button's focus group is shown. A shows its message box only when there is
    /// text. D also toggles its backboard and always writes the text, even when it is empty.
    /// </summary>
    public void OnOffFocusSkill(SkillButtonType buttonType, string samDescription, bool isSkillBackBoardOn) {
        OnOffset("TU_cut/Camera/anchor_bottomright/grp_5", buttonType == SkillButtonType.A);
        OnOffset("TU_cut/Camera/anchor_bottomright/grp_6", buttonType == SkillButtonType.B);
        OnOffset("TU_cut/Camera/anchor_bottomright/grp_7", buttonType == SkillButtonType.C);
        OnOffset("TU_cut/Camera/anchor_bottomright/grp_8", buttonType == SkillButtonType.D);

        bool isMsg = !string.IsNullOrEmpty(samDescription);

        if(buttonType == SkillButtonType.A) {
            OnOffset("TU_cut/Camera/anchor_bottomright/grp_5/grp_msg", isMsg);

            if(isMsg) {
                SetText("TU_cut/Camera/anchor_bottomright/grp_5/grp_msg/txt_msg", samDescription);
            }
        }

        if(buttonType == SkillButtonType.D) {
            OnOffset("TU_cut/Camera/anchor_bottomright/grp_8/img_focus8", isSkillBackBoardOn);
            OnOffset("TU_cut/Camera/anchor_bottomright/grp_8/grp_msg", !string.IsNullOrEmpty(samDescription));
            SetText("TU_cut/Camera/anchor_bottomright/grp_8/grp_msg/txt_msg", samDescription);
        }
    }

    public void OnOffFocusPlayer(bool isOn) {
        OnOffset("TU_cut/Camera/anchor_center/grp_9", isOn);
    }

    /// <summary>
    /// When shown, the joystick focus flags its btn_next through isSelectedOn and writes the
    /// message. When hidden, the text is left as it was.
    /// </summary>
    public void OnOffFocusJoystick(bool isOn, string text) {
        OnOffset("TU_cut/Camera/anchor_bottomleft/grp_4", isOn);
        if(isOn) {
            GetObject("TU_cut/Camera/anchor_bottomleft/grp_4/btn_next").GetComponent<UIButton>().isSelectedOn = true;
            SetText("TU_cut/Camera/anchor_bottomleft/grp_4/grp_msg/txt_msg", text);
        }
    }

    /// <summary>
    /// OK on the skip panel resumes time before closing, which undoes the Pause done by the skip
    /// button.
    /// </summary>
    private void SetTutorialSkipCallback() {
        if(tutorialSkipOkButtonCallback == null) {
            tutorialSkipOkButtonCallback = () => {
                Resume();
                CloseTutorialAct();
            };
        }
    }

    /// <summary>
    /// Closes the overlay and resets the tutorial skills. Depending on isActJoinButoon, it either
    /// loads the Lobby through scene loading or resets the selection to world, area and stage 1 in
    /// Recapture mode, tears down the in-game objects and UI root immediately, and requests the
    /// stage list followed by stage entry.
    /// </summary>
    public void CloseTutorialAct() {
        TutorialManger.instance.Close(this);
        GameGlobal.instance.TutoInitSkill();

        if(TutorialManger.instance.isActJoinButoon) {
            SceneLoadingManager.Loading(GameScene.Lobby, false);
        } else {
            GameGlobal.instance.selectedWorldID = 1;
            GameGlobal.instance.selectedAreaID = 1;
            GameGlobal.instance.selectedStageID = 1;
            GameGlobal.instance.isOccupation = false;
            GameGlobal.instance.curSelectPlayMode = GamePlayMode.Recapture;

            GameGlobal.instance.CurrentScene = GameScene.Lobby;
            SceneLoadingManager.m_CurrentSceneName = GameScene.Lobby;

            // DestroyImmediate removes these objects at once rather than at frame end, before the
            // UI root is unloaded and the network requests start.
            DestroyImmediate(GameObject.Find("Ingame"));
            DestroyImmediate(StageManager.instance.gameObject);

            UIManager.instance.UnLoad(UIManager.instance.GetCurrentRoot());

            NetworkManager.instance.RequestStageList(() => {
                NetworkManager.instance.RequestEnterStage();
            });
        }
    }

    /// <summary>
    /// Shows a per-character image with description 100. It fades the image and text in over one
    /// second, holds them for five seconds, fades them out over one second and then ends the
    /// tutorial. The fades use scaled Time.deltaTime, so they advance only while the time scale is
    /// above zero.
    /// </summary>
    private IEnumerator Cinematic() {
        string imgName = string.Format("GUI/Textures/tutorial/Cinematic1_{0}", GameGlobal.instance.userCharacter.id.ToString());

        SetTexture("TU_cut/Camera/anchor_center/grp_texture/img_texture", imgName, 0);
        SetText("TU_cut/Camera/anchor_center/grp_texture/txt_msg", LocaleDataManager.instance.GetTutorialDescription(1, 100));

        UILabel label = GetObject("TU_cut/Camera/anchor_center/grp_texture/txt_msg").GetComponent<UILabel>();
        UITexture texture = GetObject("TU_cut/Camera/anchor_center/grp_texture/img_texture").GetComponent<UITexture>();

        label.alpha = 0f;
        OnOffset("TU_cut/Camera/anchor_center/grp_texture", true);

        float step = 0f;
        float duration = 1f;

        while(true) {
            step += Time.deltaTime;

            texture.alpha = step;
            label.alpha = step;

            // Clamps any overshoot, such as a step of 1.016, to exactly 1 before leaving the loop.
            if(step >= duration) {
                texture.alpha = 1f;
                label.alpha = 1f;
                break;
            }

            yield return null;
        }

        yield return new WaitForSecond(5.0f, true, false);

        step = 0f;

        while(true) {
            step += Time.deltaTime;

            texture.alpha = 1 - step;
            label.alpha = 1 - step;

            if(step >= duration) {
                texture.alpha = 0f;
                label.alpha = 0f;
                break;
            }

            yield return null;
        }

        CloseTutorialAct();
    }

    /// <summary>
    /// Timing window for a skill's follow-up input, measured in clip time. It is read by TU_cut's
    /// ActUpdate and MoveActPoint.
    /// </summary>
    public class ActInfoData {
        private ActButtonCallback actButtonController;
        public float FullTime;
        public float ActStartTime;
        public float ActEndTime;
        private float duration;
        public bool isNextSkillSpeacial;
        public bool isNextSkillExist;
        public Character_Skill currentSkill;
        private float actPointPercent;
        public bool isStopActMove;
        public bool IsMovePointEffectOn;
        public System.Action ActMoveStopOnce;

        /// <summary>
        /// The full time is the clip length. A special follow-up uses SpecialInputDelay and
        /// SpecialInputRange, and otherwise canNextSkill decides whether the normal window applies.
        /// With no follow-up, start and end stay 0, giving a length of 0 and a midpoint of 0.
        /// </summary>
        public ActInfoData(Character_Skill skill, ActUISetCallback uiSetCallback, ActButtonCallback buttonCallback) {
            FullTime = skill.skillClip.length;

            if(skill.SpecialSkill != null) {
                isNextSkillExist = true;
                isNextSkillSpeacial = true;
                ActStartTime = skill.SpecialInputDelay;
                ActEndTime = skill.SpecialInputRange;
            } else {
                isNextSkillSpeacial = false;
                isNextSkillExist = skill.canNextSkill;
                if(isNextSkillExist) {
                    ActStartTime = skill.NormalInputDelay;
                    ActEndTime = skill.NormalInputRange;
                }
            }

            isStopActMove = false;
            duration = ActEndTime - ActStartTime;
            // Holds the window's midpoint time. For example, 0.6 and 1.0 give 0.8, which SetActBar
            // divides by the full time.
            actPointPercent = (ActEndTime + ActStartTime) / 2f;
            currentSkill = skill;

            // Arms a one-shot action. Invoking ActMoveStopOnce stops the act point and clears
            // itself, so a second invocation has nothing to run.
            AddActMoveOnce();

            if(uiSetCallback != null) {
                uiSetCallback(FullTime, actPointPercent, duration);
            }
        }

        /// <summary>
        /// Built from explicit times without a skill, so CurrentTime reads 0. The button callback
        /// is stored and called with NONE, which leaves all four blockers active.
        /// </summary>
        public ActInfoData(float fullTime, float actStartTime, float actEndTime, ActUISetCallback uiSetCallback, ActButtonCallback buttonCallback) {
            FullTime = fullTime;
            ActStartTime = actStartTime;
            ActEndTime = actEndTime;
            duration = actEndTime - actStartTime;
            actPointPercent = (actStartTime + actEndTime) / 2f;

            AddActMoveOnce();

            if(uiSetCallback != null) {
                uiSetCallback(FullTime, actPointPercent, duration);
            }

            if(buttonCallback != null) {
                actButtonController = buttonCallback;
                actButtonController(SkillButtonType.NONE);
            }
        }

        /// <summary>
        /// Follows the skill's realTime live, so the act point tracks playback without the data
        /// being updated.
        /// </summary>
        public float CurrentTime {
            get {
                if(currentSkill == null) {
                    return 0f;
                }
                return currentSkill.realTime;
            }
        }

        public float Duraition {
            get {
                return duration;
            }
        }

        public float ActPointPercent {
            get {
                return actPointPercent;
            }
        }

        private void MoveStopOnce() {
            isStopActMove = true;
            ActMoveStopOnce = null;
        }

        public void AddActMoveOnce() {
            ActMoveStopOnce = MoveStopOnce;
        }

        public delegate void ActButtonCallback(SkillButtonType skillButtonType);
        public delegate void ActUISetCallback(float fulltime, float actPointTime, float duration);
    }

    /// <summary>
    /// Signatures for the per-frame checker fields that Update invokes while they are non-null.
    /// </summary>
    private delegate void MonsterDeadCheck();
    private delegate void SkillInputChecker();
}
