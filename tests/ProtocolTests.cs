/*
 * Checks that protocol messages keep their fields when they pass between two serializers. Send
 * writes a request with ProtoBufDLL and reads it with protobuf-net's default runtime model;
 * Receive goes the other way for responses. Each test builds a message, runs it through one or
 * both helpers, and compares the fields, so any disagreement between the two models on field
 * numbers, nesting or enum values shows up as a wrong value or a throw. The helpers share no state
 * and use fresh streams on every call. The last test skips the helpers and feeds raw bytes
 * straight to ProtoBufDLL.
 */
using System.IO;
using ProtoBuf;
using ProtoBuf.Meta;
using Xunit;
using dystopia.protocol.constant;
using dystopia.protocol.packetresult;

/// <summary>
/// A request leaves through the precompiled serializer and is read by protobuf-net's own
/// attribute model (the server's side of the contract); the response comes back the other way
/// and is read as PacketReceiver reads it: new ProtoBufDLL().Deserialize(stream, null, typeof(T)).
/// </summary>
public class ProtocolTests
{
    /// <summary>
    /// Serialize leaves the stream positioned at its end, so rewinding to zero is what lets
    /// Deserialize see the bytes rather than start reading at the end.
    /// </summary>
    static T Send<T>(object request)
    {
        var wire = new MemoryStream();
        new ProtoBufDLL().Serialize(wire, request);
        wire.Position = 0;
        return (T)RuntimeTypeModel.Default.Deserialize(wire, null, typeof(T));
    }

    /// <summary>
    /// ToArray copies the written bytes into a new stream that starts at position zero, so no
    /// rewind is needed; the `as T` cast yields null instead of throwing if another type comes
    /// back.
    /// </summary>
    static T Receive<T>(object response) where T : class
    {
        var wire = new MemoryStream();
        RuntimeTypeModel.Default.Serialize(wire, response);
        using (var dataStream = new MemoryStream(wire.ToArray()))
            return new ProtoBufDLL().Deserialize(dataStream, null, typeof(T)) as T;
    }

    [Fact]
    public void GiftsTakeCarriesTheChosenGiftsAndReturnsTheRewards()
    {
        // An explicit gift uid together with ALL_TAKE checks that the repeated field and the
        // nested enum both cross in one request.
        var request = new dystopia.protocol.gift.QGiftsTake { all_take_type = dystopia.protocol.gift.QGiftsTake.AllTakeType.ALL_TAKE };
        request.giftboxuids.Add(300);
        var sent = Send<dystopia.protocol.gift.QGiftsTake>(request);
        Assert.Equal(new ulong[] { 300 }, sent.giftboxuids);
        Assert.Equal(dystopia.protocol.gift.QGiftsTake.AllTakeType.ALL_TAKE, sent.all_take_type);

        var response = new dystopia.protocol.gift.RGiftsTake { result = PACKETRESULT.RESULT_OK };
        // A wallet reward nested two levels deep checks that sub-messages, and the enums inside
        // them, are read the way they were written.
        response.gift_rewards.Add(new dystopia.protocol.reward.Reward { rewardType = RewardType.RewardWallet, walletReward = new dystopia.protocol.reward.WalletReward { wtype = WalletType.DuelMedal, amount = 50 } });
        response.pass_gifts.Add(new dystopia.protocol.gift.Gift { giftboxuid = 300, wcharacter_id = CharacterId.Tank, category = GiftboxCategory.ItemBox, gift_info = new dystopia.protocol.gift.GiftInfo { item_key = "sword", wtype = WalletType.Gold } });
        var got = Receive<dystopia.protocol.gift.RGiftsTake>(response);
        Assert.Equal(WalletType.DuelMedal, got.gift_rewards[0].walletReward.wtype);
        Assert.Equal(50, got.gift_rewards[0].walletReward.amount);
        Assert.Equal(CharacterId.Tank, got.pass_gifts[0].wcharacter_id);
        Assert.Equal(GiftboxCategory.ItemBox, got.pass_gifts[0].category);
        Assert.Equal("sword", got.pass_gifts[0].gift_info.item_key);
    }

    [Fact]
    public void QuestRewardNamesTheQuestAndReturnsRewardAndNextQuest()
    {
        Assert.Equal(11, Send<dystopia.protocol.quest.QQuestReward>(new dystopia.protocol.quest.QQuestReward { quest_id = 11 }).quest_id);

        // The result is a failure code rather than RESULT_OK, so the test also covers error
        // members of PACKETRESULT, not just the success value.
        var got = Receive<dystopia.protocol.quest.RQuestReward>(new dystopia.protocol.quest.RQuestReward
        {
            result = PACKETRESULT.QUEST_STATUS_IS_NOT_STANBY,
            quest_reward = new dystopia.protocol.reward.Reward { rewardType = RewardType.RewardSynapse },
            next_quest = new dystopia.protocol.quest.Quest { quest_id = 12, quest_type = QuestType.WeeklyQuest, status = dystopia.protocol.constant.QuestStatus.QuestCompleted },
        });
        Assert.Equal(PACKETRESULT.QUEST_STATUS_IS_NOT_STANBY, got.result);
        Assert.Equal(RewardType.RewardSynapse, got.quest_reward.rewardType);
        Assert.Equal(QuestType.WeeklyQuest, got.next_quest.quest_type);
        Assert.Equal(dystopia.protocol.constant.QuestStatus.QuestCompleted, got.next_quest.status);
    }

    [Fact]
    public void FriendRequestListComesBackWithTheFriends()
    {
        Assert.Equal(77UL, Send<dystopia.protocol.friend.QFriendRequestDelete>(new dystopia.protocol.friend.QFriendRequestDelete { delete_useruid = 77 }).delete_useruid);

        var response = new dystopia.protocol.friend.RFriendRequestList { result = PACKETRESULT.ALREADY_FRIEND };
        response.friends.Add(new dystopia.protocol.friend.Friend { useruid = 77, lcharacter_id = CharacterId.Blade, nickname = "kim", now_login = true });
        var got = Receive<dystopia.protocol.friend.RFriendRequestList>(response);
        Assert.Equal(PACKETRESULT.ALREADY_FRIEND, got.result);
        Assert.Equal(CharacterId.Blade, got.friends[0].lcharacter_id);
        Assert.Equal("kim", got.friends[0].nickname);
        Assert.True(got.friends[0].now_login);
    }

    [Fact]
    public void DuelResultGoesOutUnderTheContractsNumbers()
    {
        // Both enums are declared inside QResultDuel, so this checks that nested enum types keep
        // the same numbers in both models.
        var sent = Send<dystopia.protocol.duel.QResultDuel>(new dystopia.protocol.duel.QResultDuel { result = dystopia.protocol.duel.QResultDuel.DuelResult.WIN, play_type = dystopia.protocol.duel.QResultDuel.DuelPlayType.Ai });
        Assert.Equal(dystopia.protocol.duel.QResultDuel.DuelResult.WIN, sent.result);
        Assert.Equal(dystopia.protocol.duel.QResultDuel.DuelPlayType.Ai, sent.play_type);

        // The Wallet is sent with no fields set; NotNull checks that an empty sub-message still
        // arrives as an object rather than being dropped.
        var got = Receive<dystopia.protocol.duel.RResultDuel>(new dystopia.protocol.duel.RResultDuel { result = PACKETRESULT.AI_MATCHING_FAIL, win = 3, wallet = new Wallet() });
        Assert.Equal(PACKETRESULT.AI_MATCHING_FAIL, got.result);
        Assert.Equal(3, got.win);
        Assert.NotNull(got.wallet);
    }

    [Fact]
    public void ResultCodeTheSerializerDoesNotKnowIsRefused()
    {
        // Field 1 (varint) holding 12345, which no PACKETRESULT member has.
        var bytes = new byte[] { 0x08, 0xB9, 0x60 };
        // Only ProtoBufDLL reads here, and the test expects a ProtoException rather than a message
        // holding a result value it cannot name.
        using (var dataStream = new MemoryStream(bytes))
            Assert.Throws<ProtoException>(() => new ProtoBufDLL().Deserialize(dataStream, null, typeof(dystopia.protocol.quest.RQuestList)));
    }
}
