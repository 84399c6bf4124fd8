/*
 * Decodes an RQuestReward message from a protobuf-net ProtoReader. It fills the instance the
 * caller passes in, or creates one the first time an object is needed. A loop pulls field headers
 * until the reader reports no more fields. Field 1 becomes the result enum, but only after its raw
 * Int32 is checked against a fixed list of accepted values. Fields 2, 3 and 4 are nested messages,
 * each decoded by the Wallet, Reward or Quest overload of Read between a StartSubItem/EndSubItem
 * pair, and any other field number is kept as extension data.
 */
using System.Runtime.CompilerServices;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel
{

    /// <summary>
    /// Returns the instance passed in, filled from source, or a new object when null was passed.
    /// Source must be positioned at the first field header of this message. Decoding stops where
    /// ReadFieldHeader returns zero, which for a nested message is the end of the current sub-item.
    /// Fields are applied in arrival order: a repeated field 1 keeps the last value, while a
    /// repeated message field hands the object left by the earlier occurrence back to the nested
    /// Read. Exceptions from the reader propagate, and fields read before the failure are already
    /// written onto the instance.
    /// </summary>
    private static global::dystopia.protocol.quest.RQuestReward Read(global::dystopia.protocol.quest.RQuestReward instance, ProtoBuf.ProtoReader source)
    {
        // Holds the decoded result between the value switch and the assignment after it. It starts
        // at the enum's zero value and is overwritten each time field 1 is read, so only the last
        // accepted value reaches instance.result.
        global::dystopia.protocol.packetresult.PACKETRESULT val = default;
        // Holds the field number from ReadFieldHeader, and inside case 1 is reused for the raw
        // Int32 of the result. The reuse is harmless because the loop condition assigns a fresh
        // header number before the next switch.
        int fieldNumber;
        // ReadFieldHeader returns a positive field number for each field and zero when the message
        // or sub-item is exhausted. An empty payload therefore skips the loop and falls through to
        // the creation step after it. Fields may arrive in any order and may repeat; each pass
        // consumes exactly one field and leaves the reader at the next header.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                // Field 1 carries the result as a varint Int32. Like every case, it first makes
                // sure an object exists, since a null argument is only replaced on demand.
                case 1:
                    // Lazy creation: whichever field arrives first creates the object. Later
                    // fields see it non-null and reuse it, so at most one object is created per
                    // call.
                    if (instance == null)
                    {
                        // Declared in each case block separately; every block's obj lives only
                        // inside its own if, so the repeated name does not clash.
                        global::dystopia.protocol.quest.RQuestReward obj;
                        // NoteObject registers the new object with the reader before any of its
                        // data or sub-items are read. The same create-then-register pair appears
                        // in each case and after the loop, so the object is always registered
                        // before its fields are filled.
                        ProtoBuf.ProtoReader.NoteObject(((object)(obj = new global::dystopia.protocol.quest.RQuestReward())), source);
                        // From here on instance refers to the registered object, and the member
                        // writes below land on it.
                        instance = obj;
                    }
                    // ReadInt32 consumes the varint payload of field 1. A negative Int32 is
                    // sign-extended to ten bytes on the wire, so -1 arrives as nine 0xFF bytes
                    // followed by 0x01 and comes back here as -1.
                    switch (fieldNumber = source.ReadInt32())
                    {
                        // Zero is matched on its own before the long list. It is also the enum's
                        // default, so a field 1 of 0 leaves val equal to its starting value.
                        case 0:
                            // Explicitly resets val, so a 0 arriving after an earlier non-zero
                            // field 1 replaces that earlier value.
                            val = (global::dystopia.protocol.packetresult.PACKETRESULT)0;
                            break;
                        // Covers every non-zero value and hands it to the inner switch, which
                        // tests the same number still held in fieldNumber.
                        default:
                            // Every non-zero value must equal one of the listed constants exactly;
                            // there is no range check. The accepted values lie between -3200 and
                            // 500 with gaps, so any number outside that span always throws, and so
                            // does any number in a gap. Case order has no effect on matching,
                            // because a C# switch selects by value.
                            switch (fieldNumber)
                            {
                                // Worked example: raw -1 matches here, val becomes
                                // (PACKETRESULT)(-1), both switches break, and the assignment
                                // after them stores it on instance.result.
                                case -1:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1);
                                    break;
                                case -2:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-2);
                                    break;
                                case -3:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-3);
                                    break;
                                // After -3 the next accepted value is -10, so -4 through -9 are
                                // not in the list and reach the default branch.
                                case -10:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-10);
                                    break;
                                case -11:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-11);
                                    break;
                                case -12:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-12);
                                    break;
                                case -13:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-13);
                                    break;
                                case -14:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-14);
                                    break;
                                case -15:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-15);
                                    break;
                                case -16:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-16);
                                    break;
                                case -17:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-17);
                                    break;
                                case -18:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-18);
                                    break;
                                case -19:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-19);
                                    break;
                                case -20:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-20);
                                    break;
                                case -21:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-21);
                                    break;
                                case -22:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-22);
                                    break;
                                case -23:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-23);
                                    break;
                                case -24:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-24);
                                    break;
                                case -25:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-25);
                                    break;
                                case -26:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-26);
                                    break;
                                case -27:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-27);
                                    break;
                                case -28:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-28);
                                    break;
                                case -29:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-29);
                                    break;
                                case -30:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-30);
                                    break;
                                case -31:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-31);
                                    break;
                                case -32:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-32);
                                    break;
                                case -33:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-33);
                                    break;
                                case -34:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-34);
                                    break;
                                case -35:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-35);
                                    break;
                                case -36:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-36);
                                    break;
                                case -37:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-37);
                                    break;
                                case -38:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-38);
                                    break;
                                // From here the listed values are spaced more widely, yet each is
                                // still named individually. A value such as -150 between -101 and
                                // -200 is rejected.
                                case -100:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-100);
                                    break;
                                case -101:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-101);
                                    break;
                                case -200:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-200);
                                    break;
                                case -201:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-201);
                                    break;
                                case -300:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-300);
                                    break;
                                case -301:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-301);
                                    break;
                                case -302:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-302);
                                    break;
                                case -303:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-303);
                                    break;
                                case -304:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-304);
                                    break;
                                case -305:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-305);
                                    break;
                                case -400:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-400);
                                    break;
                                case -401:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-401);
                                    break;
                                case -402:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-402);
                                    break;
                                // 500 is the only positive value accepted besides the zero handled
                                // above. Its varint takes the two bytes 0xF4 0x03 rather than the
                                // ten bytes every negative value needs, and it is cast to
                                // (PACKETRESULT)500 like the rest.
                                case 500:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)500;
                                    break;
                                case -501:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-501);
                                    break;
                                case -502:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-502);
                                    break;
                                case -503:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-503);
                                    break;
                                case -504:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-504);
                                    break;
                                case -505:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-505);
                                    break;
                                case -506:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-506);
                                    break;
                                case -507:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-507);
                                    break;
                                case -600:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-600);
                                    break;
                                case -700:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-700);
                                    break;
                                case -800:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-800);
                                    break;
                                case -801:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-801);
                                    break;
                                case -802:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-802);
                                    break;
                                case -803:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-803);
                                    break;
                                case -804:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-804);
                                    break;
                                case -900:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-900);
                                    break;
                                case -901:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-901);
                                    break;
                                case -902:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-902);
                                    break;
                                case -903:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-903);
                                    break;
                                // Values at -1000 and below follow the same rule: exact matches
                                // only, so -1001 through -1009 throw, for example.
                                case -1000:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1000);
                                    break;
                                case -1010:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1010);
                                    break;
                                case -1011:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1011);
                                    break;
                                case -1110:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1110);
                                    break;
                                case -1111:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1111);
                                    break;
                                case -1112:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1112);
                                    break;
                                case -1113:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1113);
                                    break;
                                case -1120:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1120);
                                    break;
                                case -1130:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1130);
                                    break;
                                case -1140:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1140);
                                    break;
                                case -1141:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1141);
                                    break;
                                case -1150:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1150);
                                    break;
                                case -1160:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1160);
                                    break;
                                case -1161:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1161);
                                    break;
                                case -1162:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1162);
                                    break;
                                case -1170:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1170);
                                    break;
                                case -1171:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1171);
                                    break;
                                case -1172:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1172);
                                    break;
                                case -1173:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1173);
                                    break;
                                case -1174:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1174);
                                    break;
                                case -1175:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1175);
                                    break;
                                case -1176:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1176);
                                    break;
                                case -1180:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1180);
                                    break;
                                case -1181:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1181);
                                    break;
                                case -1190:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1190);
                                    break;
                                case -1191:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1191);
                                    break;
                                case -1200:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1200);
                                    break;
                                case -1201:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1201);
                                    break;
                                case -1300:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1300);
                                    break;
                                case -1301:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1301);
                                    break;
                                case -1302:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1302);
                                    break;
                                case -1303:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1303);
                                    break;
                                case -1400:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1400);
                                    break;
                                case -1401:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1401);
                                    break;
                                case -1402:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1402);
                                    break;
                                case -1500:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1500);
                                    break;
                                case -1600:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1600);
                                    break;
                                case -1700:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1700);
                                    break;
                                case -1701:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1701);
                                    break;
                                case -1702:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1702);
                                    break;
                                case -1800:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1800);
                                    break;
                                case -1900:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1900);
                                    break;
                                case -1901:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1901);
                                    break;
                                case -1902:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1902);
                                    break;
                                case -2000:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-2000);
                                    break;
                                case -2001:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-2001);
                                    break;
                                case -2100:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-2100);
                                    break;
                                case -2200:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-2200);
                                    break;
                                case -2300:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-2300);
                                    break;
                                case -2400:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-2400);
                                    break;
                                case -2500:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-2500);
                                    break;
                                case -2501:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-2501);
                                    break;
                                case -2502:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-2502);
                                    break;
                                case -2503:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-2503);
                                    break;
                                case -2504:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-2504);
                                    break;
                                case -2505:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-2505);
                                    break;
                                case -2506:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-2506);
                                    break;
                                case -2600:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-2600);
                                    break;
                                case -2700:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-2700);
                                    break;
                                case -2701:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-2701);
                                    break;
                                // These three entries come after -2701 in the list, but their
                                // position does not matter. -2072, -2073 and -2074 are matched by
                                // value exactly like their neighbours.
                                case -2072:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-2072);
                                    break;
                                case -2073:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-2073);
                                    break;
                                case -2074:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-2074);
                                    break;
                                case -2800:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-2800);
                                    break;
                                case -2900:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-2900);
                                    break;
                                case -2901:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-2901);
                                    break;
                                case -2902:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-2902);
                                    break;
                                case -2903:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-2903);
                                    break;
                                case -2904:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-2904);
                                    break;
                                case -2905:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-2905);
                                    break;
                                case -2906:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-2906);
                                    break;
                                case -2907:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-2907);
                                    break;
                                case -2908:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-2908);
                                    break;
                                case -2909:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-2909);
                                    break;
                                case -2910:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-2910);
                                    break;
                                case -2911:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-2911);
                                    break;
                                case -2912:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-2912);
                                    break;
                                case -2913:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-2913);
                                    break;
                                case -2914:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-2914);
                                    break;
                                case -2915:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-2915);
                                    break;
                                // The -3000 group accepts -3000 through -3009 and nothing else up
                                // to -3100.
                                case -3000:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-3000);
                                    break;
                                case -3001:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-3001);
                                    break;
                                case -3002:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-3002);
                                    break;
                                case -3003:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-3003);
                                    break;
                                case -3004:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-3004);
                                    break;
                                case -3005:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-3005);
                                    break;
                                case -3006:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-3006);
                                    break;
                                case -3007:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-3007);
                                    break;
                                case -3008:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-3008);
                                    break;
                                case -3009:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-3009);
                                    break;
                                case -3100:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-3100);
                                    break;
                                case -3101:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-3101);
                                    break;
                                case -3102:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-3102);
                                    break;
                                // -3200 is the most negative accepted value; -3201 or anything
                                // lower goes to the default branch.
                                case -3200:
                                    val = (global::dystopia.protocol.packetresult.PACKETRESULT)(-3200);
                                    break;
                                // Any Int32 not listed lands here, for example 7, -4 or -3201.
                                default:
                                    // Passes the enum type and the raw value to the reader, which
                                    // raises an exception. instance.result is therefore never set
                                    // to a number the list does not contain, and fields read
                                    // earlier stay on the instance.
                                    source.ThrowEnumException(typeof(global::dystopia.protocol.packetresult.PACKETRESULT), fieldNumber);
                                    break;
                            }
                            // Leaves the outer value switch once an accepted non-zero value has
                            // been cast into val.
                            break;
                    }
                    // Reached for zero and for every accepted value. It writes onto the object
                    // created above or the caller's own, overwriting any result from an earlier
                    // field 1.
                    instance.result = val;
                    break;
                // Field 2 is a length-delimited Wallet sub-message.
                case 2:
                    // Same lazy creation as in case 1. It is needed here too, because field 2 may
                    // be the first field in the payload.
                    if (instance == null)
                    {
                        global::dystopia.protocol.quest.RQuestReward obj;
                        ProtoBuf.ProtoReader.NoteObject(((object)(obj = new global::dystopia.protocol.quest.RQuestReward())), source);
                        instance = obj;
                    }
                    // The current wallet is handed to the Wallet overload of Read. It may be null,
                    // or it may be left by an earlier field 2 in the same payload, so decoding
                    // continues from it rather than always starting from nothing.
                    global::dystopia.protocol.constant.Wallet wallet = instance.wallet;
                    // StartSubItem reads the length prefix and bounds the reader to that many
                    // bytes, returning a token for the matching EndSubItem. The nested Read's own
                    // header loop therefore stops at the end of the wallet bytes instead of
                    // running on into RQuestReward fields.
                    ProtoBuf.SubItemToken subItemToken_Wallet = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::dystopia.protocol.constant.Wallet _wallet = Read(wallet, source);
                    // Must pair with the token from StartSubItem, and must run before the next
                    // ReadFieldHeader. Only then is the reader back within the outer message's
                    // bounds when the loop continues.
                    ProtoBuf.ProtoReader.EndSubItem(subItemToken_Wallet, source);
                    global::dystopia.protocol.constant.Wallet __wallet = _wallet;
                    // Assigns only when the nested Read produced an object. A null result leaves
                    // whatever wallet the instance already had.
                    if ((object)__wallet != null)
                    {
                        instance.wallet = __wallet;
                    }
                    break;
                // Field 3 repeats the sub-message pattern of field 2 for quest_reward. It uses the
                // Reward overload of Read and its own token.
                case 3:
                    if (instance == null)
                    {
                        global::dystopia.protocol.quest.RQuestReward obj;
                        ProtoBuf.ProtoReader.NoteObject(((object)(obj = new global::dystopia.protocol.quest.RQuestReward())), source);
                        instance = obj;
                    }
                    // Passing the existing quest_reward lets a second field 3 in the same payload
                    // build on the Reward returned by the first one.
                    global::dystopia.protocol.reward.Reward quest_reward = instance.quest_reward;
                    ProtoBuf.SubItemToken subItemToken_Reward_1 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::dystopia.protocol.reward.Reward _quest_reward = Read(quest_reward, source);
                    // Closing the sub-item before the null check keeps the reader positioned for
                    // the next RQuestReward header, whatever the nested Read returned.
                    ProtoBuf.ProtoReader.EndSubItem(subItemToken_Reward_1, source);
                    global::dystopia.protocol.reward.Reward __quest_reward = _quest_reward;
                    // A null from the Reward overload keeps the earlier quest_reward, if there was
                    // one.
                    if ((object)__quest_reward != null)
                    {
                        instance.quest_reward = __quest_reward;
                    }
                    break;
                // Field 4 follows the same shape for next_quest, using the Quest overload of Read.
                case 4:
                    if (instance == null)
                    {
                        global::dystopia.protocol.quest.RQuestReward obj;
                        ProtoBuf.ProtoReader.NoteObject(((object)(obj = new global::dystopia.protocol.quest.RQuestReward())), source);
                        instance = obj;
                    }
                    // The existing next_quest, or null, is the starting point for the Quest
                    // overload, mirroring fields 2 and 3.
                    global::dystopia.protocol.quest.Quest next_quest = instance.next_quest;
                    ProtoBuf.SubItemToken subItemToken_Quest = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::dystopia.protocol.quest.Quest _next_quest = Read(next_quest, source);
                    // Restores the outer bounds opened by StartSubItem above before the loop reads
                    // the next header.
                    ProtoBuf.ProtoReader.EndSubItem(subItemToken_Quest, source);
                    global::dystopia.protocol.quest.Quest __next_quest = _next_quest;
                    // Only a non-null Quest replaces next_quest.
                    if ((object)__next_quest != null)
                    {
                        instance.next_quest = __next_quest;
                    }
                    break;
                // Any field number other than 1 to 4 is stored on the instance as extension data
                // rather than discarded.
                default:
                    if (instance == null)
                    {
                        global::dystopia.protocol.quest.RQuestReward obj;
                        ProtoBuf.ProtoReader.NoteObject(((object)(obj = new global::dystopia.protocol.quest.RQuestReward())), source);
                        instance = obj;
                    }
                    // The cast requires RQuestReward to implement IExtensible. AppendExtensionData
                    // takes the field whose header was just read, copies it into the instance's
                    // extension storage and moves the reader past it, so the loop goes on with the
                    // next header. For example, a field 9 in the payload ends up there while
                    // result, wallet, quest_reward and next_quest stay untouched.
                    source.AppendExtensionData((ProtoBuf.IExtensible)instance);
                    break;
            }
        // Reached when the loop ends. instance is still null only if the caller passed null and
        // the payload had no fields at all, such as a zero-length sub-item.
        if ((object)instance == null)
        {
            global::dystopia.protocol.quest.RQuestReward obj;
            // Creating and registering here treats an empty message the same as one with fields. A
            // parent that checks the returned value for null, as cases 2 to 4 here do for their
            // children, therefore still receives an object.
            ProtoBuf.ProtoReader.NoteObject(((object)(obj = new global::dystopia.protocol.quest.RQuestReward())), source);
            instance = obj;
        }

        // Returns either the caller's object, changed in place, or the one created above. Callers
        // should use the return value, because a null argument is replaced rather than filled.
        return instance;
    }
}
