/*
 * Writes one skill-initialization response to a protobuf-net writer as part of the ProtoBufDLL
 * type model. The result code always goes out first as field 1, but only after the switch confirms
 * it is one of the listed enum values; any other value raises the writer's enum exception. The
 * nested character and wallet objects follow as length-delimited sub-messages on fields 2 and 3,
 * and each is skipped when it is null. Any extension data the instance carries is appended last.
 * The nested objects are written by other Write overloads of this partial class, which use the
 * same writer inside the StartSubItem/EndSubItem pair opened here.
 */
using System;

public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Emits fields in ascending order (1, 2, 3), then extensions, to the writer the caller passes
	/// in. A null instance fails at the first GetType call with a NullReferenceException, before
	/// anything is written.
	/// </summary>
	static private void Write(dystopia.protocol.character.RSkillInit a, ProtoBuf.ProtoWriter b)
{
// The type must match exactly, so an instance of a subclass throws through ThrowUnexpectedSubtype
// instead of being written with only the base fields. The field 1 header is written before the
// value is checked. Its byte is 0x08: the field number 1 shifted left three bits, with wire type
// 0. It is written even when the result is 0, so the field is present in every message.
if ((object)a.GetType() != (object)typeof(dystopia.protocol.character.RSkillInit)) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.character.RSkillInit), a.GetType()); } dystopia.protocol.packetresult.PACKETRESULT _result = a.result; ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b); switch((int)_result)
{
// Each case writes back the same integer it matched, so the switch acts as the list of accepted
// result values. For example, a result of -12 matches case -12 and writes -12. Adding a value to
// the result enum without adding a case here makes serializing that value throw.
case 0:
ProtoBuf.ProtoWriter.WriteInt32(0, b);
break;
// Negative values are written as int32 varints, which the protobuf encoding sign-extends to 64
// bits. So -1 takes ten bytes on the wire, while 0 takes one.
case -1:
ProtoBuf.ProtoWriter.WriteInt32(-1, b);
break;
case -2:
ProtoBuf.ProtoWriter.WriteInt32(-2, b);
break;
case -3:
ProtoBuf.ProtoWriter.WriteInt32(-3, b);
break;
case -10:
ProtoBuf.ProtoWriter.WriteInt32(-10, b);
break;
case -11:
ProtoBuf.ProtoWriter.WriteInt32(-11, b);
break;
case -12:
ProtoBuf.ProtoWriter.WriteInt32(-12, b);
break;
case -13:
ProtoBuf.ProtoWriter.WriteInt32(-13, b);
break;
case -14:
ProtoBuf.ProtoWriter.WriteInt32(-14, b);
break;
case -15:
ProtoBuf.ProtoWriter.WriteInt32(-15, b);
break;
case -16:
ProtoBuf.ProtoWriter.WriteInt32(-16, b);
break;
case -17:
ProtoBuf.ProtoWriter.WriteInt32(-17, b);
break;
case -18:
ProtoBuf.ProtoWriter.WriteInt32(-18, b);
break;
case -19:
ProtoBuf.ProtoWriter.WriteInt32(-19, b);
break;
case -20:
ProtoBuf.ProtoWriter.WriteInt32(-20, b);
break;
case -21:
ProtoBuf.ProtoWriter.WriteInt32(-21, b);
break;
case -22:
ProtoBuf.ProtoWriter.WriteInt32(-22, b);
break;
case -23:
ProtoBuf.ProtoWriter.WriteInt32(-23, b);
break;
case -24:
ProtoBuf.ProtoWriter.WriteInt32(-24, b);
break;
case -25:
ProtoBuf.ProtoWriter.WriteInt32(-25, b);
break;
case -26:
ProtoBuf.ProtoWriter.WriteInt32(-26, b);
break;
case -27:
ProtoBuf.ProtoWriter.WriteInt32(-27, b);
break;
case -28:
ProtoBuf.ProtoWriter.WriteInt32(-28, b);
break;
case -29:
ProtoBuf.ProtoWriter.WriteInt32(-29, b);
break;
case -30:
ProtoBuf.ProtoWriter.WriteInt32(-30, b);
break;
case -31:
ProtoBuf.ProtoWriter.WriteInt32(-31, b);
break;
case -32:
ProtoBuf.ProtoWriter.WriteInt32(-32, b);
break;
case -33:
ProtoBuf.ProtoWriter.WriteInt32(-33, b);
break;
case -34:
ProtoBuf.ProtoWriter.WriteInt32(-34, b);
break;
case -35:
ProtoBuf.ProtoWriter.WriteInt32(-35, b);
break;
case -36:
ProtoBuf.ProtoWriter.WriteInt32(-36, b);
break;
case -37:
ProtoBuf.ProtoWriter.WriteInt32(-37, b);
break;
case -38:
ProtoBuf.ProtoWriter.WriteInt32(-38, b);
break;
case -100:
ProtoBuf.ProtoWriter.WriteInt32(-100, b);
break;
case -101:
ProtoBuf.ProtoWriter.WriteInt32(-101, b);
break;
case -200:
ProtoBuf.ProtoWriter.WriteInt32(-200, b);
break;
case -201:
ProtoBuf.ProtoWriter.WriteInt32(-201, b);
break;
case -300:
ProtoBuf.ProtoWriter.WriteInt32(-300, b);
break;
case -301:
ProtoBuf.ProtoWriter.WriteInt32(-301, b);
break;
case -302:
ProtoBuf.ProtoWriter.WriteInt32(-302, b);
break;
case -303:
ProtoBuf.ProtoWriter.WriteInt32(-303, b);
break;
case -304:
ProtoBuf.ProtoWriter.WriteInt32(-304, b);
break;
case -305:
ProtoBuf.ProtoWriter.WriteInt32(-305, b);
break;
case -400:
ProtoBuf.ProtoWriter.WriteInt32(-400, b);
break;
case -401:
ProtoBuf.ProtoWriter.WriteInt32(-401, b);
break;
case -402:
ProtoBuf.ProtoWriter.WriteInt32(-402, b);
break;
case 500:
ProtoBuf.ProtoWriter.WriteInt32(500, b);
break;
case -501:
ProtoBuf.ProtoWriter.WriteInt32(-501, b);
break;
case -502:
ProtoBuf.ProtoWriter.WriteInt32(-502, b);
break;
case -503:
ProtoBuf.ProtoWriter.WriteInt32(-503, b);
break;
case -504:
ProtoBuf.ProtoWriter.WriteInt32(-504, b);
break;
case -505:
ProtoBuf.ProtoWriter.WriteInt32(-505, b);
break;
case -506:
ProtoBuf.ProtoWriter.WriteInt32(-506, b);
break;
case -507:
ProtoBuf.ProtoWriter.WriteInt32(-507, b);
break;
case -600:
ProtoBuf.ProtoWriter.WriteInt32(-600, b);
break;
case -700:
ProtoBuf.ProtoWriter.WriteInt32(-700, b);
break;
case -800:
ProtoBuf.ProtoWriter.WriteInt32(-800, b);
break;
case -801:
ProtoBuf.ProtoWriter.WriteInt32(-801, b);
break;
case -802:
ProtoBuf.ProtoWriter.WriteInt32(-802, b);
break;
case -803:
ProtoBuf.ProtoWriter.WriteInt32(-803, b);
break;
case -804:
ProtoBuf.ProtoWriter.WriteInt32(-804, b);
break;
case -900:
ProtoBuf.ProtoWriter.WriteInt32(-900, b);
break;
case -901:
ProtoBuf.ProtoWriter.WriteInt32(-901, b);
break;
case -902:
ProtoBuf.ProtoWriter.WriteInt32(-902, b);
break;
case -903:
ProtoBuf.ProtoWriter.WriteInt32(-903, b);
break;
case -1000:
ProtoBuf.ProtoWriter.WriteInt32(-1000, b);
break;
case -1010:
ProtoBuf.ProtoWriter.WriteInt32(-1010, b);
break;
case -1011:
ProtoBuf.ProtoWriter.WriteInt32(-1011, b);
break;
case -1110:
ProtoBuf.ProtoWriter.WriteInt32(-1110, b);
break;
case -1111:
ProtoBuf.ProtoWriter.WriteInt32(-1111, b);
break;
case -1112:
ProtoBuf.ProtoWriter.WriteInt32(-1112, b);
break;
case -1113:
ProtoBuf.ProtoWriter.WriteInt32(-1113, b);
break;
case -1120:
ProtoBuf.ProtoWriter.WriteInt32(-1120, b);
break;
case -1130:
ProtoBuf.ProtoWriter.WriteInt32(-1130, b);
break;
case -1140:
ProtoBuf.ProtoWriter.WriteInt32(-1140, b);
break;
case -1141:
ProtoBuf.ProtoWriter.WriteInt32(-1141, b);
break;
case -1150:
ProtoBuf.ProtoWriter.WriteInt32(-1150, b);
break;
case -1160:
ProtoBuf.ProtoWriter.WriteInt32(-1160, b);
break;
case -1161:
ProtoBuf.ProtoWriter.WriteInt32(-1161, b);
break;
case -1162:
ProtoBuf.ProtoWriter.WriteInt32(-1162, b);
break;
case -1170:
ProtoBuf.ProtoWriter.WriteInt32(-1170, b);
break;
case -1171:
ProtoBuf.ProtoWriter.WriteInt32(-1171, b);
break;
case -1172:
ProtoBuf.ProtoWriter.WriteInt32(-1172, b);
break;
case -1173:
ProtoBuf.ProtoWriter.WriteInt32(-1173, b);
break;
case -1174:
ProtoBuf.ProtoWriter.WriteInt32(-1174, b);
break;
case -1175:
ProtoBuf.ProtoWriter.WriteInt32(-1175, b);
break;
case -1176:
ProtoBuf.ProtoWriter.WriteInt32(-1176, b);
break;
case -1180:
ProtoBuf.ProtoWriter.WriteInt32(-1180, b);
break;
case -1181:
ProtoBuf.ProtoWriter.WriteInt32(-1181, b);
break;
case -1190:
ProtoBuf.ProtoWriter.WriteInt32(-1190, b);
break;
case -1191:
ProtoBuf.ProtoWriter.WriteInt32(-1191, b);
break;
case -1200:
ProtoBuf.ProtoWriter.WriteInt32(-1200, b);
break;
case -1201:
ProtoBuf.ProtoWriter.WriteInt32(-1201, b);
break;
case -1300:
ProtoBuf.ProtoWriter.WriteInt32(-1300, b);
break;
case -1301:
ProtoBuf.ProtoWriter.WriteInt32(-1301, b);
break;
case -1302:
ProtoBuf.ProtoWriter.WriteInt32(-1302, b);
break;
case -1303:
ProtoBuf.ProtoWriter.WriteInt32(-1303, b);
break;
case -1400:
ProtoBuf.ProtoWriter.WriteInt32(-1400, b);
break;
case -1401:
ProtoBuf.ProtoWriter.WriteInt32(-1401, b);
break;
case -1402:
ProtoBuf.ProtoWriter.WriteInt32(-1402, b);
break;
case -1500:
ProtoBuf.ProtoWriter.WriteInt32(-1500, b);
break;
case -1600:
ProtoBuf.ProtoWriter.WriteInt32(-1600, b);
break;
case -1700:
ProtoBuf.ProtoWriter.WriteInt32(-1700, b);
break;
case -1701:
ProtoBuf.ProtoWriter.WriteInt32(-1701, b);
break;
case -1702:
ProtoBuf.ProtoWriter.WriteInt32(-1702, b);
break;
case -1800:
ProtoBuf.ProtoWriter.WriteInt32(-1800, b);
break;
case -1900:
ProtoBuf.ProtoWriter.WriteInt32(-1900, b);
break;
case -1901:
ProtoBuf.ProtoWriter.WriteInt32(-1901, b);
break;
case -1902:
ProtoBuf.ProtoWriter.WriteInt32(-1902, b);
break;
case -2000:
ProtoBuf.ProtoWriter.WriteInt32(-2000, b);
break;
case -2001:
ProtoBuf.ProtoWriter.WriteInt32(-2001, b);
break;
case -2100:
ProtoBuf.ProtoWriter.WriteInt32(-2100, b);
break;
case -2200:
ProtoBuf.ProtoWriter.WriteInt32(-2200, b);
break;
case -2300:
ProtoBuf.ProtoWriter.WriteInt32(-2300, b);
break;
case -2400:
ProtoBuf.ProtoWriter.WriteInt32(-2400, b);
break;
case -2500:
ProtoBuf.ProtoWriter.WriteInt32(-2500, b);
break;
case -2501:
ProtoBuf.ProtoWriter.WriteInt32(-2501, b);
break;
case -2502:
ProtoBuf.ProtoWriter.WriteInt32(-2502, b);
break;
case -2503:
ProtoBuf.ProtoWriter.WriteInt32(-2503, b);
break;
case -2504:
ProtoBuf.ProtoWriter.WriteInt32(-2504, b);
break;
case -2505:
ProtoBuf.ProtoWriter.WriteInt32(-2505, b);
break;
case -2506:
ProtoBuf.ProtoWriter.WriteInt32(-2506, b);
break;
case -2600:
ProtoBuf.ProtoWriter.WriteInt32(-2600, b);
break;
case -2700:
ProtoBuf.ProtoWriter.WriteInt32(-2700, b);
break;
case -2701:
ProtoBuf.ProtoWriter.WriteInt32(-2701, b);
break;
case -2072:
ProtoBuf.ProtoWriter.WriteInt32(-2072, b);
break;
case -2073:
ProtoBuf.ProtoWriter.WriteInt32(-2073, b);
break;
case -2074:
ProtoBuf.ProtoWriter.WriteInt32(-2074, b);
break;
case -2800:
ProtoBuf.ProtoWriter.WriteInt32(-2800, b);
break;
case -2900:
ProtoBuf.ProtoWriter.WriteInt32(-2900, b);
break;
case -2901:
ProtoBuf.ProtoWriter.WriteInt32(-2901, b);
break;
case -2902:
ProtoBuf.ProtoWriter.WriteInt32(-2902, b);
break;
case -2903:
ProtoBuf.ProtoWriter.WriteInt32(-2903, b);
break;
case -2904:
ProtoBuf.ProtoWriter.WriteInt32(-2904, b);
break;
case -2905:
ProtoBuf.ProtoWriter.WriteInt32(-2905, b);
break;
case -2906:
ProtoBuf.ProtoWriter.WriteInt32(-2906, b);
break;
case -2907:
ProtoBuf.ProtoWriter.WriteInt32(-2907, b);
break;
case -2908:
ProtoBuf.ProtoWriter.WriteInt32(-2908, b);
break;
case -2909:
ProtoBuf.ProtoWriter.WriteInt32(-2909, b);
break;
case -2910:
ProtoBuf.ProtoWriter.WriteInt32(-2910, b);
break;
case -2911:
ProtoBuf.ProtoWriter.WriteInt32(-2911, b);
break;
case -2912:
ProtoBuf.ProtoWriter.WriteInt32(-2912, b);
break;
case -2913:
ProtoBuf.ProtoWriter.WriteInt32(-2913, b);
break;
case -2914:
ProtoBuf.ProtoWriter.WriteInt32(-2914, b);
break;
case -2915:
ProtoBuf.ProtoWriter.WriteInt32(-2915, b);
break;
case -3000:
ProtoBuf.ProtoWriter.WriteInt32(-3000, b);
break;
case -3001:
ProtoBuf.ProtoWriter.WriteInt32(-3001, b);
break;
case -3002:
ProtoBuf.ProtoWriter.WriteInt32(-3002, b);
break;
case -3003:
ProtoBuf.ProtoWriter.WriteInt32(-3003, b);
break;
case -3004:
ProtoBuf.ProtoWriter.WriteInt32(-3004, b);
break;
case -3005:
ProtoBuf.ProtoWriter.WriteInt32(-3005, b);
break;
case -3006:
ProtoBuf.ProtoWriter.WriteInt32(-3006, b);
break;
case -3007:
ProtoBuf.ProtoWriter.WriteInt32(-3007, b);
break;
case -3008:
ProtoBuf.ProtoWriter.WriteInt32(-3008, b);
break;
case -3009:
ProtoBuf.ProtoWriter.WriteInt32(-3009, b);
break;
case -3100:
ProtoBuf.ProtoWriter.WriteInt32(-3100, b);
break;
case -3101:
ProtoBuf.ProtoWriter.WriteInt32(-3101, b);
break;
case -3102:
ProtoBuf.ProtoWriter.WriteInt32(-3102, b);
break;
case -3200:
ProtoBuf.ProtoWriter.WriteInt32(-3200, b);
break;
// Any integer not listed above reaches ThrowEnumException, which receives the writer and the enum
// value. By then the field 1 header is already in the output.
default:
ProtoBuf.ProtoWriter.ThrowEnumException(b, _result);
break;
}
// Field 2 uses wire type String, which is length-delimited, giving header byte 0x12 (2 shifted
// left three bits, plus 2). StartSubItem and EndSubItem bracket the nested Write so the
// character's bytes get a length prefix. The token from StartSubItem must be passed to the
// matching EndSubItem before another sub-item starts. The single token variable is reused for
// field 3 only after this pair has closed. A null character writes nothing, not even a header, so
// a reader sees the field as absent.
dystopia.protocol.character.Character _character = a.character; ProtoBuf.SubItemToken token; if ((object)_character != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, b); token = ProtoBuf.ProtoWriter.StartSubItem(_character, b); Write(_character, b); ProtoBuf.ProtoWriter.EndSubItem(token, b); }
// Follows the same pattern as field 2, with header byte 0x1A (field 3, wire type 2). The wallet is
// written only after the character sub-item has been closed, which keeps the fields in ascending
// order. A null wallet leaves field 3 out entirely.
dystopia.protocol.constant.Wallet _wallet = a.wallet; if ((object)_wallet != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, b); token = ProtoBuf.ProtoWriter.StartSubItem(_wallet, b); Write(_wallet, b); ProtoBuf.ProtoWriter.EndSubItem(token, b); }
// Appends the extension data held by the instance after all known fields. Extension fields that
// this model does not map are therefore written back out, not dropped.
ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
}
}
