/*
 * Converts protocol messages and one result-code enum to and from protobuf wire format, using the
 * ProtoBuf reader and writer as static helpers of the partial TypeModel class ProtoBufDLL. Each
 * Write checks that the object is exactly the declared type, emits only fields that differ from
 * their default, and finishes by appending any stored extension data. Each Read pulls field
 * headers from the reader until none remain, fills known fields, and keeps unknown ones as
 * extension data. Reads create the target object lazily, so a caller may pass an existing instance
 * to merge into or null to get a fresh one. The enum Read turns a raw varint into a PACKETRESULT
 * and accepts only the listed numbers.
 */
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class ProtoBufDLL : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Decodes one PACKETRESULT from the current field by reading a 32-bit varint and matching it
    /// against an explicit list of accepted numbers. The value parameter is not used, because an
    /// enum carries no prior state to merge into. For example, a wire value of -12 hits the -12 arm
    /// and returns the enum member whose number is -12, while -4 is absent from the list and goes
    /// to the default arm.
    /// </summary>
    private static global::dystopia.protocol.packetresult.PACKETRESULT Read(global::dystopia.protocol.packetresult.PACKETRESULT value, global::ProtoBuf.ProtoReader source)
    {
        // Starts at default so the variable is definitely assigned on every path, including the
        // default arm, before the return below.
        global::dystopia.protocol.packetresult.PACKETRESULT result = default(global::dystopia.protocol.packetresult.PACKETRESULT);
        // The reader reads the current field's value as a signed 32-bit number, so the negative
        // codes below arrive as the same signed numbers rather than as large unsigned ones.
        var obj = source.ReadInt32();
        // Each arm casts the read number straight to the enum, so the enum member has the same
        // number as the wire value; the arms only decide which numbers are accepted.
        switch (obj)
        {
            // Zero is the only non-negative code besides 500 in this list; every other accepted
            // code is negative.
            case 0: result = (global::dystopia.protocol.packetresult.PACKETRESULT)0; break;
            // The negative codes come in numbered bands such as -1 to -3, -10 to -38, -100 to -101
            // and so on, and only the numbers written here are accepted, not whole ranges.
            case -1: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-1)); break;
            case -2: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-2)); break;
            case -3: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-3)); break;
            case -10: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-10)); break;
            case -11: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-11)); break;
            case -12: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-12)); break;
            case -13: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-13)); break;
            case -14: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-14)); break;
            case -15: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-15)); break;
            case -16: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-16)); break;
            case -17: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-17)); break;
            case -18: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-18)); break;
            case -19: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-19)); break;
            case -20: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-20)); break;
            case -21: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-21)); break;
            case -22: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-22)); break;
            case -23: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-23)); break;
            case -24: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-24)); break;
            case -25: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-25)); break;
            case -26: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-26)); break;
            case -27: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-27)); break;
            case -28: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-28)); break;
            case -29: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-29)); break;
            case -30: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-30)); break;
            case -31: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-31)); break;
            case -32: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-32)); break;
            case -33: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-33)); break;
            case -34: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-34)); break;
            case -35: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-35)); break;
            case -36: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-36)); break;
            case -37: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-37)); break;
            case -38: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-38)); break;
            // Within a band, only the listed members are accepted; -102, for example, has no arm
            // and goes to the default arm.
            case -100: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-100)); break;
            case -101: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-101)); break;
            case -200: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-200)); break;
            case -201: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-201)); break;
            case -300: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-300)); break;
            case -301: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-301)); break;
            case -302: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-302)); break;
            case -303: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-303)); break;
            case -304: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-304)); break;
            case -305: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-305)); break;
            case -400: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-400)); break;
            case -401: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-401)); break;
            case -402: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-402)); break;
            // This arm matches positive 500, not -500; -500 has no arm and is rejected by the
            // default arm.
            case 500: result = (global::dystopia.protocol.packetresult.PACKETRESULT)500; break;
            case -501: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-501)); break;
            case -502: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-502)); break;
            case -503: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-503)); break;
            case -504: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-504)); break;
            case -505: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-505)); break;
            case -506: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-506)); break;
            case -507: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-507)); break;
            case -600: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-600)); break;
            case -700: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-700)); break;
            case -800: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-800)); break;
            case -801: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-801)); break;
            case -802: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-802)); break;
            case -803: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-803)); break;
            case -804: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-804)); break;
            case -900: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-900)); break;
            case -901: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-901)); break;
            case -902: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-902)); break;
            case -903: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-903)); break;
            case -1000: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-1000)); break;
            case -1010: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-1010)); break;
            case -1011: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-1011)); break;
            case -1110: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-1110)); break;
            case -1111: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-1111)); break;
            case -1112: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-1112)); break;
            case -1113: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-1113)); break;
            case -1120: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-1120)); break;
            case -1130: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-1130)); break;
            case -1140: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-1140)); break;
            case -1141: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-1141)); break;
            case -1150: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-1150)); break;
            case -1160: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-1160)); break;
            case -1161: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-1161)); break;
            case -1162: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-1162)); break;
            case -1170: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-1170)); break;
            case -1171: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-1171)); break;
            case -1172: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-1172)); break;
            case -1173: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-1173)); break;
            case -1174: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-1174)); break;
            case -1175: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-1175)); break;
            case -1176: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-1176)); break;
            case -1180: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-1180)); break;
            case -1181: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-1181)); break;
            case -1190: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-1190)); break;
            case -1191: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-1191)); break;
            case -1200: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-1200)); break;
            case -1201: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-1201)); break;
            case -1300: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-1300)); break;
            case -1301: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-1301)); break;
            case -1302: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-1302)); break;
            case -1303: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-1303)); break;
            case -1400: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-1400)); break;
            case -1401: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-1401)); break;
            case -1402: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-1402)); break;
            case -1500: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-1500)); break;
            case -1600: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-1600)); break;
            case -1700: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-1700)); break;
            case -1701: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-1701)); break;
            case -1702: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-1702)); break;
            case -1800: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-1800)); break;
            case -1900: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-1900)); break;
            case -1901: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-1901)); break;
            case -1902: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-1902)); break;
            case -2000: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-2000)); break;
            case -2001: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-2001)); break;
            case -2100: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-2100)); break;
            case -2200: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-2200)); break;
            case -2300: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-2300)); break;
            case -2400: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-2400)); break;
            case -2500: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-2500)); break;
            case -2501: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-2501)); break;
            case -2502: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-2502)); break;
            case -2503: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-2503)); break;
            case -2504: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-2504)); break;
            case -2505: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-2505)); break;
            case -2506: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-2506)); break;
            case -2600: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-2600)); break;
            case -2700: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-2700)); break;
            case -2701: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-2701)); break;
            // Switch arms match by value, so listing -2072 to -2074 between -2701 and -2800 has no
            // effect on which input reaches which arm.
            case -2072: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-2072)); break;
            case -2073: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-2073)); break;
            case -2074: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-2074)); break;
            case -2800: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-2800)); break;
            case -2900: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-2900)); break;
            case -2901: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-2901)); break;
            case -2902: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-2902)); break;
            case -2903: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-2903)); break;
            case -2904: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-2904)); break;
            case -2905: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-2905)); break;
            case -2906: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-2906)); break;
            case -2907: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-2907)); break;
            case -2908: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-2908)); break;
            case -2909: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-2909)); break;
            case -2910: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-2910)); break;
            case -2911: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-2911)); break;
            case -2912: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-2912)); break;
            case -2913: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-2913)); break;
            case -2914: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-2914)); break;
            case -2915: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-2915)); break;
            case -3000: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-3000)); break;
            case -3001: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-3001)); break;
            case -3002: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-3002)); break;
            case -3003: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-3003)); break;
            case -3004: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-3004)); break;
            case -3005: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-3005)); break;
            case -3006: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-3006)); break;
            case -3007: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-3007)); break;
            case -3008: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-3008)); break;
            case -3009: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-3009)); break;
            case -3100: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-3100)); break;
            case -3101: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-3101)); break;
            case -3102: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-3102)); break;
            case -3200: result = unchecked((global::dystopia.protocol.packetresult.PACKETRESULT)(-3200)); break;
            // Any number without an arm is passed with the enum type to the reader's
            // ThrowEnumException, so an unlisted code sent by the other side does not quietly
            // become an enum value here.
            default: source.ThrowEnumException(typeof(global::dystopia.protocol.packetresult.PACKETRESULT), obj); break;
        }
        // Reached after a matched arm, with result holding the cast of the wire number.
        return result;
    }

    /// <summary>
    /// Serializes a QQuestList, which declares no fields of its own here, so the only content
    /// written is whatever extension data the object carries.
    /// </summary>
    private static void Write(global::dystopia.protocol.quest.QQuestList data, global::ProtoBuf.ProtoWriter writer)
    {
        // Compares the runtime type with the exact declared type, so an instance of any derived
        // class is caught, because this writer knows only the base layout.
        var hasSubType = data.GetType() != typeof(global::dystopia.protocol.quest.QQuestList);
        if (hasSubType)
        {
            // Raises the model's unexpected-subtype error with both types, before anything is
            // written for this object.
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dystopia.protocol.quest.QQuestList), data.GetType());
        }
        // Writes back the unknown fields that Read stored on the object, so data from a newer
        // sender survives a read and write round trip unchanged.
        ProtoWriter.AppendExtensionData((IExtensible)data, writer);
    }
    /// <summary>
    /// Reads a QQuestList by sending every field it meets to extension data, since no field numbers
    /// are known for this type. A null value makes it build a new instance, while a non-null value
    /// is filled in place.
    /// </summary>
    private static global::dystopia.protocol.quest.QQuestList Read(global::dystopia.protocol.quest.QQuestList value, global::ProtoBuf.ProtoReader source)
    {
        // Holds the field number of the current header; it is only used to drive the loop.
        int num;
        // ReadFieldHeader returns a positive field number while fields remain and zero or less at
        // the end of the message, which ends the loop.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            // The object is created only when the first field arrives, and NoteObject records it
            // with the reader so the reader keeps track of the new instance.
            if (value == null)
                global::ProtoBuf.ProtoReader.NoteObject(value = new global::dystopia.protocol.quest.QQuestList(), source);

            // Because there is no switch here, every field number, including 1, is stored as
            // extension data and the reader moves past its payload.
            source.AppendExtensionData(value);
        }
        // Covers an empty message or one with no fields at all: the loop never ran, so an instance
        // is still created and recorded, and the caller never gets null back.
        if (value == null)
            global::ProtoBuf.ProtoReader.NoteObject(value = new global::dystopia.protocol.quest.QQuestList(), source);

        // Returns either the instance the caller passed in, now holding the extra data, or the one
        // made above.
        return value;
    }

    /// <summary>
    /// Serializes a QQuestReward, whose single known field is quest_id, followed by its extension
    /// data.
    /// </summary>
    private static void Write(global::dystopia.protocol.quest.QQuestReward data, global::ProtoBuf.ProtoWriter writer)
    {
        // The exact-type check works as in the QQuestList writer: derived instances are rejected
        // before any field is written.
        var hasSubType = data.GetType() != typeof(global::dystopia.protocol.quest.QQuestReward);
        if (hasSubType)
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dystopia.protocol.quest.QQuestReward), data.GetType());
        }

        // Copies quest_id to a local so the default test and the write use the same value.
        int num = data.quest_id;
        // A zero quest_id is left out entirely; the reader then keeps the field at its default, so
        // zero still comes back as zero.
        if (num != default(int))
        {
            // Field number 1 with varint wire type, the number that the matching Read switches on
            // in its case 1 arm.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            // WriteInt32 encodes the signed value as a varint; a quest_id of 5, for example, is
            // sent as field 1 with value 5.
            ProtoWriter.WriteInt32(num, writer);
        }
        // Extension data is always appended last, after the known field, whether or not quest_id
        // was written.
        ProtoWriter.AppendExtensionData((IExtensible)data, writer);
    }
    /// <summary>
    /// Reads a QQuestReward, filling quest_id from field 1 and keeping every other field number as
    /// extension data. It creates the object lazily on the first field and also on an empty
    /// message.
    /// </summary>
    private static global::dystopia.protocol.quest.QQuestReward Read(global::dystopia.protocol.quest.QQuestReward value, global::ProtoBuf.ProtoReader source)
    {
        int num;
        // Loops while a positive field number remains; zero or less marks the end of this message.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            // Selects the handling for the field number: 1 is quest_id, any other number is
            // treated as unknown.
            switch (num)
            {
                // Field 1 carries quest_id; the instance is created on demand here too, in case
                // this is the first field of the message.
                case 1:
                    if (value == null)
                        global::ProtoBuf.ProtoReader.NoteObject(value = new global::dystopia.protocol.quest.QQuestReward(), source);

                    // Reads the varint as a signed 32-bit value, the counterpart of WriteInt32 in
                    // the writer.
                    var assignedTemp = source.ReadInt32();
                    // If field 1 appears more than once, each read overwrites the last, so the
                    // final occurrence wins; continue goes straight back to the next header.
                    value.quest_id = assignedTemp; continue;
                // An unknown field number still forces the object to exist, so there is a place to
                // store the extension data.
                default:
                    if (value == null)
                        global::ProtoBuf.ProtoReader.NoteObject(value = new global::dystopia.protocol.quest.QQuestReward(), source);

                    // Stores the unknown field on the object and consumes its payload, which the
                    // writer then sends back through AppendExtensionData.
                    source.AppendExtensionData(value); break;
            }
        }
        // An empty message yields a new, recorded QQuestReward with quest_id left at zero instead
        // of null.
        if (value == null)
            global::ProtoBuf.ProtoReader.NoteObject(value = new global::dystopia.protocol.quest.QQuestReward(), source);

        return value;
    }

    /// <summary>
    /// Serializes a Quest as four optional varint fields in ascending field order (quest_id,
    /// quest_type, count, status) and then its extension data. The two enum fields go through
    /// explicit tables that fix their wire numbers.
    /// </summary>
    private static void Write(global::dystopia.protocol.quest.Quest data, global::ProtoBuf.ProtoWriter writer)
    {
        // Exact-type check as in the other writers: a derived Quest is rejected before any output
        // is produced.
        var hasSubType = data.GetType() != typeof(global::dystopia.protocol.quest.Quest);
        if (hasSubType)
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dystopia.protocol.quest.Quest), data.GetType());
        }

        // Field 1, quest_id, is written only when non-zero, as in QQuestReward.
        int num = data.quest_id;
        if (num != default(int))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num, writer);
        }
        // quest_type is compared with the enum's default, which is the member whose number is
        // zero, before anything is written.
        global::dystopia.protocol.constant.QuestType val = data.quest_type;
        // Because the default member is skipped here, whichever member has the number zero never
        // reaches the switch below, and its arm never runs.
        if (val != default(global::dystopia.protocol.constant.QuestType))
        {
            // The field 2 header is written before the value is mapped, so an unmapped value fails
            // after the header is already in the output.
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            // The wire number comes from this table, not from the enum's own number; DailyQuest,
            // for example, is always written as 3 whatever number the enum gives it.
            switch (val)
            {
                // The seven quest types map to 0 through 6 in the order listed.
                case global::dystopia.protocol.constant.QuestType.ScenarioQuest: ProtoWriter.WriteInt32(0, writer); break;
                case global::dystopia.protocol.constant.QuestType.AchievementQuest: ProtoWriter.WriteInt32(1, writer); break;
                case global::dystopia.protocol.constant.QuestType.PeriodQuest: ProtoWriter.WriteInt32(2, writer); break;
                case global::dystopia.protocol.constant.QuestType.DailyQuest: ProtoWriter.WriteInt32(3, writer); break;
                case global::dystopia.protocol.constant.QuestType.WeeklyQuest: ProtoWriter.WriteInt32(4, writer); break;
                case global::dystopia.protocol.constant.QuestType.MonthlyQuest: ProtoWriter.WriteInt32(5, writer); break;
                case global::dystopia.protocol.constant.QuestType.AchievementAccrueQuest: ProtoWriter.WriteInt32(6, writer); break;
                // A value outside the seven listed members, such as an out-of-range cast, goes to
                // the writer's ThrowEnumException instead of being written.
                default: ProtoWriter.ThrowEnumException(writer, val); break;
            }
        }
        // Field 3, count, follows the same rule as quest_id: zero is not written and reads back as
        // zero.
        int num2 = data.count;
        if (num2 != default(int))
        {
            // Varint field 3; a count of 2, for example, is written as field 3 with value 2.
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num2, writer);
        }
        // status is also checked against its enum default first, so the member whose number is
        // zero is never written.
        global::dystopia.protocol.constant.QuestStatus val2 = data.status;
        if (val2 != default(global::dystopia.protocol.constant.QuestStatus))
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            // As with field 2, the header for field 4 is already written when this table runs.
            switch (val2)
            {
                // The three statuses map to wire numbers 0, 1 and 2 in this order, fixed by this
                // table and not by the enum's own numbers.
                case global::dystopia.protocol.constant.QuestStatus.QuestProgress: ProtoWriter.WriteInt32(0, writer); break;
                case global::dystopia.protocol.constant.QuestStatus.QuestStanby: ProtoWriter.WriteInt32(1, writer); break;
                case global::dystopia.protocol.constant.QuestStatus.QuestCompleted: ProtoWriter.WriteInt32(2, writer); break;
                // A status outside the three listed members is passed to ThrowEnumException with
                // the writer.
                default: ProtoWriter.ThrowEnumException(writer, val2); break;
            }
        }
        // Unknown fields kept on the Quest are written after field 4, keeping them in the output
        // of a round trip.
        ProtoWriter.AppendExtensionData((IExtensible)data, writer);
    }
    
}
