/*
 * Encodes an RResultDuel message in protobuf wire format through a ProtoWriter, as one partial
 * piece of a TypeModel subclass. Field 1 is a result code that is always written and must be one
 * of a fixed list of integers. Fields 2 to 6 are int32 counters, each written only when it is
 * nonzero. Field 7 is a nested Wallet message, written length-delimited when present, and any
 * extension data the object carries goes last. All output flows through the shared writer b, so
 * each field header must come directly before its value, and the nested write must sit between
 * StartSubItem and EndSubItem.
 */
using ProtoBuf.Meta;
using System;

public sealed partial class ProtoBufDLL : TypeModel {
    #pragma warning disable 501
    /// <summary>
    /// Writes the fields of a into b in ascending field-number order, 1 through 7, and then appends
    /// any extension data. Nothing is returned: the only result is what b holds afterwards. The
    /// method throws before writing anything if a is of a derived type, and it throws partway
    /// through if the result code is not an accepted value.
    /// </summary>
    private static void Write(dystopia.protocol.duel.RResultDuel a, global::ProtoBuf.ProtoWriter b) {
        // Compares exact runtime types, so an instance of any class derived from RResultDuel fails
        // here rather than being written as the base shape. Because GetType is called on a, a null
        // argument throws a NullReferenceException at this point, before any bytes reach the
        // writer.
        if(((object)((global::dystopia.protocol.duel.RResultDuel)(a))).GetType() != typeof(global::dystopia.protocol.duel.RResultDuel)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dystopia.protocol.duel.RResultDuel), ((object)((global::dystopia.protocol.duel.RResultDuel)(a))).GetType());
        }
        // The result field has no default-value check, unlike the int fields below. It is emitted
        // on every call, even when its numeric value is 0.
        global::dystopia.protocol.packetresult.PACKETRESULT _type0 = a.result;
        // Field 1 uses wire type Variant, so its tag byte is (1 << 3) | 0 = 0x08. The header goes
        // out before the value is validated. If the switch below throws, the writer is left
        // holding a header with no value after it.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
        // Convert.ToInt32 turns the enum into its underlying integer, and the switch works as a
        // whitelist. Each accepted value is written back unchanged as a varint. For example, a
        // code of -2 produces tag 0x08 followed by the varint for -2. Under protobuf int32
        // encoding, any negative value takes ten bytes, while 0 takes one byte.
        switch(global::System.Convert.ToInt32(_type0)) {
            case 0: global::ProtoBuf.ProtoWriter.WriteInt32(0, b); break;
            case -1: global::ProtoBuf.ProtoWriter.WriteInt32(-1, b); break;
            case -2: global::ProtoBuf.ProtoWriter.WriteInt32(-2, b); break;
            case -3: global::ProtoBuf.ProtoWriter.WriteInt32(-3, b); break;
            case -10: global::ProtoBuf.ProtoWriter.WriteInt32(-10, b); break;
            case -11: global::ProtoBuf.ProtoWriter.WriteInt32(-11, b); break;
            case -12: global::ProtoBuf.ProtoWriter.WriteInt32(-12, b); break;
            case -13: global::ProtoBuf.ProtoWriter.WriteInt32(-13, b); break;
            case -14: global::ProtoBuf.ProtoWriter.WriteInt32(-14, b); break;
            case -15: global::ProtoBuf.ProtoWriter.WriteInt32(-15, b); break;
            case -16: global::ProtoBuf.ProtoWriter.WriteInt32(-16, b); break;
            case -17: global::ProtoBuf.ProtoWriter.WriteInt32(-17, b); break;
            case -18: global::ProtoBuf.ProtoWriter.WriteInt32(-18, b); break;
            case -19: global::ProtoBuf.ProtoWriter.WriteInt32(-19, b); break;
            case -20: global::ProtoBuf.ProtoWriter.WriteInt32(-20, b); break;
            case -21: global::ProtoBuf.ProtoWriter.WriteInt32(-21, b); break;
            case -22: global::ProtoBuf.ProtoWriter.WriteInt32(-22, b); break;
            case -23: global::ProtoBuf.ProtoWriter.WriteInt32(-23, b); break;
            case -24: global::ProtoBuf.ProtoWriter.WriteInt32(-24, b); break;
            case -25: global::ProtoBuf.ProtoWriter.WriteInt32(-25, b); break;
            case -26: global::ProtoBuf.ProtoWriter.WriteInt32(-26, b); break;
            case -27: global::ProtoBuf.ProtoWriter.WriteInt32(-27, b); break;
            case -28: global::ProtoBuf.ProtoWriter.WriteInt32(-28, b); break;
            case -29: global::ProtoBuf.ProtoWriter.WriteInt32(-29, b); break;
            case -30: global::ProtoBuf.ProtoWriter.WriteInt32(-30, b); break;
            case -31: global::ProtoBuf.ProtoWriter.WriteInt32(-31, b); break;
            case -32: global::ProtoBuf.ProtoWriter.WriteInt32(-32, b); break;
            case -33: global::ProtoBuf.ProtoWriter.WriteInt32(-33, b); break;
            case -34: global::ProtoBuf.ProtoWriter.WriteInt32(-34, b); break;
            case -35: global::ProtoBuf.ProtoWriter.WriteInt32(-35, b); break;
            case -36: global::ProtoBuf.ProtoWriter.WriteInt32(-36, b); break;
            case -37: global::ProtoBuf.ProtoWriter.WriteInt32(-37, b); break;
            case -38: global::ProtoBuf.ProtoWriter.WriteInt32(-38, b); break;
            case -100: global::ProtoBuf.ProtoWriter.WriteInt32(-100, b); break;
            case -101: global::ProtoBuf.ProtoWriter.WriteInt32(-101, b); break;
            case -200: global::ProtoBuf.ProtoWriter.WriteInt32(-200, b); break;
            case -201: global::ProtoBuf.ProtoWriter.WriteInt32(-201, b); break;
            case -300: global::ProtoBuf.ProtoWriter.WriteInt32(-300, b); break;
            case -301: global::ProtoBuf.ProtoWriter.WriteInt32(-301, b); break;
            case -302: global::ProtoBuf.ProtoWriter.WriteInt32(-302, b); break;
            case -303: global::ProtoBuf.ProtoWriter.WriteInt32(-303, b); break;
            case -304: global::ProtoBuf.ProtoWriter.WriteInt32(-304, b); break;
            case -305: global::ProtoBuf.ProtoWriter.WriteInt32(-305, b); break;
            case -400: global::ProtoBuf.ProtoWriter.WriteInt32(-400, b); break;
            case -401: global::ProtoBuf.ProtoWriter.WriteInt32(-401, b); break;
            case -402: global::ProtoBuf.ProtoWriter.WriteInt32(-402, b); break;
            case 500: global::ProtoBuf.ProtoWriter.WriteInt32(500, b); break;
            case -501: global::ProtoBuf.ProtoWriter.WriteInt32(-501, b); break;
            case -502: global::ProtoBuf.ProtoWriter.WriteInt32(-502, b); break;
            case -503: global::ProtoBuf.ProtoWriter.WriteInt32(-503, b); break;
            case -504: global::ProtoBuf.ProtoWriter.WriteInt32(-504, b); break;
            case -505: global::ProtoBuf.ProtoWriter.WriteInt32(-505, b); break;
            case -506: global::ProtoBuf.ProtoWriter.WriteInt32(-506, b); break;
            case -507: global::ProtoBuf.ProtoWriter.WriteInt32(-507, b); break;
            case -600: global::ProtoBuf.ProtoWriter.WriteInt32(-600, b); break;
            case -700: global::ProtoBuf.ProtoWriter.WriteInt32(-700, b); break;
            case -800: global::ProtoBuf.ProtoWriter.WriteInt32(-800, b); break;
            case -801: global::ProtoBuf.ProtoWriter.WriteInt32(-801, b); break;
            case -802: global::ProtoBuf.ProtoWriter.WriteInt32(-802, b); break;
            case -803: global::ProtoBuf.ProtoWriter.WriteInt32(-803, b); break;
            case -804: global::ProtoBuf.ProtoWriter.WriteInt32(-804, b); break;
            case -900: global::ProtoBuf.ProtoWriter.WriteInt32(-900, b); break;
            case -901: global::ProtoBuf.ProtoWriter.WriteInt32(-901, b); break;
            case -902: global::ProtoBuf.ProtoWriter.WriteInt32(-902, b); break;
            case -903: global::ProtoBuf.ProtoWriter.WriteInt32(-903, b); break;
            case -1000: global::ProtoBuf.ProtoWriter.WriteInt32(-1000, b); break;
            case -1010: global::ProtoBuf.ProtoWriter.WriteInt32(-1010, b); break;
            case -1011: global::ProtoBuf.ProtoWriter.WriteInt32(-1011, b); break;
            case -1110: global::ProtoBuf.ProtoWriter.WriteInt32(-1110, b); break;
            case -1111: global::ProtoBuf.ProtoWriter.WriteInt32(-1111, b); break;
            case -1112: global::ProtoBuf.ProtoWriter.WriteInt32(-1112, b); break;
            case -1113: global::ProtoBuf.ProtoWriter.WriteInt32(-1113, b); break;
            case -1120: global::ProtoBuf.ProtoWriter.WriteInt32(-1120, b); break;
            case -1130: global::ProtoBuf.ProtoWriter.WriteInt32(-1130, b); break;
            case -1140: global::ProtoBuf.ProtoWriter.WriteInt32(-1140, b); break;
            case -1141: global::ProtoBuf.ProtoWriter.WriteInt32(-1141, b); break;
            case -1150: global::ProtoBuf.ProtoWriter.WriteInt32(-1150, b); break;
            case -1160: global::ProtoBuf.ProtoWriter.WriteInt32(-1160, b); break;
            case -1161: global::ProtoBuf.ProtoWriter.WriteInt32(-1161, b); break;
            case -1162: global::ProtoBuf.ProtoWriter.WriteInt32(-1162, b); break;
            case -1170: global::ProtoBuf.ProtoWriter.WriteInt32(-1170, b); break;
            case -1171: global::ProtoBuf.ProtoWriter.WriteInt32(-1171, b); break;
            case -1172: global::ProtoBuf.ProtoWriter.WriteInt32(-1172, b); break;
            case -1173: global::ProtoBuf.ProtoWriter.WriteInt32(-1173, b); break;
            case -1174: global::ProtoBuf.ProtoWriter.WriteInt32(-1174, b); break;
            case -1175: global::ProtoBuf.ProtoWriter.WriteInt32(-1175, b); break;
            case -1176: global::ProtoBuf.ProtoWriter.WriteInt32(-1176, b); break;
            case -1180: global::ProtoBuf.ProtoWriter.WriteInt32(-1180, b); break;
            case -1181: global::ProtoBuf.ProtoWriter.WriteInt32(-1181, b); break;
            case -1190: global::ProtoBuf.ProtoWriter.WriteInt32(-1190, b); break;
            case -1191: global::ProtoBuf.ProtoWriter.WriteInt32(-1191, b); break;
            case -1200: global::ProtoBuf.ProtoWriter.WriteInt32(-1200, b); break;
            case -1201: global::ProtoBuf.ProtoWriter.WriteInt32(-1201, b); break;
            case -1300: global::ProtoBuf.ProtoWriter.WriteInt32(-1300, b); break;
            case -1301: global::ProtoBuf.ProtoWriter.WriteInt32(-1301, b); break;
            case -1302: global::ProtoBuf.ProtoWriter.WriteInt32(-1302, b); break;
            case -1303: global::ProtoBuf.ProtoWriter.WriteInt32(-1303, b); break;
            case -1400: global::ProtoBuf.ProtoWriter.WriteInt32(-1400, b); break;
            case -1401: global::ProtoBuf.ProtoWriter.WriteInt32(-1401, b); break;
            case -1402: global::ProtoBuf.ProtoWriter.WriteInt32(-1402, b); break;
            case -1500: global::ProtoBuf.ProtoWriter.WriteInt32(-1500, b); break;
            case -1600: global::ProtoBuf.ProtoWriter.WriteInt32(-1600, b); break;
            case -1700: global::ProtoBuf.ProtoWriter.WriteInt32(-1700, b); break;
            case -1701: global::ProtoBuf.ProtoWriter.WriteInt32(-1701, b); break;
            case -1702: global::ProtoBuf.ProtoWriter.WriteInt32(-1702, b); break;
            case -1800: global::ProtoBuf.ProtoWriter.WriteInt32(-1800, b); break;
            case -1900: global::ProtoBuf.ProtoWriter.WriteInt32(-1900, b); break;
            case -1901: global::ProtoBuf.ProtoWriter.WriteInt32(-1901, b); break;
            case -1902: global::ProtoBuf.ProtoWriter.WriteInt32(-1902, b); break;
            case -2000: global::ProtoBuf.ProtoWriter.WriteInt32(-2000, b); break;
            case -2001: global::ProtoBuf.ProtoWriter.WriteInt32(-2001, b); break;
            case -2100: global::ProtoBuf.ProtoWriter.WriteInt32(-2100, b); break;
            case -2200: global::ProtoBuf.ProtoWriter.WriteInt32(-2200, b); break;
            case -2300: global::ProtoBuf.ProtoWriter.WriteInt32(-2300, b); break;
            case -2400: global::ProtoBuf.ProtoWriter.WriteInt32(-2400, b); break;
            case -2500: global::ProtoBuf.ProtoWriter.WriteInt32(-2500, b); break;
            case -2501: global::ProtoBuf.ProtoWriter.WriteInt32(-2501, b); break;
            case -2502: global::ProtoBuf.ProtoWriter.WriteInt32(-2502, b); break;
            case -2503: global::ProtoBuf.ProtoWriter.WriteInt32(-2503, b); break;
            case -2504: global::ProtoBuf.ProtoWriter.WriteInt32(-2504, b); break;
            case -2505: global::ProtoBuf.ProtoWriter.WriteInt32(-2505, b); break;
            case -2506: global::ProtoBuf.ProtoWriter.WriteInt32(-2506, b); break;
            case -2600: global::ProtoBuf.ProtoWriter.WriteInt32(-2600, b); break;
            case -2700: global::ProtoBuf.ProtoWriter.WriteInt32(-2700, b); break;
            case -2701: global::ProtoBuf.ProtoWriter.WriteInt32(-2701, b); break;
            case -2072: global::ProtoBuf.ProtoWriter.WriteInt32(-2072, b); break;
            case -2073: global::ProtoBuf.ProtoWriter.WriteInt32(-2073, b); break;
            case -2074: global::ProtoBuf.ProtoWriter.WriteInt32(-2074, b); break;
            case -2800: global::ProtoBuf.ProtoWriter.WriteInt32(-2800, b); break;
            case -2900: global::ProtoBuf.ProtoWriter.WriteInt32(-2900, b); break;
            case -2901: global::ProtoBuf.ProtoWriter.WriteInt32(-2901, b); break;
            case -2902: global::ProtoBuf.ProtoWriter.WriteInt32(-2902, b); break;
            case -2903: global::ProtoBuf.ProtoWriter.WriteInt32(-2903, b); break;
            case -2904: global::ProtoBuf.ProtoWriter.WriteInt32(-2904, b); break;
            case -2905: global::ProtoBuf.ProtoWriter.WriteInt32(-2905, b); break;
            case -2906: global::ProtoBuf.ProtoWriter.WriteInt32(-2906, b); break;
            case -2907: global::ProtoBuf.ProtoWriter.WriteInt32(-2907, b); break;
            case -2908: global::ProtoBuf.ProtoWriter.WriteInt32(-2908, b); break;
            case -2909: global::ProtoBuf.ProtoWriter.WriteInt32(-2909, b); break;
            case -2910: global::ProtoBuf.ProtoWriter.WriteInt32(-2910, b); break;
            case -2911: global::ProtoBuf.ProtoWriter.WriteInt32(-2911, b); break;
            case -2912: global::ProtoBuf.ProtoWriter.WriteInt32(-2912, b); break;
            case -2913: global::ProtoBuf.ProtoWriter.WriteInt32(-2913, b); break;
            case -2914: global::ProtoBuf.ProtoWriter.WriteInt32(-2914, b); break;
            case -2915: global::ProtoBuf.ProtoWriter.WriteInt32(-2915, b); break;
            case -3000: global::ProtoBuf.ProtoWriter.WriteInt32(-3000, b); break;
            case -3001: global::ProtoBuf.ProtoWriter.WriteInt32(-3001, b); break;
            case -3002: global::ProtoBuf.ProtoWriter.WriteInt32(-3002, b); break;
            case -3003: global::ProtoBuf.ProtoWriter.WriteInt32(-3003, b); break;
            case -3004: global::ProtoBuf.ProtoWriter.WriteInt32(-3004, b); break;
            case -3005: global::ProtoBuf.ProtoWriter.WriteInt32(-3005, b); break;
            case -3006: global::ProtoBuf.ProtoWriter.WriteInt32(-3006, b); break;
            case -3007: global::ProtoBuf.ProtoWriter.WriteInt32(-3007, b); break;
            case -3008: global::ProtoBuf.ProtoWriter.WriteInt32(-3008, b); break;
            case -3009: global::ProtoBuf.ProtoWriter.WriteInt32(-3009, b); break;
            case -3100: global::ProtoBuf.ProtoWriter.WriteInt32(-3100, b); break;
            case -3101: global::ProtoBuf.ProtoWriter.WriteInt32(-3101, b); break;
            case -3102: global::ProtoBuf.ProtoWriter.WriteInt32(-3102, b); break;
            case -3200: global::ProtoBuf.ProtoWriter.WriteInt32(-3200, b); break;
            // Any integer that no case lists, such as -4 or 1, reaches ThrowEnumException together
            // with the original enum value. Serialization stops here with field 1's header already
            // written, and none of fields 2 to 7 are emitted.
            default: global::ProtoBuf.ProtoWriter.ThrowEnumException(b, _type0); break;
        }
        // Fields 2 to 6 share one rule: a value equal to default(int), which is 0, is skipped
        // entirely. A reader therefore cannot tell a zero apart from an absent field. For example,
        // a score of 15 writes tag (2 << 3) | 0 = 0x10 followed by 0x0F, and a score of 0 writes
        // nothing.
        int _fld1 = a.score;
        if((_fld1 != default(int))) {
            // The header is written only inside the nonzero branch, so a skipped field leaves no
            // stray tag behind.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
            global::ProtoBuf.ProtoWriter.WriteInt32(_fld1, b);
        }
        // Field 3 has tag byte (3 << 3) = 0x18, and it follows the same skip-on-zero rule as field
        // 2.
        int _fld2 = a.total_score;
        if((_fld2 != default(int))) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
            global::ProtoBuf.ProtoWriter.WriteInt32(_fld2, b);
        }
        // Field 4 has tag byte 0x20. Negative counts are not zero, so they are still written, and
        // each takes ten bytes.
        int _fld3 = a.lose;
        if((_fld3 != default(int))) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, b);
            global::ProtoBuf.ProtoWriter.WriteInt32(_fld3, b);
        }
        // Field 5 has tag byte 0x28. The field numbers come from the ordering fixed here, not from
        // the member order in the class.
        int _fld4 = a.draw;
        if((_fld4 != default(int))) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, b);
            global::ProtoBuf.ProtoWriter.WriteInt32(_fld4, b);
        }
        // Field 6 has tag byte 0x30. It is the last scalar field written before the optional
        // nested message.
        int _fld5 = a.win;
        if((_fld5 != default(int))) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, b);
            global::ProtoBuf.ProtoWriter.WriteInt32(_fld5, b);
        }
        // A null wallet means field 7 is omitted entirely. No empty sub-message is written in its
        // place.
        global::dystopia.protocol.constant.Wallet _fld6 = a.wallet;
        if((_fld6 != null)) {
            // Wire type String means length-delimited, so the tag byte is (7 << 3) | 2 = 0x3A. The
            // nested message's byte length follows this tag, and then the nested bytes themselves.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, b);
            // StartSubItem opens a length-delimited section in b and returns a token that
            // identifies it. The bytes written before the matching EndSubItem become the body
            // whose length is recorded for field 7.
            global::ProtoBuf.SubItemToken _token6 = global::ProtoBuf.ProtoWriter.StartSubItem(_fld6, b);
            // Overload resolution on the Wallet type sends this call to the Write method for
            // Wallet, which writes into the same writer b. Its output must land between the start
            // and end of the sub-item so that it is counted in the length prefix.
            Write(_fld6, b);
            // The same token returned by StartSubItem must be passed back here to close the
            // section. Skipping this call, or closing with a different token, would leave the
            // nested length unresolved in b.
            global::ProtoBuf.ProtoWriter.EndSubItem(_token6, b);
        }
        // Runs last, so any extension fields held by the IExtensible object are written after all
        // known fields 1 through 7. The cast requires RResultDuel to implement IExtensible.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(((global::ProtoBuf.IExtensible)(a)), b);
    }
    #pragma warning restore 501
}
