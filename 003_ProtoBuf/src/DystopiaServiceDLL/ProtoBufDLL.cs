namespace DystopiaServiceDLL
{
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
    public sealed partial class ProtoBufDLL : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Writes one REnterTraining reply as protobuf fields 1 to 5, in field-number order, then
        /// any extension data carried on the object. The field numbers and wire types here must
        /// match the reader of this message. If they drift apart, the other side misreads or skips
        /// fields without any error.
        /// </summary>
        private static void Write(dystopia.protocol.stage.REnterTraining obj, global::ProtoBuf.ProtoWriter writer)
        {
            // Only the exact REnterTraining type is accepted. A subclass would carry members this
            // writer knows nothing about, so it throws instead of silently dropping them. The
            // empty branch is the accepted path.
            if (object.ReferenceEquals(obj.GetType(), typeof(dystopia.protocol.stage.REnterTraining))) { }
            else { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.stage.REnterTraining), obj.GetType()); }

            dystopia.protocol.packetresult.PACKETRESULT val0;
            val0 = obj.result;
            // Unlike fields 3 to 5, the result header is written unconditionally, so field 1 is
            // present even for SUCCESS. A reader therefore always sees an explicit result code
            // rather than relying on the zero default.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            // The number on the wire comes from each case, not from the enum's underlying value.
            // Reordering or renumbering the C# enum does not change the bytes, but every new enum
            // member needs its own case here. Without one, it falls to the default and the whole
            // write throws. A negative int32 written as a varint is sign-extended to 64 bits, so
            // each error code such as -1 or -3200 costs 10 bytes after the header. SUCCESS costs 1
            // byte.
            switch(val0)
            {
                // SUCCESS is written as 0. It is still sent, because the header on the line above
                // has already been emitted.
                case dystopia.protocol.packetresult.PACKETRESULT.SUCCESS: global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_1: global::ProtoBuf.ProtoWriter.WriteInt32(-1, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_2: global::ProtoBuf.ProtoWriter.WriteInt32(-2, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_3: global::ProtoBuf.ProtoWriter.WriteInt32(-3, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_10: global::ProtoBuf.ProtoWriter.WriteInt32(-10, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_11: global::ProtoBuf.ProtoWriter.WriteInt32(-11, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_12: global::ProtoBuf.ProtoWriter.WriteInt32(-12, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_13: global::ProtoBuf.ProtoWriter.WriteInt32(-13, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_14: global::ProtoBuf.ProtoWriter.WriteInt32(-14, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_15: global::ProtoBuf.ProtoWriter.WriteInt32(-15, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_16: global::ProtoBuf.ProtoWriter.WriteInt32(-16, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_17: global::ProtoBuf.ProtoWriter.WriteInt32(-17, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_18: global::ProtoBuf.ProtoWriter.WriteInt32(-18, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_19: global::ProtoBuf.ProtoWriter.WriteInt32(-19, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_20: global::ProtoBuf.ProtoWriter.WriteInt32(-20, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_21: global::ProtoBuf.ProtoWriter.WriteInt32(-21, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_22: global::ProtoBuf.ProtoWriter.WriteInt32(-22, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_23: global::ProtoBuf.ProtoWriter.WriteInt32(-23, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_24: global::ProtoBuf.ProtoWriter.WriteInt32(-24, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_25: global::ProtoBuf.ProtoWriter.WriteInt32(-25, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_26: global::ProtoBuf.ProtoWriter.WriteInt32(-26, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_27: global::ProtoBuf.ProtoWriter.WriteInt32(-27, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_28: global::ProtoBuf.ProtoWriter.WriteInt32(-28, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_29: global::ProtoBuf.ProtoWriter.WriteInt32(-29, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_30: global::ProtoBuf.ProtoWriter.WriteInt32(-30, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_31: global::ProtoBuf.ProtoWriter.WriteInt32(-31, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_32: global::ProtoBuf.ProtoWriter.WriteInt32(-32, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_33: global::ProtoBuf.ProtoWriter.WriteInt32(-33, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_34: global::ProtoBuf.ProtoWriter.WriteInt32(-34, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_35: global::ProtoBuf.ProtoWriter.WriteInt32(-35, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_36: global::ProtoBuf.ProtoWriter.WriteInt32(-36, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_37: global::ProtoBuf.ProtoWriter.WriteInt32(-37, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_38: global::ProtoBuf.ProtoWriter.WriteInt32(-38, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_100: global::ProtoBuf.ProtoWriter.WriteInt32(-100, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_101: global::ProtoBuf.ProtoWriter.WriteInt32(-101, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_200: global::ProtoBuf.ProtoWriter.WriteInt32(-200, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_201: global::ProtoBuf.ProtoWriter.WriteInt32(-201, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_300: global::ProtoBuf.ProtoWriter.WriteInt32(-300, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_301: global::ProtoBuf.ProtoWriter.WriteInt32(-301, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_302: global::ProtoBuf.ProtoWriter.WriteInt32(-302, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_303: global::ProtoBuf.ProtoWriter.WriteInt32(-303, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_304: global::ProtoBuf.ProtoWriter.WriteInt32(-304, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_305: global::ProtoBuf.ProtoWriter.WriteInt32(-305, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_400: global::ProtoBuf.ProtoWriter.WriteInt32(-400, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_401: global::ProtoBuf.ProtoWriter.WriteInt32(-401, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_402: global::ProtoBuf.ProtoWriter.WriteInt32(-402, writer);
                break;
                // This member is written as positive 500, unlike its neighbours. Readers mapping
                // codes back to the enum must expect 500 here.
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_500: global::ProtoBuf.ProtoWriter.WriteInt32(500, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_501: global::ProtoBuf.ProtoWriter.WriteInt32(-501, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_502: global::ProtoBuf.ProtoWriter.WriteInt32(-502, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_503: global::ProtoBuf.ProtoWriter.WriteInt32(-503, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_504: global::ProtoBuf.ProtoWriter.WriteInt32(-504, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_505: global::ProtoBuf.ProtoWriter.WriteInt32(-505, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_506: global::ProtoBuf.ProtoWriter.WriteInt32(-506, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_507: global::ProtoBuf.ProtoWriter.WriteInt32(-507, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_600: global::ProtoBuf.ProtoWriter.WriteInt32(-600, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_700: global::ProtoBuf.ProtoWriter.WriteInt32(-700, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_800: global::ProtoBuf.ProtoWriter.WriteInt32(-800, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_801: global::ProtoBuf.ProtoWriter.WriteInt32(-801, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_802: global::ProtoBuf.ProtoWriter.WriteInt32(-802, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_803: global::ProtoBuf.ProtoWriter.WriteInt32(-803, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_804: global::ProtoBuf.ProtoWriter.WriteInt32(-804, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_900: global::ProtoBuf.ProtoWriter.WriteInt32(-900, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_901: global::ProtoBuf.ProtoWriter.WriteInt32(-901, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_902: global::ProtoBuf.ProtoWriter.WriteInt32(-902, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_903: global::ProtoBuf.ProtoWriter.WriteInt32(-903, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_1000: global::ProtoBuf.ProtoWriter.WriteInt32(-1000, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_1010: global::ProtoBuf.ProtoWriter.WriteInt32(-1010, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_1011: global::ProtoBuf.ProtoWriter.WriteInt32(-1011, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_1110: global::ProtoBuf.ProtoWriter.WriteInt32(-1110, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_1111: global::ProtoBuf.ProtoWriter.WriteInt32(-1111, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_1112: global::ProtoBuf.ProtoWriter.WriteInt32(-1112, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_1113: global::ProtoBuf.ProtoWriter.WriteInt32(-1113, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_1120: global::ProtoBuf.ProtoWriter.WriteInt32(-1120, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_1130: global::ProtoBuf.ProtoWriter.WriteInt32(-1130, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_1140: global::ProtoBuf.ProtoWriter.WriteInt32(-1140, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_1141: global::ProtoBuf.ProtoWriter.WriteInt32(-1141, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_1150: global::ProtoBuf.ProtoWriter.WriteInt32(-1150, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_1160: global::ProtoBuf.ProtoWriter.WriteInt32(-1160, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_1161: global::ProtoBuf.ProtoWriter.WriteInt32(-1161, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_1162: global::ProtoBuf.ProtoWriter.WriteInt32(-1162, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_1170: global::ProtoBuf.ProtoWriter.WriteInt32(-1170, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_1171: global::ProtoBuf.ProtoWriter.WriteInt32(-1171, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_1172: global::ProtoBuf.ProtoWriter.WriteInt32(-1172, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_1173: global::ProtoBuf.ProtoWriter.WriteInt32(-1173, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_1174: global::ProtoBuf.ProtoWriter.WriteInt32(-1174, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_1175: global::ProtoBuf.ProtoWriter.WriteInt32(-1175, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_1176: global::ProtoBuf.ProtoWriter.WriteInt32(-1176, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_1180: global::ProtoBuf.ProtoWriter.WriteInt32(-1180, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_1181: global::ProtoBuf.ProtoWriter.WriteInt32(-1181, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_1190: global::ProtoBuf.ProtoWriter.WriteInt32(-1190, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_1191: global::ProtoBuf.ProtoWriter.WriteInt32(-1191, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_1200: global::ProtoBuf.ProtoWriter.WriteInt32(-1200, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_1201: global::ProtoBuf.ProtoWriter.WriteInt32(-1201, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_1300: global::ProtoBuf.ProtoWriter.WriteInt32(-1300, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_1301: global::ProtoBuf.ProtoWriter.WriteInt32(-1301, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_1302: global::ProtoBuf.ProtoWriter.WriteInt32(-1302, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_1303: global::ProtoBuf.ProtoWriter.WriteInt32(-1303, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_1400: global::ProtoBuf.ProtoWriter.WriteInt32(-1400, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_1401: global::ProtoBuf.ProtoWriter.WriteInt32(-1401, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_1402: global::ProtoBuf.ProtoWriter.WriteInt32(-1402, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_1500: global::ProtoBuf.ProtoWriter.WriteInt32(-1500, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_1600: global::ProtoBuf.ProtoWriter.WriteInt32(-1600, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_1700: global::ProtoBuf.ProtoWriter.WriteInt32(-1700, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_1701: global::ProtoBuf.ProtoWriter.WriteInt32(-1701, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_1702: global::ProtoBuf.ProtoWriter.WriteInt32(-1702, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_1800: global::ProtoBuf.ProtoWriter.WriteInt32(-1800, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_1900: global::ProtoBuf.ProtoWriter.WriteInt32(-1900, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_1901: global::ProtoBuf.ProtoWriter.WriteInt32(-1901, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_1902: global::ProtoBuf.ProtoWriter.WriteInt32(-1902, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_2000: global::ProtoBuf.ProtoWriter.WriteInt32(-2000, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_2001: global::ProtoBuf.ProtoWriter.WriteInt32(-2001, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_2100: global::ProtoBuf.ProtoWriter.WriteInt32(-2100, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_2200: global::ProtoBuf.ProtoWriter.WriteInt32(-2200, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_2300: global::ProtoBuf.ProtoWriter.WriteInt32(-2300, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_2400: global::ProtoBuf.ProtoWriter.WriteInt32(-2400, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_2500: global::ProtoBuf.ProtoWriter.WriteInt32(-2500, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_2501: global::ProtoBuf.ProtoWriter.WriteInt32(-2501, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_2502: global::ProtoBuf.ProtoWriter.WriteInt32(-2502, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_2503: global::ProtoBuf.ProtoWriter.WriteInt32(-2503, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_2504: global::ProtoBuf.ProtoWriter.WriteInt32(-2504, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_2505: global::ProtoBuf.ProtoWriter.WriteInt32(-2505, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_2506: global::ProtoBuf.ProtoWriter.WriteInt32(-2506, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_2600: global::ProtoBuf.ProtoWriter.WriteInt32(-2600, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_2700: global::ProtoBuf.ProtoWriter.WriteInt32(-2700, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_2701: global::ProtoBuf.ProtoWriter.WriteInt32(-2701, writer);
                break;
                // These three cases sit out of numeric order. The order of case labels has no
                // effect on the output, since each label maps to exactly one value.
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_2072: global::ProtoBuf.ProtoWriter.WriteInt32(-2072, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_2073: global::ProtoBuf.ProtoWriter.WriteInt32(-2073, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_2074: global::ProtoBuf.ProtoWriter.WriteInt32(-2074, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_2800: global::ProtoBuf.ProtoWriter.WriteInt32(-2800, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_2900: global::ProtoBuf.ProtoWriter.WriteInt32(-2900, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_2901: global::ProtoBuf.ProtoWriter.WriteInt32(-2901, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_2902: global::ProtoBuf.ProtoWriter.WriteInt32(-2902, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_2903: global::ProtoBuf.ProtoWriter.WriteInt32(-2903, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_2904: global::ProtoBuf.ProtoWriter.WriteInt32(-2904, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_2905: global::ProtoBuf.ProtoWriter.WriteInt32(-2905, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_2906: global::ProtoBuf.ProtoWriter.WriteInt32(-2906, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_2907: global::ProtoBuf.ProtoWriter.WriteInt32(-2907, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_2908: global::ProtoBuf.ProtoWriter.WriteInt32(-2908, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_2909: global::ProtoBuf.ProtoWriter.WriteInt32(-2909, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_2910: global::ProtoBuf.ProtoWriter.WriteInt32(-2910, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_2911: global::ProtoBuf.ProtoWriter.WriteInt32(-2911, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_2912: global::ProtoBuf.ProtoWriter.WriteInt32(-2912, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_2913: global::ProtoBuf.ProtoWriter.WriteInt32(-2913, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_2914: global::ProtoBuf.ProtoWriter.WriteInt32(-2914, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_2915: global::ProtoBuf.ProtoWriter.WriteInt32(-2915, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_3000: global::ProtoBuf.ProtoWriter.WriteInt32(-3000, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_3001: global::ProtoBuf.ProtoWriter.WriteInt32(-3001, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_3002: global::ProtoBuf.ProtoWriter.WriteInt32(-3002, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_3003: global::ProtoBuf.ProtoWriter.WriteInt32(-3003, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_3004: global::ProtoBuf.ProtoWriter.WriteInt32(-3004, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_3005: global::ProtoBuf.ProtoWriter.WriteInt32(-3005, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_3006: global::ProtoBuf.ProtoWriter.WriteInt32(-3006, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_3007: global::ProtoBuf.ProtoWriter.WriteInt32(-3007, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_3008: global::ProtoBuf.ProtoWriter.WriteInt32(-3008, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_3009: global::ProtoBuf.ProtoWriter.WriteInt32(-3009, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_3100: global::ProtoBuf.ProtoWriter.WriteInt32(-3100, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_3101: global::ProtoBuf.ProtoWriter.WriteInt32(-3101, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_3102: global::ProtoBuf.ProtoWriter.WriteInt32(-3102, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ERROR_MINUS_3200: global::ProtoBuf.ProtoWriter.WriteInt32(-3200, writer);
                break;
                // An enum value with no case lands here. The field 1 header has already gone into
                // the writer, so the output is incomplete when the exception is thrown. Callers
                // must discard the partial message rather than send it.
                default:
                // The exception reports the offending value, which makes an unmapped member easy
                // to identify.
                global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, val0);
                break;
            }
            // Field 2 is an embedded Wallet message, written length-delimited.
            dystopia.protocol.constant.Wallet val1;
            val1 = obj.wallet;
            // A null wallet is omitted entirely. A reader then sees no field 2 and leaves its
            // wallet at whatever its default is. An empty but non-null Wallet is still sent, as a
            // header plus a zero length.
            if ((val1 != null))
            {
                // WireType.String is the length-delimited wire type used for nested messages. It
                // is required here even though no text is written.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token1;
                // StartSubItem and EndSubItem must bracket exactly the nested write, with the same
                // token. The writer uses the pair to fill in the length prefix of the embedded
                // message. An exception thrown between them leaves the writer mid-item, so the
                // buffer cannot be reused for this message.
                token1 = global::ProtoBuf.ProtoWriter.StartSubItem(val1, writer);
                // This resolves to the Wallet overload of Write, not a recursive call on
                // REnterTraining.
                Write(val1, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token1, writer);
            }
            int val2;
            // start_time is written only when non-zero. A start time of 0 is therefore
            // indistinguishable on the wire from one that was never set, and a reader gets 0
            // either way. For example, 120 costs a 1-byte header plus 1 byte, while any negative
            // value costs 10 bytes after the header.
            val2 = obj.start_time;
            if (val2 != default(int))
            {
                // Field 3 uses a plain varint, not zigzag. Only non-negative values stay short.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(val2, writer);
            }
            int val3;
            // end_time follows the same rule as start_time: zero is skipped, and a missing field 4
            // reads back as 0. This method does not check that end_time is not before start_time.
            // Any ordering between the two is left to the producer.
            val3 = obj.end_time;
            if (val3 != default(int))
            {
                // Field 4 is a varint int32, matching field 3.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(val3, writer);
            }
            int val4;
            // noti_id is also skipped when 0, so 0 cannot be sent as a real notification id
            // distinct from "none".
            val4 = obj.noti_id;
            if (val4 != default(int))
            {
                // Field 5 is a varint int32. Values from 0 to 127 fit in 1 byte after the header,
                // 128 takes 2, and negatives take 10.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(val4, writer);
            }
            // Unknown fields kept from an earlier decode of this object are re-emitted last, after
            // the known fields 1 to 5. This lets a message pass through with fields that this code
            // has no members for. Readers must tolerate fields appearing after field 5.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

    }
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
}
