public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Serializes one RIsRegistered as a single protobuf field (field 1, the result code), followed
	/// by any stored extension data. The caller supplies a writer that is already positioned inside
	/// this message. The method writes no length prefix or end marker of its own. Control runs
	/// straight through: the exact-type check, the field header, the value chosen by the switch,
	/// then the extension data.
	/// </summary>
	private static void Write(dystopia.protocol.login.RIsRegistered message, ProtoBuf.ProtoWriter writer)
	{
		// Compares the runtime type by reference against the exact RIsRegistered type, so a
		// derived class is rejected even though it would pass an is-check. A null message fails
		// before the comparison, because calling GetType on null raises NullReferenceException.
		if(!ReferenceEquals(((object)message).GetType(), typeof(dystopia.protocol.login.RIsRegistered)))
		{
			// Reports both the expected and the actual type. Nothing has been written to the
			// writer at this point, so a rejected subtype leaves the output untouched.
			ThrowUnexpectedSubtype(typeof(dystopia.protocol.login.RIsRegistered), ((object)message).GetType());
		}
		// The field is read once into a local, so the switch and the fallback in the default
		// branch see the same value.
		dystopia.protocol.packetresult.PACKETRESULT result = message.result;
		// Field number 1 with the varint wire type gives the tag byte (1 << 3) | 0 = 0x08. The
		// header goes out before the value is checked, so when the default branch is taken the tag
		// is already in the output with no value after it.
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		// The enum is cast to its int value so it can be matched against integer constants. Each
		// case writes back exactly the number it matched, so the wire value is the enum's numeric
		// value. The switch therefore serves only as a list of accepted values, and a value passes
		// only if it has its own case.
		switch((int)result)
		{
			// Zero encodes as the single varint byte 0x00, so together with the tag the whole
			// field is two bytes: 0x08 0x00.
			case 0:
				// WriteInt32 emits only the varint value, because the tag came from
				// WriteFieldHeader above. The two calls must stay in that order for the field to
				// decode.
				ProtoBuf.ProtoWriter.WriteInt32(0, writer);
				break;
			// Under the protobuf varint rules, negative numbers written through WriteInt32 are
			// sign-extended to 64 bits. So -1 takes ten bytes after the tag rather than one, and
			// every negative case here costs the same ten bytes whatever its magnitude.
			case -1:
				ProtoBuf.ProtoWriter.WriteInt32(-1, writer);
				break;
			case -2:
				ProtoBuf.ProtoWriter.WriteInt32(-2, writer);
				break;
			case -3:
				ProtoBuf.ProtoWriter.WriteInt32(-3, writer);
				break;
			case -10:
				ProtoBuf.ProtoWriter.WriteInt32(-10, writer);
				break;
			case -11:
				ProtoBuf.ProtoWriter.WriteInt32(-11, writer);
				break;
			case -12:
				ProtoBuf.ProtoWriter.WriteInt32(-12, writer);
				break;
			case -13:
				ProtoBuf.ProtoWriter.WriteInt32(-13, writer);
				break;
			case -14:
				ProtoBuf.ProtoWriter.WriteInt32(-14, writer);
				break;
			case -15:
				ProtoBuf.ProtoWriter.WriteInt32(-15, writer);
				break;
			case -16:
				ProtoBuf.ProtoWriter.WriteInt32(-16, writer);
				break;
			case -17:
				ProtoBuf.ProtoWriter.WriteInt32(-17, writer);
				break;
			case -18:
				ProtoBuf.ProtoWriter.WriteInt32(-18, writer);
				break;
			case -19:
				ProtoBuf.ProtoWriter.WriteInt32(-19, writer);
				break;
			case -20:
				ProtoBuf.ProtoWriter.WriteInt32(-20, writer);
				break;
			case -21:
				ProtoBuf.ProtoWriter.WriteInt32(-21, writer);
				break;
			case -22:
				ProtoBuf.ProtoWriter.WriteInt32(-22, writer);
				break;
			case -23:
				ProtoBuf.ProtoWriter.WriteInt32(-23, writer);
				break;
			case -24:
				ProtoBuf.ProtoWriter.WriteInt32(-24, writer);
				break;
			case -25:
				ProtoBuf.ProtoWriter.WriteInt32(-25, writer);
				break;
			case -26:
				ProtoBuf.ProtoWriter.WriteInt32(-26, writer);
				break;
			case -27:
				ProtoBuf.ProtoWriter.WriteInt32(-27, writer);
				break;
			case -28:
				ProtoBuf.ProtoWriter.WriteInt32(-28, writer);
				break;
			case -29:
				ProtoBuf.ProtoWriter.WriteInt32(-29, writer);
				break;
			case -30:
				ProtoBuf.ProtoWriter.WriteInt32(-30, writer);
				break;
			case -31:
				ProtoBuf.ProtoWriter.WriteInt32(-31, writer);
				break;
			case -32:
				ProtoBuf.ProtoWriter.WriteInt32(-32, writer);
				break;
			case -33:
				ProtoBuf.ProtoWriter.WriteInt32(-33, writer);
				break;
			case -34:
				ProtoBuf.ProtoWriter.WriteInt32(-34, writer);
				break;
			case -35:
				ProtoBuf.ProtoWriter.WriteInt32(-35, writer);
				break;
			case -36:
				ProtoBuf.ProtoWriter.WriteInt32(-36, writer);
				break;
			case -37:
				ProtoBuf.ProtoWriter.WriteInt32(-37, writer);
				break;
			case -38:
				ProtoBuf.ProtoWriter.WriteInt32(-38, writer);
				break;
			// From here on, the accepted values form sparse blocks rather than one run. A number
			// that falls between blocks, such as -39 or -99, has no case and goes to the default
			// branch.
			case -100:
				ProtoBuf.ProtoWriter.WriteInt32(-100, writer);
				break;
			case -101:
				ProtoBuf.ProtoWriter.WriteInt32(-101, writer);
				break;
			case -200:
				ProtoBuf.ProtoWriter.WriteInt32(-200, writer);
				break;
			case -201:
				ProtoBuf.ProtoWriter.WriteInt32(-201, writer);
				break;
			case -300:
				ProtoBuf.ProtoWriter.WriteInt32(-300, writer);
				break;
			case -301:
				ProtoBuf.ProtoWriter.WriteInt32(-301, writer);
				break;
			case -302:
				ProtoBuf.ProtoWriter.WriteInt32(-302, writer);
				break;
			case -303:
				ProtoBuf.ProtoWriter.WriteInt32(-303, writer);
				break;
			case -304:
				ProtoBuf.ProtoWriter.WriteInt32(-304, writer);
				break;
			case -305:
				ProtoBuf.ProtoWriter.WriteInt32(-305, writer);
				break;
			case -400:
				ProtoBuf.ProtoWriter.WriteInt32(-400, writer);
				break;
			case -401:
				ProtoBuf.ProtoWriter.WriteInt32(-401, writer);
				break;
			case -402:
				ProtoBuf.ProtoWriter.WriteInt32(-402, writer);
				break;
			// 500 is above 127, so its varint takes two bytes. The low seven bits 0x74 get the
			// continuation bit to make 0xF4, and 500 >> 7 = 3 gives 0x03.
			case 500:
				ProtoBuf.ProtoWriter.WriteInt32(500, writer);
				break;
			case -501:
				ProtoBuf.ProtoWriter.WriteInt32(-501, writer);
				break;
			case -502:
				ProtoBuf.ProtoWriter.WriteInt32(-502, writer);
				break;
			case -503:
				ProtoBuf.ProtoWriter.WriteInt32(-503, writer);
				break;
			case -504:
				ProtoBuf.ProtoWriter.WriteInt32(-504, writer);
				break;
			case -505:
				ProtoBuf.ProtoWriter.WriteInt32(-505, writer);
				break;
			case -506:
				ProtoBuf.ProtoWriter.WriteInt32(-506, writer);
				break;
			case -507:
				ProtoBuf.ProtoWriter.WriteInt32(-507, writer);
				break;
			case -600:
				ProtoBuf.ProtoWriter.WriteInt32(-600, writer);
				break;
			case -700:
				ProtoBuf.ProtoWriter.WriteInt32(-700, writer);
				break;
			case -800:
				ProtoBuf.ProtoWriter.WriteInt32(-800, writer);
				break;
			case -801:
				ProtoBuf.ProtoWriter.WriteInt32(-801, writer);
				break;
			case -802:
				ProtoBuf.ProtoWriter.WriteInt32(-802, writer);
				break;
			case -803:
				ProtoBuf.ProtoWriter.WriteInt32(-803, writer);
				break;
			case -804:
				ProtoBuf.ProtoWriter.WriteInt32(-804, writer);
				break;
			case -900:
				ProtoBuf.ProtoWriter.WriteInt32(-900, writer);
				break;
			case -901:
				ProtoBuf.ProtoWriter.WriteInt32(-901, writer);
				break;
			case -902:
				ProtoBuf.ProtoWriter.WriteInt32(-902, writer);
				break;
			case -903:
				ProtoBuf.ProtoWriter.WriteInt32(-903, writer);
				break;
			case -1000:
				ProtoBuf.ProtoWriter.WriteInt32(-1000, writer);
				break;
			case -1010:
				ProtoBuf.ProtoWriter.WriteInt32(-1010, writer);
				break;
			case -1011:
				ProtoBuf.ProtoWriter.WriteInt32(-1011, writer);
				break;
			case -1110:
				ProtoBuf.ProtoWriter.WriteInt32(-1110, writer);
				break;
			case -1111:
				ProtoBuf.ProtoWriter.WriteInt32(-1111, writer);
				break;
			case -1112:
				ProtoBuf.ProtoWriter.WriteInt32(-1112, writer);
				break;
			case -1113:
				ProtoBuf.ProtoWriter.WriteInt32(-1113, writer);
				break;
			case -1120:
				ProtoBuf.ProtoWriter.WriteInt32(-1120, writer);
				break;
			case -1130:
				ProtoBuf.ProtoWriter.WriteInt32(-1130, writer);
				break;
			case -1140:
				ProtoBuf.ProtoWriter.WriteInt32(-1140, writer);
				break;
			case -1141:
				ProtoBuf.ProtoWriter.WriteInt32(-1141, writer);
				break;
			case -1150:
				ProtoBuf.ProtoWriter.WriteInt32(-1150, writer);
				break;
			case -1160:
				ProtoBuf.ProtoWriter.WriteInt32(-1160, writer);
				break;
			case -1161:
				ProtoBuf.ProtoWriter.WriteInt32(-1161, writer);
				break;
			case -1162:
				ProtoBuf.ProtoWriter.WriteInt32(-1162, writer);
				break;
			case -1170:
				ProtoBuf.ProtoWriter.WriteInt32(-1170, writer);
				break;
			case -1171:
				ProtoBuf.ProtoWriter.WriteInt32(-1171, writer);
				break;
			case -1172:
				ProtoBuf.ProtoWriter.WriteInt32(-1172, writer);
				break;
			case -1173:
				ProtoBuf.ProtoWriter.WriteInt32(-1173, writer);
				break;
			case -1174:
				ProtoBuf.ProtoWriter.WriteInt32(-1174, writer);
				break;
			case -1175:
				ProtoBuf.ProtoWriter.WriteInt32(-1175, writer);
				break;
			case -1176:
				ProtoBuf.ProtoWriter.WriteInt32(-1176, writer);
				break;
			case -1180:
				ProtoBuf.ProtoWriter.WriteInt32(-1180, writer);
				break;
			case -1181:
				ProtoBuf.ProtoWriter.WriteInt32(-1181, writer);
				break;
			case -1190:
				ProtoBuf.ProtoWriter.WriteInt32(-1190, writer);
				break;
			case -1191:
				ProtoBuf.ProtoWriter.WriteInt32(-1191, writer);
				break;
			case -1200:
				ProtoBuf.ProtoWriter.WriteInt32(-1200, writer);
				break;
			case -1201:
				ProtoBuf.ProtoWriter.WriteInt32(-1201, writer);
				break;
			case -1300:
				ProtoBuf.ProtoWriter.WriteInt32(-1300, writer);
				break;
			case -1301:
				ProtoBuf.ProtoWriter.WriteInt32(-1301, writer);
				break;
			case -1302:
				ProtoBuf.ProtoWriter.WriteInt32(-1302, writer);
				break;
			case -1303:
				ProtoBuf.ProtoWriter.WriteInt32(-1303, writer);
				break;
			case -1400:
				ProtoBuf.ProtoWriter.WriteInt32(-1400, writer);
				break;
			case -1401:
				ProtoBuf.ProtoWriter.WriteInt32(-1401, writer);
				break;
			case -1402:
				ProtoBuf.ProtoWriter.WriteInt32(-1402, writer);
				break;
			case -1500:
				ProtoBuf.ProtoWriter.WriteInt32(-1500, writer);
				break;
			case -1600:
				ProtoBuf.ProtoWriter.WriteInt32(-1600, writer);
				break;
			case -1700:
				ProtoBuf.ProtoWriter.WriteInt32(-1700, writer);
				break;
			case -1701:
				ProtoBuf.ProtoWriter.WriteInt32(-1701, writer);
				break;
			case -1702:
				ProtoBuf.ProtoWriter.WriteInt32(-1702, writer);
				break;
			case -1800:
				ProtoBuf.ProtoWriter.WriteInt32(-1800, writer);
				break;
			case -1900:
				ProtoBuf.ProtoWriter.WriteInt32(-1900, writer);
				break;
			case -1901:
				ProtoBuf.ProtoWriter.WriteInt32(-1901, writer);
				break;
			case -1902:
				ProtoBuf.ProtoWriter.WriteInt32(-1902, writer);
				break;
			case -2000:
				ProtoBuf.ProtoWriter.WriteInt32(-2000, writer);
				break;
			case -2001:
				ProtoBuf.ProtoWriter.WriteInt32(-2001, writer);
				break;
			case -2100:
				ProtoBuf.ProtoWriter.WriteInt32(-2100, writer);
				break;
			case -2200:
				ProtoBuf.ProtoWriter.WriteInt32(-2200, writer);
				break;
			case -2300:
				ProtoBuf.ProtoWriter.WriteInt32(-2300, writer);
				break;
			case -2400:
				ProtoBuf.ProtoWriter.WriteInt32(-2400, writer);
				break;
			case -2500:
				ProtoBuf.ProtoWriter.WriteInt32(-2500, writer);
				break;
			case -2501:
				ProtoBuf.ProtoWriter.WriteInt32(-2501, writer);
				break;
			case -2502:
				ProtoBuf.ProtoWriter.WriteInt32(-2502, writer);
				break;
			case -2503:
				ProtoBuf.ProtoWriter.WriteInt32(-2503, writer);
				break;
			case -2504:
				ProtoBuf.ProtoWriter.WriteInt32(-2504, writer);
				break;
			case -2505:
				ProtoBuf.ProtoWriter.WriteInt32(-2505, writer);
				break;
			case -2506:
				ProtoBuf.ProtoWriter.WriteInt32(-2506, writer);
				break;
			case -2600:
				ProtoBuf.ProtoWriter.WriteInt32(-2600, writer);
				break;
			case -2700:
				ProtoBuf.ProtoWriter.WriteInt32(-2700, writer);
				break;
			case -2701:
				ProtoBuf.ProtoWriter.WriteInt32(-2701, writer);
				break;
			// Case labels need not appear in numeric order, because C# matches a switch on the
			// value alone. The compiler rejects a repeated label, so each accepted number appears
			// exactly once in this list.
			case -2072:
				ProtoBuf.ProtoWriter.WriteInt32(-2072, writer);
				break;
			case -2073:
				ProtoBuf.ProtoWriter.WriteInt32(-2073, writer);
				break;
			case -2074:
				ProtoBuf.ProtoWriter.WriteInt32(-2074, writer);
				break;
			case -2800:
				ProtoBuf.ProtoWriter.WriteInt32(-2800, writer);
				break;
			case -2900:
				ProtoBuf.ProtoWriter.WriteInt32(-2900, writer);
				break;
			case -2901:
				ProtoBuf.ProtoWriter.WriteInt32(-2901, writer);
				break;
			case -2902:
				ProtoBuf.ProtoWriter.WriteInt32(-2902, writer);
				break;
			case -2903:
				ProtoBuf.ProtoWriter.WriteInt32(-2903, writer);
				break;
			case -2904:
				ProtoBuf.ProtoWriter.WriteInt32(-2904, writer);
				break;
			case -2905:
				ProtoBuf.ProtoWriter.WriteInt32(-2905, writer);
				break;
			case -2906:
				ProtoBuf.ProtoWriter.WriteInt32(-2906, writer);
				break;
			case -2907:
				ProtoBuf.ProtoWriter.WriteInt32(-2907, writer);
				break;
			case -2908:
				ProtoBuf.ProtoWriter.WriteInt32(-2908, writer);
				break;
			case -2909:
				ProtoBuf.ProtoWriter.WriteInt32(-2909, writer);
				break;
			case -2910:
				ProtoBuf.ProtoWriter.WriteInt32(-2910, writer);
				break;
			case -2911:
				ProtoBuf.ProtoWriter.WriteInt32(-2911, writer);
				break;
			case -2912:
				ProtoBuf.ProtoWriter.WriteInt32(-2912, writer);
				break;
			case -2913:
				ProtoBuf.ProtoWriter.WriteInt32(-2913, writer);
				break;
			case -2914:
				ProtoBuf.ProtoWriter.WriteInt32(-2914, writer);
				break;
			case -2915:
				ProtoBuf.ProtoWriter.WriteInt32(-2915, writer);
				break;
			// A new accepted value must be added as its own case here, writing back the same
			// number. Otherwise it reaches the default branch and the message cannot be
			// serialized.
			case -3000:
				ProtoBuf.ProtoWriter.WriteInt32(-3000, writer);
				break;
			case -3001:
				ProtoBuf.ProtoWriter.WriteInt32(-3001, writer);
				break;
			case -3002:
				ProtoBuf.ProtoWriter.WriteInt32(-3002, writer);
				break;
			case -3003:
				ProtoBuf.ProtoWriter.WriteInt32(-3003, writer);
				break;
			case -3004:
				ProtoBuf.ProtoWriter.WriteInt32(-3004, writer);
				break;
			case -3005:
				ProtoBuf.ProtoWriter.WriteInt32(-3005, writer);
				break;
			case -3006:
				ProtoBuf.ProtoWriter.WriteInt32(-3006, writer);
				break;
			case -3007:
				ProtoBuf.ProtoWriter.WriteInt32(-3007, writer);
				break;
			case -3008:
				ProtoBuf.ProtoWriter.WriteInt32(-3008, writer);
				break;
			case -3009:
				ProtoBuf.ProtoWriter.WriteInt32(-3009, writer);
				break;
			case -3100:
				ProtoBuf.ProtoWriter.WriteInt32(-3100, writer);
				break;
			case -3101:
				ProtoBuf.ProtoWriter.WriteInt32(-3101, writer);
				break;
			case -3102:
				ProtoBuf.ProtoWriter.WriteInt32(-3102, writer);
				break;
			case -3200:
				ProtoBuf.ProtoWriter.WriteInt32(-3200, writer);
				break;
			// Every value without a case ends here. This includes numbers that are not declared
			// members of the enum, since a C# enum variable can hold any value of its underlying
			// type.
			default:
				// ThrowEnumException raises a protobuf-net exception that names the offending enum
				// value, so the break after it is not reached. The field header was already
				// written above, so the writer is left holding a tag with no value and its output
				// so far is incomplete.
				ProtoBuf.ProtoWriter.ThrowEnumException(writer, (object)result);
				break;
		}
		// Writes any extension data stored on the message after field 1, such as fields read
		// earlier that this model does not define. Those fields are therefore carried through a
		// read-then-write round trip. The cast to IExtensible is what gives access to that stored
		// data.
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)message, writer);
	}
}
