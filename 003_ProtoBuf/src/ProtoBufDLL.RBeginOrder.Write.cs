/*
 * Turns a dystopia.protocol.shop.RBeginOrder message into protobuf bytes by calling ProtoWriter
 * directly, as one piece of the partial ProtoBufDLL type model. The Write method first checks that
 * the object's runtime type is exactly RBeginOrder. It then writes field 1, the result enum, as a
 * varint. Field 2, server_order_id, follows as a length-prefixed string, but only when it holds
 * text. Any extension data stored on the object comes last. Every write goes, in ascending
 * field-number order, to the single ProtoWriter passed in, so the bytes land wherever that
 * writer's current position is.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Writes the fields of obj onto dest and returns nothing. Errors surface only as exceptions
	/// from the ProtoBuf helpers. The method is private and static, so only code inside ProtoBufDLL
	/// can call it, and it keeps no state between calls. obj must not be null, because the first
	/// statement calls GetType on it and would throw a NullReferenceException before anything is
	/// written.
	/// </summary>
	private static void Write(global::dystopia.protocol.shop.RBeginOrder obj, global::ProtoBuf.ProtoWriter dest)
	{
		// The comparison is exact type equality, not an is-check. A subclass of RBeginOrder is
		// therefore rejected even though it would satisfy RBeginOrder's members. This keeps the
		// fixed field layout below from silently dropping members a subtype might add.
		if (((object)obj).GetType() != typeof(global::dystopia.protocol.shop.RBeginOrder))
		{
			// ThrowUnexpectedSubtype is expected to throw, so nothing is written for a mismatched
			// type. It receives both the expected type and the actual type, so the error can name
			// both.
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dystopia.protocol.shop.RBeginOrder), ((object)obj).GetType());
		}
		// The enum is read into a local once, so the switch and each case below all see the same
		// value even if the field changes during the call.
		global::dystopia.protocol.packetresult.PACKETRESULT val = obj.result;
		// Field 1 is always written, even when result is 0, so the message carries an explicit
		// result every time. The header byte is (1 << 3) | 0 = 0x08, which combines field number 1
		// with the varint wire type.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		// The switch works as a list of allowed values. Each accepted enum value is cast to int
		// and written back unchanged as an Int32. A value that is not listed cannot reach the
		// stream as a valid field 1 payload. The order of the cases has no effect on the result,
		// because a C# switch matches on value alone.
		switch ((int)val)
		{
		// Any integer outside the listed set, for example a value made by casting an arbitrary int
		// to PACKETRESULT, ends here. ThrowEnumException reports dest and the offending value as
		// an object.
		default:
			global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object)val);
			break;
		case 0:
			// Zero encodes as a single varint byte 0x00, so a zero result costs two bytes in
			// total: the header 0x08 and then 0x00.
			global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
			break;
		case -1:
			// WriteInt32 sign-extends a negative value to 64 bits before varint encoding, as the
			// protobuf standard requires for int32. Every negative case here therefore takes ten
			// bytes on the wire. For -1 that is nine 0xFF bytes followed by 0x01.
			global::ProtoBuf.ProtoWriter.WriteInt32(-1, dest);
			break;
		case -2:
			global::ProtoBuf.ProtoWriter.WriteInt32(-2, dest);
			break;
		case -3:
			global::ProtoBuf.ProtoWriter.WriteInt32(-3, dest);
			break;
		case -10:
			global::ProtoBuf.ProtoWriter.WriteInt32(-10, dest);
			break;
		case -11:
			global::ProtoBuf.ProtoWriter.WriteInt32(-11, dest);
			break;
		case -12:
			global::ProtoBuf.ProtoWriter.WriteInt32(-12, dest);
			break;
		case -13:
			global::ProtoBuf.ProtoWriter.WriteInt32(-13, dest);
			break;
		case -14:
			global::ProtoBuf.ProtoWriter.WriteInt32(-14, dest);
			break;
		case -15:
			global::ProtoBuf.ProtoWriter.WriteInt32(-15, dest);
			break;
		case -16:
			global::ProtoBuf.ProtoWriter.WriteInt32(-16, dest);
			break;
		case -17:
			global::ProtoBuf.ProtoWriter.WriteInt32(-17, dest);
			break;
		case -18:
			global::ProtoBuf.ProtoWriter.WriteInt32(-18, dest);
			break;
		case -19:
			global::ProtoBuf.ProtoWriter.WriteInt32(-19, dest);
			break;
		case -20:
			global::ProtoBuf.ProtoWriter.WriteInt32(-20, dest);
			break;
		case -21:
			global::ProtoBuf.ProtoWriter.WriteInt32(-21, dest);
			break;
		case -22:
			global::ProtoBuf.ProtoWriter.WriteInt32(-22, dest);
			break;
		case -23:
			global::ProtoBuf.ProtoWriter.WriteInt32(-23, dest);
			break;
		case -24:
			global::ProtoBuf.ProtoWriter.WriteInt32(-24, dest);
			break;
		case -25:
			global::ProtoBuf.ProtoWriter.WriteInt32(-25, dest);
			break;
		case -26:
			global::ProtoBuf.ProtoWriter.WriteInt32(-26, dest);
			break;
		case -27:
			global::ProtoBuf.ProtoWriter.WriteInt32(-27, dest);
			break;
		case -28:
			global::ProtoBuf.ProtoWriter.WriteInt32(-28, dest);
			break;
		case -29:
			global::ProtoBuf.ProtoWriter.WriteInt32(-29, dest);
			break;
		case -30:
			global::ProtoBuf.ProtoWriter.WriteInt32(-30, dest);
			break;
		case -31:
			global::ProtoBuf.ProtoWriter.WriteInt32(-31, dest);
			break;
		case -32:
			global::ProtoBuf.ProtoWriter.WriteInt32(-32, dest);
			break;
		case -33:
			global::ProtoBuf.ProtoWriter.WriteInt32(-33, dest);
			break;
		case -34:
			global::ProtoBuf.ProtoWriter.WriteInt32(-34, dest);
			break;
		case -35:
			global::ProtoBuf.ProtoWriter.WriteInt32(-35, dest);
			break;
		case -36:
			global::ProtoBuf.ProtoWriter.WriteInt32(-36, dest);
			break;
		case -37:
			global::ProtoBuf.ProtoWriter.WriteInt32(-37, dest);
			break;
		case -38:
			global::ProtoBuf.ProtoWriter.WriteInt32(-38, dest);
			break;
		case -100:
			global::ProtoBuf.ProtoWriter.WriteInt32(-100, dest);
			break;
		case -101:
			global::ProtoBuf.ProtoWriter.WriteInt32(-101, dest);
			break;
		case -200:
			global::ProtoBuf.ProtoWriter.WriteInt32(-200, dest);
			break;
		case -201:
			global::ProtoBuf.ProtoWriter.WriteInt32(-201, dest);
			break;
		case -300:
			global::ProtoBuf.ProtoWriter.WriteInt32(-300, dest);
			break;
		case -301:
			global::ProtoBuf.ProtoWriter.WriteInt32(-301, dest);
			break;
		case -302:
			global::ProtoBuf.ProtoWriter.WriteInt32(-302, dest);
			break;
		case -303:
			global::ProtoBuf.ProtoWriter.WriteInt32(-303, dest);
			break;
		case -304:
			global::ProtoBuf.ProtoWriter.WriteInt32(-304, dest);
			break;
		case -305:
			global::ProtoBuf.ProtoWriter.WriteInt32(-305, dest);
			break;
		case -400:
			global::ProtoBuf.ProtoWriter.WriteInt32(-400, dest);
			break;
		case -401:
			global::ProtoBuf.ProtoWriter.WriteInt32(-401, dest);
			break;
		case -402:
			global::ProtoBuf.ProtoWriter.WriteInt32(-402, dest);
			break;
		case 500:
			// Five hundred is the one positive value in the list. It encodes in two varint bytes:
			// 500 = 3 * 128 + 116, so the low seven bits 116 (0x74) are written with the
			// continuation bit as 0xF4, followed by 0x03.
			global::ProtoBuf.ProtoWriter.WriteInt32(500, dest);
			break;
		case -501:
			global::ProtoBuf.ProtoWriter.WriteInt32(-501, dest);
			break;
		case -502:
			global::ProtoBuf.ProtoWriter.WriteInt32(-502, dest);
			break;
		case -503:
			global::ProtoBuf.ProtoWriter.WriteInt32(-503, dest);
			break;
		case -504:
			global::ProtoBuf.ProtoWriter.WriteInt32(-504, dest);
			break;
		case -505:
			global::ProtoBuf.ProtoWriter.WriteInt32(-505, dest);
			break;
		case -506:
			global::ProtoBuf.ProtoWriter.WriteInt32(-506, dest);
			break;
		case -507:
			global::ProtoBuf.ProtoWriter.WriteInt32(-507, dest);
			break;
		case -600:
			global::ProtoBuf.ProtoWriter.WriteInt32(-600, dest);
			break;
		case -700:
			global::ProtoBuf.ProtoWriter.WriteInt32(-700, dest);
			break;
		case -800:
			global::ProtoBuf.ProtoWriter.WriteInt32(-800, dest);
			break;
		case -801:
			global::ProtoBuf.ProtoWriter.WriteInt32(-801, dest);
			break;
		case -802:
			global::ProtoBuf.ProtoWriter.WriteInt32(-802, dest);
			break;
		case -803:
			global::ProtoBuf.ProtoWriter.WriteInt32(-803, dest);
			break;
		case -804:
			global::ProtoBuf.ProtoWriter.WriteInt32(-804, dest);
			break;
		case -900:
			global::ProtoBuf.ProtoWriter.WriteInt32(-900, dest);
			break;
		case -901:
			global::ProtoBuf.ProtoWriter.WriteInt32(-901, dest);
			break;
		case -902:
			global::ProtoBuf.ProtoWriter.WriteInt32(-902, dest);
			break;
		case -903:
			global::ProtoBuf.ProtoWriter.WriteInt32(-903, dest);
			break;
		case -1000:
			global::ProtoBuf.ProtoWriter.WriteInt32(-1000, dest);
			break;
		case -1010:
			global::ProtoBuf.ProtoWriter.WriteInt32(-1010, dest);
			break;
		case -1011:
			global::ProtoBuf.ProtoWriter.WriteInt32(-1011, dest);
			break;
		case -1110:
			global::ProtoBuf.ProtoWriter.WriteInt32(-1110, dest);
			break;
		case -1111:
			global::ProtoBuf.ProtoWriter.WriteInt32(-1111, dest);
			break;
		case -1112:
			global::ProtoBuf.ProtoWriter.WriteInt32(-1112, dest);
			break;
		case -1113:
			global::ProtoBuf.ProtoWriter.WriteInt32(-1113, dest);
			break;
		case -1120:
			global::ProtoBuf.ProtoWriter.WriteInt32(-1120, dest);
			break;
		case -1130:
			global::ProtoBuf.ProtoWriter.WriteInt32(-1130, dest);
			break;
		case -1140:
			global::ProtoBuf.ProtoWriter.WriteInt32(-1140, dest);
			break;
		case -1141:
			global::ProtoBuf.ProtoWriter.WriteInt32(-1141, dest);
			break;
		case -1150:
			global::ProtoBuf.ProtoWriter.WriteInt32(-1150, dest);
			break;
		case -1160:
			global::ProtoBuf.ProtoWriter.WriteInt32(-1160, dest);
			break;
		case -1161:
			global::ProtoBuf.ProtoWriter.WriteInt32(-1161, dest);
			break;
		case -1162:
			global::ProtoBuf.ProtoWriter.WriteInt32(-1162, dest);
			break;
		case -1170:
			global::ProtoBuf.ProtoWriter.WriteInt32(-1170, dest);
			break;
		case -1171:
			global::ProtoBuf.ProtoWriter.WriteInt32(-1171, dest);
			break;
		case -1172:
			global::ProtoBuf.ProtoWriter.WriteInt32(-1172, dest);
			break;
		case -1173:
			global::ProtoBuf.ProtoWriter.WriteInt32(-1173, dest);
			break;
		case -1174:
			global::ProtoBuf.ProtoWriter.WriteInt32(-1174, dest);
			break;
		case -1175:
			global::ProtoBuf.ProtoWriter.WriteInt32(-1175, dest);
			break;
		case -1176:
			global::ProtoBuf.ProtoWriter.WriteInt32(-1176, dest);
			break;
		case -1180:
			global::ProtoBuf.ProtoWriter.WriteInt32(-1180, dest);
			break;
		case -1181:
			global::ProtoBuf.ProtoWriter.WriteInt32(-1181, dest);
			break;
		case -1190:
			global::ProtoBuf.ProtoWriter.WriteInt32(-1190, dest);
			break;
		case -1191:
			global::ProtoBuf.ProtoWriter.WriteInt32(-1191, dest);
			break;
		case -1200:
			global::ProtoBuf.ProtoWriter.WriteInt32(-1200, dest);
			break;
		case -1201:
			global::ProtoBuf.ProtoWriter.WriteInt32(-1201, dest);
			break;
		case -1300:
			global::ProtoBuf.ProtoWriter.WriteInt32(-1300, dest);
			break;
		case -1301:
			global::ProtoBuf.ProtoWriter.WriteInt32(-1301, dest);
			break;
		case -1302:
			global::ProtoBuf.ProtoWriter.WriteInt32(-1302, dest);
			break;
		case -1303:
			global::ProtoBuf.ProtoWriter.WriteInt32(-1303, dest);
			break;
		case -1400:
			global::ProtoBuf.ProtoWriter.WriteInt32(-1400, dest);
			break;
		case -1401:
			global::ProtoBuf.ProtoWriter.WriteInt32(-1401, dest);
			break;
		case -1402:
			global::ProtoBuf.ProtoWriter.WriteInt32(-1402, dest);
			break;
		case -1500:
			global::ProtoBuf.ProtoWriter.WriteInt32(-1500, dest);
			break;
		case -1600:
			global::ProtoBuf.ProtoWriter.WriteInt32(-1600, dest);
			break;
		case -1700:
			global::ProtoBuf.ProtoWriter.WriteInt32(-1700, dest);
			break;
		case -1701:
			global::ProtoBuf.ProtoWriter.WriteInt32(-1701, dest);
			break;
		case -1702:
			global::ProtoBuf.ProtoWriter.WriteInt32(-1702, dest);
			break;
		case -1800:
			global::ProtoBuf.ProtoWriter.WriteInt32(-1800, dest);
			break;
		case -1900:
			global::ProtoBuf.ProtoWriter.WriteInt32(-1900, dest);
			break;
		case -1901:
			global::ProtoBuf.ProtoWriter.WriteInt32(-1901, dest);
			break;
		case -1902:
			global::ProtoBuf.ProtoWriter.WriteInt32(-1902, dest);
			break;
		case -2000:
			global::ProtoBuf.ProtoWriter.WriteInt32(-2000, dest);
			break;
		case -2001:
			global::ProtoBuf.ProtoWriter.WriteInt32(-2001, dest);
			break;
		case -2100:
			global::ProtoBuf.ProtoWriter.WriteInt32(-2100, dest);
			break;
		case -2200:
			global::ProtoBuf.ProtoWriter.WriteInt32(-2200, dest);
			break;
		case -2300:
			global::ProtoBuf.ProtoWriter.WriteInt32(-2300, dest);
			break;
		case -2400:
			global::ProtoBuf.ProtoWriter.WriteInt32(-2400, dest);
			break;
		case -2500:
			global::ProtoBuf.ProtoWriter.WriteInt32(-2500, dest);
			break;
		case -2501:
			global::ProtoBuf.ProtoWriter.WriteInt32(-2501, dest);
			break;
		case -2502:
			global::ProtoBuf.ProtoWriter.WriteInt32(-2502, dest);
			break;
		case -2503:
			global::ProtoBuf.ProtoWriter.WriteInt32(-2503, dest);
			break;
		case -2504:
			global::ProtoBuf.ProtoWriter.WriteInt32(-2504, dest);
			break;
		case -2505:
			global::ProtoBuf.ProtoWriter.WriteInt32(-2505, dest);
			break;
		case -2506:
			global::ProtoBuf.ProtoWriter.WriteInt32(-2506, dest);
			break;
		case -2600:
			global::ProtoBuf.ProtoWriter.WriteInt32(-2600, dest);
			break;
		case -2700:
			global::ProtoBuf.ProtoWriter.WriteInt32(-2700, dest);
			break;
		case -2701:
			global::ProtoBuf.ProtoWriter.WriteInt32(-2701, dest);
			break;
		// These three values sit in the middle of the list, away from their numeric neighbours.
		// Because switch cases match by value, their position changes nothing in the output.
		case -2072:
			global::ProtoBuf.ProtoWriter.WriteInt32(-2072, dest);
			break;
		case -2073:
			global::ProtoBuf.ProtoWriter.WriteInt32(-2073, dest);
			break;
		case -2074:
			global::ProtoBuf.ProtoWriter.WriteInt32(-2074, dest);
			break;
		case -2800:
			global::ProtoBuf.ProtoWriter.WriteInt32(-2800, dest);
			break;
		case -2900:
			global::ProtoBuf.ProtoWriter.WriteInt32(-2900, dest);
			break;
		case -2901:
			global::ProtoBuf.ProtoWriter.WriteInt32(-2901, dest);
			break;
		case -2902:
			global::ProtoBuf.ProtoWriter.WriteInt32(-2902, dest);
			break;
		case -2903:
			global::ProtoBuf.ProtoWriter.WriteInt32(-2903, dest);
			break;
		case -2904:
			global::ProtoBuf.ProtoWriter.WriteInt32(-2904, dest);
			break;
		case -2905:
			global::ProtoBuf.ProtoWriter.WriteInt32(-2905, dest);
			break;
		case -2906:
			global::ProtoBuf.ProtoWriter.WriteInt32(-2906, dest);
			break;
		case -2907:
			global::ProtoBuf.ProtoWriter.WriteInt32(-2907, dest);
			break;
		case -2908:
			global::ProtoBuf.ProtoWriter.WriteInt32(-2908, dest);
			break;
		case -2909:
			global::ProtoBuf.ProtoWriter.WriteInt32(-2909, dest);
			break;
		case -2910:
			global::ProtoBuf.ProtoWriter.WriteInt32(-2910, dest);
			break;
		case -2911:
			global::ProtoBuf.ProtoWriter.WriteInt32(-2911, dest);
			break;
		case -2912:
			global::ProtoBuf.ProtoWriter.WriteInt32(-2912, dest);
			break;
		case -2913:
			global::ProtoBuf.ProtoWriter.WriteInt32(-2913, dest);
			break;
		case -2914:
			global::ProtoBuf.ProtoWriter.WriteInt32(-2914, dest);
			break;
		case -2915:
			global::ProtoBuf.ProtoWriter.WriteInt32(-2915, dest);
			break;
		case -3000:
			global::ProtoBuf.ProtoWriter.WriteInt32(-3000, dest);
			break;
		case -3001:
			global::ProtoBuf.ProtoWriter.WriteInt32(-3001, dest);
			break;
		case -3002:
			global::ProtoBuf.ProtoWriter.WriteInt32(-3002, dest);
			break;
		case -3003:
			global::ProtoBuf.ProtoWriter.WriteInt32(-3003, dest);
			break;
		case -3004:
			global::ProtoBuf.ProtoWriter.WriteInt32(-3004, dest);
			break;
		case -3005:
			global::ProtoBuf.ProtoWriter.WriteInt32(-3005, dest);
			break;
		case -3006:
			global::ProtoBuf.ProtoWriter.WriteInt32(-3006, dest);
			break;
		case -3007:
			global::ProtoBuf.ProtoWriter.WriteInt32(-3007, dest);
			break;
		case -3008:
			global::ProtoBuf.ProtoWriter.WriteInt32(-3008, dest);
			break;
		case -3009:
			global::ProtoBuf.ProtoWriter.WriteInt32(-3009, dest);
			break;
		case -3100:
			global::ProtoBuf.ProtoWriter.WriteInt32(-3100, dest);
			break;
		case -3101:
			global::ProtoBuf.ProtoWriter.WriteInt32(-3101, dest);
			break;
		case -3102:
			global::ProtoBuf.ProtoWriter.WriteInt32(-3102, dest);
			break;
		case -3200:
			global::ProtoBuf.ProtoWriter.WriteInt32(-3200, dest);
			break;
		}
		// Field 2 is taken from the object once. It is tested and written from this local, so the
		// value checked is the value written.
		string server_order_id = obj.server_order_id;
		// Null and the empty string are both treated as absent, and neither produces a header. A
		// reader will therefore see no field 2 at all rather than a zero-length string. Any string
		// containing at least one character, including whitespace, is written.
		if (server_order_id != null && server_order_id != "")
		{
			// The header byte is (2 << 3) | 2 = 0x12, field 2 with the length-delimited wire type.
			// WriteString then writes the UTF-8 byte length as a varint, followed by the bytes.
			// For example, "ab" becomes 0x12 0x02 0x61 0x62.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(server_order_id, dest);
		}
		// This runs last, after fields 1 and 2, so any extension fields stored on the object
		// follow the known fields in the output. The cast requires RBeginOrder to implement
		// IExtensible, otherwise it throws InvalidCastException at this point. By then fields 1
		// and 2 have already gone to dest.
		global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
	}
}
