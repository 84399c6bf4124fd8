/*
 * Turns a protobuf-net reader stream into an RFriendList object. This is one part of a partial
 * TypeModel subclass. The single Read method walks field headers until the reader reports none
 * left. Field 1 is decoded as a PACKETRESULT enum value checked against a fixed list, field 2 as a
 * run of length-delimited Friend sub-messages handed to the Friend overload of Read, and any other
 * field goes into the instance's extension data. The target object is created on demand, either at
 * the first field or at the end, so an empty message still yields an object; a caller may instead
 * pass an existing instance to merge into.
 */
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class ProtoBufDLL : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Merges the fields read from source into instance and returns it, creating a new RFriendList
    /// when instance is null. Fields may arrive in any order and may repeat. A repeated field 1
    /// overwrites result, so the last occurrence wins. Repeated field 2 runs append further Friend
    /// items. The method returns when ReadFieldHeader signals the end of the current message, which
    /// for a nested call is the end of the enclosing sub-item.
    /// </summary>
    private static dystopia.protocol.friend.RFriendList Read(dystopia.protocol.friend.RFriendList instance, global::ProtoBuf.ProtoReader source) {
        // Holds the decoded enum value only while field 1 is being processed; it starts at the
        // enum's zero value and is copied onto the instance after the value switch.
        dystopia.protocol.packetresult.PACKETRESULT result = default(dystopia.protocol.packetresult.PACKETRESULT);
        // Holds each field header's number. The field 1 branch also reuses it to hold the raw enum
        // integer, which is harmless because the loop condition overwrites it with the next header
        // before it is read again.
        int fieldNumber;
        // ReadFieldHeader returns a positive field number for each field and zero when the message
        // or sub-item has no more data, so the loop stops there. Example: the bytes 08 00 give
        // field 1 with value 0, then the loop sees zero and exits.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            // Dispatches on the field number only. Wire types are not compared here; the
            // protobuf-net read calls inside each branch work with the wire type the reader
            // recorded from the header.
            switch (fieldNumber)
            {
                // Field 1 carries the result code as a varint-encoded Int32. With standard
                // protobuf tag encoding its header byte is (1 << 3) | 0 = 0x08.
                case 1:
                    // Each branch creates the instance only when a field actually needs it, so a
                    // caller-supplied instance is merged into rather than replaced.
                    if (instance == null) {
                        // The new object is assigned and passed to NoteObject in one expression,
                        // registering it with the reader before any of its fields are filled. The
                        // same pattern appears in the field 2, default and end-of-message paths,
                        // so every path that creates the object registers it.
                        global::ProtoBuf.ProtoReader.NoteObject(instance= new dystopia.protocol.friend.RFriendList(), source);
                        }
                    // ReadInt32 consumes the varint payload. The switch accepts only the listed
                    // integers, and its case order has no effect on matching. For example -10
                    // matches its case and sets result, while -4 and 7 are not listed and fall to
                    // default.
                    switch (fieldNumber = source.ReadInt32())
                    {
                        // Zero is the enum's default value and is also the value result holds if
                        // field 1 never appears.
                        case 0:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)0;
                            break;
                        // The first run of accepted values is 0 and -1 through -3. The next run is
                        // -10 through -38, with nothing accepted between -4 and -9.
                        case -1:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-1);
                            break;
                        case -2:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-2);
                            break;
                        case -3:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-3);
                            break;
                        case -10:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-10);
                            break;
                        case -11:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-11);
                            break;
                        case -12:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-12);
                            break;
                        case -13:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-13);
                            break;
                        case -14:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-14);
                            break;
                        case -15:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-15);
                            break;
                        case -16:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-16);
                            break;
                        case -17:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-17);
                            break;
                        case -18:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-18);
                            break;
                        case -19:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-19);
                            break;
                        case -20:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-20);
                            break;
                        case -21:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-21);
                            break;
                        case -22:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-22);
                            break;
                        case -23:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-23);
                            break;
                        case -24:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-24);
                            break;
                        case -25:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-25);
                            break;
                        case -26:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-26);
                            break;
                        case -27:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-27);
                            break;
                        case -28:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-28);
                            break;
                        case -29:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-29);
                            break;
                        case -30:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-30);
                            break;
                        case -31:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-31);
                            break;
                        case -32:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-32);
                            break;
                        case -33:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-33);
                            break;
                        case -34:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-34);
                            break;
                        case -35:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-35);
                            break;
                        case -36:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-36);
                            break;
                        case -37:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-37);
                            break;
                        case -38:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-38);
                            break;
                        // From here the accepted values come in small groups around each hundred,
                        // such as -100 and -101 or -200 and -201. Integers between the groups are
                        // not listed and reach default.
                        case -100:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-100);
                            break;
                        case -101:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-101);
                            break;
                        case -200:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-200);
                            break;
                        case -201:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-201);
                            break;
                        case -300:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-300);
                            break;
                        case -301:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-301);
                            break;
                        case -302:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-302);
                            break;
                        case -303:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-303);
                            break;
                        case -304:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-304);
                            break;
                        case -305:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-305);
                            break;
                        case -400:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-400);
                            break;
                        case -401:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-401);
                            break;
                        case -402:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-402);
                            break;
                        // This is the only positive value besides zero in the list. Exactly 500 is
                        // accepted, while -500 is not listed and goes to default.
                        case 500:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)500;
                            break;
                        // The run -501 through -507 follows the positive 500 case. Like every
                        // other case, each one stores the integer unchanged as the enum value.
                        case -501:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-501);
                            break;
                        case -502:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-502);
                            break;
                        case -503:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-503);
                            break;
                        case -504:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-504);
                            break;
                        case -505:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-505);
                            break;
                        case -506:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-506);
                            break;
                        case -507:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-507);
                            break;
                        case -600:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-600);
                            break;
                        case -700:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-700);
                            break;
                        case -800:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-800);
                            break;
                        case -801:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-801);
                            break;
                        case -802:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-802);
                            break;
                        case -803:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-803);
                            break;
                        case -804:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-804);
                            break;
                        case -900:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-900);
                            break;
                        case -901:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-901);
                            break;
                        case -902:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-902);
                            break;
                        case -903:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-903);
                            break;
                        // At this point the groups are thousands-based: -1000, -1010 and -1011,
                        // then clusters of -11xx values with gaps such as -1114 through -1119 that
                        // are not accepted.
                        case -1000:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-1000);
                            break;
                        case -1010:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-1010);
                            break;
                        case -1011:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-1011);
                            break;
                        case -1110:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-1110);
                            break;
                        case -1111:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-1111);
                            break;
                        case -1112:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-1112);
                            break;
                        case -1113:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-1113);
                            break;
                        case -1120:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-1120);
                            break;
                        case -1130:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-1130);
                            break;
                        case -1140:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-1140);
                            break;
                        case -1141:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-1141);
                            break;
                        case -1150:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-1150);
                            break;
                        case -1160:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-1160);
                            break;
                        case -1161:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-1161);
                            break;
                        case -1162:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-1162);
                            break;
                        case -1170:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-1170);
                            break;
                        case -1171:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-1171);
                            break;
                        case -1172:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-1172);
                            break;
                        case -1173:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-1173);
                            break;
                        case -1174:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-1174);
                            break;
                        case -1175:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-1175);
                            break;
                        case -1176:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-1176);
                            break;
                        case -1180:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-1180);
                            break;
                        case -1181:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-1181);
                            break;
                        case -1190:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-1190);
                            break;
                        case -1191:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-1191);
                            break;
                        case -1200:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-1200);
                            break;
                        case -1201:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-1201);
                            break;
                        case -1300:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-1300);
                            break;
                        case -1301:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-1301);
                            break;
                        case -1302:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-1302);
                            break;
                        case -1303:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-1303);
                            break;
                        case -1400:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-1400);
                            break;
                        case -1401:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-1401);
                            break;
                        case -1402:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-1402);
                            break;
                        // Single values such as -1500, -1600 and -1800 stand alone, so even their
                        // immediate neighbours, for example -1501, reach the default branch.
                        case -1500:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-1500);
                            break;
                        case -1600:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-1600);
                            break;
                        case -1700:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-1700);
                            break;
                        case -1701:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-1701);
                            break;
                        case -1702:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-1702);
                            break;
                        case -1800:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-1800);
                            break;
                        case -1900:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-1900);
                            break;
                        case -1901:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-1901);
                            break;
                        case -1902:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-1902);
                            break;
                        case -2000:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-2000);
                            break;
                        case -2001:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-2001);
                            break;
                        case -2100:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-2100);
                            break;
                        case -2200:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-2200);
                            break;
                        case -2300:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-2300);
                            break;
                        case -2400:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-2400);
                            break;
                        case -2500:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-2500);
                            break;
                        case -2501:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-2501);
                            break;
                        case -2502:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-2502);
                            break;
                        case -2503:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-2503);
                            break;
                        case -2504:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-2504);
                            break;
                        case -2505:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-2505);
                            break;
                        case -2506:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-2506);
                            break;
                        case -2600:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-2600);
                            break;
                        case -2700:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-2700);
                            break;
                        case -2701:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-2701);
                            break;
                        // These three values sit between -2701 and -2800 in the source, but a
                        // switch matches by value, so their position changes nothing. Only -2072,
                        // -2073 and -2074 are accepted here; -2702 is not.
                        case -2072:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-2072);
                            break;
                        case -2073:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-2073);
                            break;
                        case -2074:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-2074);
                            break;
                        case -2800:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-2800);
                            break;
                        case -2900:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-2900);
                            break;
                        case -2901:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-2901);
                            break;
                        case -2902:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-2902);
                            break;
                        case -2903:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-2903);
                            break;
                        case -2904:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-2904);
                            break;
                        case -2905:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-2905);
                            break;
                        case -2906:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-2906);
                            break;
                        case -2907:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-2907);
                            break;
                        case -2908:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-2908);
                            break;
                        case -2909:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-2909);
                            break;
                        case -2910:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-2910);
                            break;
                        case -2911:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-2911);
                            break;
                        case -2912:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-2912);
                            break;
                        case -2913:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-2913);
                            break;
                        case -2914:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-2914);
                            break;
                        case -2915:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-2915);
                            break;
                        // The last groups run -3000 through -3009 and -3100 through -3102, ending
                        // with the single value -3200.
                        case -3000:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-3000);
                            break;
                        case -3001:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-3001);
                            break;
                        case -3002:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-3002);
                            break;
                        case -3003:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-3003);
                            break;
                        case -3004:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-3004);
                            break;
                        case -3005:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-3005);
                            break;
                        case -3006:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-3006);
                            break;
                        case -3007:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-3007);
                            break;
                        case -3008:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-3008);
                            break;
                        case -3009:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-3009);
                            break;
                        case -3100:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-3100);
                            break;
                        case -3101:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-3101);
                            break;
                        case -3102:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-3102);
                            break;
                        case -3200:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(-3200);
                            break;
                        // Any integer not listed above lands here, including values inside the
                        // overall range that fall in a gap.
                        default:
                            // ThrowEnumException reports the enum type and the offending integer,
                            // which is still held in fieldNumber. It is followed by break so the
                            // code compiles even though the call is expected to throw, and the
                            // assignment below is then never reached for an unknown value.
                            source.ThrowEnumException(typeof(dystopia.protocol.packetresult.PACKETRESULT), fieldNumber); break;
                    }
                    // The value is stored only after it has passed the switch, so an unknown code
                    // leaves the instance's previous result untouched.
                    instance.result = result; break;
                // Field 2 holds repeated Friend messages, each length-delimited. Its header byte
                // is (2 << 3) | 2 = 0x12.
                case 2:
                    // A null instance is created and registered here for the same reason as in
                    // field 1, because items are about to be read for it.
                    if (instance == null) {
                        global::ProtoBuf.ProtoReader.NoteObject(instance= new dystopia.protocol.friend.RFriendList(), source);
                        }
                    // Starts from the instance's existing friends list, so items read now are
                    // appended after any it already holds, including items from earlier runs of
                    // field 2 in the same message.
                    global::System.Collections.Generic.List<dystopia.protocol.friend.Friend> typed_value = instance.friends;
                    // Covers an instance whose friends field is null by giving the loop a fresh
                    // list to append to.
                    if (typed_value == null)
                    {
                        typed_value = new global::System.Collections.Generic.List<dystopia.protocol.friend.Friend>();
                    }
                    // Captures the current field number, which is 2 here, so the loop below knows
                    // which header marks a continuation of the same repeated run.
                    int num = source.FieldNumber;
                    // The first item's header has already been consumed by ReadFieldHeader, so a
                    // do-while reads that item before checking for more.
                    do
                    {
                        // Copies the list reference into a local for the Add call; it is the same
                        // list object as typed_value.
                        global::System.Collections.Generic.List<dystopia.protocol.friend.Friend> list = typed_value;
                        // StartSubItem enters the length-delimited payload and returns a token
                        // recording where it ends. This limits the nested Read to this one
                        // Friend's bytes.
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // Passing null makes the Friend overload of Read build a new object for
                        // each item rather than merge into a previous one.
                        dystopia.protocol.friend.Friend item = Read((dystopia.protocol.friend.Friend)null, source);
                        // EndSubItem must be called with the same token after the nested Read. It
                        // closes the sub-item so the outer reader resumes right after this
                        // Friend's bytes; skipping it or calling it out of order would leave the
                        // reader inside the nested message.
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        // Items are appended in wire order, so the list keeps the order in which
                        // the Friend messages were sent.
                        list.Add(item);
                    } while (source.TryReadFieldHeader(num));
                    // Leaves the field switch; the outer while then reads the next header, which
                    // was left unconsumed if it did not match field 2.
                    break;
                // Field numbers other than 1 and 2 are not decoded as typed data. They are kept
                // instead of skipped, so the message can still carry them.
                default:
                    // Extension data needs a target object, so the instance is created here too if
                    // no earlier field did so.
                    if (instance == null) {
                        global::ProtoBuf.ProtoReader.NoteObject(instance= new dystopia.protocol.friend.RFriendList(), source);
                        }
                    // AppendExtensionData stores the unknown field's raw data in the instance's
                    // extension storage, which keeps fields from newer message versions available
                    // rather than discarding them.
                    source.AppendExtensionData(instance); break;
            }
        }
        // Reached when the loop ends. If the message had no fields at all and the caller passed
        // null, this creates and registers an empty RFriendList here.
        if (instance == null) {
            global::ProtoBuf.ProtoReader.NoteObject(instance= new dystopia.protocol.friend.RFriendList(), source);
            }
        // Returns the caller's instance when one was passed, otherwise the object created during
        // reading; in either case the result is never null.
        return instance;
    }
}
