/*
 * Reads and writes the gift-box protocol messages (Gift, GiftInfo, QGiftList, QGiftsTake and its
 * AllTakeType enum) with protobuf-net's low-level ProtoReader and ProtoWriter, as static overloads
 * on one partial TypeModel class. Each message Read loops over field headers, creates its object
 * on the first field it meets and registers it with the reader, turns enum wire integers back into
 * members, and stores unrecognised fields as extension data. Gift's Read calls GiftInfo's Read for
 * its nested field 7 inside a sub-item. Each Write rejects subclasses, emits only fields that
 * differ from their default, and ends by appending stored extension data so unknown fields survive
 * a round trip. The field numbers and enum integers in each Read must stay identical to those in
 * the matching Write.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using dystopia.protocol.constant;
using dystopia.protocol.gift;

public sealed partial class ProtoBufDLL : TypeModel
{
    /// <summary>
    /// Decodes one Gift from the reader's current message or sub-item and returns it. If instance
    /// is non-null, only the fields present on the wire overwrite its values, so an existing object
    /// is merged into rather than reset. If instance is null, a new Gift is created the first time
    /// any field (known or unknown) appears, or at the end for an empty message.
    /// </summary>
    private static dystopia.protocol.gift.Gift Read(dystopia.protocol.gift.Gift instance, ProtoBuf.ProtoReader source)
    {
        // The enum locals start at their default and are overwritten only by a recognised wire
        // value. Any other value reaches ThrowEnumException before the assignment to the instance.
        dystopia.protocol.constant.CharacterId _character_id = default(dystopia.protocol.constant.CharacterId);
        dystopia.protocol.constant.GiftboxCategory _category = default(dystopia.protocol.constant.GiftboxCategory);
        int key;
        // ReadFieldHeader yields the next field number and returns 0 at the end of the message or
        // of the current sub-item. That is what stops this loop for both top-level and nested
        // reads.
        while ((key = source.ReadFieldHeader()) > 0)
        {
            switch (key)
            {
                case (1): {
                    // Every case repeats this lazy creation because any field may arrive first.
                    // Without it, the first assignment would dereference a null instance.
                    if (instance == null)
                    {
                        // The new object is registered with the reader through NoteObject at the
                        // moment it is created, before any of its fields are set.
                        ProtoBuf.ProtoReader.NoteObject(instance = new dystopia.protocol.gift.Gift(), source);
                    }
                    // Field 1 is decoded as an unsigned 64-bit varint, so the full ulong range of
                    // giftboxuid fits.
                    ulong _my_uid = source.ReadUInt64();
                    instance.giftboxuid = _my_uid;
                    break;
                }
                case (2): {
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new dystopia.protocol.gift.Gift(), source);
                    }
                    ulong _my_uid = source.ReadUInt64();
                    instance.wuseruid = _my_uid;
                    break;
                }
                case (3): {
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new dystopia.protocol.gift.Gift(), source);
                    }
                    // The local name is reused in every case but holds whatever that field's value
                    // is; here it is the nickname string.
                    string _my_uid = source.ReadString();
                    // When ReadString gives null, the assignment is skipped, so the nickname
                    // already on the instance (or the constructor default) is kept.
                    if (_my_uid != null)
                    {
                        instance.wnickname = _my_uid;
                    }
                    break;
                }
                case (4): {
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new dystopia.protocol.gift.Gift(), source);
                    }
                    // The character id travels as a plain Int32 and is mapped member by member
                    // rather than cast. For example, wire value 2 becomes Blade and 0 becomes
                    // System.
                    int _enumvalue = source.ReadInt32();
                    switch (_enumvalue)
                    {
                        case (0): {
                            _character_id = dystopia.protocol.constant.CharacterId.System;
                            break;
                        }
                        case (1): {
                            _character_id = dystopia.protocol.constant.CharacterId.Rogue;
                            break;
                        }
                        case (2): {
                            _character_id = dystopia.protocol.constant.CharacterId.Blade;
                            break;
                        }
                        case (3): {
                            _character_id = dystopia.protocol.constant.CharacterId.Tank;
                            break;
                        }
                        // Any integer outside 0 to 3, for example 7, is handed to
                        // ThrowEnumException along with the enum type, so an unknown character id
                        // fails the read instead of producing an undefined enum value.
                        default: {
                            source.ThrowEnumException(typeof(dystopia.protocol.constant.CharacterId), _enumvalue);
                            break;
                        }
                    }
                    // Only a value that passed the mapping above reaches the instance. A repeated
                    // field 4 simply overwrites the earlier value, so the last one on the wire
                    // wins.
                    instance.wcharacter_id = _character_id;
                    break;
                }
                case (5): {
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new dystopia.protocol.gift.Gift(), source);
                    }
                    string _my_uid = source.ReadString();
                    if (_my_uid != null)
                    {
                        instance.msg = _my_uid;
                    }
                    break;
                }
                case (6): {
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new dystopia.protocol.gift.Gift(), source);
                    }
                    // Categories use the same scheme as character ids, with six known values. For
                    // example, 4 maps to GachaBox and 5 to SynapseBox; anything else goes to the
                    // default branch.
                    int _enumvalue = source.ReadInt32();
                    switch (_enumvalue)
                    {
                        case (0): {
                            _category = dystopia.protocol.constant.GiftboxCategory.WalletBox;
                            break;
                        }
                        case (1): {
                            _category = dystopia.protocol.constant.GiftboxCategory.ItemBox;
                            break;
                        }
                        case (2): {
                            _category = dystopia.protocol.constant.GiftboxCategory.TicketBox;
                            break;
                        }
                        case (3): {
                            _category = dystopia.protocol.constant.GiftboxCategory.CouponBox;
                            break;
                        }
                        case (4): {
                            _category = dystopia.protocol.constant.GiftboxCategory.GachaBox;
                            break;
                        }
                        case (5): {
                            _category = dystopia.protocol.constant.GiftboxCategory.SynapseBox;
                            break;
                        }
                        default: {
                            source.ThrowEnumException(typeof(dystopia.protocol.constant.GiftboxCategory), _enumvalue);
                            break;
                        }
                    }
                    instance.category = _category;
                    break;
                }
                case (7): {
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new dystopia.protocol.gift.Gift(), source);
                    }
                    // The current gift_info is passed into the nested Read, so a second occurrence
                    // of field 7 merges into the object built by the first. When it is null,
                    // GiftInfo's Read creates a fresh one.
                    dystopia.protocol.gift.GiftInfo _my_uid = instance.gift_info;
                    // StartSubItem reads the length prefix and confines the reader to the nested
                    // GiftInfo bytes. That is why the nested loop stops at the end of the
                    // sub-message and not at the end of Gift. It must always be paired with the
                    // EndSubItem two lines below, using the same token.
                    ProtoBuf.SubItemToken _token_uid = ProtoBuf.ProtoReader.StartSubItem(source);
                    dystopia.protocol.gift.GiftInfo _ret_uid = ProtoBufDLL.Read(_my_uid, source);
                    // EndSubItem closes the sub-item opened above and returns the reader to Gift's
                    // own bounds, so the outer loop can go on to the fields that follow field 7.
                    ProtoBuf.ProtoReader.EndSubItem(_token_uid, source);
                    dystopia.protocol.gift.GiftInfo _set_tmp_uid = (_ret_uid);
                    // The result is stored only when non-null, which leaves any earlier gift_info
                    // in place if the nested read returns nothing.
                    if (_set_tmp_uid != null)
                    {
                        instance.gift_info = _set_tmp_uid;
                    }
                    break;
                }
                case (8): {
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new dystopia.protocol.gift.Gift(), source);
                    }
                    // ltime is read as an unsigned 32-bit varint and stored unchanged.
                    uint _my_uid = source.ReadUInt32();
                    instance.ltime = _my_uid;
                    break;
                }
                // Field numbers not listed above, for example a field 9 added to the message
                // later, are kept instead of skipped.
                default: {
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new dystopia.protocol.gift.Gift(), source);
                    }
                    // AppendExtensionData copies the raw field into the instance's IExtensible
                    // storage, so a later Write can emit it again. The cast needs Gift to
                    // implement IExtensible; otherwise it throws at run time.
                    source.AppendExtensionData((ProtoBuf.IExtensible)(instance));
                    break;
                }
            }
        }
        // A message with no fields at all never enters a case, so the object is created here. The
        // method therefore does not return null for an empty message.
        if (instance == null)
        {
            ProtoBuf.ProtoReader.NoteObject(instance = new dystopia.protocol.gift.Gift(), source);
        }
        return (instance);
    }
    /// <summary>
    /// Encodes one GiftInfo as fields 1 to 8 plus extension data, using the same numbers and enum
    /// integers that GiftInfo's Read expects. Any field left at its default (null or empty string,
    /// zero int, or the enum member that encodes as 0) is omitted from the output.
    /// </summary>
    private static void Write(dystopia.protocol.gift.GiftInfo source, ProtoBuf.ProtoWriter dest)
    {
        // Only the exact GiftInfo type is accepted. A subclass instance is rejected through
        // ThrowUnexpectedSubtype, since this writer knows only GiftInfo's own fields.
        if ((source.GetType() != typeof(dystopia.protocol.gift.GiftInfo)))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.gift.GiftInfo), source.GetType());
        }
        // A null item_key and an empty item_key are both written as nothing. On reading back, the
        // field is absent, so the key keeps whatever value the new object starts with.
        string _item_key = source.item_key;
        if ((_item_key != null))
        {
            if ((_item_key != ""))
            {
                // String values use the length-delimited wire type, and the header must be written
                // before the value it labels.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(_item_key, dest);
            }
        }
        // Zero counts are omitted because the reader leaves an absent int field at the object's
        // default. A count of 3 writes a field-2 header followed by the varint 3.
        int _count = source.count;
        if ((0 != _count))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(_count, dest);
        }
        // reinforce, evolution and synapse_id follow the same rule as count: written only when
        // non-zero, under fields 3, 4 and 5.
        int _reinforce = source.reinforce;
        if ((0 != _reinforce))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(_reinforce, dest);
        }
        int _evolution = source.evolution;
        if ((0 != _evolution))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(_evolution, dest);
        }
        int _synapse_id = source.synapse_id;
        if ((0 != _synapse_id))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(_synapse_id, dest);
        }
        // Cash is the member that encodes as 0, so it is left out and the header is written only
        // for other members. For example, Gold writes a field-6 header and then 1.
        dystopia.protocol.constant.WalletType _wtype = source.wtype;
        if ((_wtype != dystopia.protocol.constant.WalletType.Cash))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
            // The wire integers are not consecutive: tickets use 0 to 9, medals 20 and 21, coupons
            // 100 to 105, 201 to 204 and 301 to 305, and DefaultWalletType uses -1. GiftInfo's
            // Read must list exactly the same pairs.
            switch (_wtype)
            {
                case (dystopia.protocol.constant.WalletType.Cash): {
                    ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                    break;
                }
                case (dystopia.protocol.constant.WalletType.Gold): {
                    ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                    break;
                }
                case (dystopia.protocol.constant.WalletType.SocialPoint): {
                    ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                    break;
                }
                case (dystopia.protocol.constant.WalletType.RecaptureTicket): {
                    ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                    break;
                }
                case (dystopia.protocol.constant.WalletType.InfiltrateTicket): {
                    ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                    break;
                }
                case (dystopia.protocol.constant.WalletType.GoldenTicket): {
                    ProtoBuf.ProtoWriter.WriteInt32(5, dest);
                    break;
                }
                case (dystopia.protocol.constant.WalletType.ChallengeTicket): {
                    ProtoBuf.ProtoWriter.WriteInt32(6, dest);
                    break;
                }
                case (dystopia.protocol.constant.WalletType.NonStopTicket): {
                    ProtoBuf.ProtoWriter.WriteInt32(7, dest);
                    break;
                }
                case (dystopia.protocol.constant.WalletType.DuelTicket): {
                    ProtoBuf.ProtoWriter.WriteInt32(8, dest);
                    break;
                }
                case (dystopia.protocol.constant.WalletType.ChargeCash): {
                    ProtoBuf.ProtoWriter.WriteInt32(9, dest);
                    break;
                }
                case (dystopia.protocol.constant.WalletType.NonstopMedal): {
                    ProtoBuf.ProtoWriter.WriteInt32(20, dest);
                    break;
                }
                case (dystopia.protocol.constant.WalletType.DuelMedal): {
                    ProtoBuf.ProtoWriter.WriteInt32(21, dest);
                    break;
                }
                case (dystopia.protocol.constant.WalletType.SubChangeInitCoupon): {
                    ProtoBuf.ProtoWriter.WriteInt32(100, dest);
                    break;
                }
                case (dystopia.protocol.constant.WalletType.SubReinforceInitCoupon): {
                    ProtoBuf.ProtoWriter.WriteInt32(101, dest);
                    break;
                }
                case (dystopia.protocol.constant.WalletType.StageBuffAPCoupon): {
                    ProtoBuf.ProtoWriter.WriteInt32(102, dest);
                    break;
                }
                case (dystopia.protocol.constant.WalletType.StageBuffDPCoupon): {
                    ProtoBuf.ProtoWriter.WriteInt32(103, dest);
                    break;
                }
                case (dystopia.protocol.constant.WalletType.StageBuffSPCoupon): {
                    ProtoBuf.ProtoWriter.WriteInt32(104, dest);
                    break;
                }
                case (dystopia.protocol.constant.WalletType.StageBuffAutoCoupon): {
                    ProtoBuf.ProtoWriter.WriteInt32(105, dest);
                    break;
                }
                case (dystopia.protocol.constant.WalletType.SimulationBuffAPCoupon): {
                    ProtoBuf.ProtoWriter.WriteInt32(201, dest);
                    break;
                }
                case (dystopia.protocol.constant.WalletType.SimulationBuffDPCoupon): {
                    ProtoBuf.ProtoWriter.WriteInt32(202, dest);
                    break;
                }
                case (dystopia.protocol.constant.WalletType.SimulationBuffSPCoupon): {
                    ProtoBuf.ProtoWriter.WriteInt32(203, dest);
                    break;
                }
                case (dystopia.protocol.constant.WalletType.SimulationBuffAutoCoupon): {
                    ProtoBuf.ProtoWriter.WriteInt32(204, dest);
                    break;
                }
                case (dystopia.protocol.constant.WalletType.PvPBuffAPCoupon): {
                    ProtoBuf.ProtoWriter.WriteInt32(301, dest);
                    break;
                }
                case (dystopia.protocol.constant.WalletType.PvPBuffDPCoupon): {
                    ProtoBuf.ProtoWriter.WriteInt32(302, dest);
                    break;
                }
                case (dystopia.protocol.constant.WalletType.PvPBuffSPCoupon): {
                    ProtoBuf.ProtoWriter.WriteInt32(303, dest);
                    break;
                }
                case (dystopia.protocol.constant.WalletType.PvPBuffAutoCoupon): {
                    ProtoBuf.ProtoWriter.WriteInt32(304, dest);
                    break;
                }
                case (dystopia.protocol.constant.WalletType.SafetyCoupon): {
                    ProtoBuf.ProtoWriter.WriteInt32(305, dest);
                    break;
                }
                // -1 is written as an Int32 varint. Under the protobuf varint rules for negative
                // int32 values, it is sign-extended and takes ten bytes on the wire.
                case (dystopia.protocol.constant.WalletType.DefaultWalletType): {
                    ProtoBuf.ProtoWriter.WriteInt32(-1, dest);
                    break;
                }
                // A WalletType value outside the listed members, such as one cast from an
                // arbitrary int, makes ThrowEnumException fail the write. This means the header
                // written above is never followed by a value.
                default: {
                    ProtoBuf.ProtoWriter.ThrowEnumException(dest, _wtype);
                    break;
                }
            }
        }
        // randombox_id follows the same rule as item_key: null or empty means no field 7.
        string _randombox_id = source.randombox_id;
        if ((_randombox_id != null))
        {
            if ((_randombox_id != ""))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(_randombox_id, dest);
            }
        }
        // RewardItem encodes as 0 and is omitted. RewardSynapse, for example, writes a field-8
        // header and then 5.
        dystopia.protocol.constant.RewardType _reward_type = source.reward_type;
        if ((_reward_type != dystopia.protocol.constant.RewardType.RewardItem))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
            switch (_reward_type)
            {
                case (dystopia.protocol.constant.RewardType.RewardItem): {
                    ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                    break;
                }
                case (dystopia.protocol.constant.RewardType.RewardWallet): {
                    ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                    break;
                }
                case (dystopia.protocol.constant.RewardType.RewardGacha): {
                    ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                    break;
                }
                case (dystopia.protocol.constant.RewardType.RewardTicket): {
                    ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                    break;
                }
                case (dystopia.protocol.constant.RewardType.RewardCoupon): {
                    ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                    break;
                }
                case (dystopia.protocol.constant.RewardType.RewardSynapse): {
                    ProtoBuf.ProtoWriter.WriteInt32(5, dest);
                    break;
                }
                case (dystopia.protocol.constant.RewardType.RewardRefill): {
                    ProtoBuf.ProtoWriter.WriteInt32(6, dest);
                    break;
                }
                default: {
                    ProtoBuf.ProtoWriter.ThrowEnumException(dest, _reward_type);
                    break;
                }
            }
        }
        // Extension data captured by an earlier Read is appended after all known fields, so fields
        // this code does not know are passed through unchanged.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)(source), dest);
    }
    /// <summary>
    /// Decodes one GiftInfo, merging into instance when one is given and creating it on the first
    /// field otherwise. The field numbers and enum integers mirror GiftInfo's Write above, so a
    /// written object reads back with the same values for every known field.
    /// </summary>
    private static dystopia.protocol.gift.GiftInfo Read(dystopia.protocol.gift.GiftInfo instance, ProtoBuf.ProtoReader source)
    {
        // Enum values are decoded into these locals and copied to the instance only after they
        // pass the mapping.
        dystopia.protocol.constant.WalletType _wtype = default(dystopia.protocol.constant.WalletType);
        dystopia.protocol.constant.RewardType _reward_type = default(dystopia.protocol.constant.RewardType);
        int key;
        while ((key = source.ReadFieldHeader()) > 0)
        {
            switch (key)
            {
                case (1): {
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new dystopia.protocol.gift.GiftInfo(), source);
                    }
                    // A null string result leaves the existing item_key in place.
                    string _my_conf_key = source.ReadString();
                    if (_my_conf_key != null)
                    {
                        instance.item_key = _my_conf_key;
                    }
                    break;
                }
                case (2): {
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new dystopia.protocol.gift.GiftInfo(), source);
                    }
                    // count, reinforce, evolution and synapse_id are plain Int32 varints, assigned
                    // directly with no range check. A repeated field overwrites the earlier value.
                    int _my_conf_key = source.ReadInt32();
                    instance.count = _my_conf_key;
                    break;
                }
                case (3): {
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new dystopia.protocol.gift.GiftInfo(), source);
                    }
                    int _my_conf_key = source.ReadInt32();
                    instance.reinforce = _my_conf_key;
                    break;
                }
                case (4): {
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new dystopia.protocol.gift.GiftInfo(), source);
                    }
                    int _my_conf_key = source.ReadInt32();
                    instance.evolution = _my_conf_key;
                    break;
                }
                case (5): {
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new dystopia.protocol.gift.GiftInfo(), source);
                    }
                    int _my_conf_key = source.ReadInt32();
                    instance.synapse_id = _my_conf_key;
                    break;
                }
                case (6): {
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new dystopia.protocol.gift.GiftInfo(), source);
                    }
                    // The wallet type is matched against the same integers the writer uses. For
                    // example, 101 becomes SubReinforceInitCoupon and 20 becomes NonstopMedal; a
                    // gap value such as 10 or 150 reaches the default branch.
                    int _enumvalue = source.ReadInt32();
                    switch (_enumvalue)
                    {
                        case (0): {
                            _wtype = dystopia.protocol.constant.WalletType.Cash;
                            break;
                        }
                        case (1): {
                            _wtype = dystopia.protocol.constant.WalletType.Gold;
                            break;
                        }
                        case (2): {
                            _wtype = dystopia.protocol.constant.WalletType.SocialPoint;
                            break;
                        }
                        case (3): {
                            _wtype = dystopia.protocol.constant.WalletType.RecaptureTicket;
                            break;
                        }
                        case (4): {
                            _wtype = dystopia.protocol.constant.WalletType.InfiltrateTicket;
                            break;
                        }
                        case (5): {
                            _wtype = dystopia.protocol.constant.WalletType.GoldenTicket;
                            break;
                        }
                        case (6): {
                            _wtype = dystopia.protocol.constant.WalletType.ChallengeTicket;
                            break;
                        }
                        case (7): {
                            _wtype = dystopia.protocol.constant.WalletType.NonStopTicket;
                            break;
                        }
                        case (8): {
                            _wtype = dystopia.protocol.constant.WalletType.DuelTicket;
                            break;
                        }
                        case (9): {
                            _wtype = dystopia.protocol.constant.WalletType.ChargeCash;
                            break;
                        }
                        case (20): {
                            _wtype = dystopia.protocol.constant.WalletType.NonstopMedal;
                            break;
                        }
                        case (21): {
                            _wtype = dystopia.protocol.constant.WalletType.DuelMedal;
                            break;
                        }
                        case (100): {
                            _wtype = dystopia.protocol.constant.WalletType.SubChangeInitCoupon;
                            break;
                        }
                        case (101): {
                            _wtype = dystopia.protocol.constant.WalletType.SubReinforceInitCoupon;
                            break;
                        }
                        case (102): {
                            _wtype = dystopia.protocol.constant.WalletType.StageBuffAPCoupon;
                            break;
                        }
                        case (103): {
                            _wtype = dystopia.protocol.constant.WalletType.StageBuffDPCoupon;
                            break;
                        }
                        case (104): {
                            _wtype = dystopia.protocol.constant.WalletType.StageBuffSPCoupon;
                            break;
                        }
                        case (105): {
                            _wtype = dystopia.protocol.constant.WalletType.StageBuffAutoCoupon;
                            break;
                        }
                        case (201): {
                            _wtype = dystopia.protocol.constant.WalletType.SimulationBuffAPCoupon;
                            break;
                        }
                        case (202): {
                            _wtype = dystopia.protocol.constant.WalletType.SimulationBuffDPCoupon;
                            break;
                        }
                        case (203): {
                            _wtype = dystopia.protocol.constant.WalletType.SimulationBuffSPCoupon;
                            break;
                        }
                        case (204): {
                            _wtype = dystopia.protocol.constant.WalletType.SimulationBuffAutoCoupon;
                            break;
                        }
                        case (301): {
                            _wtype = dystopia.protocol.constant.WalletType.PvPBuffAPCoupon;
                            break;
                        }
                        case (302): {
                            _wtype = dystopia.protocol.constant.WalletType.PvPBuffDPCoupon;
                            break;
                        }
                        case (303): {
                            _wtype = dystopia.protocol.constant.WalletType.PvPBuffSPCoupon;
                            break;
                        }
                        case (304): {
                            _wtype = dystopia.protocol.constant.WalletType.PvPBuffAutoCoupon;
                            break;
                        }
                        case (305): {
                            _wtype = dystopia.protocol.constant.WalletType.SafetyCoupon;
                            break;
                        }
                        // -1 is the only negative wallet value accepted, and it maps to
                        // DefaultWalletType.
                        case (-1): {
                            _wtype = dystopia.protocol.constant.WalletType.DefaultWalletType;
                            break;
                        }
                        // Any integer with no listed member fails the read through
                        // ThrowEnumException. This way an unknown wallet kind is reported rather
                        // than stored as an undefined enum.
                        default: {
                            source.ThrowEnumException(typeof(dystopia.protocol.constant.WalletType), _enumvalue);
                            break;
                        }
                    }
                    instance.wtype = _wtype;
                    break;
                }
                case (7): {
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new dystopia.protocol.gift.GiftInfo(), source);
                    }
                    string _my_conf_key = source.ReadString();
                    if (_my_conf_key != null)
                    {
                        instance.randombox_id = _my_conf_key;
                    }
                    break;
                }
                case (8): {
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new dystopia.protocol.gift.GiftInfo(), source);
                    }
                    // Reward types accept exactly 0 to 6, with the same order the writer uses. For
                    // example, 3 becomes RewardTicket.
                    int _enumvalue = source.ReadInt32();
                    switch (_enumvalue)
                    {
                        case (0): {
                            _reward_type = dystopia.protocol.constant.RewardType.RewardItem;
                            break;
                        }
                        case (1): {
                            _reward_type = dystopia.protocol.constant.RewardType.RewardWallet;
                            break;
                        }
                        case (2): {
                            _reward_type = dystopia.protocol.constant.RewardType.RewardGacha;
                            break;
                        }
                        case (3): {
                            _reward_type = dystopia.protocol.constant.RewardType.RewardTicket;
                            break;
                        }
                        case (4): {
                            _reward_type = dystopia.protocol.constant.RewardType.RewardCoupon;
                            break;
                        }
                        case (5): {
                            _reward_type = dystopia.protocol.constant.RewardType.RewardSynapse;
                            break;
                        }
                        case (6): {
                            _reward_type = dystopia.protocol.constant.RewardType.RewardRefill;
                            break;
                        }
                        default: {
                            source.ThrowEnumException(typeof(dystopia.protocol.constant.RewardType), _enumvalue);
                            break;
                        }
                    }
                    instance.reward_type = _reward_type;
                    break;
                }
                // Unknown field numbers are appended to the instance's extension storage, so
                // GiftInfo's Write can emit them again later.
                default: {
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new dystopia.protocol.gift.GiftInfo(), source);
                    }
                    source.AppendExtensionData((ProtoBuf.IExtensible)(instance));
                    break;
                }
            }
        }
        // A zero-length GiftInfo, as produced by writing an object whose fields are all defaults
        // and that has no extension data, still produces a new object here.
        if (instance == null)
        {
            ProtoBuf.ProtoReader.NoteObject(instance = new dystopia.protocol.gift.GiftInfo(), source);
        }
        return (instance);
    }
    /// <summary>
    /// QGiftList has no fields of its own here, so after the exact-type check only stored extension
    /// data is written. An instance with none produces an empty message.
    /// </summary>
    private static void Write(dystopia.protocol.gift.QGiftList source, ProtoBuf.ProtoWriter dest)
    {
        if ((source.GetType() != typeof(dystopia.protocol.gift.QGiftList)))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.gift.QGiftList), source.GetType());
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)(source), dest);
    }
    /// <summary>
    /// Every field header goes to the default branch, so all content of a QGiftList ends up in
    /// extension data. An empty message yields a new empty instance.
    /// </summary>
    private static dystopia.protocol.gift.QGiftList Read(dystopia.protocol.gift.QGiftList instance, ProtoBuf.ProtoReader source)
    {
        int key;
        while ((key = source.ReadFieldHeader()) > 0)
        {
            switch (key)
            {
                default: {
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new dystopia.protocol.gift.QGiftList(), source);
                    }
                    source.AppendExtensionData((ProtoBuf.IExtensible)(instance));
                    break;
                }
            }
        }
        if (instance == null)
        {
            ProtoBuf.ProtoReader.NoteObject(instance = new dystopia.protocol.gift.QGiftList(), source);
        }
        return (instance);
    }
    /// <summary>
    /// Encodes QGiftsTake as a repeated uid field 1 and an optional enum field 2, then appends
    /// extension data.
    /// </summary>
    private static void Write(dystopia.protocol.gift.QGiftsTake source, ProtoBuf.ProtoWriter dest)
    {
        if ((source.GetType() != typeof(dystopia.protocol.gift.QGiftsTake)))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.gift.QGiftsTake), source.GetType());
        }
        // Both a null list and an empty list write no field 1. The reader cannot tell these apart.
        List<ulong> _giftboxuids = source.giftboxuids;
        if ((_giftboxuids != null))
        {
            List<ulong> _item = (_giftboxuids);
            // Each uid gets its own field-1 header, which is the unpacked repeated encoding. For
            // example, two uids produce two separate field-1 entries in list order.
            for (int _loop = 0; (_loop < _item.Count); _loop++)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt64(_item[_loop], dest);
            }
        }
        dystopia.protocol.gift.QGiftsTake.AllTakeType _all_take_type = source.all_take_type;
        // ONLY_SELECT encodes as 0 and is omitted; only ALL_TAKE writes field 2, with the value 1.
        if ((_all_take_type != dystopia.protocol.gift.QGiftsTake.AllTakeType.ONLY_SELECT))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            switch (_all_take_type)
            {
                case (dystopia.protocol.gift.QGiftsTake.AllTakeType.ONLY_SELECT): {
                    ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                    break;
                }
                case (dystopia.protocol.gift.QGiftsTake.AllTakeType.ALL_TAKE): {
                    ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                    break;
                }
                // An AllTakeType value other than the two members fails the write after the
                // field-2 header has been emitted.
                default: {
                    ProtoBuf.ProtoWriter.ThrowEnumException(dest, _all_take_type);
                    break;
                }
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)(source), dest);
    }
    /// <summary>
    /// Decodes QGiftsTake and accepts field 1 in either the unpacked or the packed repeated form,
    /// so it can read what this class's Write produces as well as packed encodings.
    /// </summary>
    private static dystopia.protocol.gift.QGiftsTake Read(dystopia.protocol.gift.QGiftsTake instance, ProtoBuf.ProtoReader source)
    {
        // The enum local keeps its default until a recognised value for field 2 is read.
        dystopia.protocol.gift.QGiftsTake.AllTakeType _all_take_type = default(dystopia.protocol.gift.QGiftsTake.AllTakeType);
        int key;
        while ((key = source.ReadFieldHeader()) > 0)
        {
            switch (key)
            {
                case (1): {
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new dystopia.protocol.gift.QGiftsTake(), source);
                    }
                    // When giftboxuids already holds a list, new values are added to that same
                    // list. Uids from several runs of field 1 therefore accumulate instead of
                    // replacing each other.
                    List<ulong> _my_uids = instance.giftboxuids;
                    if ((_my_uids == null))
                    {
                        _my_uids = new List<ulong>();
                    }
                    // A length-delimited wire type on this field means packed encoding; any other
                    // type is treated as one varint value per header.
                    if (source.WireType != ProtoBuf.WireType.String)
                    {
                        // The field number is saved so that consecutive headers for the same field
                        // can be consumed in one pass.
                        int _fieldNumber = source.FieldNumber;
                        // The first value's header has already been read by the outer loop. After
                        // each value, TryReadFieldHeader takes the next header only if it has the
                        // same field number; otherwise it leaves that header for the outer loop.
                        do
                        {
                            _my_uids.Add(source.ReadUInt64());
                        }
                        while (source.TryReadFieldHeader(_fieldNumber));
                    }
                    else
                    {
                        // Packed form: one length prefix covers all the values, and StartSubItem
                        // limits reading to those bytes. It is paired with the EndSubItem below.
                        ProtoBuf.SubItemToken _token_uids = ProtoBuf.ProtoReader.StartSubItem(source);
                        while (true)
                        {
                            // HasSubValue reports whether another varint remains inside the packed
                            // block. When the block is used up, the loop ends. An empty packed
                            // block adds no uids.
                            if ((ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source) == false))
                            {
                                break;
                            }
                            _my_uids.Add(source.ReadUInt64());
                        }
                        // Closing the sub-item returns the reader to the message's own bounds
                        // before the next field header is read.
                        ProtoBuf.ProtoReader.EndSubItem(_token_uids, source);
                    }
                    break;
                }
                case (2): {
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new dystopia.protocol.gift.QGiftsTake(), source);
                    }
                    // Only 0 (ONLY_SELECT) and 1 (ALL_TAKE) are accepted. Any other integer, such
                    // as 2, fails through ThrowEnumException.
                    int _enumvalue = source.ReadInt32();
                    switch (_enumvalue)
                    {
                        case (0): {
                            _all_take_type = dystopia.protocol.gift.QGiftsTake.AllTakeType.ONLY_SELECT;
                            break;
                        }
                        case (1): {
                            _all_take_type = dystopia.protocol.gift.QGiftsTake.AllTakeType.ALL_TAKE;
                            break;
                        }
                        default: {
                            source.ThrowEnumException(typeof(dystopia.protocol.gift.QGiftsTake.AllTakeType), _enumvalue);
                            break;
                        }
                    }
                    instance.all_take_type = _all_take_type;
                    break;
                }
                default: {
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new dystopia.protocol.gift.QGiftsTake(), source);
                    }
                    // Unrecognised fields are kept as extension data, as in the other readers.
                    source.AppendExtensionData((ProtoBuf.IExtensible)(instance));
                    break;
                }
            }
        }
        // With no fields, a new QGiftsTake is returned. Its giftboxuids and all_take_type keep
        // whatever the constructor sets.
        if (instance == null)
        {
            ProtoBuf.ProtoReader.NoteObject(instance = new dystopia.protocol.gift.QGiftsTake(), source);
        }
        return (instance);
    }
    /// <summary>
    /// Writes a bare AllTakeType as field 1 with a varint value. Unlike the message writer, it
    /// writes ONLY_SELECT explicitly as 0 instead of omitting it.
    /// </summary>
    private static void Write(dystopia.protocol.gift.QGiftsTake.AllTakeType enumValue, ProtoBuf.ProtoWriter dest)
    {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        switch (enumValue)
        {
            case (dystopia.protocol.gift.QGiftsTake.AllTakeType.ONLY_SELECT): {
                ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                break;
            }
            case (dystopia.protocol.gift.QGiftsTake.AllTakeType.ALL_TAKE): {
                ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                break;
            }
            default: {
                ProtoBuf.ProtoWriter.ThrowEnumException(dest, enumValue);
                break;
            }
        }
    }
    /// <summary>
    /// Reads only an Int32 value, so the reader must already be positioned past the field header.
    /// The result comes solely from that integer: 0 gives ONLY_SELECT, 1 gives ALL_TAKE, and any
    /// other value fails through ThrowEnumException.
    /// </summary>
    private static dystopia.protocol.gift.QGiftsTake.AllTakeType Read(dystopia.protocol.gift.QGiftsTake.AllTakeType nullableValue, ProtoBuf.ProtoReader source)
    {
        dystopia.protocol.gift.QGiftsTake.AllTakeType returnValue = default(dystopia.protocol.gift.QGiftsTake.AllTakeType);
        int enumValue = source.ReadInt32();
        switch (enumValue)
        {
            case (0): {
                returnValue = dystopia.protocol.gift.QGiftsTake.AllTakeType.ONLY_SELECT;
                break;
            }
            case (1): {
                returnValue = dystopia.protocol.gift.QGiftsTake.AllTakeType.ALL_TAKE;
                break;
            }
            default: {
                source.ThrowEnumException(typeof(dystopia.protocol.gift.QGiftsTake.AllTakeType), enumValue);
                break;
            }
        }
        return (returnValue);
    }
}
