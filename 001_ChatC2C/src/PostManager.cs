/*
 * Holds the mailbox state built from server Gift records. PostData copies each gift and picks an
 * icon path from its reward type. PostManager keeps the regular and pass post lists, merges them
 * in GetPostAllList, and tracks the reward last received. New-mail flags come from comparing post
 * ids with the list returned by PlayerPrefsManager.GetPostPlayerPrefs, per category in
 * newItembyCategory and overall in CheckPostBadge. The lists stay null until a set method receives
 * a non-empty server list.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Linq;
using dystopia.protocol.constant;
using dystopia.protocol.reward;
using dystopia.protocol.gift;

public class PostData
{
    //카테고리
    public GiftboxCategory PostCategory;

    //우편물 id
    public ulong PostId;

    //우편지의 남은시간
    public int PostRemainTime;
    
    //우편내용
    public string Post_msg;

    //보낸사람의 유저id
    public ulong Post_by_UserId;

    //보낸사람의 캐릭명
    public string Post_by_CharacterName;

    //보낸사람의 캐릭id
    public CharacterId Post_by_CharacterId;

    //보상데이터
    public RewardData PostRewardData;

    //우편에 있는 보상 아이콘 이름
    public string PostIconName;

    public GiftInfo PostInfo;

    /// <summary>
    /// Both constructors fill the same fields from a Gift, with ltime cast to int. SetIconName must
    /// run last because it reads PostInfo.
    /// </summary>
    public PostData(Gift data)
    {
        PostCategory = data.category;
        PostId = data.giftboxuid;
        PostRemainTime = (int)data.ltime;
        Post_msg = data.msg;
        Post_by_UserId = data.wuseruid;
        Post_by_CharacterName = data.wnickname;
        Post_by_CharacterId = data.wcharacter_id;
        PostInfo = data.gift_info;
        SetIconName();
    }

    public PostData(GiftboxCategory postCategory, ulong postId, GiftInfo postInfo, int postRemainTime, string post_msg, ulong Post_by_UserId, string Post_by_CharacterName, CharacterId Post_by_CharacterId)
    {
        PostCategory = postCategory;
        PostId = postId;
        PostRemainTime = postRemainTime;
        Post_msg = post_msg;
        this.Post_by_UserId = Post_by_UserId;
        this.Post_by_CharacterName = Post_by_CharacterName;
        this.Post_by_CharacterId = Post_by_CharacterId;
        PostInfo = postInfo;
        SetIconName();
    }

    //보상 종류에 맞는 아이콘 이름 설정
    private void SetIconName()
    {
        // Wallet, EXP and ticket rewards use the wallet-type icon. Items and synapses use icon
        // names from the JSON tables under GUI/Textures/item, so their keys must be present there.
        // Every gacha post shows the same chest icon. Other reward types leave PostIconName null.
        switch (PostInfo.reward_type)
        {
            case RewardType.RewardWallet:
            case RewardType.RWT_EXP:
            case RewardType.RewardTicket:
                PostIconName = Utils.WalletTypeToIconName(PostInfo.wtype);
                break;
            case RewardType.RewardItem:
                ItemData itemData = JSonDataManager.instance.GetItemDataWithKey(PostInfo.item_key);
                PostIconName = string.Format("GUI/Textures/item/{0}", string.Format("{0}", itemData.iconName));
                break;
            case RewardType.RewardSynapse:
                SynapseData synapseData = JSonDataManager.instance.GetSynapseData(PostInfo.synapse_id);
                PostIconName = string.Format("GUI/Textures/item/{0}", string.Format("{0}", synapseData.GetIconName(1)));
                break;
            case RewardType.RewardGacha:
                PostIconName = string.Format("GUI/Textures/item/{0}", string.Format("{0}", "Icon_All_Chest_W1A1_1"));
                break;
        }
    }

    public override string ToString()
    {
        // PostInfo_Name is filled with the literal "temp".
        return string.Format(
        "[PostData]\nPostId: {0}\nPostInfo_Name: {1}\nPostRemainTime: {2}\nPost_msg: {3}\nPost_by_UserId: {4}\nPost_by_CharacterName: {5}\nPost_by_CharacterId: {6}\nPostCategory: {7}\n",
        PostId, "temp", PostRemainTime, Post_msg, Post_by_UserId, Post_by_CharacterName, Post_by_CharacterId.ToString(), PostCategory.ToString());
    }
}

public class PostManager
{
    /// <summary>
    /// Regular posts from the last non-empty SetPostDataList call.
    /// </summary>
    public List<PostData> PostList;         //우편리스트

    /// <summary>
    /// Pass posts from SetPass_PostDataList. They are merged into PostList whenever GetPostAllList
    /// is called.
    /// </summary>
    public List<PostData> Pass_PostList;    //우편리스트

    private static PostManager m_Instance = null;
    /// <summary>
    /// Created lazily on first access. It is a plain class, not a Unity component.
    /// </summary>
    public static PostManager instance
    {
        get
        {
            if (m_Instance == null)
            {
                m_Instance = new PostManager();
                return m_Instance;
            }
            return m_Instance;
        }
    }

    /// <summary>
    /// 우편 리스트 불러오기
    /// </summary>
    /// <returns></returns>
    public List<PostData> GetPostAllList()
    {
        // A pass post is appended only if that same PostData object is not already present.
        // PostData does not override Equals, so the check compares references, and repeated calls
        // do not add the same objects twice. If PostList is null, nothing is merged and null is
        // returned.
        if (PostList != null && Pass_PostList != null && Pass_PostList.Count > 0)
        {
            DebugFileLogger.LogError("remain post exist");
            for (int i = 0; i < Pass_PostList.Count; i++)
            {
                if (PostList.Contains(Pass_PostList[i]) == false)
                {
                    PostList.Add(Pass_PostList[i]);
                }
            }
        }
        return PostList;
    }

    public Reward Current_Reward;

    #region Curren_Reward

    //보상이름
    public string Current_Reward_Name = string.Empty;

    //보상개수
    public int Current_Reward_Amount = 0;

    //보상아이콘
    public string Current_Reward_Icon = string.Empty;

    /// <summary>
    /// Overwrites only the three Current_Reward fields. Current_Reward itself is untouched.
    /// </summary>
    public void GetReward(string rewardName, int rewardAmount, string rewardIcon)
    {
        Current_Reward_Name = rewardName;
        Current_Reward_Amount = rewardAmount;
        Current_Reward_Icon = rewardIcon;
    }

    #endregion

    #region Server

    /// <summary>
    /// 서버에게서 받아온 우편 리스트
    /// </summary>
    /// <param name="dataFromServer"></param>
    public void SetPostDataList(List<Gift> dataFromServer)
    {
        // A non-empty list replaces PostList with a new list, which also drops any pass posts
        // merged into the old one. An empty list clears the existing list in place, or leaves it
        // null.
        if (dataFromServer.Count > 0)
        {
            PostList = new List<PostData>();
            PostData post = null;
            for (int i = 0; i < dataFromServer.Count; i++)
            {
                post = new PostData(dataFromServer[i].category, dataFromServer[i].giftboxuid, dataFromServer[i].gift_info, (int)dataFromServer[i].ltime, dataFromServer[i].msg, dataFromServer[i].wuseruid, dataFromServer[i].wnickname, dataFromServer[i].wcharacter_id);
                DebugFileLogger.Log(post.ToString());
                PostList.Add(post);
            }
        }
        else
        {
            if (PostList != null)
                PostList.Clear();
        }
    }

    /// <summary>
    /// 패스에서 받아온 우편 리스트
    /// </summary>
    /// <param name="dataFromServer"></param>
	public void SetPass_PostDataList(List<Gift> dataFromServer)
    {
        // Same replace-or-clear rule as SetPostDataList, applied to Pass_PostList.
        if (dataFromServer.Count > 0)
        {
            Pass_PostList = new List<PostData>();
            PostData post = null;
            for (int i = 0; i < dataFromServer.Count; i++)
            {
                post = new PostData(dataFromServer[i]);
                post = new PostData(dataFromServer[i].category, dataFromServer[i].giftboxuid, dataFromServer[i].gift_info, (int)dataFromServer[i].ltime, dataFromServer[i].msg, dataFromServer[i].wuseruid, dataFromServer[i].wnickname, dataFromServer[i].wcharacter_id);
                DebugFileLogger.Log(post.ToString());
                Pass_PostList.Add(post);
            }
        }
        else
        {
            if (Pass_PostList != null)
                Pass_PostList.Clear();
        }
    }

    /// <summary>
    /// 서버에 받아온 보상 데이터
    /// </summary>
    /// <param name="dataFromServer"></param>
    public void SetReward(Reward dataFromServer)
    {
        // The fields are reset first, so a reward type outside the switch leaves an empty name, a
        // zero amount and an empty icon.
        Current_Reward_Name = string.Empty;
        Current_Reward_Amount = 0;
        Current_Reward_Icon = string.Empty;

        switch (dataFromServer.rewardType)
        {
            //goods
            case RewardType.RewardWallet:
            case RewardType.RWT_EXP:
            case RewardType.RewardTicket:

                // The name is the wallet type's enum text, not a localised name.
                Current_Reward_Name = dataFromServer.walletReward.wtype.ToString();
                Current_Reward_Amount = dataFromServer.walletReward.amount;
                Current_Reward_Icon = Utils.WalletTypeToIconName(dataFromServer.walletReward.wtype);

                //경험치의 경우는 인게임 비쥬얼라이징을 위해 필요한 값이라 서버로 부터 받으면 적용 받을 필요가 없다고 함

                break;
            //아이템
            case RewardType.RewardItem:
                Item temp = null;

                List<Item> material_itemlist = null;
                // item must hold at least one entry. The material inventory is fetched only when
                // the first item is a material; otherwise an empty list is used.
                if (dataFromServer.item[0].item_type == ItemType.Material)
                {
                    material_itemlist = InventoryManager.instance.GetItemList(ItemCategory.Material);
                }
                else
                {
                    material_itemlist = new List<Item>();
                }

                for (int i = 0; i < dataFromServer.item.Count; i++)
                {
                    temp = new Item(dataFromServer.item[i]);
                    // 재료 아이템의 경우 이미 가지고 있다면 개수 차이만큼을 보상 개수로 나옴
                    if (temp.category == ItemCategory.Material)
                    {
                        bool isin = false;
                        for(int j = 0;j < material_itemlist.Count ; j++)
                        {
                            // A material reward counts the difference between the reward's count
                            // and the held count for the same uid. Example: holding uid 7 with
                            // count 10 and receiving item 7 with count 13 adds 3. A material not
                            // already held adds its full count.
                            if(temp.uid == material_itemlist[j].uid)
                            {
                                Current_Reward_Amount += temp.count - material_itemlist[j].count;
                                isin = true;
                            }
                        }
                        if (isin == false)
                        {
                            Current_Reward_Amount += temp.count;
                        }
                    }
                    // 일반 아이템은 모든 합산
                    else
                    {
                        Current_Reward_Amount += temp.count;
                    }
                }
                // The name and icon come from the last item in the list.
                Current_Reward_Name = JSonDataManager.instance.GetItemData(temp.item_id).itemKey;
                Current_Reward_Icon = string.Format("GUI/Textures/item/{0}", string.Format("{0}", JSonDataManager.instance.GetItemData(temp.item_id).iconName));
                break;
            //시냅스
            case RewardType.RewardSynapse:
                // The synapse name is its id as text, and the icon uses icon level 1.
                Current_Reward_Name = dataFromServer.synapse.synapse_id.ToString();
                Current_Reward_Amount = dataFromServer.synapse.synapse_count;
                Current_Reward_Icon = string.Format("GUI/Textures/item/{0}", JSonDataManager.instance.GetSynapseData(dataFromServer.synapse.synapse_id).GetIconName(1));
                break;
        }
    }

    #endregion

    #region PostMnager_Method

    /// <summary>
    /// 뉴표시 나타낼 데이터
    /// </summary>
    /// <returns></returns>
    public Dictionary<PostCategory, bool> newItembyCategory()
    {
        // All four categories start false.
        Dictionary<PostCategory, bool> new_category = new Dictionary<PostCategory, bool>();
        new_category.Add(PostCategory.Normalmail, false);
        new_category.Add(PostCategory.Ticketmail, false);
        new_category.Add(PostCategory.Couponmail, false);
        new_category.Add(PostCategory.Gachamail, false);

        if (PostList != null)
        {
            bool isAllTrue = false;
            List<ulong> prev_PostList = PlayerPrefsManager.instance.GetPostPlayerPrefs();
            for (int i = 0; i < PostList.Count; i++)
            {
                // Scanning stops once all four flags are true, since no later post can change
                // them.
                if (new_category.TryGetValue(PostCategory.Normalmail, out isAllTrue) && isAllTrue &&
                    new_category.TryGetValue(PostCategory.Ticketmail, out isAllTrue) && isAllTrue &&
                    new_category.TryGetValue(PostCategory.Couponmail, out isAllTrue) && isAllTrue &&
                    new_category.TryGetValue(PostCategory.Gachamail, out isAllTrue) && isAllTrue)
                {
                    break;
                }

                // Ticket, coupon and gacha boxes map to their own categories. Every other gift
                // category counts as normal mail.
                if (PostList[i].PostCategory == GiftboxCategory.TicketBox)
                {
                    PostContainCheck(new_category, PostCategory.Ticketmail, prev_PostList, i);
                }
                else if (PostList[i].PostCategory == GiftboxCategory.CouponBox)
                {
                    PostContainCheck(new_category, PostCategory.Couponmail, prev_PostList, i);
                }
                else if (PostList[i].PostCategory == GiftboxCategory.GachaBox)
                {
                    PostContainCheck(new_category, PostCategory.Gachamail, prev_PostList, i);
                }
                else
                {
                    PostContainCheck(new_category, PostCategory.Normalmail, prev_PostList, i);
                }
            }
        }
        return new_category;
    }

    private void PostContainCheck(Dictionary<PostCategory, bool> new_category, PostCategory postCategoty, List<ulong> prev_PostList, int i)
    {
        bool isstatus;
        new_category.TryGetValue(postCategoty, out isstatus);
        // A flag turns true when a post id is missing from the stored id list, and it then stays
        // true. Example: stored ids {1, 2} and a ticket post with id 3 set Ticketmail.
        if (!isstatus && !prev_PostList.Contains(PostList[i].PostId))
        {
            new_category[postCategoty] = true;
        }
    }

    /// <summary>
    /// Returns true as soon as one post id is missing from the stored list. Returns false when
    /// PostList is null or empty.
    /// </summary>
    public bool CheckPostBadge()
    {
        bool isNewPost = false;
        if (PostList == null)
        {
            return false;
        }

        List<ulong> prev_PostList = PlayerPrefsManager.instance.GetPostPlayerPrefs();
        for (int i = 0; i < PostList.Count; i++)
        {
            if (!prev_PostList.Contains(PostList[i].PostId))
            {
                isNewPost = true;
                break;
            }
        }
        return isNewPost;
    }

#endregion
}
