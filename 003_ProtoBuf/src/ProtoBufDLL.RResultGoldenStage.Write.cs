/*
 * Serializes an RResultGoldenStage message with protobuf-net's ProtoWriter. The result enum is
 * written as varint field 1, wallet and character as nested messages in fields 2 and 3, and each
 * quest as a repeated field 4. Nested messages are written by the Write overloads for their types
 * in this partial ProtoBufDLL TypeModel. Null members are skipped.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel { 
        private static void Write(dystopia.protocol.stage.RResultGoldenStage a, ProtoBuf.ProtoWriter b) {
        // The match must be exact: a subclass instance is rejected through ThrowUnexpectedSubtype
        // instead of being written as this type.
        if((object)a.GetType() != (object)typeof(dystopia.protocol.stage.RResultGoldenStage)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.stage.RResultGoldenStage), a.GetType());
        dystopia.protocol.packetresult.PACKETRESULT g = a.result;
            // The field 1 header is written before the value is checked, so an unlisted value
            // throws after the header is already in the writer.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
            dystopia.protocol.packetresult.PACKETRESULT c = g;
            // Only the integer values listed below are written; for example -1 goes to
            // WriteInt32(-1), which as a protobuf varint takes ten bytes because negative int32
            // values are sign-extended. Any other value reaches ThrowEnumException.
            switch((int)c) {
            case 0:
            case -1: case -2: case -3:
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
            case -1500: case -1600:
            case -1700: case -1701: case -1702:
            case -1800:
            case -1900: case -1901: case -1902:
            case -2000: case -2001:
            case -2100: case -2200: case -2300: case -2400:
            case -2500: case -2501: case -2502: case -2503: case -2504: case -2505: case -2506:
            case -2600:
            case -2700: case -2701: case -2072: case -2073: case -2074:
            case -2800:
            case -2900: case -2901: case -2902: case -2903: case -2904: case -2905: case -2906: case -2907:
            case -2908: case -2909: case -2910: case -2911: case -2912: case -2913: case -2914: case -2915:
            case -3000: case -3001: case -3002: case -3003: case -3004: case -3005: case -3006: case -3007:
            case -3008: case -3009:
            case -3100: case -3101: case -3102:
            case -3200:
            ProtoBuf.ProtoWriter.WriteInt32((int)c, b);
            break;
            default:
            ProtoBuf.ProtoWriter.ThrowEnumException(b, (object)c);
            break;
            }
            dystopia.protocol.constant.Wallet h = a.wallet;
            // One token is reused for every sub-item, which works because each StartSubItem is
            // closed by EndSubItem before the next one opens.
            ProtoBuf.SubItemToken d;
            if(h != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, b);
            // The StartSubItem and EndSubItem pair around Write(h, b) is what gives the nested
            // wallet bytes their length prefix under the String wire type.
            d = ProtoBuf.ProtoWriter.StartSubItem(h, b);
            Write(h, b);
            ProtoBuf.ProtoWriter.EndSubItem(d, b);}
            dystopia.protocol.character.Character i = a.character;
            if(i != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, b);
            d = ProtoBuf.ProtoWriter.StartSubItem(i, b);
            Write(i, b);
            ProtoBuf.ProtoWriter.EndSubItem(d, b);}
            System.Collections.Generic.List<dystopia.protocol.quest.Quest> j = a.quests;
            if(j != null) {
            System.Collections.Generic.List<dystopia.protocol.quest.Quest> e = j;
            // Each quest gets its own field 4 header, so the list is written unpacked; an empty
            // list writes nothing, the same as null.
            foreach(dystopia.protocol.quest.Quest k in e) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, b);
            d = ProtoBuf.ProtoWriter.StartSubItem(k, b);
            Write(k, b);
            ProtoBuf.ProtoWriter.EndSubItem(d, b);}
            }
            // Any extension data stored on a is appended after the known fields.
            ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
        }
        }
