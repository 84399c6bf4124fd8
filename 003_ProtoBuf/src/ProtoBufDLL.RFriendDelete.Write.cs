/*
 * Serializes a friend-delete reply object into protobuf form through protobuf-net's ProtoWriter.
 * Write first requires the runtime type to be exactly RFriendDelete. It then emits field 1 as a
 * varint holding the result code, accepting only the enum values listed in its switch and sending
 * any other value to the writer's enum error path. Finally it appends any extension data the
 * object holds, after the known field. The method keeps no state of its own, and all output goes
 * into the writer that the caller passes in.
 */
using System;
using dystopia.protocol.packetresult;
using ProtoBuf.Meta;
using Object = System.Object;

public sealed partial class ProtoBufDLL : TypeModel
{
    /// <summary>
    /// Private and static, so it is reached only from other members of this partial class. The
    /// caller owns the writer: this method only adds bytes to it and never flushes or closes it. A
    /// null value fails at the first GetType call, before any byte is written.
    /// </summary>
    private static void Write(dystopia.protocol.friend.RFriendDelete value, ProtoBuf.ProtoWriter writer)
    {
        // Casting the Type to Object turns != into a plain reference comparison instead of Type's
        // overloaded operator. Each runtime type has one Type object, so this is an exact-type
        // test. A derived instance is rejected through ThrowUnexpectedSubtype before anything
        // reaches the writer.
        if ((Object) value.GetType() != typeof (dystopia.protocol.friend.RFriendDelete))
            ThrowUnexpectedSubtype(typeof (dystopia.protocol.friend.RFriendDelete), value.GetType());
        // The enum is read once into a local, so the switch and the default case both see the same
        // value.
        PACKETRESULT result = value.result;
        // Field number 1 with wire type Variant gives the single tag byte 0x08, which is (1 << 3)
        // | 0. The header is written before the value is checked, so on the default path the tag
        // is already in the writer.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        // The switch matches on the enum's integer value, and each case writes back exactly the
        // value it matched. For accepted codes, the output is therefore identical to writing (int)
        // result directly, and the list acts as a set of allowed codes. Every accepted path writes
        // the field, zero included, so field 1 appears in the output even when it holds zero.
        switch ((int) result)
        {
            // Zero is the only accepted code whose varint takes one byte, so field 1 holding 0
            // becomes the two bytes 08 00.
            case 0:
                ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                break;
            // Negative codes are written as 32-bit values sign-extended to 64 bits, so each takes
            // ten varint bytes. For example, -1 becomes 08 followed by FF nine times and then 01.
            case -1:
                ProtoBuf.ProtoWriter.WriteInt32(-1, writer);
                break;
            // Trace for -2: its low seven bits are 0x7E, which gives FE with the continuation bit
            // set. Eight more FF bytes and a final 01 follow.
            case -2:
                ProtoBuf.ProtoWriter.WriteInt32(-2, writer);
                break;
            case -3:
                ProtoBuf.ProtoWriter.WriteInt32(-3, writer);
                break;
            // Trace for -10: the low seven bits are 0x76, which gives F6 with the continuation
            // bit. The next eight groups are all ones (FF), and the top bit comes out as 01, so
            // there are ten bytes after the tag.
            case -10:
                ProtoBuf.ProtoWriter.WriteInt32(-10, writer);
                break;
            case -11:
                ProtoBuf.ProtoWriter.WriteInt32(-11, writer);
                break;
            case -12:
                ProtoBuf.ProtoWriter.WriteInt32(-12, writer);
                break;
            case -13:
                ProtoBuf.ProtoWriter.WriteInt32(-13, writer);
                break;
            case -14:
                ProtoBuf.ProtoWriter.WriteInt32(-14, writer);
                break;
            case -15:
                ProtoBuf.ProtoWriter.WriteInt32(-15, writer);
                break;
            case -16:
                ProtoBuf.ProtoWriter.WriteInt32(-16, writer);
                break;
            // -10 through -38 is the longest unbroken run of accepted codes. Each member still
            // needs its own case, because only listed values avoid the default path.
            case -17:
                ProtoBuf.ProtoWriter.WriteInt32(-17, writer);
                break;
            case -18:
                ProtoBuf.ProtoWriter.WriteInt32(-18, writer);
                break;
            case -19:
                ProtoBuf.ProtoWriter.WriteInt32(-19, writer);
                break;
            case -20:
                ProtoBuf.ProtoWriter.WriteInt32(-20, writer);
                break;
            case -21:
                ProtoBuf.ProtoWriter.WriteInt32(-21, writer);
                break;
            case -22:
                ProtoBuf.ProtoWriter.WriteInt32(-22, writer);
                break;
            case -23:
                ProtoBuf.ProtoWriter.WriteInt32(-23, writer);
                break;
            case -24:
                ProtoBuf.ProtoWriter.WriteInt32(-24, writer);
                break;
            case -25:
                ProtoBuf.ProtoWriter.WriteInt32(-25, writer);
                break;
            case -26:
                ProtoBuf.ProtoWriter.WriteInt32(-26, writer);
                break;
            case -27:
                ProtoBuf.ProtoWriter.WriteInt32(-27, writer);
                break;
            case -28:
                ProtoBuf.ProtoWriter.WriteInt32(-28, writer);
                break;
            case -29:
                ProtoBuf.ProtoWriter.WriteInt32(-29, writer);
                break;
            case -30:
                ProtoBuf.ProtoWriter.WriteInt32(-30, writer);
                break;
            case -31:
                ProtoBuf.ProtoWriter.WriteInt32(-31, writer);
                break;
            case -32:
                ProtoBuf.ProtoWriter.WriteInt32(-32, writer);
                break;
            case -33:
                ProtoBuf.ProtoWriter.WriteInt32(-33, writer);
                break;
            case -34:
                ProtoBuf.ProtoWriter.WriteInt32(-34, writer);
                break;
            case -35:
                ProtoBuf.ProtoWriter.WriteInt32(-35, writer);
                break;
            case -36:
                ProtoBuf.ProtoWriter.WriteInt32(-36, writer);
                break;
            case -37:
                ProtoBuf.ProtoWriter.WriteInt32(-37, writer);
                break;
            case -38:
                ProtoBuf.ProtoWriter.WriteInt32(-38, writer);
                break;
            // Trace for -100: the low seven bits give 9C, the next eight groups are all ones (FF),
            // and the final byte is 01. Beyond -38, the accepted codes sit in separate groups, and
            // a number between groups, such as -150, matches no case.
            case -100:
                ProtoBuf.ProtoWriter.WriteInt32(-100, writer);
                break;
            case -101:
                ProtoBuf.ProtoWriter.WriteInt32(-101, writer);
                break;
            // Trace for -200: the low byte is B8, and the second group holds bit 7 clear with the
            // rest set, giving FE. Seven FF bytes and a closing 01 follow.
            case -200:
                ProtoBuf.ProtoWriter.WriteInt32(-200, writer);
                break;
            case -201:
                ProtoBuf.ProtoWriter.WriteInt32(-201, writer);
                break;
            case -300:
                ProtoBuf.ProtoWriter.WriteInt32(-300, writer);
                break;
            case -301:
                ProtoBuf.ProtoWriter.WriteInt32(-301, writer);
                break;
            case -302:
                ProtoBuf.ProtoWriter.WriteInt32(-302, writer);
                break;
            case -303:
                ProtoBuf.ProtoWriter.WriteInt32(-303, writer);
                break;
            case -304:
                ProtoBuf.ProtoWriter.WriteInt32(-304, writer);
                break;
            case -305:
                ProtoBuf.ProtoWriter.WriteInt32(-305, writer);
                break;
            case -400:
                ProtoBuf.ProtoWriter.WriteInt32(-400, writer);
                break;
            case -401:
                ProtoBuf.ProtoWriter.WriteInt32(-401, writer);
                break;
            case -402:
                ProtoBuf.ProtoWriter.WriteInt32(-402, writer);
                break;
            // 500 is the only positive non-zero code in the list. Because it is non-negative, it
            // encodes in just two bytes, F4 03, since 500 = 3 × 128 + 116 and 116 with the
            // continuation bit is F4.
            case 500:
                ProtoBuf.ProtoWriter.WriteInt32(500, writer);
                break;
            case -501:
                ProtoBuf.ProtoWriter.WriteInt32(-501, writer);
                break;
            case -502:
                ProtoBuf.ProtoWriter.WriteInt32(-502, writer);
                break;
            case -503:
                ProtoBuf.ProtoWriter.WriteInt32(-503, writer);
                break;
            case -504:
                ProtoBuf.ProtoWriter.WriteInt32(-504, writer);
                break;
            case -505:
                ProtoBuf.ProtoWriter.WriteInt32(-505, writer);
                break;
            case -506:
                ProtoBuf.ProtoWriter.WriteInt32(-506, writer);
                break;
            case -507:
                ProtoBuf.ProtoWriter.WriteInt32(-507, writer);
                break;
            case -600:
                ProtoBuf.ProtoWriter.WriteInt32(-600, writer);
                break;
            case -700:
                ProtoBuf.ProtoWriter.WriteInt32(-700, writer);
                break;
            case -800:
                ProtoBuf.ProtoWriter.WriteInt32(-800, writer);
                break;
            case -801:
                ProtoBuf.ProtoWriter.WriteInt32(-801, writer);
                break;
            case -802:
                ProtoBuf.ProtoWriter.WriteInt32(-802, writer);
                break;
            case -803:
                ProtoBuf.ProtoWriter.WriteInt32(-803, writer);
                break;
            case -804:
                ProtoBuf.ProtoWriter.WriteInt32(-804, writer);
                break;
            case -900:
                ProtoBuf.ProtoWriter.WriteInt32(-900, writer);
                break;
            case -901:
                ProtoBuf.ProtoWriter.WriteInt32(-901, writer);
                break;
            case -902:
                ProtoBuf.ProtoWriter.WriteInt32(-902, writer);
                break;
            case -903:
                ProtoBuf.ProtoWriter.WriteInt32(-903, writer);
                break;
            // Trace for -1000: the low seven bits give 98, and the value shifted right by seven is
            // -8, whose low seven bits give F8. Seven FF bytes and 01 follow. Negative codes stay
            // at ten bytes however large their magnitude.
            case -1000:
                ProtoBuf.ProtoWriter.WriteInt32(-1000, writer);
                break;
            case -1010:
                ProtoBuf.ProtoWriter.WriteInt32(-1010, writer);
                break;
            case -1011:
                ProtoBuf.ProtoWriter.WriteInt32(-1011, writer);
                break;
            case -1110:
                ProtoBuf.ProtoWriter.WriteInt32(-1110, writer);
                break;
            case -1111:
                ProtoBuf.ProtoWriter.WriteInt32(-1111, writer);
                break;
            case -1112:
                ProtoBuf.ProtoWriter.WriteInt32(-1112, writer);
                break;
            case -1113:
                ProtoBuf.ProtoWriter.WriteInt32(-1113, writer);
                break;
            case -1120:
                ProtoBuf.ProtoWriter.WriteInt32(-1120, writer);
                break;
            case -1130:
                ProtoBuf.ProtoWriter.WriteInt32(-1130, writer);
                break;
            case -1140:
                ProtoBuf.ProtoWriter.WriteInt32(-1140, writer);
                break;
            case -1141:
                ProtoBuf.ProtoWriter.WriteInt32(-1141, writer);
                break;
            case -1150:
                ProtoBuf.ProtoWriter.WriteInt32(-1150, writer);
                break;
            case -1160:
                ProtoBuf.ProtoWriter.WriteInt32(-1160, writer);
                break;
            case -1161:
                ProtoBuf.ProtoWriter.WriteInt32(-1161, writer);
                break;
            case -1162:
                ProtoBuf.ProtoWriter.WriteInt32(-1162, writer);
                break;
            // The run -1170 to -1176 is contiguous, while -1177 to -1179 have no case and would
            // reach the default branch.
            case -1170:
                ProtoBuf.ProtoWriter.WriteInt32(-1170, writer);
                break;
            case -1171:
                ProtoBuf.ProtoWriter.WriteInt32(-1171, writer);
                break;
            case -1172:
                ProtoBuf.ProtoWriter.WriteInt32(-1172, writer);
                break;
            case -1173:
                ProtoBuf.ProtoWriter.WriteInt32(-1173, writer);
                break;
            case -1174:
                ProtoBuf.ProtoWriter.WriteInt32(-1174, writer);
                break;
            case -1175:
                ProtoBuf.ProtoWriter.WriteInt32(-1175, writer);
                break;
            case -1176:
                ProtoBuf.ProtoWriter.WriteInt32(-1176, writer);
                break;
            case -1180:
                ProtoBuf.ProtoWriter.WriteInt32(-1180, writer);
                break;
            case -1181:
                ProtoBuf.ProtoWriter.WriteInt32(-1181, writer);
                break;
            case -1190:
                ProtoBuf.ProtoWriter.WriteInt32(-1190, writer);
                break;
            case -1191:
                ProtoBuf.ProtoWriter.WriteInt32(-1191, writer);
                break;
            case -1200:
                ProtoBuf.ProtoWriter.WriteInt32(-1200, writer);
                break;
            case -1201:
                ProtoBuf.ProtoWriter.WriteInt32(-1201, writer);
                break;
            case -1300:
                ProtoBuf.ProtoWriter.WriteInt32(-1300, writer);
                break;
            case -1301:
                ProtoBuf.ProtoWriter.WriteInt32(-1301, writer);
                break;
            case -1302:
                ProtoBuf.ProtoWriter.WriteInt32(-1302, writer);
                break;
            case -1303:
                ProtoBuf.ProtoWriter.WriteInt32(-1303, writer);
                break;
            case -1400:
                ProtoBuf.ProtoWriter.WriteInt32(-1400, writer);
                break;
            case -1401:
                ProtoBuf.ProtoWriter.WriteInt32(-1401, writer);
                break;
            case -1402:
                ProtoBuf.ProtoWriter.WriteInt32(-1402, writer);
                break;
            case -1500:
                ProtoBuf.ProtoWriter.WriteInt32(-1500, writer);
                break;
            case -1600:
                ProtoBuf.ProtoWriter.WriteInt32(-1600, writer);
                break;
            case -1700:
                ProtoBuf.ProtoWriter.WriteInt32(-1700, writer);
                break;
            case -1701:
                ProtoBuf.ProtoWriter.WriteInt32(-1701, writer);
                break;
            case -1702:
                ProtoBuf.ProtoWriter.WriteInt32(-1702, writer);
                break;
            case -1800:
                ProtoBuf.ProtoWriter.WriteInt32(-1800, writer);
                break;
            case -1900:
                ProtoBuf.ProtoWriter.WriteInt32(-1900, writer);
                break;
            case -1901:
                ProtoBuf.ProtoWriter.WriteInt32(-1901, writer);
                break;
            case -1902:
                ProtoBuf.ProtoWriter.WriteInt32(-1902, writer);
                break;
            case -2000:
                ProtoBuf.ProtoWriter.WriteInt32(-2000, writer);
                break;
            case -2001:
                ProtoBuf.ProtoWriter.WriteInt32(-2001, writer);
                break;
            case -2100:
                ProtoBuf.ProtoWriter.WriteInt32(-2100, writer);
                break;
            case -2200:
                ProtoBuf.ProtoWriter.WriteInt32(-2200, writer);
                break;
            case -2300:
                ProtoBuf.ProtoWriter.WriteInt32(-2300, writer);
                break;
            case -2400:
                ProtoBuf.ProtoWriter.WriteInt32(-2400, writer);
                break;
            case -2500:
                ProtoBuf.ProtoWriter.WriteInt32(-2500, writer);
                break;
            case -2501:
                ProtoBuf.ProtoWriter.WriteInt32(-2501, writer);
                break;
            case -2502:
                ProtoBuf.ProtoWriter.WriteInt32(-2502, writer);
                break;
            case -2503:
                ProtoBuf.ProtoWriter.WriteInt32(-2503, writer);
                break;
            case -2504:
                ProtoBuf.ProtoWriter.WriteInt32(-2504, writer);
                break;
            case -2505:
                ProtoBuf.ProtoWriter.WriteInt32(-2505, writer);
                break;
            case -2506:
                ProtoBuf.ProtoWriter.WriteInt32(-2506, writer);
                break;
            case -2600:
                ProtoBuf.ProtoWriter.WriteInt32(-2600, writer);
                break;
            case -2700:
                ProtoBuf.ProtoWriter.WriteInt32(-2700, writer);
                break;
            case -2701:
                ProtoBuf.ProtoWriter.WriteInt32(-2701, writer);
                break;
            // Case order does not affect matching, so -2072, -2073 and -2074 are found even though
            // they are placed after -2701. The C# compiler rejects duplicate case labels, so no
            // value can appear twice in this switch.
            case -2072:
                ProtoBuf.ProtoWriter.WriteInt32(-2072, writer);
                break;
            case -2073:
                ProtoBuf.ProtoWriter.WriteInt32(-2073, writer);
                break;
            case -2074:
                ProtoBuf.ProtoWriter.WriteInt32(-2074, writer);
                break;
            case -2800:
                ProtoBuf.ProtoWriter.WriteInt32(-2800, writer);
                break;
            case -2900:
                ProtoBuf.ProtoWriter.WriteInt32(-2900, writer);
                break;
            case -2901:
                ProtoBuf.ProtoWriter.WriteInt32(-2901, writer);
                break;
            case -2902:
                ProtoBuf.ProtoWriter.WriteInt32(-2902, writer);
                break;
            case -2903:
                ProtoBuf.ProtoWriter.WriteInt32(-2903, writer);
                break;
            case -2904:
                ProtoBuf.ProtoWriter.WriteInt32(-2904, writer);
                break;
            case -2905:
                ProtoBuf.ProtoWriter.WriteInt32(-2905, writer);
                break;
            case -2906:
                ProtoBuf.ProtoWriter.WriteInt32(-2906, writer);
                break;
            case -2907:
                ProtoBuf.ProtoWriter.WriteInt32(-2907, writer);
                break;
            case -2908:
                ProtoBuf.ProtoWriter.WriteInt32(-2908, writer);
                break;
            // -2900 through -2915 covers sixteen consecutive values, each written unchanged.
            case -2909:
                ProtoBuf.ProtoWriter.WriteInt32(-2909, writer);
                break;
            case -2910:
                ProtoBuf.ProtoWriter.WriteInt32(-2910, writer);
                break;
            case -2911:
                ProtoBuf.ProtoWriter.WriteInt32(-2911, writer);
                break;
            case -2912:
                ProtoBuf.ProtoWriter.WriteInt32(-2912, writer);
                break;
            case -2913:
                ProtoBuf.ProtoWriter.WriteInt32(-2913, writer);
                break;
            case -2914:
                ProtoBuf.ProtoWriter.WriteInt32(-2914, writer);
                break;
            case -2915:
                ProtoBuf.ProtoWriter.WriteInt32(-2915, writer);
                break;
            // -3000 through -3009 covers ten consecutive values, and the list then resumes at
            // -3100.
            case -3000:
                ProtoBuf.ProtoWriter.WriteInt32(-3000, writer);
                break;
            case -3001:
                ProtoBuf.ProtoWriter.WriteInt32(-3001, writer);
                break;
            case -3002:
                ProtoBuf.ProtoWriter.WriteInt32(-3002, writer);
                break;
            case -3003:
                ProtoBuf.ProtoWriter.WriteInt32(-3003, writer);
                break;
            case -3004:
                ProtoBuf.ProtoWriter.WriteInt32(-3004, writer);
                break;
            case -3005:
                ProtoBuf.ProtoWriter.WriteInt32(-3005, writer);
                break;
            case -3006:
                ProtoBuf.ProtoWriter.WriteInt32(-3006, writer);
                break;
            case -3007:
                ProtoBuf.ProtoWriter.WriteInt32(-3007, writer);
                break;
            case -3008:
                ProtoBuf.ProtoWriter.WriteInt32(-3008, writer);
                break;
            case -3009:
                ProtoBuf.ProtoWriter.WriteInt32(-3009, writer);
                break;
            case -3100:
                ProtoBuf.ProtoWriter.WriteInt32(-3100, writer);
                break;
            case -3101:
                ProtoBuf.ProtoWriter.WriteInt32(-3101, writer);
                break;
            case -3102:
                ProtoBuf.ProtoWriter.WriteInt32(-3102, writer);
                break;
            // -3200 is the most negative accepted code. Anything lower, such as -3201 or
            // int.MinValue, has no case.
            case -3200:
                ProtoBuf.ProtoWriter.WriteInt32(-3200, writer);
                break;
            // Any value not listed, including an integer cast into the enum that has no case here,
            // ends in this branch.
            default:
                // The writer and the boxed enum value go to protobuf-net's enum error helper. The
                // compiler treats this call as an ordinary void method, so a break must still
                // follow it.
                ProtoBuf.ProtoWriter.ThrowEnumException(writer, (Object) result);
                break;
        }
        // Runs only after field 1 is written, so any extension fields follow it in the output. The
        // cast requires the runtime object to implement IExtensible. protobuf-net then copies
        // whatever bytes the object stored as extension data and writes nothing when there is
        // none.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) value, writer);
    }

}
