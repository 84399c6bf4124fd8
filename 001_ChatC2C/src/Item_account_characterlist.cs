/*
 * Renders one entry of the account character list and routes its button presses. SetInfo shows
 * exactly one of four groups (character, create, disabled, buy-slot) for the four handled slot
 * states and fills that group. For a used slot, SetCharacterInfo sets the selection marks,
 * portrait, name and level, then SetUserContents finds the owned character in that slot and fills
 * the research, training and stage-occupation lines. The live countdowns run as named coroutines
 * through CoroutineEx; each Set...RemainTime method stops any running copy before starting a new
 * one, so an item runs at most one copy of each. Initialize (called from Awake) must run before
 * SetInfo, and SetInfo must run before the enter and buy buttons, because they use the stored
 * root.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using dystopia.protocol.constant;
using dystopia.protocol.login;

public class Item_account_characterlist : UIRootEx
{
    /// <summary>
    /// Receives the slot index this item was given in SetInfo.
    /// </summary>
    public delegate void clickEventCallback(int index);

    /// <summary>
    /// Set by SetInfo and used by the enter button and as the success handler in UnLockSlot; it is
    /// null until SetInfo has run.
    /// </summary>
    private UI_accountmanagement root;
    /// <summary>
    /// Slot index of this list entry; it is compared with GameGlobal.selectSlotNum and the
    /// character's slotNum to decide the selection marks.
    /// </summary>
    private int m_index;
    private UILabel m_name;
    private clickEventCallback callback;

    private GameObject grp_create;
    private GameObject grp_character;
    private GameObject grp_disable;
    private GameObject grp_add;

    /// <summary>
    /// Minimum character levels for research and training, read once in Initialize; a character
    /// below them gets gray icons and the "opens at level N" text.
    /// </summary>
    private int researchEnterLev = 0;
    private int trainingEnterLev = 0;

    /// <summary>
    /// Composite format with a trailing "{0}" placeholder; every child lookup formats a child path
    /// into it.
    /// </summary>
    private string defaultPath = string.Empty;

    /// <summary>
    /// Localized formats: proceedLabel and completeLabel take one formatted time, and
    /// occupationLabel takes two counts (recaptured stages, occupied stages).
    /// </summary>
    private string proceedLabel;
    private string completeLabel;
    private string occupationLabel;

    /// <summary>
    /// Texts shown when a character has nothing running or no occupied stage.
    /// </summary>
    private string researchZero;
    private string trainingZero;
    private string occupationZero;

    /// <summary>
    /// Color_1 (light red) marks running countdowns; Color_2 (green) marks finished ones, and
    /// research countdowns when the research use time does not exceed the remaining time.
    /// </summary>
    Color Color_1 = new Color(1f, 0.39215687f, 0.39215687f);
    Color Color_2 = new Color(0f, 1f, 0.50980395f);

    private void Awake()
    {
        Initialize();
    }

    public override void Initialize()
    {
        base.Initialize();
        // The Replace strips every "/UI_Manager/" segment from the object's full name; for a full
        // name "/UI_Manager/Panel/Item0" this gives "Panel/Item0/{0}", so formatting "grp_create"
        // into it gives "Panel/Item0/grp_create".
        defaultPath = string.Format("{0}/{1}", this.gameObject.GetFullName().Replace("/UI_Manager/", string.Empty), "{0}");
        grp_create = GetObject(string.Format(defaultPath, "grp_create"));
        grp_character = GetObject(string.Format(defaultPath, "grp_character"));
        grp_disable = GetObject(string.Format(defaultPath, "grp_disabled"));
        grp_add = GetObject(string.Format(defaultPath, "grp_add"));

        // Read here only, so a level change in the JSON data reaches an existing item only if
        // Initialize runs again.
        researchEnterLev = JSonDataManager.instance.GetResearchEnterLevel();
        trainingEnterLev = JSonDataManager.instance.GetTrainingEnterLevel();

        proceedLabel = LocaleDataManager.instance.GetLabelTextLocale(LABEL_LOCALE.N031_PROCEEDING_0);
        completeLabel = LocaleDataManager.instance.GetLabelTextLocale(LABEL_LOCALE.N033_COMPLETE_0);
        occupationLabel = LocaleDataManager.instance.GetLabelTextLocale(LABEL_LOCALE.N032_OCCUPATION_STAGE_NUM);

        // These fixed ids select the fallback texts from the common UI locale table.
        researchZero = LocaleDataManager.instance.GetUICommonLocale(313);
        trainingZero = LocaleDataManager.instance.GetUICommonLocale(314);
        occupationZero = LocaleDataManager.instance.GetUICommonLocale(319);
    }

    /// <summary>
    /// The index and root must be stored first, because the click and button handlers use them. A
    /// slotState outside the four cases leaves the group visibility unchanged.
    /// </summary>
    public void SetInfo(UI_accountmanagement root, CharacterSlotInfo data, int index)
    {
        m_index = index;
        this.root = root;

        // Resetting here hides an enter button left over from the item's previous contents before
        // the new state is applied.
        OnOffset(string.Format(defaultPath, "grp_character/grp_select"), true);
        OnOffset(string.Format(defaultPath, "grp_character/btn_enter"), false);

        switch (data.slotState)
        {
            case SlotState.Used:
                grp_create.SetActive(false);
                grp_disable.SetActive(false);
                grp_add.SetActive(false);
                grp_character.SetActive(true);
                // Only the Used state fills character data; the other states leave the character
                // group's old texts in place but hidden.
                SetCharacterInfo(data.cha_info);
                break;
            case SlotState.Empty:
                grp_character.SetActive(false);
                grp_add.SetActive(false);
                grp_disable.SetActive(false);
                grp_create.SetActive(true);
                break;
            case SlotState.Lock:
                grp_character.SetActive(false);
                grp_create.SetActive(false);
                grp_disable.SetActive(false);
                grp_add.SetActive(true);
                // Lock shows the buy-slot group with the gem price for the next slot.
                SetBuySlotInfo();
                break;
            case SlotState.Disable:
                grp_character.SetActive(false);
                grp_create.SetActive(false);
                grp_add.SetActive(false);
                grp_disable.SetActive(true);
                // A disabled slot only shows a fixed locale message in red.
                SetText(string.Format(defaultPath, "grp_disabled/txt_lock_msg1"), LocaleDataManager.instance.GetUICommonLocale(297), Color.red);
                break;
        }
    }

    /// <summary>
    /// The selection background shows when this item is the globally selected slot. The mark shows
    /// when that slot also equals cha_info.slotNum, and otherwise the enter button shows. Example:
    /// selectSlotNum 1 and m_index 1 give the background; slotNum 1 adds the mark, while slotNum 0
    /// shows the enter button instead.
    /// </summary>
    public void SetCharacterInfo(UserCharacter cha_info)
    {
        OnOffset(string.Format(defaultPath, "grp_character/grp_select"), true);
        OnOffset(string.Format(defaultPath, "grp_character/grp_select/spr_select_bg"), GameGlobal.instance.selectSlotNum == m_index);
        OnOffset(string.Format(defaultPath, "grp_character/grp_select/spr_mark"), GameGlobal.instance.selectSlotNum == m_index && m_index == cha_info.slotNum);
        OnOffset(string.Format(defaultPath, "grp_character/btn_enter"), GameGlobal.instance.selectSlotNum == m_index && !(m_index == cha_info.slotNum));

        SetUserThumnail(cha_info);
        SetUserContents(cha_info);
        SetText(string.Format(defaultPath, "grp_character/txt_name"), cha_info.Name);
        SetText(string.Format(defaultPath, "grp_character/txt_lv"), string.Format("Lv.{0}", cha_info.level));
    }

    /// <summary>
    /// Builds the portrait path from the equipped head prefab name. A head costume
    /// "X_HeadCostume_01" becomes "X_Portrait_01". With no head item, a character named "Hero"
    /// gives "Hero_Head_W0A0_1", then "Hero_Portrait_W0A0_1".
    /// </summary>
    public void SetUserThumnail(UserCharacter cha_info)
    {
        string headImgName = string.Empty;
        string iconimgpath = string.Empty;

        string temp = string.Empty;

        if (cha_info.GetItem(ItemType.HeadCostume) != null)
        {
            temp = cha_info.GetItem(ItemType.HeadCostume).prefabName;
            temp = temp.Replace("HeadCostume", "Portrait");
        }
        else
        {
            if (cha_info.GetItem(ItemType.Head) == null)
            {
                temp = string.Format("{0}_Head_W0A0_1", cha_info.Name);
            }
            else
            {
                temp = cha_info.GetItem(ItemType.Head).prefabName;
            }

            // Replace changes every "Head" in the string, including one inside the character name.
            temp = temp.Replace("Head", "Portrait");
        }

        headImgName = string.Format("GUI/Textures/portrait/{0}", temp);

        // The background texture comes from the experience-table row for the character's level.
        iconimgpath = string.Format("GUI/Textures/background/{0}", JSonDataManager.instance.GetCharacterExpdata(cha_info.level).Thumnail);

        SetTexture(string.Format(defaultPath, "grp_character/grp_thumbnail/img_thumbnail"), headImgName);
        SetTexture(string.Format(defaultPath, "grp_character/grp_thumbnail/img_bg"), iconimgpath);
    }

    /// <summary>
    /// Scans every owned character and fills the three content lines for each one whose
    /// character_slot matches. If none matches, the lines keep their previous text. If several
    /// match, the last one's coroutines remain, because each start stops the earlier copy.
    /// </summary>
    public void SetUserContents(UserCharacter cha_info)
    {
        int charcount = GameGlobal.instance.GetOwnCharacterList().Count;
        OtherCharacter tempCharcter;

        for (int i = 0; i < charcount; i++)
        {
            if (GameGlobal.instance.GetOwnCharacter(i).character.character_slot == cha_info.slotNum)
            {
                tempCharcter = GameGlobal.instance.GetOwnCharacter(i);

                initContentIcon(tempCharcter);
                SetUserContents_Research(tempCharcter);
                SetUserContents_Training(tempCharcter);
                SetUserContents_Recapture(tempCharcter);
            }
        }
    }

    /// <summary>
    /// Turns the research and training icons gray with a lock sprite below their entry level, and
    /// white otherwise. The world-map icon is gray only when stages is non-null and empty; a null
    /// stages list leaves it white.
    /// </summary>
    private void initContentIcon(OtherCharacter tempCharacter)
    {
        if (tempCharacter.character.level < researchEnterLev)
        {
            OnOffset(string.Format(defaultPath, "grp_character/grp_infotxt/spr_lock1"), true);
            GetObject(string.Format(defaultPath, "grp_character/grp_infotxt/spr_lock1")).GetComponent<UISprite>().color = Color.gray;
            GetObject(string.Format(defaultPath, "grp_character/grp_infotxt/spr_research1")).GetComponent<UISprite>().color = Color.gray;
        }
        else
        {
            GetObject(string.Format(defaultPath, "grp_character/grp_infotxt/spr_research1")).GetComponent<UISprite>().color = Color.white;
        }

        if (tempCharacter.character.level < trainingEnterLev)
        {
            OnOffset(string.Format(defaultPath, "grp_character/grp_infotxt/spr_lock2"), true);
            GetObject(string.Format(defaultPath, "grp_character/grp_infotxt/spr_lock2")).GetComponent<UISprite>().color = Color.gray;
            GetObject(string.Format(defaultPath, "grp_character/grp_infotxt/spr_imagetraining2")).GetComponent<UISprite>().color = Color.gray;
        }
        else
        {
            GetObject(string.Format(defaultPath, "grp_character/grp_infotxt/spr_imagetraining2")).GetComponent<UISprite>().color = Color.white;
        }

        if (tempCharacter.stages != null && tempCharacter.stages.Count <= 0)
        {
            GetObject(string.Format(defaultPath, "grp_character/grp_infotxt/spr_worldmap3")).GetComponent<UISprite>().color = Color.gray;
        }
        else
        {
            GetObject(string.Format(defaultPath, "grp_character/grp_infotxt/spr_worldmap3")).GetComponent<UISprite>().color = Color.white;
        }
    }

    /// <summary>
    /// The badge is hidden first and turns on only when a finished research is shown. With a
    /// research list, the latest end_time decides the countdown. Example: end times 1000 and 1500
    /// give 1500. An empty list gives 0, which is already past, so the zero or level text is shown.
    /// </summary>
    private void SetUserContents_Research(OtherCharacter tempCharacter)
    {
        OnOffset(string.Format(defaultPath, "grp_character/grp_infotxt/spr_badge1"), false);

        if (tempCharacter.researchs != null)
        {
            int researchLastTime = 0;

            for (int i = 0; i < tempCharacter.researchs.Count; i++)
            {
                researchLastTime = Mathf.Max(researchLastTime, tempCharacter.researchs[i].end_time);
            }

            SetResearchRemainTime(tempCharacter, researchLastTime);
        }
        else
        {
            // A null research list means nothing is running: the text is either the level
            // requirement (gray) or the research fallback (white).
            if (tempCharacter.character.level < researchEnterLev)
                SetText(string.Format(defaultPath, "grp_character/grp_infotxt/txt_1"), string.Format(LocaleDataManager.instance.GetLabelTextLocale(LABEL_LOCALE.N041_RESEARCH_OPEN), researchEnterLev), Color.gray);
            else
                SetText(string.Format(defaultPath, "grp_character/grp_infotxt/txt_1"), researchZero, Color.white);
        }
    }

    /// <summary>
    /// Same pattern as research, but with the single training record's end_time.
    /// </summary>
    private void SetUserContents_Training(OtherCharacter tempCharacter)
    {
        OnOffset(string.Format(defaultPath, "grp_character/grp_infotxt/spr_badge2"), false);

        if (tempCharacter.training != null)
        {
            SetTrainingRemainTime(tempCharacter, tempCharacter.training.end_time);
        }
        else
        {
            if (tempCharacter.character.level < trainingEnterLev)
                SetText(string.Format(defaultPath, "grp_character/grp_infotxt/txt_2"), string.Format(LocaleDataManager.instance.GetLabelTextLocale(LABEL_LOCALE.N042_IMAGETRAINING_OPEN), trainingEnterLev), Color.gray);
            else
                SetText(string.Format(defaultPath, "grp_character/grp_infotxt/txt_2"), trainingZero, Color.white);
        }
    }

    /// <summary>
    /// A null stages list changes nothing here. An empty list shows the gray fallback. Otherwise
    /// the stages are counted and the refresh coroutine starts.
    /// </summary>
    private void SetUserContents_Recapture(OtherCharacter tempCharacter)
    {
        if (tempCharacter.stages != null)
        {
            if (tempCharacter.stages.Count <= 0)
            {
                SetText(string.Format(defaultPath, "grp_character/grp_infotxt/txt_3"), occupationZero, Color.gray);
            }
            else
            {
                int maxStageNum = 0;
                int OccupationStageNum = 0;
                for (int i = 0; i < tempCharacter.stages.Count; i++)
                {
                    // A stage with clear_sum above 0 counts as occupied. It also counts toward
                    // maxStageNum when its safety_time is non-zero and safety_rtime + safety_time
                    // is before now. Example: two cleared stages, one with rtime 100, safety 50
                    // and now 200 (150 < 200), give the label (1, 2).
                    if (tempCharacter.stages[i].clear_sum > 0)
                    {
                        OccupationStageNum++;

                        if (tempCharacter.stages[i].safety_time != 0 && tempCharacter.stages[i].safety_rtime + tempCharacter.stages[i].safety_time < TimeManager.GetCurrntUTCTime())
                        {
                            maxStageNum++;
                        }
                    }
                }

                if (OccupationStageNum == 0)
                {
                    SetText(string.Format(defaultPath, "grp_character/grp_infotxt/txt_3"), occupationZero, Color.gray);
                    OnOffset(string.Format(defaultPath, "grp_character/grp_infotxt/spr_badge3"), false);
                }
                else
                {
                    SetText(string.Format(defaultPath, "grp_character/grp_infotxt/txt_3"), string.Format(occupationLabel, maxStageNum, OccupationStageNum), Color.white);

                    // The badge shows only when every occupied stage has passed its safety window.
                    if (maxStageNum == OccupationStageNum)
                    {
                        OnOffset(string.Format(defaultPath, "grp_character/grp_infotxt/spr_badge3"), true);
                    }
                    else
                    {
                        OnOffset(string.Format(defaultPath, "grp_character/grp_infotxt/spr_badge3"), false);
                    }
                }

                // True whenever any stage, cleared or not, is not counted in maxStageNum, so the
                // periodic refresh keeps the count current as windows expire.
                if (maxStageNum < tempCharacter.stages.Count)
                {
                    SetRecaptureRemainTime(tempCharacter);
                }
            }
        }
    }

    /// <summary>
    /// Scratch values of the research countdown, overwritten on every tick.
    /// </summary>
    private int research_remainTime = 0;
    private int hour_1 = 0;
    private int minute_1 = 0;
    private int sec_1 = 0;


    /// <summary>
    /// A future end time restarts the named coroutine, so only one research countdown runs per
    /// item. A past end time stops it and writes the final text: the level requirement, the green
    /// "complete" text with a zero time and badge, or the research fallback.
    /// </summary>
    private void SetResearchRemainTime(OtherCharacter tempCharacter, int researchLastTime)
    {
        if (tempCharacter == null)
        {
            return;
        }

        if (researchLastTime > TimeManager.GetCurrntUTCTime())
        {
            if (CoroutineEx.IsCoroutineEx(this, "RemainGetResearchTime"))
            {
                CoroutineEx.StopCoroutineEx(this, "RemainGetResearchTime");
            }

            CoroutineEx.StartCoroutineEx(this, "RemainGetResearchTime", new object[] { tempCharacter, researchLastTime }, null, null);
        }
        else
        {
            if (CoroutineEx.IsCoroutineEx(this, "RemainGetResearchTime"))
            {
                CoroutineEx.StopCoroutineEx(this, "RemainGetResearchTime");
            }

            if (tempCharacter.character.level < researchEnterLev)
                SetText(string.Format(defaultPath, "grp_character/grp_infotxt/txt_1"), string.Format(LocaleDataManager.instance.GetLabelTextLocale(LABEL_LOCALE.N041_RESEARCH_OPEN), researchEnterLev), Color.gray);
            else if (tempCharacter.researchs != null && tempCharacter.researchs.Count > 0)
            {
                OnOffset(string.Format(defaultPath, "grp_character/grp_infotxt/spr_badge1"), true);
                SetText(string.Format(defaultPath, "grp_character/grp_infotxt/txt_1"), string.Format(completeLabel, Utils.TimeFormat("{0}:{1}:{2}", 0, 0, 0, true, true, true)), Color_2);
            }
            else
                SetText(string.Format(defaultPath, "grp_character/grp_infotxt/txt_1"), researchZero);
        }
    }

    /// <summary>
    /// Updates the research text once per second. When lastTime is reached, it writes the finished
    /// text, waits one more second, re-runs SetResearchRemainTime to settle the final state, and
    /// leaves the loop.
    /// </summary>
    private IEnumerator RemainGetResearchTime(OtherCharacter tempCharacter, int lastTime)
    {
        while (true)
        {
            if (lastTime <= TimeManager.GetCurrntUTCTime())
            {
                if (tempCharacter.character.level < researchEnterLev)
                    SetText(string.Format(defaultPath, "grp_character/grp_infotxt/txt_1"), string.Format(LocaleDataManager.instance.GetLabelTextLocale(LABEL_LOCALE.N041_RESEARCH_OPEN), researchEnterLev));
                else if (tempCharacter.researchs != null && tempCharacter.researchs.Count > 0)
                {
                    OnOffset(string.Format(defaultPath, "grp_character/grp_infotxt/spr_badge1"), true);
                    SetText(string.Format(defaultPath, "grp_character/grp_infotxt/txt_1"), string.Format(completeLabel, Utils.TimeFormat("{0}:{1}:{2}", 0, 0, 0, true, true, true)), Color_2);
                }
                else
                    SetText(string.Format(defaultPath, "grp_character/grp_infotxt/txt_1"), researchZero);

                yield return new WaitForSecond(1f, true, false);
                SetResearchRemainTime(tempCharacter, lastTime);
                break;
            }

            // Remaining seconds until the research ends, using the same UTC clock as the start
            // check.
            research_remainTime = lastTime - TimeManager.GetCurrntUTCTime();

            // Hours wrap at 24. Example: 90061 s gives 25 % 24 = 1 hour, (90061 % 3600) / 60 = 1
            // minute and 1 second.
            hour_1 = research_remainTime / 3600 % 24;
            minute_1 = (research_remainTime % 3600) / 60;
            sec_1 = research_remainTime % 60;

            // The color depends on this slot's research use time from ResearchManager: below the
            // remaining time it is Color_1, otherwise Color_2.
            if (ResearchManager.instance.GetMyResearchUseTime(tempCharacter.character.character_slot) < research_remainTime)
            {
                SetText(string.Format(defaultPath, "grp_character/grp_infotxt/txt_1"), string.Format(proceedLabel, Utils.TimeFormat("{0}:{1}:{2}", hour_1, minute_1, sec_1, true, true, true)), Color_1);
            }
            else
            {
                SetText(string.Format(defaultPath, "grp_character/grp_infotxt/txt_1"), string.Format(proceedLabel, Utils.TimeFormat("{0}:{1}:{2}", hour_1, minute_1, sec_1, true, true, true)), Color_2);
            }

            yield return new WaitForSecond(1f, true, false);
        }
    }

    /// <summary>
    /// Scratch values of the training countdown, overwritten on every tick.
    /// </summary>
    private int training_remainTime = 0;
    private int hour_2 = 0;
    private int minute_2 = 0;
    private int sec_2 = 0;

    /// <summary>
    /// A future end time restarts the named training coroutine. Otherwise it writes the level text,
    /// the green "complete" text with its badge when a training record exists, or the training
    /// fallback.
    /// </summary>
    private void SetTrainingRemainTime(OtherCharacter tempCharacter, int endTime)
    {
        if (tempCharacter == null)
        {
            return;
        }

        if (endTime > TimeManager.GetCurrntUTCTime())
        {
            if (CoroutineEx.IsCoroutineEx(this, "RemainGetTrainingTime"))
            {
                CoroutineEx.StopCoroutineEx(this, "RemainGetTrainingTime");
            }

            CoroutineEx.StartCoroutineEx(this, "RemainGetTrainingTime", new object[] { tempCharacter, endTime }, null, null);
        }
        else
        {
            if (tempCharacter.character.level < trainingEnterLev)
                SetText(string.Format(defaultPath, "grp_character/grp_infotxt/txt_2"), string.Format(LocaleDataManager.instance.GetLabelTextLocale(LABEL_LOCALE.N042_IMAGETRAINING_OPEN), trainingEnterLev));
            else if (tempCharacter.training != null)
            {
                OnOffset(string.Format(defaultPath, "grp_character/grp_infotxt/spr_badge2"), true);
                SetText(string.Format(defaultPath, "grp_character/grp_infotxt/txt_2"), string.Format(completeLabel, Utils.TimeFormat("{0}:{1}:{2}", 0, 0, 0, true, true, true)), Color_2);
            }
            else
                SetText(string.Format(defaultPath, "grp_character/grp_infotxt/txt_2"), trainingZero);
        }
    }

    /// <summary>
    /// Ticks every second for as long as the character's training record is non-null; it reads the
    /// same object each time, so it sees updates made to it elsewhere. A finished but still present
    /// training keeps showing "complete" on each tick.
    /// </summary>
    private IEnumerator RemainGetTrainingTime(OtherCharacter tempCharacter, int endTime)
    {
        while (true)
        {
            // Once training is cleared, the fallback is shown. SetTrainingRemainTime is called
            // with the old, now past endTime so that it settles the text, and the loop ends.
            if (tempCharacter.training == null)
            {
                if (tempCharacter.character.level < trainingEnterLev)
                    SetText(string.Format(defaultPath, "grp_character/grp_infotxt/txt_2"), string.Format(LocaleDataManager.instance.GetLabelTextLocale(LABEL_LOCALE.N042_IMAGETRAINING_OPEN), trainingEnterLev));
                else
                    SetText(string.Format(defaultPath, "grp_character/grp_infotxt/txt_2"), trainingZero);

                yield return new WaitForSecond(1f, true, false);
                SetTrainingRemainTime(tempCharacter, endTime);
                break;
            }

            training_remainTime = endTime - TimeManager.GetCurrntUTCTime();

            // Same 24-hour wrap as the research countdown.
            hour_2 = training_remainTime / 3600 % 24;
            minute_2 = (training_remainTime % 3600) / 60;
            sec_2 = training_remainTime % 60;

            if (training_remainTime <= 0)
            {
                OnOffset(string.Format(defaultPath, "grp_character/grp_infotxt/spr_badge2"), true);
                SetText(string.Format(defaultPath, "grp_character/grp_infotxt/txt_2"), string.Format(completeLabel, Utils.TimeFormat("{0}:{1}:{2}", 0, 0, 0, true, true, true)), Color_2);
            }
            else
            {
                SetText(string.Format(defaultPath, "grp_character/grp_infotxt/txt_2"), string.Format(proceedLabel, Utils.TimeFormat("{0}:{1}:{2}", hour_2, minute_2, sec_2, true, true, true)), Color_1);
            }

            yield return new WaitForSecond(1f, true, false);
        }
    }

    /// <summary>
    /// Stops any running occupation refresh before starting a new one, so at most one runs per
    /// item.
    /// </summary>
    private void SetRecaptureRemainTime(OtherCharacter tempCharacter)
    {
        if (tempCharacter == null)
        {
            return;
        }

        if (CoroutineEx.IsCoroutineEx(this, "RemainGetRecaptureTime"))
        {
            CoroutineEx.StopCoroutineEx(this, "RemainGetRecaptureTime");
        }

        CoroutineEx.StartCoroutineEx(this, "RemainGetRecaptureTime", new object[] { tempCharacter }, null, null);
    }

    /// <summary>
    /// Recounts the occupied and recaptured stages every 10 seconds, because safety windows expire
    /// as time passes. If stages becomes null, it shows the fallback, waits 30 seconds and restarts
    /// itself, so it keeps polling until stage data appears.
    /// </summary>
    private IEnumerator RemainGetRecaptureTime(OtherCharacter tempCharacter)
    {
        while (true)
        {
            if (tempCharacter.stages == null)
            {
                SetText(string.Format(defaultPath, "grp_character/grp_infotxt/txt_3"), occupationZero);
                yield return new WaitForSecond(30f, true, false);
                SetRecaptureRemainTime(tempCharacter);
                break;
            }

            int maxStageNum = 0;
            int OccupationStageNum = 0;
            for (int i = 0; i < tempCharacter.stages.Count; i++)
            {
                if (tempCharacter.stages[i].clear_sum > 0)
                {
                    OccupationStageNum++;

                    if (tempCharacter.stages[i].safety_time != 0 && tempCharacter.stages[i].safety_rtime + tempCharacter.stages[i].safety_time < TimeManager.GetCurrntUTCTime())
                    {
                        maxStageNum++;
                    }
                }
            }

            if (OccupationStageNum == 0)
            {
                SetText(string.Format(defaultPath, "grp_character/grp_infotxt/txt_3"), occupationZero);
            }
            else
            {
                // Unlike SetUserContents_Recapture, this text is set without a color and badge3 is
                // left as it is.
                SetText(string.Format(defaultPath, "grp_character/grp_infotxt/txt_3"), string.Format(occupationLabel, maxStageNum, OccupationStageNum));
            }

            yield return new WaitForSecond(10f, true, false);
        }
    }

    /// <summary>
    /// Picks the slot-cost row: openSlotCount minus 2 when at least 2 slots are open, otherwise 1.
    /// Examples: 3 gives 1, 2 gives 0, 1 gives 1. It shows the Value of the last cost entry, using
    /// the same index that UnLockSlot sends.
    /// </summary>
    public void SetBuySlotInfo()
    {
        int indIdx = 1;
        int characterSlot = 2;

        if (GameGlobal.instance.userInfo.openSlotCount >= characterSlot)
        {
            indIdx = GameGlobal.instance.userInfo.openSlotCount - characterSlot;
        }

        SetText(string.Format(defaultPath, "grp_add/grp_gem/txt_count"), LinqEx.LastOrDefault(JSonDataManager.instance.GetSlotData(indIdx).slotCost).Value.ToString());
        SetSprite(string.Format(defaultPath, "grp_add/grp_gem/spr_gem"), "icon_gem", true);
    }

    public void SetCallback(clickEventCallback callback)
    {
        this.callback = callback;
    }

    /// <summary>
    /// Plays the select sound and reports this item's index to the callback if one was set.
    /// </summary>
    public void OnClick()
    {
        DebugFileLogger.Log("ItemClickHandler Onclick : " + m_index);
        SoundManager.instance.OnUIEvent(SoundManager.UIEvent.Btn_Select2);
        if (callback != null)
        {
            callback(this.m_index);
        }
    }

    /// <summary>
    /// Forwards to the account screen stored by SetInfo.
    /// </summary>
    public void OnButton_btn_enter(GameObject btnObj)
    {
        DebugFileLogger.Log("OnButton_btn_enter!!");
        root.OnButton_btn_enter(null);
    }

    /// <summary>
    /// Marks this slot as selected and switches the account screen to select mode before asking the
    /// root to update.
    /// </summary>
    public void OnButton_btn_character_create(GameObject btnObj)
    {
        DebugFileLogger.Log("OnButton_btn_character_create");
        GameGlobal.instance.selectSlotNum = m_index;
        GameGlobal.instance.accountStatus = AccountStatus.Select;
        root.SetUIAccountStatus(0);
    }

    /// <summary>
    /// Compares the wallet cash with the "BuyNewSlot" price. When cash is short, a popup offers the
    /// cash shop; otherwise it selects this slot and asks for confirmation, and the confirmation
    /// calls UnLockSlot.
    /// </summary>
    public void OnButton_btn_add(GameObject btnObj)
    {
        DebugFileLogger.Log("OnButton_btn_add");

        if (GameGlobal.instance.userWallet.Cash < JSonDataManager.instance.GetCashItemData("BuyNewSlot"))
        {
            PopupManager.instance.ShowPopup(new PopupInfo() { popupType = PopupTypes.Normal, isOneButton = false, mainMessage = string.Format(LocaleDataManager.instance.GetShopEtcTextLocale(2), LocaleDataManager.instance.GetRewardItemNameLocale(0)), isLock = true, isBtnExitOn = true, okAction = () => MoveToShop() });
        }
        else
        {
            GameGlobal.instance.selectSlotNum = m_index;
            PopupManager.instance.ShowPopup(new PopupInfo() { popupType = PopupTypes.Normal, isOneButton = false, mainMessage = LocaleDataManager.instance.GetPopupTextLocale(POPUP_LOCALE.N004_OPEN_CHATACTERSLOT), isLock = true, isBtnExitOn = true, okAction = () => UnLockSlot() });
        }
    }

    /// <summary>
    /// Sends the buy request for the slot index computed as in SetBuySlotInfo; on success
    /// root.OnSuccessBuySlot refreshes the screen.
    /// </summary>
    public void UnLockSlot()
    {
        int indIdx = 1;
        int characterSlot = 2;

        if (GameGlobal.instance.userInfo.openSlotCount >= characterSlot)
        {
            indIdx = GameGlobal.instance.userInfo.openSlotCount - characterSlot;
        }

        NetworkManager.instance.RequestBuyCharacterSlot(indIdx, new System.Action(root.OnSuccessBuySlot), null);
    }

    public void MoveToShop()
    {
        ShopManager.instance.ShowPopupShop(ShopType.CashShop, WalletType.Cash);
    }
}
