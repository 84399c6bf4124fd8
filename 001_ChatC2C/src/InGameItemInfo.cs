/*
 * Builds the description of one enemy drop, either a reward copied from server data or a plain
 * gold drop. It sorts the drop into a category and grade, then turns those into prefab names and a
 * grade color. Both constructors fill the reward data and call SetItemInfo before the naming
 * methods, because SetPrefabName reads dropCategory and SetBoardPrefabName reads grade.
 * ItemManager stamps itemId later, when the drop is spawned.
 */
using UnityEngine;
using dystopia.protocol.stage;
using dystopia.protocol.constant;

public class InGameItemInfo
{
    public InGameItemInfo(int npcIndex, EnemyDropReward rewardInfo, DropItemPosition posType = DropItemPosition.DP_NONE)
    {
        npcIdx = npcIndex;
        rewardType = DropRewardType.DropReward;
        // A new instance has no dropRewardInfo yet, so a fresh EnemyDropReward is always made and
        // the six fields are copied in, so the caller's object is not shared. A null rewardInfo
        // fails at the first copy.
        if (dropRewardInfo == null)
        {
            dropRewardInfo = new EnemyDropReward();
        }
        dropRewardInfo.amount = rewardInfo.amount;
        dropRewardInfo.idx = rewardInfo.idx;
        dropRewardInfo.item_key = rewardInfo.item_key;
        dropRewardInfo.reward_type = rewardInfo.reward_type;
        dropRewardInfo.synapse_id = rewardInfo.synapse_id;
        dropRewardInfo.wallet_type = rewardInfo.wallet_type;

        m_dropPosType = posType;
        SetItemInfo();
        SetPrefabName();
        // Runs after SetPrefabName and always resets boardPrefabName to Drop_Item, so for a wallet
        // reward the Drop_Board_None set by SetPrefabName is overwritten here.
        SetBoardPrefabName();
    }

    public InGameItemInfo(int npcIndex, WalletType gold)
    {
        // Any wallet other than Gold returns at once and leaves an empty object: npcIdx 0,
        // dropRewardInfo null and both prefab names empty.
        if (gold != WalletType.Gold)
        {
            return;
        }
        npcIdx = npcIndex;
        rewardType = DropRewardType.DropGold;
        if (dropRewardInfo == null)
        {
            dropRewardInfo = new EnemyDropReward();
        }
        dropRewardInfo.reward_type = RewardType.RewardWallet;
        dropRewardInfo.wallet_type = WalletType.Gold;

        // Only reward_type and wallet_type are set, so SetItemInfo picks Coin and SetPrefabName
        // gives Drop_Coin_Drop with Drop_Board_None. SetBoardPrefabName is not called, so that
        // board name stays and m_gradeColor keeps its default.
        SetItemInfo();
        SetPrefabName();
    }

    public void SetPrefabName()
    {
        switch (dropCategory)
        {
            case DropItemCategory.Coin:
                prefabName = "Drop_Coin_Drop";
                boardPrefabName = "Drop_Board_None";
                break;
            case DropItemCategory.Material:
                prefabName = "Drop_Material";
                boardPrefabName = "Drop_Item";
                break;
            case DropItemCategory.Synapse:
                prefabName = "Drop_Synapse";
                boardPrefabName = "Drop_Item";
                break;
            //장비
            case DropItemCategory.Suit:
                prefabName = "Drop_Suit";
                break;
            case DropItemCategory.Head:
                prefabName = "Drop_Head";
                break;
            case DropItemCategory.Weapon:
                prefabName = "Drop_Weapon";
                break;
            case DropItemCategory.Etc:      //받아드릴 게 없을 경우
                prefabName = "Drop_Equip";
                break;
        }
    }

    public void SetItemInfo()
    {
        if (dropRewardInfo == null)
        {
            return;
        }
        // Non-item rewards are sorted by reward_type alone, with no item data lookup: synapse
        // becomes Synapse, wallet becomes Coin, and any other type leaves dropCategory and grade
        // unchanged.
        if (dropRewardInfo.reward_type != RewardType.RewardItem)
        {
            switch (dropRewardInfo.reward_type)
            {
                case RewardType.RewardSynapse:
                    dropCategory = DropItemCategory.Synapse;
                    break;
                case RewardType.RewardWallet:
                    dropCategory = DropItemCategory.Coin;
                    break;
            }
            return;
        }
        // Item rewards look up their item data by item_key. The rarity value is cast straight into
        // DropItemGrade, and any item type other than Weapon, Material, Suit or Head falls to Etc.
        ItemData item = JSonDataManager.instance.GetItemDataWithKey(dropRewardInfo.item_key);

        grade = (DropItemGrade)item.rarity;
        switch (item.type)
        {
            case ItemType.Weapon:
                dropCategory = DropItemCategory.Weapon;
                break;
            case ItemType.Material:
                dropCategory = DropItemCategory.Material;
                break;
            case ItemType.Suit:
                dropCategory = DropItemCategory.Suit;
                break;
            case ItemType.Head:
                dropCategory = DropItemCategory.Head;
                break;
            default:
                dropCategory = DropItemCategory.Etc;
                break;
        }
    }

    public void SetBoardPrefabName()
    {
        boardPrefabName = "Drop_Item";

        // Each grade picks an RGB color as 0-1 floats; for example, S gives (1, 70/255, 0). None
        // and A share the same value, and a grade that matches no case keeps the previous color.
        switch (grade)
        {
            case DropItemGrade.None:
                m_gradeColor = new Color(156f / 255f, 0f, 1f, 1f);
                break;
            case DropItemGrade.R:
                m_gradeColor = new Color(1f, 0f, 0f, 1f);
                break;
            case DropItemGrade.S:
                m_gradeColor = new Color(1f, 70f / 255f, 0f, 1f);
                break;
            case DropItemGrade.A:
                m_gradeColor = new Color(156f / 255f, 0f, 1f, 1f);
                break;
            case DropItemGrade.B:
                m_gradeColor = new Color(9f / 255f, 0f, 1f, 1f);
                break;
            case DropItemGrade.C:
                m_gradeColor = new Color(0f, 1f, 23f / 255f, 1f);
                break;
            case DropItemGrade.D:
                m_gradeColor = new Color(1f, 1f, 1f, 1f);
                break;
        }
    }

    public int npcIdx;
    /// <summary>
    /// Sequence number that ItemManager assigns when the drop is spawned; it is zero until then.
    /// </summary>
    public int itemId;
    public string prefabName = string.Empty;
    public string boardPrefabName = string.Empty;
    public DropRewardType rewardType;
    public EnemyDropReward dropRewardInfo;
    public DropItemGrade grade;
    public DropItemCategory dropCategory;
    public DropItemPosition m_dropPosType;

    public Color m_gradeColor;
}
