/*
 * Serializes and deserializes battle statistics, enemy gold and reward drops, and ticket messages
 * in protobuf wire format through hand-written reader and writer routines on the type model. Each
 * Read loops over field headers until the reader reports none, creates the target object lazily
 * through EnsureCreated, dispatches on the field number, and keeps unknown fields as extension
 * data. Each Write first rejects subclasses, then emits only fields whose value is not zero or
 * empty, followed by any stored extension data. A field skipped on write therefore comes back at
 * its default on read. Enum fields go through helpers that accept only values defined in the enum
 * and throw otherwise.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using dystopia.protocol.constant;
using dystopia.protocol.stage;

public sealed partial class ProtoBufDLL : TypeModel
{
    /// <summary>
    /// Creates the object only when it is still null and registers it with the reader through
    /// NoteObject. The Read methods call it once per field and once more after the loop, so a
    /// message with no fields still yields a new default instance rather than null.
    /// </summary>
    private static T EnsureCreated<T>(T instance, ProtoReader reader) where T : class, new()
    {
        if (instance == null)
        {
            instance = new T();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }

    /// <summary>
    /// The caller has already written the field header, so an undefined value throws after that
    /// header is in the output. Only values defined in the enum reach the wire, as plain Int32
    /// varints.
    /// </summary>
    private static void WriteKnownEnum(Type enumType, object value, ProtoWriter writer)
    {
        if (Enum.IsDefined(enumType, value))
        {
            ProtoWriter.WriteInt32(Convert.ToInt32(value), writer);
        }
        else
        {
            ProtoWriter.ThrowEnumException(writer, value);
        }
    }

    /// <summary>
    /// Reads the varint first and then checks it against the enum's defined values, throwing
    /// through the reader for anything else. For example, a 7 arriving for an enum that defines
    /// only 0 to 3 throws instead of producing an out-of-range cast.
    /// </summary>
    private static int ReadKnownEnum(Type enumType, ProtoReader reader)
    {
        int value = reader.ReadInt32();
        if (!Enum.IsDefined(enumType, value))
        {
            reader.ThrowEnumException(enumType, value);
        }
        return value;
    }

    /// <summary>
    /// Fields 1 to 12 and 16 to 20 are Int32 varints, 13 and 14 are Int64, and 15 is a repeated
    /// Int32 list. Any other field number is kept as extension data.
    /// </summary>
    private static BattleInfo Read(BattleInfo instance, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            instance = EnsureCreated(instance, reader);
            switch (field)
            {
                case 1: instance.ap_count = reader.ReadInt32(); break;
                case 2: instance.ap_damage = reader.ReadInt32(); break;
                case 3: instance.max_ap = reader.ReadInt32(); break;
                case 4: instance.sk_count = reader.ReadInt32(); break;
                case 5: instance.sk_damage = reader.ReadInt32(); break;
                case 6: instance.max_sk = reader.ReadInt32(); break;
                case 7: instance.cure = reader.ReadInt32(); break;
                case 8: instance.suffer_ap_count = reader.ReadInt32(); break;
                case 9: instance.suffer_ap_damage = reader.ReadInt32(); break;
                case 10: instance.suffer_sk_count = reader.ReadInt32(); break;
                case 11: instance.suffer_sk_damage = reader.ReadInt32(); break;
                case 12: instance.monster_killed = reader.ReadInt32(); break;
                case 13: instance.start_time = reader.ReadInt64(); break;
                case 14: instance.end_time = reader.ReadInt64(); break;
                case 15:
                    {
                        List<int> buffIds = instance.buff_id ?? new List<int>();
                        // A non-String wire type means the unpacked encoding, where every element
                        // carries its own header. TryReadFieldHeader keeps consuming elements
                        // while the next header has the same field number and stops at the first
                        // header that differs.
                        if (reader.WireType != WireType.String)
                        {
                            int fieldNumber = reader.FieldNumber;
                            do
                            {
                                buffIds.Add(reader.ReadInt32());
                            } while (reader.TryReadFieldHeader(fieldNumber));
                        }
                        else
                        {
                            // The packed encoding is one length-delimited block of varints.
                            // HasSubValue reports values until the block's length is used up, and
                            // EndSubItem then restores the reader to the enclosing message.
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            while (ProtoReader.HasSubValue(WireType.Variant, reader))
                            {
                                buffIds.Add(reader.ReadInt32());
                            }
                            ProtoReader.EndSubItem(token, reader);
                        }
                        break;
                    }
                case 16: instance.combo = reader.ReadInt32(); break;
                case 17: instance.pause_count = reader.ReadInt32(); break;
                case 18: instance.pause_time = reader.ReadInt32(); break;
                case 19: instance.give_up = reader.ReadInt32(); break;
                case 20: instance.give_up_time = reader.ReadInt32(); break;
                default: reader.AppendExtensionData(instance); break;
            }
        }
        return EnsureCreated(instance, reader);
    }

    /// <summary>
    /// The subtype check makes a derived instance throw instead of being written under this
    /// message's layout.
    /// </summary>
    private static void Write(EnemyDropGold instance, ProtoWriter writer)
    {
        if (instance.GetType() != typeof(EnemyDropGold))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(EnemyDropGold), instance.GetType());
        }
        int idx = instance.idx;
        // A zero value writes nothing, because the reader already leaves a missing field at zero.
        // For example, idx 5 writes the field 1 varint header followed by 5.
        if (idx != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(idx, writer);
        }
        int dropGold = instance.drop_gold;
        if (dropGold != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(dropGold, writer);
        }
        // Unknown fields that were captured on read are written back here, after the known fields,
        // so they survive a read and write round trip.
        ProtoWriter.AppendExtensionData(instance, writer);
    }

    private static EnemyDropGold Read(EnemyDropGold instance, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            instance = EnsureCreated(instance, reader);
            switch (field)
            {
                case 1: instance.idx = reader.ReadInt32(); break;
                case 2: instance.drop_gold = reader.ReadInt32(); break;
                default: reader.AppendExtensionData(instance); break;
            }
        }
        return EnsureCreated(instance, reader);
    }

    private static void Write(EnemyDropReward instance, ProtoWriter writer)
    {
        if (instance.GetType() != typeof(EnemyDropReward))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(EnemyDropReward), instance.GetType());
        }
        int idx = instance.idx;
        if (idx != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(idx, writer);
        }
        RewardType rewardType = instance.reward_type;
        // The enum is compared through its integer value, so a member numbered 0 is left out like
        // any other zero field.
        if (Convert.ToInt32(rewardType) != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            WriteKnownEnum(typeof(RewardType), rewardType, writer);
        }
        string itemKey = instance.item_key;
        // A null or empty key is left out entirely. When the message is read back, the field is
        // absent and item_key keeps whatever value the new instance holds.
        if (!string.IsNullOrEmpty(itemKey))
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(itemKey, writer);
        }
        int synapseId = instance.synapse_id;
        if (synapseId != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(synapseId, writer);
        }
        WalletType walletType = instance.wallet_type;
        if (Convert.ToInt32(walletType) != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            WriteKnownEnum(typeof(WalletType), walletType, writer);
        }
        int amount = instance.amount;
        if (amount != 0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteInt32(amount, writer);
        }
        ProtoWriter.AppendExtensionData(instance, writer);
    }

    private static EnemyDropReward Read(EnemyDropReward instance, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            instance = EnsureCreated(instance, reader);
            switch (field)
            {
                case 1: instance.idx = reader.ReadInt32(); break;
                case 2: instance.reward_type = (RewardType)ReadKnownEnum(typeof(RewardType), reader); break;
                case 3:
                    {
                        string itemKey = reader.ReadString();
                        // A null result from ReadString leaves item_key unchanged rather than
                        // overwriting it.
                        if (itemKey != null)
                        {
                            instance.item_key = itemKey;
                        }
                        break;
                    }
                case 4: instance.synapse_id = reader.ReadInt32(); break;
                case 5: instance.wallet_type = (WalletType)ReadKnownEnum(typeof(WalletType), reader); break;
                case 6: instance.amount = reader.ReadInt32(); break;
                default: reader.AppendExtensionData(instance); break;
            }
        }
        return EnsureCreated(instance, reader);
    }

    private static void Write(QAddTicket instance, ProtoWriter writer)
    {
        if (instance.GetType() != typeof(QAddTicket))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(QAddTicket), instance.GetType());
        }
        WalletType walletType = instance.wtype;
        // wtype is the only known field, so a zero wallet type gives a message that holds nothing
        // except any extension data.
        if (Convert.ToInt32(walletType) != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            WriteKnownEnum(typeof(WalletType), walletType, writer);
        }
        ProtoWriter.AppendExtensionData(instance, writer);
    }
}
