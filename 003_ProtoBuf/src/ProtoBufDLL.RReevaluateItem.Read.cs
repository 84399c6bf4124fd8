public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Deserializes one RReevaluateItem message from a protobuf-net reader. It fills the instance
    /// passed in, or builds a new one when that is null. Field headers are handled as they arrive,
    /// in whatever order the wire carries them, until the reader reports the end of the current
    /// message. Fields 2, 3 and 4 call other Read overloads of this partial class, picked by the
    /// static type of the first argument. The returned object is never null: a message with no
    /// fields still yields an empty RReevaluateItem.
    /// </summary>
    private static dystopia.protocol.inventory.RReevaluateItem Read(dystopia.protocol.inventory.RReevaluateItem instance, ProtoBuf.ProtoReader source)
	{
		// Holds the enum decoded from field 1. It is declared outside the loop so the case bodies
		// can assign it. The default initializer lets the compiler treat it as definitely
		// assigned, since only the matching cases write it and the default branch calls a thrower
		// the compiler cannot see through.
		dystopia.protocol.packetresult.PACKETRESULT parsedResult = default(dystopia.protocol.packetresult.PACKETRESULT);
		int num;
		// ReadFieldHeader returns the next field number, or 0 once the message, or the sub-item
		// window a caller opened, has been fully read; that 0 ends the loop. A field number that
		// appears twice is handled twice, so later occurrences overwrite or merge into earlier
		// ones.
		while ((num = source.ReadFieldHeader()) > 0)
		{
			// Field numbers map to members: 1 to result, 2 to before_reevaluate_item, 3 to
			// after_reevaluate_item and 4 to wallet. Any other number goes to the default branch.
			switch (num)
			{
			// Field 1 carries the result code, which is checked against a fixed list of allowed
			// values before it is stored.
			case 1:
			{
				// Each case creates the instance lazily, at the first field that needs it. A
				// caller-supplied instance is therefore filled in place, and only a null argument
				// leads to a fresh object.
				if (instance == null)
				{
					dystopia.protocol.inventory.RReevaluateItem rReevaluateItem2 = (instance = new dystopia.protocol.inventory.RReevaluateItem());
					// NoteObject registers the newly created object with the reader, which
					// protobuf-net uses to track objects built during a read. Doing this before
					// any nested reads means the object is already known while its children are
					// being built.
					ProtoBuf.ProtoReader.NoteObject(rReevaluateItem2, source);
				}
				// The enum travels as a varint-encoded Int32. Under standard protobuf rules a
				// negative value takes a ten-byte varint, and ReadInt32 turns it back into the
				// signed number; for example, wire -11 comes back as -11.
				int rawResult = source.ReadInt32();
                // Only values listed as cases are accepted. Each one is cast to PACKETRESULT with
                // the same number, so the mapping is identity and the switch acts as an
                // allow-list. A new PACKETRESULT member needs a matching case here, or messages
                // carrying it will fail to decode.
                switch (rawResult) {
                // Example: a wire varint of 0 matches here, and result becomes the enum's zero
                // value. A wire value of 7 matches no case and reaches the default branch below.
                case 0:
                    // No cast is written because the constant 0 converts implicitly to any enum
                    // type in C#.
                    parsedResult = 0;
                    break;
                case -1:
			        // unchecked keeps the constant conversion from being rejected at compile time
			        // as an overflow. The number itself passes through, so wire -1 yields
			        // (PACKETRESULT)(-1).
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1));
                    break;
                case -2:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2));
                    break;
                case -3:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-3));
                    break;
                case -10:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-10));
                    break;
                case -11:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-11));
                    break;
                case -12:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-12));
                    break;
                case -13:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-13));
                    break;
                case -14:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-14));
                    break;
                case -15:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-15));
                    break;
                case -16:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-16));
                    break;
                case -17:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-17));
                    break;
                case -18:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-18));
                    break;
                case -19:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-19));
                    break;
                case -20:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-20));
                    break;
                case -21:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-21));
                    break;
                case -22:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-22));
                    break;
                case -23:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-23));
                    break;
                case -24:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-24));
                    break;
                case -25:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-25));
                    break;
                case -26:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-26));
                    break;
                case -27:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-27));
                    break;
                case -28:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-28));
                    break;
                case -29:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-29));
                    break;
                case -30:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-30));
                    break;
                case -31:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-31));
                    break;
                case -32:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-32));
                    break;
                case -33:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-33));
                    break;
                case -34:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-34));
                    break;
                case -35:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-35));
                    break;
                case -36:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-36));
                    break;
                case -37:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-37));
                    break;
                case -38:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-38));
                    break;
                case -100:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-100));
                    break;
                case -101:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-101));
                    break;
                case -200:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-200));
                    break;
                case -201:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-201));
                    break;
                case -300:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-300));
                    break;
                case -301:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-301));
                    break;
                case -302:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-302));
                    break;
                case -303:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-303));
                    break;
                case -304:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-304));
                    break;
                case -305:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-305));
                    break;
                case -400:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-400));
                    break;
                case -401:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-401));
                    break;
                case -402:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-402));
                    break;
                case 500:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)500);
                    break;
                case -501:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-501));
                    break;
                case -502:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-502));
                    break;
                case -503:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-503));
                    break;
                case -504:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-504));
                    break;
                case -505:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-505));
                    break;
                case -506:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-506));
                    break;
                case -507:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-507));
                    break;
                case -600:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-600));
                    break;
                case -700:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-700));
                    break;
                case -800:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-800));
                    break;
                case -801:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-801));
                    break;
                case -802:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-802));
                    break;
                case -803:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-803));
                    break;
                case -804:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-804));
                    break;
                case -900:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-900));
                    break;
                case -901:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-901));
                    break;
                case -902:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-902));
                    break;
                case -903:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-903));
                    break;
                case -1000:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1000));
                    break;
                case -1010:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1010));
                    break;
                case -1011:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1011));
                    break;
                case -1110:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1110));
                    break;
                case -1111:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1111));
                    break;
                case -1112:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1112));
                    break;
                case -1113:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1113));
                    break;
                case -1120:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1120));
                    break;
                case -1130:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1130));
                    break;
                case -1140:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1140));
                    break;
                case -1141:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1141));
                    break;
                case -1150:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1150));
                    break;
                case -1160:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1160));
                    break;
                case -1161:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1161));
                    break;
                case -1162:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1162));
                    break;
                case -1170:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1170));
                    break;
                case -1171:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1171));
                    break;
                case -1172:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1172));
                    break;
                case -1173:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1173));
                    break;
                case -1174:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1174));
                    break;
                case -1175:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1175));
                    break;
                case -1176:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1176));
                    break;
                case -1180:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1180));
                    break;
                case -1181:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1181));
                    break;
                case -1190:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1190));
                    break;
                case -1191:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1191));
                    break;
                case -1200:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1200));
                    break;
                case -1201:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1201));
                    break;
                case -1300:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1300));
                    break;
                case -1301:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1301));
                    break;
                case -1302:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1302));
                    break;
                case -1303:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1303));
                    break;
                case -1400:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1400));
                    break;
                case -1401:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1401));
                    break;
                case -1402:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1402));
                    break;
                case -1500:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1500));
                    break;
                case -1600:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1600));
                    break;
                case -1700:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1700));
                    break;
                case -1701:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1701));
                    break;
                case -1702:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1702));
                    break;
                case -1800:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1800));
                    break;
                case -1900:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1900));
                    break;
                case -1901:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1901));
                    break;
                case -1902:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-1902));
                    break;
                case -2000:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2000));
                    break;
                case -2001:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2001));
                    break;
                case -2100:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2100));
                    break;
                case -2200:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2200));
                    break;
                case -2300:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2300));
                    break;
                case -2400:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2400));
                    break;
                case -2500:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2500));
                    break;
                case -2501:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2501));
                    break;
                case -2502:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2502));
                    break;
                case -2503:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2503));
                    break;
                case -2504:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2504));
                    break;
                case -2505:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2505));
                    break;
                case -2506:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2506));
                    break;
                case -2600:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2600));
                    break;
                case -2700:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2700));
                    break;
                case -2701:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2701));
                    break;
                // Matching in a C# switch does not depend on the order of the cases, so these
                // values listed after -2701 match exactly as they would in sorted order.
                case -2072:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2072));
                    break;
                case -2073:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2073));
                    break;
                case -2074:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2074));
                    break;
                case -2800:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2800));
                    break;
                case -2900:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2900));
                    break;
                case -2901:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2901));
                    break;
                case -2902:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2902));
                    break;
                case -2903:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2903));
                    break;
                case -2904:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2904));
                    break;
                case -2905:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2905));
                    break;
                case -2906:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2906));
                    break;
                case -2907:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2907));
                    break;
                case -2908:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2908));
                    break;
                case -2909:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2909));
                    break;
                case -2910:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2910));
                    break;
                case -2911:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2911));
                    break;
                case -2912:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2912));
                    break;
                case -2913:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2913));
                    break;
                case -2914:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2914));
                    break;
                case -2915:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-2915));
                    break;
                case -3000:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-3000));
                    break;
                case -3001:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-3001));
                    break;
                case -3002:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-3002));
                    break;
                case -3003:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-3003));
                    break;
                case -3004:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-3004));
                    break;
                case -3005:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-3005));
                    break;
                case -3006:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-3006));
                    break;
                case -3007:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-3007));
                    break;
                case -3008:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-3008));
                    break;
                case -3009:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-3009));
                    break;
                case -3100:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-3100));
                    break;
                case -3101:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-3101));
                    break;
                case -3102:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-3102));
                    break;
                case -3200:
			        parsedResult = unchecked((dystopia.protocol.packetresult.PACKETRESULT)(-3200));
                    break;
                default:
				// Any Int32 not listed above makes the reader throw through ThrowEnumException,
				// which names PACKETRESULT and the offending value. When that happens the break is
				// not reached, and the partly filled instance is not returned to the caller.
				source.ThrowEnumException(typeof(dystopia.protocol.packetresult.PACKETRESULT), rawResult);
                    break;
                }
				// The value is stored only after validation, so an unlisted number never reaches
				// instance.result. If field 1 occurs more than once, the last occurrence wins.
				dystopia.protocol.packetresult.PACKETRESULT result = parsedResult;
				instance.result = result;
				break;
			}
			// Field 2 is a nested Item message, read as a delimited sub-message.
			case 2:
			{
				if (instance == null)
				{
					dystopia.protocol.inventory.RReevaluateItem rReevaluateItem3 = (instance = new dystopia.protocol.inventory.RReevaluateItem());
					ProtoBuf.ProtoReader.NoteObject(rReevaluateItem3, source);
				}
				// The current value is handed to the nested Read. A repeated field 2, or an
				// instance that arrived pre-filled, is therefore merged into the existing Item
				// instead of being replaced, following protobuf's merge rule for embedded
				// messages.
				dystopia.protocol.item.Item item = instance.before_reevaluate_item;
				// For a length-prefixed field, StartSubItem reads the length and limits the reader
				// to that many bytes. The nested Read's loop then stops at the sub-message's end,
				// where ReadFieldHeader returns 0, instead of consuming RReevaluateItem's own
				// fields. The token must be handed back to EndSubItem.
				ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(source);
				// This resolves to the Item overload of Read in this partial class. It fills the
				// object it was given, or works on a new one when given null.
				dystopia.protocol.item.Item item2 = Read((item != null) ? item : null, source);
				// EndSubItem restores the outer limit and checks that the nested read stopped at
				// the window's end. Without it, the reader would stay confined to the Item window
				// and fields 3 and 4 could not be read.
				ProtoBuf.ProtoReader.EndSubItem(token2, source);
				dystopia.protocol.item.Item item3 = item2;
				// Only a non-null result is assigned, so a null from the nested read never clears
				// a member that is already set.
				if (item3 != null)
				{
					instance.before_reevaluate_item = item3;
				}
				break;
			}
			// Field 3 follows the same sub-message steps as field 2 but targets
			// after_reevaluate_item. The two Item members are read independently, so either may be
			// absent from the wire and keep its prior value.
			case 3:
			{
				if (instance == null)
				{
					dystopia.protocol.inventory.RReevaluateItem rReevaluateItem4 = (instance = new dystopia.protocol.inventory.RReevaluateItem());
					ProtoBuf.ProtoReader.NoteObject(rReevaluateItem4, source);
				}
				// Same merge rule as field 2: the existing after_reevaluate_item is reused when
				// present.
				dystopia.protocol.item.Item item4 = instance.after_reevaluate_item;
				// Opens the window for field 3's bytes. Its token is separate from field 2's, and
				// each token is closed within the same case that opened it.
				ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoReader.StartSubItem(source);
				dystopia.protocol.item.Item item5 = Read((item4 != null) ? item4 : null, source);
				// Closing the window here returns the reader to the RReevaluateItem level before
				// the next header is read.
				ProtoBuf.ProtoReader.EndSubItem(token3, source);
				dystopia.protocol.item.Item item6 = item5;
				if (item6 != null)
				{
					instance.after_reevaluate_item = item6;
				}
				break;
			}
			// Field 4 reads a nested Wallet message with the same start, read and end sequence.
			case 4:
			{
				if (instance == null)
				{
					dystopia.protocol.inventory.RReevaluateItem rReevaluateItem5 = (instance = new dystopia.protocol.inventory.RReevaluateItem());
					ProtoBuf.ProtoReader.NoteObject(rReevaluateItem5, source);
				}
				// Passing the existing wallet lets a repeated field 4 merge into one Wallet
				// instead of keeping only the last occurrence.
				dystopia.protocol.constant.Wallet wallet = instance.wallet;
				ProtoBuf.SubItemToken token4 = ProtoBuf.ProtoReader.StartSubItem(source);
				// Resolves to the Wallet overload of Read by the static type of its argument.
				dystopia.protocol.constant.Wallet wallet2 = Read((wallet != null) ? wallet : null, source);
				// Balances the StartSubItem above. Without it, the outer loop would go on reading
				// inside the Wallet window.
				ProtoBuf.ProtoReader.EndSubItem(token4, source);
				dystopia.protocol.constant.Wallet wallet3 = wallet2;
				// A null result leaves the prior wallet untouched.
				if (wallet3 != null)
				{
					instance.wallet = wallet3;
				}
				break;
			}
            // Unknown field numbers still need an instance, because their bytes are kept on it.
            default:
				if (instance == null)
				{
					dystopia.protocol.inventory.RReevaluateItem rReevaluateItem = (instance = new dystopia.protocol.inventory.RReevaluateItem());
					ProtoBuf.ProtoReader.NoteObject(rReevaluateItem, source);
				}
				// AppendExtensionData passes the current field to the instance's extension data
				// and consumes its bytes, so the loop can move on to the next header. This lets a
				// message still be read when it carries field numbers that have no case here.
				source.AppendExtensionData(instance);
				break;
			}
		}
		// Reached when the loop ended without any field creating the instance, as with an empty
		// message and a null argument. A fresh object is still created and noted, which is why the
		// method never returns null.
		if (instance == null)
		{
			dystopia.protocol.inventory.RReevaluateItem rReevaluateItem = (instance = new dystopia.protocol.inventory.RReevaluateItem());
			ProtoBuf.ProtoReader.NoteObject(rReevaluateItem, source);
		}
		// Returns the caller's instance when it was non-null, otherwise the one created during
		// this read.
		return instance;
	}
}
