public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Builds or fills an RFriendAccept from the protobuf stream in source and returns it. The
    /// caller may pass an existing instance to merge into, or null to get a new object. Only field
    /// 1 is decoded, as a PACKETRESULT value stored in the instance's result member. Every other
    /// field number is kept on the instance as extension data rather than dropped. Fields that
    /// never appear in the stream leave the instance's existing values untouched.
    /// </summary>
    private static global::dystopia.protocol.friend.RFriendAccept Read(global::dystopia.protocol.friend.RFriendAccept instance, ProtoBuf.ProtoReader source)
    {
        // Holds the last decoded result across loop passes. If field 1 appears several times, each
        // occurrence overwrites it, so the last one wins as protobuf requires. It starts at the
        // enum's default, which stays unused if field 1 never arrives.
        dystopia.protocol.packetresult.PACKETRESULT result = default;
        // The current field number from the header just read. Zero means the reader found no
        // further field for this message.
        int num;
        // Loops until ReadFieldHeader returns 0, which protobuf-net uses to mark the end of the
        // current message. Each pass must consume that field's payload, either by ReadInt32 or
        // AppendExtensionData. If a pass skipped this, the next header read would land inside the
        // payload and misparse the stream. Fields may arrive in any order and may repeat, so the
        // switch is re-entered for each one.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            // Dispatches on the field number alone. The wire type carried in the header is read by
            // the reader itself, and field 1 is read as a 32-bit integer.
            switch (num)
            {
                // Field 1 is the only known field. Its value is a PACKETRESULT carried on the wire
                // as a plain int32.
                case 1:
                    {
                        // The instance is created lazily, on the first field seen, when the caller
                        // passed null. This same check appears in the default branch and after the
                        // loop, so every path hands back a non-null object. A non-null instance
                        // passed in is reused as is, which is how merging into an existing object
                        // works.
                        if (instance == null)
                        {
                            // Builds the new message with its parameterless constructor, so any
                            // members it sets stay in place until fields from the stream overwrite
                            // them.
                            global::dystopia.protocol.friend.RFriendAccept newItem = new global::dystopia.protocol.friend.RFriendAccept();
                            // Registers the newly created object with the reader straight after
                            // construction and before any of its fields are filled. protobuf-net's
                            // object tracking can then resolve references to it. The same call
                            // follows each of the three creation sites in this method.
                            ProtoBuf.ProtoReader.NoteObject(newItem, source);
                            instance = newItem;
                        }
                        // Seeds value from the running result so the local is definitely assigned
                        // on every path through the switch below. Each listed case overwrites it.
                        // The default case raises an exception, so an unlisted number never
                        // reaches the assignment after the switch.
                        dystopia.protocol.packetresult.PACKETRESULT value = result;
                        // Reads the payload of field 1 as a signed 32-bit integer. Negative codes
                        // such as -2 arrive as ordinary int32 varints. The reader hands them back
                        // exactly as they were written, and they are matched against the case list
                        // below.
                        int raw = source.ReadInt32();
                        // Accepts only the integers listed as cases and casts each one to
                        // PACKETRESULT unchanged, so the enum value always equals the wire number.
                        // For example, raw -2 becomes (PACKETRESULT)(-2), and raw 500 becomes
                        // (PACKETRESULT)500. Raw -500 is not listed, since only 500, -501 to -507
                        // and nearby codes appear, so it falls to the default case and raises an
                        // exception. Adding a new code to the enum therefore also needs a matching
                        // case here, or streams carrying it will be rejected.
                        switch (raw)
                        {
                            // Zero is the value an absent field would also read as. Here it must
                            // still be listed explicitly, or a stream that sends 0 on the wire
                            // would be rejected by the default case.
                            case 0:
                                value = (dystopia.protocol.packetresult.PACKETRESULT)0;
                                break;
                            // The negative codes use unchecked casts. These let the constant
                            // conversion to the enum compile without a compile-time overflow
                            // check, whatever the enum's underlying type is. They have no effect
                            // on which values are accepted; that is decided only by the case
                            // labels.
                            case -1:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1));
                                break;
                            case -2:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2));
                                break;
                            case -3:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-3));
                                break;
                            case -10:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-10));
                                break;
                            case -11:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-11));
                                break;
                            case -12:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-12));
                                break;
                            case -13:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-13));
                                break;
                            case -14:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-14));
                                break;
                            case -15:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-15));
                                break;
                            case -16:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-16));
                                break;
                            case -17:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-17));
                                break;
                            case -18:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-18));
                                break;
                            case -19:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-19));
                                break;
                            case -20:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-20));
                                break;
                            case -21:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-21));
                                break;
                            case -22:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-22));
                                break;
                            case -23:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-23));
                                break;
                            case -24:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-24));
                                break;
                            case -25:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-25));
                                break;
                            case -26:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-26));
                                break;
                            case -27:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-27));
                                break;
                            case -28:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-28));
                                break;
                            case -29:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-29));
                                break;
                            case -30:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-30));
                                break;
                            case -31:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-31));
                                break;
                            case -32:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-32));
                                break;
                            case -33:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-33));
                                break;
                            case -34:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-34));
                                break;
                            case -35:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-35));
                                break;
                            case -36:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-36));
                                break;
                            case -37:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-37));
                                break;
                            case -38:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-38));
                                break;
                            // Accepted codes are sparse. Each one is matched exactly, with no
                            // ranges. For example, -38 is accepted but -39 through -99 are not.
                            // Any such gap value raises an exception instead of producing an enum
                            // value.
                            case -100:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-100));
                                break;
                            case -101:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-101));
                                break;
                            case -200:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-200));
                                break;
                            case -201:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-201));
                                break;
                            case -300:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-300));
                                break;
                            case -301:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-301));
                                break;
                            case -302:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-302));
                                break;
                            case -303:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-303));
                                break;
                            case -304:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-304));
                                break;
                            case -305:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-305));
                                break;
                            case -400:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-400));
                                break;
                            case -401:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-401));
                                break;
                            case -402:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-402));
                                break;
                            // This is the one positive code besides 0 in the list. Every other
                            // accepted value is negative, so a stream carrying 500 decodes here,
                            // while raw -500 has no case and is rejected.
                            case 500:
                                value = (dystopia.protocol.packetresult.PACKETRESULT)500;
                                break;
                            case -501:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-501));
                                break;
                            case -502:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-502));
                                break;
                            case -503:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-503));
                                break;
                            case -504:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-504));
                                break;
                            case -505:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-505));
                                break;
                            case -506:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-506));
                                break;
                            case -507:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-507));
                                break;
                            case -600:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-600));
                                break;
                            case -700:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-700));
                                break;
                            case -800:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-800));
                                break;
                            case -801:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-801));
                                break;
                            case -802:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-802));
                                break;
                            case -803:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-803));
                                break;
                            case -804:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-804));
                                break;
                            case -900:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-900));
                                break;
                            case -901:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-901));
                                break;
                            case -902:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-902));
                                break;
                            case -903:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-903));
                                break;
                            case -1000:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1000));
                                break;
                            case -1010:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1010));
                                break;
                            case -1011:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1011));
                                break;
                            case -1110:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1110));
                                break;
                            case -1111:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1111));
                                break;
                            case -1112:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1112));
                                break;
                            case -1113:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1113));
                                break;
                            case -1120:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1120));
                                break;
                            case -1130:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1130));
                                break;
                            case -1140:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1140));
                                break;
                            case -1141:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1141));
                                break;
                            case -1150:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1150));
                                break;
                            case -1160:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1160));
                                break;
                            case -1161:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1161));
                                break;
                            case -1162:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1162));
                                break;
                            case -1170:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1170));
                                break;
                            case -1171:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1171));
                                break;
                            case -1172:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1172));
                                break;
                            case -1173:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1173));
                                break;
                            case -1174:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1174));
                                break;
                            case -1175:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1175));
                                break;
                            case -1176:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1176));
                                break;
                            case -1180:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1180));
                                break;
                            case -1181:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1181));
                                break;
                            case -1190:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1190));
                                break;
                            case -1191:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1191));
                                break;
                            case -1200:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1200));
                                break;
                            case -1201:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1201));
                                break;
                            case -1300:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1300));
                                break;
                            case -1301:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1301));
                                break;
                            case -1302:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1302));
                                break;
                            case -1303:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1303));
                                break;
                            case -1400:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1400));
                                break;
                            case -1401:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1401));
                                break;
                            case -1402:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1402));
                                break;
                            case -1500:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1500));
                                break;
                            case -1600:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1600));
                                break;
                            case -1700:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1700));
                                break;
                            case -1701:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1701));
                                break;
                            case -1702:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1702));
                                break;
                            case -1800:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1800));
                                break;
                            case -1900:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1900));
                                break;
                            case -1901:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1901));
                                break;
                            case -1902:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1902));
                                break;
                            case -2000:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2000));
                                break;
                            case -2001:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2001));
                                break;
                            case -2100:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2100));
                                break;
                            case -2200:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2200));
                                break;
                            case -2300:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2300));
                                break;
                            case -2400:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2400));
                                break;
                            case -2500:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2500));
                                break;
                            case -2501:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2501));
                                break;
                            case -2502:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2502));
                                break;
                            case -2503:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2503));
                                break;
                            case -2504:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2504));
                                break;
                            case -2505:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2505));
                                break;
                            case -2506:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2506));
                                break;
                            case -2600:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2600));
                                break;
                            case -2700:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2700));
                                break;
                            case -2701:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2701));
                                break;
                            // The codes -2072, -2073 and -2074 sit among the -2700 and -2800 codes
                            // in this list. In a C# switch, case order has no effect on matching,
                            // so these three are accepted the same as any other listed code. Their
                            // neighbour -2075 has no case and is rejected.
                            case -2072:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2072));
                                break;
                            case -2073:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2073));
                                break;
                            case -2074:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2074));
                                break;
                            case -2800:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2800));
                                break;
                            case -2900:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2900));
                                break;
                            case -2901:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2901));
                                break;
                            case -2902:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2902));
                                break;
                            case -2903:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2903));
                                break;
                            case -2904:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2904));
                                break;
                            case -2905:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2905));
                                break;
                            case -2906:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2906));
                                break;
                            case -2907:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2907));
                                break;
                            case -2908:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2908));
                                break;
                            case -2909:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2909));
                                break;
                            case -2910:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2910));
                                break;
                            case -2911:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2911));
                                break;
                            case -2912:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2912));
                                break;
                            case -2913:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2913));
                                break;
                            case -2914:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2914));
                                break;
                            case -2915:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2915));
                                break;
                            // The -3000 group accepts -3000 through -3009 consecutively. The next
                            // accepted codes after it are -3100, -3101 and -3102, and -3200 is the
                            // most negative value in the list.
                            case -3000:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-3000));
                                break;
                            case -3001:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-3001));
                                break;
                            case -3002:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-3002));
                                break;
                            case -3003:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-3003));
                                break;
                            case -3004:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-3004));
                                break;
                            case -3005:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-3005));
                                break;
                            case -3006:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-3006));
                                break;
                            case -3007:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-3007));
                                break;
                            case -3008:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-3008));
                                break;
                            case -3009:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-3009));
                                break;
                            case -3100:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-3100));
                                break;
                            case -3101:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-3101));
                                break;
                            case -3102:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-3102));
                                break;
                            case -3200:
                                value = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-3200));
                                break;
                            // Any integer without a case ends up here, including positive numbers
                            // other than 500 and all the gaps between listed negative codes.
                            default:
                                // protobuf-net's ThrowEnumException raises an exception naming the
                                // enum type and the offending raw number. Decoding stops there, so
                                // the break after it is not reached at run time. Callers must
                                // expect this exception for unknown codes; the method never
                                // quietly maps them to a default value.
                                source.ThrowEnumException(typeof(dystopia.protocol.packetresult.PACKETRESULT), raw);
                                break;
                        }
                        // Records the decoded value in the running local. If field 1 repeats, a
                        // later occurrence replaces this one.
                        result = value;
                        // Writes the value onto the message at once, so the instance's result
                        // always matches the last field 1 read so far. If a later field throws,
                        // the object may already hold this value.
                        instance.result = result;
                        // Goes on to the next field header instead of falling out of the switch.
                        // The while condition then decides whether more fields remain.
                        continue;
                    }
                // Any field number other than 1 lands here. That includes fields added to the
                // message later, or sent by a newer peer, that this method does not decode.
                default:
                    {
                        // The instance is created here too, so unknown fields still have an object
                        // to attach to. This covers a stream whose very first field is not field
                        // 1.
                        if (instance == null)
                        {
                            // Follows the same steps as the field 1 branch: construct the object,
                            // then register it with the reader before filling it.
                            global::dystopia.protocol.friend.RFriendAccept newField = new global::dystopia.protocol.friend.RFriendAccept();
                            ProtoBuf.ProtoReader.NoteObject(newField, source);
                            instance = newField;
                        }
                        // Reads the current unknown field from the stream and attaches it to the
                        // instance as extension data. This keeps the field available to be written
                        // back out. The call also advances the reader past the field's payload,
                        // which the loop relies on to find the next header correctly. It needs a
                        // non-null instance, which is why creation happens just above.
                        source.AppendExtensionData(instance);
                        // Continues with the next field. Several unknown fields in a row are each
                        // appended in turn.
                        continue;
                    }
            }
        }
        // Reached when the stream had no fields at all for this message and the caller passed
        // null. Creating the object here ensures an empty message still decodes to a new instance
        // rather than null.
        if (instance == null)
        {
            // The object built here keeps only what its constructor set. Its result member is left
            // as initialised, because field 1 never arrived to overwrite it.
            global::dystopia.protocol.friend.RFriendAccept newInstance = new global::dystopia.protocol.friend.RFriendAccept();
            // Registers this instance with the reader, as at the other two creation sites, so
            // object tracking treats an empty message the same as a populated one.
            ProtoBuf.ProtoReader.NoteObject(newInstance, source);
            instance = newInstance;
        }
        // Returns the caller's own object when one was passed in, now updated with any fields
        // read. Otherwise it returns the single object created during this call. It never returns
        // null, since all three paths that could leave instance null create one first.
        return instance;
    }
}
