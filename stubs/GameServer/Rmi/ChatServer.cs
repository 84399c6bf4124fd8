// Stand-in for the game's server (it is not rebuilt): the chat server, on the Proud stand-in's
// NetServer, built on the tree's own server-side classes: ChatC2S.Stub receives, ChatS2C.Proxy
// answers (protocol version Infiltrate.Vars.GetGuid(2), as ChatNetworkMgr connects). It answers
//   4001 logon -> 5002 / 5003            4002 chat -> 5004 to the channel (a whisper to its two
//   4003 move channel -> 5006 / 5007          ends), 5005 when the whisper's target is not here
//   4004 who is logged on -> 5008        4005 PvP match -> 5011 / 5012, then 5015 (the PvP
//   4006 cancel the match -> 5013 / 5014      server's address and a room) once a second player
//   4013 revenge invite -> 5017 / 5018        asks, or 5016 when none comes in time
//        to the sender, 5019 to the invitee; the invitee's 4014 -> 5020 to the sender
//   4015 / 4016 the test room (a P2P group).
// A logon must name a user of this server and, when it brings one, that user's session id.
// The infiltrate RMIs (4007-4012) are never sent by the client and get no answer.

namespace GameServerStandIn
{
	using System;
	using System.Collections.Generic;
	using System.Threading;
	using Nettention.Proud;

	internal sealed class ChatServer
	{
		private const string ChatName = "chat";

		private sealed class ChatUser
		{
			public HostID Host;
			public ulong Uid;
			public string Nickname;
			public int Channel;
		}

		private sealed class MatchWait
		{
			public ChatUser User;
			public Timer Timer;
		}

		private readonly GameServer game;
		private readonly PvpServer pvp;
		private readonly NetServer server = new NetServer();
		private readonly ChatC2S.Stub stub = new ChatC2S.Stub();
		private readonly ChatS2C.Proxy proxy = new ChatS2C.Proxy();
		private readonly object gate = new object();
		private readonly Dictionary<HostID, ChatUser> users = new Dictionary<HostID, ChatUser>();
		private readonly List<MatchWait> queue = new List<MatchWait>();
		private HostID testGroup = HostID.HostID_None;

		public int Port
		{
			get { return server.ServerPort; }
		}

		public ChatServer(GameServer game, PvpServer pvp)
		{
			this.game = game;
			this.pvp = pvp;
			stub.REQUEST_ChatLogon = (remote, rmiContext, useruid, sessionID, nickName, channel) => Logon(remote, useruid, sessionID, channel);
			stub.REQUEST_SendChatMessage = (remote, rmiContext, chatMessage) => SendChatMessage(remote, chatMessage);
			stub.REQUEST_MoveChatChannel = (remote, rmiContext, channel) => MoveChatChannel(remote, channel);
			stub.REQUEST_IsLogonUserList = (remote, rmiContext, useruids) => IsLogonUserList(remote, useruids);
			stub.REQUEST_PvpMatchJoin = (remote, rmiContext, level, score) => PvpMatchJoin(remote);
			stub.REQUEST_PvpMatchCancel = (remote, rmiContext) => PvpMatchCancel(remote);
			stub.REQUEST_InviteGameRoom = (remote, rmiContext, inviteRoomParameter) => InviteGameRoom(remote, inviteRoomParameter);
			stub.REQUEST_InviteGameRoomResult = (remote, rmiContext, inviteRoomParameter, resultStatus) => InviteGameRoomResult(remote, inviteRoomParameter, resultStatus);
			stub.Request_JoinTestRoom = (remote, rmiContext) => JoinTestRoom(remote);
			stub.Request_OutTestRoom = (remote, rmiContext) => OutTestRoom(remote);

			server.ClientLeaveHandler = (host, reason) => Leave(host);
			RmiHosting.Start(server, stub, proxy, game, "chat", 2);
		}

		public void Stop()
		{
			lock (gate)
			{
				foreach (MatchWait wait in queue)
					wait.Timer.Dispose();
				queue.Clear();
			}
			server.Stop();
		}

		private static RmiContext Reliable
		{
			get { return RmiContext.ReliableSend; }
		}

		private ChatUser Find(HostID host)
		{
			ChatUser user;
			return users.TryGetValue(host, out user) ? user : null;
		}

		private ChatUser FindByUid(ulong uid)
		{
			foreach (ChatUser user in users.Values)
			{
				if (user.Uid == uid)
					return user;
			}
			return null;
		}

		private ChatUser FindByNickname(string nickname)
		{
			foreach (ChatUser user in users.Values)
			{
				if (string.Equals(user.Nickname, nickname, StringComparison.Ordinal))
					return user;
			}
			return null;
		}

		private bool Logon(HostID remote, ulong useruid, string sessionID, int channel)
		{
			string nickname;
			ProudNetErrorCode refused;
			if (!AccountCheck.Check(game, useruid, sessionID, out nickname, out refused))
			{
				game.Log.WriteLine("GameServer chat: logon of user " + useruid + " refused: " + refused);
				proxy.RESPONSE_ChatLogonFailed(remote, Reliable, refused);
				return true;
			}
			ChatUser user = new ChatUser();
			user.Host = remote;
			user.Uid = useruid;
			user.Nickname = nickname;
			user.Channel = channel >= 1 && channel <= game.Catalog.ChatChannels ? channel : 1;
			lock (gate)
			{
				ChatUser earlier = FindByUid(useruid);
				if (earlier != null)
					users.Remove(earlier.Host);
				users[remote] = user;
			}
			lock (game.State.Gate)
				game.State.SetOnline(useruid, true);
			game.Log.WriteLine("GameServer chat: " + nickname + " logged on, channel " + user.Channel);
			proxy.RESPONSE_ChatLogonSuccess(remote, Reliable, user.Channel);
			return true;
		}

		/// <summary>The sender's name is the server's; a whisper goes to its target and back to the sender.</summary>
		private bool SendChatMessage(HostID remote, ChatMessageParameter chatMessage)
		{
			List<HostID> receivers = new List<HostID>();
			ProudNetErrorCode failure = ProudNetErrorCode.ErrorCode_End;
			lock (gate)
			{
				ChatUser from = Find(remote);
				if (from == null || chatMessage == null)
				{
					failure = ProudNetErrorCode.ErrorCode_UserNotLogon;
				}
				else
				{
					chatMessage.m_fromNickname = from.Nickname;
					chatMessage.m_fromServerHostID = remote;
					if (chatMessage.m_chatType == ChatType.ChatType_Direct)
					{
						ChatUser to = FindByNickname(chatMessage.m_toNickname);
						if (to == null)
						{
							failure = ProudNetErrorCode.ErrorCode_UserNotFound;
						}
						else
						{
							chatMessage.m_toServerHostID = to.Host;
							receivers.Add(to.Host);
							if (to.Host != remote)
								receivers.Add(remote);
						}
					}
					else
					{
						foreach (ChatUser user in users.Values)
						{
							if (user.Channel == from.Channel)
								receivers.Add(user.Host);
						}
					}
				}
			}
			if (failure != ProudNetErrorCode.ErrorCode_End)
				proxy.NOTIFY_SendChatMessageFailed(remote, Reliable, failure);
			else
				proxy.NOTIFY_ChatMessage(receivers.ToArray(), Reliable, chatMessage);
			return true;
		}

		private bool MoveChatChannel(HostID remote, int channel)
		{
			ProudNetErrorCode failure = ProudNetErrorCode.ErrorCode_End;
			lock (gate)
			{
				ChatUser user = Find(remote);
				if (user == null)
					failure = ProudNetErrorCode.ErrorCode_UserNotLogon;
				else if (channel < 1 || channel > game.Catalog.ChatChannels)
					failure = ProudNetErrorCode.ErrorCode_ChannelInfoNotFound;
				else
					user.Channel = channel;
			}
			if (failure != ProudNetErrorCode.ErrorCode_End)
			{
				proxy.RESPONSE_MoveChatChannelFailed(remote, Reliable, failure);
				return true;
			}
			NamedAddrPort address = new NamedAddrPort();
			address.addr = "127.0.0.1";
			address.port = (ushort)Port;
			proxy.RESPONSE_MoveChatChannelSuccess(remote, Reliable, ChatName, address);
			return true;
		}

		private bool IsLogonUserList(HostID remote, List<ulong> useruids)
		{
			List<ulong> online = new List<ulong>();
			lock (gate)
			{
				if (useruids != null)
				{
					foreach (ulong uid in useruids)
					{
						if (FindByUid(uid) != null && !online.Contains(uid))
							online.Add(uid);
					}
				}
			}
			proxy.RESPONSE_IsLogonUserList(remote, Reliable, online);
			return true;
		}

		/// <summary>The first two players asking are matched; one left alone is told after PvpMatchWaitSeconds.</summary>
		private bool PvpMatchJoin(HostID remote)
		{
			ChatUser user;
			MatchWait partner = null;
			lock (gate)
			{
				user = Find(remote);
				if (user == null || queue.Exists(w => w.User.Host == remote))
				{
					proxy.RESPONSE_PvpMatchJoinFailed(remote, Reliable, user == null ? ProudNetErrorCode.ErrorCode_UserNotLogon : ProudNetErrorCode.ErrorCode_Unexpected);
					return true;
				}
				proxy.RESPONSE_PvpMatchJoinSuccess(remote, Reliable);
				partner = queue.Find(w => w.User.Uid != user.Uid);
				if (partner != null)
				{
					queue.Remove(partner);
					partner.Timer.Dispose();
				}
				else
				{
					MatchWait wait = new MatchWait();
					wait.User = user;
					wait.Timer = new Timer(state => MatchTimedOut(wait), null, Math.Max(1, game.Catalog.PvpMatchWaitSeconds) * 1000, Timeout.Infinite);
					queue.Add(wait);
				}
			}
			if (partner != null)
			{
				System.Guid room = pvp.CreateRoom(partner.User.Uid, user.Uid);
				game.Log.WriteLine("GameServer chat: " + partner.User.Nickname + " and " + user.Nickname + " matched, room " + room);
				proxy.NOTIFY_PvpMatchResult(new[] { partner.User.Host, user.Host }, Reliable, pvp.Address, room);
			}
			return true;
		}

		private void MatchTimedOut(MatchWait wait)
		{
			lock (gate)
			{
				if (!queue.Remove(wait))
					return;
				wait.Timer.Dispose();
			}
			game.Log.WriteLine("GameServer chat: no PvP opponent for " + wait.User.Nickname);
			proxy.NOTIFY_PvpMatchFailed(wait.User.Host, Reliable, ProudNetErrorCode.ErrorCode_OtherUserInfoNotFound);
		}

		private bool PvpMatchCancel(HostID remote)
		{
			MatchWait wait;
			lock (gate)
			{
				wait = queue.Find(w => w.User.Host == remote);
				if (wait != null)
				{
					queue.Remove(wait);
					wait.Timer.Dispose();
				}
			}
			if (wait != null)
				proxy.RESPONSE_PvpMatchCancelSuccess(remote, Reliable);
			else
				proxy.RESPONSE_PvpMatchCancelFailed(remote, Reliable, ProudNetErrorCode.ErrorCode_Unexpected);
			return true;
		}

		/// <summary>A revenge invite: the PvP room named in it is opened again for the two, and the invitee is asked.</summary>
		private bool InviteGameRoom(HostID remote, InviteRoomParameter invite)
		{
			ChatUser from;
			ChatUser to;
			lock (gate)
			{
				from = Find(remote);
				to = invite == null ? null : FindByUid((ulong)invite.ToUserUid);
			}
			if (from == null || to == null)
			{
				proxy.RESPONSE_InviteGameRoomFailed(remote, Reliable, from == null ? ProudNetErrorCode.ErrorCode_UserNotLogon : ProudNetErrorCode.ErrorCode_UserNotFound);
				return true;
			}
			invite.FromServerHostId = remote;
			invite.FromUserUid = (long)from.Uid;
			invite.ToSeverHostId = to.Host;
			if (invite.GamePlayType == MultiNetworkMgr.MultiMode.PvP)
			{
				invite.RoomGuid = pvp.OpenRoom(invite.RoomGuid, from.Uid, to.Uid);
				invite.JoinedMultiServerAddr = pvp.Address;
			}
			proxy.RESPONSE_InviteGameRoomSuccess(remote, Reliable);
			proxy.NOTIFY_InviteGameRoom(to.Host, Reliable, invite);
			return true;
		}

		/// <summary>The invitee's answer goes to whoever invited it.</summary>
		private bool InviteGameRoomResult(HostID remote, InviteRoomParameter invite, InviteRoomResultStatus resultStatus)
		{
			ChatUser inviter;
			lock (gate)
				inviter = invite == null ? null : FindByUid((ulong)invite.FromUserUid);
			if (inviter != null)
				proxy.NOTIFY_InvitaGameRoomResult(inviter.Host, Reliable, invite, resultStatus);
			return true;
		}

		private bool JoinTestRoom(HostID remote)
		{
			lock (gate)
			{
				if (testGroup == HostID.HostID_None)
					testGroup = server.CreateP2PGroup(new[] { remote }, null);
				else
					server.JoinP2PGroup(remote, testGroup);
			}
			return true;
		}

		private bool OutTestRoom(HostID remote)
		{
			lock (gate)
			{
				if (testGroup != HostID.HostID_None)
					server.LeaveP2PGroup(remote, testGroup);
			}
			return true;
		}

		private void Leave(HostID host)
		{
			ChatUser user;
			lock (gate)
			{
				user = Find(host);
				users.Remove(host);
				MatchWait wait = queue.Find(w => w.User.Host == host);
				if (wait != null)
				{
					queue.Remove(wait);
					wait.Timer.Dispose();
				}
				if (user != null && FindByUid(user.Uid) != null)
					user = null;
			}
			if (user != null)
			{
				lock (game.State.Gate)
					game.State.SetOnline(user.Uid, false);
			}
		}
	}

	/// <summary>Whether a logon names a user of this server (and, when it brings one, its session).</summary>
	internal static class AccountCheck
	{
		public static bool Check(GameServer game, ulong useruid, string sessionID, out string nickname, out ProudNetErrorCode refused)
		{
			lock (game.State.Gate)
			{
				Account account = game.State.FindByUid(useruid);
				nickname = account == null ? null : account.Nickname;
				if (account == null)
				{
					refused = ProudNetErrorCode.ErrorCode_UserNotFound;
					return false;
				}
				if (!string.IsNullOrEmpty(sessionID) && sessionID != account.SessionId)
				{
					refused = ProudNetErrorCode.ErrorCode_UserNotLogon;
					return false;
				}
				refused = ProudNetErrorCode.ErrorCode_End;
				return true;
			}
		}
	}
}
