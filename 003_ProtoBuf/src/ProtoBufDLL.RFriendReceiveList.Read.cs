/*
 * Reads one RFriendReceiveList message from a protobuf-net ProtoReader, field by field, into
 * either an object the caller passes in or a new one. Field 1 is a varint that must equal one of a
 * fixed set of PACKETRESULT values and goes into result. Field 2 is a repeated, length-prefixed
 * Friend sub-message, and each element is decoded by the Read overload that takes a Friend. Any
 * other field number is kept as extension data on the object. The target is created lazily on the
 * first field, or after the loop when the stream held none, so the method returns a non-null
 * object unless the reader throws.
 */
using global::System;
using global::System.Collections.Generic;
public sealed partial class ProtoBufDLL : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Returns obj with the fields found in the stream merged into it, or a new instance when obj
    /// is null. When an existing object is passed, field 1 overwrites its result and decoded
    /// friends are appended to the list it already holds, so the method can merge several encoded
    /// fragments into one object. The reader must be positioned just before this message's first
    /// field header. Reading ends when ReadFieldHeader reports no further field in the current
    /// message or sub-item.
    /// </summary>
    private static global::dystopia.protocol.friend.RFriendReceiveList Read(global::dystopia.protocol.friend.RFriendReceiveList obj, global::ProtoBuf.ProtoReader reader)
    {
        // Holds the decoded enum between the range check and the store into obj.result, starting
        // at the enum's zero value. Every path through the inner switch either assigns it or
        // throws, so a stale value is never stored. Because it is reassigned on each occurrence of
        // field 1, the last occurrence wins: wire values -1 then -3 leave result as -3.
        global::dystopia.protocol.packetresult.PACKETRESULT val = default(global::dystopia.protocol.packetresult.PACKETRESULT);
        int field;
        // ReadFieldHeader returns the next tag's field number and records its wire type on the
        // reader for the Read calls that follow. It returns 0 at the end of the data or at the end
        // of the current length limit, which ends the loop. Because of that limit, the same loop
        // works for a top-level message and for one nested inside a parent's sub-item.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            // Holds different things per branch: in field 1 it is the raw integer read from the
            // wire, and in field 2 it is the field number used to keep reading repeated elements.
            int number;
            switch (field)
            {
                // Field 1 carries the result code as a varint-encoded int32.
                case 1:
                    {
                        // Every branch, and the code after the loop, starts with the same lazy
                        // creation, so whichever field arrives first creates the target and later
                        // fields reuse it. A caller-supplied obj skips creation entirely.
                        if (obj == null)
                        {
                            global::dystopia.protocol.friend.RFriendReceiveList created = new global::dystopia.protocol.friend.RFriendReceiveList();
                            // Registers the new instance with the reader before any of its content
                            // is read, so the reader's object tracking knows which object is under
                            // construction.
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // Reads the raw int32 varint. Negative int32 values take ten bytes on the
                        // wire as sign-extended 64-bit varints, and ReadInt32 folds them back, so
                        // -1 arrives here as -1. The value is not yet checked against the enum at
                        // this point.
                        number = reader.ReadInt32();
                        // Acts as an allow-list: only the integers named in a case become a
                        // PACKETRESULT, and any other integer reaches the default branch and
                        // throws. For example, 7 is not listed and throws, while -2 is listed and
                        // sets val to -2.
                        switch (number)
                        {
                            // Zero is also val's starting value, but it still needs its own case,
                            // because without one a wire value of 0 would reach the default branch
                            // and throw.
                            case 0:
                                val = (global::dystopia.protocol.packetresult.PACKETRESULT)0;
                                break;
                            case -1:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-1));
                                break;
                            case -2:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-2));
                                break;
                            case -3:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-3));
                                break;
                            case -10:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-10));
                                break;
                            case -11:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-11));
                                break;
                            case -12:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-12));
                                break;
                            case -13:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-13));
                                break;
                            case -14:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-14));
                                break;
                            case -15:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-15));
                                break;
                            case -16:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-16));
                                break;
                            case -17:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-17));
                                break;
                            case -18:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-18));
                                break;
                            case -19:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-19));
                                break;
                            case -20:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-20));
                                break;
                            case -21:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-21));
                                break;
                            case -22:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-22));
                                break;
                            case -23:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-23));
                                break;
                            case -24:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-24));
                                break;
                            case -25:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-25));
                                break;
                            case -26:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-26));
                                break;
                            case -27:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-27));
                                break;
                            case -28:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-28));
                                break;
                            case -29:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-29));
                                break;
                            case -30:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-30));
                                break;
                            case -31:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-31));
                                break;
                            case -32:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-32));
                                break;
                            case -33:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-33));
                                break;
                            case -34:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-34));
                                break;
                            case -35:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-35));
                                break;
                            case -36:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-36));
                                break;
                            case -37:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-37));
                                break;
                            case -38:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-38));
                                break;
                            // The accepted values are not contiguous: nothing lies between -38 and
                            // -100, so a wire value of -50 falls through to the default branch and
                            // throws.
                            case -100:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-100));
                                break;
                            case -101:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-101));
                                break;
                            case -200:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-200));
                                break;
                            case -201:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-201));
                                break;
                            case -300:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-300));
                                break;
                            case -301:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-301));
                                break;
                            case -302:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-302));
                                break;
                            case -303:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-303));
                                break;
                            case -304:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-304));
                                break;
                            case -305:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-305));
                                break;
                            case -400:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-400));
                                break;
                            case -401:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-401));
                                break;
                            case -402:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-402));
                                break;
                            // 500 is the only positive value accepted. -500 has no case, so a wire
                            // value of -500 throws while 500 passes, even though the neighbouring
                            // cases are negative.
                            case 500:
                                val = (global::dystopia.protocol.packetresult.PACKETRESULT)500;
                                break;
                            case -501:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-501));
                                break;
                            case -502:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-502));
                                break;
                            case -503:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-503));
                                break;
                            case -504:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-504));
                                break;
                            case -505:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-505));
                                break;
                            case -506:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-506));
                                break;
                            case -507:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-507));
                                break;
                            case -600:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-600));
                                break;
                            case -700:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-700));
                                break;
                            case -800:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-800));
                                break;
                            case -801:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-801));
                                break;
                            case -802:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-802));
                                break;
                            case -803:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-803));
                                break;
                            case -804:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-804));
                                break;
                            case -900:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-900));
                                break;
                            case -901:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-901));
                                break;
                            case -902:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-902));
                                break;
                            case -903:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-903));
                                break;
                            // The gaps continue within each group: -1000 is accepted and the next
                            // accepted value is -1010, so values -1001 through -1009 throw.
                            case -1000:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-1000));
                                break;
                            case -1010:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-1010));
                                break;
                            case -1011:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-1011));
                                break;
                            case -1110:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-1110));
                                break;
                            case -1111:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-1111));
                                break;
                            case -1112:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-1112));
                                break;
                            case -1113:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-1113));
                                break;
                            case -1120:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-1120));
                                break;
                            case -1130:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-1130));
                                break;
                            case -1140:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-1140));
                                break;
                            case -1141:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-1141));
                                break;
                            case -1150:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-1150));
                                break;
                            case -1160:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-1160));
                                break;
                            case -1161:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-1161));
                                break;
                            case -1162:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-1162));
                                break;
                            case -1170:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-1170));
                                break;
                            case -1171:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-1171));
                                break;
                            case -1172:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-1172));
                                break;
                            case -1173:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-1173));
                                break;
                            case -1174:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-1174));
                                break;
                            case -1175:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-1175));
                                break;
                            case -1176:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-1176));
                                break;
                            case -1180:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-1180));
                                break;
                            case -1181:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-1181));
                                break;
                            case -1190:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-1190));
                                break;
                            case -1191:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-1191));
                                break;
                            case -1200:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-1200));
                                break;
                            case -1201:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-1201));
                                break;
                            case -1300:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-1300));
                                break;
                            case -1301:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-1301));
                                break;
                            case -1302:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-1302));
                                break;
                            case -1303:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-1303));
                                break;
                            case -1400:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-1400));
                                break;
                            case -1401:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-1401));
                                break;
                            case -1402:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-1402));
                                break;
                            case -1500:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-1500));
                                break;
                            case -1600:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-1600));
                                break;
                            case -1700:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-1700));
                                break;
                            case -1701:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-1701));
                                break;
                            case -1702:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-1702));
                                break;
                            case -1800:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-1800));
                                break;
                            case -1900:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-1900));
                                break;
                            case -1901:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-1901));
                                break;
                            case -1902:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-1902));
                                break;
                            case -2000:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-2000));
                                break;
                            case -2001:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-2001));
                                break;
                            case -2100:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-2100));
                                break;
                            case -2200:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-2200));
                                break;
                            case -2300:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-2300));
                                break;
                            case -2400:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-2400));
                                break;
                            case -2500:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-2500));
                                break;
                            case -2501:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-2501));
                                break;
                            case -2502:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-2502));
                                break;
                            case -2503:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-2503));
                                break;
                            case -2504:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-2504));
                                break;
                            case -2505:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-2505));
                                break;
                            case -2506:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-2506));
                                break;
                            case -2600:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-2600));
                                break;
                            case -2700:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-2700));
                                break;
                            case -2701:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-2701));
                                break;
                            // The order of cases does not affect matching, so -2072, -2073 and
                            // -2074 are accepted wherever they sit in the list, here between -2701
                            // and -2800.
                            case -2072:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-2072));
                                break;
                            case -2073:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-2073));
                                break;
                            case -2074:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-2074));
                                break;
                            case -2800:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-2800));
                                break;
                            case -2900:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-2900));
                                break;
                            case -2901:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-2901));
                                break;
                            case -2902:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-2902));
                                break;
                            case -2903:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-2903));
                                break;
                            case -2904:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-2904));
                                break;
                            case -2905:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-2905));
                                break;
                            case -2906:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-2906));
                                break;
                            case -2907:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-2907));
                                break;
                            case -2908:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-2908));
                                break;
                            case -2909:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-2909));
                                break;
                            case -2910:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-2910));
                                break;
                            case -2911:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-2911));
                                break;
                            case -2912:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-2912));
                                break;
                            case -2913:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-2913));
                                break;
                            case -2914:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-2914));
                                break;
                            case -2915:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-2915));
                                break;
                            case -3000:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-3000));
                                break;
                            case -3001:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-3001));
                                break;
                            case -3002:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-3002));
                                break;
                            case -3003:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-3003));
                                break;
                            case -3004:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-3004));
                                break;
                            case -3005:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-3005));
                                break;
                            case -3006:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-3006));
                                break;
                            case -3007:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-3007));
                                break;
                            case -3008:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-3008));
                                break;
                            case -3009:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-3009));
                                break;
                            case -3100:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-3100));
                                break;
                            case -3101:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-3101));
                                break;
                            case -3102:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-3102));
                                break;
                            case -3200:
                                val = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-3200));
                                break;
                            // Unlisted integers end here. ThrowEnumException raises an exception
                            // that names the enum type and the offending value, so the store below
                            // never runs. A caller-supplied obj keeps its earlier result, while a
                            // newly created object is left in the reader's tracking with only the
                            // fields read before this point.
                            default:
                                reader.ThrowEnumException(typeof(global::dystopia.protocol.packetresult.PACKETRESULT), number);
                                break;
                        }
                        // Overwrites any earlier result, whether it came from a caller-supplied
                        // object or from an earlier occurrence of field 1 in this stream.
                        obj.result = val;
                        break;
                    }
                // Field 2 holds Friend entries, each written as its own length-delimited
                // sub-message under the same field number.
                case 2:
                    {
                        // Same lazy creation as in field 1, so a message whose first field is a
                        // friend entry still gets its target object before the list is touched.
                        if (obj == null)
                        {
                            global::dystopia.protocol.friend.RFriendReceiveList created = new global::dystopia.protocol.friend.RFriendReceiveList();
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // Starts from the list the object already holds, so entries decoded now
                        // are added after those from a caller-supplied object or from an earlier
                        // run of field 2 in the same stream.
                        List<global::dystopia.protocol.friend.Friend> friends = obj.friends;
                        if (friends == null)
                        {
                            friends = new List<global::dystopia.protocol.friend.Friend>();
                        }
                        // FieldNumber is the number from the header the outer loop just read,
                        // which is 2 here. It is captured so the repeat loop continues only while
                        // consecutive tags carry that same number.
                        number = reader.FieldNumber;
                        // A do/while is used because the outer loop has already consumed the first
                        // element's header. Each further pass consumes its own header through
                        // TryReadFieldHeader at the bottom.
                        do
                        {
                            // StartSubItem reads the length prefix and narrows the reader to that
                            // many bytes. It returns a token that must be handed back to
                            // EndSubItem, in matching nesting order, once the element has been
                            // read.
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            // Passing null gives the Friend reader no existing object to merge
                            // into, so each element is decoded into its own instance. The nested
                            // read stops at the sub-item's end because of the limit set just
                            // above.
                            global::dystopia.protocol.friend.Friend friend = Read((global::dystopia.protocol.friend.Friend)null, reader);
                            // Checks that the Friend reader stopped exactly at the sub-item
                            // boundary and restores the outer length limit. Without this step, the
                            // next header would still be read under the Friend's limit, and the
                            // outer loop would end early or misread fields.
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            // Elements are appended in wire order, one per length-delimited entry,
                            // so three consecutive field-2 entries add three items in the order
                            // they appear.
                            friends.Add(friend);
                        }
                        while (reader.TryReadFieldHeader(number));
                        break;
                    }
                // Field numbers other than 1 and 2 reach this branch, including fields added to
                // the message by newer senders.
                default:
                    {
                        // Same lazy creation again, so a message made only of unrecognised fields
                        // still produces an object to hold them.
                        if (obj == null)
                        {
                            global::dystopia.protocol.friend.RFriendReceiveList created = new global::dystopia.protocol.friend.RFriendReceiveList();
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // Copies the current field's raw bytes into the object's extension data
                        // through the IExtensible interface, which also moves the reader past the
                        // field so the outer loop stays aligned with the next tag. The explicit
                        // cast throws InvalidCastException if RFriendReceiveList does not
                        // implement IExtensible.
                        reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                        break;
                    }
            }
        }
        // Reached with obj still null only when the caller passed null and the stream held no
        // fields at all, such as a zero-length sub-item. Creating the object here means an empty
        // message decodes to a default object rather than null.
        if (obj == null)
        {
            global::dystopia.protocol.friend.RFriendReceiveList created = new global::dystopia.protocol.friend.RFriendReceiveList();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        // Returns either the caller's object, now updated, or the instance created and registered
        // during this call.
        return obj;
    }
}
