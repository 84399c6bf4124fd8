public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Decodes one RTransferItem from the protobuf-net reader and returns it. It fills the passed
    /// instance, or creates one when the argument is null. Fields are handled in whatever order
    /// they arrive, and each may repeat. Field 1 is an int32-coded result enum, field 2 a nested
    /// wallet message and field 3 a nested item message; every other field number is kept as
    /// extension data. Passing an existing object gives merge behaviour, because fields only
    /// overwrite or merge into what is already there. The return value is never null.
    /// </summary>
    private static dystopia.protocol.inventory.RTransferItem Read(dystopia.protocol.inventory.RTransferItem instance, ProtoBuf.ProtoReader source)
    {
        // Holds the decoded enum value between iterations. It starts at default, the underlying
        // value 0, but is copied to instance.result only after a field 1 has been read. If field 1
        // is absent, the instance keeps whatever result it already had.
        dystopia.protocol.packetresult.PACKETRESULT result = default(dystopia.protocol.packetresult.PACKETRESULT);
        // Receives only the field number of each header; the wire type is tracked inside the
        // reader, not in this variable.
        int found;
        // ReadFieldHeader returns 0 when the current message or sub-item has no bytes left, and
        // that ends the loop. In a nested call this is the end of the length set by StartSubItem,
        // not the end of the whole stream. A header is (field << 3) | wireType, so byte 0x08 is
        // field 1 as a varint, while 0x12 and 0x1A are fields 2 and 3, both length-delimited.
        while ((found = source.ReadFieldHeader()) > 0)
            switch (found)
            {
                // Field 1 is read as a plain int32 varint and checked against a fixed set of
                // numbers before it is stored.
                case 1:
                    // The same lazy-creation block appears before every field branch and after the
                    // loop, so an object exists before anything is written to it. Creating it only
                    // on demand lets a caller-supplied object be reused without a new allocation.
                    if (instance == null)
                    {
                        // The object is built with its parameterless constructor, so any field
                        // that never appears in the stream keeps whatever value that constructor
                        // gives it.
                        dystopia.protocol.inventory.RTransferItem des = new dystopia.protocol.inventory.RTransferItem();
                        // NoteObject registers the new object with the reader right after
                        // construction and before any of its fields are filled. The reader's
                        // reference tracking can therefore point at this object while it is still
                        // being populated; moving the call after the field reads would change that
                        // order.
                        ProtoBuf.ProtoReader.NoteObject(des, source);
                        instance = des;
                    }
                    // ReadInt32 decodes the varint as a signed 32-bit number, so negative codes
                    // arrive as ten-byte varints. For example, the bytes FF FF FF FF FF FF FF FF
                    // FF 01 after header 0x08 decode to -1 and select the -1 branch.
                    int enumVal = source.ReadInt32();
                    // Each case passes the number through unchanged, so the switch acts purely as
                    // a membership check. Only listed values reach result, and the order of the
                    // case labels has no effect on which one matches.
                    switch (enumVal)
                    {
                        // Zero and 500 are the only non-negative values accepted here; every other
                        // listed code is negative.
                        case 0:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)0;
                            break;
                        // The accepted values run with gaps, for example -1 to -3 and then -10 to
                        // -38. A value inside a gap, such as -5, is not listed and goes to the
                        // default branch.
                        case -1:
                            // The extra (int) is needed because C# reads a named type in
                            // parentheses followed by a minus sign as a subtraction. Casting the
                            // literal through the keyword type int first keeps the expression a
                            // cast.
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-1;
                            break;
                        case -2:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-2;
                            break;
                        case -3:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-3;
                            break;
                        case -10:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-10;
                            break;
                        case -11:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-11;
                            break;
                        case -12:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-12;
                            break;
                        case -13:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-13;
                            break;
                        case -14:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-14;
                            break;
                        case -15:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-15;
                            break;
                        case -16:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-16;
                            break;
                        case -17:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-17;
                            break;
                        case -18:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-18;
                            break;
                        case -19:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-19;
                            break;
                        case -20:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-20;
                            break;
                        case -21:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-21;
                            break;
                        case -22:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-22;
                            break;
                        case -23:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-23;
                            break;
                        case -24:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-24;
                            break;
                        case -25:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-25;
                            break;
                        case -26:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-26;
                            break;
                        case -27:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-27;
                            break;
                        case -28:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-28;
                            break;
                        case -29:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-29;
                            break;
                        case -30:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-30;
                            break;
                        case -31:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-31;
                            break;
                        case -32:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-32;
                            break;
                        case -33:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-33;
                            break;
                        case -34:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-34;
                            break;
                        case -35:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-35;
                            break;
                        case -36:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-36;
                            break;
                        case -37:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-37;
                            break;
                        case -38:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-38;
                            break;
                        // Codes in the hundreds and thousands are likewise sparse: -100 and -101
                        // are accepted, but -102 is not.
                        case -100:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-100;
                            break;
                        case -101:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-101;
                            break;
                        case -200:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-200;
                            break;
                        case -201:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-201;
                            break;
                        case -300:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-300;
                            break;
                        case -301:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-301;
                            break;
                        case -302:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-302;
                            break;
                        case -303:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-303;
                            break;
                        case -304:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-304;
                            break;
                        case -305:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-305;
                            break;
                        case -400:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-400;
                            break;
                        case -401:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-401;
                            break;
                        case -402:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-402;
                            break;
                        case 500:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)500;
                            break;
                        case -501:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-501;
                            break;
                        case -502:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-502;
                            break;
                        case -503:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-503;
                            break;
                        case -504:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-504;
                            break;
                        case -505:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-505;
                            break;
                        case -506:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-506;
                            break;
                        case -507:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-507;
                            break;
                        case -600:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-600;
                            break;
                        case -700:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-700;
                            break;
                        case -800:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-800;
                            break;
                        case -801:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-801;
                            break;
                        case -802:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-802;
                            break;
                        case -803:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-803;
                            break;
                        case -804:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-804;
                            break;
                        case -900:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-900;
                            break;
                        case -901:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-901;
                            break;
                        case -902:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-902;
                            break;
                        case -903:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-903;
                            break;
                        case -1000:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-1000;
                            break;
                        case -1010:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-1010;
                            break;
                        case -1011:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-1011;
                            break;
                        case -1110:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-1110;
                            break;
                        case -1111:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-1111;
                            break;
                        case -1112:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-1112;
                            break;
                        case -1113:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-1113;
                            break;
                        case -1120:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-1120;
                            break;
                        case -1130:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-1130;
                            break;
                        case -1140:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-1140;
                            break;
                        case -1141:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-1141;
                            break;
                        case -1150:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-1150;
                            break;
                        case -1160:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-1160;
                            break;
                        case -1161:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-1161;
                            break;
                        case -1162:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-1162;
                            break;
                        case -1170:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-1170;
                            break;
                        case -1171:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-1171;
                            break;
                        case -1172:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-1172;
                            break;
                        case -1173:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-1173;
                            break;
                        case -1174:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-1174;
                            break;
                        case -1175:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-1175;
                            break;
                        case -1176:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-1176;
                            break;
                        case -1180:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-1180;
                            break;
                        case -1181:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-1181;
                            break;
                        case -1190:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-1190;
                            break;
                        case -1191:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-1191;
                            break;
                        case -1200:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-1200;
                            break;
                        case -1201:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-1201;
                            break;
                        case -1300:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-1300;
                            break;
                        case -1301:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-1301;
                            break;
                        case -1302:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-1302;
                            break;
                        case -1303:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-1303;
                            break;
                        case -1400:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-1400;
                            break;
                        case -1401:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-1401;
                            break;
                        case -1402:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-1402;
                            break;
                        case -1500:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-1500;
                            break;
                        case -1600:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-1600;
                            break;
                        case -1700:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-1700;
                            break;
                        case -1701:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-1701;
                            break;
                        case -1702:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-1702;
                            break;
                        case -1800:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-1800;
                            break;
                        case -1900:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-1900;
                            break;
                        case -1901:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-1901;
                            break;
                        case -1902:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-1902;
                            break;
                        case -2000:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-2000;
                            break;
                        case -2001:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-2001;
                            break;
                        case -2100:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-2100;
                            break;
                        case -2200:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-2200;
                            break;
                        case -2300:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-2300;
                            break;
                        case -2400:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-2400;
                            break;
                        case -2500:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-2500;
                            break;
                        case -2501:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-2501;
                            break;
                        case -2502:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-2502;
                            break;
                        case -2503:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-2503;
                            break;
                        case -2504:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-2504;
                            break;
                        case -2505:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-2505;
                            break;
                        case -2506:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-2506;
                            break;
                        case -2600:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-2600;
                            break;
                        case -2700:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-2700;
                            break;
                        case -2701:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-2701;
                            break;
                        case -2072:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-2072;
                            break;
                        case -2073:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-2073;
                            break;
                        case -2074:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-2074;
                            break;
                        case -2800:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-2800;
                            break;
                        case -2900:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-2900;
                            break;
                        case -2901:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-2901;
                            break;
                        case -2902:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-2902;
                            break;
                        case -2903:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-2903;
                            break;
                        case -2904:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-2904;
                            break;
                        case -2905:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-2905;
                            break;
                        case -2906:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-2906;
                            break;
                        case -2907:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-2907;
                            break;
                        case -2908:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-2908;
                            break;
                        case -2909:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-2909;
                            break;
                        case -2910:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-2910;
                            break;
                        case -2911:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-2911;
                            break;
                        case -2912:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-2912;
                            break;
                        case -2913:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-2913;
                            break;
                        case -2914:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-2914;
                            break;
                        case -2915:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-2915;
                            break;
                        case -3000:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-3000;
                            break;
                        case -3001:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-3001;
                            break;
                        case -3002:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-3002;
                            break;
                        case -3003:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-3003;
                            break;
                        case -3004:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-3004;
                            break;
                        case -3005:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-3005;
                            break;
                        case -3006:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-3006;
                            break;
                        case -3007:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-3007;
                            break;
                        case -3008:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-3008;
                            break;
                        case -3009:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-3009;
                            break;
                        case -3100:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-3100;
                            break;
                        case -3101:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-3101;
                            break;
                        case -3102:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-3102;
                            break;
                        case -3200:
                            result = (dystopia.protocol.packetresult.PACKETRESULT)(int)-3200;
                            break;
                        // Any number not in the list, for example -5 or -102, is handed to
                        // ThrowEnumException instead of being stored in result.
                        default:
                            // The call receives both the enum type and the raw number, so the
                            // resulting error can name the type and the value that failed.
                            source.ThrowEnumException(typeof(dystopia.protocol.packetresult.PACKETRESULT), enumVal); break;
                    }
                    // Assigned on every occurrence of field 1, so when the field repeats within
                    // one message the last accepted value wins.
                    instance.result = result;
                    break;
                // Field 2 carries a nested, length-prefixed wallet message that is merged into any
                // wallet the instance already holds.
                case 2:
                    if (instance == null)
                    {
                        // Each branch declares its own des inside the braces of its if block, so
                        // the repeated name does not clash between cases.
                        dystopia.protocol.inventory.RTransferItem des = new dystopia.protocol.inventory.RTransferItem();
                        ProtoBuf.ProtoReader.NoteObject(des, source);
                        instance = des;
                    }
                    // The current wallet, possibly null, is handed to the nested Read. A repeated
                    // field 2, or a pre-filled instance, then merges into the same object instead
                    // of replacing it.
                    dystopia.protocol.constant.Wallet reference = instance.wallet;
                    // StartSubItem reads the length prefix and limits the reader to that many
                    // bytes. It returns a token that must be passed to the matching EndSubItem,
                    // and the nested Read sees the end of the wallet bytes as its own end of
                    // input.
                    ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(source);
                    // The call resolves by argument type to the Read overload that takes and
                    // returns a Wallet, not to this method.
                    dystopia.protocol.constant.Wallet newRef = Read(reference, source);
                    // EndSubItem is given the same token and is called only after the nested read
                    // has finished. It lifts the wallet's length limit, so the loop continues with
                    // the next RTransferItem field instead of staying bounded by the wallet's
                    // bytes.
                    ProtoBuf.ProtoReader.EndSubItem(token2, source);
                    dystopia.protocol.constant.Wallet hazNew = newRef;
                    // The wallet is assigned only when the nested Read returned an object, so a
                    // null return never clears an existing wallet.
                    if (hazNew != null)
                        instance.wallet = hazNew;
                    break;
                // Field 3 follows the field 2 pattern for the transferred item, using the Item
                // overload of Read.
                case 3:
                    if (instance == null)
                    {
                        dystopia.protocol.inventory.RTransferItem des = new dystopia.protocol.inventory.RTransferItem();
                        ProtoBuf.ProtoReader.NoteObject(des, source);
                        instance = des;
                    }
                    // As with the wallet, the existing transfer_item is passed in so its fields
                    // can be merged rather than replaced.
                    dystopia.protocol.item.Item reference0 = instance.transfer_item;
                    // token3 pairs this StartSubItem with the EndSubItem two lines below. The
                    // item's length bounds the nested read, and the outer loop resumes after those
                    // bytes.
                    ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoReader.StartSubItem(source);
                    // The Item overload is chosen by the argument's type. Its own header loop ends
                    // at the limit set just above, not at the end of the RTransferItem.
                    dystopia.protocol.item.Item newRef0 = Read(reference0, source);
                    ProtoBuf.ProtoReader.EndSubItem(token3, source);
                    dystopia.protocol.item.Item hazNew0 = newRef0;
                    // Same null check as the wallet branch, so an existing item is only ever
                    // replaced by a non-null result.
                    if (hazNew0 != null)
                        instance.transfer_item = hazNew0;
                    break;
                // Any other field number is not decoded here but handed to AppendExtensionData;
                // for example, field 4 arrives as header 0x22 when length-delimited.
                default:
                    if (instance == null)
                    {
                        dystopia.protocol.inventory.RTransferItem des = new dystopia.protocol.inventory.RTransferItem();
                        ProtoBuf.ProtoReader.NoteObject(des, source);
                        instance = des;
                    }
                    // AppendExtensionData keeps the unknown field's bytes attached to the instance
                    // instead of skipping them, which is why the object must already exist at this
                    // point.
                    source.AppendExtensionData(instance); break;
            }
        // Reached when the loop ends. If the caller passed null and no field was present, as in a
        // zero-length message, an empty object is still created here.
        if (instance == null)
        {
            // It is registered with NoteObject exactly as in the branches, so an empty result is
            // tracked by the reader like any other.
            dystopia.protocol.inventory.RTransferItem des = new dystopia.protocol.inventory.RTransferItem();
            ProtoBuf.ProtoReader.NoteObject(des, source);
            instance = des;
        }
        // Returns either the caller's object, now updated, or the one created in this method.
        // Callers should use this return value, since the reference they passed may have been
        // null.
        return instance;
    }
}
