/*
 * Keeps the player's owned items in one master list, from which SeperateListByCategory rebuilds
 * sorted per-category lists and counts of unlocked items per category and grade. Items enter
 * through AddOwnList, which keeps non-material items unique by uid and stacks materials up to
 * MaterialMax. They are replaced, reduced or removed by the change, sell and delete methods, and
 * most of these finish by rebuilding the derived views. AddOwnList does not rebuild, so
 * SeperateListByCategory must run before GetItemList reflects additions. The manager also derives
 * the inventory slot count from the current extension id and JSON extension data, and it is
 * reached through a lazily created shared instance.
 */
using dystopia.protocol.constant;
using dystopia.protocol.inventory;
using dystopia.protocol.reward;
using dystopia.protocol.item;
using JsonFx.Json;
using System;
using System.Collections.Generic;
using UnityEngine;

public class InventoryManager
{
    /// <summary>
    /// Cap on a single material stack. AddOwnList splits any overflow into a new stack, and
    /// DeleteMaterialItem treats a stack at exactly this count as full.
    /// </summary>
    private const int MaterialMax = 9999;
    /// <summary>
    /// Base slot count before any extension. InvenSlotCount and SetInvenExtendedCount add the
    /// extension's AddSlotCount on top of it.
    /// </summary>
    private const int DefaultInvendSlotCount = 30; //defalaut inverder slot count

    /// <summary>
    /// Stays null until the first AddOwnList. Materials can appear here several times with the same
    /// item_id, one entry per stack and each with its own uid.
    /// </summary>
    List<Item> ownItemList;																//사용자 소유의 아이템 리스트
    /// <summary>
    /// The lists hold the same Item objects as ownItemList, so field changes show in both. Added or
    /// removed items show up only after SeperateListByCategory runs.
    /// </summary>
    Dictionary<ItemCategory, List<Item>> dic_ItemListByCategory = new Dictionary<ItemCategory, List<Item>>();     //category 별로 구분된 아이템 리스트
    /// <summary>
    /// Filled by SetItemGradeCheck with counts of unlocked, non-material items per category and
    /// rarity.
    /// </summary>
    Dictionary<ItemCategory, Dictionary<ItemGrade, int>> dic_ItemGradeCount = new Dictionary<ItemCategory, Dictionary<ItemGrade, int>>();

    /// <summary>
    /// Pending lock states keyed by itemuid. CheckLock copies the islock value of the first
    /// matching entry onto an item as it is added.
    /// </summary>
    public List<dystopia.protocol.item.Item> ItemChangeLockList = new List<dystopia.protocol.item.Item>();

    public Reward firstClearReward;
    public Item Prev_firstClearReward;
    public Reward saftyReward;
    public List<Reward> dropItemReward;
    public List<Reward> stageClearReward;
    public List<Reward> stageReward = new List<Reward>();

    public RReinforceItem enchantResult;
    public REvolutionItem evolutionResult;
    public RReevaluateCountInit reevaluateInitResult;
    public RReevaluateItem reevaluateItemResult;
    public RChooseReevaluateItem reevaluateChooseResult;
    public RTransferItem transferResult;

    private int m_extendId = 0;
    private int m_slotCount = 0;
    /// <summary>
    /// A value of 0 means not loaded yet, so MaxExtendid queries the JSON data again on every read
    /// while it stays 0.
    /// </summary>
    private int m_MaxExtendid = 0;      //data에 저장된 최대 aacount확장 Id

    public delegate void LockItemNoticeSuceessCallback();
    public LockItemNoticeSuceessCallback lockItemNoticeSuccessCallback;

    /// <summary>
    /// ChangeItemInfo stores a copy here just before it replaces the item, so the old stats stay
    /// readable after the swap.
    /// </summary>
    public Item before_Item;

    private static InventoryManager m_Instance = null;
    /// <summary>
    /// The instance is created on first read and reused after that, so every caller shares the same
    /// lists and counters.
    /// </summary>
    public static InventoryManager instance
    {
        get
        {
            if (m_Instance == null)
            {
                m_Instance = new InventoryManager();
                return m_Instance;
            }
            else
            {
                return m_Instance;
            }
        }
    }

    //account 확장
    public int MaxExtendid
    {
        get
        {
            if (m_MaxExtendid == 0)
            {
                m_MaxExtendid = JSonDataManager.instance.GetInvenMaxExtenedCount();
            }
            return m_MaxExtendid;
        }
    }

    public int InvenSlotCount
    {
        get
        {
            // The count is computed only while it is below the default, which in practice means
            // before SetInvenExtendedCount has run. After that the stored value is returned as is.
            // Example: extension id 2 with an AddSlotCount of 10 gives 30 + 10 = 40.
            if (m_slotCount < DefaultInvendSlotCount)
            {
                if (m_extendId == 0)
                {
                    m_slotCount = DefaultInvendSlotCount;
                }
                else
                {
                    m_slotCount = DefaultInvendSlotCount + JSonDataManager.instance.GetInvenExtendData(m_extendId).AddSlotCount;
                }
            }
            return m_slotCount;
        }
    }

    public int InvenExtendedId
    {
        get { return m_extendId; }
    }

    public bool IsNextInvenExtended
    {
        get
        {
            // Returns true while one more extension step exists. Example: with MaxExtendid 5, id 4
            // gives 5 < 5, which is false, so it returns true; id 5 gives 5 < 6, so it returns
            // false.
            if (MaxExtendid < InvenExtendedId+1)
            {
                return false;
            }
            return true;
        }
    }

    public void SetInvenExtendedCount(int extendId)
    {
        // The id is clamped into 0..MaxExtendid only when it differs from the current one. The
        // slot count below is recomputed on every call, so passing the same id still refreshes
        // m_slotCount.
        if (m_extendId != extendId)
        {
            m_extendId = Mathf.Clamp(extendId, 0, MaxExtendid);
        }

        if (m_extendId == 0)
        {
            m_slotCount = DefaultInvendSlotCount;
        }
        else
        {
            m_slotCount = DefaultInvendSlotCount + JSonDataManager.instance.GetInvenExtendData(m_extendId).AddSlotCount;
        }
    }

    /// <summary>
    /// The grade counts are left untouched until SeperateListByCategory runs again.
    /// </summary>
    public void ResetOwnList()
    {
        if (ownItemList != null)
        {
            ownItemList.Clear();
        }

        if (dic_ItemListByCategory != null)
        {
            dic_ItemListByCategory.Clear();
        }
    }

    public void AddOwnList(Item item)
    {
        if (ownItemList == null)
        {
            ownItemList = new List<Item>();
        }

        // A repeated non-material uid is not added twice; it only gets the pending lock state
        // applied again.
        if (item.category != ItemCategory.Material)
        {
            for (int i = 0; i < ownItemList.Count; i++)
            {                
                //이미 존재하는 데이터인 경우
                if (ownItemList[i].uid == item.uid)
                {
                    DebugFileLogger.Log("Aleady OwnItem!");
                    CheckLock(item);
                    return;
                }
            }
            ownItemList.Add(item);
            CheckLock(item);
        }
        else
        {//강화석만 장착이 불가능하므로 합산가능            

            for (int i = 0; i < ownItemList.Count; i++)
            {
                //이미 존재하는 데이터인 경우
                if (ownItemList[i].uid == item.uid)
                {
                    // For a known material uid, the incoming count replaces the stored total
                    // rather than adding to it, and the stack is marked new again.
                    ownItemList[i].count = item.count;
                    ownItemList[i].status = ItemOpenType.STANDBY;
                    return;
                }
            }

            //아이템 상태 변경.
            item.status = ItemOpenType.STANDBY;

            //아이템이 MaterialMax 개가 안차있는 스택이 있는지확인
            int LessIdx = -1;
            // Keeps the last non-full stack with the same item_id, and only that stack is topped
            // up.
            for (int i = 0; i < ownItemList.Count; i++)
            {                
                if (ownItemList[i].item_id == item.item_id && ownItemList[i].count < MaterialMax)
                {
                    LessIdx = i;
                }
            }

            if (LessIdx == -1)
            {
                //모두 차있으면 그대로 추가
                ownItemList.Add(item);
                return;
            }
            else if (item.count <= MaterialMax - ownItemList[LessIdx].count)
            {
                ownItemList[LessIdx].count += item.count;
            }
            else
            {
                //입수 아이템에서 채워진만큼 뺀다
                item.count -= (MaterialMax - ownItemList[LessIdx].count);

                //아이템이 덜찰수 있으니 MaterialMax로 맞춰준다.
                ownItemList[LessIdx].count = MaterialMax;

                ownItemList.Add(item);
            }
        }
    }


    void CheckLock(Item item)
    {
        // Only the first entry with a matching uid applies, and its numeric islock is cast to
        // ItemLockType.
        if (ItemChangeLockList.Count > 0)
        {
            for (int i = 0; i < ItemChangeLockList.Count; ++i)
            {
                if (ItemChangeLockList[i].itemuid.Equals(item.uid))
                {
                    item.islock = (ItemLockType)ItemChangeLockList[i].islock;
                    break;
                }
            }
        }
    }

    //고유id로 소유아이템 찾기
    public Item GetOwnItemInfo(ulong uid)
    {
        // Linear search by uid that returns null when no owned item has it.
        for (int i = 0; i < ownItemList.Count; i++)
        {
            if (ownItemList[i].uid == uid)
            {
                return ownItemList[i];
            }
        }
        return null;
    }

    //리스트 인덱스로 아이템요청
    public Item GetOwnItemInfo(int index)
    {
        // Returns null when the list is missing or the index is past the end.
        if (ownItemList == null || index >= ownItemList.Count)
        {
            return null;
        }
        return ownItemList[index];
    }

    //아이템 아이디로 소유아이템 찾기
    public Item GetOwnItemInfoById(int id)
    {
        if (ownItemList == null || ownItemList.Count == 0)
        {
            return null;
        }

        List<Item> materialList = null;

        // A non-material item is returned on its first id match. Material stacks are collected
        // instead, so the smallest one can be picked.
        for (int i = 0; i < ownItemList.Count; i++)
        {
            if (ownItemList[i].item_id.Equals(id))
            {
                if (ownItemList[i].category != ItemCategory.Material)
                {
                    return ownItemList[i];
                }
                else
                {
                    if (materialList == null)
                        materialList = new List<Item>();
                    materialList.Add(ownItemList[i]);
                }
            }
        }

        //강화석이 있을 경우 갯수가 제일 작은 아이템을 리턴한다.
        if (materialList != null)
        {
            if (materialList.Count == 1)
            {
                return materialList[0];
            }
            else
            {
                Item returnItem = null;

                for (int i = 0; i < materialList.Count; i++)
                {
                    if (returnItem == null)
                    {
                        returnItem = materialList[i];
                    }
                    else
                    {
                        // Because of >=, a later stack wins ties. Example: stacks of 9999, 50 and
                        // 50 return the second 50.
                        if (returnItem.count >= materialList[i].count)
                        {
                            returnItem = materialList[i];
                        }
                    }
                }
                return returnItem;
            }
        }

        return null;
    }

    public int GetOwnItemCount()
    {
        if (ownItemList != null)
        {
            // This counts list entries, not quantities, so each material stack counts as one.
            return ownItemList.Count;
        }
        else
        {
            return 0;
        }
    }

    public List<Item> GetItemList(ItemCategory category)
    {
        if (dic_ItemListByCategory == null)
        {
            return null;
        }

        List<Item> list;
        if (dic_ItemListByCategory.TryGetValue(category, out list))
        {
            return list;
        }
        return null;
    }

    public int GetItemCountForType(ItemCategory tapType)
    {
        if (GetItemList(tapType) != null)
        {
            return GetItemList(tapType).Count;
        }
        else
        {
            return 0;
        }
    }

    //새로루된 아이템을 정렬해준다.
    public void SortItemList(ItemCategory category)
    {
        if (dic_ItemListByCategory == null
            || dic_ItemListByCategory.Count == 0)
        {
            return;
        }

        // The indexer needs the category key to exist. That holds for the four categories that
        // SeperateListByCategory adds once it has run.
        if (dic_ItemListByCategory[category].Count == 0)
        {
            return;
        }

        dic_ItemListByCategory[category].Sort((x, y) => x.CompareToByItem(y));
    }

    //강화 시 해당 아이템 정보 변경
    public bool ChangeItemInfo(dystopia.protocol.item.Item reinforceItem)
    {
        // Returns false when an item with the given uid was replaced and true when none matched.
        // The loop keeps going after a match, so before_Item ends up holding the last matching
        // entry.
        bool result = true;

        if (ownItemList != null)
        {
            for (int i = 0; i < ownItemList.Count; i++)
            {
                if (ownItemList[i].uid.Equals(reinforceItem.itemuid))
                {
                    before_Item = new Item(ownItemList[i]);
                    ownItemList.RemoveAt(i);

                    // The new item is inserted at the same index, so list order is kept.
                    ownItemList.Insert(i, new Item(reinforceItem));

                    result = false;
                }
            }
        }

        SeperateListByCategory();
        return result;
    }

    /// <summary>
    /// Reduces the stack with this material's uid by removeCount and removes the stack once fewer
    /// than 1 would remain. The category lists are not rebuilt here.
    /// </summary>
    public void SellMaterialItem(Item evolutionMaterial, int removeCount)
    {
        for (int iLoop = 0; iLoop < ownItemList.Count; iLoop++)
        {
            if (evolutionMaterial.uid.Equals(ownItemList[iLoop].uid))
            {
                if (ownItemList[iLoop].count - removeCount < 1)
                {
                    ownItemList.RemoveAt(iLoop);
                }
                else
                {
                    ownItemList[iLoop].count -= removeCount;
                }
            }
        }
    }

    public void DeleteMaterialItem(Item evolutionMaterial, int removeCount)
    {
        // Takes removeCount from the smallest stack of the material's item_id. Any remainder comes
        // from the full stack with the highest uid. Example: stacks of 9999 (uid 7) and 30, with
        // 50 to remove: the stack of 30 is removed leaving 20, and stack uid 7 drops to 9979.
        int maxCount = MaterialMax;
        int remain = 0;
        int leastIndex = 0;
        int leastCount = int.MaxValue;
        ulong maxUid = 0;

        for (int iLoop = 0; iLoop < ownItemList.Count; iLoop++)
        {
            if (evolutionMaterial.item_id.Equals(ownItemList[iLoop].item_id))
            {
                if (leastCount > ownItemList[iLoop].count)
                {
                    leastCount = ownItemList[iLoop].count;
                    leastIndex = iLoop;
                }

                // When no full stack exists, maxUid stays 0. The first pass of the while loop then
                // matches nothing, and the highest uid of the item_id becomes the target.
                if (maxCount == ownItemList[iLoop].count && maxUid < ownItemList[iLoop].uid)
                {
                    maxUid = ownItemList[iLoop].uid;
                }
            }
        }

        if (ownItemList[leastIndex].count - removeCount < 1)
        {
            remain = removeCount - ownItemList[leastIndex].count;
            ownItemList.RemoveAt(leastIndex);
        }
        else
        {
            ownItemList[leastIndex].count -= removeCount;
        }

        while (remain != 0)
        {
            // Each pass drains the current target stack, removing it when it empties, and carries
            // the shortfall in remain.
            for (int iLoop = 0; iLoop < ownItemList.Count; iLoop++)
            {
                if (maxUid.Equals(ownItemList[iLoop].uid))
                {
                    if (ownItemList[iLoop].count - remain < 1)
                    {
                        remain -= ownItemList[iLoop].count;
                        ownItemList.RemoveAt(iLoop);
                    }
                    else
                    {
                        ownItemList[iLoop].count -= remain;
                        remain = 0;
                    }
                }
            }

            // Picks the highest remaining uid of this id as the next target, so remain must not
            // exceed what is owned under this id.
            if (remain != 0)
            {
                maxUid = 0;
                for (int iLoop = 0; iLoop < ownItemList.Count; iLoop++)
                {
                    if (evolutionMaterial.item_id.Equals(ownItemList[iLoop].item_id))
                    {
                        if (maxUid < ownItemList[iLoop].uid)
                        {
                            maxUid = ownItemList[iLoop].uid;
                        }
                    }
                }
            }
        }
        SeperateListByCategory();
    }

    /// <summary>
    /// For each given uid, removes the first owned entry that matches, then rebuilds the views once
    /// at the end.
    /// </summary>
    public void DeleteItemFromOwnList(List<Item> itemList)
    {
        if (itemList == null)
        {
            return;
        }

        for (int iLoop = 0; iLoop < itemList.Count; iLoop++)
        {
            for (int j = 0; j < ownItemList.Count; j++)
            {
                if (ownItemList[j].uid == itemList[iLoop].uid)
                {
                    ownItemList.RemoveAt(j);
                    break;
                }
            }
        }

        SeperateListByCategory();
    }

    /// <summary>
    /// Works the same way but matches on the protocol item's itemuid field.
    /// </summary>
    public void DeleteItemFromOwnList(List<dystopia.protocol.item.Item> itemList)
    {
        if (itemList == null)
        {
            return;
        }

        for (int iLoop = 0; iLoop < itemList.Count; iLoop++)
        {
            for (int j = 0; j < ownItemList.Count; j++)
            {
                if (ownItemList[j].uid == itemList[iLoop].itemuid)
                {
                    ownItemList.RemoveAt(j);
                    break;
                }
            }
        }

        SeperateListByCategory();
    }

    /// <summary>
    /// Removes only the first entry with the same uid, then rebuilds the views.
    /// </summary>
    public void DeleteItemFromOwnList(Item Delitem)
    {
        if (Delitem == null)
        {
            return;
        }

        for (int iLoop = 0; iLoop < ownItemList.Count; iLoop++)
        {
            if (ownItemList[iLoop].uid == Delitem.uid)
            {
                ownItemList.RemoveAt(iLoop);
                break;
            }
        }

        SeperateListByCategory();
    }

    public void SeperateListByCategory()
    {
        // Categories other than these four get no entry, so GetItemList returns null for them.
        if (dic_ItemListByCategory != null)
        {
            dic_ItemListByCategory.Clear();
        }

        //카테고리 리스트 업데이트
        dic_ItemListByCategory.Add(ItemCategory.Costume, GetDictionaryItemList(ItemCategory.Costume, new List<Item>()));
        dic_ItemListByCategory.Add(ItemCategory.MainEquipment, GetDictionaryItemList(ItemCategory.MainEquipment, new List<Item>()));
        dic_ItemListByCategory.Add(ItemCategory.SubEquipment, GetDictionaryItemList(ItemCategory.SubEquipment, new List<Item>()));
        dic_ItemListByCategory.Add(ItemCategory.Material, GetDictionaryItemList(ItemCategory.Material, new List<Item>()));

        SetItemGradeCheck();
    }

    //카테고리별 리스트에 데이터 넣기
    List<Item> GetDictionaryItemList(ItemCategory category, List<Item> itemList)
    {

        // Fills the given list with the owned items of one category, sorted by CompareToByItem,
        // and returns that same list.
        if (itemList == null)
            itemList = new List<Item>();

        if (ownItemList == null)
        {
            return itemList;
        }

        for (int i = 0; i < ownItemList.Count; i++)
        {
            if (ownItemList[i].category == category)
            {
                itemList.Add(ownItemList[i]);
            }
        }
        //정렬
        itemList.Sort((x, y) => x.CompareToByItem(y));

        return itemList;
    }

    void SetItemGradeCheck()
    {
        if (dic_ItemGradeCount != null)
        {
            dic_ItemGradeCount.Clear();
        }

        // When no items are owned, the counts stay cleared and GetItemGradeDic returns null for
        // every category.
        if (ownItemList == null || ownItemList.Count == 0)
            return;

        for (int j = 0; j < ownItemList.Count; j++)
        {
            // Only unlocked, non-material items are counted. A category with none of them gets no
            // entry at all.
            if (ownItemList[j].category != ItemCategory.Material
                && ownItemList[j].islock == ItemLockType.UNLOCKED)
            {

                if (!dic_ItemGradeCount.ContainsKey(ownItemList[j].category))
                {
                    dic_ItemGradeCount.Add(ownItemList[j].category, new Dictionary<ItemGrade, int>());
                }

                if (dic_ItemGradeCount[ownItemList[j].category].ContainsKey(ownItemList[j].rarity))
                {
                    dic_ItemGradeCount[ownItemList[j].category][ownItemList[j].rarity]++;
                }
                else
                {
                    dic_ItemGradeCount[ownItemList[j].category].Add(ownItemList[j].rarity, 1);
                }
            }
        }
    }

    public Dictionary<ItemGrade, int> GetItemGradeDic(ItemCategory category)
    {
        // Returns the stored inner dictionary. Each rebuild creates new inner dictionaries, so a
        // reference kept from before a rebuild stops updating.
        if (dic_ItemGradeCount.ContainsKey(category))
        {
            return dic_ItemGradeCount[category];
        }
        return null;
    }

    //장착중인 아이템 리턴
    public Item GetEquipItemByType(ItemType type)
    {
        // Returns null when there is no global instance, no user character or no equipped items;
        // otherwise the lookup goes to the character's GetItem.
        if (GameGlobal.instance == null || GameGlobal.instance.userCharacter == null)
        {
            return null;
        }

        if (GameGlobal.instance.userCharacter.equipItems == null || GameGlobal.instance.userCharacter.equipItems.Count == 0)
        {
            return null;
        }

        return GameGlobal.instance.userCharacter.GetItem(type);
    }

    //new 아이템이 있는지 확인    
    public bool CheckHaveNewItem(ItemCategory tapType)
    {
        return CheckHaveNewItemForType(tapType);
    }

    bool CheckHaveNewItemForType(ItemCategory category)
    {
        if (ownItemList == null || ownItemList.Count == 0)
        {
            return false;
        }

        for (int j = 0; j < ownItemList.Count; j++)
        {
            // STANDBY marks an item as new. AddOwnList sets it for materials, and SetOpenStatus
            // clears it for all items.
            if (ownItemList[j].category == category && ownItemList[j].status == ItemOpenType.STANDBY)
                return true;
        }
        return false;
    }

    public bool CheckHaveNewItemForAll()
    {
        if (ownItemList == null || ownItemList.Count == 0)
        {
            return false;
        }

        for (int i = 0; i < ownItemList.Count; i++)
        {
            if (ownItemList[i].status == ItemOpenType.STANDBY)
            {
                return true;
            }
        }
        return false;
    }

    public void SetOpenStatus()
    {
        // Marks every owned item OPEN, so both new-item checks return false until further STANDBY
        // items arrive.
        if (ownItemList == null)
            return;

        for (int i = 0; i < ownItemList.Count; i++)
        {
            ownItemList[i].status = ItemOpenType.OPEN;
        }
    }
}
