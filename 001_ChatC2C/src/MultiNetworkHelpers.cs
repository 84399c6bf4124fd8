/*
 * Holds the client-side state of one multiplayer room session. This covers the server address,
 * room GUID and play mode given to Set, a registry of joined members keyed by HostID, a poller for
 * the device's internet reachability, and a reusable unreliable RMI context. MultiNetworkHelper
 * owns the other three classes and forwards calls to them. Members are added and removed by
 * HostID, and the local player's own entry is recognized by nickname so that invite parameters can
 * be built from it for every other member. DeleteAll resets the session fields and drops the
 * reachability callback.
 */
using UnityEngine;

using System;
using Guid = System.Guid;
using System.Collections.Generic;

using Nettention.Proud;
using System.Linq;


public class MultiNetworkHelper
{
    private  MultiNetworkMgr.MultiMode PlayMode; 
    public NamedAddrPort CurServerInfo;
	public Guid CurRoomGuid;
    private MultiNetworkJoinedMember _networkMember;

    private MultiNetworkStatus _networkStatus;
    private Dictionary<HostID, InviteRoomParameter> dic_InviteRoomParams = new Dictionary<HostID, InviteRoomParameter>();

    private RmiUnreliableSend _RmiContext;

    public MultiNetworkHelper()
    {
        _networkMember = new MultiNetworkJoinedMember();
        _networkStatus = new MultiNetworkStatus();
        _RmiContext = new RmiUnreliableSend();
    }


    

    public void Set(NamedAddrPort curServerInfo, Guid roomGuid, MultiNetworkMgr.MultiMode playMode)
    {
        CurServerInfo = curServerInfo;
        CurRoomGuid = roomGuid;
        PlayMode = playMode;
    }

    public void DeleteAll()
    {

        if (_networkMember != null)
        {
            _networkMember.Clear();
        }
        if (_networkStatus != null)
        {
            _networkStatus.networkChangedCallback = null;
        }

        CurServerInfo = null;
        CurRoomGuid = Guid.Empty;
        PlayMode = MultiNetworkMgr.MultiMode.None;
    }

    public void RemoveOtherPlayer()
    {
        // The IDs are copied first because RemoveJoinMember also removes each ID from
        // OtherPlayerIds. Removing entries from the list being indexed would skip some of them.
        var members = new List<HostID>(this._networkMember.OtherPlayerIds);
        for (int i = 0; i < members.Count; i++)
        {
            _networkMember.RemoveJoinMember(members[i]);
        }
    }

    public Dictionary<HostID, UserCharacter> GetMembers
    {
        get
        {
            // The registry is created lazily here, but its Members dictionary stays null until the
            // first AddJoinMember, so callers can still get null.
            if (_networkMember == null)
            {
                _networkMember = new MultiNetworkJoinedMember();
            }

            return _networkMember.Members;
        }
    }

    
    public void MemberAdd(HostID hostId, UserCharacter userCharacater)
    {
        if (_networkMember == null)
        {
            _networkMember = new MultiNetworkJoinedMember();
        }
        _networkMember.AddJoinMember(hostId, userCharacater);
    }

    public void RefreshMyInfo()
    {
        if( _networkMember == null)
            return;

        if ( _networkMember.Members == null || _networkMember.Members.Count == 0)
            return;

        // The local player's entry is replaced with the current GameGlobal character. If myHostID
        // is not yet a key, nothing is added.
        if( _networkMember.Members.ContainsKey(_networkMember.myHostID))
        {
            _networkMember.Members[_networkMember.myHostID] = GameGlobal.instance.userCharacter;
        }

    }



    public void MemberRemove(HostID hostId)
    {
        _networkMember.RemoveJoinMember(hostId);
    }

    public void MemberClear()
    {
        _networkMember.Clear();
    }

    public int SetInviteRoomParameter()
    {
        // The invite table is rebuilt from scratch on each call, so entries for players who have
        // left do not linger.
        if (dic_InviteRoomParams.Count > 0)
        {
            dic_InviteRoomParams.Clear();
        }

        foreach (KeyValuePair<HostID, UserCharacter> member in _networkMember.Members)
        {
            if (member.Key != _networkMember.myHostID)
            {
                InviteRoomParameter param = new InviteRoomParameter();
                // This reads the local player's own entry, so Members must contain myHostID or the
                // indexer throws KeyNotFoundException.
                param.FromUserUid = (long)_networkMember.Members[_networkMember.myHostID].uid;
                param.ToUserUid = (long)member.Value.uid;
                param.GamePlayType = MultiNetworkMgr.instance.currentMode;
                param.JoinedMultiServerAddr = CurServerInfo;
                param.RoomGuid = CurRoomGuid;

                dic_InviteRoomParams.Add(member.Key, param);
            }
        }

        // Returns the number of invitable players. For example, three members including the local
        // player give 2.
        return dic_InviteRoomParams.Count;
    }

    public InviteRoomParameter GetInviteRoomPrameter(HostID invitePlayerHostId)
    {
        // Returns null for a host that had no entry when SetInviteRoomParameter last ran.
        if (dic_InviteRoomParams
            .ContainsKey(invitePlayerHostId))
        {
            return dic_InviteRoomParams[invitePlayerHostId];
        }

        return null;
    }

    public List<HostID> OtherPlayerIds
    {
        get
        {
            return _networkMember.OtherPlayerIds;
        }
    }

    public void MemberHostIdChange(HostID originId, HostID changeId)
    {
        _networkMember.JoinedMemberChangeHostId(originId, changeId);
    }

    public void NetworkStatusChangeCallback(MultiNetworkStatus.NetworkChangedCallback callback)
    {
        // The callback is stored whenever it differs from the current one, which replaces any
        // earlier subscriber rather than adding to it.
        if (_networkStatus.networkChangedCallback == null || _networkStatus.networkChangedCallback != callback)
        {
            _networkStatus.networkChangedCallback = callback;
        }
    }

    public bool StatusNetworkEnable
    {
        get
        {
            // Reading this property also polls the device and may call the change callback, so it
            // has a side effect.
            return _networkStatus.IsNetworkEnable;
        }
    }
    
    public RmiContext RmiUnreliableSend(HostID hostId, RmiContextActionPeriorty periority)
    {
        if (_RmiContext == null)
        {
            _RmiContext = new RmiUnreliableSend();
        }


        // This writes the target host and priority into the context's uniqueID; SetPeriority holds
        // the formula.
        _RmiContext.SetPeriority(hostId, periority);
        return _RmiContext.RmiContext;
    }

    public RmiContext RmiUnreliableSend()
    {
        // This resets uniqueID to 0 on the same wrapper rather than creating a new one.
        _RmiContext.NonPeriority();

        return _RmiContext.RmiContext;
    }


   
}

// 멀티플레이에 조인된 유저들 정보
public class MultiNetworkJoinedMember
{
    private Dictionary<HostID, UserCharacter> _members;
	
	// 방에 조인된 유저들 정보
    public Dictionary<HostID, UserCharacter> Members
    {
        get
        {
            return this._members;
        }
    }
	
	// 방에 조인된 유저들 hostid
    public List<HostID> OtherPlayerIds;
	
	public HostID myHostID;
	
	// 방에 조인된 유저 데이터 추가
    public void AddJoinMember(HostID hostId, UserCharacter userCharacter)
    {
        if (_members == null)
        {
            _members = new Dictionary<HostID, UserCharacter>();
        }

        if (OtherPlayerIds == null)
        {
            OtherPlayerIds = new List<HostID>();
        }

        // A host ID that is already present is ignored, so a repeated join does not update that
        // member's character data.
        if (_members.ContainsKey(hostId) == false)
        {
            _members.Add(hostId, userCharacter);

			// The local player is told apart only by a nickname that matches GameGlobal's
			// character. That host ID becomes myHostID and is kept out of OtherPlayerIds.
			if ( userCharacter.nickName != GameGlobal.instance.userCharacter.nickName)
			{
            	OtherPlayerIds.Add(hostId);

			}
			else
			{
				myHostID = hostId;
			}

            DebugFileLogger.Log("JoinMemberCount : " + _members.Count);
        }
    }
    
	// 방에 떠난 유저 데이터 삭제
    public void RemoveJoinMember(HostID hostId)
    {
        if (_members == null)
        {
            return;
        }
 
        if (_members.ContainsKey(hostId))
        {
            _members.Remove(hostId);
            // Removing from both collections keeps them in step, so OtherPlayerIds never lists a
            // host that has left.
            OtherPlayerIds.Remove(hostId);

        }
    }

    public void Clear()
    {
        if (_members != null)
        {
            _members.Clear();
        }
        // Both collections are set to null after clearing, so the next AddJoinMember recreates
        // them. myHostID is left unchanged.
        _members = null;

        if (OtherPlayerIds != null)
        {
            OtherPlayerIds.Clear();
        }

        OtherPlayerIds = null;
    }

    public void JoinedMemberChangeHostId(HostID originId, HostID changeId)
    {
        if (_members.ContainsKey(originId))
        {
            // Add runs before Remove, so if changeId is already a key, Add throws
            // ArgumentException and the old entry stays in place.
            _members.Add(changeId, _members[originId]);
            _members.Remove(originId);

            if (myHostID == originId)
            {
                myHostID = changeId;
            }
            else if (OtherPlayerIds != null)
            {
                int idx = OtherPlayerIds.IndexOf(originId);
                if (idx >= 0)
                {
                    // The ID is replaced in place so the player keeps the same position in the
                    // list.
                    OtherPlayerIds[idx] = changeId;
                }
            }
        }
    }
}

public class MultiNetworkStatus
{
    public UnityEngine.NetworkReachability CurrentReachablity;
   
    public NetworkChangedCallback networkChangedCallback;

    public delegate void NetworkChangedCallback(UnityEngine.NetworkReachability networkReachbility);

    public bool IsNetworkEnable
    {
        get
        {
            // CurrentReachablity starts at the enum's default value, so the first read fires the
            // callback whenever the device's state differs from that default.
            if (CurrentReachablity != Application.internetReachability)
            {
                CurrentReachablity = Application.internetReachability;

                if (networkChangedCallback != null)
                {
                    networkChangedCallback(CurrentReachablity);
                }
            }

            // Carrier data and a local-area network both count as enabled. Only NotReachable
            // returns false.
            if (CurrentReachablity == NetworkReachability.NotReachable)
                return false;

            return true;
        }
    }

}

public class RmiUnreliableSend
{
    RmiContext rctx = RmiContext.UnreliableSend;

    public RmiUnreliableSend()
    {
        
    }

    public RmiContext RmiContext
    {
        get
        {
            return this.rctx;
        }
    }

    public RmiContext SetPeriority(HostID hostId, RmiContextActionPeriorty periority)
    {
        // For example, hostId 5 with priority 3 gives a uniqueID of 50003.
        rctx.uniqueID = ((int)hostId * 10000L) + (long)periority;

        return rctx;
    }

    public RmiContext NonPeriority()
    {
        rctx.uniqueID = 0;

        return rctx;
    }

}
