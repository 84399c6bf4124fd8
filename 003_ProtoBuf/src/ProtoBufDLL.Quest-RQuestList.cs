/*
 * Serializes quest messages with protobuf-net inside a TypeModel subclass: one method reads a
 * single Quest from a ProtoReader, and the other writes an RQuestList to a ProtoWriter. Reading
 * walks field headers until the reader reports the end of the current message. It creates the
 * Quest lazily and registers it with the reader before storing any field into it. Writing always
 * emits the result code as field 1, then each Quest in the list as its own length-delimited field
 * 2, then any extension data held by the list. Enum values on both sides are checked against fixed
 * case lists, and a value outside a list raises the library's enum exception.
 */
using System.Collections.Generic;
using ProtoBuf.Meta;
using ProtoBuf;

public sealed partial class ProtoBufDLL : TypeModel {
    /// <summary>
    /// Reads one Quest, or merges into one. Pass an existing instance to have fields from the
    /// stream overwrite its values, or pass null to have a new one built. Fields 1 to 4 map to
    /// quest_id, quest_type, count and status, and any other field number is kept as extension
    /// data. If a field appears more than once in the stream, each occurrence overwrites the one
    /// before, so the last occurrence wins. The returned Quest is never null, even for a
    /// zero-length message.
    /// </summary>
    private static dystopia.protocol.quest.Quest Read(dystopia.protocol.quest.Quest quest, ProtoReader reader) {
        // ReadFieldHeader returns the next field number, or 0 when the current message or sub-item
        // has no bytes left, and 0 ends the loop. For the bytes 08 05, header byte 0x08 is field 1
        // with varint wire type, so case 1 runs and stores 5 in quest_id.
        while (reader.ReadFieldHeader() > 0) {
            // FieldNumber holds the number decoded by the last ReadFieldHeader. The wire type is
            // not inspected here; every known case reads its value with ReadInt32.
            switch (reader.FieldNumber) {
                case 1: {
                    // The Quest is created only when a field first needs it. NoteObject is called
                    // on the new instance before anything is stored into it, so the reader knows
                    // the object for its reference tracking. The same block repeats in every
                    // branch because any field may be the first one to arrive.
                    if (quest == null) {
                        dystopia.protocol.quest.Quest created = new dystopia.protocol.quest.Quest();
                        ProtoReader.NoteObject(created, reader);
                        quest = created;
                    }
                    // quest_id takes whatever 32-bit value is read, including 0 and negatives; no
                    // range check is applied.
                    int value = reader.ReadInt32();
                    quest.quest_id = (int)(value);
                    break;
                }
                case 2: {
                    // Whichever field arrives first creates the instance. A message that starts
                    // with field 2 therefore still builds exactly one Quest, and later fields find
                    // quest already set.
                    if (quest == null) {
                        dystopia.protocol.quest.Quest created = new dystopia.protocol.quest.Quest();
                        ProtoReader.NoteObject(created, reader);
                        quest = created;
                    }
                    int value = reader.ReadInt32();
                    // The raw number is accepted only if it is one of the QuestType values 0
                    // through 6. For example, header byte 0x10 followed by 03 stores (QuestType)3.
                    switch (value) {
                        case 0: {
                            // Each case assigns its own constant instead of casting value
                            // directly, so only the listed numbers can ever reach quest_type.
                            dystopia.protocol.constant.QuestType questType = 0;
                            questType = (dystopia.protocol.constant.QuestType)(0);
                            quest.quest_type = questType;
                            break;
                        }
                        case 1: {
                            dystopia.protocol.constant.QuestType questType = 0;
                            questType = (dystopia.protocol.constant.QuestType)(1);
                            quest.quest_type = questType;
                            break;
                        }
                        case 2: {
                            dystopia.protocol.constant.QuestType questType = 0;
                            questType = (dystopia.protocol.constant.QuestType)(2);
                            quest.quest_type = questType;
                            break;
                        }
                        case 3: {
                            dystopia.protocol.constant.QuestType questType = 0;
                            questType = (dystopia.protocol.constant.QuestType)(3);
                            quest.quest_type = questType;
                            break;
                        }
                        case 4: {
                            dystopia.protocol.constant.QuestType questType = 0;
                            questType = (dystopia.protocol.constant.QuestType)(4);
                            quest.quest_type = questType;
                            break;
                        }
                        case 5: {
                            dystopia.protocol.constant.QuestType questType = 0;
                            questType = (dystopia.protocol.constant.QuestType)(5);
                            quest.quest_type = questType;
                            break;
                        }
                        // 6 is the highest QuestType number accepted here; a 7 falls through to
                        // the default branch below.
                        case 6: {
                            dystopia.protocol.constant.QuestType questType = 0;
                            questType = (dystopia.protocol.constant.QuestType)(6);
                            quest.quest_type = questType;
                            break;
                        }
                        default: {
                            // A value such as 7 or -1 lands here, and ThrowEnumException raises an
                            // exception. Reading stops at that point, and quest_type keeps the
                            // value it held before this field.
                            reader.ThrowEnumException(typeof(dystopia.protocol.constant.QuestType), (int)(value));
                            break;
                        }
                    }
                    // This break leaves the outer field switch; the breaks inside the enum cases
                    // only leave the inner switch.
                    break;
                }
                case 3: {
                    // In most messages quest is already set by the time field 3 or 4 arrives, and
                    // this block is skipped. It runs only when this field comes first or is the
                    // only one.
                    if (quest == null) {
                        dystopia.protocol.quest.Quest created = new dystopia.protocol.quest.Quest();
                        ProtoReader.NoteObject(created, reader);
                        quest = created;
                    }
                    int value = reader.ReadInt32();
                    // count is stored unchanged, including zero or negative numbers.
                    quest.count = (int)(value);
                    break;
                }
                case 4: {
                    if (quest == null) {
                        dystopia.protocol.quest.Quest created = new dystopia.protocol.quest.Quest();
                        ProtoReader.NoteObject(created, reader);
                        quest = created;
                    }
                    int value = reader.ReadInt32();
                    // Status accepts only 0, 1 and 2. A byte 03 after header 0x20 (field 4,
                    // varint) goes to the default branch and throws.
                    switch (value) {
                        case 0: {
                            dystopia.protocol.constant.QuestStatus questStatus = 0;
                            questStatus = (dystopia.protocol.constant.QuestStatus)(0);
                            quest.status = questStatus;
                            break;
                        }
                        case 1: {
                            dystopia.protocol.constant.QuestStatus questStatus = 0;
                            questStatus = (dystopia.protocol.constant.QuestStatus)(1);
                            quest.status = questStatus;
                            break;
                        }
                        // 2 is the highest QuestStatus number accepted here.
                        case 2: {
                            dystopia.protocol.constant.QuestStatus questStatus = 0;
                            questStatus = (dystopia.protocol.constant.QuestStatus)(2);
                            quest.status = questStatus;
                            break;
                        }
                        default: {
                            // As with quest_type, an unlisted status stops the read with an
                            // exception and leaves the previous status in place.
                            reader.ThrowEnumException(typeof(dystopia.protocol.constant.QuestStatus), (int)(value));
                            break;
                        }
                    }
                    break;
                }
                default: {
                    // An unknown field also forces creation, because the extension data needs an
                    // object to attach to.
                    if (quest == null) {
                        dystopia.protocol.quest.Quest created = new dystopia.protocol.quest.Quest();
                        ProtoReader.NoteObject(created, reader);
                        quest = created;
                    }
                    // A field number outside 1 to 4, such as 5 with header byte 0x28, is not
                    // rejected. AppendExtensionData copies that field into the Quest's extension
                    // storage, so the read continues and the data is kept with the object.
                    reader.AppendExtensionData(quest);
                    break;
                }
            }
        }
        // Reached with quest still null only when the message had no fields at all and no instance
        // was passed in. An empty sub-message therefore still yields a fresh, registered Quest
        // with default values rather than null.
        if (quest == null) {
            dystopia.protocol.quest.Quest created = new dystopia.protocol.quest.Quest();
            ProtoReader.NoteObject(created, reader);
            quest = created;
        }
        // When an instance was passed in, it is never reassigned, so the same object comes back
        // and a caller merging into an existing Quest may use either reference.
        return quest;
    }
    /// <summary>
    /// Writes one RQuestList in field order: the result code as field 1, each entry of quests as a
    /// field 2, then extension data. list must be non-null, since GetType is called on it before
    /// anything else.
    /// </summary>
    private static void Write(dystopia.protocol.quest.RQuestList list, ProtoWriter writer) {
        // The comparison is by exact type, so a subclass of RQuestList is rejected through
        // ThrowUnexpectedSubtype instead of being written with this layout.
        if ((((object)(list)).GetType() != typeof(dystopia.protocol.quest.RQuestList))) {
            TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.quest.RQuestList), ((object)(list)).GetType());
        }
        dystopia.protocol.packetresult.PACKETRESULT result = list.result;
        // The header is written before the value is checked, with byte 0x08 marking field 1 as a
        // varint. Because the field has no condition, a result of 0 still appears on the wire.
        ProtoWriter.WriteFieldHeader(1, (WireType)(0), writer);
        // The switch admits only the listed PACKETRESULT numbers and writes each one as the same
        // int. Each case matches one exact value, so the order of the cases has no effect on the
        // output.
        switch (result) {
            case (dystopia.protocol.packetresult.PACKETRESULT)(0): {
                // A 0 result is written as the single varint byte 00 after the header.
                ProtoWriter.WriteInt32((int)(0), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-1): {
                // Varint encoding sign-extends a negative int32 to 64 bits. -1 and every other
                // negative code here therefore takes ten bytes after the header.
                ProtoWriter.WriteInt32((int)(-1), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-2): {
                ProtoWriter.WriteInt32((int)(-2), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-3): {
                ProtoWriter.WriteInt32((int)(-3), writer);
                break;
            }
            // Worked example: -10 is written as header 0x08 followed by the ten bytes F6 FF FF FF
            // FF FF FF FF FF 01.
            case (dystopia.protocol.packetresult.PACKETRESULT)(-10): {
                ProtoWriter.WriteInt32((int)(-10), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-11): {
                ProtoWriter.WriteInt32((int)(-11), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-12): {
                ProtoWriter.WriteInt32((int)(-12), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-13): {
                ProtoWriter.WriteInt32((int)(-13), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-14): {
                ProtoWriter.WriteInt32((int)(-14), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-15): {
                ProtoWriter.WriteInt32((int)(-15), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-16): {
                ProtoWriter.WriteInt32((int)(-16), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-17): {
                ProtoWriter.WriteInt32((int)(-17), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-18): {
                ProtoWriter.WriteInt32((int)(-18), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-19): {
                ProtoWriter.WriteInt32((int)(-19), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-20): {
                ProtoWriter.WriteInt32((int)(-20), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-21): {
                ProtoWriter.WriteInt32((int)(-21), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-22): {
                ProtoWriter.WriteInt32((int)(-22), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-23): {
                ProtoWriter.WriteInt32((int)(-23), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-24): {
                ProtoWriter.WriteInt32((int)(-24), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-25): {
                ProtoWriter.WriteInt32((int)(-25), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-26): {
                ProtoWriter.WriteInt32((int)(-26), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-27): {
                ProtoWriter.WriteInt32((int)(-27), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-28): {
                ProtoWriter.WriteInt32((int)(-28), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-29): {
                ProtoWriter.WriteInt32((int)(-29), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-30): {
                ProtoWriter.WriteInt32((int)(-30), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-31): {
                ProtoWriter.WriteInt32((int)(-31), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-32): {
                ProtoWriter.WriteInt32((int)(-32), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-33): {
                ProtoWriter.WriteInt32((int)(-33), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-34): {
                ProtoWriter.WriteInt32((int)(-34), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-35): {
                ProtoWriter.WriteInt32((int)(-35), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-36): {
                ProtoWriter.WriteInt32((int)(-36), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-37): {
                ProtoWriter.WriteInt32((int)(-37), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-38): {
                ProtoWriter.WriteInt32((int)(-38), writer);
                break;
            }
            // The listed values are not contiguous. -39 through -99, for instance, have no case,
            // so they reach the default branch and throw.
            case (dystopia.protocol.packetresult.PACKETRESULT)(-100): {
                ProtoWriter.WriteInt32((int)(-100), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-101): {
                ProtoWriter.WriteInt32((int)(-101), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-200): {
                ProtoWriter.WriteInt32((int)(-200), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-201): {
                ProtoWriter.WriteInt32((int)(-201), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-300): {
                ProtoWriter.WriteInt32((int)(-300), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-301): {
                ProtoWriter.WriteInt32((int)(-301), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-302): {
                ProtoWriter.WriteInt32((int)(-302), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-303): {
                ProtoWriter.WriteInt32((int)(-303), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-304): {
                ProtoWriter.WriteInt32((int)(-304), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-305): {
                ProtoWriter.WriteInt32((int)(-305), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-400): {
                ProtoWriter.WriteInt32((int)(-400), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-401): {
                ProtoWriter.WriteInt32((int)(-401), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-402): {
                ProtoWriter.WriteInt32((int)(-402), writer);
                break;
            }
            // 500 is the only positive value listed. It is written as the two varint bytes F4 03.
            case (dystopia.protocol.packetresult.PACKETRESULT)(500): {
                ProtoWriter.WriteInt32((int)(500), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-501): {
                ProtoWriter.WriteInt32((int)(-501), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-502): {
                ProtoWriter.WriteInt32((int)(-502), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-503): {
                ProtoWriter.WriteInt32((int)(-503), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-504): {
                ProtoWriter.WriteInt32((int)(-504), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-505): {
                ProtoWriter.WriteInt32((int)(-505), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-506): {
                ProtoWriter.WriteInt32((int)(-506), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-507): {
                ProtoWriter.WriteInt32((int)(-507), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-600): {
                ProtoWriter.WriteInt32((int)(-600), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-700): {
                ProtoWriter.WriteInt32((int)(-700), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-800): {
                ProtoWriter.WriteInt32((int)(-800), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-801): {
                ProtoWriter.WriteInt32((int)(-801), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-802): {
                ProtoWriter.WriteInt32((int)(-802), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-803): {
                ProtoWriter.WriteInt32((int)(-803), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-804): {
                ProtoWriter.WriteInt32((int)(-804), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-900): {
                ProtoWriter.WriteInt32((int)(-900), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-901): {
                ProtoWriter.WriteInt32((int)(-901), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-902): {
                ProtoWriter.WriteInt32((int)(-902), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-903): {
                ProtoWriter.WriteInt32((int)(-903), writer);
                break;
            }
            // -1001 through -1009 have no case either; only exactly listed numbers pass through.
            case (dystopia.protocol.packetresult.PACKETRESULT)(-1000): {
                ProtoWriter.WriteInt32((int)(-1000), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-1010): {
                ProtoWriter.WriteInt32((int)(-1010), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-1011): {
                ProtoWriter.WriteInt32((int)(-1011), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-1110): {
                ProtoWriter.WriteInt32((int)(-1110), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-1111): {
                ProtoWriter.WriteInt32((int)(-1111), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-1112): {
                ProtoWriter.WriteInt32((int)(-1112), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-1113): {
                ProtoWriter.WriteInt32((int)(-1113), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-1120): {
                ProtoWriter.WriteInt32((int)(-1120), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-1130): {
                ProtoWriter.WriteInt32((int)(-1130), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-1140): {
                ProtoWriter.WriteInt32((int)(-1140), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-1141): {
                ProtoWriter.WriteInt32((int)(-1141), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-1150): {
                ProtoWriter.WriteInt32((int)(-1150), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-1160): {
                ProtoWriter.WriteInt32((int)(-1160), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-1161): {
                ProtoWriter.WriteInt32((int)(-1161), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-1162): {
                ProtoWriter.WriteInt32((int)(-1162), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-1170): {
                ProtoWriter.WriteInt32((int)(-1170), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-1171): {
                ProtoWriter.WriteInt32((int)(-1171), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-1172): {
                ProtoWriter.WriteInt32((int)(-1172), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-1173): {
                ProtoWriter.WriteInt32((int)(-1173), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-1174): {
                ProtoWriter.WriteInt32((int)(-1174), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-1175): {
                ProtoWriter.WriteInt32((int)(-1175), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-1176): {
                ProtoWriter.WriteInt32((int)(-1176), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-1180): {
                ProtoWriter.WriteInt32((int)(-1180), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-1181): {
                ProtoWriter.WriteInt32((int)(-1181), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-1190): {
                ProtoWriter.WriteInt32((int)(-1190), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-1191): {
                ProtoWriter.WriteInt32((int)(-1191), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-1200): {
                ProtoWriter.WriteInt32((int)(-1200), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-1201): {
                ProtoWriter.WriteInt32((int)(-1201), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-1300): {
                ProtoWriter.WriteInt32((int)(-1300), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-1301): {
                ProtoWriter.WriteInt32((int)(-1301), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-1302): {
                ProtoWriter.WriteInt32((int)(-1302), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-1303): {
                ProtoWriter.WriteInt32((int)(-1303), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-1400): {
                ProtoWriter.WriteInt32((int)(-1400), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-1401): {
                ProtoWriter.WriteInt32((int)(-1401), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-1402): {
                ProtoWriter.WriteInt32((int)(-1402), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-1500): {
                ProtoWriter.WriteInt32((int)(-1500), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-1600): {
                ProtoWriter.WriteInt32((int)(-1600), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-1700): {
                ProtoWriter.WriteInt32((int)(-1700), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-1701): {
                ProtoWriter.WriteInt32((int)(-1701), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-1702): {
                ProtoWriter.WriteInt32((int)(-1702), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-1800): {
                ProtoWriter.WriteInt32((int)(-1800), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-1900): {
                ProtoWriter.WriteInt32((int)(-1900), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-1901): {
                ProtoWriter.WriteInt32((int)(-1901), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-1902): {
                ProtoWriter.WriteInt32((int)(-1902), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-2000): {
                ProtoWriter.WriteInt32((int)(-2000), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-2001): {
                ProtoWriter.WriteInt32((int)(-2001), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-2100): {
                ProtoWriter.WriteInt32((int)(-2100), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-2200): {
                ProtoWriter.WriteInt32((int)(-2200), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-2300): {
                ProtoWriter.WriteInt32((int)(-2300), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-2400): {
                ProtoWriter.WriteInt32((int)(-2400), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-2500): {
                ProtoWriter.WriteInt32((int)(-2500), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-2501): {
                ProtoWriter.WriteInt32((int)(-2501), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-2502): {
                ProtoWriter.WriteInt32((int)(-2502), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-2503): {
                ProtoWriter.WriteInt32((int)(-2503), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-2504): {
                ProtoWriter.WriteInt32((int)(-2504), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-2505): {
                ProtoWriter.WriteInt32((int)(-2505), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-2506): {
                ProtoWriter.WriteInt32((int)(-2506), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-2600): {
                ProtoWriter.WriteInt32((int)(-2600), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-2700): {
                ProtoWriter.WriteInt32((int)(-2700), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-2701): {
                ProtoWriter.WriteInt32((int)(-2701), writer);
                break;
            }
            // -2072, -2073 and -2074 sit between -2701 and -2800 in case order. Since matching is
            // by exact value, their position does not change what is written.
            case (dystopia.protocol.packetresult.PACKETRESULT)(-2072): {
                ProtoWriter.WriteInt32((int)(-2072), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-2073): {
                ProtoWriter.WriteInt32((int)(-2073), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-2074): {
                ProtoWriter.WriteInt32((int)(-2074), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-2800): {
                ProtoWriter.WriteInt32((int)(-2800), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-2900): {
                ProtoWriter.WriteInt32((int)(-2900), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-2901): {
                ProtoWriter.WriteInt32((int)(-2901), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-2902): {
                ProtoWriter.WriteInt32((int)(-2902), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-2903): {
                ProtoWriter.WriteInt32((int)(-2903), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-2904): {
                ProtoWriter.WriteInt32((int)(-2904), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-2905): {
                ProtoWriter.WriteInt32((int)(-2905), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-2906): {
                ProtoWriter.WriteInt32((int)(-2906), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-2907): {
                ProtoWriter.WriteInt32((int)(-2907), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-2908): {
                ProtoWriter.WriteInt32((int)(-2908), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-2909): {
                ProtoWriter.WriteInt32((int)(-2909), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-2910): {
                ProtoWriter.WriteInt32((int)(-2910), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-2911): {
                ProtoWriter.WriteInt32((int)(-2911), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-2912): {
                ProtoWriter.WriteInt32((int)(-2912), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-2913): {
                ProtoWriter.WriteInt32((int)(-2913), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-2914): {
                ProtoWriter.WriteInt32((int)(-2914), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-2915): {
                ProtoWriter.WriteInt32((int)(-2915), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-3000): {
                ProtoWriter.WriteInt32((int)(-3000), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-3001): {
                ProtoWriter.WriteInt32((int)(-3001), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-3002): {
                ProtoWriter.WriteInt32((int)(-3002), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-3003): {
                ProtoWriter.WriteInt32((int)(-3003), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-3004): {
                ProtoWriter.WriteInt32((int)(-3004), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-3005): {
                ProtoWriter.WriteInt32((int)(-3005), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-3006): {
                ProtoWriter.WriteInt32((int)(-3006), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-3007): {
                ProtoWriter.WriteInt32((int)(-3007), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-3008): {
                ProtoWriter.WriteInt32((int)(-3008), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-3009): {
                ProtoWriter.WriteInt32((int)(-3009), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-3100): {
                ProtoWriter.WriteInt32((int)(-3100), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-3101): {
                ProtoWriter.WriteInt32((int)(-3101), writer);
                break;
            }
            case (dystopia.protocol.packetresult.PACKETRESULT)(-3102): {
                ProtoWriter.WriteInt32((int)(-3102), writer);
                break;
            }
            // -3200 is the last listed case; any other value, such as -3201 or 1, goes to the
            // default branch.
            case (dystopia.protocol.packetresult.PACKETRESULT)(-3200): {
                ProtoWriter.WriteInt32((int)(-3200), writer);
                break;
            }
            default: {
                // Because the field 1 header was already handed to the writer, an unlisted result
                // throws with a partial message in the writer.
                ProtoWriter.ThrowEnumException(writer, result);
                break;
            }
        }
        {
            // quests is read once into a local. A null list writes no field 2 at all, and an empty
            // list writes the same nothing, so a reader of the output cannot tell the two apart.
            List<dystopia.protocol.quest.Quest> quests = list.quests;
            if ((quests != (null))) {
                {
                    // An explicit List enumerator with Dispose in a finally block has the shape a
                    // foreach loop expands to. Changing the list while this loop runs makes
                    // MoveNext throw InvalidOperationException.
                    List<dystopia.protocol.quest.Quest>.Enumerator enumerator = quests.GetEnumerator();
                    try {
                        // MoveNext returns false once the list is exhausted, so an empty list runs
                        // no iteration.
                        while (enumerator.MoveNext()) {
                            dystopia.protocol.quest.Quest item = enumerator.Current;
                            {
                                // Each Quest gets its own field 2 header with wire type 2,
                                // length-delimited, which is header byte 0x12. A list of three
                                // quests yields three separate field 2 entries in list order, not
                                // one combined block.
                                ProtoWriter.WriteFieldHeader(2, (WireType)(2), writer);
                                // StartSubItem returns a token that must be handed back to
                                // EndSubItem after the nested write. That pairing closes the
                                // sub-message and settles its length prefix, so the two calls must
                                // bracket the Quest body in this order.
                                SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                                // The Quest body is written by the Write overload that takes a
                                // Quest, selected by overload resolution on the item's static
                                // type; this method does not write the Quest fields itself.
                                Write(item, writer);
                                ProtoWriter.EndSubItem(token, writer);
                            }
                        }
                    }
                    finally {
                        // Dispose runs even when a nested write throws partway through the list,
                        // as it would for foreach.
                        enumerator.Dispose();
                    }
                }
            }
        }
        // Extension data is written last, after every field 2. Any extra fields the list carries
        // therefore follow the known fields in the output.
        ProtoWriter.AppendExtensionData(list, writer);
    }
}
