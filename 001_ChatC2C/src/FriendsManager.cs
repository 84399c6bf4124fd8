/*
 * Keeps the client's copy of the player's friend relationships in separate lists: own friends,
 * recommendations, incoming requests, outgoing requests, search results and online friends. Server
 * data arrives as protocol Friend lists, and the Set methods convert these into GameFriends lists.
 * After a network call succeeds, UI rows move single entries between lists (recommend or search to
 * outgoing, incoming to friends) or remove them, so the lists track the server without a refetch.
 * Refreshes are throttled: each request starts the WaitingConnect countdown, and until it ends,
 * refresh calls only run the callback on the cached lists. Awake publishes the component for
 * static access.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class FriendsManager : MonoBehaviour
{
    #region Const
    /// <summary>
    /// Number of WaitForSecond(1f) steps that WaitingConnect counts down while refreshes are
    /// blocked.
    /// </summary>
    const int LEFT_TIME_LIMIT = 300;                // 초
    #endregion

    #region Static
    /// <summary>
    /// Assigned in Awake; until some FriendsManager has run Awake, instance returns null.
    /// </summary>
    static FriendsManager _instance;
    public static FriendsManager instance
    {
        get
        {
            if (_instance == null)
                return null;

            return _instance;
        }
    }
    #endregion

    //UiFriendStateKindMaxSize
    private const int LimitDemandFriend = 50;       // 최대 Demand가능한 친구수
    /// <summary>
    /// The three limits are compared with &lt;= against list counts, so a list that already holds
    /// 50 entries blocks the next demand, accept or friend add.
    /// </summary>
    private const int LimitAceeptFriend = 50;       // 최대 Accept가능한 친구수
    private const int LimitFriend = 50;             // 최대 친구가능한 수
    public List<UserCharacter> FriendCharacter = new List<UserCharacter>();

    #region Member
    
    public List<GameFriends> ownFriendList;         // 자신의 친구 리스트
    public List<GameFriends> recommendFriendList;   // 추천 친구 리스트
    /// <summary>
    /// Requests received from other players; AcceptWaitingToFriendList moves an entry from here
    /// into ownFriendList.
    /// </summary>
    public List<GameFriends> acceptWaitingFriendList;   // 받고 기다리는 Friend 리스트
    /// <summary>
    /// Requests this player sent; filled from recommendations or search results once a demand
    /// succeeds, and shrunk by a cancel.
    /// </summary>
    public List<GameFriends> demandWattingFriendList;   // 요청한 Friend 리스트
    public List<GameFriends> searchFriendList;          //검색으로 요청된 목록

    /// <summary>
    /// Rebuilt together with onlineFriendList in SetOnlineFriendList, so index i in both lists
    /// refers to the same user.
    /// </summary>
    public List<ulong> onlineFriendUIDList;             //온라인 유저UID
    public List<GameFriends> onlineFriendList;          //온라인 유저UID에 정보를 셋팅함.

    public ulong Frienduid = 0;                     //서버에 요청한 친구의 uid
    /// <summary>
    /// Counts down from LEFT_TIME_LIMIT to 0 while WaitingConnect runs; it is public so the
    /// remaining wait can be read from outside.
    /// </summary>
    public int leftTime = 0;

    /// <summary>
    /// Holds the caller's completion callback across the three chained requests of
    /// RefreshFriendData; it is cleared after running so it fires once.
    /// </summary>
    private System.Action m_refreshCallback;
    #endregion
    /// <summary>
    /// Registers this component as the shared instance.
    /// </summary>
    void Awake()
    {
        _instance = this;
    }
    #region Property
    /// <summary>
    /// These count properties return 0 instead of throwing when a list has not been set yet.
    /// </summary>
    public int OwnFriendCount
    {
        get
        {
            if (ownFriendList == null)
                return 0;

            return ownFriendList.Count;
        }
    }
    
    public int AcceptWaitingFriendCount
    {
        get
        {
            if (acceptWaitingFriendList == null)
                return 0;

            return acceptWaitingFriendList.Count;
        }
    }
    
    public int DemmandWattingFriendCount
    {
        get
        {
            if (demandWattingFriendList == null)
                return 0;

            return demandWattingFriendList.Count;
        }
    }

    #endregion

    #region Method
    #region Public

    #region Having Friend List Method
    /// <summary>
    /// ownerFriendList
    /// </summary>
    /// <param name="userid"></param>
    /// <returns></returns>
    public GameFriends GetFriendInfo(ulong userid)
    {
        // Linear search by userId; returns null when the list is missing or empty, or when no
        // entry matches.
        if (null == ownFriendList || 0 == ownFriendList.Count)
            return null;
        for (int i = 0; i < ownFriendList.Count; i++)
        {
            if (ownFriendList[i].userId.Equals(userid))
                return ownFriendList[i];
        }
        return null;
    }
    #endregion

    #region boolean method

    /// <summary>
    /// Matches by exact, case-sensitive nickname through string.Equals.
    /// </summary>
    public bool IsAreadyFriend(string nickName)
    {
        if (null == ownFriendList || 0 == ownFriendList.Count)
            return false;

        for (int i = 0; i < ownFriendList.Count; i++)
        {
            if (ownFriendList[i].nickName.Equals(nickName))
                return true;
        }
        return false;
    }
    
    public bool IsAreadyFriend(ulong userid)
    {
        if (null == ownFriendList || 0 == ownFriendList.Count)
            return false;
        
        for (int i = 0; i < ownFriendList.Count; i++)
        {
            if (ownFriendList[i].userId.Equals(userid))
                return true;
        }
        return false;
    }
    
    /// <summary>
    /// Compares userId only, so a different GameFriends object for the same user still counts as
    /// present.
    /// </summary>
    public bool IsAlreadyAcceptList(GameFriends friend)
    {
        if (null == acceptWaitingFriendList || 0 == acceptWaitingFriendList.Count)
            return false;

        for (int i = 0; i < acceptWaitingFriendList.Count; i++)
        {
            if (acceptWaitingFriendList[i].userId.Equals(friend.userId))
                return true;
        }
        return false;
    }

    public bool IsAlreadyDemandList(GameFriends friend)
    {
        if (null == demandWattingFriendList || 0 == demandWattingFriendList.Count)
            return false;

        for (int i = 0; i < demandWattingFriendList.Count; i++)
        {
            if (demandWattingFriendList[i].userId.Equals(friend.userId))
                return true;
        }
        return false;
    }
    
    /// <summary>
    /// Delegates to the userId overload.
    /// </summary>
    public bool IsAreadyFriend(GameFriends friend)
    {
        return IsAreadyFriend(friend.userId);
    }
    
    /// <summary>
    /// Expects demandWattingFriendList to be set (SetDemandWaitingList) before the call, since
    /// Count is read directly. With 49 entries it returns true; with 50 it returns false.
    /// </summary>
    public bool IsPossibleDemand()
    {
        if (LimitDemandFriend <= demandWattingFriendList.Count)
            return false;
        return true;
    }
    
    public bool IsPossibleAccept()
    {
        if (LimitAceeptFriend <= acceptWaitingFriendList.Count)
            return false;
        return true;
    }
    
    //나의 친구리스트에 등록할수 있는가?
    public bool IsPossbleAddFriend()
    {
        // Same 50 cap as the other limits; the agree button checks it before sending an accept
        // request.
        if (LimitFriend <= ownFriendList.Count)
            return false;
        return true;
    }
    #endregion

    #region Networking Data Update Method
    #region About Network Trasaction
    //리스트 타입에 따른 전체 리스트 가져오기
    public List<GameFriends> GetFriendList(FriendsCategory category, FriendsFShipBtnName fshipBtnName)
    {
        // The management category always yields ownFriendList, whatever fshipBtnName is. Other
        // categories select by button, and an unmatched button returns null. Callers get the field
        // itself, so their edits change the manager's data.
        if (category == FriendsCategory.management)
        {
            return ownFriendList;
        }
        else
        {
            switch (fshipBtnName)
            {
                case FriendsFShipBtnName.recommend:
                    return recommendFriendList;
                case FriendsFShipBtnName.demand_waite:
                    return demandWattingFriendList;
                case FriendsFShipBtnName.accept_waite:
                    return acceptWaitingFriendList;
                case FriendsFShipBtnName.friendsearch:
                    return searchFriendList;
            }
        }

        return null;
    }

    /// <summary>
    /// Friend Data List를 받아옴.(처음 접속시에 서버에게 요청까지 하기 때문에 검색때 쓰면 됨.)
    /// </summary>
    /// <param name="refreshDataCallback"></param>
    public void RequestFriendData(System.Action refreshDataCallback)
    {
        // Sends only when the countdown is idle; otherwise it calls refreshDataCallback right away
        // so the caller still gets a response on the cached lists. The callback goes straight to
        // RequestFriendList, so unlike RefreshFriendData this does not chain the accept and demand
        // list requests.
        if (isCanRefresh)
        {
            NetworkManager.instance.RequestFriendList(refreshDataCallback, null);
            // Stops any running countdown before starting a new one, so only one WaitingConnect
            // decrements leftTime.
            if (CoroutineEx.IsCoroutineEx(this, "WaitingConnect"))
            {
                StopCoroutine("WaitingConnect");
            }
            CoroutineEx.StartCoroutineEx(this, "WaitingConnect", null, null);
        }
        else
        {
            if (null != refreshDataCallback)
                refreshDataCallback();
        }
    }
    #endregion

    /// <summary>
    /// Friend Data List를 받아옴.(처음 접속시에 서버에게 요청까지 하기 때문에 검색때 쓰면 됨.)
    /// </summary>
    /// <param name="refreshDataCallback"></param>
    public void RefreshFriendData(System.Action refreshDataCallback, System.Action cancelCallback)
    {
        // Stored before the branch because both paths use it: it runs immediately when throttled,
        // or at the end of the chain in FriendListDemandCallback. A second call before the chain
        // finishes replaces it.
        m_refreshCallback = refreshDataCallback;

        if (isCanRefresh)
        {
            //RequestFriendList의 parameter로 콜백받을 타입을 추가하여 서버에서 온 데이터를 셋팅해주도록함.
            NetworkManager.instance.RequestFriendList(FriendListCallback, null);
            if (CoroutineEx.IsCoroutineEx(this, "WaitingConnect"))
            {
                StopCoroutine("WaitingConnect");
            }
            CoroutineEx.StartCoroutineEx(this, "WaitingConnect", null, null);
        }
        else
        {
            if (null != m_refreshCallback)
                m_refreshCallback();

            m_refreshCallback = null;
        }
    }

    /// <summary>
    /// First link of the refresh chain. After the friend list arrives, this requests the
    /// accept-waiting list; FriendListAcceptCallback then requests the demand list, and
    /// FriendListDemandCallback finally runs m_refreshCallback. The caller is therefore notified
    /// only after all three lists have been fetched.
    /// </summary>
    void FriendListCallback()
    {
        NetworkManager.instance.RequestFriendListAccept(FriendListAcceptCallback, null);
    }

    public void FriendListAcceptCallback()
    {
        NetworkManager.instance.RequestFriendListDemand(FriendListDemandCallback, null);
    }

    public void FriendListDemandCallback()
    {
        // Runs the stored callback once and clears it, so a later call cannot repeat it.
        if (null != m_refreshCallback)
            m_refreshCallback();

        m_refreshCallback = null;
    }
    #endregion

    #region Update 최소 시간 체크
    //친구 리스트를 업데이트 할수 있는지 체크
    public bool isCanRefresh = true;
    /// <summary>
    /// Blocks refreshes for LEFT_TIME_LIMIT steps: isCanRefresh goes false on entry and returns to
    /// true only when leftTime reaches 0, e.g. 300, 299, …, 0. If the coroutine is stopped midway,
    /// isCanRefresh stays false until a later run completes.
    /// </summary>
    IEnumerator WaitingConnect()
    {
        leftTime = LEFT_TIME_LIMIT;
        isCanRefresh = false;
        while (leftTime > 0)
        {
            yield return new WaitForSecond(1f, true, true);
            leftTime--;
        }
        isCanRefresh = true;
    }
    #endregion

    #region Online list Method

    /// <summary>
    /// ReqFriendList의 온라인 유저정보를 할당함.
    /// </summary>
    /// <param name="list"></param>
    public void SetOnlineFriendList(List<ulong> list)
    {
        // Existing lists are cleared rather than replaced, so references held elsewhere see the
        // new contents.
        if (onlineFriendUIDList == null)
        {
            onlineFriendUIDList = new List<ulong>();
        }
        else
        {
            onlineFriendUIDList.Clear();
        }

        if (onlineFriendList == null)
        {
            onlineFriendList = new List<GameFriends>();
        }
        else
        {
            onlineFriendList.Clear();
        }

        for (int i = 0; i < list.Count; i++)
        {
            onlineFriendUIDList.Add(list[i]);
            // Each online entry is built from the matching own-friend record found by
            // GetFriendInfo, so ownFriendList should be filled before this runs.
            onlineFriendList.Add(new GameFriends(GetFriendInfo(list[i])));
        }
    }

    #endregion

    #region Add List Method
    /// <summary>
    /// Friend가 실리 리스트를 고정적으로 사용하여야함 클래스로 복사해서 하려했지만 Splendid하지 않으므로
    /// </summary>
    /// <param name="list"></param>
    public void SetOwnFriendList(List<dystopia.protocol.friend.Friend> list)
    {
        // Replaces the list with a new object; null or empty input gives an empty, non-null list.
        ownFriendList = SetList(list, new List<GameFriends>());
    }

    /// <summary>
    /// No duplicate or limit check happens here; callers do their own checks first.
    /// </summary>
    public void AddOwnFriendList(GameFriends addData)
    {
        AddList(addData, ownFriendList);
    }
    #endregion
    #region Remove List Method
    public void RemoveOwnFriendList(GameFriends removeData)
    {
        RemoveList(removeData, ownFriendList);
    }

    /// <summary>
    /// Removes only the first entry with this userId.
    /// </summary>
    public void RemoveOwnFriendList(ulong userId)
    {
        RemoveList(userId, ownFriendList);
    }
    #endregion
    #endregion

    #region RecommandList,Demand Wait List Methode
    /// <summary>
    /// Builds the recommendations and then drops anyone already in demand-waiting, accept-waiting
    /// or own friends, so those three lists must be set first. Each pass advances i only when
    /// nothing was removed, because RemoveAt shifts the next entry into slot i. Example: for
    /// recommend [A,B,C] with B in demandWattingFriendList, A is kept (i=1), B is removed leaving
    /// [A,C] with i still 1, then C is kept.
    /// </summary>
    public void SetRecommandList(List<dystopia.protocol.friend.Friend> list)
    {
        recommendFriendList = SetList(list, new List<GameFriends>());

        int i = 0;
        bool isAreadyPop = false;
        
        while (recommendFriendList.Count > i)
        {
            isAreadyPop = false;
            for (int j = 0; j < demandWattingFriendList.Count; j++)
            {
                if (demandWattingFriendList[j].userId.Equals(recommendFriendList[i].userId))
                {
                    recommendFriendList.RemoveAt(i);
                    isAreadyPop = true;
                    break;
                }
            }
            
            if (!isAreadyPop)
            {
                i++;
            }
        }
        
        i = 0;
        while (recommendFriendList.Count > i)
        {
            isAreadyPop = false;
            for (int j = 0; j < acceptWaitingFriendList.Count; j++)
            {
                if (acceptWaitingFriendList[j].userId.Equals(recommendFriendList[i].userId))
                {
                    recommendFriendList.RemoveAt(i);
                    isAreadyPop = true;
                    break;
                }
            }
            
            if (!isAreadyPop)
            {
                i++;
            }
        }
        
        i = 0;
        while (recommendFriendList.Count > i)
        {
            isAreadyPop = false;
            for (int j = 0; j < ownFriendList.Count; j++)
            {
                if (ownFriendList[j].userId.Equals(recommendFriendList[i].userId))
                {
                    recommendFriendList.RemoveAt(i);
                    isAreadyPop = true;
                    break;
                }
            }
            
            if (!isAreadyPop)
            {
                i++;
            }
        }
    }
    
    /// <summary>
    /// Local move after a demand. Removal goes through List.Remove, which uses GameFriends
    /// equality, so callers pass the instance taken from recommendFriendList.
    /// </summary>
    public void RecommandToDemandWaitList(GameFriends transData)
    {
        AddList(transData, demandWattingFriendList);
        RemoveList(transData, recommendFriendList);
    }
    #endregion

    #region Accept Wait List
    public void SetAceeptWaitingList(List<dystopia.protocol.friend.Friend> list)
    {
        acceptWaitingFriendList = SetList(list, new List<GameFriends>());
    }

    /// <summary>
    /// Accepting a request moves the entry from accept-waiting into own friends.
    /// </summary>
    public void AcceptWaitingToFriendList(GameFriends transData)
    {
        AddList(transData, ownFriendList);
        RemoveList(transData, acceptWaitingFriendList);
    }

    public void RemoveAcceptWaitingList(GameFriends removeData)
    {
        RemoveList(removeData, acceptWaitingFriendList);
    }

    public void RemoveAcceptWaitingList(ulong userid)
    {
        RemoveList(userid, acceptWaitingFriendList);
    }
    #endregion

    #region Remove List Method
    public void SetDemandWaitingList(List<dystopia.protocol.friend.Friend> list)
    {
        demandWattingFriendList = SetList(list, new List<GameFriends>());
    }
    
    public void RemoveDemandWaitingList(GameFriends removeData)
    {
        RemoveList(removeData, demandWattingFriendList);
    }
    
    public void RemoveDemandWaitingList(ulong userid)
    {
        RemoveList(userid, demandWattingFriendList);
    }
    #endregion

    #region Search Friend List
    /// <summary>
    /// 검색 추가함. 프로토콜 적용 요청시점에 친구 검색을 하므로 null이냐 null아니냐로 찾음.
    /// </summary>
    /// <param name="friend">GameFriedns형식이 아닌 서버와 통신하는 protocol.friend 형식임.</param>
    public void SetSearchFriendList(dystopia.protocol.friend.Friend friend)
    {
        // Rebuilt on every search: a null friend (no result) leaves an empty list rather than the
        // previous result.
        if (searchFriendList == null)
        {
            searchFriendList = new List<GameFriends>();
        }
        else
        {
            searchFriendList.Clear();
        }

        if (friend != null)
        {
            searchFriendList.Add(new GameFriends(friend));
        }
    }

    public void SearchFriendListClear()
    {
        if (null != searchFriendList && searchFriendList.Count > 0)
        {
            searchFriendList.Clear();
        }
    }

    public void SearchFriendToDemandWaiting(GameFriends transData)
    {
        AddList(transData, demandWattingFriendList);
        RemoveList(transData, searchFriendList);
    }

    public void RemoveSearchFriendList(GameFriends removeData)
    {
        RemoveList(removeData, searchFriendList);
    }
    #endregion

    #region Common Method

     /// <summary>
     /// 리스트 초기화
     /// </summary>
     /// <param name="copyList"></param>
     /// <param name="originList"></param>
     /// <returns></returns>
    private List<GameFriends> SetList(List<dystopia.protocol.friend.Friend> copyList, List<GameFriends> originList)
    {
        // Fills and returns originList; null or empty copyList returns it unchanged and empty, so
        // the Set methods never store null.
        if (null == copyList || 0 == copyList.Count)
            return originList;

        for (int i = 0; i < copyList.Count; i++)
        {
            originList.Add(new GameFriends(copyList[i]));
        }
        return originList;
    }

    /// <summary>
    /// Shared by every add and move method; it does not check for duplicates.
    /// </summary>
    private void AddList(GameFriends addData, List<GameFriends> list)
    {
        if (null == list)
            list = new List<GameFriends>();
        list.Add(addData);
    }

    /// <summary>
    /// Returns early when the list is missing or empty; List.Remove drops only the first item equal
    /// to removeData.
    /// </summary>
    private void RemoveList(GameFriends removeData, List<GameFriends> list)
    {
        if (null == list || 0 == list.Count)
            return;
        list.Remove(removeData);
    }

    private void RemoveList(ulong userId, List<GameFriends> list)
    {
        if (null == list || 0 == list.Count)
            return;

        // Stops after the first userId match, so any later duplicates stay in the list.
        for (int i = 0; i < list.Count; i++)
        {
            if (list[i].userId.Equals(userId))
            {
                list.RemoveAt(i);
                break;
            }
        }
    }
    #endregion
    #endregion
}
