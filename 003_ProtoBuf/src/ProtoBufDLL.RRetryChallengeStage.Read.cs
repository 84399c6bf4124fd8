public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Builds or fills in an RRetryChallengeStage from a protobuf stream by reading field headers
    /// until the reader reports the end of the current message. Field 1 is a status code that must
    /// match one of the listed PACKETRESULT values. Field 2 is a nested Wallet, read by the Wallet
    /// overload of Read inside a sub-item bracket. Field 3 is retry_count. Any other field number
    /// is kept as extension data. A caller may pass an existing instance to merge into, or null to
    /// have one created; the method returns a non-null instance in both cases, even when the stream
    /// holds no fields.
    /// </summary>
    private static dystopia.protocol.stage.RRetryChallengeStage Read(dystopia.protocol.stage.RRetryChallengeStage message, ProtoBuf.ProtoReader reader)
    {
        // Holds the decoded status across loop turns. It is written to message.result only inside
        // the field 1 branch, so when field 1 never appears, result is not assigned and the
        // message keeps whatever its constructor or the caller gave it.
        dystopia.protocol.packetresult.PACKETRESULT result = default;
        int field;
        // ReadFieldHeader returns the next field number and returns zero at the end of this
        // message or sub-item, which ends the loop. Fields may come in any order and may repeat.
        // For a repeated scalar field the last value read wins. For example, field 3 sent as 1 and
        // then as 4 leaves retry_count at 4.
        while ((field = reader.ReadFieldHeader()) > 0)
            if (field == 1)
            {
                // Creation is deferred until the first field is actually seen, so an instance
                // passed in by the caller is reused and filled instead of replaced. Each branch
                // repeats this check because any field number can be the first one in the stream.
                if ((object)message == null)
                {
                    dystopia.protocol.stage.RRetryChallengeStage created = new dystopia.protocol.stage.RRetryChallengeStage();
                    // Registers the new instance with the reader before any of its fields are
                    // filled, so the reader knows about the object while its body is still being
                    // read.
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }

                int value;
                // The raw int32 is matched against an explicit list of known status codes instead
                // of being cast directly. A value that appears in the list passes through
                // unchanged. Any other value, including unlisted negatives such as -4 or -39,
                // falls to the default branch.
                switch (value = reader.ReadInt32())
                {
                    // Zero is the first listed code and is also the value result holds by default.
                    // An explicit zero in the stream still causes message.result to be written,
                    // which matters when merging into an instance whose result was previously
                    // something else.
                    case 0:
                        result = (dystopia.protocol.packetresult.PACKETRESULT)0;
                        break;
                    case -1:
                        // Each negative case casts the same number back into the enum, so the
                        // stored result equals the wire value. For example, a field 1 value of -17
                        // leaves message.result as (PACKETRESULT)(-17).
                        result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1));
                        break;
                    case -2:
                        result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2));
                        break;
                    case -3:
                        result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-3));
                        break;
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
                    // 500 is matched as a positive value. A stream carrying -500 does not reach
                    // this case; it matches no case and goes to the default branch.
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
                    // These three codes appear out of numeric order among the cases. A switch
                    // matches on value and not on position, so they decode the same way as every
                    // other listed code.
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
                    case -3200:
                        result = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-3200));
                        break;
                    // Passes the enum type and the raw value to the reader's enum error path,
                    // which reports a status that is not in the list above. This happens before
                    // message.result is assigned, so an unknown code does not overwrite a result
                    // decoded earlier.
                    default:
                        reader.ThrowEnumException(typeof(dystopia.protocol.packetresult.PACKETRESULT), value);
                        break;
                }

                // Copies the decoded status onto the message each time field 1 appears. If the
                // stream carries field 1 twice, for example -1 and then -3, the final value is -3.
                message.result = result;
            }
            else if (field == 2)
            {
                if ((object)message == null)
                {
                    dystopia.protocol.stage.RRetryChallengeStage created = new dystopia.protocol.stage.RRetryChallengeStage();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }

                // Passes the wallet the message already holds into the nested Read so that its
                // fields are merged into that instance. A second occurrence of field 2 therefore
                // updates the same wallet instead of discarding what the first occurrence set.
                dystopia.protocol.constant.Wallet currentWallet = message.wallet;
                // Enters the length-delimited nested message, so the header loop in the Wallet
                // overload stops at the end of the wallet bytes and not at the end of this
                // message. The returned token must be passed to EndSubItem after the nested read.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                // Calls the Wallet overload of Read within this partial class. When currentWallet
                // is null, that overload is expected to supply a new instance, following the same
                // pattern this method uses for its own message.
                dystopia.protocol.constant.Wallet readWallet = Read(currentWallet, reader);
                // Leaves the nested message and restores the outer read position, so the next
                // ReadFieldHeader in this loop reads this message's following field. Skipping this
                // call or making it out of order would leave the reader inside the wallet's
                // bounds.
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                dystopia.protocol.constant.Wallet wallet = readWallet;
                // Assigns only a non-null result, so a nested read that yields nothing does not
                // clear a wallet the message already had.
                if ((object)wallet != null)
                    message.wallet = wallet;
            }
            else if (field == 3)
            {
                if ((object)message == null)
                {
                    dystopia.protocol.stage.RRetryChallengeStage created = new dystopia.protocol.stage.RRetryChallengeStage();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }

                // Reads the value as a signed 32-bit integer and stores it directly on
                // retry_count. Unlike field 1, there is no list of allowed values, so zero,
                // negative numbers and large counts are all stored as read.
                int value = reader.ReadInt32();
                message.retry_count = value;
            }
            else
            {
                // Unknown field numbers still trigger creation, so a stream that contains only
                // unrecognised fields returns a new instance that carries them.
                if ((object)message == null)
                {
                    dystopia.protocol.stage.RRetryChallengeStage created = new dystopia.protocol.stage.RRetryChallengeStage();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }

                // Stores the unrecognised field on the message instead of dropping it. Data from a
                // newer message layout can therefore be kept alongside the known fields. This is
                // also the branch taken if a later definition adds field 4 before this method is
                // updated.
                reader.AppendExtensionData(message);
            }

        // Covers an empty stream, or a sub-item of length zero, where the loop body never runs. In
        // that case a fresh, registered instance is created so the caller never receives null when
        // it passed null. For example, an empty buffer with a null message returns a new
        // RRetryChallengeStage with default field values.
        if ((object)message == null)
        {
            dystopia.protocol.stage.RRetryChallengeStage created = new dystopia.protocol.stage.RRetryChallengeStage();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            message = created;
        }

        // Returns the caller's instance if one was passed in, or the one created during the read.
        // For example, a stream holding field 1 = -3 and then field 3 = 2, read with a null
        // message, creates the instance at the first header. It sets result to -3, sets
        // retry_count to 2, leaves wallet untouched, and returns that instance once the header
        // read yields zero.
        return message;
    }
}
