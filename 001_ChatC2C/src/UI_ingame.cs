/*
 * Runs a scripted in-game tutorial as a chain of numbered steps. Tuto_Set installs Tuto_Init as
 * the play handler, and Tuto_Init starts step 1 only once. Each step freezes or releases the
 * joystick, input, player and monsters, then builds a TutorialData whose id is the step number and
 * passes it to LoadTutorialPopup or LoadtutorialScenario. Those hand TutorialManger the successor
 * that NextTutorial looks up in tutorialDic under id + 1. Steps 6 and 16 are absent from that map
 * and run instead from zone-entry callbacks that steps 5 and 16 attach.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using dystopia.protocol;
using Nettention.Proud;
using UnityEngine;
using Vector3 = UnityEngine.Vector3;

public partial class UI_ingame : UIRootEx
{
	const int MaxLevel = 50;

	#region UI_FUNTION
	/// <summary>
	/// Set by Tuto_Init after step 1 starts, so later calls to the play handler don't restart the
	/// tutorial.
	/// </summary>
	bool isStart = false;
	/// <summary>
	/// Cached block skill, looked up once by CharacterBlockCountDel; a non-null value makes later
	/// calls to that method return at once.
	/// </summary>
	private Character_Skill BlockSkill;
	/// <summary>
	/// Holds the block skill's SpecialSkill while it is detached, so CharacterBlockCountAdd can put
	/// it back.
	/// </summary>
	private Character_Skill BlockSkillSpecialSkill;

	/// <summary>
	/// Maps a step number to its method, filled once by SetTutorialActList; NextTutorial reads it
	/// with id + 1 to find what follows a step.
	/// </summary>
	private Dictionary<int, Action> tutorialDic = new Dictionary<int, Action>();

	private TextUtil _textUtils;
	public StageTimer m_StageTimer;
	private bool isScenarioFinish;
	public VignettingEx vignet;
	private int curCharacterLevel;
	private bool isLeveUp;
	private UILabel miniChatLabel;
	private int m_chatNoticeWidth;
	public bool IsPlayStart;
	public InGameState cur_State = InGameState.None;
	private IngameHandler m_InitHandler;
	private IngameHandler m_ScenarioHandler;
	private IngameHandler m_MultyPlaySyncHandler;
	private TitleHandler m_TitleHandler;
	private IngameHandler m_PreparedUi;
	private IngameHandler m_PlayHandler;
	private IngameHandler m_BlackOutHandler;
	private IngameHandler m_ClearRewardHandler;
	private IngameHandler m_ResultHandler;
	private IngameHandler handle_BlackOutGemBtn;
	private IngameHandler handle_BlackOutBtn1;
	private IngameHandler handle_BlackOutBtn2;
	private IngameHandler handle_BlackOutBtn3;
	private IngameHandler handle_ResultContinueBtn;
	private IngameHandler handle_ResultWorldBtn;
	private IngameHandler handle_ResultLobbyBtn;
	private IngameHandler handle_ResultNextBtn;
	private UIHandler m_EpUsedHandler;
	private UIHandler m_HpRegenHandler;
	private UIHandler m_DamagedHandler;
	private bool isMultyPlaySyncComplete;
	private GameObject m_ClearWave;
	private GameObject m_Camera;
	public bool LoadingBarChk;
	private TweenRotation twr_CountCircle;
	private bool m_IsPause;
	private float prevTimeScale = 1f;
	private TimeScale timeScale;
	private List<GameObject> noticeTexts;
	private int prevCountLevel;
	private int currentCountLevel;
	private Animator countMsgAnimator;
	private TweenScale countNumberScale1;
	private TweenScale countNumberScale2;
	private TweenScale countNumberScale3;
	private TweenScale countGuageNext;
	private TweenScale countGuageMax;
	private UISprite CountGuage1;
	private UISprite CountGuage2;
	private UISprite CurrentCountGuage;
	private GameObject CountGuageEffectNext;
	private GameObject CountGuageEffectMax;
	private GameObject CountGuageEffectDelete;
	private GameObject EffectTestPlayer;
	private List<ulong> PvpCharacterIds;
	private List<ulong> PvpCharacterSort;
	public float PvPTime = 60f;
	private PvpResult m_PvpResult;
	private Dictionary<HostID, string> partyPlayerSlotPath;
	private List<int> m_ClearRewardSelectList = new List<int>();
	private List<dystopia.protocol.reward.Reward> m_ClearRewardShuffleList;
	private bool isClearRewardEnableSelect;
	private bool isChallengeAi;
	private bool isChallengeMainTitleAlreadyShow;
	private int challengeNextZoneIndex;
	private TweenPosition m_chaTweenPos;
	private bool isChallengeTimerStart;

	void Tuto_Set()
	{
		// Makes the play handler run Tuto_Init; nothing else in this file starts the chain.
		m_PlayHandler = Tuto_Init;
	}

	void Tuto_Init()
	{
		// Tuto_Init may run more than once, so the flag keeps step 1 from loading again.
		if (!isStart)
		{
			Tuto_Step_1();
			isStart = true;
		}

		// Runs on every call, not just the first, so the status group stays hidden while this
		// handler is active.
		OnOffset("UI_ingame/Camera/anchor_TopRight/grp_status", false);
	}

	#region SET FUNTIONS

	/// <summary>
	/// Sets JoystickBase.IsStop; Tuto_InputStop sets isPause on the same object. Steps use the two
	/// separately, e.g. step 3 frees the joystick while input stays paused. Either call does
	/// nothing if playerInfo or its JoystickBase is null.
	/// </summary>
	private void Tuto_JoystickStop(bool isOn)
	{
		if (StageManager.instance.playerInfo != null)
		{
			if (StageManager.instance.playerInfo.JoystickBase != null)
			{
				StageManager.instance.playerInfo.JoystickBase.IsStop = isOn;
			}
		}
	}

	private void Tuto_InputStop(bool isOn)
	{
		if (StageManager.instance.playerInfo != null)
		{
			if (StageManager.instance.playerInfo.JoystickBase != null)
			{
				StageManager.instance.playerInfo.JoystickBase.isPause = isOn;
			}
		}
	}

	/// <summary>
	/// Clears the force stop and restarts the "StartAI" coroutine on every spawned enemy, undoing a
	/// freeze from MonsterStop or WaitForMonsterLoadAll.
	/// </summary>
	private void MonsterStart()
	{
		for (int i = 0; i < StageManager.instance.spawnEnemys.Count; ++i)
		{
			StageManager.instance.spawnEnemys[i].Set_ForceStop(false);
			// The coroutine is started and stopped by the name "StartAI", so this string must
			// match the routine's name on actionCtrl.
			CoroutineEx.StartCoroutineEx(StageManager.instance.spawnEnemys[i].actionCtrl, "StartAI", (Action)null, (Action)null);
		}
	}

	/// <summary>
	/// Counterpart of MonsterStart: sets the force stop and stops the "StartAI" coroutine for each
	/// spawned enemy.
	/// </summary>
	private void MonsterStop()
	{
		for (int i = 0; i < StageManager.instance.spawnEnemys.Count; ++i)
		{
			StageManager.instance.spawnEnemys[i].Set_ForceStop(true);
			CoroutineEx.StopCoroutineEx(StageManager.instance.spawnEnemys[i].actionCtrl, "StartAI");
		}
	}

	private void Tuto_MonsterSpwan(int zoneIndex, int waveIndex, bool isStop)
	{
		// Spawns the chosen wave first so spawnEnemys holds the new monsters when the loop below
		// reads it.
		StageManager.instance.SelectWaveStart(zoneIndex, waveIndex);

		if (isStop)
		{
			for (int i = 0; i < StageManager.instance.spawnEnemys.Count; ++i)
			{
				// One coroutine per enemy, each waiting for its own load; with isStop false the
				// spawned monsters are left running.
				CoroutineEx.StartCoroutineEx(this, "WaitForMonsterLoadAll", new object[] { StageManager.instance.spawnEnemys[i] }, (Action)null, (Action)null);
			}
		}
	}

	/// <summary>
	/// Detaches the block skill's SpecialSkill and sets its follow-up condition to non. It must run
	/// before CharacterBlockCountAdd, which needs both cached values. It does nothing without a
	/// playerInfo or once BlockSkill is cached.
	/// </summary>
	void CharacterBlockCountDel()
	{
		if (StageManager.instance.playerInfo != null)
		{
			if (BlockSkill != null)
			{
				return;
			}
		
			// Builds the skill key from the user character's id, e.g. id 7 gives
			// "7_DT_BlockReady".
			string blockId = string.Format("{0}_DT_BlockReady", GameGlobal.instance.userCharacter.id.ToString());
			BlockSkill = StageManager.instance.playerInfo.actionCtrl.Get_FindCharacterSkill(blockId);

			// Detaches only when nothing is stored yet, so a second call cannot overwrite the kept
			// skill with null.
			if (BlockSkillSpecialSkill == null && BlockSkill.SpecialSkill != null)
			{
				BlockSkillSpecialSkill = BlockSkill.SpecialSkill;
				BlockSkill.NextSpecialSkillConditon = Character_Skill._NextActionCondition.non;
				BlockSkill.SpecialSkill = null;
			}	
		}
	}

	/// <summary>
	/// Restores the detached SpecialSkill and sets the follow-up condition to
	/// BeAttacked_AutoUse_Immediately. If either cached value is null, it only logs "ERROR" and
	/// changes nothing.
	/// </summary>
	void CharacterBlockCountAdd()
	{
		if (BlockSkill != null && BlockSkillSpecialSkill != null)
		{
			BlockSkill.SpecialSkill = BlockSkillSpecialSkill;
			BlockSkill.NextSpecialSkillConditon = Character_Skill._NextActionCondition.BeAttacked_AutoUse_Immediately;
		}
		else
		{
			DebugFileLogger.Log("ERROR");
		}
	}

	/// <summary>
	/// Freezes one monster only after its load finishes: stops its "StartAI" coroutine and sets the
	/// force stop.
	/// </summary>
	private IEnumerator WaitForMonsterLoadAll(CharacterObject monster)
	{
		// The lambda returns IsLoadComplete == true, so the coroutine waits until loading reports
		// complete.
		yield return new WaitForCondition(() =>
		{
			bool truefalse = true;
			return monster.IsLoadComplete == truefalse;
		});

		CoroutineEx.StopCoroutineEx(monster.actionCtrl, "StartAI");
		monster.Set_ForceStop(true);
	}

	#endregion //SET FUNTIONS

	#region TUTORIAL 1 - 35

	/// <summary>
	/// Fills the step map only while it is empty, so repeat calls add nothing and Add never meets a
	/// duplicate key. Step numbers 1, 6, 16 and 45 are not registered, so NextTutorial returns null
	/// for ids 0, 5, 15 and 44.
	/// </summary>
	Dictionary<int, Action> SetTutorialActList()
	{
		if (tutorialDic.Count == 0)
		{
			tutorialDic.Add(2, Tuto_Step_2);
			tutorialDic.Add(3, Tuto_Step_3);
			tutorialDic.Add(4, Tuto_Step_4);
			tutorialDic.Add(5, Tuto_Step_5);
			tutorialDic.Add(7, Tuto_Step_7);
			tutorialDic.Add(8, Tuto_Step_8);
			tutorialDic.Add(9, Tuto_Step_9);
			tutorialDic.Add(10, Tuto_Step_10);
			tutorialDic.Add(11, Tuto_Step_11);
			tutorialDic.Add(12, Tuto_Step_12);
			tutorialDic.Add(13, Tuto_Step_13);
			tutorialDic.Add(14, Tuto_Step_14);
			tutorialDic.Add(15, Tuto_Step_15);
			tutorialDic.Add(17, Tuto_Step_17);
			tutorialDic.Add(18, Tuto_Step_18);
			tutorialDic.Add(19, Tuto_Step_19);
			tutorialDic.Add(20, Tuto_Step_20);
			tutorialDic.Add(21, Tuto_Step_21);
			tutorialDic.Add(22, Tuto_Step_22);
			tutorialDic.Add(23, Tuto_Step_23);
			tutorialDic.Add(24, Tuto_Step_24);
			tutorialDic.Add(25, Tuto_Step_25);
			tutorialDic.Add(26, Tuto_Step_26);
			tutorialDic.Add(27, Tuto_Step_27);
			tutorialDic.Add(28, Tuto_Step_28);
			tutorialDic.Add(29, Tuto_Step_29);
			tutorialDic.Add(30, Tuto_Step_30);
			tutorialDic.Add(31, Tuto_Step_31);
			tutorialDic.Add(32, Tuto_Step_32);
			tutorialDic.Add(33, Tuto_Step_33);
			tutorialDic.Add(34, Tuto_Step_34);
			tutorialDic.Add(35, Tuto_Step_35);
			tutorialDic.Add(36, Tuto_Step_36);
			tutorialDic.Add(37, Tuto_Step_37);
			tutorialDic.Add(38, Tuto_Step_38);
			tutorialDic.Add(39, Tuto_Step_39);
			tutorialDic.Add(40, Tuto_Step_40);
			tutorialDic.Add(41, Tuto_Step_41);
			tutorialDic.Add(42, Tuto_Step_42);
			tutorialDic.Add(43, Tuto_Step_43);
			tutorialDic.Add(44, Tuto_Step_44);

			tutorialDic.Add(46, Tuto_Step_46);
			tutorialDic.Add(47, Tuto_Step_47);
			tutorialDic.Add(48, Tuto_Step_48);
			tutorialDic.Add(49, Tuto_Step_49);
			tutorialDic.Add(50, Tuto_Step_50);

			tutorialDic.Add(51, Tuto_Step_51);
			tutorialDic.Add(52, Tuto_Step_52);
			tutorialDic.Add(53, Tuto_Step_53);
			tutorialDic.Add(54, Tuto_Step_54);
			tutorialDic.Add(55, Tuto_Step_55);
		}

		return tutorialDic;

	}

	/// <summary>
	/// Returns the action for the step after current, or null when that number is absent; e.g.
	/// current 6 gives Tuto_Step_7 and current 15 gives null.
	/// </summary>
	Action NextTutorial(int current)
	{
		if (tutorialDic.ContainsKey(current + 1)) return tutorialDic[current + 1];

		return null;
	}

	/// <summary>
	/// Shows a step in the tutorial UI. If the root for data.prefabType is not loaded yet, it fills
	/// the step map and has TutorialManger load the tutorial with the successor of data.id.
	/// Otherwise it reuses the loaded root and, for TU_cut, resets it with nextCut or that
	/// successor.
	/// </summary>
	void LoadTutorialPopup(TutorialData data, Action nextCut = null)
	{
		if (TutorialManger.instance.GetRoot(data.prefabType.ToString()) == null)
		{
			// NextTutorial reads the map on the next line, and on an empty map it would return
			// null, ending the chain.
			SetTutorialActList();

			TutorialManger.instance.LoadTutorial(data, NextTutorial(data.id), null, TutorialSequence.Act);

		}
		else
		{
			UIRootEx root = TutorialManger.instance.GetRoot(data.prefabType.ToString());
			// The loaded-root branch does not fill the map itself; it relies on an earlier call
			// having done so.
			TutorialManger.instance.OnOffBackBoard(data.isBackBoardOn, false);

			switch (data.prefabType)
			{
				case TutorialPrefabName.TU_cut:
					TU_cut script = root as TU_cut;
					// An explicit nextCut overrides the id-based successor.
					if (nextCut == null) script.SetTutorial(data, NextTutorial(data.id));
					else script.SetTutorial(data, nextCut);

					break;
				// A TU_recapture root that is already loaded gets no new data here.
				case TutorialPrefabName.TU_recapture:
					break;
			}
		}
	}

	/// <summary>
	/// Plays scenario id and chains to the step after nextId; e.g. (2, 14) plays scenario 2 and
	/// then Tuto_Step_15. A loaded TU_cut root is closed first, so the scenario replaces the popup.
	/// </summary>
	void LoadtutorialScenario(int id, int nextId)
	{
		if (TutorialManger.instance.GetRoot(TutorialPrefabName.TU_cut.ToString()) == null)
		{
			SetTutorialActList();
		}
		else
		{
			UIRootEx root = TutorialManger.instance.GetRoot(TutorialPrefabName.TU_cut.ToString());
			TutorialManger.instance.Close(root);
		}

		TutorialManger.instance.LoadTutorialScenario(id, NextTutorial(nextId), TutorialSequence.Act);
	}

	void Tuto_Step_1()
	{
		// Joystick and input both stay stopped while the opening scenario plays; later steps
		// release them.
		Tuto_JoystickStop(true);
		Tuto_InputStop(true);

		// Scenario 1, followed by Tuto_Step_2 because NextTutorial(1) reads key 2.
		LoadtutorialScenario(1, 1);
	}

	void Tuto_Step_2()
	{
		TutorialData data = new TutorialData(TutorialType.Tutorial, TutorialPrefabName.TU_cut, string.Empty, true, false, string.Empty, false, SkillButtonType.NONE, false, false, false, true, 2, TutorialActNextType.Button, null, false);
		data.id = 2;

		LoadTutorialPopup(data);
	}

	void Tuto_Step_3()
	{
		// The joystick is freed here while input stays paused; step 4 then unpauses input.
		Tuto_JoystickStop(false);
		Tuto_InputStop(true);
		TutorialData data = new TutorialData(TutorialType.Tutorial, TutorialPrefabName.TU_cut, string.Empty, false, false, string.Empty, false, SkillButtonType.NONE, false, false, true, false, 3, TutorialActNextType.Button, null, false);
		data.id = 3;

		LoadTutorialPopup(data);
	}

	void Tuto_Step_4()
	{
		Tuto_InputStop(false);
		// Hands over Tuto_Step_5 directly; with id 4, NextTutorial(4) resolves to the same method
		// through the map.
		TutorialData data = new TutorialData(TutorialType.Tutorial, TutorialPrefabName.TU_cut, string.Empty, false, false, string.Empty, false, SkillButtonType.NONE, false, false, false, false, 4, TutorialActNextType.SpeacialPosition, Tuto_Step_5, false);
		data.id = 4;

		LoadTutorialPopup(data);
	}

	/// <summary>
	/// Attaches an entry callback to each zone whose zoneIndex is 2. On entry it pauses input,
	/// stops the player, spawns zone 2 wave 1 frozen and shows step 6. Assigning replaces any
	/// callback already on that ZoneEnterCheck. Returns at once if StageManager.instance is null.
	/// </summary>
	void Tuto_Step_5()
	{
		if (StageManager.instance == null) return;

		for (int i = 0; i < StageManager.instance.m_ZoneList.Count; ++i)
		{
			if (StageManager.instance.m_ZoneList[i].m_zoneInfo.zoneIndex == 2)
			{
				if (StageManager.instance.m_ZoneList[i].m_zoneInfo.zoneEnterObj != null)
				{
					ZoneEnterCheck zec = StageManager.instance.m_ZoneList[i].m_zoneInfo.zoneEnterObj.GetComponent<ZoneEnterCheck>();
					if (zec != null)
					{
						zec.ZonEnterCallback = () =>
						{
							Tuto_InputStop(true);
							StageManager.instance.playerInfo.Set_ForceStop(true);
							Tuto_MonsterSpwan(2, 1, true);
							// Step 6 has no key in the map, so this callback is its only caller.
							Tuto_Step_6();
						};
					}
				}
			}
		}
	}

	void Tuto_Step_6()
	{
		// With id 6, the popup chains to Tuto_Step_7.
		TutorialData data = new TutorialData(TutorialType.Tutorial, TutorialPrefabName.TU_cut, string.Empty, true, false, string.Empty, false, SkillButtonType.NONE, false, false, false, true, 6, TutorialActNextType.Button, null, false);
		data.id = 6;

		LoadTutorialPopup(data);
	}

	void Tuto_Step_7()
	{
		// Input is unpaused and the player released, but the joystick stays stopped, so this
		// step's skill prompt can be answered while the joystick stays locked.
		Tuto_InputStop(false);
		Tuto_JoystickStop(true);
		StageManager.instance.playerInfo.Set_ForceStop(false);
		TutorialData data = new TutorialData(TutorialType.Tutorial, TutorialPrefabName.TU_cut, string.Empty, false, false, "BT_BasicAtk1", true, SkillButtonType.A, true, false, false, false, 7, TutorialActNextType.Skill, null, false);
		data.id = 7;

		LoadTutorialPopup(data);
	}

	void Tuto_Step_8()
	{

		Tuto_InputStop(false);
		Tuto_JoystickStop(false);
		// Releases the monsters frozen by the wave spawned in step 5.
		MonsterStart();
		TutorialData data = new TutorialData(TutorialType.Tutorial, TutorialPrefabName.TU_cut, string.Empty, false, false, string.Empty, false, SkillButtonType.A, false, false, false, false, 8, TutorialActNextType.MonsterDead, null, false);
		data.id = 8;

		LoadTutorialPopup(data);
	}

	void Tuto_Step_9()
	{
		Tuto_InputStop(true);
		StageManager.instance.playerInfo.Set_ForceStop(true);
		// Zone 2 wave 3 is spawned frozen while the player is stopped, like the zone-entry
		// callback in step 5.
		Tuto_MonsterSpwan(2, 3, true);

		TutorialData data = new TutorialData(TutorialType.Tutorial, TutorialPrefabName.TU_cut, string.Empty, true, false, string.Empty, false, SkillButtonType.NONE, false, false, false, true, 9, TutorialActNextType.Button, null, false);
		data.id = 9;

		LoadTutorialPopup(data);
	}

	void Tuto_Step_10()
	{

		Tuto_InputStop(false);
		Tuto_JoystickStop(true);
		StageManager.instance.playerInfo.Set_ForceStop(false);
		// Calls Set_ForceActionStop right after the force stop is cleared.
		StageManager.instance.playerInfo.Set_ForceActionStop();
		TutorialData data = new TutorialData(TutorialType.Tutorial, TutorialPrefabName.TU_cut, string.Empty, false, false, "ST1_Atk1", true, SkillButtonType.B, true, false, false, false, 10, TutorialActNextType.Skill, null, false);
		data.id = 10;

		LoadTutorialPopup(data);
	}

	void Tuto_Step_11()
	{
		// Uses the same "ST1_Atk1" string as step 10, with Skill_End_Wait as its next type.
		TutorialData data = new TutorialData(TutorialType.Tutorial, TutorialPrefabName.TU_cut, string.Empty, false, false, "ST1_Atk1", false, SkillButtonType.NONE, false, false, false, false, 11, TutorialActNextType.Skill_End_Wait, null, false);
		data.id = 11;

		LoadTutorialPopup(data);
	}

	void Tuto_Step_12()
	{
		TutorialData data = new TutorialData(TutorialType.Tutorial, TutorialPrefabName.TU_cut, string.Empty, false, false, "ST2_Atk1", true, SkillButtonType.C, true, false, false, false, 12, TutorialActNextType.Skill, null, false);
		data.id = 12;

		LoadTutorialPopup(data);
	}

	void Tuto_Step_13()
	{
		Tuto_JoystickStop(false);
		Tuto_InputStop(false);
		// Unfreezes the wave from step 9 with joystick and input both enabled.
		MonsterStart();
		TutorialData data = new TutorialData(TutorialType.Tutorial, TutorialPrefabName.TU_cut, string.Empty, false, false, string.Empty, false, SkillButtonType.ALL, false, false, false, false, 13, TutorialActNextType.MonsterDead, null, false);
		data.id = 13;

		LoadTutorialPopup(data);
	}

	void Tuto_Step_14()
	{
		Tuto_JoystickStop(true);
		Tuto_InputStop(true);
		StageManager.instance.playerInfo.Set_ForceStop(true);
		StageManager.instance.playerInfo.Set_ForceActionStop();
		// Before scenario 2 the player is fully stopped, its current action stopped and every
		// skill cooldown reset.
		StageManager.instance.playerInfo.actionCtrl.AllSkillCoolTimeReset();
		// Scenario 2 then chains to Tuto_Step_15 through NextTutorial(14).
		LoadtutorialScenario(2, 14);
	}

	void Tuto_Step_15()
	{
		Tuto_JoystickStop(false);
		Tuto_InputStop(false);
		StageManager.instance.playerInfo.Set_ForceStop(false);
		// Passes Tuto_Step_16 directly because NextTutorial(15) finds no key 16 in the map and
		// returns null.
		TutorialData data = new TutorialData(TutorialType.Tutorial, TutorialPrefabName.TU_cut, string.Empty, false, false, string.Empty, false, SkillButtonType.NONE, false, false, false, false, 15, TutorialActNextType.SpeacialPosition, Tuto_Step_16, false);
		data.id = 15;

		LoadTutorialPopup(data);
	}

	/// <summary>
	/// Same pattern as step 5 for each zone whose zoneIndex is 3. On entry the callback pauses
	/// input, stops the player, fills EP to maxEp, turns the player to a 60-degree yaw and shows
	/// popup id 16. That popup chains to Tuto_Step_17.
	/// </summary>
	void Tuto_Step_16()
	{
		if (StageManager.instance == null) return;

		for (int i = 0; i < StageManager.instance.m_ZoneList.Count; ++i)
		{
			if (StageManager.instance.m_ZoneList[i].m_zoneInfo.zoneIndex == 3)
			{
				if (StageManager.instance.m_ZoneList[i].m_zoneInfo.zoneEnterObj != null)
				{
					ZoneEnterCheck zec = StageManager.instance.m_ZoneList[i].m_zoneInfo.zoneEnterObj.GetComponent<ZoneEnterCheck>();
					if (zec != null)
					{
						zec.ZonEnterCallback = () =>
						{
							Tuto_InputStop(true);
							StageManager.instance.playerInfo.Set_ForceStop(true);
							StageManager.instance.playerInfo.CharacterEP = StageManager.instance.playerInfo.maxEp;
							StageManager.instance.playerInfo.transform.rotation = Quaternion.Euler(new Vector3(0, 60f, 0f));
							TutorialData data = new TutorialData(TutorialType.Tutorial, TutorialPrefabName.TU_cut, string.Empty, true, false, string.Empty, false, SkillButtonType.NONE, true, false, false, true, 16, TutorialActNextType.Button, null, false);
							data.id = 16;

							LoadTutorialPopup(data);
						};
					}
				}
			}
		}
	}

	/// <summary>
	/// Steps 17 to 33 move through the strings "BT_BasicAtk1" and "BT_AddAtk1" to "BT_AddAtk4".
	/// From "BT_AddAtk1" on, each string has a WaitSecond step, then a Button step, then a Skill
	/// step.
	/// </summary>
	void Tuto_Step_17()
	{
		// The player and input are released but the joystick stays stopped for this run of skill
		// steps.
		StageManager.instance.playerInfo.Set_ForceStop(false);
		Tuto_InputStop(false);
		Tuto_JoystickStop(true);
		TutorialData data = new TutorialData(TutorialType.Tutorial, TutorialPrefabName.TU_cut, string.Empty, false, false, "BT_BasicAtk1", true, SkillButtonType.A, true, false, false, false, 17, TutorialActNextType.Skill, null, false);
		data.id = 17;

		LoadTutorialPopup(data);
	}

	void Tuto_Step_18()
	{
		// Follows step 17's Skill step with a WaitSecond step on the same "BT_BasicAtk1" string.
		TutorialData data = new TutorialData(TutorialType.Tutorial, TutorialPrefabName.TU_cut, string.Empty, false, true, "BT_BasicAtk1", false, SkillButtonType.NONE, true, false, false, false, 18, TutorialActNextType.WaitSecond, null, false);
		data.id = 18;

		LoadTutorialPopup(data);
	}

	void Tuto_Step_19()
	{
		// Steps 19 and 20 take identical arguments apart from the id.
		TutorialData data = new TutorialData(TutorialType.Tutorial, TutorialPrefabName.TU_cut, string.Empty, false, true, "BT_BasicAtk1", false, SkillButtonType.NONE, true, true, false, true, 19, TutorialActNextType.Button, null, false);
		data.id = 19;

		LoadTutorialPopup(data);
	}

	void Tuto_Step_20()
	{
		TutorialData data = new TutorialData(TutorialType.Tutorial, TutorialPrefabName.TU_cut, string.Empty, false, true, "BT_BasicAtk1", false, SkillButtonType.NONE, true, true, false, true, 20, TutorialActNextType.Button, null, false);
		data.id = 20;

		LoadTutorialPopup(data);
	}

	void Tuto_Step_21()
	{
		// Skill step on "BT_BasicAtk1" with SkillButtonType.A, ending that string's steps before
		// "BT_AddAtk1".
		TutorialData data = new TutorialData(TutorialType.Tutorial, TutorialPrefabName.TU_cut, string.Empty, false, true, "BT_BasicAtk1", true, SkillButtonType.A, true, false, false, false, 21, TutorialActNextType.Skill, null, false);
		data.id = 21;

		LoadTutorialPopup(data);
	}

	void Tuto_Step_22()
	{
		// Starts the "BT_AddAtk1" group of WaitSecond, Button and Skill steps.
		TutorialData data = new TutorialData(TutorialType.Tutorial, TutorialPrefabName.TU_cut, string.Empty, false, true, "BT_AddAtk1", false, SkillButtonType.NONE, false, false, false, false, 22, TutorialActNextType.WaitSecond, null, false);
		data.id = 22;

		LoadTutorialPopup(data);
	}

	void Tuto_Step_23()
	{
		TutorialData data = new TutorialData(TutorialType.Tutorial, TutorialPrefabName.TU_cut, string.Empty, false, true, "BT_AddAtk1", false, SkillButtonType.NONE, true, false, false, true, 23, TutorialActNextType.Button, null, false);
		data.id = 23;

		LoadTutorialPopup(data);
	}

	void Tuto_Step_24()
	{
		TutorialData data = new TutorialData(TutorialType.Tutorial, TutorialPrefabName.TU_cut, string.Empty, false, true, "BT_AddAtk1", true, SkillButtonType.A, true, false, false, false, 24, TutorialActNextType.Skill, null, false);
		data.id = 24;

		LoadTutorialPopup(data);
	}

	void Tuto_Step_25()
	{
		// Starts the "BT_AddAtk2" group; its Button step passes SkillButtonType.ALL.
		TutorialData data = new TutorialData(TutorialType.Tutorial, TutorialPrefabName.TU_cut, string.Empty, false, true, "BT_AddAtk2", false, SkillButtonType.NONE, false, false, false, false, 25, TutorialActNextType.WaitSecond, null, false);
		data.id = 25;

		LoadTutorialPopup(data);
	}

	void Tuto_Step_26()
	{
		TutorialData data = new TutorialData(TutorialType.Tutorial, TutorialPrefabName.TU_cut, string.Empty, false, true, "BT_AddAtk2", false, SkillButtonType.ALL, false, true, false, false, 26, TutorialActNextType.Button, null, false);
		data.id = 26;

		LoadTutorialPopup(data);
	}

	void Tuto_Step_27()
	{
		TutorialData data = new TutorialData(TutorialType.Tutorial, TutorialPrefabName.TU_cut, string.Empty, false, true, "BT_AddAtk2", true, SkillButtonType.A, true, false, false, false, 27, TutorialActNextType.Skill, null, false);
		data.id = 27;

		LoadTutorialPopup(data);
	}

	void Tuto_Step_28()
	{
		// Starts the "BT_AddAtk3" group, built the same way as "BT_AddAtk2".
		TutorialData data = new TutorialData(TutorialType.Tutorial, TutorialPrefabName.TU_cut, string.Empty, false, true, "BT_AddAtk3", false, SkillButtonType.NONE, false, false, false, false, 28, TutorialActNextType.WaitSecond, null, false);
		data.id = 28;

		LoadTutorialPopup(data);
	}

	void Tuto_Step_29()
	{
		TutorialData data = new TutorialData(TutorialType.Tutorial, TutorialPrefabName.TU_cut, string.Empty, false, true, "BT_AddAtk3", false, SkillButtonType.ALL, false, true, false, false, 29, TutorialActNextType.Button, null, false);
		data.id = 29;

		LoadTutorialPopup(data);
	}

	void Tuto_Step_30()
	{
		TutorialData data = new TutorialData(TutorialType.Tutorial, TutorialPrefabName.TU_cut, string.Empty, false, true, "BT_AddAtk3", true, SkillButtonType.A, true, false, false, false, 30, TutorialActNextType.Skill, null, false);
		data.id = 30;

		LoadTutorialPopup(data);
	}

	void Tuto_Step_31()
	{
		// Starts the "BT_AddAtk4" group, which passes true for the flag after the string even on
		// its WaitSecond step, unlike the other groups.
		TutorialData data = new TutorialData(TutorialType.Tutorial, TutorialPrefabName.TU_cut, string.Empty, false, true, "BT_AddAtk4", true, SkillButtonType.NONE, true, false, false, false, 31, TutorialActNextType.WaitSecond, null, false);
		data.id = 31;

		LoadTutorialPopup(data);
	}

	void Tuto_Step_32()
	{
		TutorialData data = new TutorialData(TutorialType.Tutorial, TutorialPrefabName.TU_cut, string.Empty, false, true, "BT_AddAtk4", false, SkillButtonType.ALL, false, true, false, false, 32, TutorialActNextType.Button, null, false);
		data.id = 32;

		LoadTutorialPopup(data);
	}

	void Tuto_Step_33()
	{
		TutorialData data = new TutorialData(TutorialType.Tutorial, TutorialPrefabName.TU_cut, string.Empty, false, true, "BT_AddAtk4", true, SkillButtonType.A, true, false, false, false, 33, TutorialActNextType.Skill, null, false);
		data.id = 33;

		LoadTutorialPopup(data);
	}

	void Tuto_Step_34()
	{
		// Button step on "BT_AddAtk4" after its Skill step in step 33.
		TutorialData data = new TutorialData(TutorialType.Tutorial, TutorialPrefabName.TU_cut, string.Empty, false, false, "BT_AddAtk4", true, SkillButtonType.NONE, true, false, false, true, 34, TutorialActNextType.Button, null, false);
		data.id = 34;

		LoadTutorialPopup(data);
	}

	void Tuto_Step_35()
	{
		// Returns to "ST1_Atk1" with SkillButtonType.B, the same skill arguments as step 10;
		// NextTutorial(35) then leads to Tuto_Step_36.
		TutorialData data = new TutorialData(TutorialType.Tutorial, TutorialPrefabName.TU_cut, string.Empty, false, false, "ST1_Atk1", true, SkillButtonType.B, true, false, false, false, 35, TutorialActNextType.Skill, null, false);
		data.id = 35;

		LoadTutorialPopup(data);
	}
	#endregion
	#endregion
}
