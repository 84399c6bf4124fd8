/*
 * Spawns enemy drop objects and credits their rewards to the stage result held in GameGlobal. The
 * instance property creates the manager on first use from a Resources prefab. Start must run
 * before RestoreItem can park items, and Init must supply the UI root before RefreshUI does
 * anything. Spawning goes through SpawnDropItem, which reuses a pooled object when one matches,
 * numbers the drop and registers it. RestoreItem later deactivates a picked-up object into the
 * pool, and ReleaseAllItems empties both collections. Gold and reward items are credited when they
 * spawn, not when they are picked up.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Collections;
using dystopia.protocol.constant;
using System.Linq;

public class ItemManager : MonoBehaviour
{
    private static ItemManager m_Instance = null;

    /// <summary>
    /// Keyed by the itemId stamped in SpawnDropItem; RestoreItem does not remove entries, so only
    /// RemoveItem and ReleaseAllItems shrink it.
    /// </summary>
    public Dictionary<int, IngameItem> spawnedItemList = new Dictionary<int, IngameItem>();
    /// <summary>
    /// Pool of deactivated drop objects, parented under restoredRoot and matched by GameObject name
    /// when reused.
    /// </summary>
    public List<IngameItem> restoredItemList = new List<IngameItem>();
    public List<int> getItemList = new List<int>();
    private UI_ingame m_UIRoot;
    public int spawnItemCnt = 0;

    public static ItemManager instance
    {
        get
        {
            if (null == m_Instance)
            {
                GameObject originObj = Resources.Load("TempPrefabs/ItemManager") as GameObject;
                GameObject instantiatedObj = GameObject.Instantiate(originObj) as GameObject;
                // Strips the (Clone) suffix that Unity appends, so the object keeps the prefab's
                // name.
                instantiatedObj.name = instantiatedObj.name.Split('(')[0];
                m_Instance = instantiatedObj.GetComponent<ItemManager>();
            }
            return m_Instance;
        }
    }

    public void Start()
    {
        restoredRoot = new GameObject("RestoreList");
        restoredRoot.transform.parent = transform;
    }

    public void Init(UI_ingame root)
    {
        m_UIRoot = root;
    }

    public void GetItem(IngameItem item)
    {
        // Only drops registered by SpawnDropItem count, and only DropReward entries go into
        // resultStageItems; gold is credited by GetGold instead.
        if (!spawnedItemList.ContainsValue(item))
        {
            return;
        }

        if (item.itemInfo.rewardType == DropRewardType.DropReward)
        {
            GameGlobal.instance.resultStageItems.Add(item.itemInfo.dropRewardInfo);
        }
    }

    public void GetItem(InGameItemInfo itemInfo)
    {
        if (itemInfo.rewardType == DropRewardType.DropReward)
        {
            GameGlobal.instance.resultStageItems.Add(itemInfo.dropRewardInfo);
        }
    }

    public void RemoveItem(IngameItem item)
    {
        if (!spawnedItemList.ContainsValue(item))
        {
            return;
        }

        // Item ids start at 1, so -1 can mean not found. The scan keeps the last matching key, and
        // the object is destroyed at once rather than pooled.
        int key = -1;
        IEnumerator<KeyValuePair<int, IngameItem>> iter = spawnedItemList.GetEnumerator();
        while (iter.MoveNext())
        {
            if (iter.Current.Value == item)
            {
                key = iter.Current.Key;
            }
        }
        if (key != -1)
        {
            spawnedItemList.Remove(key);
            GameObject.DestroyImmediate(item.gameObject);
        }
    }

    public void RefreshUI()
    {
        if (m_UIRoot == null)
        {
            return;
        }
        m_UIRoot.DropItemNotice();
    }

    public void GetGold(EnemyInfo enemyInfo)
    {
        // A negative enemy index means no gold is credited.
        if (enemyInfo.enemyIndex < 0)
        {
            return;
        }

        DebugFileLogger.LogError(string.Format("GetGold => npcIdx[{0}] / Gold : {1}", enemyInfo.enemyIndex, enemyInfo.rewardGold));

        GameGlobal.instance.totalGetGold += enemyInfo.rewardGold;

        DebugFileLogger.LogError(string.Format("GetGold => totalGetGold : {0}", GameGlobal.instance.totalGetGold));
    }

    public void ForcedGetItem(EnemyInfo enemyInfo)
    {
        if (enemyInfo == null)
        {
            DebugFileLogger.LogError("enemyInfo == null");
            return;
        }

        // Credits gold and every reward item directly, without spawning any drop objects.
        GetGold(enemyInfo);

        for (int i = 0; i < enemyInfo.rewardItems.Count; ++i)
        {
            GameGlobal.instance.resultStageItems.Add(enemyInfo.rewardItems[i]);
        }

        RefreshUI();
    }

    public void SpawnGold(EnemyInfo enemyInfo, Vector3 spawnPos)
    {
        InGameItemInfo goldInfo = new InGameItemInfo(enemyInfo.enemyIndex, WalletType.Gold);

        // The gold object appears 0.3 units below spawnPos along the manager's up axis, and the
        // enemy's gold is credited at the same moment.
        SpawnDropItem(goldInfo, spawnPos + transform.up * -0.3f);

        GetGold(enemyInfo);
    }

    public void SpawnItem(List<InGameItemInfo> itemInfo, Vector3 spawnPos)
    {
        if (itemInfo == null)
        {
            DebugFileLogger.LogError("itemInfo == null");
            return;
        }

        for (int i = 0; i < itemInfo.Count; ++i)
        {
            SpawnDropItem(itemInfo[i], spawnPos);
            // Each item is credited right after its object spawns, so a drop that is never picked
            // up is still in resultStageItems.
            GetItem(itemInfo[i]);
        }
    }

    private void SpawnDropItem(InGameItemInfo itemInfo, Vector3 spawnPos)
    {
        // The template is loaded by boardPrefabName, while pool reuse matches a stored object's
        // name against prefabName. A pooled object is Reset and taken out of the pool before it is
        // reused.
        GameObject originObj = Resources.Load(string.Format("Drop/Prefabs/{0}", itemInfo.boardPrefabName)) as GameObject;

        if (originObj == null)
        {
            DebugFileLogger.LogError("originObj == null : " + itemInfo.prefabName);
            return;
        }
        GameObject instanceObj = null;

        IngameItem tempItem = null;
        if (restoredItemList.Any(x => x.gameObject.name == itemInfo.prefabName))
        {
            tempItem = restoredItemList.FirstOrDefault(x => x.gameObject.name == itemInfo.prefabName);
            tempItem.Reset();

            instanceObj = tempItem.gameObject;
            restoredItemList.Remove(tempItem);
        }
        if (instanceObj == null)
        {
            instanceObj = GameObject.Instantiate(originObj) as GameObject;
            instanceObj.name = originObj.name;
        }

        //  아이템 순서대로 번호를 붙인다. 획득 할 때 중복획득을 방지 하기 위해
        spawnItemCnt++;
        itemInfo.itemId = spawnItemCnt;

        instanceObj.transform.parent = transform;
        instanceObj.SetActive(true);

        // Adds IngameItem when the object lacks one; isGet is cleared before initialize for both
        // new and reused objects.
        tempItem = instanceObj.GetComponent<IngameItem>() == null ? instanceObj.AddComponent<IngameItem>() : instanceObj.GetComponent<IngameItem>();
        tempItem.isGet = false;
        tempItem.initialize(itemInfo);

        // After OnDeadPlayer resets the counter, a new id can equal one still in the dictionary.
        // In that case the new item stays unregistered, and both GetItem(IngameItem) and
        // RemoveItem ignore it.
        if (!spawnedItemList.ContainsKey(itemInfo.itemId))
        {
            spawnedItemList.Add(itemInfo.itemId, tempItem);
        }

        instanceObj.transform.position = spawnPos;
        DebugFileLogger.Log(instanceObj.transform.position);
    }

    public void OnDeadPlayer()
    {
        // Resets the numbering and the picked-up id list, but leaves spawned and pooled objects in
        // place.
        spawnItemCnt = 0;
        getItemList.Clear();
    }

    public void RestoreItem(IngameItem item)
    {
        if (restoredRoot == null)
        {
            DebugFileLogger.LogError("restoredRoot == null");
            return;
        }
        // Records the id in getItemList. For a Coin drop, the reward amount is added to
        // rewardGold, which is kept apart from GameGlobal's totalGetGold.
        getItemList.Add(item.itemInfo.itemId);
        if (item.itemInfo.dropCategory == DropItemCategory.Coin)
        {
            rewardGold += item.itemInfo.dropRewardInfo.amount;
            DebugFileLogger.LogError("total gold : " + rewardGold);
        }

        item.transform.parent = restoredRoot.transform;

        item.gameObject.SetActive(false);

        restoredItemList.Add(item);
    }
    public GameObject restoredRoot;

    public void ReleaseAllItems()
    {
        // Spawned objects are only forgotten here, not destroyed; pooled objects are destroyed at
        // the end of the frame.
        spawnedItemList.Clear();

        for (int i = 0; i < restoredItemList.Count; ++i)
        {
            GameObject.Destroy(restoredItemList[i].gameObject);
        }

        restoredItemList.Clear();
    }


    public int rewardGold;
}
