public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Serializes the message in ascending field-number order, 1 through 11, and then appends
    /// extension data. Nested messages go through the matching Write overloads on this class, so
    /// every sub-message is encoded within the same writer.
    /// </summary>
    private static void Write(dystopia.protocol.stage.RInstantCompleteStage value, ProtoBuf.ProtoWriter writer) {
        // The type must match exactly. A derived instance throws here instead of being encoded as
        // the base type, which would silently drop the subclass's extra members.
        if (value.GetType() != typeof(dystopia.protocol.stage.RInstantCompleteStage)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.stage.RInstantCompleteStage), value.GetType());
        }
        dystopia.protocol.packetresult.PACKETRESULT result = value.result;
        // Field 1 always gets a header, even when the value is 0. Fields 6 and 9 to 11 work
        // differently and are skipped when they are zero.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        int resultValue = (int)result;
        // Only the listed integer values are written. Any other number cast into the enum falls to
        // the default branch, so no unlisted value reaches the wire. Negative values written as
        // Int32 under the Variant wire type take ten bytes each, while 0 takes one byte.
        switch (resultValue) {
            case 0: case -1: case -2: case -3:
            case -10: case -11: case -12: case -13: case -14: case -15: case -16: case -17: case -18: case -19:
            case -20: case -21: case -22: case -23: case -24: case -25: case -26: case -27: case -28: case -29:
            case -30: case -31: case -32: case -33: case -34: case -35: case -36: case -37: case -38:
            case -100: case -101:
            case -200: case -201:
            case -300: case -301: case -302: case -303: case -304: case -305:
            case -400: case -401: case -402:
            case 500: case -501: case -502: case -503: case -504: case -505: case -506: case -507:
            case -600:
            case -700:
            case -800: case -801: case -802: case -803: case -804:
            case -900: case -901: case -902: case -903:
            case -1000: case -1010: case -1011:
            case -1110: case -1111: case -1112: case -1113:
            case -1120: case -1130: case -1140: case -1141: case -1150:
            case -1160: case -1161: case -1162:
            case -1170: case -1171: case -1172: case -1173: case -1174: case -1175: case -1176:
            case -1180: case -1181: case -1190: case -1191:
            case -1200: case -1201:
            case -1300: case -1301: case -1302: case -1303:
            case -1400: case -1401: case -1402:
            case -1500:
            case -1600:
            case -1700: case -1701: case -1702:
            case -1800:
            case -1900: case -1901: case -1902:
            case -2000: case -2001:
            case -2100:
            case -2200:
            case -2300:
            case -2400:
            case -2500: case -2501: case -2502: case -2503: case -2504: case -2505: case -2506:
            case -2600:
            case -2700: case -2701:
            case -2072: case -2073: case -2074:
            case -2800:
            case -2900: case -2901: case -2902: case -2903: case -2904: case -2905: case -2906: case -2907:
            case -2908: case -2909: case -2910: case -2911: case -2912: case -2913: case -2914: case -2915:
            case -3000: case -3001: case -3002: case -3003: case -3004: case -3005: case -3006: case -3007:
            case -3008: case -3009:
            case -3100: case -3101: case -3102:
            case -3200:
                ProtoBuf.ProtoWriter.WriteInt32(resultValue, writer);
                break;
            default:
                // Because the field-1 header has already been written at this point, the writer is
                // left partway through a message when this throws.
                ProtoBuf.ProtoWriter.ThrowEnumException(writer, result);
                break;
        }
        // A null sub-message writes nothing for its field. A non-null one is framed as a
        // length-delimited item. The token from StartSubItem must go back to EndSubItem after the
        // nested Write, which is where the item is closed off. Fields 3, 4 and 5 follow the same
        // pattern.
        dystopia.protocol.constant.Wallet wallet = value.wallet;
        if (wallet != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(wallet, writer);
            Write(wallet, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        // The character is written as field 3 with the same null-skip and StartSubItem/EndSubItem
        // framing as the wallet.
        dystopia.protocol.character.Character character = value.character;
        if (character != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(character, writer);
            Write(character, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        // The safety reward and the clear reward share the Reward type and its Write overload, but
        // they go out under different field numbers, 4 and 5, so a reader can tell them apart.
        dystopia.protocol.reward.Reward safetyReward = value.safety_reward;
        if (safetyReward != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(safetyReward, writer);
            Write(safetyReward, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        dystopia.protocol.reward.Reward clearReward = value.clear_reward;
        if (clearReward != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(clearReward, writer);
            Write(clearReward, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        // A zero value is omitted. A reader then falls back to the protobuf default of 0, so both
        // cases decode the same. For example, a value of 250 writes the tag byte 0x30 (field 6
        // shifted left by three, wire type 0) and then the varint bytes 0xFA 0x01.
        int dropGold = value.drop_gold;
        if (dropGold != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(dropGold, writer);
        }
        // This is a repeated field. Each element gets its own field-7 header and its own
        // length-delimited frame. A null list and an empty list both produce no bytes, so a reader
        // can't tell them apart.
        System.Collections.Generic.List<dystopia.protocol.reward.Reward> dropItemReward = value.drop_item_reward;
        if (dropItemReward != null) {
            foreach (dystopia.protocol.reward.Reward reward in dropItemReward) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(reward, writer);
                Write(reward, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        // The quests are repeated under field 8 in list order, one framed sub-message per element,
        // the same way as the drop rewards.
        System.Collections.Generic.List<dystopia.protocol.quest.Quest> quests = value.quests;
        if (quests != null) {
            foreach (dystopia.protocol.quest.Quest quest in quests) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(quest, writer);
                Write(quest, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        // The kill count uses the same zero-skip rule as field 6. A negative count would be
        // encoded as a ten-byte varint.
        int killMonsterCount = value.kill_monster_count;
        if (killMonsterCount != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(killMonsterCount, writer);
        }
        // Fields 10 and 11 are written independently of each other. Either one can be present
        // while the other is absent, depending only on whether it is zero.
        int safetyTime = value.safety_time;
        if (safetyTime != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(safetyTime, writer);
        }
        int safetyRtime = value.safety_rtime;
        if (safetyRtime != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(safetyRtime, writer);
        }
        // Any extension data held by the object is written last, after every known field, so field
        // order on the wire remains ascending for the known fields.
        ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }
}
