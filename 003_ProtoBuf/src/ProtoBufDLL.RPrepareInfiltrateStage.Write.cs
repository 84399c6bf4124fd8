/*
 * Serializes an RPrepareInfiltrateStage message into protobuf wire format through protobuf-net's
 * ProtoWriter, as one static method of a partial TypeModel subclass. The method first requires the
 * runtime type to be exactly RPrepareInfiltrateStage. It then writes the single result field as
 * field 1 with varint wiring, checking the PACKETRESULT value against a fixed table of accepted
 * codes, and finally appends any extension data the instance carries. Values outside the table go
 * to the library's enum exception instead of being written as a payload. The writer passed in is
 * shared state: each call appends to it in order, so the field header must go out before its
 * value.
 */
using ProtoBuf.Meta;
using System;
using System.Reflection.Emit;
using System.Xml.Serialization;
using dystopia.protocol.stage;
using dystopia.protocol.packetresult;

   public sealed partial class ProtoBufDLL : TypeModel
{
	/// <summary>
	/// Returns nothing; its only effects are bytes appended to ProtoWriter_ and any exception
	/// thrown. Nothing here writes a length prefix or an enclosing tag, so whatever framing the
	/// message needs comes from the caller that owns the writer. Fields are written in a fixed
	/// order: the type check, then field 1, then extension data.
	/// </summary>
	private static void Write(RPrepareInfiltrateStage RPrepareInfiltrateStageInstance, global::ProtoBuf.ProtoWriter ProtoWriter_)
	{
		// Compares exact runtime types, so a subclass of RPrepareInfiltrateStage fails this test
		// even though it is assignable; the field logic below covers this one type's field alone.
		// A null instance never reaches the comparison, because calling GetType on null throws
		// NullReferenceException first.
		if (((global::System.Object)RPrepareInfiltrateStageInstance).GetType() != typeof(global::dystopia.protocol.stage.RPrepareInfiltrateStage))
		{
			// Reports the mismatch through the TypeModel helper, which receives the expected and
			// actual types. Nothing has been written to the writer yet, so if this throws, the
			// stream is left untouched.
			ThrowUnexpectedSubtype(typeof(global::dystopia.protocol.stage.RPrepareInfiltrateStage), ((global::System.Object)RPrepareInfiltrateStageInstance).GetType());
		}
		// Reads the field once into a local, so the header, the switch and the exception path all
		// work from the same value.
		global::dystopia.protocol.packetresult.PACKETRESULT result = RPrepareInfiltrateStageInstance.result;
		// Field 1 with wire type Variant forms the key (1 << 3) | 0 = 8, which is the single byte
		// 0x08. It is written unconditionally, so result 0 is sent explicitly rather than omitted
		// as a default. It also comes before the switch, so the header is already in the stream by
		// the time an unlisted value reaches the default branch.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, ProtoWriter_);
		// Casting to int lets each case match the numeric code. Every listed case writes back
		// exactly the value it matched, so the switch acts as an allow-list and never changes a
		// value. A new PACKETRESULT code needs a matching case added here, or writing it will
		// reach the default branch.
		switch ((int)result)
		{
		// Zero encodes as the single varint byte 0x00, so the whole field is the two bytes 08 00.
		case 0:
			global::ProtoBuf.ProtoWriter.WriteInt32(0, ProtoWriter_);
			break;
		// WriteInt32 sign-extends negatives to 64 bits before varint encoding, so -1 takes ten
		// payload bytes (FF FF FF FF FF FF FF FF FF 01). Every negative code in this table takes
		// ten bytes, whatever its magnitude.
		case -1:
			global::ProtoBuf.ProtoWriter.WriteInt32(-1, ProtoWriter_);
			break;
		case -2:
			global::ProtoBuf.ProtoWriter.WriteInt32(-2, ProtoWriter_);
			break;
		case -3:
			global::ProtoBuf.ProtoWriter.WriteInt32(-3, ProtoWriter_);
			break;
		case -10:
			global::ProtoBuf.ProtoWriter.WriteInt32(-10, ProtoWriter_);
			break;
		case -11:
			global::ProtoBuf.ProtoWriter.WriteInt32(-11, ProtoWriter_);
			break;
		case -12:
			global::ProtoBuf.ProtoWriter.WriteInt32(-12, ProtoWriter_);
			break;
		case -13:
			global::ProtoBuf.ProtoWriter.WriteInt32(-13, ProtoWriter_);
			break;
		case -14:
			global::ProtoBuf.ProtoWriter.WriteInt32(-14, ProtoWriter_);
			break;
		case -15:
			global::ProtoBuf.ProtoWriter.WriteInt32(-15, ProtoWriter_);
			break;
		case -16:
			global::ProtoBuf.ProtoWriter.WriteInt32(-16, ProtoWriter_);
			break;
		case -17:
			global::ProtoBuf.ProtoWriter.WriteInt32(-17, ProtoWriter_);
			break;
		case -18:
			global::ProtoBuf.ProtoWriter.WriteInt32(-18, ProtoWriter_);
			break;
		case -19:
			global::ProtoBuf.ProtoWriter.WriteInt32(-19, ProtoWriter_);
			break;
		case -20:
			global::ProtoBuf.ProtoWriter.WriteInt32(-20, ProtoWriter_);
			break;
		case -21:
			global::ProtoBuf.ProtoWriter.WriteInt32(-21, ProtoWriter_);
			break;
		case -22:
			global::ProtoBuf.ProtoWriter.WriteInt32(-22, ProtoWriter_);
			break;
		case -23:
			global::ProtoBuf.ProtoWriter.WriteInt32(-23, ProtoWriter_);
			break;
		case -24:
			global::ProtoBuf.ProtoWriter.WriteInt32(-24, ProtoWriter_);
			break;
		case -25:
			global::ProtoBuf.ProtoWriter.WriteInt32(-25, ProtoWriter_);
			break;
		case -26:
			global::ProtoBuf.ProtoWriter.WriteInt32(-26, ProtoWriter_);
			break;
		case -27:
			global::ProtoBuf.ProtoWriter.WriteInt32(-27, ProtoWriter_);
			break;
		case -28:
			global::ProtoBuf.ProtoWriter.WriteInt32(-28, ProtoWriter_);
			break;
		case -29:
			global::ProtoBuf.ProtoWriter.WriteInt32(-29, ProtoWriter_);
			break;
		case -30:
			global::ProtoBuf.ProtoWriter.WriteInt32(-30, ProtoWriter_);
			break;
		case -31:
			global::ProtoBuf.ProtoWriter.WriteInt32(-31, ProtoWriter_);
			break;
		case -32:
			global::ProtoBuf.ProtoWriter.WriteInt32(-32, ProtoWriter_);
			break;
		case -33:
			global::ProtoBuf.ProtoWriter.WriteInt32(-33, ProtoWriter_);
			break;
		case -34:
			global::ProtoBuf.ProtoWriter.WriteInt32(-34, ProtoWriter_);
			break;
		case -35:
			global::ProtoBuf.ProtoWriter.WriteInt32(-35, ProtoWriter_);
			break;
		case -36:
			global::ProtoBuf.ProtoWriter.WriteInt32(-36, ProtoWriter_);
			break;
		case -37:
			global::ProtoBuf.ProtoWriter.WriteInt32(-37, ProtoWriter_);
			break;
		case -38:
			global::ProtoBuf.ProtoWriter.WriteInt32(-38, ProtoWriter_);
			break;
		// The codes are sparse and clustered in runs such as -100/-101 and -200/-201. Values in
		// the gaps, for example -39 through -99, have no case and reach the default branch.
		case -100:
			global::ProtoBuf.ProtoWriter.WriteInt32(-100, ProtoWriter_);
			break;
		case -101:
			global::ProtoBuf.ProtoWriter.WriteInt32(-101, ProtoWriter_);
			break;
		case -200:
			global::ProtoBuf.ProtoWriter.WriteInt32(-200, ProtoWriter_);
			break;
		case -201:
			global::ProtoBuf.ProtoWriter.WriteInt32(-201, ProtoWriter_);
			break;
		case -300:
			global::ProtoBuf.ProtoWriter.WriteInt32(-300, ProtoWriter_);
			break;
		case -301:
			global::ProtoBuf.ProtoWriter.WriteInt32(-301, ProtoWriter_);
			break;
		case -302:
			global::ProtoBuf.ProtoWriter.WriteInt32(-302, ProtoWriter_);
			break;
		case -303:
			global::ProtoBuf.ProtoWriter.WriteInt32(-303, ProtoWriter_);
			break;
		case -304:
			global::ProtoBuf.ProtoWriter.WriteInt32(-304, ProtoWriter_);
			break;
		case -305:
			global::ProtoBuf.ProtoWriter.WriteInt32(-305, ProtoWriter_);
			break;
		case -400:
			global::ProtoBuf.ProtoWriter.WriteInt32(-400, ProtoWriter_);
			break;
		case -401:
			global::ProtoBuf.ProtoWriter.WriteInt32(-401, ProtoWriter_);
			break;
		case -402:
			global::ProtoBuf.ProtoWriter.WriteInt32(-402, ProtoWriter_);
			break;
		// This case matches positive 500, not -500. The positive value encodes in two varint
		// bytes, 500 = 0x1F4, giving F4 03, while a result of -500 has no case and reaches the
		// default branch.
		case 500:
			global::ProtoBuf.ProtoWriter.WriteInt32(500, ProtoWriter_);
			break;
		case -501:
			global::ProtoBuf.ProtoWriter.WriteInt32(-501, ProtoWriter_);
			break;
		case -502:
			global::ProtoBuf.ProtoWriter.WriteInt32(-502, ProtoWriter_);
			break;
		case -503:
			global::ProtoBuf.ProtoWriter.WriteInt32(-503, ProtoWriter_);
			break;
		case -504:
			global::ProtoBuf.ProtoWriter.WriteInt32(-504, ProtoWriter_);
			break;
		case -505:
			global::ProtoBuf.ProtoWriter.WriteInt32(-505, ProtoWriter_);
			break;
		case -506:
			global::ProtoBuf.ProtoWriter.WriteInt32(-506, ProtoWriter_);
			break;
		case -507:
			global::ProtoBuf.ProtoWriter.WriteInt32(-507, ProtoWriter_);
			break;
		case -600:
			global::ProtoBuf.ProtoWriter.WriteInt32(-600, ProtoWriter_);
			break;
		case -700:
			global::ProtoBuf.ProtoWriter.WriteInt32(-700, ProtoWriter_);
			break;
		case -800:
			global::ProtoBuf.ProtoWriter.WriteInt32(-800, ProtoWriter_);
			break;
		case -801:
			global::ProtoBuf.ProtoWriter.WriteInt32(-801, ProtoWriter_);
			break;
		case -802:
			global::ProtoBuf.ProtoWriter.WriteInt32(-802, ProtoWriter_);
			break;
		case -803:
			global::ProtoBuf.ProtoWriter.WriteInt32(-803, ProtoWriter_);
			break;
		case -804:
			global::ProtoBuf.ProtoWriter.WriteInt32(-804, ProtoWriter_);
			break;
		case -900:
			global::ProtoBuf.ProtoWriter.WriteInt32(-900, ProtoWriter_);
			break;
		case -901:
			global::ProtoBuf.ProtoWriter.WriteInt32(-901, ProtoWriter_);
			break;
		case -902:
			global::ProtoBuf.ProtoWriter.WriteInt32(-902, ProtoWriter_);
			break;
		case -903:
			global::ProtoBuf.ProtoWriter.WriteInt32(-903, ProtoWriter_);
			break;
		case -1000:
			global::ProtoBuf.ProtoWriter.WriteInt32(-1000, ProtoWriter_);
			break;
		case -1010:
			global::ProtoBuf.ProtoWriter.WriteInt32(-1010, ProtoWriter_);
			break;
		case -1011:
			global::ProtoBuf.ProtoWriter.WriteInt32(-1011, ProtoWriter_);
			break;
		case -1110:
			global::ProtoBuf.ProtoWriter.WriteInt32(-1110, ProtoWriter_);
			break;
		case -1111:
			global::ProtoBuf.ProtoWriter.WriteInt32(-1111, ProtoWriter_);
			break;
		case -1112:
			global::ProtoBuf.ProtoWriter.WriteInt32(-1112, ProtoWriter_);
			break;
		case -1113:
			global::ProtoBuf.ProtoWriter.WriteInt32(-1113, ProtoWriter_);
			break;
		case -1120:
			global::ProtoBuf.ProtoWriter.WriteInt32(-1120, ProtoWriter_);
			break;
		case -1130:
			global::ProtoBuf.ProtoWriter.WriteInt32(-1130, ProtoWriter_);
			break;
		case -1140:
			global::ProtoBuf.ProtoWriter.WriteInt32(-1140, ProtoWriter_);
			break;
		case -1141:
			global::ProtoBuf.ProtoWriter.WriteInt32(-1141, ProtoWriter_);
			break;
		case -1150:
			global::ProtoBuf.ProtoWriter.WriteInt32(-1150, ProtoWriter_);
			break;
		case -1160:
			global::ProtoBuf.ProtoWriter.WriteInt32(-1160, ProtoWriter_);
			break;
		case -1161:
			global::ProtoBuf.ProtoWriter.WriteInt32(-1161, ProtoWriter_);
			break;
		case -1162:
			global::ProtoBuf.ProtoWriter.WriteInt32(-1162, ProtoWriter_);
			break;
		case -1170:
			global::ProtoBuf.ProtoWriter.WriteInt32(-1170, ProtoWriter_);
			break;
		case -1171:
			global::ProtoBuf.ProtoWriter.WriteInt32(-1171, ProtoWriter_);
			break;
		case -1172:
			global::ProtoBuf.ProtoWriter.WriteInt32(-1172, ProtoWriter_);
			break;
		case -1173:
			global::ProtoBuf.ProtoWriter.WriteInt32(-1173, ProtoWriter_);
			break;
		case -1174:
			global::ProtoBuf.ProtoWriter.WriteInt32(-1174, ProtoWriter_);
			break;
		case -1175:
			global::ProtoBuf.ProtoWriter.WriteInt32(-1175, ProtoWriter_);
			break;
		case -1176:
			global::ProtoBuf.ProtoWriter.WriteInt32(-1176, ProtoWriter_);
			break;
		case -1180:
			global::ProtoBuf.ProtoWriter.WriteInt32(-1180, ProtoWriter_);
			break;
		case -1181:
			global::ProtoBuf.ProtoWriter.WriteInt32(-1181, ProtoWriter_);
			break;
		case -1190:
			global::ProtoBuf.ProtoWriter.WriteInt32(-1190, ProtoWriter_);
			break;
		case -1191:
			global::ProtoBuf.ProtoWriter.WriteInt32(-1191, ProtoWriter_);
			break;
		case -1200:
			global::ProtoBuf.ProtoWriter.WriteInt32(-1200, ProtoWriter_);
			break;
		case -1201:
			global::ProtoBuf.ProtoWriter.WriteInt32(-1201, ProtoWriter_);
			break;
		case -1300:
			global::ProtoBuf.ProtoWriter.WriteInt32(-1300, ProtoWriter_);
			break;
		case -1301:
			global::ProtoBuf.ProtoWriter.WriteInt32(-1301, ProtoWriter_);
			break;
		case -1302:
			global::ProtoBuf.ProtoWriter.WriteInt32(-1302, ProtoWriter_);
			break;
		case -1303:
			global::ProtoBuf.ProtoWriter.WriteInt32(-1303, ProtoWriter_);
			break;
		case -1400:
			global::ProtoBuf.ProtoWriter.WriteInt32(-1400, ProtoWriter_);
			break;
		case -1401:
			global::ProtoBuf.ProtoWriter.WriteInt32(-1401, ProtoWriter_);
			break;
		case -1402:
			global::ProtoBuf.ProtoWriter.WriteInt32(-1402, ProtoWriter_);
			break;
		case -1500:
			global::ProtoBuf.ProtoWriter.WriteInt32(-1500, ProtoWriter_);
			break;
		case -1600:
			global::ProtoBuf.ProtoWriter.WriteInt32(-1600, ProtoWriter_);
			break;
		case -1700:
			global::ProtoBuf.ProtoWriter.WriteInt32(-1700, ProtoWriter_);
			break;
		case -1701:
			global::ProtoBuf.ProtoWriter.WriteInt32(-1701, ProtoWriter_);
			break;
		case -1702:
			global::ProtoBuf.ProtoWriter.WriteInt32(-1702, ProtoWriter_);
			break;
		case -1800:
			global::ProtoBuf.ProtoWriter.WriteInt32(-1800, ProtoWriter_);
			break;
		case -1900:
			global::ProtoBuf.ProtoWriter.WriteInt32(-1900, ProtoWriter_);
			break;
		case -1901:
			global::ProtoBuf.ProtoWriter.WriteInt32(-1901, ProtoWriter_);
			break;
		case -1902:
			global::ProtoBuf.ProtoWriter.WriteInt32(-1902, ProtoWriter_);
			break;
		case -2000:
			global::ProtoBuf.ProtoWriter.WriteInt32(-2000, ProtoWriter_);
			break;
		case -2001:
			global::ProtoBuf.ProtoWriter.WriteInt32(-2001, ProtoWriter_);
			break;
		case -2100:
			global::ProtoBuf.ProtoWriter.WriteInt32(-2100, ProtoWriter_);
			break;
		case -2200:
			global::ProtoBuf.ProtoWriter.WriteInt32(-2200, ProtoWriter_);
			break;
		case -2300:
			global::ProtoBuf.ProtoWriter.WriteInt32(-2300, ProtoWriter_);
			break;
		case -2400:
			global::ProtoBuf.ProtoWriter.WriteInt32(-2400, ProtoWriter_);
			break;
		case -2500:
			global::ProtoBuf.ProtoWriter.WriteInt32(-2500, ProtoWriter_);
			break;
		case -2501:
			global::ProtoBuf.ProtoWriter.WriteInt32(-2501, ProtoWriter_);
			break;
		case -2502:
			global::ProtoBuf.ProtoWriter.WriteInt32(-2502, ProtoWriter_);
			break;
		case -2503:
			global::ProtoBuf.ProtoWriter.WriteInt32(-2503, ProtoWriter_);
			break;
		case -2504:
			global::ProtoBuf.ProtoWriter.WriteInt32(-2504, ProtoWriter_);
			break;
		case -2505:
			global::ProtoBuf.ProtoWriter.WriteInt32(-2505, ProtoWriter_);
			break;
		case -2506:
			global::ProtoBuf.ProtoWriter.WriteInt32(-2506, ProtoWriter_);
			break;
		case -2600:
			global::ProtoBuf.ProtoWriter.WriteInt32(-2600, ProtoWriter_);
			break;
		case -2700:
			global::ProtoBuf.ProtoWriter.WriteInt32(-2700, ProtoWriter_);
			break;
		case -2701:
			global::ProtoBuf.ProtoWriter.WriteInt32(-2701, ProtoWriter_);
			break;
		// The order of cases has no effect on which one matches. -2072 through -2074 sit between
		// -2701 and -2800 in the list but are values distinct from both.
		case -2072:
			global::ProtoBuf.ProtoWriter.WriteInt32(-2072, ProtoWriter_);
			break;
		case -2073:
			global::ProtoBuf.ProtoWriter.WriteInt32(-2073, ProtoWriter_);
			break;
		case -2074:
			global::ProtoBuf.ProtoWriter.WriteInt32(-2074, ProtoWriter_);
			break;
		case -2800:
			global::ProtoBuf.ProtoWriter.WriteInt32(-2800, ProtoWriter_);
			break;
		case -2900:
			global::ProtoBuf.ProtoWriter.WriteInt32(-2900, ProtoWriter_);
			break;
		case -2901:
			global::ProtoBuf.ProtoWriter.WriteInt32(-2901, ProtoWriter_);
			break;
		case -2902:
			global::ProtoBuf.ProtoWriter.WriteInt32(-2902, ProtoWriter_);
			break;
		case -2903:
			global::ProtoBuf.ProtoWriter.WriteInt32(-2903, ProtoWriter_);
			break;
		case -2904:
			global::ProtoBuf.ProtoWriter.WriteInt32(-2904, ProtoWriter_);
			break;
		case -2905:
			global::ProtoBuf.ProtoWriter.WriteInt32(-2905, ProtoWriter_);
			break;
		case -2906:
			global::ProtoBuf.ProtoWriter.WriteInt32(-2906, ProtoWriter_);
			break;
		case -2907:
			global::ProtoBuf.ProtoWriter.WriteInt32(-2907, ProtoWriter_);
			break;
		case -2908:
			global::ProtoBuf.ProtoWriter.WriteInt32(-2908, ProtoWriter_);
			break;
		case -2909:
			global::ProtoBuf.ProtoWriter.WriteInt32(-2909, ProtoWriter_);
			break;
		case -2910:
			global::ProtoBuf.ProtoWriter.WriteInt32(-2910, ProtoWriter_);
			break;
		case -2911:
			global::ProtoBuf.ProtoWriter.WriteInt32(-2911, ProtoWriter_);
			break;
		case -2912:
			global::ProtoBuf.ProtoWriter.WriteInt32(-2912, ProtoWriter_);
			break;
		case -2913:
			global::ProtoBuf.ProtoWriter.WriteInt32(-2913, ProtoWriter_);
			break;
		case -2914:
			global::ProtoBuf.ProtoWriter.WriteInt32(-2914, ProtoWriter_);
			break;
		case -2915:
			global::ProtoBuf.ProtoWriter.WriteInt32(-2915, ProtoWriter_);
			break;
		case -3000:
			global::ProtoBuf.ProtoWriter.WriteInt32(-3000, ProtoWriter_);
			break;
		case -3001:
			global::ProtoBuf.ProtoWriter.WriteInt32(-3001, ProtoWriter_);
			break;
		case -3002:
			global::ProtoBuf.ProtoWriter.WriteInt32(-3002, ProtoWriter_);
			break;
		case -3003:
			global::ProtoBuf.ProtoWriter.WriteInt32(-3003, ProtoWriter_);
			break;
		case -3004:
			global::ProtoBuf.ProtoWriter.WriteInt32(-3004, ProtoWriter_);
			break;
		case -3005:
			global::ProtoBuf.ProtoWriter.WriteInt32(-3005, ProtoWriter_);
			break;
		case -3006:
			global::ProtoBuf.ProtoWriter.WriteInt32(-3006, ProtoWriter_);
			break;
		case -3007:
			global::ProtoBuf.ProtoWriter.WriteInt32(-3007, ProtoWriter_);
			break;
		case -3008:
			global::ProtoBuf.ProtoWriter.WriteInt32(-3008, ProtoWriter_);
			break;
		case -3009:
			global::ProtoBuf.ProtoWriter.WriteInt32(-3009, ProtoWriter_);
			break;
		case -3100:
			global::ProtoBuf.ProtoWriter.WriteInt32(-3100, ProtoWriter_);
			break;
		case -3101:
			global::ProtoBuf.ProtoWriter.WriteInt32(-3101, ProtoWriter_);
			break;
		case -3102:
			global::ProtoBuf.ProtoWriter.WriteInt32(-3102, ProtoWriter_);
			break;
		case -3200:
			global::ProtoBuf.ProtoWriter.WriteInt32(-3200, ProtoWriter_);
			break;
		// Any value not listed ends here, including an arbitrary integer cast into PACKETRESULT.
		// The value and the writer go to ThrowEnumException instead of a WriteInt32 call, so an
		// unlisted code is never written as a payload.
		default:
			global::ProtoBuf.ProtoWriter.ThrowEnumException(ProtoWriter_, result);
			break;
		}
		// Runs only after field 1 is complete, so any extension data held by the instance is
		// appended after the known field. protobuf-net's AppendExtensionData takes an IExtensible,
		// so the message type must implement that interface for this call to compile. Fields kept
		// from an earlier read of the same instance are written back here rather than dropped.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(RPrepareInfiltrateStageInstance, ProtoWriter_);
	}
}
