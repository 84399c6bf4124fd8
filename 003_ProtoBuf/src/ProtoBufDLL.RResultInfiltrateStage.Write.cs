/*
 * Serializes an RResultInfiltrateStage message to protobuf wire format for this TypeModel. The
 * result code is checked against a fixed set of accepted integers and written as field 1. The
 * optional wallet and character are then written as length-delimited sub-messages in fields 2 and
 * 3. Each reward and quest in the two lists becomes its own entry in fields 4 and 5, and any
 * extension data goes last. Nested objects go through the matching Write overloads, each wrapped
 * in StartSubItem and EndSubItem.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using dystopia.protocol.packetresult;

public sealed partial class ProtoBufDLL : TypeModel
{
    /// <summary>
    /// The only result codes Write will emit; any other value makes it throw instead of writing the
    /// number.
    /// </summary>
    private static readonly HashSet<int> InfiltrateStageResultValues = new HashSet<int>
    {
        0, -1, -2, -3,
        -10, -11, -12, -13, -14, -15, -16, -17, -18, -19,
        -20, -21, -22, -23, -24, -25, -26, -27, -28, -29,
        -30, -31, -32, -33, -34, -35, -36, -37, -38,
        -100, -101,
        -200, -201,
        -300, -301, -302, -303, -304, -305,
        -400, -401, -402,
        500, -501, -502, -503, -504, -505, -506, -507,
        -600,
        -700,
        -800, -801, -802, -803, -804,
        -900, -901, -902, -903,
        -1000, -1010, -1011,
        -1110, -1111, -1112, -1113,
        -1120, -1130, -1140, -1141, -1150,
        -1160, -1161, -1162,
        -1170, -1171, -1172, -1173, -1174, -1175, -1176,
        -1180, -1181, -1190, -1191,
        -1200, -1201,
        -1300, -1301, -1302, -1303,
        -1400, -1401, -1402,
        -1500,
        -1600,
        -1700, -1701, -1702,
        -1800,
        -1900, -1901, -1902,
        -2000, -2001,
        -2100,
        -2200,
        -2300,
        -2400,
        -2500, -2501, -2502, -2503, -2504, -2505, -2506,
        -2600,
        -2700, -2701, -2072, -2073, -2074,
        -2800,
        -2900, -2901, -2902, -2903, -2904, -2905, -2906, -2907,
        -2908, -2909, -2910, -2911, -2912, -2913, -2914, -2915,
        -3000, -3001, -3002, -3003, -3004, -3005, -3006, -3007, -3008, -3009,
        -3100, -3101, -3102,
        -3200
    };

    /// <summary>
    /// Emits fields in ascending number order (1 to 5), followed by extension data.
    /// </summary>
    private static void Write(dystopia.protocol.stage.RResultInfiltrateStage value, ProtoWriter writer)
    {
        // Only the exact type is accepted, so an instance of a subclass is rejected rather than
        // written with just these fields.
        if (value.GetType() != typeof(dystopia.protocol.stage.RResultInfiltrateStage))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.stage.RResultInfiltrateStage), value.GetType());
        }

        PACKETRESULT result = value.result;
        // Field 1 is written every time, including when the result is 0, and its header comes
        // before the value check.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        // For example, -2 is in the set and is written as a varint, while 7 is not and throws.
        if (InfiltrateStageResultValues.Contains((int)result))
        {
            ProtoWriter.WriteInt32((int)result, writer);
        }
        else
        {
            ProtoWriter.ThrowEnumException(writer, result);
        }

        // A single token is reused, since each sub-item is closed before the next one opens.
        SubItemToken token;

        dystopia.protocol.constant.Wallet wallet = value.wallet;
        // A null wallet leaves field 2 out entirely.
        if (wallet != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            token = ProtoWriter.StartSubItem(wallet, writer);
            Write(wallet, writer);
            ProtoWriter.EndSubItem(token, writer);
        }

        dystopia.protocol.character.Character character = value.character;
        // A null character leaves field 3 out.
        if (character != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            token = ProtoWriter.StartSubItem(character, writer);
            Write(character, writer);
            ProtoWriter.EndSubItem(token, writer);
        }

        List<dystopia.protocol.reward.Reward> dropItemReward = value.drop_item_reward;
        if (dropItemReward != null)
        {
            // Each element gets its own header (repeated, not packed), so two rewards produce two
            // field-4 entries in list order; a null or empty list writes nothing.
            foreach (dystopia.protocol.reward.Reward reward in dropItemReward)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                token = ProtoWriter.StartSubItem(reward, writer);
                Write(reward, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }

        List<dystopia.protocol.quest.Quest> quests = value.quests;
        if (quests != null)
        {
            // Quests follow the same repeated pattern under field 5.
            foreach (dystopia.protocol.quest.Quest quest in quests)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                token = ProtoWriter.StartSubItem(quest, writer);
                Write(quest, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }

        // Extension data held by the value is appended after all known fields.
        ProtoWriter.AppendExtensionData(value, writer);
    }
}
