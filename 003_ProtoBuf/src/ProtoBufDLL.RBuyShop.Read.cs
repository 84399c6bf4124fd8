public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// This reads one RBuyShop from the reader's current message. If an instance is given, fields
    /// are merged into it; otherwise a new one is made. Result codes are checked against a fixed
    /// list, the wallet and support shop are merged as nested messages, purchased rewards are read
    /// as a repeated nested field, and any other field is stored as extension data.
    /// </summary>
    private static dystopia.protocol.shop.RBuyShop Read(dystopia.protocol.shop.RBuyShop instance, ProtoBuf.ProtoReader source)
    {
        // This holds the last decoded result code between the switch and the assignment below. It
        // starts at the enum default, which is the value for 0, but it is only ever stored after a
        // case matched.
        dystopia.protocol.packetresult.PACKETRESULT __enumValue = default(dystopia.protocol.packetresult.PACKETRESULT);
        int num;
        // ReadFieldHeader returns 0 at the end of the current message or sub-message, which ends
        // the loop. Fields can arrive in any order and any number of times, and each branch
        // continues back here for the next header.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        // The instance is created lazily, at the first field that needs it. The
                        // same check is repeated in every branch, because any field may come first
                        // on the wire.
                        if (instance == null)
                        {
                            instance = new dystopia.protocol.shop.RBuyShop();
                            // NoteObject registers the new object with the reader straight after
                            // it is constructed and before its fields are filled. This keeps the
                            // reader's object tracking in step with creation order.
                            ProtoBuf.ProtoReader.NoteObject((object)instance, source);
                        }
                        // The result code is read as a plain int32 varint first so that it can be
                        // validated before it is converted to the enum.
                        int rawValue = source.ReadInt32();
                        // Each accepted wire value maps to the enum member with the same number,
                        // for example -1174 becomes (PACKETRESULT)(-1174). The switch only checks
                        // that the number belongs to the known set; it does not translate it.
                        switch (rawValue)
                        {
                            case 0: __enumValue = (dystopia.protocol.packetresult.PACKETRESULT)0; break;
                            // The unchecked casts let the negative constants be written as enum
                            // values without compile-time overflow checks. Negative numbers are
                            // most of the result codes here, and 0 and 500 are the only
                            // non-negative ones accepted.
                            case -1: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1)); break;
                            case -2: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2)); break;
                            case -3: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-3)); break;
                            case -10: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-10)); break;
                            case -11: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-11)); break;
                            case -12: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-12)); break;
                            case -13: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-13)); break;
                            case -14: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-14)); break;
                            case -15: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-15)); break;
                            case -16: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-16)); break;
                            case -17: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-17)); break;
                            case -18: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-18)); break;
                            case -19: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-19)); break;
                            case -20: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-20)); break;
                            case -21: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-21)); break;
                            case -22: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-22)); break;
                            case -23: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-23)); break;
                            case -24: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-24)); break;
                            case -25: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-25)); break;
                            case -26: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-26)); break;
                            case -27: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-27)); break;
                            case -28: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-28)); break;
                            case -29: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-29)); break;
                            case -30: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-30)); break;
                            case -31: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-31)); break;
                            case -32: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-32)); break;
                            case -33: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-33)); break;
                            case -34: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-34)); break;
                            case -35: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-35)); break;
                            case -36: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-36)); break;
                            case -37: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-37)); break;
                            case -38: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-38)); break;
                            case -100: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-100)); break;
                            case -101: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-101)); break;
                            case -200: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-200)); break;
                            case -201: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-201)); break;
                            case -300: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-300)); break;
                            case -301: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-301)); break;
                            case -302: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-302)); break;
                            case -303: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-303)); break;
                            case -304: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-304)); break;
                            case -305: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-305)); break;
                            case -400: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-400)); break;
                            case -401: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-401)); break;
                            case -402: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-402)); break;
                            case 500: __enumValue = (dystopia.protocol.packetresult.PACKETRESULT)500; break;
                            case -501: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-501)); break;
                            case -502: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-502)); break;
                            case -503: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-503)); break;
                            case -504: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-504)); break;
                            case -505: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-505)); break;
                            case -506: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-506)); break;
                            case -507: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-507)); break;
                            case -600: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-600)); break;
                            case -700: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-700)); break;
                            case -800: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-800)); break;
                            case -801: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-801)); break;
                            case -802: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-802)); break;
                            case -803: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-803)); break;
                            case -804: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-804)); break;
                            case -900: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-900)); break;
                            case -901: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-901)); break;
                            case -902: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-902)); break;
                            case -903: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-903)); break;
                            case -1000: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1000)); break;
                            case -1010: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1010)); break;
                            case -1011: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1011)); break;
                            case -1110: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1110)); break;
                            case -1111: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1111)); break;
                            case -1112: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1112)); break;
                            case -1113: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1113)); break;
                            case -1120: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1120)); break;
                            case -1130: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1130)); break;
                            case -1140: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1140)); break;
                            case -1141: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1141)); break;
                            case -1150: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1150)); break;
                            case -1160: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1160)); break;
                            case -1161: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1161)); break;
                            case -1162: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1162)); break;
                            case -1170: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1170)); break;
                            case -1171: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1171)); break;
                            case -1172: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1172)); break;
                            case -1173: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1173)); break;
                            case -1174: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1174)); break;
                            case -1175: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1175)); break;
                            case -1176: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1176)); break;
                            case -1180: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1180)); break;
                            case -1181: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1181)); break;
                            case -1190: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1190)); break;
                            case -1191: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1191)); break;
                            case -1200: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1200)); break;
                            case -1201: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1201)); break;
                            case -1300: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1300)); break;
                            case -1301: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1301)); break;
                            case -1302: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1302)); break;
                            case -1303: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1303)); break;
                            case -1400: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1400)); break;
                            case -1401: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1401)); break;
                            case -1402: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1402)); break;
                            case -1500: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1500)); break;
                            case -1600: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1600)); break;
                            case -1700: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1700)); break;
                            case -1701: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1701)); break;
                            case -1702: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1702)); break;
                            case -1800: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1800)); break;
                            case -1900: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1900)); break;
                            case -1901: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1901)); break;
                            case -1902: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1902)); break;
                            case -2000: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2000)); break;
                            case -2001: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2001)); break;
                            case -2100: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2100)); break;
                            case -2200: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2200)); break;
                            case -2300: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2300)); break;
                            case -2400: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2400)); break;
                            case -2500: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2500)); break;
                            case -2501: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2501)); break;
                            case -2502: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2502)); break;
                            case -2503: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2503)); break;
                            case -2504: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2504)); break;
                            case -2505: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2505)); break;
                            case -2506: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2506)); break;
                            case -2600: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2600)); break;
                            case -2700: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2700)); break;
                            case -2701: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2701)); break;
                            case -2072: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2072)); break;
                            case -2073: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2073)); break;
                            case -2074: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2074)); break;
                            case -2800: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2800)); break;
                            case -2900: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2900)); break;
                            case -2901: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2901)); break;
                            case -2902: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2902)); break;
                            case -2903: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2903)); break;
                            case -2904: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2904)); break;
                            case -2905: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2905)); break;
                            case -2906: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2906)); break;
                            case -2907: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2907)); break;
                            case -2908: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2908)); break;
                            case -2909: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2909)); break;
                            case -2910: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2910)); break;
                            case -2911: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2911)); break;
                            case -2912: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2912)); break;
                            case -2913: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2913)); break;
                            case -2914: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2914)); break;
                            case -2915: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2915)); break;
                            case -3000: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-3000)); break;
                            case -3001: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-3001)); break;
                            case -3002: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-3002)); break;
                            case -3003: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-3003)); break;
                            case -3004: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-3004)); break;
                            case -3005: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-3005)); break;
                            case -3006: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-3006)); break;
                            case -3007: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-3007)); break;
                            case -3008: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-3008)); break;
                            case -3009: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-3009)); break;
                            case -3100: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-3100)); break;
                            case -3101: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-3101)); break;
                            case -3102: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-3102)); break;
                            case -3200: __enumValue = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-3200)); break;
                            // A value outside the listed codes throws here instead of being
                            // stored, so the whole message fails to read. A new server result code
                            // needs its own case added above, or every reply carrying it is
                            // rejected.
                            default: source.ThrowEnumException(typeof(dystopia.protocol.packetresult.PACKETRESULT), rawValue); break;
                        }
                        // If field 1 appears more than once in a message, each later value
                        // overwrites the earlier one, so the last occurrence wins.
                        instance.result = __enumValue;
                        continue;
                    }
                case 2:
                    {
                        if (instance == null)
                        {
                            instance = new dystopia.protocol.shop.RBuyShop();
                            ProtoBuf.ProtoReader.NoteObject((object)instance, source);
                        }
                        dystopia.protocol.constant.Wallet val5 = instance.wallet;
                        // StartSubItem limits the nested read to the length-prefixed bytes of this
                        // field. EndSubItem must be called with the same token after the inner
                        // Read, or the reader's position and nesting state stay wrong for the
                        // fields that follow.
                        ProtoBuf.SubItemToken val6 = ProtoBuf.ProtoReader.StartSubItem(source);
                        // The existing wallet is passed in so that a repeated field 2 merges into
                        // the same object rather than replacing it, as protobuf merge rules
                        // require. When there is no existing wallet, the inner Read creates one.
                        dystopia.protocol.constant.Wallet val7 = Read(val5, source);
                        ProtoBuf.ProtoReader.EndSubItem(val6, source);
                        dystopia.protocol.constant.Wallet val3 = val7;
                        // The result is assigned only when it is non-null, so a read that yields
                        // null leaves any earlier wallet in place.
                        if (val3 != null)
                        {
                            instance.wallet = val3;
                        }
                        continue;
                    }
                case 3:
                    {
                        if (instance == null)
                        {
                            instance = new dystopia.protocol.shop.RBuyShop();
                            ProtoBuf.ProtoReader.NoteObject((object)instance, source);
                        }
                        // The existing list is taken so that repeated occurrences of field 3 add
                        // to what was already read, rather than replacing it.
                        System.Collections.Generic.List<dystopia.protocol.reward.Reward> list = instance.buy_products;
                        if (list == null)
                        {
                            list = new System.Collections.Generic.List<dystopia.protocol.reward.Reward>();
                        }
                        // This remembers the field number of the repeated entry, so the loop below
                        // keeps consuming consecutive entries for field 3 without going back
                        // through the outer switch.
                        int fieldNumber = source.FieldNumber;
                        // The do/while runs at least once, because the header for the first entry
                        // has already been read by the outer loop.
                        do
                        {
                            System.Collections.Generic.List<dystopia.protocol.reward.Reward> val13 = list;
                            ProtoBuf.SubItemToken val14 = ProtoBuf.ProtoReader.StartSubItem(source);
                            // Each entry is read into a fresh Reward by passing null, so entries
                            // are never merged into an earlier element. They are appended in wire
                            // order.
                            dystopia.protocol.reward.Reward val15 = Read((dystopia.protocol.reward.Reward)null, source);
                            ProtoBuf.ProtoReader.EndSubItem(val14, source);
                            // Duplicates are kept. Two identical rewards on the wire become two
                            // list elements.
                            val13.Add(val15);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                        continue;
                    }
                case 4:
                    {
                        if (instance == null)
                        {
                            instance = new dystopia.protocol.shop.RBuyShop();
                            ProtoBuf.ProtoReader.NoteObject((object)instance, source);
                        }
                        // The support shop section follows the same merge pattern as the wallet.
                        // The current object is handed to the nested reader, and a later
                        // occurrence of field 4 updates it instead of starting over.
                        dystopia.protocol.shop.SupportShop val16 = instance.support_shop;
                        ProtoBuf.SubItemToken val17 = ProtoBuf.ProtoReader.StartSubItem(source);
                        dystopia.protocol.shop.SupportShop val18 = Read(val16, source);
                        ProtoBuf.ProtoReader.EndSubItem(val17, source);
                        dystopia.protocol.shop.SupportShop val12 = val18;
                        // A null result never clears an already populated support_shop.
                        if (val12 != null)
                        {
                            instance.support_shop = val12;
                        }
                        continue;
                    }
                default:
                    {
                        if (instance == null)
                        {
                            instance = new dystopia.protocol.shop.RBuyShop();
                            ProtoBuf.ProtoReader.NoteObject((object)instance, source);
                        }
                        // Unrecognised field numbers are kept on the instance rather than skipped.
                        // This lets data from a newer message layout survive a read and write
                        // round trip. It requires RBuyShop to implement IExtensible.
                        source.AppendExtensionData((ProtoBuf.IExtensible)instance);
                        continue;
                    }
            }
        }
        // An empty message, or one that contained no fields, still produces a non-null RBuyShop
        // with every member at its default. Callers therefore never receive null when they pass
        // null in.
        if (instance == null)
        {
            instance = new dystopia.protocol.shop.RBuyShop();
            ProtoBuf.ProtoReader.NoteObject((object)instance, source);
        }
        // The returned object is the same one passed in whenever the caller supplied a non-null
        // instance.
        return instance;
    }
}
