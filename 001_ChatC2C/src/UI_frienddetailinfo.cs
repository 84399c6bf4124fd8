/*
 * Drives the friend detail screen: it shows one friend's character model, name, equipment slots,
 * stat panel and a four-row record list, and lets the user step through the friends in
 * FriendsManager.instance.FriendCharacter. Start asks AssetBundleManager for the record-row
 * prefab, and the load callback stores it before calling InitFriendinfo, which reads the friend at
 * characterNum and refills every section in a fixed order. The left and right buttons wrap
 * characterNum around the list and run InitFriendinfo again. The category buttons switch between
 * the stat panel and the record list, the equipment buttons open an item detail panel, and the
 * exit button closes that panel or returns to the previous scene.
 */
using UnityEngine;
using System.Collections.Generic;

using dystopia.protocol.constant;
using dystopia.protocol.character;
using dystopia.protocol.friend;

public class UI_frienddetailinfo : UIRootEx
{
	private string prevPopup = string.Empty;

	/// <summary>
	/// Selects which right-hand panel SetCategory shows: the stat panel or the scrollable record
	/// list.
	/// </summary>
	enum InfoType
	{
		DetailInfo,
		RecordInfo,
	}

	InfoType m_InfoType;

	/// <summary>
	/// Item last chosen through an equipment button, assigned even when it is null.
	/// </summary>
	Item m_EquipItem;
	UIScrollViewEx m_RecordScorllView;
	GameObject Item_FriendDetail;

	UserCharacter friendCharacter;
	/// <summary>
	/// Rebuilt for each friend by SetFriendRecord and read by index from the scroll view callback,
	/// so it must be filled before the record tab is shown.
	/// </summary>
	List<FriendRecord> m_friendRecords;
	int characterNum;//친구들 입력에 따른 저장되는 인덱스 값.

    void Start()
    {
        InitObj();
        //친구가 없을 때는 버튼 해당 오브젝트 없애준다.
        if (FriendsManager.instance.FriendCharacter.Count == 1)
        {
            // With a single friend the arrow buttons are hidden; the left and right handlers also
            // return early in that case, so the index stays at 0.
            OnOffset("UI_frienddetailinfo/Camera/anchor_Left/grp_directionbtn/btn_left", false, false);
            OnOffset("UI_frienddetailinfo/Camera/anchor_Right/grp_directionbtn/btn_right", false, false);
        }
    }
    
    void InitObj()
    {
        // The prefab is set inactive and kept as the template for record rows; the friend data is
        // only filled once this callback has run.
        AssetBundleManager.instance.LoadUIType("GUI/Patch/Item_frienddetailinfo", (GameObject obj, object values) =>
        {
            obj.SetActive(false);

            Item_FriendDetail = obj;
            // Pool이 초기화 된 다음에 호출해줘야 됨.
            InitFriendinfo();

        });
    }

    /// <summary>
    /// Resets to the stat tab on every call, so stepping to another friend always lands on the
    /// detail view. SetFriendRecord runs before SetCategory, so the record list is ready whenever
    /// the record tab is later chosen.
    /// </summary>
    void InitFriendinfo()
    {
        m_InfoType = InfoType.DetailInfo;
        // characterNum starts at 0, so the first friend in the manager's list is shown first.
        friendCharacter = FriendsManager.instance.FriendCharacter[characterNum];

        // The previous model is released before the new friend's character is loaded, so only one
        // model is on screen at a time.
        UICharacterManager.instance.Release();
        UICharacterManager.instance.LoadCharacter(friendCharacter, new Vector3(0.0f, 0.0f, 0.0f), new Vector3(0.0f, 0.0f, 0.0f), true);
        UICharacterManager.instance.DelXweapon();

        SetFriendRecord();
        SetFriendName();
        SetCharacterEquip();
        SetCategory();
        SetCharacterInfo(friendCharacter);
    }

    /// <summary>
    /// Produces exactly four records, one per RecordType value from 0 to 3. Each record carries
    /// only the field that matches its type, copied from friendCharacter. The list is reused and
    /// cleared rather than appended to, so a friend switch does not keep the old rows.
    /// </summary>
    public void SetFriendRecord()
    {
        if (m_friendRecords == null)
        {
            m_friendRecords = new List<FriendRecord>();
        }
        else
        {
            m_friendRecords.Clear();
        }


        FriendRecord friendrecord = new FriendRecord();

        for (int i = 0; i < 4; i++)
        {
            // The check is true on every pass, so each iteration creates a fresh object and the
            // list holds four distinct records.
            if (friendrecord != null)
            {
                friendrecord = null;
                friendrecord = new FriendRecord();
            }
            
            friendrecord.m_type = (RecordType)i;
            //UI상에 정보들 추가해줌.
            switch ((RecordType)i)
            {
                case RecordType.RecaptureRecord:
                    {
                        friendrecord.lastClearStage = friendCharacter.lastClearStage;
                       
                        break;
                    }
                case RecordType.ChallengeRecord:
                    {
                        friendrecord.challengRecord = friendCharacter.challenge_record;
                      
                        break;
                    }
                case RecordType.GoldenStageRecord:
                    {
                        friendrecord.goldenStageRecord = friendCharacter.golden_record;
                       
                        break;
                    }
                case RecordType.NonstopStageRecord:
                    {
                        friendrecord.nonstopStageRecord = friendCharacter.nonstop_record;
                       
                        break;
                    }
            }

            m_friendRecords.Add(friendrecord);
        }
    }

    public void SetFriendName()
    {
        SetText("UI_frienddetailinfo/Camera/anchor_TopLeft/grp_charactername/txt_levelcnt", friendCharacter.level.ToString());
        SetText("UI_frienddetailinfo/Camera/anchor_TopLeft/grp_charactername/txt_name", friendCharacter.Name);
        SetText("UI_frienddetailinfo/Camera/anchor_Top/grp_title/txt_characterdetailinfo", friendCharacter.nickName);
    }

    public void SetCharacterEquip()
    {
        // The {0} in this template is filled with the slot folder, which itself ends in {0},
        // leaving a second template that EquipSlot fills with each child name.
        string path = "UI_frienddetailinfo/Camera/anchor_Left/grp_characterinfo/grp_equipitems_normal/{0}";

        // 처음에 모두 끄고 시작
        EquipSlot(string.Format(path, "btn_helmet/{0}"), null);
        EquipSlot(string.Format(path, "btn_weapon/{0}"), null);
        EquipSlot(string.Format(path, "btn_suit/{0}"), null);
        EquipSlot(string.Format(path, "btn_leg/{0}"), null);
        EquipSlot(string.Format(path, "btn_spine/{0}"), null);
        EquipSlot(string.Format(path, "btn_neck/{0}"), null);
        EquipSlot(string.Format(path, "btn_chest/{0}"), null);
        EquipSlot(string.Format(path, "btn_arm/{0}"), null);

        // 장착된 데이터로 다시 켜준다.
        for (int i = 0; i < friendCharacter.equipItems.Count; ++i)
        {
            // All eight slots are reset to empty first, so a slot the new friend has not filled
            // never shows the previous friend's item. Item types outside these eight cases are
            // skipped, and if two items share a type the later one wins.
            switch (friendCharacter.equipItems[i].type)
            {
                case ItemType.Head:
                    EquipSlot(string.Format(path, "btn_helmet/{0}"), friendCharacter.equipItems[i]);
                    break;
                case ItemType.Weapon:
                    EquipSlot(string.Format(path, "btn_weapon/{0}"), friendCharacter.equipItems[i]);
                    break;
                case ItemType.Suit:
                    EquipSlot(string.Format(path, "btn_suit/{0}"), friendCharacter.equipItems[i]);
                    break;
                case ItemType.Leg:
                    EquipSlot(string.Format(path, "btn_leg/{0}"), friendCharacter.equipItems[i]);
                    break;
                case ItemType.Spine:
                    EquipSlot(string.Format(path, "btn_spine/{0}"), friendCharacter.equipItems[i]);
                    break;
                case ItemType.Neck:
                    EquipSlot(string.Format(path, "btn_neck/{0}"), friendCharacter.equipItems[i]);
                    break;
                case ItemType.Chest:
                    EquipSlot(string.Format(path, "btn_chest/{0}"), friendCharacter.equipItems[i]);
                    break;
                case ItemType.Arm:
                    EquipSlot(string.Format(path, "btn_arm/{0}"), friendCharacter.equipItems[i]);
                    break;
            }
        }
    }

    /// <summary>
    /// The selection markers and panels are toggled in pairs so exactly one tab appears selected;
    /// only the record tab builds its list, through SetRecordInfo.
    /// </summary>
    public void SetCategory()
    {
        switch (m_InfoType)
        {
            case InfoType.DetailInfo:
                OnOffset("UI_frienddetailinfo/Camera/anchor_Right/grp_category/btn_detailinfo/spr_selected", true, false);
                OnOffset("UI_frienddetailinfo/Camera/anchor_Right/grp_characterinfo", true, false);
                OnOffset("UI_frienddetailinfo/Camera/anchor_Right/grp_category/btn_recordlist/spr_selected", false, false);
                OnOffset("UI_frienddetailinfo/Camera/anchor_Right/grp_list", false, false);
                break;
            case InfoType.RecordInfo:
                OnOffset("UI_frienddetailinfo/Camera/anchor_Right/grp_category/btn_detailinfo/spr_selected", false, false);
                OnOffset("UI_frienddetailinfo/Camera/anchor_Right/grp_characterinfo", false, false);
                OnOffset("UI_frienddetailinfo/Camera/anchor_Right/grp_category/btn_recordlist/spr_selected", true, false);
                OnOffset("UI_frienddetailinfo/Camera/anchor_Right/grp_list", true, false);
                SetRecordInfo();
                break;
        }
    }

    /// <summary>
    /// Each value is formatted by Utils.StatPointToString with a stat key, and the PvP attack,
    /// shield and defence values are shown with a leading plus sign.
    /// </summary>
    public void SetCharacterInfo(UserCharacter charInfo = null)
    {
        string path = "UI_frienddetailinfo/Camera/anchor_Right/grp_characterinfo/pnl_infolist/grp_info/{0}";

        // ATK
        SetText(string.Format(path, "grp_attack/grp_info1/txt_attack1_cnt"), Utils.StatPointToString("Attack", charInfo.stat_Info.Attack.Attack));
        SetText(string.Format(path, "grp_attack/grp_info2/txt_attack2_cnt"), string.Format("+{0}", Utils.StatPointToString("PvPAtk", charInfo.stat_Info.Attack.PvPAtk)));
        SetText(string.Format(path, "grp_attack/grp_info3/txt_attack3_cnt"), Utils.StatPointToString("CritProb", charInfo.stat_Info.Attack.CritProb));
        SetText(string.Format(path, "grp_attack/grp_info4/txt_attack4_cnt"), Utils.StatPointToString("CritDmg", charInfo.stat_Info.Attack.CritDmg));
        SetText(string.Format(path, "grp_attack/grp_info5/txt_attack5_cnt"), Utils.StatPointToString("FixedDmg", charInfo.stat_Info.Attack.FixedDmg));
        SetText(string.Format(path, "grp_attack/grp_info6/txt_attack6_cnt"), Utils.StatPointToString("BossDmg", charInfo.stat_Info.Attack.BossDmg));
        SetText(string.Format(path, "grp_attack/grp_info7/txt_attack7_cnt"), Utils.StatPointToString("CommonDmg", charInfo.stat_Info.Attack.CommonDmg));
        SetText(string.Format(path, "grp_attack/grp_info8/txt_attack8_cnt"), Utils.StatPointToString("DefThru", charInfo.stat_Info.Attack.DefThru));

        List<string> tempAVG = new List<string>(); 
        // ActsToString always returns four strings, so indexes 0 to 3 below are always valid.
        tempAVG.AddRange(ActsToString(charInfo.autoPlayMCSRate));

        // ACT
         SetText(string.Format(path, "grp_act/grp_info1/txt_act1_cnt"), tempAVG[0]);
         SetText(string.Format(path, "grp_act/grp_info2/txt_act2_cnt"), tempAVG[1]);
         SetText(string.Format(path, "grp_act/grp_info3/txt_act3_cnt"), tempAVG[2]);
         SetText(string.Format(path, "grp_act/grp_info4/txt_act4_cnt"), tempAVG[3]);

        // BONUS
        SetText(string.Format(path, "grp_bonus/grp_info1/txt_bonus1_cnt"), Utils.StatPointToString("ExpUp", charInfo.stat_Info.Special.ExpUp));
        SetText(string.Format(path, "grp_bonus/grp_info2/txt_bonus2_cnt"), Utils.StatPointToString("GoldUp", charInfo.stat_Info.Special.GoldUp));
        
        // DEFENSE
        SetText(string.Format(path, "grp_defense/grp_info1/txt_defense1_cnt"), Utils.StatPointToString("Shield", charInfo.stat_Info.Basic.Shield));
        SetText(string.Format(path, "grp_defense/grp_info2/txt_defense2_cnt"), string.Format("+{0}", Utils.StatPointToString("PvPShld", charInfo.stat_Info.Basic.PvPShld)));
        SetText(string.Format(path, "grp_defense/grp_info3/txt_defense3_cnt"), Utils.StatPointToString("ShldRegen", charInfo.stat_Info.Basic.ShldRegen));
        SetText(string.Format(path, "grp_defense/grp_info4/txt_defense4_cnt"), Utils.StatPointToString("Defence", charInfo.stat_Info.Defence.Defence));
        SetText(string.Format(path, "grp_defense/grp_info5/txt_defense5_cnt"), string.Format("+{0}", Utils.StatPointToString("PvPDef", charInfo.stat_Info.Defence.PvPDef)));
        SetText(string.Format(path, "grp_defense/grp_info6/txt_defense6_cnt"), Utils.StatPointToString("Block", charInfo.stat_Info.Defence.Block));
        SetText(string.Format(path, "grp_defense/grp_info7/txt_defense7_cnt"), Utils.StatPointToString("ReduceDmg", charInfo.stat_Info.Defence.ReduceDmg));
        SetText(string.Format(path, "grp_defense/grp_info8/txt_defense8_cnt"), Utils.StatPointToString("RangeDmg", charInfo.stat_Info.Defence.RangeDmg));
        
        // ELEMENT
        SetText(string.Format(path, "grp_element/grp_info1/txt_element1_cnt"), Utils.StatPointToString("AlphaPower", charInfo.stat_Info.Element.AlphaPower));
        SetText(string.Format(path, "grp_element/grp_info2/txt_element2_cnt"), Utils.StatPointToString("BetaPower", charInfo.stat_Info.Element.BetaPower));
        SetText(string.Format(path, "grp_element/grp_info3/txt_element3_cnt"), Utils.StatPointToString("GammaPower", charInfo.stat_Info.Element.GammaPower));
        
        // ETC
        SetText(string.Format(path, "grp_etc/grp_info1/txt_etc1_cnt"), Utils.StatPointToString("Speed", charInfo.stat_Info.Special.Speed));
        SetText(string.Format(path, "grp_etc/grp_info2/txt_etc2_cnt"), Utils.StatPointToString("EPRegen", charInfo.stat_Info.Basic.EPRegen));
        SetText(string.Format(path, "grp_etc/grp_info3/txt_etc3_cnt"), Utils.StatPointToString("Cooldown", charInfo.stat_Info.Special.Cooldown));
    }

    /// <summary>
    /// Groups the auto-play entries into four buckets, BT, ST1, ST2 and DT, by the token after the
    /// first underscore in startSkillName, so a name must contain an underscore. Other tokens are
    /// ignored. For each bucket it sums the per-entry success ratios and counts the entries, then
    /// turns them into an average percentage.
    /// </summary>
    List<string> ActsToString(List<AutoPlayMCSRate> tempACT)
    {
        string skillName;
        float[] avg = new float[4];
        int[] avgSize = new int[4];
        List<string> tempString = new List<string>();

        for (int i = 0; i < tempACT.Count; i++)
        {
            skillName = tempACT[i].startSkillName.Split('_')[1];

            switch (skillName)
            {
                case "BT":
                    avg[0] += cul_Percentage(tempACT[i].susscess, tempACT[i].fail);
                    avgSize[0] += 1;
                    break;
                case "ST1":
                    avg[1] += cul_Percentage(tempACT[i].susscess, tempACT[i].fail);
                    avgSize[1] += 1;
                    break;
                case "ST2":
                    avg[2] += cul_Percentage(tempACT[i].susscess, tempACT[i].fail);
                    avgSize[2] += 1;
                    break;
                case "DT":
                    avg[3] += cul_Percentage(tempACT[i].susscess, tempACT[i].fail);
                    avgSize[3] += 1;
                    break;
            }
        }

        for (int i = 0; i < 4; i++ )
        {
            // Example: BT entries with 3 successes and 1 fail (0.75) and with 1 and 1 (0.5) sum to
            // 1.25 over 2; cul_AVG gives 62.5 and the string is "62.50%".
            tempString.Add(string.Format("{0:F2}%", (cul_AVG(avg[i], avgSize[i]))));
        }

        return tempString;
    }

    /// <summary>
    /// Returns a ratio between 0 and 1, not a percentage, for example 3 successes and 1 fail give
    /// 0.75; cul_AVG does the scaling to percent.
    /// </summary>
    private float cul_Percentage(int success, int fail)
    {
        float percent = 0;

        percent = (float)success / (float)(success + fail);

        return percent;
    }

    private float cul_AVG(float percent, int num)
    {
        // Averages the summed ratios and scales by 10000, then truncates to an integer and divides
        // by 100, giving a percentage cut to two decimals: 0.62567 becomes 6256, which becomes
        // 62.56. The result is then clamped to the range 0 to 100.
        float avg = (int)((percent / num) * 10000.0f)/100.0f;

        if (avg >= 100)
        {
            avg = 100;
        }
        else if (avg <= 0)
        {
            avg = 0;
        }

        return avg;
    }



    /* 기록 UI */
    public void SetRecordInfo()
    {
        // The scroll view is looked up once and cached, and later calls reuse it.
        if (m_RecordScorllView == null)
        {
            m_RecordScorllView = transform.FindChild("Camera/anchor_Right/grp_list/pnl_list").GetComponent<UIScrollViewEx>();
        }

        // One row is created per record from the prefab loaded in InitObj, and
        // FriendDetailCallback fills each row by its index.
        m_RecordScorllView.Init<Item_frienddetailinfo>(m_friendRecords.Count, FriendDetailCallback, Item_FriendDetail);
    }

    /// <summary>
    /// The index comes from the scroll view and is used directly on m_friendRecords, so the row
    /// count passed to Init must match that list.
    /// </summary>
    public void FriendDetailCallback(UIListItem item, int index)
    {
        item.Target.GetComponent<Item_frienddetailinfo>().Set(index, m_friendRecords[index]);
    }

    /// <summary>
    /// path must still contain a {0} placeholder, which is filled with each child object name; a
    /// null item resets the slot to its base thumbnail.
    /// </summary>
    void EquipSlot(string path, Item info)
    {
        // Empty면, 기본 이미지만 출력
        if (info == null)
        {
            OnOffset(string.Format(path, "img_basethumbnail"), true, false);
            OnOffset(string.Format(path, "img_thumbnail"), false, false);
            OnOffset(string.Format(path, "spr_class"), false, false);
            OnOffset(string.Format(path, "grp_stage"), false, false);
            OnOffset(string.Format(path, "grp_reinforce"), false, false);
            OnOffset(string.Format(path, "spr_stagenumberframe"), false, false);
            OnOffset(string.Format(path, "spr_lock"), false, false);
            return;
        }

        ItemData _data = JSonDataManager.instance.GetItemData(info.item_id);
        // These two groups are turned on here and then set again below: the reinforce background
        // by reinforce_num, and grp_stage by isAreaMark.
        OnOffset(string.Format(path, "grp_stage"), true, false);
        OnOffset(string.Format(path, "grp_reinforce"), true, false);

        // Empty가 아니면 아이템 레벨에 맞는 이미지 출력
        OnOffset(string.Format(path, "img_basethumbnail"), false, false);   // 끄기
        OnOffset(string.Format(path, "img_thumbnail"), true, false);    // 켜기
        OnOffset(string.Format(path, "spr_class"), true, false);    // 켜기
        // The lock icon is shown only when the item's lock state is LOCKED.
        OnOffset(string.Format(path, "spr_lock"), info.islock == ItemLockType.LOCKED, false);    // 잠금정보
        
        // 아이템 정도에 맞는 이미지를 띄워준다.
        SetTexture(string.Format(path, "img_thumbnail"), string.Format("GUI/Textures/item/{0}", _data.iconName), 1.0f);
        // The rarity sprite name is built from the lowercased enum name, so the sprite names must
        // follow the "ui_type_" prefix plus that name.
        SetSprite(string.Format(path, "spr_class"), string.Format("ui_type_{0}", info.rarity.ToString().ToLower()), true);
        // A reinforce level of 0 shows no text and hides the background; 3 shows "+ 3".
        SetText(string.Format(path, "grp_reinforce/txt_reinforce"), info.reinforce_num == 0 ? string.Empty : string.Format("+ {0}", info.reinforce_num));
        OnOffset(string.Format(path, "grp_reinforce/spr_bg"), info.reinforce_num == 0 ? false : true, false);

        OnOffset(string.Format(path, "grp_stage"), _data.isAreaMark, false);
        if (_data.isAreaMark)
        {
            SetText(string.Format(path, "grp_stage/txt_count"), string.Format("{0}", _data.area_id));
        }
    }

    /// <summary>
    /// Opens the panel first and then fills it through four helpers that share one path template;
    /// the lock button under grp_button is always hidden here.
    /// </summary>
    public void ShowEquipDetailInfo(Item info)
    {
        // 아이템 정보 창 오픈
        OnOffset("UI_frienddetailinfo/Camera/anchor_Left/grp_characterinfo/pnl_detailequipiteminfo", true, false);

        string path = "UI_frienddetailinfo/Camera/anchor_Left/grp_characterinfo/pnl_detailequipiteminfo/{0}";

        DetailCommon(path, info);
        DetailItemInfo(path, info);
        DetailStats(path, info);
        DetailProgressbar(path, info);

        OnOffset(string.Format(path, "grp_button/spr_lock"), false, false);
    }

    public void DetailCommon(string path, Item info)
    {
        SetText(string.Format(path, "txt_itemname"), LocaleDataManager.instance.GetItemNameLocale(info.localeID));
        SetText(string.Format(path, "txt_partname"), LocaleDataManager.instance.GetItemTypeNameLocale(info.type));
    }

    public void DetailItemInfo(string path, Item info)
    {
        ItemData _data = JSonDataManager.instance.GetItemData(info.item_id);
        OnOffset(string.Format(path, "grp_detailitemicon/grp_stage"), _data.isAreaMark, false);
        if (_data.isAreaMark)
        {
            SetText(string.Format(path, "grp_detailitemicon/grp_stage/txt_count"), string.Format("{0}", _data.area_id));
        }
        SetTexture(string.Format(path, "grp_detailitemicon/img_thumbnail"), string.Format("GUI/Textures/item/{0}", _data.iconName), 1.0f);
        // The count label is shown only for stacks larger than 1.
        SetText(string.Format(path, "grp_detailitemicon/txt_count"), info.count > 1 ? info.count.ToString() : string.Empty);
        SetText(string.Format(path, "grp_detailitemicon/grp_reinforce/txt_reinforce"), info.reinforce_num == 0 ? string.Empty : string.Format("+ {0}", info.reinforce_num));
        OnOffset(string.Format(path, "grp_detailitemicon/grp_reinforce/spr_bg"), info.reinforce_num == 0 ? false : true, false);
        // Shows the current reinforce level against the maximum from item data, for example
        // "3/10".
        SetText(string.Format(path, "txt_enchantgrade"), string.Format("{0}/{1}", info.reinforce_num, JSonDataManager.instance.GetItemData(info.item_id).reinforceMax));
        OnOffset(string.Format(path, "grp_detailitemicon/spr_class"), true, false);
        SetSprite(string.Format(path, "grp_detailitemicon/spr_class"), string.Format("ui_type_{0}", info.rarity.ToString().ToLower()), true);
        OnOffset(string.Format(path, "grp_detailitemicon/spr_lock"), false, false);
        OnOffset(string.Format(path, "grp_detailitemicon/grp_compare"), false, false);
    }

    public void DetailStats(string path, Item info)
    {
        // Only main and sub equipment show a main stat; other categories get empty labels.
        if (info.category == ItemCategory.MainEquipment || info.category == ItemCategory.SubEquipment)
        {
            SetText(string.Format(path, "grp_stats/grp_mainstat/txt_mainstat"), LocaleDataManager.instance.GetStatName(info.statType));
            SetText(string.Format(path, "grp_stats/grp_mainstat/txt_mainstatnumber"), info.GetMainStat.ToString());
        }
        else
        {
            SetText(string.Format(path, "grp_stats/grp_mainstat/txt_mainstat"), string.Empty);
            SetText(string.Format(path, "grp_stats/grp_mainstat/txt_mainstatnumber"), string.Empty);
        }

        // Rows for substats with value 0 are hidden. Rows whose index is below GetSubstatCount are
        // drawn in white and later non-zero rows in gray: with a count of 2 and four non-zero
        // values, rows 1 and 2 are white and rows 3 and 4 gray.
        for (int i = 0; i < 4; i++)
        {
            if (info.GetSubstat(i) == 0.0f)
            {
                OnOffset(string.Format(path, string.Format("grp_stats/grp_substat_{0}", (i + 1).ToString())), false, false);
				continue;
            } 
            
            OnOffset(string.Format(path, string.Format("grp_stats/grp_substat_{0}", (i + 1).ToString())), true, false);
            int subStatCount = info.GetSubstatCount();
            
            if (subStatCount >= i + 1)
            {
                // The same number fills both placeholders, so i = 0 targets
                // grp_substat_1/txt_substat_01.
                SetText(string.Format(path, string.Format("grp_stats/grp_substat_{0}/txt_substat_0{0}", (i + 1).ToString())), LocaleDataManager.instance.GetStatName(info.GetSubstatType(i)), Color.white);
                SetText(string.Format(path, string.Format("grp_stats/grp_substat_{0}/txt_substatnumber_0{0}", (i + 1).ToString())), Utils.subStatToString(info.GetSubstatType(i), info.GetSubstat(i)), Color.white);
                continue;
            }

            SetText(string.Format(path, string.Format("grp_stats/grp_substat_{0}/txt_substat_0{0}", (i + 1).ToString())), LocaleDataManager.instance.GetStatName(info.GetSubstatType(i)), Color.gray);
            SetText(string.Format(path, string.Format("grp_stats/grp_substat_{0}/txt_substatnumber_0{0}", (i + 1).ToString())), Utils.subStatToString(info.GetSubstatType(i), info.GetSubstat(i)), Color.gray);
        }

        // The fifth substat row is always hidden because the loop only covers four.
        OnOffset(string.Format(path, "grp_stats/grp_substat_5"), false, false);
    }

    /// <summary>
    /// reinforceExp is read as ascending cumulative thresholds, and the bar shows progress within
    /// the current step, not overall.
    /// </summary>
    public void DetailProgressbar(string path, Item info)
    {
        float progress = 0.0f;

        // Items that are not main or sub equipment show "0%" with an empty bar.
        if (info.category != ItemCategory.MainEquipment && info.category != ItemCategory.SubEquipment)
        {
            SetText(string.Format(path, "txt_xp"), string.Format("{0}%", progress * 100.0f));
            SetSliderValue(string.Format(path, "pb_enchantxp"), progress);
            return;
        }

        // 강화가 가능한 경우에는 경험치를 보여줌.
        ItemData itemdata = JSonDataManager.instance.GetItemData(info.item_id);
        int exp = info.reinforce_exp;

        // Reaching the last threshold fills the bar, and the label below shows "Max".
        if (itemdata.reinforceExp[itemdata.reinforceExp.Count - 1] <= exp)
        {
            progress = 1.0f;
        }
        else if (itemdata.reinforceExp[0] > exp)
        {
            progress = (float)exp / (float)itemdata.reinforceExp[0];
        }
        else
        {
            // Example: thresholds 100, 300 and 600 with exp 400 match at i = 2 because 300 <= 400
            // < 600; exp becomes 100 and progress is 100 / 300, shown as "33.33%".
            for (int i = 1; i < itemdata.reinforceExp.Count; ++i)
            {
                if (itemdata.reinforceExp[i - 1] <= exp && itemdata.reinforceExp[i] > exp)
                {
                    exp -= itemdata.reinforceExp[i - 1];
                    progress = (float)exp / (float)(itemdata.reinforceExp[i] - itemdata.reinforceExp[i - 1]);
                }
            }
        }

        // A zero value is printed without decimals as "0%", while any other value uses two
        // decimals.
        string format = progress == 0.0f ? "{0}%" : "{0:F2}%";
        SetText(string.Format(path, "txt_xp"), progress == 1.0f ? "Max" : string.Format(format, progress * 100.0f));
        SetSliderValue(string.Format(path, "pb_enchantxp"), progress);
    }

    /// <summary>
    /// Only the tab state changes here; the friend's data is not reloaded.
    /// </summary>
    public void OnButton_btn_detailinfo(GameObject obj)
    {
        DebugFileLogger.Log("OnButton_btn_detailinfo");
        // 디테일 캐릭터 보여주기
        m_InfoType = InfoType.DetailInfo;
        SetCategory();
    }

    public void OnButton_btn_recordlist(GameObject obj)
    {
        DebugFileLogger.Log("OnButton_btn_recordlist");
        // 리스트 보여주기
        m_InfoType = InfoType.RecordInfo;
        SetCategory();
    }

    /// <summary>
    /// Each slot button looks up the friend's item of one type and does nothing when that slot is
    /// empty.
    /// </summary>
    public void OnButton_btn_helmet(GameObject obj)
    {
        m_EquipItem = friendCharacter.GetItem(ItemType.Head);
        if (m_EquipItem == null)
        {
            return;
        }

        ShowEquipDetailInfo(m_EquipItem);
    }

    public void OnButton_btn_weapon(GameObject obj)
    {
        m_EquipItem = friendCharacter.GetItem(ItemType.Weapon);
        if (m_EquipItem == null)
        {
            return;
        }

        ShowEquipDetailInfo(m_EquipItem);
    }

    public void OnButton_btn_suit(GameObject obj)
    {
        m_EquipItem = friendCharacter.GetItem(ItemType.Suit);
        if (m_EquipItem == null)
        {
            return;
        }

        ShowEquipDetailInfo(m_EquipItem);
    }

    public void OnButton_btn_sam(GameObject obj)
    {
        m_EquipItem = friendCharacter.GetItem(ItemType.Sam);
        if (m_EquipItem == null)
        {
            return;
        }

        ShowEquipDetailInfo(m_EquipItem);
    }

    public void OnButton_btn_leg(GameObject obj)
    {
        m_EquipItem = friendCharacter.GetItem(ItemType.Leg);
        if (m_EquipItem == null)
        {
            return;
        }

        ShowEquipDetailInfo(m_EquipItem);
    }

    public void OnButton_btn_spine(GameObject obj)
    {
        m_EquipItem = friendCharacter.GetItem(ItemType.Spine);
        if (m_EquipItem == null)
        {
            return;
        }

        ShowEquipDetailInfo(m_EquipItem);
    }

    public void OnButton_btn_neck(GameObject obj)
    {
        m_EquipItem = friendCharacter.GetItem(ItemType.Neck);
        if (m_EquipItem == null)
        {
            return;
        }

        ShowEquipDetailInfo(m_EquipItem);
    }

    public void OnButton_btn_chest(GameObject obj)
    {
        m_EquipItem = friendCharacter.GetItem(ItemType.Chest);
        if (m_EquipItem == null)
        {
            return;
        }

        ShowEquipDetailInfo(m_EquipItem);
    }

    public void OnButton_btn_arm(GameObject obj)
    {
        m_EquipItem = friendCharacter.GetItem(ItemType.Arm);
        if (m_EquipItem == null)
        {
            return;
        }

        ShowEquipDetailInfo(m_EquipItem);
    }

    public void OnButton_btn_left(GameObject obj)
    {
        DebugFileLogger.Log("OnButton_btn_left");
        if (FriendsManager.instance.FriendCharacter.Count == 1)
        {
            return;
        } 
            //Index 숫자 변경시 왼쪽 가장 처음이면 오른쪽에 끝 위치로 갈 수 있도록 if-else로 만들어줌.
            if (characterNum > 0)
            {
                characterNum--;
            }
            else
            {
                // Wraps from the first friend to the last: with 3 friends, index 0 becomes 2.
                characterNum = FriendsManager.instance.FriendCharacter.Count - 1;
            }
            //Index에 상응하는 캐릭터 정보에 갱신.
            InitFriendinfo();
    }

    public void OnButton_btn_right(GameObject obj)
    {
        DebugFileLogger.Log("OnButton_btn_right");
        if (FriendsManager.instance.FriendCharacter.Count == 1)
        {
            return;
        } 
            //Index 숫자 변경시 오른쪽 가장 마지막이면 왼쪽에 처음 위치로 갈 수 있도록 if-else 만들어줌.
            if (FriendsManager.instance.FriendCharacter.Count > characterNum + 1)
            {
                // Wraps from the last friend to the first: with 3 friends, index 2 goes back to 0.
                characterNum++;
            }
            else
            {
                characterNum = 0;
            }
            //Index에 상응하는 정보 갱신
            InitFriendinfo();
    }

    /// <summary>
    /// The same handler serves two buttons, told apart by the parent object's name. The one under
    /// grp_button closes only the equipment detail panel, and any other leaves the screen.
    /// </summary>
    public void OnButton_btn_exit(GameObject obj)
    {
        DebugFileLogger.Log("OnButton_btn_exit");
        // 장비 상세 정보를 보고 있었으면, 끄고 빠져나가지 않도록 수정
        if (obj.transform.parent.name == "grp_button")
        {
            // 장비 상세 정보 윈도우 창 끄기
            OnOffset("UI_frienddetailinfo/Camera/anchor_Left/grp_characterinfo/pnl_detailequipiteminfo", false, false);
            return;
        }

        // Returns to the scene recorded in SceneLoadingManager.m_PrevSceneName.
        SceneLoadingManager.Loading(SceneLoadingManager.m_PrevSceneName, false);
    }
}
