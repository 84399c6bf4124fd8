public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel {

	/// <summary>
	/// Writes the fields in ascending number order: field 1 result, field 2 one length-delimited
	/// entry per character, field 3 have_slot, then any retained extension data.
	/// </summary>
	private static void Write(dystopia.protocol.character.RCharacterList value, ProtoBuf.ProtoWriter writer) {
		// The exact type comparison rejects a subclass instance instead of writing only its base
		// fields.
		if (value.GetType() != typeof(dystopia.protocol.character.RCharacterList)) {
			ThrowUnexpectedSubtype(typeof(dystopia.protocol.character.RCharacterList), value.GetType());
		}

		dystopia.protocol.packetresult.PACKETRESULT result = value.result;
		// Unlike have_slot, result gets a header even when it is 0, so field 1 is present on every
		// written message.
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		// Only the listed enum values are written; any other value goes to ThrowEnumException
		// instead of being encoded.
		switch ((int)result) {
			case 0: case -1: case -2: case -3:
			case -10: case -11: case -12: case -13: case -14: case -15: case -16: case -17: case -18: case -19:
			case -20: case -21: case -22: case -23: case -24: case -25: case -26: case -27: case -28: case -29:
			case -30: case -31: case -32: case -33: case -34: case -35: case -36: case -37: case -38:
			case -100: case -101:
			case -200: case -201:
			case -300: case -301: case -302: case -303: case -304: case -305:
			case -400: case -401: case -402:
			case 500: case -501: case -502: case -503: case -504: case -505: case -506: case -507:
			case -600:
			case -700:
			case -800: case -801: case -802: case -803: case -804:
			case -900: case -901: case -902: case -903:
			case -1000: case -1010: case -1011:
			case -1110: case -1111: case -1112: case -1113:
			case -1120: case -1130: case -1140: case -1141: case -1150:
			case -1160: case -1161: case -1162:
			case -1170: case -1171: case -1172: case -1173: case -1174: case -1175: case -1176:
			case -1180: case -1181: case -1190: case -1191:
			case -1200: case -1201:
			case -1300: case -1301: case -1302: case -1303:
			case -1400: case -1401: case -1402:
			case -1500:
			case -1600:
			case -1700: case -1701: case -1702:
			case -1800:
			case -1900: case -1901: case -1902:
			case -2000: case -2001:
			case -2100:
			case -2200:
			case -2300:
			case -2400:
			case -2500: case -2501: case -2502: case -2503: case -2504: case -2505: case -2506:
			case -2600:
			case -2700: case -2701:
			case -2072: case -2073: case -2074:
			case -2800:
			case -2900: case -2901: case -2902: case -2903: case -2904: case -2905: case -2906: case -2907:
			case -2908: case -2909: case -2910: case -2911: case -2912: case -2913: case -2914: case -2915:
			case -3000: case -3001: case -3002: case -3003: case -3004: case -3005: case -3006: case -3007:
			case -3008: case -3009:
			case -3100: case -3101: case -3102:
			case -3200:
				// Protobuf int32 varints sign-extend negative values to 64 bits, so -1 takes ten
				// bytes on the wire.
				ProtoBuf.ProtoWriter.WriteInt32((int)result, writer);
				break;
			default:
				ProtoBuf.ProtoWriter.ThrowEnumException(writer, result);
				break;
		}

		System.Collections.Generic.List<dystopia.protocol.character.Character> characters = value.character;
		// A null list and an empty list both produce no field 2 entries, so a reader cannot tell
		// them apart.
		if (characters != null) {
			foreach (dystopia.protocol.character.Character character in characters) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
				// StartSubItem and EndSubItem bracket the nested Write so that the character's
				// byte length can be written as its prefix.
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(character, writer);
				Write(character, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
		}

		int haveSlot = value.have_slot;
		// Zero is the protobuf default and is omitted; a reader that finds no field 3 leaves
		// have_slot at 0.
		if (haveSlot != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(haveSlot, writer);
		}

		// Re-emits the unknown fields held in the extension object after all known fields.
		ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
	}
}
