/*
 * Turns a protobuf-net input stream into an RSellItems message by reading field headers until the
 * reader reports no more fields. Field 1 is read as an integer, checked against a fixed list of
 * accepted PACKETRESULT values and stored as the result. Field 2 is a nested Wallet message read
 * by another Read overload between start and end sub-item calls. Any other field number is kept on
 * the instance as extension data. The instance is created only when the first field arrives, or at
 * the end if there were none, so the caller always gets a non-null object back.
 */
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoBufDLL : TypeModel {

    /// <summary>
    /// instance may be null or an existing object; with an existing object, fields present in the
    /// stream overwrite or merge into it and absent fields keep their values.
    /// </summary>
    private static dystopia.protocol.inventory.RSellItems Read(dystopia.protocol.inventory.RSellItems instance, ProtoReader source)
    {
        // Declared outside the loop, so if field 1 occurs twice the later value is the one left in
        // result.
        dystopia.protocol.packetresult.PACKETRESULT val = default(dystopia.protocol.packetresult.PACKETRESULT);
        int fieldNumber;
        // ReadFieldHeader returns zero at the end of the message or the current sub-item, which
        // ends the loop; field numbers are always positive.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    {
                        if (instance == null)
                        {
                            // The object is created on first use and registered with the reader
                            // through NoteObject before any field data is stored into it.
                            ProtoReader.NoteObject(instance = new dystopia.protocol.inventory.RSellItems(), source);
                        }
                        // The enum is carried as a plain 32-bit integer on the wire, so it has to
                        // be checked before it is cast.
                        int num = source.ReadInt32();
                        // This switch accepts only the listed numbers; every listed case falls
                        // through to the same cast, and any other number goes to default.
                        switch (num)
                        {
                            case 0:
                            case -1:
                            case -2:
                            case -3:
                            case -10:
                            case -11:
                            case -12:
                            case -13:
                            case -14:
                            case -15:
                            case -16:
                            case -17:
                            case -18:
                            case -19:
                            case -20:
                            case -21:
                            case -22:
                            case -23:
                            case -24:
                            case -25:
                            case -26:
                            case -27:
                            case -28:
                            case -29:
                            case -30:
                            case -31:
                            case -32:
                            case -33:
                            case -34:
                            case -35:
                            case -36:
                            case -37:
                            case -38:
                            case -100:
                            case -101:
                            case -200:
                            case -201:
                            case -300:
                            case -301:
                            case -302:
                            case -303:
                            case -304:
                            case -305:
                            case -400:
                            case -401:
                            case -402:
                            case 500:
                            case -501:
                            case -502:
                            case -503:
                            case -504:
                            case -505:
                            case -506:
                            case -507:
                            case -600:
                            case -700:
                            case -800:
                            case -801:
                            case -802:
                            case -803:
                            case -804:
                            case -900:
                            case -901:
                            case -902:
                            case -903:
                            case -1000:
                            case -1010:
                            case -1011:
                            case -1110:
                            case -1111:
                            case -1112:
                            case -1113:
                            case -1120:
                            case -1130:
                            case -1140:
                            case -1141:
                            case -1150:
                            case -1160:
                            case -1161:
                            case -1162:
                            case -1170:
                            case -1171:
                            case -1172:
                            case -1173:
                            case -1174:
                            case -1175:
                            case -1176:
                            case -1180:
                            case -1181:
                            case -1190:
                            case -1191:
                            case -1200:
                            case -1201:
                            case -1300:
                            case -1301:
                            case -1302:
                            case -1303:
                            case -1400:
                            case -1401:
                            case -1402:
                            case -1500:
                            case -1600:
                            case -1700:
                            case -1701:
                            case -1702:
                            case -1800:
                            case -1900:
                            case -1901:
                            case -1902:
                            case -2000:
                            case -2001:
                            case -2100:
                            case -2200:
                            case -2300:
                            case -2400:
                            case -2500:
                            case -2501:
                            case -2502:
                            case -2503:
                            case -2504:
                            case -2505:
                            case -2506:
                            case -2600:
                            case -2700:
                            case -2701:
                            case -2072:
                            case -2073:
                            case -2074:
                            case -2800:
                            case -2900:
                            case -2901:
                            case -2902:
                            case -2903:
                            case -2904:
                            case -2905:
                            case -2906:
                            case -2907:
                            case -2908:
                            case -2909:
                            case -2910:
                            case -2911:
                            case -2912:
                            case -2913:
                            case -2914:
                            case -2915:
                            case -3000:
                            case -3001:
                            case -3002:
                            case -3003:
                            case -3004:
                            case -3005:
                            case -3006:
                            case -3007:
                            case -3008:
                            case -3009:
                            case -3100:
                            case -3101:
                            case -3102:
                            case -3200:
                                // The cast runs only for accepted values, so a value of -3, for
                                // example, becomes the PACKETRESULT member whose number is -3.
                                val = (dystopia.protocol.packetresult.PACKETRESULT)num;
                                break;
                            default:
                                // ThrowEnumException raises an exception naming the enum type and
                                // the rejected number, so an unknown value stops deserialization
                                // and is never assigned to result.
                                source.ThrowEnumException(typeof(dystopia.protocol.packetresult.PACKETRESULT), num);
                                break;
                        }
                        // Runs only after a value was accepted, replacing any result already on
                        // the instance.
                        instance.result = val;
                        break;
                    }
                case 2:
                    {
                        if (instance == null)
                        {
                            ProtoReader.NoteObject(instance = new dystopia.protocol.inventory.RSellItems(), source);
                        }
                        // StartSubItem limits reading to the length-prefixed nested message, and
                        // the returned token must be passed to EndSubItem, which restores the
                        // outer message's limit.
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        // The current wallet is passed in so data merges into an existing Wallet,
                        // and the overload can return a new Wallet when the field on the instance
                        // is null.
                        dystopia.protocol.constant.Wallet val2 = Read(instance.wallet, source);
                        // This must run after the nested read and before the next field header is
                        // read, otherwise the outer loop would keep reading inside the wallet's
                        // bytes.
                        ProtoReader.EndSubItem(token, source);
                        dystopia.protocol.constant.Wallet val3 = val2;
                        // A null result leaves the existing wallet untouched instead of clearing
                        // it.
                        if (val3 != null)
                        {
                            instance.wallet = val3;
                        }
                        break;
                    }
                default:
                    if (instance == null)
                    {
                        ProtoReader.NoteObject(instance = new dystopia.protocol.inventory.RSellItems(), source);
                    }
                    // The unrecognized field is stored on the instance rather than skipped, so a
                    // later write can include it again.
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // An empty message, such as zero bytes or only an end marker, never enters a case, so the
        // object is created here and all its fields keep their defaults.
        if (instance == null)
        {
            ProtoReader.NoteObject(instance = new dystopia.protocol.inventory.RSellItems(), source);
        }
        return instance;
    }
}
