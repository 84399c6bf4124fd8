/*
 * Deserializes an RResultGoldenStage message from a protobuf-net ProtoReader, as one part of the
 * partial TypeModel class ProtoBufDLL whose other parts supply the Read overloads used here for
 * nested types. A loop pulls field headers until the reader reports none left and dispatches on
 * the field number: field 1 is a PACKETRESULT enum accepted only from a fixed set of values,
 * fields 2 and 3 are single embedded messages, field 4 is a repeated embedded message, and any
 * other field is kept as extension data. The target object is created lazily on the first field,
 * or at the end if no field arrives, so callers may pass an existing instance to merge into or
 * null to get a fresh one. Nested reads must be bracketed by StartSubItem and EndSubItem in that
 * order so the reader stays aligned with the embedded message bounds.
 */
using System.Collections.Generic;
using dystopia.protocol;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoBufDLL : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Returns the instance it was given, with any fields present in the stream written onto it, or
    /// a newly created object when instance is null. Fields missing from the stream leave the
    /// existing values untouched, which gives protobuf merge behaviour when a non-null instance is
    /// passed in.
    /// </summary>
    private static global::dystopia.protocol.stage.RResultGoldenStage Read(global::dystopia.protocol.stage.RResultGoldenStage instance, global::ProtoBuf.ProtoReader source)
    {
        // Holds the decoded enum value between the switch and the assignment; it starts at the
        // enum's zero value, but it is only written to the instance after a field 1 header has
        // actually been read, so a message without field 1 never sets the result member.
        global::dystopia.protocol.packetresult.PACKETRESULT result = default;
        int fieldNumber;
        // ReadFieldHeader yields 0 when the current message or sub-item has no more data, which
        // ends the loop; inside a nested read the bound set by StartSubItem makes it stop at the
        // end of the embedded message rather than at the end of the whole stream.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    // Each case creates the object only on demand, so the first field seen decides
                    // when a null instance is replaced; the same guard is repeated in every branch
                    // because any field may come first on the wire.
                    if (instance == null)
                    {
                        // NoteObject registers the new object with the reader before any of its
                        // members are filled, which is the point at which protobuf-net records it
                        // for object tracking.
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::dystopia.protocol.stage.RResultGoldenStage(), source);
                    }
                    // The enum is carried on the wire as a plain int32 varint, so negative codes
                    // arrive as ordinary negative integers and are matched directly against the
                    // cases below.
                    int value = source.ReadInt32();
                    // Acts as a whitelist: only listed codes are cast to PACKETRESULT. For example
                    // a wire value of -3 matches its case and sets result to (PACKETRESULT)(-3),
                    // while a value such as -4, which has no case, falls through to default. The
                    // listed order does not matter to the switch, so new codes can be added
                    // anywhere as long as each value appears once.
                    switch (value)
                    {
                        case 0: result = (global::dystopia.protocol.packetresult.PACKETRESULT)0; break;
                        case -1: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1); break;
                        case -2: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-2); break;
                        case -3: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-3); break;
                        case -10: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-10); break;
                        case -11: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-11); break;
                        case -12: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-12); break;
                        case -13: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-13); break;
                        case -14: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-14); break;
                        case -15: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-15); break;
                        case -16: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-16); break;
                        case -17: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-17); break;
                        case -18: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-18); break;
                        case -19: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-19); break;
                        case -20: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-20); break;
                        case -21: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-21); break;
                        case -22: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-22); break;
                        case -23: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-23); break;
                        case -24: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-24); break;
                        case -25: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-25); break;
                        case -26: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-26); break;
                        case -27: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-27); break;
                        case -28: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-28); break;
                        case -29: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-29); break;
                        case -30: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-30); break;
                        case -31: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-31); break;
                        case -32: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-32); break;
                        case -33: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-33); break;
                        case -34: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-34); break;
                        case -35: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-35); break;
                        case -36: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-36); break;
                        case -37: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-37); break;
                        case -38: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-38); break;
                        case -100: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-100); break;
                        case -101: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-101); break;
                        case -200: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-200); break;
                        case -201: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-201); break;
                        case -300: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-300); break;
                        case -301: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-301); break;
                        case -302: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-302); break;
                        case -303: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-303); break;
                        case -304: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-304); break;
                        case -305: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-305); break;
                        case -400: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-400); break;
                        case -401: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-401); break;
                        case -402: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-402); break;
                        case 500: result = (global::dystopia.protocol.packetresult.PACKETRESULT)500; break;
                        case -501: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-501); break;
                        case -502: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-502); break;
                        case -503: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-503); break;
                        case -504: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-504); break;
                        case -505: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-505); break;
                        case -506: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-506); break;
                        case -507: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-507); break;
                        case -600: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-600); break;
                        case -700: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-700); break;
                        case -800: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-800); break;
                        case -801: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-801); break;
                        case -802: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-802); break;
                        case -803: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-803); break;
                        case -804: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-804); break;
                        case -900: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-900); break;
                        case -901: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-901); break;
                        case -902: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-902); break;
                        case -903: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-903); break;
                        case -1000: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1000); break;
                        case -1010: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1010); break;
                        case -1011: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1011); break;
                        case -1110: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1110); break;
                        case -1111: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1111); break;
                        case -1112: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1112); break;
                        case -1113: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1113); break;
                        case -1120: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1120); break;
                        case -1130: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1130); break;
                        case -1140: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1140); break;
                        case -1141: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1141); break;
                        case -1150: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1150); break;
                        case -1160: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1160); break;
                        case -1161: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1161); break;
                        case -1162: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1162); break;
                        case -1170: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1170); break;
                        case -1171: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1171); break;
                        case -1172: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1172); break;
                        case -1173: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1173); break;
                        case -1174: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1174); break;
                        case -1175: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1175); break;
                        case -1176: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1176); break;
                        case -1180: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1180); break;
                        case -1181: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1181); break;
                        case -1190: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1190); break;
                        case -1191: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1191); break;
                        case -1200: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1200); break;
                        case -1201: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1201); break;
                        case -1300: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1300); break;
                        case -1301: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1301); break;
                        case -1302: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1302); break;
                        case -1303: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1303); break;
                        case -1400: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1400); break;
                        case -1401: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1401); break;
                        case -1402: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1402); break;
                        case -1500: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1500); break;
                        case -1600: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1600); break;
                        case -1700: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1700); break;
                        case -1701: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1701); break;
                        case -1702: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1702); break;
                        case -1800: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1800); break;
                        case -1900: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1900); break;
                        case -1901: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1901); break;
                        case -1902: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-1902); break;
                        case -2000: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-2000); break;
                        case -2001: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-2001); break;
                        case -2100: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-2100); break;
                        case -2200: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-2200); break;
                        case -2300: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-2300); break;
                        case -2400: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-2400); break;
                        case -2500: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-2500); break;
                        case -2501: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-2501); break;
                        case -2502: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-2502); break;
                        case -2503: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-2503); break;
                        case -2504: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-2504); break;
                        case -2505: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-2505); break;
                        case -2506: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-2506); break;
                        case -2600: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-2600); break;
                        case -2700: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-2700); break;
                        case -2701: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-2701); break;
                        case -2072: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-2072); break;
                        case -2073: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-2073); break;
                        case -2074: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-2074); break;
                        case -2800: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-2800); break;
                        case -2900: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-2900); break;
                        case -2901: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-2901); break;
                        case -2902: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-2902); break;
                        case -2903: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-2903); break;
                        case -2904: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-2904); break;
                        case -2905: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-2905); break;
                        case -2906: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-2906); break;
                        case -2907: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-2907); break;
                        case -2908: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-2908); break;
                        case -2909: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-2909); break;
                        case -2910: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-2910); break;
                        case -2911: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-2911); break;
                        case -2912: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-2912); break;
                        case -2913: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-2913); break;
                        case -2914: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-2914); break;
                        case -2915: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-2915); break;
                        case -3000: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-3000); break;
                        case -3001: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-3001); break;
                        case -3002: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-3002); break;
                        case -3003: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-3003); break;
                        case -3004: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-3004); break;
                        case -3005: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-3005); break;
                        case -3006: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-3006); break;
                        case -3007: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-3007); break;
                        case -3008: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-3008); break;
                        case -3009: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-3009); break;
                        case -3100: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-3100); break;
                        case -3101: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-3101); break;
                        case -3102: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-3102); break;
                        case -3200: result = (global::dystopia.protocol.packetresult.PACKETRESULT)(-3200); break;
                        // Any integer not listed above is handed to ThrowEnumException together
                        // with the enum type, so an unexpected code is reported through the reader
                        // instead of being stored as an undefined enum value.
                        default:
                            source.ThrowEnumException(typeof(global::dystopia.protocol.packetresult.PACKETRESULT), value);
                            break;
                    }
                    // Runs only after a recognised code; if field 1 appears more than once in the
                    // stream, each occurrence overwrites the previous one, so the last value read
                    // wins.
                    instance.result = result;
                    break;
                case 2:
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::dystopia.protocol.stage.RResultGoldenStage(), source);
                    }
                    // StartSubItem reads the length prefix of the embedded wallet message and
                    // limits the reader to that many bytes; the returned token must be handed back
                    // to EndSubItem once the nested read finishes.
                    ProtoBuf.SubItemToken token_wallet = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    // Passing the current wallet lets the nested Read merge into an existing
                    // object, so a wallet field split across several occurrences in the stream
                    // accumulates into one object rather than being replaced.
                    global::dystopia.protocol.constant.Wallet var_wallet = Read(instance.wallet, source);
                    // EndSubItem checks that the nested read consumed exactly the embedded message
                    // and restores the outer limit; skipping it would leave the outer loop reading
                    // with the wrong bounds.
                    global::ProtoBuf.ProtoReader.EndSubItem(token_wallet, source);
                    global::dystopia.protocol.constant.Wallet tmp_wallet = var_wallet;
                    // The member is only replaced when the nested read produced an object, so a
                    // null result never clears a wallet that was already set on the instance.
                    if (tmp_wallet != null) instance.wallet = tmp_wallet;
                    break;
                case 3:
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::dystopia.protocol.stage.RResultGoldenStage(), source);
                    }
                    // Same bracketed pattern as the wallet field: the length prefix bounds the
                    // nested character read until EndSubItem is called with this token.
                    ProtoBuf.SubItemToken token_character = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    // Like the wallet case, the existing character is passed in so that repeated
                    // occurrences of field 3 merge into the same object.
                    global::dystopia.protocol.character.Character var_character = Read(instance.character, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token_character, source);
                    global::dystopia.protocol.character.Character tmp_character = var_character;
                    // Guarded in the same way as the wallet, keeping any character already present
                    // when the nested read yields null.
                    if (tmp_character != null) instance.character = tmp_character;
                    break;
                case 4:
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::dystopia.protocol.stage.RResultGoldenStage(), source);
                    }
                    // Starts from the list already on the instance; when that member is null a new
                    // local list is made and the decoded quests are added to it.
                    List<global::dystopia.protocol.quest.Quest> list_quests = instance.quests;
                    if (list_quests == null) list_quests = new List<global::dystopia.protocol.quest.Quest>();
                    // Remembers the header number that started this run so the inner loop can
                    // recognise consecutive entries of the same repeated field.
                    int previous_fieldNumber = source.FieldNumber;
                    // A do-while is used because the header for the first quest has already been
                    // consumed by the outer loop, so at least one element must be read before
                    // asking for the next header.
                    do
                    {
                        ProtoBuf.SubItemToken token_quests = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // Passing null means every element is decoded into a new Quest object
                        // instead of merging into a previous one.
                        global::dystopia.protocol.quest.Quest tmp_quests = Read((global::dystopia.protocol.quest.Quest)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token_quests, source);
                        // Elements are appended in stream order, so the list keeps the order in
                        // which the quests were written, after any entries the list already held.
                        list_quests.Add(tmp_quests);
                    } while (source.TryReadFieldHeader(previous_fieldNumber));
                    break;
                default:
                    // Unknown field numbers still force creation of the object, because the
                    // extension data has to be stored somewhere.
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::dystopia.protocol.stage.RResultGoldenStage(), source);
                    }
                    // AppendExtensionData copies the raw bytes of the unrecognised field into the
                    // instance's extension storage, so data from newer message versions is
                    // preserved rather than dropped.
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // Covers an empty message, or one whose stream ends before any field: without this step a
        // null instance would be returned for a zero-length embedded message.
        if (instance == null)
        {
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::dystopia.protocol.stage.RResultGoldenStage(), source);
        }
        // The returned reference is the same object that was passed in whenever instance was
        // non-null, so callers such as the nested reads above can rely on merge-in-place
        // semantics.
        return instance;
    }
}
