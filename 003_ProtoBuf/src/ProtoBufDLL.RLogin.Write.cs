/*
 * Serializes an RLogin message to protobuf wire format through a ProtoWriter. It rejects
 * subclasses, always writes field 1 (the result code) after checking it against a fixed list of
 * accepted values, and writes fields 2 to 4 only when they differ from their defaults. Any
 * extension data carried on the object is appended last.
 */
using ProtoBuf.Meta;
public sealed partial class ProtoBufDLL : TypeModel
{
    private static void Write(dystopia.protocol.login.RLogin obj, ProtoBuf.ProtoWriter writer)
    {
        // Only the exact RLogin type is accepted; a derived instance makes ThrowUnexpectedSubtype
        // raise instead of being written with this layout.
        if ((object)obj.GetType() != typeof(dystopia.protocol.login.RLogin)) TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.login.RLogin), obj.GetType());
        dystopia.protocol.packetresult.PACKETRESULT result = obj.result;
        // The field 1 header goes into the writer before the value is checked, so for an unlisted
        // code the header is already written when the exception is raised.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        // Unlike fields 2 to 4, field 1 is written even when the result is 0, as long as the value
        // appears in this case list.
        switch ((int)result)
        {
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
            // This is an Int32 varint, so any negative code, for example -1, takes ten bytes on
            // the wire.
            ProtoBuf.ProtoWriter.WriteInt32((int)result, writer);
            break;
            default:
            // Any result value missing from the case list ends up here.
            ProtoBuf.ProtoWriter.ThrowEnumException(writer, result);
            break;
        }
        // A zero useruid writes nothing, so a reader falls back to the default of 0.
        ulong hasValue = (ulong)obj.useruid;
        if (hasValue != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt64(hasValue, writer);
        }

        // After the cast to int, a server_time of 0 leaves field 3 out entirely.
        int num3 = (int)obj.server_time;
        if (num3 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(num3, writer);
        }

        // A false value is omitted; true is written as the varint 1.
        bool flag4 = (bool)obj.is_add_newcharacter;
        if (flag4)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(flag4, writer);
        }

        // Unknown fields kept on the object are emitted after all known fields.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
}
