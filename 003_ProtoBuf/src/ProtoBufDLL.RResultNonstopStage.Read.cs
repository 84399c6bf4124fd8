public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Reads one RResultNonstopStage message from source and returns it. When the caller passes an
    /// existing instance instead of null, the fields are merged into it. Each field header is
    /// dispatched by number: 1 is an enum, 2 and 4 are nested messages merged into what the object
    /// already holds, 3 and 6 are repeated nested messages read one element at a time, and any
    /// other number is kept as extension data.
    /// </summary>
    private static dystopia.protocol.stage.RResultNonstopStage Read(dystopia.protocol.stage.RResultNonstopStage result, ProtoBuf.ProtoReader source) {
        // Holds the decoded field-1 value between the inner switch and the assignment to
        // result.result; each pass through case 1 overwrites it.
        dystopia.protocol.packetresult.PACKETRESULT variable;
        // Field number of the header just read; zero means the reader has reached the end of the
        // current message.
        int num;
        // ReadFieldHeader returns 0 when no bytes remain within the current limit. That limit is
        // either the end of the stream or the end of the length-prefixed sub-item the caller
        // opened, so the loop consumes exactly this message's fields. Fields are handled in wire
        // order and may appear in any order or more than once.
        while ((num = source.ReadFieldHeader()) > 0) {
            // Reused for two unrelated values: the raw int read for field 1, and the field number
            // saved before the repeated-field loops of cases 3 and 6.
            int constantName;

            // Only field numbers 1, 2, 3, 4 and 6 have readers here; a header carrying 5 or any
            // number above 6 goes to the default branch.
            switch (num) {
                case 1:
                    {
                        // The message is created lazily on the first field, so a caller-supplied
                        // instance is filled in place. NoteObject registers a newly created object
                        // with the reader before any nested message is read, for protobuf-net's
                        // reference tracking. This block is repeated in every case because any
                        // field may be the first one seen.
                        if (result == null) {
                            result = new dystopia.protocol.stage.RResultNonstopStage();
                            ProtoBuf.ProtoReader.NoteObject((object)result, source);
                        }

                        // Reads a varint as a 32-bit int. Under the protobuf encoding a negative
                        // int32 occupies ten bytes on the wire as its sign-extended 64-bit form,
                        // so a value like -3 arrives that way and is truncated back to -3 here.
                        constantName = source.ReadInt32();
                        // Each listed value casts to the enum value with the same number, so the
                        // switch changes no values; it only admits the listed numbers. For
                        // example, a raw -3 matches its case and yields (PACKETRESULT)(-3), while
                        // -4, -39 or 1 match nothing and go to default.
                        switch (constantName) {
                            case 0:
                                // Zero is listed explicitly, so a field-1 entry carrying 0 is
                                // accepted like any other listed value.
                                variable = (dystopia.protocol.packetresult.PACKETRESULT)0;
                                break;

                            case -1:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1));
                                break;

                            case -2:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2));
                                break;

                            case -3:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-3));
                                break;

                            case -10:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-10));
                                break;

                            case -11:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-11));
                                break;

                            case -12:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-12));
                                break;

                            case -13:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-13));
                                break;

                            case -14:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-14));
                                break;

                            case -15:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-15));
                                break;

                            case -16:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-16));
                                break;

                            case -17:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-17));
                                break;

                            case -18:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-18));
                                break;

                            case -19:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-19));
                                break;

                            case -20:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-20));
                                break;

                            case -21:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-21));
                                break;

                            case -22:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-22));
                                break;

                            case -23:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-23));
                                break;

                            case -24:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-24));
                                break;

                            case -25:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-25));
                                break;

                            case -26:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-26));
                                break;

                            case -27:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-27));
                                break;

                            case -28:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-28));
                                break;

                            case -29:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-29));
                                break;

                            case -30:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-30));
                                break;

                            case -31:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-31));
                                break;

                            case -32:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-32));
                                break;

                            case -33:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-33));
                                break;

                            case -34:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-34));
                                break;

                            case -35:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-35));
                                break;

                            case -36:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-36));
                                break;

                            case -37:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-37));
                                break;

                            case -38:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-38));
                                break;

                            // The accepted set is sparse: after the run from -10 to -38 the next
                            // accepted values are -100 and -101, so anything in between, such as
                            // -50, reaches the default branch.
                            case -100:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-100));
                                break;

                            case -101:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-101));
                                break;

                            case -200:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-200));
                                break;

                            case -201:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-201));
                                break;

                            case -300:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-300));
                                break;

                            case -301:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-301));
                                break;

                            case -302:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-302));
                                break;

                            case -303:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-303));
                                break;

                            case -304:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-304));
                                break;

                            case -305:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-305));
                                break;

                            case -400:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-400));
                                break;

                            case -401:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-401));
                                break;

                            case -402:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-402));
                                break;

                            case 500:
                                variable = (dystopia.protocol.packetresult.PACKETRESULT)500;
                                break;

                            case -501:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-501));
                                break;

                            case -502:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-502));
                                break;

                            case -503:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-503));
                                break;

                            case -504:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-504));
                                break;

                            case -505:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-505));
                                break;

                            case -506:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-506));
                                break;

                            case -507:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-507));
                                break;

                            case -600:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-600));
                                break;

                            case -700:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-700));
                                break;

                            case -800:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-800));
                                break;

                            case -801:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-801));
                                break;

                            case -802:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-802));
                                break;

                            case -803:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-803));
                                break;

                            case -804:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-804));
                                break;

                            case -900:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-900));
                                break;

                            case -901:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-901));
                                break;

                            case -902:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-902));
                                break;

                            case -903:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-903));
                                break;

                            // From here the values form small clusters, such as -1010 and -1011 or
                            // -1110 through -1113; a neighbouring number such as -1114 is not
                            // listed and is rejected.
                            case -1000:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1000));
                                break;

                            case -1010:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1010));
                                break;

                            case -1011:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1011));
                                break;

                            case -1110:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1110));
                                break;

                            case -1111:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1111));
                                break;

                            case -1112:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1112));
                                break;

                            case -1113:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1113));
                                break;

                            case -1120:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1120));
                                break;

                            case -1130:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1130));
                                break;

                            case -1140:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1140));
                                break;

                            case -1141:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1141));
                                break;

                            case -1150:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1150));
                                break;

                            case -1160:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1160));
                                break;

                            case -1161:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1161));
                                break;

                            case -1162:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1162));
                                break;

                            case -1170:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1170));
                                break;

                            case -1171:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1171));
                                break;

                            case -1172:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1172));
                                break;

                            case -1173:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1173));
                                break;

                            case -1174:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1174));
                                break;

                            case -1175:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1175));
                                break;

                            case -1176:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1176));
                                break;

                            case -1180:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1180));
                                break;

                            case -1181:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1181));
                                break;

                            case -1190:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1190));
                                break;

                            case -1191:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1191));
                                break;

                            case -1200:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1200));
                                break;

                            case -1201:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1201));
                                break;

                            case -1300:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1300));
                                break;

                            case -1301:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1301));
                                break;

                            case -1302:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1302));
                                break;

                            case -1303:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1303));
                                break;

                            case -1400:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1400));
                                break;

                            case -1401:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1401));
                                break;

                            case -1402:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1402));
                                break;

                            case -1500:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1500));
                                break;

                            case -1600:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1600));
                                break;

                            case -1700:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1700));
                                break;

                            case -1701:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1701));
                                break;

                            case -1702:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1702));
                                break;

                            case -1800:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1800));
                                break;

                            case -1900:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1900));
                                break;

                            case -1901:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1901));
                                break;

                            case -1902:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1902));
                                break;

                            case -2000:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2000));
                                break;

                            case -2001:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2001));
                                break;

                            // From -2100 to -2400 only the round hundreds are accepted, so -2101
                            // is rejected, while -2500 starts a run that ends at -2506.
                            case -2100:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2100));
                                break;

                            case -2200:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2200));
                                break;

                            case -2300:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2300));
                                break;

                            case -2400:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2400));
                                break;

                            case -2500:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2500));
                                break;

                            case -2501:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2501));
                                break;

                            case -2502:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2502));
                                break;

                            case -2503:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2503));
                                break;

                            case -2504:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2504));
                                break;

                            case -2505:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2505));
                                break;

                            case -2506:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2506));
                                break;

                            case -2600:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2600));
                                break;

                            case -2700:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2700));
                                break;

                            case -2701:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2701));
                                break;

                            case -2072:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2072));
                                break;

                            case -2073:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2073));
                                break;

                            case -2074:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2074));
                                break;

                            case -2800:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2800));
                                break;

                            // -2900 through -2915 form one contiguous run of sixteen accepted
                            // values; -2916 is not listed and goes to default.
                            case -2900:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2900));
                                break;

                            case -2901:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2901));
                                break;

                            case -2902:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2902));
                                break;

                            case -2903:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2903));
                                break;

                            case -2904:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2904));
                                break;

                            case -2905:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2905));
                                break;

                            case -2906:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2906));
                                break;

                            case -2907:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2907));
                                break;

                            case -2908:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2908));
                                break;

                            case -2909:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2909));
                                break;

                            case -2910:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2910));
                                break;

                            case -2911:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2911));
                                break;

                            case -2912:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2912));
                                break;

                            case -2913:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2913));
                                break;

                            case -2914:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2914));
                                break;

                            case -2915:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2915));
                                break;

                            // -3000 through -3009 are accepted as a run, then -3100 through -3102,
                            // and finally -3200; -3010 or -3201 would be rejected.
                            case -3000:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-3000));
                                break;

                            case -3001:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-3001));
                                break;

                            case -3002:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-3002));
                                break;

                            case -3003:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-3003));
                                break;

                            case -3004:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-3004));
                                break;

                            case -3005:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-3005));
                                break;

                            case -3006:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-3006));
                                break;

                            case -3007:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-3007));
                                break;

                            case -3008:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-3008));
                                break;

                            case -3009:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-3009));
                                break;

                            case -3100:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-3100));
                                break;

                            case -3101:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-3101));
                                break;

                            case -3102:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-3102));
                                break;

                            case -3200:
                                variable = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-3200));
                                break;

                            default:
                                // In protobuf-net, ThrowEnumException raises a ProtoException
                                // carrying the enum type and the raw value. The exception
                                // propagates out of this Read, and result.result keeps whatever it
                                // held before.
                                source.ThrowEnumException(typeof(dystopia.protocol.packetresult.PACKETRESULT), constantName);
                                // C#'s definite-assignment rule treats the call above as an
                                // ordinary method call, so variable must be given a value on this
                                // path too; the assignment is not reached when the call throws.
                                variable = (dystopia.protocol.packetresult.PACKETRESULT)0;
                                break;
                        }

                        // Written only after the value passes the switch. If field 1 appears more
                        // than once, each occurrence overwrites the previous one, so the last one
                        // on the wire wins.
                        result.result = variable;
                        // Returns to the loop for the next header. Every case ends in continue, so
                        // the code after the loop runs only once all fields are consumed.
                        continue;
                    }

                case 2:
                    {
                        if (result == null) {
                            result = new dystopia.protocol.stage.RResultNonstopStage();
                            ProtoBuf.ProtoReader.NoteObject((object)result, source);
                        }

                        // The current character is passed to the nested Read, so a repeated field
                        // 2, or a call that began with a populated message, merges into the
                        // existing Character rather than replacing it.
                        dystopia.protocol.character.Character otherCharacter = result.character;
                        // StartSubItem reads the length prefix and narrows the reader's limit to
                        // the nested message, which makes the nested ReadFieldHeader loop stop at
                        // that message's end. EndSubItem must follow with the same token to check
                        // the position and restore the outer limit, otherwise this loop would
                        // continue from the wrong place.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        // Overload resolution picks the Character reader from the static type of
                        // otherCharacter; every message type in this class is read through a
                        // method named Read.
                        dystopia.protocol.character.Character character = Read(otherCharacter, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        // Only a non-null return replaces the field, so a null from the nested
                        // reader leaves the earlier Character in place.
                        if (character != null) {
                            result.character = character;
                        }

                        continue;
                    }

                case 3:
                    {
                        if (result == null) {
                            result = new dystopia.protocol.stage.RResultNonstopStage();
                            ProtoBuf.ProtoReader.NoteObject((object)result, source);
                        }

                        // When the message already holds a reward list, new elements are appended
                        // to it, so rewards from earlier occurrences of field 3 are kept.
                        System.Collections.Generic.List<dystopia.protocol.reward.Reward> reward = result.nonstop_reward;
                        if (reward == null) {
                            reward = new System.Collections.Generic.List<dystopia.protocol.reward.Reward>();
                        }

                        // FieldNumber still holds 3 from the header consumed by the outer loop. It
                        // is saved so the loop below can test whether the next header is another
                        // field-3 entry.
                        constantName = source.FieldNumber;
                        // Each element is a separate length-prefixed Reward. For three rewards in
                        // a row, the outer loop consumes the first header and
                        // TryReadFieldHeader(3) succeeds twice. On the following header it returns
                        // false without consuming it, which leaves that header for the outer
                        // ReadFieldHeader.
                        do {
                            System.Collections.Generic.List<dystopia.protocol.reward.Reward> reward2 = reward;
                            // This StartSubItem is paired with the EndSubItem two lines down, and
                            // both run once per element, which keeps each Reward's length limit
                            // separate from the next one.
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                            // Passing null builds every element as a fresh object instead of
                            // merging it into a previous one. The cast selects the Reward
                            // overload, because a bare null would match several Read methods.
                            dystopia.protocol.reward.Reward reward3 = Read((dystopia.protocol.reward.Reward)null, source);
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                            // Add appends whatever the nested Read returns, so list order follows
                            // wire order and the list grows by one per entry.
                            reward2.Add(reward3);
                        } while (source.TryReadFieldHeader(constantName));

                        continue;
                    }

                case 4:
                    {
                        if (result == null) {
                            result = new dystopia.protocol.stage.RResultNonstopStage();
                            ProtoBuf.ProtoReader.NoteObject((object)result, source);
                        }

                        // As with field 2, the existing Wallet is handed to the nested reader so
                        // that several field-4 entries merge; the token brackets exactly one
                        // length-prefixed Wallet.
                        dystopia.protocol.constant.Wallet otherWallet = result.wallet;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        // The Wallet overload is chosen from the static type of otherWallet.
                        dystopia.protocol.constant.Wallet wallet = Read(otherWallet, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        // A null from the nested reader keeps the current wallet unchanged.
                        if (wallet != null) {
                            result.wallet = wallet;
                        }

                        continue;
                    }

                case 6:
                    {
                        if (result == null) {
                            result = new dystopia.protocol.stage.RResultNonstopStage();
                            ProtoBuf.ProtoReader.NoteObject((object)result, source);
                        }

                        // Quests follow the same pattern as rewards: an existing list is extended,
                        // each element is read from null, and consecutive field-6 headers are
                        // consumed inside the do-while.
                        System.Collections.Generic.List<dystopia.protocol.quest.Quest> quest = result.quests;
                        if (quest == null) {
                            quest = new System.Collections.Generic.List<dystopia.protocol.quest.Quest>();
                        }

                        // Saves 6 for TryReadFieldHeader. If field-6 entries are split by another
                        // field, for example 6, 4, 6, the second 6 is picked up by a later pass of
                        // the outer loop and enters this case again.
                        constantName = source.FieldNumber;
                        do {
                            System.Collections.Generic.List<dystopia.protocol.quest.Quest> quest2 = quest;
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                            // The null argument, cast to select the Quest overload, makes each
                            // quest a new instance.
                            dystopia.protocol.quest.Quest quest3 = Read((dystopia.protocol.quest.Quest)null, source);
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                            // Quests are added in wire order, one per length-prefixed entry.
                            quest2.Add(quest3);
                        } while (source.TryReadFieldHeader(constantName));

                        continue;
                    }

                // A field number without a case here is handed to AppendExtensionData. In
                // protobuf-net that copies the raw field into the extension storage of the
                // IExtensible object, so unknown data can be written back out later instead of
                // being skipped.
                default:
                    {
                        // The instance is created even for an unknown field, so there is an object
                        // for the extension data to attach to.
                        if (result == null) {
                            result = new dystopia.protocol.stage.RResultNonstopStage();
                            ProtoBuf.ProtoReader.NoteObject((object)result, source);
                        }

                        source.AppendExtensionData((ProtoBuf.IExtensible)result);
                        continue;
                    }
            }
        }

        // Reached with a null result when the loop saw no fields at all, as with a zero-length
        // sub-item or an empty stream; the caller then receives an empty message instead of null.
        if (result == null) {
            result = new dystopia.protocol.stage.RResultNonstopStage();
            ProtoBuf.ProtoReader.NoteObject((object)result, source);
        }

        // Returns the instance passed in, now updated, or the one created in this call, so the
        // return value is never null.
        return result;
    }
}
