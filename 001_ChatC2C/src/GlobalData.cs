/*
 * Plain data holders that never validate input. ChallengeRankerInfo copies a protocol
 * ChallengeRanker field by field. InfiltrateLobbyInfo keeps a name, a server address and a count.
 * InviteRoomParameter bundles two host ids, user ids, a server address, a room Guid, a play mode
 * and a long value.
 */
using UnityEngine;
using dystopia.protocol.constant;



public class ChallengeRankerInfo
{
	public int rank;
	public string nickname;
	public int clear_round;	
	public int clear_time;
	public CharacterId character_id;
	public ulong useruid;
	public int head_id;
	public int head_costuem_id;

	public int slotNum;
	public int level;
	public int attack;
	public int defence;


	public ChallengeRankerInfo(dystopia.protocol.rank.ChallengeRanker rankerInfo)
	{
		this.rank = rankerInfo.rank;
		this.nickname = rankerInfo.nickname;
		this.clear_round = rankerInfo.clear_round;
		this.clear_time = rankerInfo.clear_time;
		this.character_id = rankerInfo.character_id;
		this.useruid = rankerInfo.useruid;
		// The protocol's character_slot is stored in slotNum, the only field whose name differs.
		this.slotNum = rankerInfo.character_slot;
		this.level = rankerInfo.level;
		this.attack = rankerInfo.attack;
		this.defence = rankerInfo.defence;
		this.head_id = rankerInfo.head_id;
		this.head_costuem_id = rankerInfo.head_costuem_id;
	}
}


public class InfiltrateLobbyInfo
{
	public string lobbyName;
	public Nettention.Proud.NamedAddrPort serverAddr;
	public int gamerCount;

	public InfiltrateLobbyInfo( string name, Nettention.Proud.NamedAddrPort address, int count)
	{
		if (serverAddr == null)
		{
			serverAddr = new Nettention.Proud.NamedAddrPort();
		}
		this.lobbyName = name;
		this.serverAddr = address;
		this.gamerCount = count;
	}

	/// <summary>
	/// Replaces all three fields with the same assignments as the constructor, so one instance can
	/// be refilled instead of rebuilt.
	/// </summary>
	public void SetInfo( string name, Nettention.Proud.NamedAddrPort address, int count)
	{
		if(serverAddr == null)
		{
			serverAddr = new Nettention.Proud.NamedAddrPort();
		}
		this.lobbyName = name;
		this.serverAddr = address;
		this.gamerCount = count;
	}
}


public class InviteRoomParameter
{
    public Nettention.Proud.HostID FromServerHostId;
    public long FromUserUid;
    public Nettention.Proud.HostID ToSeverHostId;
    public long ToUserUid;
    public Nettention.Proud.NamedAddrPort JoinedMultiServerAddr; // 로비서버 주소라고 봐도 무관, 원래 일반로비서버 에서 인원 지정해두고 분배 했으나, 타임 아웃 상황에서 지속성 관리가 어려움. 따라서 일단 북치고 장구치고 처럼 어떻게 해도 동일 서버로 이동 하도록 조정.
    public System.Guid RoomGuid;
    public MultiNetworkMgr.MultiMode GamePlayType;
    public long Value;

    /// <summary>
    /// Leaves every field at its default value for callers that fill the public fields themselves.
    /// </summary>
    public InviteRoomParameter()
    {
    }

    public InviteRoomParameter(Nettention.Proud.HostID fromServerHostId, 
        long fromUserUid, 
        Nettention.Proud.HostID toServerHostId, 
        Nettention.Proud.NamedAddrPort joinedMultiServerAddr, 
        System.Guid roomGuid,
        MultiNetworkMgr.MultiMode gamePlayType, 
        long value )
    {
        this.FromServerHostId = fromServerHostId;
        this.FromUserUid = fromUserUid;
        this.ToSeverHostId = toServerHostId;
        this.ToUserUid = ToUserUid;
        this.JoinedMultiServerAddr = joinedMultiServerAddr;
        this.RoomGuid = roomGuid;
        this.GamePlayType = gamePlayType;
        this.Value = value;
    }

    /// <summary>
    /// Same as the long overload except that value is an int, widened to long when stored; an int
    /// argument selects this overload by exact match.
    /// </summary>
    public InviteRoomParameter(Nettention.Proud.HostID fromServerHostId,
        long fromUserUid,
        Nettention.Proud.HostID toServerHostId,
        Nettention.Proud.NamedAddrPort joinedMultiServerAddr,
        System.Guid roomGuid,
        MultiNetworkMgr.MultiMode gamePlayType,
        int value)
    {
        this.FromServerHostId = fromServerHostId;
        this.FromUserUid = fromUserUid;
        this.ToSeverHostId = toServerHostId;
        this.ToUserUid = ToUserUid;
        this.JoinedMultiServerAddr = joinedMultiServerAddr;
        this.RoomGuid = roomGuid;
        this.GamePlayType = gamePlayType;
        this.Value = value;
    }
}
