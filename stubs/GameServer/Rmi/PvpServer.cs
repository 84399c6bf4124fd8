// Stand-in for the game's server (it is not rebuilt): the PvP server, on the Proud stand-in's
// NetServer, built on the tree's own server-side classes: PvpC2S.Stub receives, PvpS2C.Proxy
// answers (protocol version Infiltrate.Vars.GetGuid(4), as MultiNetworkMgr connects). A room is
// made by the chat server when it matches two players (or opened again for a revenge); then
//   7001 logon -> 8002 / 8003;  7002 join the room -> the players share a P2P group (their
//   character info and moves go peer to peer, relayed by the NetServer), 8005 Wait to the first,
//   8005 WaitComplete to both once two are in (8004 when the room is unknown);
//   7005 each player's HP -> 8005 MatchReady once both told it, and the match clock starts;
//   7007 a hit -> the server takes the damage off the target's HP and sends the hit, with the HP
//   left, to both (8008); 8009 ends the match when a player's HP reaches 0, when one leaves, or
//   when the clock runs out (more HP wins, equal HP is a draw);
//   7006 an attack -> 8007 to the other player; 7008 ping -> 8010; 7003 / 7004 the revenge wait.
// 8009 names the winner by the user uid it logged on with (0 on a draw).

namespace GameServerStandIn
{
	using System;
	using System.Collections.Generic;
	using System.Threading;
	using Nettention.Proud;

	internal sealed class PvpServer
	{
		private sealed class Room
		{
			public System.Guid Id;
			/// <summary>The users matched into the room.</summary>
			public readonly List<ulong> Uids = new List<ulong>();
			/// <summary>The players in the room now, by their HostID.</summary>
			public readonly Dictionary<HostID, ulong> Members = new Dictionary<HostID, ulong>();
			public readonly Dictionary<HostID, float> Hp = new Dictionary<HostID, float>();
			public HostID Group = HostID.HostID_None;
			public PvpRoomStatus Status = PvpRoomStatus.PvpRoomStatus_Wait;
			public Timer Clock;
		}

		private readonly GameServer game;
		private readonly NetServer server = new NetServer();
		private readonly PvpC2S.Stub stub = new PvpC2S.Stub();
		private readonly PvpS2C.Proxy proxy = new PvpS2C.Proxy();
		private readonly object gate = new object();
		private readonly Dictionary<System.Guid, Room> rooms = new Dictionary<System.Guid, Room>();
		private readonly Dictionary<HostID, ulong> logons = new Dictionary<HostID, ulong>();

		public int Port
		{
			get { return server.ServerPort; }
		}

		/// <summary>Where the chat server tells clients to connect.</summary>
		public NamedAddrPort Address
		{
			get
			{
				NamedAddrPort address = new NamedAddrPort();
				address.addr = "127.0.0.1";
				address.port = (ushort)Port;
				return address;
			}
		}

		public PvpServer(GameServer game)
		{
			this.game = game;
			stub.REQUEST_PvpLogon = (remote, rmiContext, useruid, sessionID) => Logon(remote, useruid, sessionID);
			stub.REQUEST_JoinRoom = (remote, rmiContext, roomGuid) => JoinRoom(remote, roomGuid);
			stub.REQUEST_RevengeMatchWait = (remote, rmiContext) => RevengeMatchWait(remote);
			stub.REQUEST_RevengeMatchWaitComplete = (remote, rmiContext) => RevengeMatchWaitComplete(remote);
			stub.NOTIFY_CharacterInfo = (remote, rmiContext, characterSlot, characterHp) => CharacterInfo(remote, characterHp);
			stub.NOTIFY_PlayerAttack = (remote, rmiContext, playerAttackParameter) => PlayerAttack(remote, playerAttackParameter);
			stub.NOTIFY_HitUser = (remote, rmiContext, hitParameter) => HitUser(remote, hitParameter);
			stub.REQUEST_PingTest = (remote, rmiContext, actionTime) => proxy.RESPONSE_PingTestSuccess(remote, RmiContext.ReliableSend, actionTime) || true;

			server.ClientLeaveHandler = (host, reason) => Leave(host);
			RmiHosting.Start(server, stub, proxy, game, "PvP", 4);
		}

		public void Stop()
		{
			lock (gate)
			{
				foreach (Room room in rooms.Values)
				{
					if (room.Clock != null)
						room.Clock.Dispose();
				}
				rooms.Clear();
			}
			server.Stop();
		}

		/// <summary>A room for two matched users.</summary>
		public System.Guid CreateRoom(ulong first, ulong second)
		{
			Room room = new Room();
			room.Id = System.Guid.NewGuid();
			room.Uids.Add(first);
			room.Uids.Add(second);
			lock (gate)
				rooms[room.Id] = room;
			return room.Id;
		}

		/// <summary>The room a revenge invite names, opened again for the two (a new one when it is gone).</summary>
		public System.Guid OpenRoom(System.Guid roomGuid, ulong inviter, ulong invitee)
		{
			lock (gate)
			{
				Room room;
				if (!rooms.TryGetValue(roomGuid, out room) || !room.Uids.Contains(inviter) || !room.Uids.Contains(invitee))
					return CreateRoom(inviter, invitee);
				Reset(room);
				return room.Id;
			}
		}

		private static void Reset(Room room)
		{
			if (room.Clock != null)
			{
				room.Clock.Dispose();
				room.Clock = null;
			}
			room.Hp.Clear();
			room.Status = PvpRoomStatus.PvpRoomStatus_Wait;
		}

		private Room RoomOf(HostID host)
		{
			foreach (Room room in rooms.Values)
			{
				if (room.Members.ContainsKey(host))
					return room;
			}
			return null;
		}

		private HostID[] MembersOf(Room room)
		{
			return new List<HostID>(room.Members.Keys).ToArray();
		}

		private bool Logon(HostID remote, ulong useruid, string sessionID)
		{
			string nickname;
			ProudNetErrorCode refused;
			if (!AccountCheck.Check(game, useruid, sessionID, out nickname, out refused))
			{
				game.Log.WriteLine("GameServer PvP: logon of user " + useruid + " refused: " + refused);
				proxy.RESPONSE_PvpLogonFailed(remote, RmiContext.ReliableSend, refused);
				return true;
			}
			lock (gate)
				logons[remote] = useruid;
			proxy.RESPONSE_PvpLogonSuccess(remote, RmiContext.ReliableSend);
			return true;
		}

		private bool JoinRoom(HostID remote, System.Guid roomGuid)
		{
			lock (gate)
			{
				ulong uid;
				Room room;
				if (!logons.TryGetValue(remote, out uid))
				{
					proxy.RESPONSE_JoinRoomFailed(remote, RmiContext.ReliableSend, ProudNetErrorCode.ErrorCode_UserNotLogon);
					return true;
				}
				if (!rooms.TryGetValue(roomGuid, out room) || !room.Uids.Contains(uid))
				{
					proxy.RESPONSE_JoinRoomFailed(remote, RmiContext.ReliableSend, ProudNetErrorCode.ErrorCode_RoomNotFound);
					return true;
				}
				if (room.Status == PvpRoomStatus.PvpRoomStatus_MatchEnd)
					Reset(room);
				foreach (KeyValuePair<HostID, ulong> member in new List<KeyValuePair<HostID, ulong>>(room.Members))
				{
					// The same user again (it reconnected): its old connection leaves the room.
					if (member.Value == uid && member.Key != remote)
					{
						room.Members.Remove(member.Key);
						server.LeaveP2PGroup(member.Key, room.Group);
					}
				}
				room.Members[remote] = uid;
				if (room.Group == HostID.HostID_None)
					room.Group = server.CreateP2PGroup(new[] { remote }, null);
				else
					server.JoinP2PGroup(remote, room.Group);
				if (room.Members.Count >= 2)
				{
					room.Status = PvpRoomStatus.PvpRoomStatus_WaitComplete;
					proxy.NOTIFY_RoomStatus(MembersOf(room), RmiContext.ReliableSend, room.Status);
				}
				else
				{
					proxy.NOTIFY_RoomStatus(remote, RmiContext.ReliableSend, PvpRoomStatus.PvpRoomStatus_Wait);
				}
			}
			return true;
		}

		private bool RevengeMatchWait(HostID remote)
		{
			lock (gate)
			{
				Room room = RoomOf(remote);
				if (room == null)
					return true;
				Reset(room);
				room.Status = PvpRoomStatus.PvpRoomStatus_RevengeWait;
				if (room.Members.Count > 1)
					proxy.NOTIFY_RoomStatus(OthersOf(room, remote), RmiContext.ReliableSend, room.Status);
			}
			return true;
		}

		private bool RevengeMatchWaitComplete(HostID remote)
		{
			lock (gate)
			{
				Room room = RoomOf(remote);
				if (room != null && room.Members.Count >= 2)
				{
					room.Status = PvpRoomStatus.PvpRoomStatus_WaitComplete;
					proxy.NOTIFY_RoomStatus(MembersOf(room), RmiContext.ReliableSend, room.Status);
				}
			}
			return true;
		}

		/// <summary>A player's HP; once both players told theirs the match is ready and its clock starts.</summary>
		private bool CharacterInfo(HostID remote, float characterHp)
		{
			lock (gate)
			{
				Room room = RoomOf(remote);
				if (room == null)
					return true;
				room.Hp[remote] = characterHp;
				if (room.Status == PvpRoomStatus.PvpRoomStatus_WaitComplete && room.Members.Count >= 2 && room.Hp.Count >= room.Members.Count)
				{
					room.Status = PvpRoomStatus.PvpRoomStatus_MatchReady;
					proxy.NOTIFY_RoomStatus(MembersOf(room), RmiContext.ReliableSend, room.Status);
					Room started = room;
					room.Clock = new Timer(state => ClockRanOut(started), null, Math.Max(1, game.Catalog.PvpMatchSeconds) * 1000, Timeout.Infinite);
				}
			}
			return true;
		}

		private HostID[] OthersOf(Room room, HostID host)
		{
			List<HostID> others = new List<HostID>(room.Members.Keys);
			others.Remove(host);
			return others.ToArray();
		}

		private bool PlayerAttack(HostID remote, PlayerAttackParameter attack)
		{
			lock (gate)
			{
				Room room = RoomOf(remote);
				if (room != null && room.Members.Count > 1)
					proxy.NOTIFY_PlayerAttack(OthersOf(room, remote), RmiContext.ReliableSend, attack);
			}
			return true;
		}

		private static bool InMatch(Room room)
		{
			return room.Status == PvpRoomStatus.PvpRoomStatus_MatchReady || room.Status == PvpRoomStatus.PvpRoomStatus_MatchStart;
		}

		/// <summary>Takes the damage off each target's HP, tells both players, and ends the match at 0 HP.</summary>
		private bool HitUser(HostID remote, MultiUserHitParameter hit)
		{
			lock (gate)
			{
				Room room = RoomOf(remote);
				if (room == null || hit == null || !InMatch(room))
					return true;
				hit.attackerID = remote;
				HostID fallen = HostID.HostID_None;
				if (hit.damagePrams != null)
				{
					for (int i = 0; i < hit.damagePrams.Count; i++)
					{
						MulitiUserDamageParamater damage = hit.damagePrams[i];
						float hp;
						if (!room.Hp.TryGetValue(damage.targetID, out hp))
							continue;
						hp = Math.Max(0f, hp - Math.Max(0, damage.damage));
						room.Hp[damage.targetID] = hp;
						damage.reminingHP = hp;
						if (hp <= 0f)
							fallen = damage.targetID;
					}
				}
				proxy.NOTIFY_HitUser(MembersOf(room), RmiContext.ReliableSend, hit);
				if (fallen != HostID.HostID_None)
					End(room, remote, false);
			}
			return true;
		}

		private void ClockRanOut(Room room)
		{
			lock (gate)
			{
				if (!InMatch(room))
					return;
				HostID best = HostID.HostID_None;
				float bestHp = -1f;
				bool draw = false;
				foreach (KeyValuePair<HostID, float> hp in room.Hp)
				{
					if (!room.Members.ContainsKey(hp.Key))
						continue;
					if (hp.Value > bestHp)
					{
						best = hp.Key;
						bestHp = hp.Value;
						draw = false;
					}
					else if (hp.Value == bestHp)
					{
						draw = true;
					}
				}
				End(room, draw ? HostID.HostID_None : best, draw);
			}
		}

		/// <summary>Called under the gate.</summary>
		private void End(Room room, HostID winner, bool draw)
		{
			room.Status = PvpRoomStatus.PvpRoomStatus_MatchEnd;
			if (room.Clock != null)
			{
				room.Clock.Dispose();
				room.Clock = null;
			}
			game.Log.WriteLine("GameServer PvP: room " + room.Id + " ended, " + (draw ? "a draw" : "won by host " + (int)winner));
			ulong winnerUid;
			if (draw || !logons.TryGetValue(winner, out winnerUid))
				winnerUid = 0;
			proxy.NOTIFY_PvpMatchResult(MembersOf(room), RmiContext.ReliableSend, winnerUid, draw);
		}

		/// <summary>A player gone in the middle of a match loses it.</summary>
		private void Leave(HostID host)
		{
			lock (gate)
			{
				logons.Remove(host);
				Room room = RoomOf(host);
				if (room == null)
					return;
				room.Members.Remove(host);
				if (InMatch(room) && room.Members.Count == 1)
				{
					foreach (HostID left in room.Members.Keys)
						End(room, left, false);
				}
				if (room.Members.Count == 0)
				{
					if (room.Clock != null)
						room.Clock.Dispose();
					room.Clock = null;
					server.DestroyP2PGroup(room.Group);
					room.Group = HostID.HostID_None;
				}
			}
		}
	}
}
