using System.Collections.Generic;
using Xunit;
using dystopia.protocol.constant;

// Chat: channels, messages, whispers. POPUP_chatting's prefab is art, so the tests go
// through ChatNetworkMgr with what POPUP_chatting hands it (OnButton_btn_send's ChatMessageParameter,
// OnButton_btn_ok's channel). The other user is a plain Proud client (ChatPeer).
public class ChatTests
{
    /// <summary>What the log-in screens do after the postbox: QChatInfo, then connect to chat (4001).</summary>
    internal static void JoinChat(ClientHarness client)
    {
        Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestChatInfo(ok, fail)));
        bool connected = false;
        ChatNetworkMgr.instance.Connect(() => connected = true);
        // Waits up to 5000 frames, far more than Run's default 600. It needs both the connect
        // callback and dic_currentChatList, because Lines reads that list.
        Assert.True(client.Run(() => connected && ChatNetworkMgr.instance.dic_currentChatList != null, 5000), "no chat logon");
    }

    internal static void Send(ChatType type, string message, string to = null)
    {
        // Sets only the sender, text and type, plus the receiver for whispers. The null callbacks
        // mean callers wait on the chat lines that result instead.
        ChatMessageParameter param = new ChatMessageParameter();
        param.m_fromNickname = GameGlobal.instance.userInfo.nickName;
        param.m_chatMessage = message;
        param.m_chatType = type;
        if (to != null)
            param.m_toNickname = to;
        ChatNetworkMgr.instance.RequestSendChatMessage(param, null, null);
    }

    private static List<string> Lines(ChattingCategory category)
    {
        // Keeps only each line's formatted Msg text, such as "[All] friend: hello".
        return ChatNetworkMgr.instance.dic_currentChatList[category].ConvertAll(line => line.Msg);
    }

    [Fact]
    public void ChannelMessagesAndWhispersReachBothUsers()
    {
        using (ClientHarness client = new ClientHarness())
        {
            client.LogInWithNewCharacter(CharacterId.Rogue, "tester");
            JoinChat(client);
            Assert.Equal(1, ChatNetworkMgr.instance.CurrentChannel);
            Assert.Equal(new List<string> { "Entered channel 1." }, Lines(ChattingCategory.Total));

            using (ChatPeer friend = new ChatPeer(client.Server, "friend"))
            {
                friend.Say("hello");
                // The entry line makes 1, so 2 means friend's hello arrived. At 321, 3 local lines
                // and 2 peer messages mean "hi all" reached both sides, with the peer's own hello
                // at index 0.
                Assert.True(Peers.Run(client, () => Lines(ChattingCategory.Total).Count == 2, friend.Client));
                Send(ChatType.ChatType_General, "hi all");
                Assert.True(Peers.Run(client, () => Lines(ChattingCategory.Total).Count == 3 && friend.Messages.Count == 2, friend.Client));
                Assert.Equal(new List<string> { "Entered channel 1.", "[All] friend: hello", "[All] tester: hi all" }, Lines(ChattingCategory.Total));
                Assert.Equal("tester", friend.Messages[1].m_fromNickname);
                Assert.Equal("hi all", friend.Messages[1].m_chatMessage);

                // A whisper is written down when it is sent; the server's echo of it is dropped.
                Send(ChatType.ChatType_Direct, "psst", "friend");
                // This is checked before any frame runs, so the whisper line is added locally as
                // it is sent.
                Assert.Equal(new List<string> { "[Whisper] To friend: psst" }, Lines(ChattingCategory.Whisper));
                Assert.True(Peers.Run(client, () => friend.Messages.Count == 3, friend.Client));
                Assert.Equal(ChatType.ChatType_Direct, friend.Messages[2].m_chatType);
                Assert.Equal("psst", friend.Messages[2].m_chatMessage);
                friend.Say("what?", "tester");
                Assert.True(Peers.Run(client, () => Lines(ChattingCategory.Whisper).Count == 2, friend.Client));
                Assert.Equal(new List<string> { "[Whisper] To friend: psst", "[Whisper] From friend: what?" }, Lines(ChattingCategory.Whisper));
                Assert.True(ChatNetworkMgr.instance.isNewMessageWhisper);
                // Total has 5 lines: the entry, hello, hi all and both whispers. Whispers go to
                // Total too, and a kept echo would make 6.
                Assert.Equal(5, Lines(ChattingCategory.Total).Count);
            }
        }
    }

    [Fact]
    public void AChannelMoveTakesEffectOnlyWhenTheServerAcceptsIt()
    {
        using (ClientHarness client = new ClientHarness())
        {
            client.LogInWithNewCharacter(CharacterId.Rogue, "tester");
            JoinChat(client);

            int moved = 0;
            // moved counts only success callbacks; the fail callback is null.
            ChatNetworkMgr.instance.RequestMoveChannel(7, () => moved++, null);
            Assert.True(client.Run(() => moved == 1, 2000));
            Assert.Equal(7, ChatNetworkMgr.instance.CurrentChannel);

            // POPUP_chatting lets channels up to 999 through; the server has 100. The reply to a
            // later request shows the refusal has been handled.
            ChatNetworkMgr.instance.RequestMoveChannel(500, () => moved++, null);
            bool listed = false;
            // An empty user list is enough; only the arrival of its reply matters. Afterwards
            // moved still at 1 and channel still 7 show that the refused move neither called back
            // nor changed CurrentChannel.
            ChatNetworkMgr.instance.RequestPlayingUserList(new List<ulong>(), () => listed = true, null);
            Assert.True(client.Run(() => listed, 2000));
            Assert.Equal(1, moved);
            Assert.Equal(7, ChatNetworkMgr.instance.CurrentChannel);
        }
    }
}
