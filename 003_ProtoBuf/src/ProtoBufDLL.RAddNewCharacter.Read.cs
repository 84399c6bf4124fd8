/*
 * Turns a protobuf-encoded RAddNewCharacter message into an object by reading fields from a
 * ProtoReader until the current message ends. Field 1 becomes the result value, and only integers
 * that appear in a fixed list of cases are accepted. Field 2 is a nested Character message, read
 * through the matching Read overload inside a sub-item scope. Any other field number is handed to
 * the reader's extension-data handling so that the loop can move past it. The target object is
 * created only when first needed, or at the end, so the method never returns null, and passing an
 * existing object merges new data into it.
 */
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoBufDLL : TypeModel
{
    /// <summary>
    /// The instance argument may be null, in which case a new object is built; if it is non-null,
    /// fields read here overwrite or merge into it. The source must be positioned at the start of
    /// this message's fields, either at the top level or inside a sub-item that the caller opened.
    /// Control returns once ReadFieldHeader reports that no fields remain.
    /// </summary>
    private static dystopia.protocol.character.RAddNewCharacter Read(dystopia.protocol.character.RAddNewCharacter instance, global::ProtoBuf.ProtoReader source)
    {
        // The local is declared outside the loop and given a value in every branch of the inner
        // switch before it is read. The default branch sets it as well, so the compiler accepts
        // the later assignment into the instance.
        dystopia.protocol.packetresult.PACKETRESULT result;
        // Holds the field number from the most recent header. The loop overwrites it on each pass.
        int field;
        // ReadFieldHeader returns a positive field number while fields remain and 0 at the end of
        // the message or sub-item, which stops the loop. The wire type it reads along with the
        // header is left in the reader for the ReadInt32, StartSubItem or extension calls that
        // follow.
        while ((field = source.ReadFieldHeader()) > 0)
        {
            // The switch keys on the field number alone, so fields can arrive in any order and any
            // number of times. Each case ends with continue so that control goes back to the next
            // header instead of falling out of the switch.
            switch (field)
            {
                // Field 1 carries the result code as an int32. If it appears more than once, each
                // occurrence replaces the value before it, so the last one on the wire wins.
                case 1:
                    {
                        // The object is created lazily in each case, so a caller that passes null
                        // gets a new instance the first time any field is seen. The same check
                        // also appears in field 2, in default and after the loop.
                        if (instance is null)
                        {
                            instance = new dystopia.protocol.character.RAddNewCharacter();
                            // The new object is recorded with the reader right after it is
                            // constructed and before any field data is stored in it, so anything
                            // the reader tracks about this message refers to this object.
                            ProtoReader.NoteObject(instance, source);
                        }
                        // The value is read as a signed 32-bit integer. A negative code such as -1
                        // is encoded as a varint of ten bytes on the wire, yet it still comes back
                        // here as the int -1.
                        int value = source.ReadInt32();
                        // Each case matches exactly one integer and casts it to PACKETRESULT, so
                        // the order of the cases does not matter. Only the listed values are
                        // accepted, and an unlisted integer goes to default rather than being cast
                        // blindly. For example, the bytes 08 00 give field 1 with value 0, which
                        // takes the first case.
                        switch (value)
                        {
                            // A zero on the wire maps straight to the enum's zero value. A message
                            // that omits field 1 entirely never reaches this point and leaves
                            // instance.result as it was.
                            case 0:
                                result = (dystopia.protocol.packetresult.PACKETRESULT)0;
                                break;
                            // The unchecked wrapper turns off overflow checking for the conversion
                            // of this negative constant. The cast keeps the numeric value, so the
                            // stored enum holds -1.
                            case -1:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1));
                                break;
                            case -2:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2));
                                break;
                            case -3:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-3));
                                break;
                            // The accepted values jump from -3 to -10. A value in between, such as
                            // -5, matches no case and is rejected by default.
                            case -10:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-10));
                                break;
                            case -11:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-11));
                                break;
                            case -12:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-12));
                                break;
                            case -13:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-13));
                                break;
                            case -14:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-14));
                                break;
                            case -15:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-15));
                                break;
                            case -16:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-16));
                                break;
                            case -17:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-17));
                                break;
                            case -18:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-18));
                                break;
                            case -19:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-19));
                                break;
                            case -20:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-20));
                                break;
                            case -21:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-21));
                                break;
                            case -22:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-22));
                                break;
                            case -23:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-23));
                                break;
                            case -24:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-24));
                                break;
                            case -25:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-25));
                                break;
                            case -26:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-26));
                                break;
                            case -27:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-27));
                                break;
                            case -28:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-28));
                                break;
                            case -29:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-29));
                                break;
                            case -30:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-30));
                                break;
                            case -31:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-31));
                                break;
                            case -32:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-32));
                                break;
                            case -33:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-33));
                                break;
                            case -34:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-34));
                                break;
                            case -35:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-35));
                                break;
                            case -36:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-36));
                                break;
                            case -37:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-37));
                                break;
                            case -38:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-38));
                                break;
                            // The listed values run from -10 to -38 without a gap and then jump to
                            // -100. This means that -39 through -99 are rejected, and -60, for
                            // example, ends in default.
                            case -100:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-100));
                                break;
                            case -101:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-101));
                                break;
                            case -200:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-200));
                                break;
                            case -201:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-201));
                                break;
                            case -300:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-300));
                                break;
                            case -301:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-301));
                                break;
                            case -302:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-302));
                                break;
                            case -303:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-303));
                                break;
                            case -304:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-304));
                                break;
                            case -305:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-305));
                                break;
                            case -400:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-400));
                                break;
                            case -401:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-401));
                                break;
                            case -402:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-402));
                                break;
                            // This case matches the positive integer 500, so a wire value of 500
                            // is stored, while -500 has no case and goes to default.
                            case 500:
                                result = (dystopia.protocol.packetresult.PACKETRESULT)500;
                                break;
                            case -501:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-501));
                                break;
                            case -502:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-502));
                                break;
                            case -503:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-503));
                                break;
                            case -504:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-504));
                                break;
                            case -505:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-505));
                                break;
                            case -506:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-506));
                                break;
                            case -507:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-507));
                                break;
                            case -600:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-600));
                                break;
                            case -700:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-700));
                                break;
                            case -800:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-800));
                                break;
                            case -801:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-801));
                                break;
                            case -802:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-802));
                                break;
                            case -803:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-803));
                                break;
                            case -804:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-804));
                                break;
                            case -900:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-900));
                                break;
                            case -901:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-901));
                                break;
                            case -902:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-902));
                                break;
                            case -903:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-903));
                                break;
                            // Codes in the thousands are not contiguous. For example, -1000 and
                            // -1010 are listed but -1001 through -1009 are not.
                            case -1000:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1000));
                                break;
                            case -1010:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1010));
                                break;
                            case -1011:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1011));
                                break;
                            case -1110:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1110));
                                break;
                            case -1111:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1111));
                                break;
                            case -1112:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1112));
                                break;
                            case -1113:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1113));
                                break;
                            case -1120:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1120));
                                break;
                            case -1130:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1130));
                                break;
                            case -1140:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1140));
                                break;
                            case -1141:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1141));
                                break;
                            case -1150:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1150));
                                break;
                            case -1160:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1160));
                                break;
                            case -1161:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1161));
                                break;
                            case -1162:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1162));
                                break;
                            case -1170:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1170));
                                break;
                            case -1171:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1171));
                                break;
                            case -1172:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1172));
                                break;
                            case -1173:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1173));
                                break;
                            case -1174:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1174));
                                break;
                            case -1175:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1175));
                                break;
                            case -1176:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1176));
                                break;
                            case -1180:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1180));
                                break;
                            case -1181:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1181));
                                break;
                            case -1190:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1190));
                                break;
                            case -1191:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1191));
                                break;
                            case -1200:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1200));
                                break;
                            case -1201:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1201));
                                break;
                            case -1300:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1300));
                                break;
                            case -1301:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1301));
                                break;
                            case -1302:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1302));
                                break;
                            case -1303:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1303));
                                break;
                            case -1400:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1400));
                                break;
                            case -1401:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1401));
                                break;
                            case -1402:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1402));
                                break;
                            case -1500:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1500));
                                break;
                            case -1600:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1600));
                                break;
                            case -1700:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1700));
                                break;
                            case -1701:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1701));
                                break;
                            case -1702:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1702));
                                break;
                            case -1800:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1800));
                                break;
                            case -1900:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1900));
                                break;
                            case -1901:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1901));
                                break;
                            case -1902:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1902));
                                break;
                            case -2000:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2000));
                                break;
                            case -2001:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2001));
                                break;
                            case -2100:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2100));
                                break;
                            case -2200:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2200));
                                break;
                            case -2300:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2300));
                                break;
                            case -2400:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2400));
                                break;
                            case -2500:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2500));
                                break;
                            case -2501:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2501));
                                break;
                            case -2502:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2502));
                                break;
                            case -2503:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2503));
                                break;
                            case -2504:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2504));
                                break;
                            case -2505:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2505));
                                break;
                            case -2506:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2506));
                                break;
                            case -2600:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2600));
                                break;
                            case -2700:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2700));
                                break;
                            case -2701:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2701));
                                break;
                            // These three cases sit after -2701 in the text but are matched by
                            // value like every other case. A wire value of -2073 therefore lands
                            // here no matter where the case appears.
                            case -2072:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2072));
                                break;
                            case -2073:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2073));
                                break;
                            case -2074:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2074));
                                break;
                            case -2800:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2800));
                                break;
                            case -2900:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2900));
                                break;
                            case -2901:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2901));
                                break;
                            case -2902:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2902));
                                break;
                            case -2903:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2903));
                                break;
                            case -2904:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2904));
                                break;
                            case -2905:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2905));
                                break;
                            case -2906:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2906));
                                break;
                            case -2907:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2907));
                                break;
                            case -2908:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2908));
                                break;
                            case -2909:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2909));
                                break;
                            case -2910:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2910));
                                break;
                            case -2911:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2911));
                                break;
                            case -2912:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2912));
                                break;
                            case -2913:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2913));
                                break;
                            case -2914:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2914));
                                break;
                            case -2915:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2915));
                                break;
                            case -3000:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-3000));
                                break;
                            case -3001:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-3001));
                                break;
                            case -3002:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-3002));
                                break;
                            case -3003:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-3003));
                                break;
                            case -3004:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-3004));
                                break;
                            case -3005:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-3005));
                                break;
                            case -3006:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-3006));
                                break;
                            case -3007:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-3007));
                                break;
                            case -3008:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-3008));
                                break;
                            case -3009:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-3009));
                                break;
                            case -3100:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-3100));
                                break;
                            case -3101:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-3101));
                                break;
                            case -3102:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-3102));
                                break;
                            // -3200 is the lowest value listed. Any smaller number, such as -3201,
                            // falls through to default.
                            case -3200:
                                result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-3200));
                                break;
                            // Any integer not listed above reaches this branch. The reader is
                            // asked to report it as an enum error for the PACKETRESULT type,
                            // passing the raw value along so that the error can name it.
                            default:
                                source.ThrowEnumException(typeof(dystopia.protocol.packetresult.PACKETRESULT), value);
                                // This assignment gives result a value on this path, which the
                                // compiler requires before the field is stored on the next step.
                                result = default;
                                break;
                        }
                        // The field is written only after the switch, so the stored value is
                        // always one of the accepted cases. If the reader raised an error in
                        // default, control leaves the method before this line runs.
                        instance.result = result;
                        // Control goes back to the loop header to read the next field number
                        // instead of leaving the outer switch.
                        continue;
                    }
                // Field 2 is a length-delimited nested Character message. Several occurrences
                // merge into the same character object because the existing value is passed in
                // each time.
                case 2:
                    {
                        // This has the same lazy creation as field 1. A message that holds only
                        // field 2 still produces a fresh RAddNewCharacter to attach the character
                        // to.
                        if (instance is null)
                        {
                            instance = new dystopia.protocol.character.RAddNewCharacter();
                            ProtoReader.NoteObject(instance, source);
                        }
                        // The current character, which may be null, is captured so that the nested
                        // read can fill it in place. Data from an earlier field 2 or from a
                        // caller-supplied instance is kept and merged with the new data.
                        dystopia.protocol.character.Character instanceCharacter_r = instance.character;
                        // StartSubItem reads the length prefix and limits the reader to the nested
                        // message's bytes. Without it, the nested Read would keep consuming this
                        // message's later fields as if they belonged to the character.
                        SubItemToken someObjectToken = ProtoReader.StartSubItem(source);
                        // Overload resolution on the Character type of the first argument selects
                        // the Read that parses Character messages. It is a different method that
                        // shares this name, so this is not a recursive call into this one. Its
                        // ReadFieldHeader returns 0 at the end of the sub-item.
                        dystopia.protocol.character.Character personalCharacter_r = Read(instanceCharacter_r, source);
                        // EndSubItem closes the scope with the token from StartSubItem and returns
                        // the reader to the outer message. The Start and End calls must pair up
                        // around the nested read for the following headers to be read from the
                        // right position.
                        ProtoReader.EndSubItem(someObjectToken, source);
                        // The property is replaced only when the nested read returned an object. A
                        // null result leaves whatever character was already there.
                        if (personalCharacter_r != null)
                        {
                            // When the nested read returns the same object that was passed in,
                            // this assignment stores the reference that is already held. When it
                            // returns a new object, the new one replaces the old.
                            instance.character = personalCharacter_r;
                        }
                        continue;
                    }
                // This branch covers every field number other than 1 and 2, so data written with
                // fields unknown to this reader does not stop parsing.
                default:
                    {
                        // The instance must exist before the unknown field can be attached to it,
                        // so an unknown field on its own also causes an object to be created.
                        if (instance is null)
                        {
                            instance = new dystopia.protocol.character.RAddNewCharacter();
                            ProtoReader.NoteObject(instance, source);
                        }
                        // AppendExtensionData receives the instance and consumes the current field
                        // from the reader, so the next ReadFieldHeader starts at the following
                        // field.
                        source.AppendExtensionData(instance);
                        // After the unknown field is handled, the loop goes on with the next
                        // header just as it does for the known fields.
                        continue;
                    }
            }
        }
        // This line is reached when the loop ends. The instance is still null only when the caller
        // passed null and the message had no fields at all, for example a zero-length sub-item.
        if (instance is null)
        {
            instance = new dystopia.protocol.character.RAddNewCharacter();
            // An empty message still produces a recorded object, just as a non-empty one does in
            // the branches above. Callers therefore receive an object with default field values
            // rather than null.
            ProtoReader.NoteObject(instance, source);
        }
        // The instance returned is either the caller's own object with the new data merged in, or
        // one created here. It is never null.
        return instance;
    }
}
