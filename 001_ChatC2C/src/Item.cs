/*
 * Item is an inventory item built from a network message, another Item or a bare table id. After
 * filling its own fields, each constructor except the empty one calls SetData, which pulls type,
 * stat type, rarity, locale, prefab, category and substat types from JSonDataManager's item table.
 * GetMessageItem writes the instance fields back into a protocol item. CompareToByItem orders
 * lists by status, category, type priority, rarity, reinforcement level and stats. The stat
 * properties add table reinforcement bonuses to the base stat. The substat accessors map index 0–3
 * onto the four numbered field sets, and rarity decides how many of those slots count.
 */
using UnityEngine;
using dystopia.protocol.constant;
using dystopia.protocol.item;

/// <summary>
/// The numeric values matter: CompareToByItem compares category by value, so MainEquipment sorts
/// before SubEquipment, Costume and Material.
/// </summary>
public enum ItemCategory
{
	MainEquipment = 0,
	SubEquipment = 1,
	Costume = 2,
	Material = 3,
};

public enum ItemLockType
{
	UNLOCKED = 0,
	LOCKED,
}
/// <summary>
/// Status is the first key in CompareToByItem, so STANDBY (0) sorts ahead of OPEN, SELL and
/// REF_DELETE.
/// </summary>
public enum ItemOpenType
{
	STANDBY = 0,  // 보상아이템
    OPEN,
    SELL,
    REF_DELETE,   // 강화재료로 선택되어있는것  
}
public class Item
{
	public ulong uid;
	public int item_id;
	public ItemType type;
	public StatName statType; 
	public int item_stat;
	public int count = 1;
	public int reinforce_num;
	public int reinforce_exp;
    public ItemLockType islock;
    public ItemOpenType status = ItemOpenType.OPEN;
	public string prefabName = string.Empty;
    public ItemCategory category;
	public ItemGrade rarity;
    public int  localeID;
    public int  point;
	/// <summary>
	/// returnStat and TempData are scratch fields used only by GetPotentialMainStat.
	/// </summary>
	private int returnStat;
	private ItemData TempData;
	public int reevaluateChangeCount;
	public int reevaluateReinforceCount;
    // substat

    public int subStat_id1;
    public int subStat_id2;
    public int subStat_id3;
    public int subStat_id4;
															  

    public StatName subStat_type1;
    public StatName subStat_type2;
    public StatName subStat_type3;
    public StatName subStat_type4;

	/// <summary>
	/// Backing flag for isCostumeOn, read and written only when category is Costume.
	/// </summary>
	private bool m_isCostumeOn = true;
	
	/// <summary>
	/// Non-costume items always report true and ignore writes, so category (set by SetData) must be
	/// right before this flag means anything.
	/// </summary>
	public bool isCostumeOn 
	{
		get
		{
			if(category == ItemCategory.Costume)
			{
				return m_isCostumeOn;
			}

			return true;
		}
		set
		{
			if(category == ItemCategory.Costume)
			{
				m_isCostumeOn = value;
			}
		}
	}
	


    public float subStat1;
    public float subStat2;
    public float subStat3;
    public float subStat4;

	/// <summary>
	/// Doesn't call SetData, so the table-derived fields (rarity, category, prefabName and the
	/// rest) stay at their defaults.
	/// </summary>
	public Item() { }

    /// <summary>
    /// The statType argument is overwritten by SetData whenever the table has the id. The substat
    /// ids and values are never set here, so they stay 0.
    /// </summary>
    public Item(ulong uid, int id, ItemType type, StatName statType, int stat, int count , int reinforce_num, int reinforce_exp , int islock ,int reevaluateChangeCount ,int reevaluateReinforceCount, ItemOpenType status = ItemOpenType.OPEN)
	{
		this.uid = uid;
		this.item_id = id;
		this.type = type;
		this.statType = statType;
        this.item_stat = stat;
		this.count = count;
		this.reinforce_exp = reinforce_exp;
		this.reinforce_num = reinforce_num;
        this.islock = (ItemLockType)islock;
        this.status = status;
		this.reevaluateChangeCount = reevaluateChangeCount;
		this.reevaluateReinforceCount = reevaluateReinforceCount;

		SetData();
	}
    /// <summary>
    /// Status is forced to OPEN. statType, rarity and category are filled only by the SetData call
    /// at the end, after the substat ids it needs are in place.
    /// </summary>
    public Item(dystopia.protocol.item.Item item)
    {
        uid = item.itemuid;
        item_id = item.item_id;
        item_stat = item.item_stat;
        type = item.item_type;
        count = item.item_count;
        reinforce_exp = item.reinforce_exp;
        reinforce_num = item.reinforce_num;
        islock = (ItemLockType)item.islock;
        status = ItemOpenType.OPEN;
        reevaluateChangeCount = item.reevaluate_change_count;
        reevaluateReinforceCount = item.reevaluate_reinforce_count;
        subStat1 = item.substat_stat1;
        subStat2 = item.substat_stat2;
        subStat3 = item.substat_stat3;
        subStat4 = item.substat_stat4;
        subStat_id1 = item.substat_id1;
        subStat_id2 = item.substat_id2;
        subStat_id3 = item.substat_id3;
        subStat_id4 = item.substat_id4;
        SetData();
    }
	/// <summary>
	/// statType, rarity, category, localeID and prefabName are re-read from the table by SetData
	/// rather than copied. point and the costume flag aren't carried over and keep their defaults.
	/// </summary>
	public Item(Item itemInfo)
	{
		uid = itemInfo.uid;
		item_id = itemInfo.item_id;
		type = itemInfo.type;
		item_stat = itemInfo.item_stat;
		count = itemInfo.count;
		reinforce_exp = itemInfo.reinforce_exp;
		reinforce_num = itemInfo.reinforce_num;
		islock = itemInfo.islock;
		status = itemInfo.status;	
		reevaluateChangeCount = itemInfo.reevaluateChangeCount;
		reevaluateReinforceCount = itemInfo.reevaluateReinforceCount;
		
		subStat1 = itemInfo.subStat1;
        subStat2 = itemInfo.subStat2;
        subStat3 = itemInfo.subStat3;
        subStat4 = itemInfo.subStat4;

        subStat_id1 = itemInfo.subStat_id1;
        subStat_id2 = itemInfo.subStat_id2;
        subStat_id3 = itemInfo.subStat_id3;
        subStat_id4 = itemInfo.subStat_id4;

        SetData();
	}

	public Item(int itemid)
	{
		item_id = itemid;
		
		SetData();
	}

	/// <summary>
	/// Unlike SetData, this reads the table entry without a null check, so item_id must exist in
	/// the table. item_stat starts at the table's pointMax.
	/// </summary>
	public Item(int itemid, int reinforceNum)
	{
		item_id = itemid;
		ItemData data = JSonDataManager.instance.GetItemData(item_id);
		item_stat = data.pointMax;
		reinforce_num = reinforceNum;

		SetData();
        DebugFileLogger.Log(ToString());
	}

	/// <summary>
	/// Returns a new Item made by the copy constructor, typed as object.
	/// </summary>
	public object Clone()
	{
		return new Item(this);
	}

    /// <summary>
    /// Must run after item_id and the substat ids are assigned, which is why every constructor
    /// calls it last. If the table has no entry it logs and returns, leaving those fields
    /// unchanged. A columnType outside the four cases also leaves category unchanged.
    /// </summary>
    void SetData()
    {
		ItemData data = JSonDataManager.instance.GetItemData(item_id);
		
		if(data == null)
		{
			DebugFileLogger.LogError(string.Format("ItemData is Empty!! JSonDataManager.instance.GetItemData({0})", item_id ));
			return;
		}
				
		type = data.type;
		statType = data.statType;
		rarity = data.rarity;
		localeID = data.localeID;
		prefabName = data.prefabName;
		
		switch(data.columnType)
		{
		case ItemColumnType.CostumeColumn:
			category = ItemCategory.Costume;
			break;
		case ItemColumnType.MainEquipmentColumn:
			category = ItemCategory.MainEquipment;
			break;
		case ItemColumnType.SubEquipmentColumn:
			category = ItemCategory.SubEquipment;
			break;
		case ItemColumnType.MaterialColumn:
			category = ItemCategory.Material;
			break;
		}

		if (subStat_id1 != 0)
			subStat_type1 = JSonDataManager.instance.GetItemSubStatData(subStat_id1).subType;

		if (subStat_id2 != 0)
			subStat_type2 = JSonDataManager.instance.GetItemSubStatData(subStat_id2).subType;

		if (subStat_id3 != 0)
			subStat_type3 = JSonDataManager.instance.GetItemSubStatData(subStat_id3).subType;

		if (subStat_id4 != 0)
			subStat_type4 = JSonDataManager.instance.GetItemSubStatData(subStat_id4).subType;
    }

    /// <summary>
    /// Fills the caller's message object in place and returns that same instance. statType, rarity
    /// and status aren't written to it.
    /// </summary>
    public dystopia.protocol.item.Item GetMessageItem(dystopia.protocol.item.Item item)
    {
        item.item_count = count;
        item.islock     = (int)islock;
		item.item_id    = item_id;
		item.item_stat  = item_stat;
        item.item_type  = type;
        item.itemuid    = uid;
        item.reinforce_exp= reinforce_exp;
        item.reinforce_num= reinforce_num;

        item.substat_id1 = subStat_id1;
        item.substat_id2 = subStat_id2;
        item.substat_id3 = subStat_id3;
        item.substat_id4 = subStat_id4;
        item.substat_stat1 = subStat1;
        item.substat_stat2 = subStat2;
        item.substat_stat3 = subStat3;
        item.substat_stat4 = subStat4;
        item.reevaluate_change_count = reevaluateChangeCount;
        item.reevaluate_reinforce_count = reevaluateReinforceCount;
        return item;
    }

	/// <summary>
	/// Declared without override, so it hides object.ToString: it runs only when called through an
	/// Item reference. GetMainStat reads the table, so this can throw for an unknown id when
	/// reinforce_num is above 0.
	/// </summary>
	public string ToString()
	{
		return string.Format("item uid : {0},\nid : {1},\ntype : {2},\ncount : {3},\nreinforce_num : {4},\nreinforce_exp : {5},\nisLock : {6},\nstatus : {7},\nrarity : {8},\npoint : {9},\nprefabName : {10}\nMainStat : {11}",
		                     uid, item_id, type, count, reinforce_num, reinforce_exp, islock, status, rarity,point,prefabName, GetMainStat);
	}

	/// <summary>
	/// All five keys are computed up front, then the first nonzero result wins, with
	/// CompareToByStat as the final tiebreak. The first four keys sort ascending and reinforcement
	/// sorts descending. Example: two items equal up to rarity with reinforce_num 3 versus 5 give
	/// 1, so this item sorts after the other.
	/// </summary>
	public int CompareToByItem(Item b)
	{
		int[] compareResult = new int[5];

		compareResult[0] = status.CompareTo(b.status);
		compareResult[1] = category.CompareTo(b.category);
		compareResult[2] = CompareToByItemtype(b);
		compareResult[3] = rarity.CompareTo(b.rarity);
		compareResult[4] = CompareToByReinforce(b.reinforce_num);

		for( int i = 0 ; i < 5; ++i)
		{
			if(compareResult[i] != 0)
				return compareResult[i];
		}
		return CompareToByStat(b);
	}

	public int CompareToByItemtype(Item b)
	{
		return ChangeItemTypePriority(type).CompareTo(ChangeItemTypePriority(b.type));
	}

	/// <summary>
	/// Maps each type to a sort rank from 0 to 14. Any type not listed also gets 0 and ties with
	/// Weapon.
	/// </summary>
	private int ChangeItemTypePriority(ItemType type)
	{
		int itemType = 0;

		switch(type)
		{
			// 무기
			case ItemType.Weapon:		itemType = 0; 	break; // 공격력
			case ItemType.ATK_PER: itemType = 1;	break; // 공격력퍼센트
			case ItemType.DIE_ATK: itemType = 2; 	break;	// 치명타 평타

			// 투구
			case ItemType.Head: 			itemType = 3; 	break;	// Hp
			case ItemType.HP_PER: 		itemType = 4;	break;	// Hp%
			case ItemType.COUNTER_ATK:	itemType = 5; 	break;	// 반격 데미지

			// 갑옷
			case ItemType.Suit:		itemType = 6;	break;	// Def
			case ItemType.DEF_PER:	itemType = 7;	break;	// Def%
			case ItemType.REGEN:	itemType = 8;	break;	// 초당회복데미지

			// 반지
			case ItemType.ALLSTAT_PER:	itemType = 9;	break;	// 컬럼 스탯 %
			case ItemType.AUTOSP:		itemType = 10;	break;	// 양조 게이지 자동회복
			case ItemType.ALLSKILLSPR:	itemType = 11;	break;	// 스킬 재사용시간 감소%
			case ItemType.ALLSKILLSPRCT:itemType = 12;	break;	// 스킬 전투력 증가%

			// 코스튬
			case ItemType.GS:		itemType = 13;	break;	// 컬럼 스탯
			case ItemType.GHP:		itemType = 14;	break;	// Hp
		}

		return itemType;
	}

	/// <summary>
	/// Ranks the higher stat first: the base item_stat (without reinforcement), then substats 1 to
	/// 4. All four slots are compared whatever the rarity.
	/// </summary>
	public int CompareToByStat(Item b)
	{
		int[] compareResult = new int [5];

		compareResult[0] = CompareToByStat(this.item_stat, b.item_stat);
		compareResult[1] = CompareToByStat(this.subStat1, b.subStat1);
		compareResult[2] = CompareToByStat(this.subStat2, b.subStat2);
		compareResult[3] = CompareToByStat(this.subStat3, b.subStat3);
		compareResult[4] = CompareToByStat(this.subStat4, b.subStat4);

		for( int i = 0 ; i < 5 ; ++i)
		{	
			if(compareResult[i] != 0)
				return compareResult[i];
		}
		
		return 0;
	}

	/// <summary>
	/// The signs are reversed so a higher reinforce_num returns -1 and sorts earlier.
	/// </summary>
	private int CompareToByReinforce(int bReinforce)
	{
		if (this.reinforce_num > bReinforce)
			return -1;
		else if (this.reinforce_num < bReinforce)
			return 1;
		return 0;
	}

	/// <summary>
	/// Same descending rule as the int overload, applied to the float substat values.
	/// </summary>
	private int CompareToByStat(float aStat, float bStat)
	{
		if(aStat > bStat)
			return -1;
		else if(aStat < bStat)
			return 1;
		
		return 0;
	}

	private int CompareToByStat(int aStat, int bStat)
	{
		if(aStat > bStat)
			return -1;
		else if(aStat < bStat)
			return 1;
		
		return 0;
	}

	/// <summary>
	/// Reinforcement level n adds reinforceStat[n-1]. Example: item_stat 100, reinforce_num 2,
	/// reinforceStat [5, 12, …] gives 112. A level beyond the list's length throws.
	/// </summary>
	public int GetMainStat
	{
		get
		{
			if(reinforce_num == 0)
				return item_stat;
			return item_stat + JSonDataManager.instance.GetItemData(item_id).reinforceStat[reinforce_num-1];
		}
	}

	/// <summary>
	/// Starts from the same base plus reinforcement as GetMainStat, then adds only those of the
	/// first GetSubstatCount substats whose type is on the list for this item's statType. Any other
	/// statType gets no substats added. Each substat is truncated to int before adding, so 2.7 adds
	/// 2.
	/// </summary>
	public int GetGSStat
	{
		get
		{
			int gs = 0;

			if(reinforce_num == 0)
			{
				gs = item_stat;
			}
			else
			{
				gs = item_stat + JSonDataManager.instance.GetItemData(item_id).reinforceStat[reinforce_num-1];
			}

			int substatCount = GetSubstatCount();

			if(substatCount == 0 )
				return gs;

			if(statType == StatName.ALLSTAT_PER)
			{
				for(int i = 0 ; i < substatCount; i++)
				{
					switch(GetSubstatType(i))
					{
						case StatName.ALLSTAT_PER:
						case StatName.ATK_PER:
						case StatName.HP_PER:
						case StatName.DEF_PER:
						case StatName.AUTOSP:
						case StatName.AUTOSP_PER:
					   
						gs += (int)GetSubstat(i);
						break;
					}
				}
			}
			else if (statType == StatName.GS)
			{
				for(int i = 0 ; i < substatCount; i++)
				{
					switch(GetSubstatType(i))
					{
						case StatName.GS:
						case StatName.GHP:
						case StatName.SKILL_RATE:
						case StatName.SKILL_RATE_PER:
						gs += (int)GetSubstat(i);
						break;
					}
				}
			}			
			
			

			return gs;
		}
	}

	/// <summary>
	/// Adds the last reinforceStat entry only when the list is exactly reinforceMax long.
	/// Otherwise, or with no table data, it returns the plain item_stat.
	/// </summary>
	public int GetPotentialMainStat
	{
		get
		{
			if(TempData != null)
			{
				TempData = null;
			}
			returnStat = item_stat;
			TempData = JSonDataManager.instance.GetItemData(this.item_id);
			if( TempData != null && TempData.reinforceStat != null )
			{                
				if(TempData.reinforceStat.Count == TempData.reinforceMax)
				{
					returnStat = returnStat + TempData.reinforceStat[TempData.reinforceMax-1];
				}
			}

			return returnStat;
		}
	}

	/// <summary>
	/// Grades S, A, B, C and D give 4, 3, 2, 1 and 0 usable substat slots. Any other grade, such as
	/// R, falls through to 4.
	/// </summary>
	public int GetSubstatCount()
	{
		switch(this.rarity)
		{
		case ItemGrade.S:
			return 4;
		case ItemGrade.A:
			return 3;
		case ItemGrade.B:
			return 2;
		case ItemGrade.C:
			return 1;
		case ItemGrade.D:
			return 0;
		}
		
		return 4;
	}

	/// <summary>
	/// The index is zero-based: 0–3 map to the fields numbered 1–4, and anything else throws
	/// ArgumentException, as the next three accessors also do.
	/// </summary>
	public int GetSubstatId(int index)
	{
		switch (index)
		{
			case 0:
			return subStat_id1;
			case 1:
			return subStat_id2;
			case 2:
			return subStat_id3;
			case 3:
			return subStat_id4;

			default :
			throw new System.ArgumentException("Out Of Range Stat  Count is 4");
		}
	}

	public float GetSubstat(int index)
	{
		switch (index)
		{
			case 0:
			return subStat1;
			case 1:
			return subStat2;
			case 2:
			return subStat3;
			case 3:
			return subStat4;

			default :
			throw new System.ArgumentException("Out Of Range Stat  Count is 4");
		}
	}

	/// <summary>
	/// Takes an int but stores it in a float field. The index rules are the same as GetSubstat.
	/// </summary>
	public void SetSubStat(int index, int value)
	{
		switch (index)
		{
			case 0:
			this.subStat1 = value;
			break;
			case 1:
			this.subStat2 = value;
			break;
			case 2:
			this.subStat3 = value;
			break;
			case 3:
			this.subStat4 = value;
			break;

			default :
			throw new System.ArgumentException("Out Of Range Stat  Count is 4");
		}
	}

	public StatName GetSubstatType(int index)
	{
		switch (index)
		{
			case 0:
			return subStat_type1;
			case 1:
			return subStat_type2;
			case 2:
			return subStat_type3;
			case 3:
			return subStat_type4;

			default :
			throw new System.ArgumentException("Out Of Range Stat  Count is 4");
		}
	}

}
