/*
 * Serializes an RChallengeNextAllRank message into protobuf wire format through ProtoWriter. It
 * writes the result code as field 1 and each ChallengeRanker in all_rank as a nested field-2
 * record. It then writes renewal_time and last_page as fields 3 and 4, but only when they are
 * nonzero, and finally appends any stored extension data. Nested rankers go through the Write
 * overload for ChallengeRanker.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
using ProtoBuf;
using ProtoBuf.Meta;
    public sealed partial class ProtoBufDLL : TypeModel
    {
        private static void Write(global::dystopia.protocol.rank.RChallengeNextAllRank obj, ProtoWriter writer)
        {
            // Only the exact type is accepted; a subclass instance goes to ThrowUnexpectedSubtype
            // before any bytes are written.
            if (obj.GetType() != typeof(global::dystopia.protocol.rank.RChallengeNextAllRank)) ThrowUnexpectedSubtype(typeof(global::dystopia.protocol.rank.RChallengeNextAllRank), obj.GetType());

            global::dystopia.protocol.packetresult.PACKETRESULT result = obj.result;
            // Unlike fields 3 and 4, this header is written even when the result is 0, so the
            // result is always on the wire.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            // Only the values listed below are written. Any other integer cast to PACKETRESULT
            // reaches ThrowEnumException after the field header is already in the output.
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
                case -1500: case -1600:
                case -1700: case -1701: case -1702:
                case -1800:
                case -1900: case -1901: case -1902:
                case -2000: case -2001:
                case -2100: case -2200: case -2300: case -2400:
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
                    // Negative codes such as -1 are encoded as int32 varints, which take ten bytes
                    // each on the wire.
                    ProtoWriter.WriteInt32((int)result, writer);
                    break;
                default:
                    ProtoWriter.ThrowEnumException(writer, result);
                    break;
            }

            System.Collections.Generic.List<global::dystopia.protocol.rank.ChallengeRanker> allRank = obj.all_rank;
            // A null list and an empty list both write nothing, so a reader cannot tell them
            // apart.
            if (allRank != null)
            {
                foreach (global::dystopia.protocol.rank.ChallengeRanker ranker in allRank)
                {
                    // Each element gets its own field-2 header, giving unpacked repeated encoding.
                    // For example, three rankers produce three field-2 records in list order.
                    ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                    // The StartSubItem/EndSubItem pair frames the nested message with its length
                    // prefix, so both calls must surround the inner Write.
                    SubItemToken token = ProtoWriter.StartSubItem(ranker, writer);
                    Write(ranker, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }

            int renewalTime = obj.renewal_time;
            // Zero is skipped as the default value, and a reader sees 0 either way.
            if (renewalTime != 0)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(renewalTime, writer);
            }

            int lastPage = obj.last_page;
            if (lastPage != 0)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteInt32(lastPage, writer);
            }

            // This runs last, so unknown fields kept from an earlier read follow the known fields.
            // The cast requires obj to implement IExtensible.
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }
    }
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
