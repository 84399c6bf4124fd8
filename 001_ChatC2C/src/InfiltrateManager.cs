/*
 * Tracks the client-side state of an infiltrate party: invites received from other users, the
 * friends this user has invited, and the members who have joined. Received invites sit on a stack,
 * so the newest one is read and removed first. Outgoing invites occupy numbered slots 1 and 2,
 * each holding a friend record and a HostID set later through SetHostID, while joined members are
 * keyed by HostID. Removing a joined member also frees the invite slot with the same HostID. The
 * collections are created on first add and set back to null by Release, so every reader checks for
 * null first.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Nettention.Proud;
using dystopia.protocol;

/// <summary>
/// One received invite: who sent it, and which world, area, stage and room it points to.
/// </summary>
public struct InfiltrateStageInfo
{
    public ulong sendUserUID;
    public string sendUserNickname;
    public int worldID;
    public int areaID;
    public int stageID;
    public System.Guid roomGuid;

    public InfiltrateStageInfo(ulong userid, string nickname, int world, int area, int stage, System.Guid room_guid)
    {
        sendUserUID = userid;
        sendUserNickname = nickname;
        worldID = world;
        areaID = area;
        stageID = stage;
        roomGuid = room_guid;
    }

    public string ToString()
    {
        return string.Format("InfiltrateStageInfo : userid-{0}/nickname-{1}/world-{2}/area-{3}/stage-{4}/room_guid-{5}",
              sendUserUID, sendUserNickname, worldID, areaID, stageID, roomGuid);
    }
}

/// <summary>
/// One outgoing invite slot. slot_index matches its key in the invite dictionary, and hostID keeps
/// its default value until SetHostID is called.
/// </summary>
public class InfiltrateUserInfo
{
    public int slot_index;
    public HostID hostID;
    public GameFriends friendInfo;
    public bool isReady;

    public InfiltrateUserInfo(int index, GameFriends Info, bool ready = false)
    {
        slot_index = index;
        // Builds a new GameFriends from Info rather than storing the caller's reference.
        friendInfo = new GameFriends(Info);
        isReady = ready;
    }

    public void SetHostID(HostID id)
    {
        hostID = id;
    }
}

public class InfiltrateManager
{
    public InfiltrateJoinType partyJoinType;
    /// <summary>
    /// Received invites. The top is the most recent push and is what GetCurrentReceiveInviteInfo
    /// returns.
    /// </summary>
    public Stack<InfiltrateStageInfo> stk_stageInfo;
    /// <summary>
    /// Outgoing invites keyed by slot number 1 or 2.
    /// </summary>
    private Dictionary<int, InfiltrateUserInfo> dic_inviteFriendsInfos;
    /// <summary>
    /// Joined members other than the local user, keyed by network host.
    /// </summary>
    private Dictionary<HostID, UserCharacter> dic_joinPartyMemberInfos;
    /// <summary>
    /// Number of seconds the lobby counts down for an invite slot before cancelling it.
    /// </summary>
    public int limit_inviteTime = 10;
    /// <summary>
    /// Party size including the local user. The lobby disables inviting once the member count
    /// reaches this value, or once invites fill the other joinMemberMax - 1 places.
    /// </summary>
    public int joinMemberMax = 3;
    public int selectInviteFriendCount = 0;
    public InfiltrateStageInfo currentJoinStageInfo;

    public InfiltrateStageData currentJoinStageData;

    public System.Guid CurrentJoinRoomGuid
    {
        get
        {
            return currentJoinStageInfo.roomGuid;
        }
    }

    public int CurrentJoinMemberCount
    {
        get
        {
            if (dic_joinPartyMemberInfos == null)
                return 1;

            // Adds one for the local user, who is never in the dictionary. An empty or null
            // dictionary gives 1, and two joined hosts give 3.
            return dic_joinPartyMemberInfos.Count + 1;
        }
    }

    public int CurrentInviteFriendsCount
    {
        get
        {
            if (dic_inviteFriendsInfos == null)
                return 0;

            return dic_inviteFriendsInfos.Count;
        }
    }

    /// <summary>
    /// Only the stage and room fields change; sendUserUID and sendUserNickname keep whatever
    /// currentJoinStageInfo already held.
    /// </summary>
    public void SetJoinStageInfo(int world, int area, int stage, System.Guid roomGuid)
    {
        currentJoinStageInfo.worldID = world;
        currentJoinStageInfo.areaID = area;
        currentJoinStageInfo.stageID = stage;
        currentJoinStageInfo.roomGuid = roomGuid;
    }

    public InfiltrateStageInfo GetCurrentReceiveInviteInfo()
    {
        // With no received invites, this returns a struct with default fields rather than null.
        if (stk_stageInfo == null || stk_stageInfo.Count == 0)
            return new InfiltrateStageInfo();

        return stk_stageInfo.Peek();
    }

    public void SetReceiveInviteInfo(ulong userid, string nickname, int world, int area, int stage, System.Guid room_guid)
    {
        if (stk_stageInfo == null)
            stk_stageInfo = new Stack<InfiltrateStageInfo>();

        stk_stageInfo.Push(new InfiltrateStageInfo(userid, nickname, world, area, stage, room_guid));

        DebugFileLogger.Log(stk_stageInfo.Peek().ToString());
    }

    public void RemoveReceiveInviteInfo()
    {
        if (stk_stageInfo == null || stk_stageInfo.Count == 0)
            return;

        stk_stageInfo.Pop();
    }

    /// <summary>
    /// An empty stack is left allocated. A non-empty one is cleared and set to null, and
    /// SetReceiveInviteInfo creates a new stack on the next push.
    /// </summary>
    public void ReleaseReceiveInviteInfo()
    {
        if (stk_stageInfo == null || stk_stageInfo.Count == 0)
            return;

        stk_stageInfo.Clear();
        stk_stageInfo = null;
    }

    /// <summary>
    /// Slots are keyed 1 and 2. With one entry the new one takes key 2, or 1 if 2 is taken; a third
    /// add is only logged.
    /// </summary>
    public void AddInviteFriendInfo(GameFriends Info)
    {
        if (dic_inviteFriendsInfos == null)
            dic_inviteFriendsInfos = new Dictionary<int, InfiltrateUserInfo>();

        int count = dic_inviteFriendsInfos.Count;
        int index = count;

        if (count == 0)
        {
            index = count + 1;
            dic_inviteFriendsInfos.Add(index, new InfiltrateUserInfo(index, Info, false));
        }
        else if (count == 1)
        {
            index = count + 1;

            if (dic_inviteFriendsInfos.ContainsKey(index) == false)
            {
                dic_inviteFriendsInfos.Add(index, new InfiltrateUserInfo(index, Info, false));
            }
            else
            {
                // Key 2 taken with count 1 means slot 1 is free, so use key 1.
                index = 1;
                dic_inviteFriendsInfos.Add(index, new InfiltrateUserInfo(index, Info, false));
            }
        }
        else
        {    
            DebugFileLogger.LogError(string.Format("InviteFriends info is Full!"));
        }
    }

    public void RemoveInviteFriendInfo(int index)
    {
        // GetInviteFriendInfo logs an error for a missing slot, so removing an absent index logs
        // but changes nothing.
        if (GetInviteFriendInfo(index) == null)
            return;

        dic_inviteFriendsInfos.Remove(index);
    }

    public void RemoveInviteFriendInfo(ulong userUID)
    {
        InfiltrateUserInfo info = GetInviteFriendInfoByUserID(userUID);
        if (info == null)
            return;

        // The lookup above guarantees a match, so slot_index is set before use. If several slots
        // hold the same user ID, the last matching key wins.
        int slot_index = 0;
        foreach (KeyValuePair<int, InfiltrateUserInfo> kvp in dic_inviteFriendsInfos)
        {
            if (kvp.Value.friendInfo.userId == userUID)
            {
                slot_index = kvp.Key;
            }
        }

        RemoveInviteFriendInfo(slot_index);
    }

    public Dictionary<int, InfiltrateUserInfo> GetDicInviteFriendInfos()
    {
        if (dic_inviteFriendsInfos == null)
            return null;

        return dic_inviteFriendsInfos;
    }

    public InfiltrateUserInfo GetInviteFriendInfo(int index)
    {
        if (dic_inviteFriendsInfos == null)
            return null;

        if (dic_inviteFriendsInfos.ContainsKey(index) == false)
        {
            DebugFileLogger.LogError(string.Format("No Exist {0}", index));
            return null;
        }

        return dic_inviteFriendsInfos[index];
    }

    /// <summary>
    /// Linear scan that returns the first slot whose friend has this user ID.
    /// </summary>
    public InfiltrateUserInfo GetInviteFriendInfoByUserID(ulong userUID)
    {
        if (dic_inviteFriendsInfos == null)
            return null;

        foreach (InfiltrateUserInfo info in dic_inviteFriendsInfos.Values)
        {
            if(info.friendInfo.userId == userUID)
            {
                return info;
            }
        }

        return null;
    }

    public InfiltrateUserInfo GetInviteFriendInfoByHostID(HostID hostID)
    {
        if (dic_inviteFriendsInfos == null)
            return null;

        foreach (InfiltrateUserInfo info in dic_inviteFriendsInfos.Values)
        {
            if (info.hostID == hostID)
            {
                return info;
            }
        }

        return null;
    }

    public Dictionary<HostID, UserCharacter> GetDicJoinPartyMemberInfos()
    {
        if (dic_joinPartyMemberInfos == null)
            return null;

        return dic_joinPartyMemberInfos;
    }

    public UserCharacter GetJoinPartyMemberInfo(HostID hostID)
    {
        if (dic_joinPartyMemberInfos == null)
            return null;

        if (dic_joinPartyMemberInfos.ContainsKey(hostID))
            return dic_joinPartyMemberInfos[hostID];

        return null;
    }

    /// <summary>
    /// If the HostID is already present, the existing entry is left unchanged and the call returns
    /// false.
    /// </summary>
    public bool AddJoinPartyMember(HostID hostID, UserCharacter info)
    {
        if (dic_joinPartyMemberInfos == null)
            dic_joinPartyMemberInfos = new Dictionary<HostID, UserCharacter>();

        if (dic_joinPartyMemberInfos.ContainsKey(hostID) == true)
        {
            DebugFileLogger.LogError("already party member!");
            return false;
        }

        dic_joinPartyMemberInfos.Add(hostID, info);
        return true;
    }

    /// <summary>
    /// Removes the member, then the invite slot whose hostID matches, so a joined friend no longer
    /// holds a slot. If the member dictionary was never created, the early return skips the invite
    /// cleanup too.
    /// </summary>
    public void DeleteJoinPartyMember(HostID hostID)
    {
        if (dic_joinPartyMemberInfos == null)
            return;

        if (dic_joinPartyMemberInfos.ContainsKey(hostID) == true)
        {
            dic_joinPartyMemberInfos.Remove(hostID);
        }

        InfiltrateUserInfo invite_info = GetInviteFriendInfoByHostID(hostID);
        if (invite_info != null && dic_inviteFriendsInfos.ContainsKey(invite_info.slot_index))
        {
            dic_inviteFriendsInfos.Remove(invite_info.slot_index);
        }
    }

    /// <summary>
    /// Matches by user ID rather than HostID, scanning every joined member.
    /// </summary>
    public bool ExistJoinPartyMember(ulong userid)
    {
        if (dic_joinPartyMemberInfos == null || dic_joinPartyMemberInfos.Count == 0)
            return false;

        foreach (UserCharacter userInfo in dic_joinPartyMemberInfos.Values)
        {
            if (userInfo.uid == userid)
                return true;
        }

        return false;
    }

    /// <summary>
    /// Empties both collections but keeps them allocated. When the member dictionary is null, the
    /// invite slots are left as they were.
    /// </summary>
    public void DeleteJoinPartyMemberAll()
    {
        if (dic_joinPartyMemberInfos == null)
            return;

        dic_joinPartyMemberInfos.Clear();

        if (dic_inviteFriendsInfos == null)
            return;

        dic_inviteFriendsInfos.Clear();
    }

    /// <summary>
    /// Sets all three collections to null; the next add recreates each one.
    /// </summary>
    public void Release()
    {
        if (stk_stageInfo != null)
        {
            stk_stageInfo.Clear();
            stk_stageInfo = null;
        }

        if (dic_inviteFriendsInfos != null)
        {
            dic_inviteFriendsInfos.Clear();
            dic_inviteFriendsInfos = null;
        }

        if (dic_joinPartyMemberInfos != null)
        {
            dic_joinPartyMemberInfos.Clear();
            dic_joinPartyMemberInfos = null;
        }
    }
}
