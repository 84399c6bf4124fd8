/*
 * Serializes an RRetryInfiltrateStage message into protobuf wire format through a static Write
 * overload on the partial ProtoBufDLL type model. Fields go out in tag order. Field 1 is the
 * result code, field 2 is the wallet as a nested length-delimited message, and field 3 is the
 * retry count. Any extension data the instance carries comes last. The result code is checked
 * against a fixed list of accepted values before it is written, and any other value raises an enum
 * exception. The wallet body is handed to the Wallet overload of Write, which writes into the same
 * ProtoWriter inside a sub-item bracket opened and closed here.
 */
using System;
using dystopia.protocol.packetresult;
using dystopia.protocol.constant;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class ProtoBufDLL
: TypeModel {
/// <summary>
/// Writes the instance's fields straight into dest with no length prefix of its own. When a message
/// of this type is nested in another, the enclosing writer supplies the field header and the
/// StartSubItem/EndSubItem bracket, as this method does for wallet. A null instance fails on the
/// GetType call before anything reaches dest.
/// </summary>
private static void Write(dystopia.protocol.stage.RRetryInfiltrateStage __pbn__, ProtoWriter dest) {
// Only the exact type is accepted. An instance of a derived class throws here, because this writer
// knows only the base type's fields and would otherwise drop the subclass's extra data without a
// sign.
if (__pbn__.GetType() != typeof(dystopia.protocol.stage.RRetryInfiltrateStage)) TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.stage.RRetryInfiltrateStage), __pbn__.GetType());
// The header for field 1 is written unconditionally, so result is always emitted, even when it is
// 0, unlike retry_count, which is skipped at its default. The value goes out as a signed Int32
// varint. A negative code such as -1 is sign-extended to 64 bits and takes ten bytes on the wire,
// while 0 takes one byte.
PACKETRESULT result = __pbn__.result;ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);switch ((Int32)result) {
	// Each case writes back exactly the number it matched, so the switch changes no value. It acts
	// as a list of accepted codes, and only values named in a case reach the output. To accept a
	// new code, a case must be added here, or the value falls into default.
	case 0:
		ProtoWriter.WriteInt32(0, dest);
		break;
	case -1:
		ProtoWriter.WriteInt32(-1, dest);
		break;
	case -2:
		ProtoWriter.WriteInt32(-2, dest);
		break;
	case -3:
		ProtoWriter.WriteInt32(-3, dest);
		break;
	case -10:
		ProtoWriter.WriteInt32(-10, dest);
		break;
	case -11:
		ProtoWriter.WriteInt32(-11, dest);
		break;
	case -12:
		ProtoWriter.WriteInt32(-12, dest);
		break;
	case -13:
		ProtoWriter.WriteInt32(-13, dest);
		break;
	case -14:
		ProtoWriter.WriteInt32(-14, dest);
		break;
	case -15:
		ProtoWriter.WriteInt32(-15, dest);
		break;
	case -16:
		ProtoWriter.WriteInt32(-16, dest);
		break;
	case -17:
		ProtoWriter.WriteInt32(-17, dest);
		break;
	case -18:
		ProtoWriter.WriteInt32(-18, dest);
		break;
	case -19:
		ProtoWriter.WriteInt32(-19, dest);
		break;
	case -20:
		ProtoWriter.WriteInt32(-20, dest);
		break;
	case -21:
		ProtoWriter.WriteInt32(-21, dest);
		break;
	case -22:
		ProtoWriter.WriteInt32(-22, dest);
		break;
	case -23:
		ProtoWriter.WriteInt32(-23, dest);
		break;
	case -24:
		ProtoWriter.WriteInt32(-24, dest);
		break;
	case -25:
		ProtoWriter.WriteInt32(-25, dest);
		break;
	case -26:
		ProtoWriter.WriteInt32(-26, dest);
		break;
	case -27:
		ProtoWriter.WriteInt32(-27, dest);
		break;
	case -28:
		ProtoWriter.WriteInt32(-28, dest);
		break;
	case -29:
		ProtoWriter.WriteInt32(-29, dest);
		break;
	case -30:
		ProtoWriter.WriteInt32(-30, dest);
		break;
	case -31:
		ProtoWriter.WriteInt32(-31, dest);
		break;
	case -32:
		ProtoWriter.WriteInt32(-32, dest);
		break;
	case -33:
		ProtoWriter.WriteInt32(-33, dest);
		break;
	case -34:
		ProtoWriter.WriteInt32(-34, dest);
		break;
	case -35:
		ProtoWriter.WriteInt32(-35, dest);
		break;
	case -36:
		ProtoWriter.WriteInt32(-36, dest);
		break;
	case -37:
		ProtoWriter.WriteInt32(-37, dest);
		break;
	case -38:
		ProtoWriter.WriteInt32(-38, dest);
		break;
	case -100:
		ProtoWriter.WriteInt32(-100, dest);
		break;
	case -101:
		ProtoWriter.WriteInt32(-101, dest);
		break;
	case -200:
		ProtoWriter.WriteInt32(-200, dest);
		break;
	case -201:
		ProtoWriter.WriteInt32(-201, dest);
		break;
	case -300:
		ProtoWriter.WriteInt32(-300, dest);
		break;
	case -301:
		ProtoWriter.WriteInt32(-301, dest);
		break;
	case -302:
		ProtoWriter.WriteInt32(-302, dest);
		break;
	case -303:
		ProtoWriter.WriteInt32(-303, dest);
		break;
	case -304:
		ProtoWriter.WriteInt32(-304, dest);
		break;
	case -305:
		ProtoWriter.WriteInt32(-305, dest);
		break;
	case -400:
		ProtoWriter.WriteInt32(-400, dest);
		break;
	case -401:
		ProtoWriter.WriteInt32(-401, dest);
		break;
	case -402:
		ProtoWriter.WriteInt32(-402, dest);
		break;
	case 500:
		ProtoWriter.WriteInt32(500, dest);
		break;
	case -501:
		ProtoWriter.WriteInt32(-501, dest);
		break;
	case -502:
		ProtoWriter.WriteInt32(-502, dest);
		break;
	case -503:
		ProtoWriter.WriteInt32(-503, dest);
		break;
	case -504:
		ProtoWriter.WriteInt32(-504, dest);
		break;
	case -505:
		ProtoWriter.WriteInt32(-505, dest);
		break;
	case -506:
		ProtoWriter.WriteInt32(-506, dest);
		break;
	case -507:
		ProtoWriter.WriteInt32(-507, dest);
		break;
	case -600:
		ProtoWriter.WriteInt32(-600, dest);
		break;
	case -700:
		ProtoWriter.WriteInt32(-700, dest);
		break;
	case -800:
		ProtoWriter.WriteInt32(-800, dest);
		break;
	case -801:
		ProtoWriter.WriteInt32(-801, dest);
		break;
	case -802:
		ProtoWriter.WriteInt32(-802, dest);
		break;
	case -803:
		ProtoWriter.WriteInt32(-803, dest);
		break;
	case -804:
		ProtoWriter.WriteInt32(-804, dest);
		break;
	case -900:
		ProtoWriter.WriteInt32(-900, dest);
		break;
	case -901:
		ProtoWriter.WriteInt32(-901, dest);
		break;
	case -902:
		ProtoWriter.WriteInt32(-902, dest);
		break;
	case -903:
		ProtoWriter.WriteInt32(-903, dest);
		break;
	case -1000:
		ProtoWriter.WriteInt32(-1000, dest);
		break;
	case -1010:
		ProtoWriter.WriteInt32(-1010, dest);
		break;
	case -1011:
		ProtoWriter.WriteInt32(-1011, dest);
		break;
	case -1110:
		ProtoWriter.WriteInt32(-1110, dest);
		break;
	case -1111:
		ProtoWriter.WriteInt32(-1111, dest);
		break;
	case -1112:
		ProtoWriter.WriteInt32(-1112, dest);
		break;
	case -1113:
		ProtoWriter.WriteInt32(-1113, dest);
		break;
	case -1120:
		ProtoWriter.WriteInt32(-1120, dest);
		break;
	case -1130:
		ProtoWriter.WriteInt32(-1130, dest);
		break;
	case -1140:
		ProtoWriter.WriteInt32(-1140, dest);
		break;
	case -1141:
		ProtoWriter.WriteInt32(-1141, dest);
		break;
	case -1150:
		ProtoWriter.WriteInt32(-1150, dest);
		break;
	case -1160:
		ProtoWriter.WriteInt32(-1160, dest);
		break;
	case -1161:
		ProtoWriter.WriteInt32(-1161, dest);
		break;
	case -1162:
		ProtoWriter.WriteInt32(-1162, dest);
		break;
	case -1170:
		ProtoWriter.WriteInt32(-1170, dest);
		break;
	case -1171:
		ProtoWriter.WriteInt32(-1171, dest);
		break;
	case -1172:
		ProtoWriter.WriteInt32(-1172, dest);
		break;
	case -1173:
		ProtoWriter.WriteInt32(-1173, dest);
		break;
	case -1174:
		ProtoWriter.WriteInt32(-1174, dest);
		break;
	case -1175:
		ProtoWriter.WriteInt32(-1175, dest);
		break;
	case -1176:
		ProtoWriter.WriteInt32(-1176, dest);
		break;
	case -1180:
		ProtoWriter.WriteInt32(-1180, dest);
		break;
	case -1181:
		ProtoWriter.WriteInt32(-1181, dest);
		break;
	case -1190:
		ProtoWriter.WriteInt32(-1190, dest);
		break;
	case -1191:
		ProtoWriter.WriteInt32(-1191, dest);
		break;
	case -1200:
		ProtoWriter.WriteInt32(-1200, dest);
		break;
	case -1201:
		ProtoWriter.WriteInt32(-1201, dest);
		break;
	case -1300:
		ProtoWriter.WriteInt32(-1300, dest);
		break;
	case -1301:
		ProtoWriter.WriteInt32(-1301, dest);
		break;
	case -1302:
		ProtoWriter.WriteInt32(-1302, dest);
		break;
	case -1303:
		ProtoWriter.WriteInt32(-1303, dest);
		break;
	case -1400:
		ProtoWriter.WriteInt32(-1400, dest);
		break;
	case -1401:
		ProtoWriter.WriteInt32(-1401, dest);
		break;
	case -1402:
		ProtoWriter.WriteInt32(-1402, dest);
		break;
	case -1500:
		ProtoWriter.WriteInt32(-1500, dest);
		break;
	case -1600:
		ProtoWriter.WriteInt32(-1600, dest);
		break;
	case -1700:
		ProtoWriter.WriteInt32(-1700, dest);
		break;
	case -1701:
		ProtoWriter.WriteInt32(-1701, dest);
		break;
	case -1702:
		ProtoWriter.WriteInt32(-1702, dest);
		break;
	case -1800:
		ProtoWriter.WriteInt32(-1800, dest);
		break;
	case -1900:
		ProtoWriter.WriteInt32(-1900, dest);
		break;
	case -1901:
		ProtoWriter.WriteInt32(-1901, dest);
		break;
	case -1902:
		ProtoWriter.WriteInt32(-1902, dest);
		break;
	case -2000:
		ProtoWriter.WriteInt32(-2000, dest);
		break;
	case -2001:
		ProtoWriter.WriteInt32(-2001, dest);
		break;
	case -2100:
		ProtoWriter.WriteInt32(-2100, dest);
		break;
	case -2200:
		ProtoWriter.WriteInt32(-2200, dest);
		break;
	case -2300:
		ProtoWriter.WriteInt32(-2300, dest);
		break;
	case -2400:
		ProtoWriter.WriteInt32(-2400, dest);
		break;
	case -2500:
		ProtoWriter.WriteInt32(-2500, dest);
		break;
	case -2501:
		ProtoWriter.WriteInt32(-2501, dest);
		break;
	case -2502:
		ProtoWriter.WriteInt32(-2502, dest);
		break;
	case -2503:
		ProtoWriter.WriteInt32(-2503, dest);
		break;
	case -2504:
		ProtoWriter.WriteInt32(-2504, dest);
		break;
	case -2505:
		ProtoWriter.WriteInt32(-2505, dest);
		break;
	case -2506:
		ProtoWriter.WriteInt32(-2506, dest);
		break;
	case -2600:
		ProtoWriter.WriteInt32(-2600, dest);
		break;
	case -2700:
		ProtoWriter.WriteInt32(-2700, dest);
		break;
	case -2701:
		ProtoWriter.WriteInt32(-2701, dest);
		break;
	// These three cases sit between -2701 and -2800 rather than in numeric order. Order has no
	// effect on behaviour, because each case matches a single exact value, but a new code must not
	// repeat one already listed.
	case -2072:
		ProtoWriter.WriteInt32(-2072, dest);
		break;
	case -2073:
		ProtoWriter.WriteInt32(-2073, dest);
		break;
	case -2074:
		ProtoWriter.WriteInt32(-2074, dest);
		break;
	case -2800:
		ProtoWriter.WriteInt32(-2800, dest);
		break;
	case -2900:
		ProtoWriter.WriteInt32(-2900, dest);
		break;
	case -2901:
		ProtoWriter.WriteInt32(-2901, dest);
		break;
	case -2902:
		ProtoWriter.WriteInt32(-2902, dest);
		break;
	case -2903:
		ProtoWriter.WriteInt32(-2903, dest);
		break;
	case -2904:
		ProtoWriter.WriteInt32(-2904, dest);
		break;
	case -2905:
		ProtoWriter.WriteInt32(-2905, dest);
		break;
	case -2906:
		ProtoWriter.WriteInt32(-2906, dest);
		break;
	case -2907:
		ProtoWriter.WriteInt32(-2907, dest);
		break;
	case -2908:
		ProtoWriter.WriteInt32(-2908, dest);
		break;
	case -2909:
		ProtoWriter.WriteInt32(-2909, dest);
		break;
	case -2910:
		ProtoWriter.WriteInt32(-2910, dest);
		break;
	case -2911:
		ProtoWriter.WriteInt32(-2911, dest);
		break;
	case -2912:
		ProtoWriter.WriteInt32(-2912, dest);
		break;
	case -2913:
		ProtoWriter.WriteInt32(-2913, dest);
		break;
	case -2914:
		ProtoWriter.WriteInt32(-2914, dest);
		break;
	case -2915:
		ProtoWriter.WriteInt32(-2915, dest);
		break;
	case -3000:
		ProtoWriter.WriteInt32(-3000, dest);
		break;
	case -3001:
		ProtoWriter.WriteInt32(-3001, dest);
		break;
	case -3002:
		ProtoWriter.WriteInt32(-3002, dest);
		break;
	case -3003:
		ProtoWriter.WriteInt32(-3003, dest);
		break;
	case -3004:
		ProtoWriter.WriteInt32(-3004, dest);
		break;
	case -3005:
		ProtoWriter.WriteInt32(-3005, dest);
		break;
	case -3006:
		ProtoWriter.WriteInt32(-3006, dest);
		break;
	case -3007:
		ProtoWriter.WriteInt32(-3007, dest);
		break;
	case -3008:
		ProtoWriter.WriteInt32(-3008, dest);
		break;
	case -3009:
		ProtoWriter.WriteInt32(-3009, dest);
		break;
	case -3100:
		ProtoWriter.WriteInt32(-3100, dest);
		break;
	case -3101:
		ProtoWriter.WriteInt32(-3101, dest);
		break;
	case -3102:
		ProtoWriter.WriteInt32(-3102, dest);
		break;
	case -3200:
		ProtoWriter.WriteInt32(-3200, dest);
		break;
	// Any value without a case, for example (PACKETRESULT)-39 or -500, ends here and
	// ThrowEnumException raises an error. The header for field 1 has already been written by then,
	// so dest holds a header with no value when the exception leaves this method.
	default:
		ProtoWriter.ThrowEnumException(dest, result);
		// After the switch, wallet is written as field 2 only when it is non-null. StartSubItem
		// returns a token that EndSubItem needs so the nested message's length can be completed,
		// so the three calls must stay in this order around the Wallet overload of Write.
		// retry_count is written as field 3 only when it is nonzero, so a count of 0 and an absent
		// field look the same on the wire, and a reader gets 0 either way. AppendExtensionData
		// runs last, so any extension data held by the instance follows the known fields.
		break;
}Wallet wallet = __pbn__.wallet;if (wallet != null) {ProtoWriter.WriteFieldHeader(2, WireType.String, dest);SubItemToken token = ProtoWriter.StartSubItem(wallet, dest);Write(wallet, dest);ProtoWriter.EndSubItem(token, dest);}Int32 retry_count = __pbn__.retry_count;if(retry_count != default(Int32)) {ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);ProtoWriter.WriteInt32(retry_count, dest);}ProtoWriter.AppendExtensionData(__pbn__, dest);
}
}
