/*
 * Reads one RResultChallengeStage message from a protobuf-net ProtoReader as part of the
 * ProtoBufDLL type model. A single loop reads field headers until the current message ends and
 * dispatches on the field number. Field 1 is an int32 that is accepted only if it equals one of
 * the listed PACKETRESULT values. Fields 2 and 3 are nested messages read through other Read
 * overloads of the same class, and field 4 is a repeated nested Quest message. Any other field is
 * kept as extension data, and the target object is created lazily, so callers may pass null or an
 * existing instance to fill.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoBufDLL : TypeModel
{
    /// <summary>
    /// Returns the instance that was filled, which is a new object when value is null, so callers
    /// must use the return value. The reader must be positioned at the first field of this message;
    /// for a nested message, that means just after the caller's StartSubItem.
    /// </summary>
    private static dystopia.protocol.stage.RResultChallengeStage Read(dystopia.protocol.stage.RResultChallengeStage  value, ProtoReader source)
    {
        // Holds the decoded enum for field 1. It starts at the enum's zero value and is
        // overwritten each time field 1 appears, so if field 1 repeats, the last entry wins.
        dystopia.protocol.packetresult.PACKETRESULT oval1 = default;
        // One token is reused for every nested read; each StartSubItem is paired with its
        // EndSubItem before the token is overwritten, so the reuse is only correct while reads
        // stay strictly nested.
        SubItemToken token;
        // Holds the number of the header just read; zero or less ends the loop.
        int field;
        // ReadFieldHeader returns 0 when no fields remain in the current scope, which is either
        // the end of the stream or the end of an enclosing sub-item. Fields may arrive in any
        // order, and any of them may repeat.
        while ((field = source.ReadFieldHeader()) > 0)
        {
            // Every case ends in continue, so control always returns to the header loop and never
            // falls through to another case.
            switch(field)
            {
                // Field 1 is read as a plain int32 and stored in result only if the number has a
                // matching case below.
                case 1:
                    // This lazy creation appears in every case, so the object exists before any
                    // member is assigned. NoteObject registers the new instance with the reader at
                    // once, before any nested read can start.
                    if (value == null) { value = new dystopia.protocol.stage.RResultChallengeStage(); ProtoReader.NoteObject(value, source); }
                    // The raw number is kept so the default branch can report it.
                    int i32;
                    // Each case maps a wire number to the enum member with the same numeric value,
                    // so nothing is translated. For example, -2 gives oval1 = (PACKETRESULT)(-2),
                    // while -4, which lies between the listed -3 and -10, has no case and goes to
                    // the default branch.
                    switch (i32 = source.ReadInt32())
                    {
                        case 0: oval1 = (dystopia.protocol.packetresult.PACKETRESULT)0; break;
                        // The unchecked casts of negative constants only change the type; the
                        // number stays the same.
                        case -1: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1)); break;
                        case -2: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2)); break;
                        case -3: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-3)); break;
                        case -10: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-10)); break;
                        case -11: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-11)); break;
                        case -12: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-12)); break;
                        case -13: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-13)); break;
                        case -14: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-14)); break;
                        case -15: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-15)); break;
                        case -16: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-16)); break;
                        case -17: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-17)); break;
                        case -18: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-18)); break;
                        case -19: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-19)); break;
                        case -20: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-20)); break;
                        case -21: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-21)); break;
                        case -22: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-22)); break;
                        case -23: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-23)); break;
                        case -24: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-24)); break;
                        case -25: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-25)); break;
                        case -26: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-26)); break;
                        case -27: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-27)); break;
                        case -28: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-28)); break;
                        case -29: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-29)); break;
                        case -30: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-30)); break;
                        case -31: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-31)); break;
                        case -32: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-32)); break;
                        case -33: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-33)); break;
                        case -34: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-34)); break;
                        case -35: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-35)); break;
                        case -36: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-36)); break;
                        case -37: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-37)); break;
                        case -38: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-38)); break;
                        // Numbers in the gaps between listed values, such as -39 through -99, have
                        // no case and are rejected.
                        case -100: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-100)); break;
                        case -101: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-101)); break;
                        case -200: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-200)); break;
                        case -201: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-201)); break;
                        case -300: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-300)); break;
                        case -301: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-301)); break;
                        case -302: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-302)); break;
                        case -303: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-303)); break;
                        case -304: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-304)); break;
                        case -305: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-305)); break;
                        case -400: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-400)); break;
                        case -401: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-401)); break;
                        case -402: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-402)); break;
                        // This case matches positive 500, so a wire value of -500 has no case and
                        // reaches the default branch.
                        case 500: oval1 = (dystopia.protocol.packetresult.PACKETRESULT)500; break;
                        case -501: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-501)); break;
                        case -502: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-502)); break;
                        case -503: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-503)); break;
                        case -504: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-504)); break;
                        case -505: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-505)); break;
                        case -506: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-506)); break;
                        case -507: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-507)); break;
                        case -600: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-600)); break;
                        case -700: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-700)); break;
                        case -800: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-800)); break;
                        case -801: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-801)); break;
                        case -802: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-802)); break;
                        case -803: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-803)); break;
                        case -804: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-804)); break;
                        case -900: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-900)); break;
                        case -901: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-901)); break;
                        case -902: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-902)); break;
                        case -903: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-903)); break;
                        case -1000: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1000)); break;
                        case -1010: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1010)); break;
                        case -1011: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1011)); break;
                        case -1110: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1110)); break;
                        case -1111: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1111)); break;
                        case -1112: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1112)); break;
                        case -1113: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1113)); break;
                        case -1120: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1120)); break;
                        case -1130: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1130)); break;
                        case -1140: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1140)); break;
                        case -1141: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1141)); break;
                        case -1150: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1150)); break;
                        case -1160: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1160)); break;
                        case -1161: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1161)); break;
                        case -1162: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1162)); break;
                        case -1170: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1170)); break;
                        case -1171: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1171)); break;
                        case -1172: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1172)); break;
                        case -1173: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1173)); break;
                        case -1174: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1174)); break;
                        case -1175: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1175)); break;
                        case -1176: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1176)); break;
                        case -1180: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1180)); break;
                        case -1181: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1181)); break;
                        case -1190: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1190)); break;
                        case -1191: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1191)); break;
                        case -1200: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1200)); break;
                        case -1201: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1201)); break;
                        case -1300: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1300)); break;
                        case -1301: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1301)); break;
                        case -1302: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1302)); break;
                        case -1303: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1303)); break;
                        case -1400: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1400)); break;
                        case -1401: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1401)); break;
                        case -1402: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1402)); break;
                        case -1500: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1500)); break;
                        case -1600: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1600)); break;
                        case -1700: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1700)); break;
                        case -1701: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1701)); break;
                        case -1702: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1702)); break;
                        case -1800: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1800)); break;
                        case -1900: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1900)); break;
                        case -1901: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1901)); break;
                        case -1902: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1902)); break;
                        case -2000: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2000)); break;
                        case -2001: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2001)); break;
                        case -2100: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2100)); break;
                        case -2200: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2200)); break;
                        case -2300: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2300)); break;
                        case -2400: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2400)); break;
                        case -2500: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2500)); break;
                        case -2501: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2501)); break;
                        case -2502: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2502)); break;
                        case -2503: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2503)); break;
                        case -2504: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2504)); break;
                        case -2505: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2505)); break;
                        case -2506: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2506)); break;
                        case -2600: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2600)); break;
                        case -2700: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2700)); break;
                        case -2701: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2701)); break;
                        // A switch matches by value, not by position, so -2072 to -2074 work here
                        // even though they follow -2701.
                        case -2072: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2072)); break;
                        case -2073: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2073)); break;
                        case -2074: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2074)); break;
                        case -2800: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2800)); break;
                        case -2900: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2900)); break;
                        case -2901: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2901)); break;
                        case -2902: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2902)); break;
                        case -2903: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2903)); break;
                        case -2904: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2904)); break;
                        case -2905: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2905)); break;
                        case -2906: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2906)); break;
                        case -2907: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2907)); break;
                        case -2908: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2908)); break;
                        case -2909: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2909)); break;
                        case -2910: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2910)); break;
                        case -2911: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2911)); break;
                        case -2912: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2912)); break;
                        case -2913: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2913)); break;
                        case -2914: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2914)); break;
                        case -2915: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2915)); break;
                        case -3000: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-3000)); break;
                        case -3001: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-3001)); break;
                        case -3002: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-3002)); break;
                        case -3003: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-3003)); break;
                        case -3004: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-3004)); break;
                        case -3005: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-3005)); break;
                        case -3006: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-3006)); break;
                        case -3007: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-3007)); break;
                        case -3008: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-3008)); break;
                        case -3009: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-3009)); break;
                        case -3100: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-3100)); break;
                        case -3101: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-3101)); break;
                        case -3102: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-3102)); break;
                        case -3200: oval1 = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-3200)); break;
                        // In protobuf-net, ThrowEnumException raises a ProtoException naming the
                        // enum type and the raw number. The exception leaves this method, so the
                        // assignment to result below is not reached for that entry; the break is
                        // only there for switch syntax.
                        default: source.ThrowEnumException(typeof(dystopia.protocol.packetresult.PACKETRESULT), i32); break;
                    }
                    // This line is reached only for a recognised number, so result holds a listed
                    // enum value or its earlier value.
                    value.result = oval1;
                    // Returns to the header loop for the next field.
                    continue;
                // Field 2 is a nested Character message, stored as a length-delimited sub-item.
                case 2:
                    // This is the same lazy creation as in field 1, done before the nested read.
                    if (value == null) { value = new dystopia.protocol.stage.RResultChallengeStage(); ProtoReader.NoteObject(value, source); }
                    // StartSubItem reads the length prefix and limits the reader to that many
                    // bytes. The nested Read's header loop then stops at the end of the character
                    // data instead of consuming the parent's remaining fields.
                    token = ProtoReader.StartSubItem(source);
                    // The current value.character is passed in as the starting object, so a second
                    // field 2 entry gets the object produced by the first entry rather than null.
                    dystopia.protocol.character.Character character = ProtoBufDLL.Read(value.character, source);
                    // EndSubItem must follow the nested Read with the same token. It restores the
                    // parent's limits so the outer loop resumes with the parent's next field.
                    ProtoReader.EndSubItem(token, source);
                    // The null check keeps any character already present if the nested Read
                    // returns null.
                    if (character != null) value.character = character;
                    continue;
                // Field 3 is a nested Wallet message, read with the same sub-item bracket,
                // starting object and null check as field 2.
                case 3:
                    if (value == null) { value = new dystopia.protocol.stage.RResultChallengeStage(); ProtoReader.NoteObject(value, source); }
                    token = ProtoReader.StartSubItem(source);
                    // Passing the existing wallet means a repeated field 3 starts from the object
                    // built by the earlier entry.
                    dystopia.protocol.constant.Wallet wallet = ProtoBufDLL.Read(value.wallet, source);
                    ProtoReader.EndSubItem(token, source);
                    if (wallet != null) value.wallet = wallet;
                    continue;
                // Field 4 is a repeated Quest message; each element is its own length-delimited
                // sub-item with a field-4 header.
                case 4:
                    if (value == null) { value = new dystopia.protocol.stage.RResultChallengeStage(); ProtoReader.NoteObject(value, source); }
                    // Elements are appended to the list already held in value.quests when there is
                    // one, so they follow any quests read earlier.
                    List<dystopia.protocol.quest.Quest> tmp = value.quests;
                    if(tmp == null) tmp = new List<dystopia.protocol.quest.Quest>();
                    // FieldNumber is the number of the header just read, 4 here; saving it lets
                    // the loop below recognise further elements of the same field.
                    int num = source.FieldNumber;
                    // The first pass reads the element whose header the outer loop already
                    // consumed. The loop repeats while the next header is also field 4, and
                    // TryReadFieldHeader leaves any other header unread for the outer loop. For
                    // example, headers 4, 4, 2 read two quests here and leave field 2 for the
                    // outer switch.
                    do {
                        // Each element gets its own sub-item bracket, so one element's length
                        // limit never spans the next.
                        token = ProtoReader.StartSubItem(source);
                        // Each element starts from null rather than from an earlier element, so
                        // quest data is not carried from one element to the next.
                        dystopia.protocol.quest.Quest quest = ProtoBufDLL.Read((dystopia.protocol.quest.Quest)null, source);
                        ProtoReader.EndSubItem(token, source);
                        // Elements are added in wire order, with whatever the nested Read
                        // returned.
                        tmp.Add(quest);
                    } while (source.TryReadFieldHeader(num));
                    // Returns to the header loop, which picks up the header TryReadFieldHeader
                    // left unread, or ends at the end of the scope.
                    continue;
                // Handles any field number other than 1 to 4.
                default:
                    // The object is created even for an unknown field so the extension data has
                    // somewhere to go.
                    if (value == null) { value = new dystopia.protocol.stage.RResultChallengeStage(); ProtoReader.NoteObject(value, source); }
                    // AppendExtensionData stores the current field's raw bytes on the object as
                    // extension data, so unknown fields are kept rather than silently skipped.
                    source.AppendExtensionData(value);
                    continue;
            }
        }
        // An empty message, where the loop ends at once, still yields a new instance with default
        // members, so this method does not return null.
        if(value == null) { value = new dystopia.protocol.stage.RResultChallengeStage(); ProtoReader.NoteObject(value, source); }
        // Returns either the caller's instance, filled in place, or the one created above.
        return value;
    }
}
