/*
 * Hand-written read and write methods on the TypeModel subclass ProtoBufDLL, for the duel result,
 * friend and evolution replies, Reward and WalletReward, DeviceType and two shop requests. Each
 * message Read loops over field headers until ReadFieldHeader returns 0 at the end of the message
 * or sub-item. It creates the instance on the first field, or at the end if there were none, so it
 * never returns null. Nested messages go to the matching Read overload between StartSubItem and
 * EndSubItem. Each message Write first rejects derived types and then writes the fields in number
 * order. The shared helpers WriteResult, WriteDeviceType and WriteString handle the result code,
 * the device type number and optional strings.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

/// <summary>
/// The Read and Write methods the other slices call but none of them holds: RResultDuel (read),
/// Friend, RFriendlinessList and REvolutionItem (write), Reward (read), WalletReward, DeviceType,
/// QBeginOrder (both ways) and QBuyShop (write). They follow the field layout of the 002 contracts
/// and the pattern of the slices beside them: a field at its default is left out, an enum value
/// goes through an explicit table and anything outside it throws, and unknown fields are kept as
/// extension data.
/// </summary>
public sealed partial class ProtoBufDLL : TypeModel
{
    /// <summary>
    /// Passing an existing instance merges the stream into it, and passing null yields a new
    /// object.
    /// </summary>
    private static global::dystopia.protocol.duel.RResultDuel Read(global::dystopia.protocol.duel.RResultDuel instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        int value;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            // The instance is made lazily so that an instance passed in is filled in place.
            // NoteObject registers the object with the reader for reference tracking.
            if (instance == null) { instance = new global::dystopia.protocol.duel.RResultDuel(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
            switch (num)
            {
                case 1:
                    value = source.ReadInt32();
                    // An int that is not in KnownPacketResults throws instead of being cast. A
                    // code this build does not know fails the whole read rather than landing in
                    // result as an undefined enum value.
                    if (KnownPacketResults.Contains(value)) instance.result = (global::dystopia.protocol.packetresult.PACKETRESULT)value;
                    else source.ThrowEnumException(typeof(global::dystopia.protocol.packetresult.PACKETRESULT), value);
                    break;
                // Fields 2 to 6 are plain int32 varints. If a field repeats in the stream, the
                // last value wins.
                case 2: instance.score = source.ReadInt32(); break;
                case 3: instance.total_score = source.ReadInt32(); break;
                case 4: instance.lose = source.ReadInt32(); break;
                case 5: instance.draw = source.ReadInt32(); break;
                case 6: instance.win = source.ReadInt32(); break;
                case 7:
                    {
                        // Field 7 is length-prefixed. StartSubItem bounds the nested read so the
                        // Wallet reader stops at its end, and EndSubItem checks that exactly that
                        // length was consumed.
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // The current wallet is passed in, so repeated occurrences of field 7
                        // merge into one object, as protobuf merges nested messages.
                        global::dystopia.protocol.constant.Wallet wallet = Read(instance.wallet, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        if (wallet != null) instance.wallet = wallet;
                        break;
                    }
                // Unknown field numbers are stored on the instance rather than skipped, so writers
                // that append extension data send them back out.
                default: source.AppendExtensionData(instance); break;
            }
        }
        // An empty message still yields an object, so a caller never gets null back from this
        // overload.
        if (instance == null) { instance = new global::dystopia.protocol.duel.RResultDuel(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    private static void Write(global::dystopia.protocol.friend.Friend instance, global::ProtoBuf.ProtoWriter dest)
    {
        // Only the exact Friend type is accepted. A derived instance throws instead of being
        // written as a plain Friend.
        if (instance.GetType() != typeof(global::dystopia.protocol.friend.Friend))
            TypeModel.ThrowUnexpectedSubtype(typeof(global::dystopia.protocol.friend.Friend), instance.GetType());
        // The field 1 header is the byte 0x08 (1 shifted left by 3, wire type 0). A useruid of 0
        // is not written.
        if (instance.useruid != 0UL)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt64(instance.useruid, dest);
        }
        // System (0) is the contract's default, so it is left off like the other defaults.
        if (instance.lcharacter_id != global::dystopia.protocol.constant.CharacterId.System)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            // The switch fixes each wire number: Blade goes out as header 0x10 and then 0x02. A
            // member outside the four listed throws after the header is already in the stream, so
            // the writer is left unusable.
            switch (instance.lcharacter_id)
            {
                case global::dystopia.protocol.constant.CharacterId.System: global::ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
                case global::dystopia.protocol.constant.CharacterId.Rogue: global::ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
                case global::dystopia.protocol.constant.CharacterId.Blade: global::ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
                case global::dystopia.protocol.constant.CharacterId.Tank: global::ProtoBuf.ProtoWriter.WriteInt32(3, dest); break;
                default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, instance.lcharacter_id); break;
            }
        }
        // Null and empty nicknames are both left out. A reader cannot tell them apart and keeps
        // the Friend's own initial value.
        if (!string.IsNullOrEmpty(instance.nickname))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(instance.nickname, dest);
        }
        // level, attack, defence and last_login_time are each written as int32 varints only when
        // they are not 0.
        if (instance.level != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(instance.level, dest);
        }
        if (instance.attack != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(instance.attack, dest);
        }
        if (instance.defence != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(instance.defence, dest);
        }
        if (instance.last_login_time != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(instance.last_login_time, dest);
        }
        // A false now_login is not written. True goes out as the varint 1 after the header 0x40 (8
        // shifted left by 3).
        if (instance.now_login)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteBoolean(instance.now_login, dest);
        }
        // Extension data goes last, after the known fields, so the unknown fields read earlier are
        // sent again in the same message.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    private static void Write(global::dystopia.protocol.friend.RFriendlinessList instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::dystopia.protocol.friend.RFriendlinessList))
            TypeModel.ThrowUnexpectedSubtype(typeof(global::dystopia.protocol.friend.RFriendlinessList), instance.GetType());
        // The result is required, so field 1 is written even for RESULT_OK.
        WriteResult(instance.result, dest);
        // The result and any extension data are the only things written for this reply.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    private static void Write(global::dystopia.protocol.inventory.REvolutionItem instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::dystopia.protocol.inventory.REvolutionItem))
            TypeModel.ThrowUnexpectedSubtype(typeof(global::dystopia.protocol.inventory.REvolutionItem), instance.GetType());
        // The result always comes first as field 1, whatever its value.
        WriteResult(instance.result, dest);
        // The field 2 header is 0x12 (2 shifted left by 3, wire type 2). StartSubItem reserves the
        // length prefix, and EndSubItem fills it in once the Wallet body has been written, so the
        // two calls must pair around the nested Write.
        if (instance.wallet != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(instance.wallet, dest);
            Write(instance.wallet, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        // A null evolution_item is left out. Otherwise it is framed the same way as the wallet,
        // under field 3 with header 0x1A.
        if (instance.evolution_item != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(instance.evolution_item, dest);
            Write(instance.evolution_item, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Writes a result code as field 1. Only the codes in KnownPacketResults go out; any other
    /// value throws after the header, as in the other result writers.
    /// </summary>
    private static void WriteResult(global::dystopia.protocol.packetresult.PACKETRESULT result, global::ProtoBuf.ProtoWriter dest)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        // The cast to int is the wire number itself, with no mapping table. The PACKETRESULT
        // values must equal the contract's numbers.
        if (KnownPacketResults.Contains((int)result)) global::ProtoBuf.ProtoWriter.WriteInt32((int)result, dest);
        else global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, result);
    }

    private static global::dystopia.protocol.reward.Reward Read(global::dystopia.protocol.reward.Reward instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (instance == null) { instance = new global::dystopia.protocol.reward.Reward(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
            switch (num)
            {
                // Field 1 is an enum read straight from its varint by the RewardType reader, with
                // no sub-item framing.
                case 1: instance.rewardType = Read(instance.rewardType, source); break;
                case 2:
                    {
                        // Repeated and unpacked: each item is its own length-prefixed field 2.
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // Each item starts from null, so every field 2 entry adds a new Item
                            // rather than merging into the previous one.
                            instance.item.Add(Read((global::dystopia.protocol.item.Item)null, source));
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        } while (source.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                case 3:
                    {
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // The existing walletReward is passed in, so a repeated field 3 merges
                        // into it. Read(WalletReward) below never returns null, so a present field
                        // 3 always leaves an object.
                        global::dystopia.protocol.reward.WalletReward walletReward = Read(instance.walletReward, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        if (walletReward != null) instance.walletReward = walletReward;
                        break;
                    }
                case 4:
                    {
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // Field 4 uses the same framing and merge rule as field 3. The synapse is
                        // replaced only when the reader returns non-null.
                        global::dystopia.protocol.synapse.Synapse synapse = Read(instance.synapse, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        if (synapse != null) instance.synapse = synapse;
                        break;
                    }
                default: source.AppendExtensionData(instance); break;
            }
        }
        // A reward with no fields still comes back as an object with an empty item list.
        if (instance == null) { instance = new global::dystopia.protocol.reward.Reward(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    private static void Write(global::dystopia.protocol.reward.WalletReward instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::dystopia.protocol.reward.WalletReward))
            TypeModel.ThrowUnexpectedSubtype(typeof(global::dystopia.protocol.reward.WalletReward), instance.GetType());
        // Cash (0) is the default and is left off; any other type goes out as field 1 through the
        // WalletType writer.
        if (instance.wtype != global::dystopia.protocol.constant.WalletType.Cash) Write(instance.wtype, dest);
        // An amount of 0 is left off. A negative amount goes out through WriteInt32 as a ten-byte
        // varint.
        if (instance.amount != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(instance.amount, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    private static global::dystopia.protocol.reward.WalletReward Read(global::dystopia.protocol.reward.WalletReward instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (instance == null) { instance = new global::dystopia.protocol.reward.WalletReward(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
            switch (num)
            {
                // A repeated field 1 or 2 overwrites the earlier value, so the last occurrence
                // wins.
                case 1: instance.wtype = Read(instance.wtype, source); break;
                case 2: instance.amount = source.ReadInt32(); break;
                default: source.AppendExtensionData(instance); break;
            }
        }
        // With no fields in the sub-item, the result is a new WalletReward at its defaults, never
        // null.
        if (instance == null) { instance = new global::dystopia.protocol.reward.WalletReward(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// A DeviceType on its own, as field 1; always written, like the other enum writers.
    /// </summary>
    private static void Write(global::dystopia.protocol.shop.DeviceType value, global::ProtoBuf.ProtoWriter dest)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        WriteDeviceType(value, dest);
    }

    /// <summary>
    /// Writes a DeviceType's wire number after a header the caller has written.
    /// </summary>
    private static void WriteDeviceType(global::dystopia.protocol.shop.DeviceType value, global::ProtoBuf.ProtoWriter dest)
    {
        // EmptyType is written as 0, Aos as 1 and Ios as 2. On QBeginOrder's field 2, Ios goes out
        // as the bytes 0x10 0x02.
        switch (value)
        {
            case global::dystopia.protocol.shop.DeviceType.EmptyType: global::ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
            case global::dystopia.protocol.shop.DeviceType.Aos: global::ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
            case global::dystopia.protocol.shop.DeviceType.Ios: global::ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
            default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value); break;
        }
    }

    private static global::dystopia.protocol.shop.DeviceType Read(global::dystopia.protocol.shop.DeviceType value, global::ProtoBuf.ProtoReader source)
    {
        // Every accepted number sets result, and the default branch throws. The initial value
        // exists only to satisfy definite assignment.
        global::dystopia.protocol.shop.DeviceType result = default(global::dystopia.protocol.shop.DeviceType);
        int read = source.ReadInt32();
        switch (read)
        {
            case 0: result = global::dystopia.protocol.shop.DeviceType.EmptyType; break;
            case 1: result = global::dystopia.protocol.shop.DeviceType.Aos; break;
            case 2: result = global::dystopia.protocol.shop.DeviceType.Ios; break;
            default: source.ThrowEnumException(typeof(global::dystopia.protocol.shop.DeviceType), read); break;
        }
        return result;
    }

    private static void Write(global::dystopia.protocol.shop.QBeginOrder instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::dystopia.protocol.shop.QBeginOrder))
            TypeModel.ThrowUnexpectedSubtype(typeof(global::dystopia.protocol.shop.QBeginOrder), instance.GetType());
        // shop_id 0 and device_type EmptyType are left off, so a request with both unset carries
        // only its strings and extension data.
        if (instance.shop_id != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(instance.shop_id, dest);
        }
        if (instance.device_type != global::dystopia.protocol.shop.DeviceType.EmptyType)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            WriteDeviceType(instance.device_type, dest);
        }
        // Fields 3 to 5 are strings. WriteString drops null and empty values, so the amounts and
        // the item id go out only when set.
        WriteString(3, instance.ios_amount, dest);
        WriteString(4, instance.aos_amount, dest);
        WriteString(5, instance.item_id, dest);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    private static global::dystopia.protocol.shop.QBeginOrder Read(global::dystopia.protocol.shop.QBeginOrder instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        string text;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (instance == null) { instance = new global::dystopia.protocol.shop.QBeginOrder(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
            switch (num)
            {
                case 1: instance.shop_id = source.ReadInt32(); break;
                // device_type goes through the DeviceType reader, so any number other than 0, 1 or
                // 2 throws and ends the read.
                case 2: instance.device_type = Read(instance.device_type, source); break;
                // A null from ReadString leaves the current value in place, so an instance passed
                // in keeps its earlier text.
                case 3: if ((text = source.ReadString()) != null) instance.ios_amount = text; break;
                case 4: if ((text = source.ReadString()) != null) instance.aos_amount = text; break;
                case 5: if ((text = source.ReadString()) != null) instance.item_id = text; break;
                default: source.AppendExtensionData(instance); break;
            }
        }
        if (instance == null) { instance = new global::dystopia.protocol.shop.QBeginOrder(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// The counterpart of Read(QBuyShop): fields 1 to 4 and 7 to 10, each left out at its default.
    /// </summary>
    private static void Write(global::dystopia.protocol.shop.QBuyShop instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::dystopia.protocol.shop.QBuyShop))
            TypeModel.ThrowUnexpectedSubtype(typeof(global::dystopia.protocol.shop.QBuyShop), instance.GetType());
        if (instance.shop_id != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(instance.shop_id, dest);
        }
        // CashShop (0) is the default and is left off. As an example, GachaShop goes out as the
        // header 0x10 and then 0x03.
        if (instance.shop_type != global::dystopia.protocol.constant.ShopType.CashShop)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            switch (instance.shop_type)
            {
                case global::dystopia.protocol.constant.ShopType.CashShop: global::ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
                case global::dystopia.protocol.constant.ShopType.GoldShop: global::ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
                case global::dystopia.protocol.constant.ShopType.TicketShop: global::ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
                case global::dystopia.protocol.constant.ShopType.GachaShop: global::ProtoBuf.ProtoWriter.WriteInt32(3, dest); break;
                case global::dystopia.protocol.constant.ShopType.CouponShop: global::ProtoBuf.ProtoWriter.WriteInt32(4, dest); break;
                case global::dystopia.protocol.constant.ShopType.NonstopShop: global::ProtoBuf.ProtoWriter.WriteInt32(5, dest); break;
                case global::dystopia.protocol.constant.ShopType.DuelShop: global::ProtoBuf.ProtoWriter.WriteInt32(6, dest); break;
                case global::dystopia.protocol.constant.ShopType.SynapseShop: global::ProtoBuf.ProtoWriter.WriteInt32(7, dest); break;
                case global::dystopia.protocol.constant.ShopType.HotShop: global::ProtoBuf.ProtoWriter.WriteInt32(8, dest); break;
                default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, instance.shop_type); break;
            }
        }
        // Buy types map to wire numbers that are not contiguous: 0 to 9, then 20 and 21, 100 to
        // 105, 201 to 204 and 301 to 305. The field 3 header is 0x18.
        if (instance.buy_type != global::dystopia.protocol.constant.WalletType.Cash)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            switch (instance.buy_type)
            {
                case global::dystopia.protocol.constant.WalletType.Cash: global::ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
                case global::dystopia.protocol.constant.WalletType.Gold: global::ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
                case global::dystopia.protocol.constant.WalletType.SocialPoint: global::ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
                case global::dystopia.protocol.constant.WalletType.RecaptureTicket: global::ProtoBuf.ProtoWriter.WriteInt32(3, dest); break;
                case global::dystopia.protocol.constant.WalletType.InfiltrateTicket: global::ProtoBuf.ProtoWriter.WriteInt32(4, dest); break;
                case global::dystopia.protocol.constant.WalletType.GoldenTicket: global::ProtoBuf.ProtoWriter.WriteInt32(5, dest); break;
                case global::dystopia.protocol.constant.WalletType.ChallengeTicket: global::ProtoBuf.ProtoWriter.WriteInt32(6, dest); break;
                case global::dystopia.protocol.constant.WalletType.NonStopTicket: global::ProtoBuf.ProtoWriter.WriteInt32(7, dest); break;
                case global::dystopia.protocol.constant.WalletType.DuelTicket: global::ProtoBuf.ProtoWriter.WriteInt32(8, dest); break;
                case global::dystopia.protocol.constant.WalletType.ChargeCash: global::ProtoBuf.ProtoWriter.WriteInt32(9, dest); break;
                case global::dystopia.protocol.constant.WalletType.NonstopMedal: global::ProtoBuf.ProtoWriter.WriteInt32(20, dest); break;
                case global::dystopia.protocol.constant.WalletType.DuelMedal: global::ProtoBuf.ProtoWriter.WriteInt32(21, dest); break;
                case global::dystopia.protocol.constant.WalletType.SubChangeInitCoupon: global::ProtoBuf.ProtoWriter.WriteInt32(100, dest); break;
                case global::dystopia.protocol.constant.WalletType.SubReinforceInitCoupon: global::ProtoBuf.ProtoWriter.WriteInt32(101, dest); break;
                case global::dystopia.protocol.constant.WalletType.StageBuffAPCoupon: global::ProtoBuf.ProtoWriter.WriteInt32(102, dest); break;
                case global::dystopia.protocol.constant.WalletType.StageBuffDPCoupon: global::ProtoBuf.ProtoWriter.WriteInt32(103, dest); break;
                case global::dystopia.protocol.constant.WalletType.StageBuffSPCoupon: global::ProtoBuf.ProtoWriter.WriteInt32(104, dest); break;
                case global::dystopia.protocol.constant.WalletType.StageBuffAutoCoupon: global::ProtoBuf.ProtoWriter.WriteInt32(105, dest); break;
                case global::dystopia.protocol.constant.WalletType.SimulationBuffAPCoupon: global::ProtoBuf.ProtoWriter.WriteInt32(201, dest); break;
                case global::dystopia.protocol.constant.WalletType.SimulationBuffDPCoupon: global::ProtoBuf.ProtoWriter.WriteInt32(202, dest); break;
                case global::dystopia.protocol.constant.WalletType.SimulationBuffSPCoupon: global::ProtoBuf.ProtoWriter.WriteInt32(203, dest); break;
                case global::dystopia.protocol.constant.WalletType.SimulationBuffAutoCoupon: global::ProtoBuf.ProtoWriter.WriteInt32(204, dest); break;
                case global::dystopia.protocol.constant.WalletType.PvPBuffAPCoupon: global::ProtoBuf.ProtoWriter.WriteInt32(301, dest); break;
                case global::dystopia.protocol.constant.WalletType.PvPBuffDPCoupon: global::ProtoBuf.ProtoWriter.WriteInt32(302, dest); break;
                case global::dystopia.protocol.constant.WalletType.PvPBuffSPCoupon: global::ProtoBuf.ProtoWriter.WriteInt32(303, dest); break;
                case global::dystopia.protocol.constant.WalletType.PvPBuffAutoCoupon: global::ProtoBuf.ProtoWriter.WriteInt32(304, dest); break;
                case global::dystopia.protocol.constant.WalletType.SafetyCoupon: global::ProtoBuf.ProtoWriter.WriteInt32(305, dest); break;
                // DefaultWalletType is the one negative wire number. WriteInt32 sign-extends -1,
                // so it costs ten bytes after the header.
                case global::dystopia.protocol.constant.WalletType.DefaultWalletType: global::ProtoBuf.ProtoWriter.WriteInt32(-1, dest); break;
                default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, instance.buy_type); break;
            }
        }
        // A buy_amount of 0 is left off, and any other value goes out as an int32 varint under
        // field 4.
        if (instance.buy_amount != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(instance.buy_amount, dest);
        }
        WriteString(7, instance.receipt, dest);
        // Here device_type is field 8, not field 2 as in QBeginOrder, but it uses the same number
        // table through WriteDeviceType.
        if (instance.device_type != global::dystopia.protocol.shop.DeviceType.EmptyType)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
            WriteDeviceType(instance.device_type, dest);
        }
        // server_order_id and signature follow at fields 9 and 10, each written only when it is
        // neither null nor empty.
        WriteString(9, instance.server_order_id, dest);
        WriteString(10, instance.signature, dest);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Writes an optional string field; null and empty are both left out.
    /// </summary>
    private static void WriteString(int field, string text, global::ProtoBuf.ProtoWriter dest)
    {
        // The early return writes neither header nor body, so an absent string costs no bytes. A
        // non-empty one gets the header (field shifted left by 3) plus 2, which is 0x3A for field
        // 7.
        if (string.IsNullOrEmpty(text)) return;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(field, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.ProtoWriter.WriteString(text, dest);
    }
}
