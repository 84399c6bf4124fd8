/*
 * Deserializes an REnterInfiltrateStage message from a protobuf-net ProtoReader by reading field
 * headers until the reader reports the end of the message and dispatching on field numbers 1 to 6.
 * Field 1 is an enum result checked against a fixed set of values, and field 2 is a list of ints
 * that may arrive packed or unpacked. Fields 3, 4 and 6 are repeated sub-messages decoded through
 * sibling Read overloads, and field 5 is a single Wallet sub-message merged into any existing one.
 * Any other field number is kept as extension data on the instance. A caller-supplied instance is
 * reused, otherwise one is created when first needed, so the method never returns null.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// The instance may be null or an existing object to merge into. The source must sit at the
    /// start of this message's fields, for example inside a sub-item the caller has opened, so that
    /// ReadFieldHeader returns 0 where the message ends.
    /// </summary>
    private static dystopia.protocol.stage.REnterInfiltrateStage Read(dystopia.protocol.stage.REnterInfiltrateStage instance, ProtoBuf.ProtoReader source)
    {
        // Holds the accepted enum value for field 1 and starts as the enum's zero value.
        dystopia.protocol.packetresult.PACKETRESULT result = default(dystopia.protocol.packetresult.PACKETRESULT);
        int fieldNumber;
        // ReadFieldHeader returns the next field number, or 0 at the end of the message or
        // sub-item, which ends the loop.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if (fieldNumber == 1)
            {
                // Every branch creates the instance on its first field and registers it with the
                // reader through NoteObject before any data is stored on it.
                if (instance == null)
                {
                    instance = new dystopia.protocol.stage.REnterInfiltrateStage();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                // The enum arrives as a varint and is read as a signed 32-bit int, so negative
                // values round-trip.
                int value = source.ReadInt32();
                switch (value)
                {
                    // Only the values listed in these cases are accepted and cast to PACKETRESULT.
                    // A new enum member must also get a case here, otherwise incoming messages
                    // carrying it are rejected by the default branch.
                    case 0:
                    case -1:
                    case -2:
                    case -3:
                    case -10:
                    case -11:
                    case -12:
                    case -13:
                    case -14:
                    case -15:
                    case -16:
                    case -17:
                    case -18:
                    case -19:
                    case -20:
                    case -21:
                    case -22:
                    case -23:
                    case -24:
                    case -25:
                    case -26:
                    case -27:
                    case -28:
                    case -29:
                    case -30:
                    case -31:
                    case -32:
                    case -33:
                    case -34:
                    case -35:
                    case -36:
                    case -37:
                    case -38:
                    case -100:
                    case -101:
                    case -200:
                    case -201:
                    case -300:
                    case -301:
                    case -302:
                    case -303:
                    case -304:
                    case -305:
                    case -400:
                    case -401:
                    case -402:
                    case 500:
                    case -501:
                    case -502:
                    case -503:
                    case -504:
                    case -505:
                    case -506:
                    case -507:
                    case -600:
                    case -700:
                    case -800:
                    case -801:
                    case -802:
                    case -803:
                    case -804:
                    case -900:
                    case -901:
                    case -902:
                    case -903:
                    case -1000:
                    case -1010:
                    case -1011:
                    case -1110:
                    case -1111:
                    case -1112:
                    case -1113:
                    case -1120:
                    case -1130:
                    case -1140:
                    case -1141:
                    case -1150:
                    case -1160:
                    case -1161:
                    case -1162:
                    case -1170:
                    case -1171:
                    case -1172:
                    case -1173:
                    case -1174:
                    case -1175:
                    case -1176:
                    case -1180:
                    case -1181:
                    case -1190:
                    case -1191:
                    case -1200:
                    case -1201:
                    case -1300:
                    case -1301:
                    case -1302:
                    case -1303:
                    case -1400:
                    case -1401:
                    case -1402:
                    case -1500:
                    case -1600:
                    case -1700:
                    case -1701:
                    case -1702:
                    case -1800:
                    case -1900:
                    case -1901:
                    case -1902:
                    case -2000:
                    case -2001:
                    case -2100:
                    case -2200:
                    case -2300:
                    case -2400:
                    case -2500:
                    case -2501:
                    case -2502:
                    case -2503:
                    case -2504:
                    case -2505:
                    case -2506:
                    case -2600:
                    case -2700:
                    case -2701:
                    case -2072:
                    case -2073:
                    case -2074:
                    case -2800:
                    case -2900:
                    case -2901:
                    case -2902:
                    case -2903:
                    case -2904:
                    case -2905:
                    case -2906:
                    case -2907:
                    case -2908:
                    case -2909:
                    case -2910:
                    case -2911:
                    case -2912:
                    case -2913:
                    case -2914:
                    case -2915:
                    case -3000:
                    case -3001:
                    case -3002:
                    case -3003:
                    case -3004:
                    case -3005:
                    case -3006:
                    case -3007:
                    case -3008:
                    case -3009:
                    case -3100:
                    case -3101:
                    case -3102:
                    case -3200:
                        result = (dystopia.protocol.packetresult.PACKETRESULT)value;
                        break;
                    default:
                        // A value outside the accepted set is handed to the reader's enum error
                        // path instead of being stored.
                        source.ThrowEnumException(typeof(dystopia.protocol.packetresult.PACKETRESULT), value);
                        break;
                }
                // If field 1 appears more than once, each occurrence overwrites the previous
                // value, so the last one wins.
                instance.result = result;
                continue;
            }
            if (fieldNumber == 2)
            {
                if (instance == null)
                {
                    instance = new dystopia.protocol.stage.REnterInfiltrateStage();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                List<int> presets = instance.presets;
                if (presets == null)
                {
                    presets = new List<int>();
                }
                // Repeated ints can be encoded one varint per field header, or packed into a
                // single length-delimited block with wire type String. Both forms are accepted.
                if (source.WireType != ProtoBuf.WireType.String)
                {
                    // The current field number is kept so that TryReadFieldHeader consumes the
                    // next header only when it repeats the same field. Otherwise the header is
                    // left in place for the outer loop.
                    int presetField = source.FieldNumber;
                    // For example, three consecutive field-2 headers holding 4, 5 and 6 add three
                    // ints in one pass of this loop.
                    do
                    {
                        presets.Add(source.ReadInt32());
                    }
                    while (source.TryReadFieldHeader(presetField));
                }
                else
                {
                    // StartSubItem enters the length-delimited block, which limits reading to its
                    // bytes.
                    ProtoBuf.SubItemToken packedToken = ProtoReader.StartSubItem(source);
                    // HasSubValue reports whether unread bytes remain in the block, reading one
                    // varint per element until it is used up.
                    while (ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                    {
                        presets.Add(source.ReadInt32());
                    }
                    // EndSubItem closes the block using the token returned by the matching
                    // StartSubItem, so the outer loop resumes right after it.
                    ProtoReader.EndSubItem(packedToken, source);
                }
                continue;
            }
            if (fieldNumber == 3)
            {
                if (instance == null)
                {
                    instance = new dystopia.protocol.stage.REnterInfiltrateStage();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                List<dystopia.protocol.stage.EnemyDropGold> golds = instance.enemyDropGolds;
                if (golds == null)
                {
                    golds = new List<dystopia.protocol.stage.EnemyDropGold>();
                }
                // Each element of a repeated message field has its own field header. Capturing the
                // number lets consecutive elements be read in this inner loop without going back
                // through the outer dispatch.
                int goldField = source.FieldNumber;
                do
                {
                    // Every element is a length-delimited sub-message. StartSubItem and EndSubItem
                    // bracket it so the nested Read sees only that element's bytes.
                    ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
                    // Passing null makes the sibling Read build a fresh EnemyDropGold for each
                    // element instead of merging into a previous one.
                    dystopia.protocol.stage.EnemyDropGold gold = Read((dystopia.protocol.stage.EnemyDropGold)null, source);
                    ProtoReader.EndSubItem(token, source);
                    golds.Add(gold);
                }
                while (source.TryReadFieldHeader(goldField));
                continue;
            }
            if (fieldNumber == 4)
            {
                if (instance == null)
                {
                    instance = new dystopia.protocol.stage.REnterInfiltrateStage();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                List<dystopia.protocol.stage.EnemyDropReward> rewards = instance.enemyDropRewards;
                if (rewards == null)
                {
                    rewards = new List<dystopia.protocol.stage.EnemyDropReward>();
                }
                int rewardField = source.FieldNumber;
                do
                {
                    ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
                    // Works like the gold list: each length-delimited element is decoded into a
                    // new EnemyDropReward and appended in wire order.
                    dystopia.protocol.stage.EnemyDropReward reward = Read((dystopia.protocol.stage.EnemyDropReward)null, source);
                    ProtoReader.EndSubItem(token, source);
                    rewards.Add(reward);
                }
                while (source.TryReadFieldHeader(rewardField));
                continue;
            }
            if (fieldNumber == 5)
            {
                if (instance == null)
                {
                    instance = new dystopia.protocol.stage.REnterInfiltrateStage();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                dystopia.protocol.constant.Wallet wallet = instance.wallet;
                // Unlike the list fields, the existing wallet is passed to Read, so a repeated
                // field 5 merges its fields into the same object.
                ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
                dystopia.protocol.constant.Wallet readWallet = Read(wallet, source);
                ProtoReader.EndSubItem(token, source);
                // The current wallet is replaced only when Read produced an object, so a null
                // result leaves the existing value untouched.
                if (readWallet != null)
                {
                    instance.wallet = readWallet;
                }
                continue;
            }
            if (fieldNumber == 6)
            {
                if (instance == null)
                {
                    instance = new dystopia.protocol.stage.REnterInfiltrateStage();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                List<dystopia.protocol.quest.Quest> quests = instance.quests;
                if (quests == null)
                {
                    quests = new List<dystopia.protocol.quest.Quest>();
                }
                int questField = source.FieldNumber;
                do
                {
                    ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
                    // Each quest element is decoded into a new Quest object and appended in the
                    // order the elements appear on the wire.
                    dystopia.protocol.quest.Quest quest = Read((dystopia.protocol.quest.Quest)null, source);
                    ProtoReader.EndSubItem(token, source);
                    quests.Add(quest);
                }
                while (source.TryReadFieldHeader(questField));
                continue;
            }
            // Reached only for field numbers other than 1 to 6.
            if (instance == null)
            {
                instance = new dystopia.protocol.stage.REnterInfiltrateStage();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            // The unknown field is stored through the IExtensible interface, which the cast
            // requires the type to implement, and is not discarded.
            source.AppendExtensionData((ProtoBuf.IExtensible)instance);
        }
        // An empty message, one with no field headers at all, still yields a new default instance
        // rather than null.
        if (instance == null)
        {
            instance = new dystopia.protocol.stage.REnterInfiltrateStage();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        // Returns either the caller's instance after merging or the instance created above.
        return instance;
    }
}
