/*
 * Decodes an RGiftsTake message from a protobuf-net reader and encodes and decodes the HTTPERROR
 * enum as a varint. The RGiftsTake reader loops over field headers. Field 1 is a PACKETRESULT code
 * checked against a fixed set of accepted values. Fields 2, 3 and 4 are repeated nested messages,
 * each decoded by another Read overload inside a sub-item bracket. Unknown fields become extension
 * data. The HTTPERROR pair checks every value against the same seven members in both directions
 * and throws through the library on anything else.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoBufDLL : TypeModel {
/// <summary>
/// Reads fields until ReadFieldHeader returns zero or less, which marks the end of the current
/// message or sub-item. The instance may come in as null, so every branch creates it on first use
/// and registers it with the reader through NoteObject before writing to it.
/// </summary>
private static global::dystopia.protocol.gift.RGiftsTake Read(global::dystopia.protocol.gift.RGiftsTake instance, global::ProtoBuf.ProtoReader source)
    {
        // Holds the most recent validated result code and starts at 0.
        global::dystopia.protocol.packetresult.PACKETRESULT _result = 0;
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        // This lazy-creation block is repeated in every case, so a null argument
                        // still yields an object whichever field arrives first.
                        if (instance == null)
                        {
                            instance = new global::dystopia.protocol.gift.RGiftsTake();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // The code travels as a plain int32 varint. It is cast to PACKETRESULT
                        // only if it matches one of the listed labels, so -3 is stored as
                        // (PACKETRESULT)(-3), while 7 falls to the default branch.
                        int value = source.ReadInt32();
                        switch (value)
                        {
                            case 0: case -1: case -2: case -3:
                            case -10: case -11: case -12: case -13: case -14: case -15: case -16: case -17: case -18: case -19:
                            case -20: case -21: case -22: case -23: case -24: case -25: case -26: case -27: case -28: case -29:
                            case -30: case -31: case -32: case -33: case -34: case -35: case -36: case -37: case -38:
                            case -100: case -101: case -200: case -201:
                            case -300: case -301: case -302: case -303: case -304: case -305:
                            case -400: case -401: case -402:
                            case 500: case -501: case -502: case -503: case -504: case -505: case -506: case -507:
                            case -600: case -700:
                            case -800: case -801: case -802: case -803: case -804:
                            case -900: case -901: case -902: case -903:
                            case -1000: case -1010: case -1011:
                            case -1110: case -1111: case -1112: case -1113: case -1120: case -1130: case -1140: case -1141: case -1150:
                            case -1160: case -1161: case -1162:
                            case -1170: case -1171: case -1172: case -1173: case -1174: case -1175: case -1176:
                            case -1180: case -1181: case -1190: case -1191: case -1200: case -1201:
                            case -1300: case -1301: case -1302: case -1303:
                            case -1400: case -1401: case -1402: case -1500: case -1600:
                            case -1700: case -1701: case -1702: case -1800:
                            case -1900: case -1901: case -1902: case -2000: case -2001:
                            case -2100: case -2200: case -2300: case -2400:
                            case -2500: case -2501: case -2502: case -2503: case -2504: case -2505: case -2506:
                            case -2600: case -2700: case -2701: case -2072: case -2073: case -2074: case -2800:
                            case -2900: case -2901: case -2902: case -2903: case -2904: case -2905: case -2906: case -2907:
                            case -2908: case -2909: case -2910: case -2911: case -2912: case -2913: case -2914: case -2915:
                            case -3000: case -3001: case -3002: case -3003: case -3004: case -3005: case -3006: case -3007:
                            case -3008: case -3009:
                            case -3100: case -3101: case -3102: case -3200:
                                _result = (global::dystopia.protocol.packetresult.PACKETRESULT)value;
                                break;
                            default:
                                // Raises the library's enum exception for an unlisted value, so
                                // decoding stops here and the assignment below is not reached for
                                // that value.
                                source.ThrowEnumException(typeof(global::dystopia.protocol.packetresult.PACKETRESULT), value);
                                break;
                        }
                        // Field 1 may appear more than once; each occurrence overwrites the
                        // property, so the last code read wins.
                        instance.result = _result;
                        continue;
                    }
                case 2:
                    {
                        if (instance == null)
                        {
                            instance = new global::dystopia.protocol.gift.RGiftsTake();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // Uses the existing list when gift_rewards is non-null, otherwise a new
                        // one, and appends the decoded items to it.
                        var list = instance.gift_rewards ?? new List<global::dystopia.protocol.reward.Reward>();
                        // The current field number is kept so the loop can consume a run of
                        // consecutive field-2 entries in one pass. A field-2 entry that comes
                        // after a different field re-enters this case on a later loop turn.
                        int field = source.FieldNumber;
                        do
                        {
                            // StartSubItem and EndSubItem bound the nested Reward to its length
                            // prefix, so the nested Read stops at the end of that item. Passing
                            // null makes it build a fresh Reward for each element.
                            var tok = global::ProtoBuf.ProtoReader.StartSubItem(source); var item = Read((global::dystopia.protocol.reward.Reward)null, source); ProtoReader.EndSubItem(tok, source); list.Add(item);

                        } while (source.TryReadFieldHeader(field));
                        continue;
                    }
                case 3:
                    {
                        if (instance == null)
                        {
                            instance = new global::dystopia.protocol.gift.RGiftsTake();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // Same pattern as field 2, but each element is a Gift taken from
                        // pass_gifts or a new list.
                        var list = instance.pass_gifts ?? new List<global::dystopia.protocol.gift.Gift>();
                        int field = source.FieldNumber;
                        do
                        {
                            var tok = global::ProtoBuf.ProtoReader.StartSubItem(source); var item = Read((global::dystopia.protocol.gift.Gift)null, source); ProtoReader.EndSubItem(tok, source); list.Add(item);

                        } while (source.TryReadFieldHeader(field));
                        continue;
                    }
                case 4:
                    {
                        if (instance == null)
                        {
                            instance = new global::dystopia.protocol.gift.RGiftsTake();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // Field 4 uses the same Gift reader as field 3 and differs only in the
                        // list it draws from, send_gifts.
                        var list = instance.send_gifts ?? new List<global::dystopia.protocol.gift.Gift>();
                        int field = source.FieldNumber;
                        do
                        {
                            var tok = global::ProtoBuf.ProtoReader.StartSubItem(source); var item = Read((global::dystopia.protocol.gift.Gift)null, source); ProtoReader.EndSubItem(tok, source); list.Add(item);

                        } while (source.TryReadFieldHeader(field));
                        continue;
                    }
                default:
                    {
                        if (instance == null)
                        {
                            instance = new global::dystopia.protocol.gift.RGiftsTake();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // An unrecognised field number is not skipped silently. Its data is
                        // attached to the instance through the IExtensible interface, which the
                        // cast requires RGiftsTake to implement.
                        source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
                        continue;
                    }
            }
        }
        // An empty message never enters the loop, so the instance is created here; the method
        // therefore never returns null.
        if (instance == null)
        {
            instance = new global::dystopia.protocol.gift.RGiftsTake();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

/// <summary>
/// Writes the field-1 header with varint wire type first, then the member's int value. For an
/// unknown value the header is already written when ThrowEnumException is called.
/// </summary>
private static void Write(global::dystopia.protocol.httperror.HTTPERROR value, global::ProtoBuf.ProtoWriter dest)
    {

        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        // Only the seven listed members are accepted. Any other value, including a cast integer
        // outside the enum, reaches the default branch.
        switch (value)
        {
            case global::dystopia.protocol.httperror.HTTPERROR.HTTPERROR_SESSION_IS_NOT_MATCH:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)global::dystopia.protocol.httperror.HTTPERROR.HTTPERROR_SESSION_IS_NOT_MATCH, dest);
                break;
            case global::dystopia.protocol.httperror.HTTPERROR.HTTPERROR_NO_SESSIONID_IN_COOKIE:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)global::dystopia.protocol.httperror.HTTPERROR.HTTPERROR_NO_SESSIONID_IN_COOKIE, dest);
                break;
            case global::dystopia.protocol.httperror.HTTPERROR.HTTPERROR_LOGINTIME_OVER:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)global::dystopia.protocol.httperror.HTTPERROR.HTTPERROR_LOGINTIME_OVER, dest);
                break;
            case global::dystopia.protocol.httperror.HTTPERROR.HTTPERROR_SESSION_EXPIRED:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)global::dystopia.protocol.httperror.HTTPERROR.HTTPERROR_SESSION_EXPIRED, dest);
                break;
            case global::dystopia.protocol.httperror.HTTPERROR.HTTPERROR_PACKET_SEQ_ERROR:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)global::dystopia.protocol.httperror.HTTPERROR.HTTPERROR_PACKET_SEQ_ERROR, dest);
                break;
            case global::dystopia.protocol.httperror.HTTPERROR.HTTPERROR_PACKET_MAYBE_RUNNING:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)global::dystopia.protocol.httperror.HTTPERROR.HTTPERROR_PACKET_MAYBE_RUNNING, dest);
                break;
            case global::dystopia.protocol.httperror.HTTPERROR.HTTPERROR_CONTENTS_OFF:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)global::dystopia.protocol.httperror.HTTPERROR.HTTPERROR_CONTENTS_OFF, dest);
                break;
            default:
                // Hands the bad value to the writer's enum exception helper instead of writing it.
                global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
                break;
        }
    }

/// <summary>
/// Ignores the incoming value argument and builds the result only from the int32 just read. An
/// integer that matches no listed member goes to the exception path.
/// </summary>
private static global::dystopia.protocol.httperror.HTTPERROR Read(global::dystopia.protocol.httperror.HTTPERROR value, global::ProtoBuf.ProtoReader source)
    {
        // Reads the raw varint. The caller must already have consumed the field header, because
        // this overload reads no header of its own.
        int read = source.ReadInt32();
        switch (read)
        {
            case (int)global::dystopia.protocol.httperror.HTTPERROR.HTTPERROR_SESSION_IS_NOT_MATCH:
                return global::dystopia.protocol.httperror.HTTPERROR.HTTPERROR_SESSION_IS_NOT_MATCH;
            case (int)global::dystopia.protocol.httperror.HTTPERROR.HTTPERROR_NO_SESSIONID_IN_COOKIE:
                return global::dystopia.protocol.httperror.HTTPERROR.HTTPERROR_NO_SESSIONID_IN_COOKIE;
            case (int)global::dystopia.protocol.httperror.HTTPERROR.HTTPERROR_LOGINTIME_OVER:
                return global::dystopia.protocol.httperror.HTTPERROR.HTTPERROR_LOGINTIME_OVER;
            case (int)global::dystopia.protocol.httperror.HTTPERROR.HTTPERROR_SESSION_EXPIRED:
                return global::dystopia.protocol.httperror.HTTPERROR.HTTPERROR_SESSION_EXPIRED;
            case (int)global::dystopia.protocol.httperror.HTTPERROR.HTTPERROR_PACKET_SEQ_ERROR:
                return global::dystopia.protocol.httperror.HTTPERROR.HTTPERROR_PACKET_SEQ_ERROR;
            case (int)global::dystopia.protocol.httperror.HTTPERROR.HTTPERROR_PACKET_MAYBE_RUNNING:
                return global::dystopia.protocol.httperror.HTTPERROR.HTTPERROR_PACKET_MAYBE_RUNNING;
            case (int)global::dystopia.protocol.httperror.HTTPERROR.HTTPERROR_CONTENTS_OFF:
                return global::dystopia.protocol.httperror.HTTPERROR.HTTPERROR_CONTENTS_OFF;
            default:
                // Raises the library's enum exception for an unmatched integer.
                source.ThrowEnumException(typeof(global::dystopia.protocol.httperror.HTTPERROR), read);
                // This return only satisfies the compiler, which cannot see that the call above
                // throws.
                return default(global::dystopia.protocol.httperror.HTTPERROR);
        }
    }

}
