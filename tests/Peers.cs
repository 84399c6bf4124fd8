using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using GameServerStandIn;
using Nettention.Proud;
using Xunit;

/// <summary>
/// Plain Proud clients a test drives itself: the far end of an RMI, or the second party of a duel,
/// a party or a whisper (the client's own managers are singletons, one per process).
/// </summary>
internal static class Peers
{
    public const uint ChatVersion = 2;
    public const uint PvpVersion = 4;

    /// <summary>A client with these proxies and stubs attached, joined to the server on this machine's port.</summary>
    public static NetClient Connect(int port, uint versionAdd, params object[] parts)
    {
        NetClient client = new NetClient();
        foreach (object part in parts)
        {
            if (part is RmiProxy)
                client.AttachProxy((RmiProxy)part);
            else
                client.AttachStub((RmiStub)part);
        }
        bool? joined = null;
        client.JoinServerCompleteHandler = (info, reply) => joined = info.errorType == ErrorType.ErrorType_Ok;
        NetConnectionParam param = new NetConnectionParam();
        param.serverIP = "127.0.0.1";
        param.serverPort = (ushort)port;
        param.protocolVersion = new Nettention.Proud.Guid(Infiltrate.Vars.GetGuid(versionAdd));
        Assert.True(client.Connect(param, new ErrorInfo()));
        Assert.True(Pump(() => joined.HasValue, client), "no join");
        Assert.True(joined.Value, "join refused");
        return client;
    }

    /// <summary>Delivers the clients' received messages (FrameMove) until done holds; false after 10 s.</summary>
    public static bool Pump(Func<bool> done, params NetClient[] clients)
    {
        Stopwatch clock = Stopwatch.StartNew();
        while (clock.ElapsedMilliseconds < 10000)
        {
            foreach (NetClient client in clients)
                client.FrameMove();
            if (done())
                return true;
            Thread.Sleep(2);
        }
        return false;
    }

    /// <summary>The client's frames and the peers' messages together, until done holds.</summary>
    public static bool Run(ClientHarness client, Func<bool> done, params NetClient[] peers)
    {
        return client.Run(() =>
        {
            foreach (NetClient peer in peers)
                peer.FrameMove();
            return done();
        }, 20000);
    }
}

/// <summary>Another user of the game server, logged on to its chat server through the tree's chat proxy and stub.</summary>
internal sealed class ChatPeer : IDisposable
{
    public readonly ulong Uid;
    public readonly string Nickname;
    public readonly ChatC2S.Proxy Proxy = new ChatC2S.Proxy();
    public readonly ChatS2C.Stub Stub = new ChatS2C.Stub();
    public readonly NetClient Client;
    /// <summary>The chat lines that reached this user.</summary>
    public readonly List<ChatMessageParameter> Messages = new List<ChatMessageParameter>();
    /// <summary>Where a PvP match found for this user is played (5015).</summary>
    public NamedAddrPort PvpServer;
    public System.Guid PvpRoom;

    public ChatPeer(GameServer server, string nickname, int channel = 1)
    {
        lock (server.State.Gate)
            Uid = server.State.CreateAccount(nickname).Uid;
        Nickname = nickname;
        bool loggedOn = false;
        Stub.RESPONSE_ChatLogonSuccess = (remote, rmiContext, ch) => loggedOn = true;
        Stub.NOTIFY_ChatMessage = (remote, rmiContext, chatMessage) =>
        {
            Messages.Add(chatMessage);
            return true;
        };
        Stub.NOTIFY_PvpMatchResult = (remote, rmiContext, serverAddr, roomGuid) =>
        {
            PvpServer = serverAddr;
            PvpRoom = roomGuid;
            return true;
        };
        Client = Peers.Connect(server.ChatPort, Peers.ChatVersion, Proxy, Stub);
        Proxy.REQUEST_ChatLogon(HostID.HostID_Server, RmiContext.ReliableSend, Uid, null, nickname, channel);
        Assert.True(Peers.Pump(() => loggedOn, Client), "no chat logon");
    }

    public void Say(string message, string whisperTo = null)
    {
        ChatMessageParameter chat = new ChatMessageParameter();
        chat.m_chatType = whisperTo == null ? ChatType.ChatType_General : ChatType.ChatType_Direct;
        chat.m_chatMessage = message;
        chat.m_fromNickname = Nickname;
        chat.m_toNickname = whisperTo ?? string.Empty;
        Proxy.REQUEST_SendChatMessage(HostID.HostID_Server, RmiContext.ReliableSend, chat);
    }

    public void Dispose()
    {
        Client.Disconnect();
    }
}

/// <summary>
/// The other player of a duel on the PvP server, as MultiNetworkMgr plays it: logs on, joins the
/// room, sends its character to each member that joins the room's P2P group, and tells its HP.
/// </summary>
internal sealed class PvpPeer : IDisposable
{
    public readonly PvpC2S.Proxy C2S = new PvpC2S.Proxy();
    public readonly PvpS2C.Stub S2C = new PvpS2C.Stub();
    public readonly PvpC2C.Proxy C2CProxy = new PvpC2C.Proxy();
    public readonly PvpC2C.Stub C2CStub = new PvpC2C.Stub();
    public readonly NetClient Client;
    public PvpRoomStatus Status = PvpRoomStatus.PvpRoomStatus_None;
    /// <summary>The characters the other members sent, by their HostID.</summary>
    public readonly Dictionary<HostID, UserCharacter> Members = new Dictionary<HostID, UserCharacter>();

    public PvpPeer(NamedAddrPort server, ulong uid, System.Guid room, UserCharacter character)
    {
        S2C.RESPONSE_PvpLogonSuccess = (remote, rmiContext) => C2S.REQUEST_JoinRoom(HostID.HostID_Server, RmiContext.ReliableSend, room);
        S2C.NOTIFY_RoomStatus = (remote, rmiContext, roomStatus) =>
        {
            Status = roomStatus;
            return true;
        };
        C2CStub.NOTIFY_CharacterInfo = (remote, rmiContext, userHostID, userCharacterInfo) =>
        {
            Members[userHostID] = userCharacterInfo;
            return true;
        };
        Client = Peers.Connect(server.port, Peers.PvpVersion, C2S, S2C, C2CProxy, C2CStub);
        Client.P2PMemberJoinHandler = (member, group, count, customField) =>
        {
            if (member != Client.GetLocalHostID())
                C2CProxy.NOTIFY_CharacterInfo(member, RmiContext.ReliableSend, Client.GetLocalHostID(), character);
        };
        C2S.REQUEST_PvpLogon(HostID.HostID_Server, RmiContext.ReliableSend, uid, null);
    }

    public void Dispose()
    {
        Client.Disconnect();
    }
}
