/*
 * Serializes one RSpecialShopList message into a protobuf-net ProtoWriter, as one of the static
 * Write overloads in the partial ProtoBufDLL type model. The runtime type of the message is
 * checked first. Field 1, the result enum, is then written as a varint. Each element of the shop
 * list follows as a length-prefixed field 2 sub-message, encoded by the Shop overload of Write,
 * and any extension data held by the object is appended last. Fields go out in ascending
 * field-number order, and each sub-message must be bracketed by StartSubItem and EndSubItem on the
 * same writer.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;


public sealed partial class ProtoBufDLL : global::ProtoBuf.Meta.TypeModel {

	/// <summary>
	/// Writes the fields of a into b, which must already be positioned for this message's body; the
	/// caller owns b and any enclosing sub-item. Nothing is returned, and failure is reported only
	/// by exceptions. A null a fails at the GetType call below with a NullReferenceException before
	/// anything is written.
	/// </summary>
	private static void Write(global::dystopia.protocol.shop.RSpecialShopList a, ProtoBuf.ProtoWriter b) {
		// Compares Type objects by reference, so only an exact RSpecialShopList passes; a derived
		// instance is rejected through ThrowUnexpectedSubtype because this method knows only the
		// base layout. This check runs before any byte is written.
		if ((object)((object)a).GetType() != (object)typeof(global::dystopia.protocol.shop.RSpecialShopList)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dystopia.protocol.shop.RSpecialShopList), ((object)a).GetType()); }
		// The enum is read once into g, so the switch and the ThrowEnumException call report the
		// same value.
		global::dystopia.protocol.packetresult.PACKETRESULT g = a.result;
		// Field 1 is written on every call, even when the result is 0, because this method has no
		// default-value skip. With protobuf tags computed as (field << 3) | wiretype, this header
		// is the single byte 0x08, since field 1 with wire type 0 gives (1 << 3) | 0 = 8.
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
		// Each case casts a numeric value to PACKETRESULT and writes the same number as an int32,
		// so the wire value always equals the enum's numeric value. A PACKETRESULT value with no
		// case here reaches the default branch and throws, so a new enum member needs its own case
		// line before it can be serialized. Case order has no effect on which branch runs, because
		// every case label is a distinct constant.
		switch (g) {
		// Zero is the only non-negative case besides 500, and it encodes as the single byte 0x00
		// after the header.
		case (global::dystopia.protocol.packetresult.PACKETRESULT)0: ProtoBuf.ProtoWriter.WriteInt32((int)0, b); break;
		// Negative int32 values are written as varints of their 64-bit sign extension, so every
		// negative case such as this -1 takes ten bytes on the wire, while 0 takes one.
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-1): ProtoBuf.ProtoWriter.WriteInt32((int) - 1, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-2): ProtoBuf.ProtoWriter.WriteInt32((int) - 2, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-3): ProtoBuf.ProtoWriter.WriteInt32((int) - 3, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-10): ProtoBuf.ProtoWriter.WriteInt32((int) - 10, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-11): ProtoBuf.ProtoWriter.WriteInt32((int) - 11, b); break;
		// The values are grouped into sparse numeric ranges, for example -10 to -38, then -100 and
		// -101, -200 and -201, and -300 to -305. Values between these groups, such as -4 or -9,
		// have no case and reach the default branch.
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-12): ProtoBuf.ProtoWriter.WriteInt32((int) - 12, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-13): ProtoBuf.ProtoWriter.WriteInt32((int) - 13, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-14): ProtoBuf.ProtoWriter.WriteInt32((int) - 14, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-15): ProtoBuf.ProtoWriter.WriteInt32((int) - 15, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-16): ProtoBuf.ProtoWriter.WriteInt32((int) - 16, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-17): ProtoBuf.ProtoWriter.WriteInt32((int) - 17, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-18): ProtoBuf.ProtoWriter.WriteInt32((int) - 18, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-19): ProtoBuf.ProtoWriter.WriteInt32((int) - 19, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-20): ProtoBuf.ProtoWriter.WriteInt32((int) - 20, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-21): ProtoBuf.ProtoWriter.WriteInt32((int) - 21, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-22): ProtoBuf.ProtoWriter.WriteInt32((int) - 22, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-23): ProtoBuf.ProtoWriter.WriteInt32((int) - 23, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-24): ProtoBuf.ProtoWriter.WriteInt32((int) - 24, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-25): ProtoBuf.ProtoWriter.WriteInt32((int) - 25, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-26): ProtoBuf.ProtoWriter.WriteInt32((int) - 26, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-27): ProtoBuf.ProtoWriter.WriteInt32((int) - 27, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-28): ProtoBuf.ProtoWriter.WriteInt32((int) - 28, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-29): ProtoBuf.ProtoWriter.WriteInt32((int) - 29, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-30): ProtoBuf.ProtoWriter.WriteInt32((int) - 30, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-31): ProtoBuf.ProtoWriter.WriteInt32((int) - 31, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-32): ProtoBuf.ProtoWriter.WriteInt32((int) - 32, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-33): ProtoBuf.ProtoWriter.WriteInt32((int) - 33, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-34): ProtoBuf.ProtoWriter.WriteInt32((int) - 34, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-35): ProtoBuf.ProtoWriter.WriteInt32((int) - 35, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-36): ProtoBuf.ProtoWriter.WriteInt32((int) - 36, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-37): ProtoBuf.ProtoWriter.WriteInt32((int) - 37, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-38): ProtoBuf.ProtoWriter.WriteInt32((int) - 38, b); break;
		// A hundreds-based block starts here. A numeric value is accepted only when it exactly
		// matches a listed constant, so -102 would throw even though it lies between -101 and
		// -200.
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-100): ProtoBuf.ProtoWriter.WriteInt32((int) - 100, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-101): ProtoBuf.ProtoWriter.WriteInt32((int) - 101, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-200): ProtoBuf.ProtoWriter.WriteInt32((int) - 200, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-201): ProtoBuf.ProtoWriter.WriteInt32((int) - 201, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-300): ProtoBuf.ProtoWriter.WriteInt32((int) - 300, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-301): ProtoBuf.ProtoWriter.WriteInt32((int) - 301, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-302): ProtoBuf.ProtoWriter.WriteInt32((int) - 302, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-303): ProtoBuf.ProtoWriter.WriteInt32((int) - 303, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-304): ProtoBuf.ProtoWriter.WriteInt32((int) - 304, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-305): ProtoBuf.ProtoWriter.WriteInt32((int) - 305, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-400): ProtoBuf.ProtoWriter.WriteInt32((int) - 400, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-401): ProtoBuf.ProtoWriter.WriteInt32((int) - 401, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-402): ProtoBuf.ProtoWriter.WriteInt32((int) - 402, b); break;
		// 500 is the one positive value besides 0 that this switch accepts. It encodes as a
		// two-byte varint, 0xF4 0x03, because 500 = 0x1F4 splits into the low seven bits 0x74 with
		// the continuation bit set and the remaining bits 3.
		case (global::dystopia.protocol.packetresult.PACKETRESULT)500: ProtoBuf.ProtoWriter.WriteInt32((int)500, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-501): ProtoBuf.ProtoWriter.WriteInt32((int) - 501, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-502): ProtoBuf.ProtoWriter.WriteInt32((int) - 502, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-503): ProtoBuf.ProtoWriter.WriteInt32((int) - 503, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-504): ProtoBuf.ProtoWriter.WriteInt32((int) - 504, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-505): ProtoBuf.ProtoWriter.WriteInt32((int) - 505, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-506): ProtoBuf.ProtoWriter.WriteInt32((int) - 506, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-507): ProtoBuf.ProtoWriter.WriteInt32((int) - 507, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-600): ProtoBuf.ProtoWriter.WriteInt32((int) - 600, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-700): ProtoBuf.ProtoWriter.WriteInt32((int) - 700, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-800): ProtoBuf.ProtoWriter.WriteInt32((int) - 800, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-801): ProtoBuf.ProtoWriter.WriteInt32((int) - 801, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-802): ProtoBuf.ProtoWriter.WriteInt32((int) - 802, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-803): ProtoBuf.ProtoWriter.WriteInt32((int) - 803, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-804): ProtoBuf.ProtoWriter.WriteInt32((int) - 804, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-900): ProtoBuf.ProtoWriter.WriteInt32((int) - 900, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-901): ProtoBuf.ProtoWriter.WriteInt32((int) - 901, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-902): ProtoBuf.ProtoWriter.WriteInt32((int) - 902, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-903): ProtoBuf.ProtoWriter.WriteInt32((int) - 903, b); break;
		// The four-digit block continues in the same pattern: each listed constant is written as
		// itself, and every value not listed is rejected.
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-1000): ProtoBuf.ProtoWriter.WriteInt32((int) - 1000, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-1010): ProtoBuf.ProtoWriter.WriteInt32((int) - 1010, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-1011): ProtoBuf.ProtoWriter.WriteInt32((int) - 1011, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-1110): ProtoBuf.ProtoWriter.WriteInt32((int) - 1110, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-1111): ProtoBuf.ProtoWriter.WriteInt32((int) - 1111, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-1112): ProtoBuf.ProtoWriter.WriteInt32((int) - 1112, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-1113): ProtoBuf.ProtoWriter.WriteInt32((int) - 1113, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-1120): ProtoBuf.ProtoWriter.WriteInt32((int) - 1120, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-1130): ProtoBuf.ProtoWriter.WriteInt32((int) - 1130, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-1140): ProtoBuf.ProtoWriter.WriteInt32((int) - 1140, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-1141): ProtoBuf.ProtoWriter.WriteInt32((int) - 1141, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-1150): ProtoBuf.ProtoWriter.WriteInt32((int) - 1150, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-1160): ProtoBuf.ProtoWriter.WriteInt32((int) - 1160, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-1161): ProtoBuf.ProtoWriter.WriteInt32((int) - 1161, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-1162): ProtoBuf.ProtoWriter.WriteInt32((int) - 1162, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-1170): ProtoBuf.ProtoWriter.WriteInt32((int) - 1170, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-1171): ProtoBuf.ProtoWriter.WriteInt32((int) - 1171, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-1172): ProtoBuf.ProtoWriter.WriteInt32((int) - 1172, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-1173): ProtoBuf.ProtoWriter.WriteInt32((int) - 1173, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-1174): ProtoBuf.ProtoWriter.WriteInt32((int) - 1174, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-1175): ProtoBuf.ProtoWriter.WriteInt32((int) - 1175, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-1176): ProtoBuf.ProtoWriter.WriteInt32((int) - 1176, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-1180): ProtoBuf.ProtoWriter.WriteInt32((int) - 1180, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-1181): ProtoBuf.ProtoWriter.WriteInt32((int) - 1181, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-1190): ProtoBuf.ProtoWriter.WriteInt32((int) - 1190, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-1191): ProtoBuf.ProtoWriter.WriteInt32((int) - 1191, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-1200): ProtoBuf.ProtoWriter.WriteInt32((int) - 1200, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-1201): ProtoBuf.ProtoWriter.WriteInt32((int) - 1201, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-1300): ProtoBuf.ProtoWriter.WriteInt32((int) - 1300, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-1301): ProtoBuf.ProtoWriter.WriteInt32((int) - 1301, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-1302): ProtoBuf.ProtoWriter.WriteInt32((int) - 1302, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-1303): ProtoBuf.ProtoWriter.WriteInt32((int) - 1303, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-1400): ProtoBuf.ProtoWriter.WriteInt32((int) - 1400, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-1401): ProtoBuf.ProtoWriter.WriteInt32((int) - 1401, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-1402): ProtoBuf.ProtoWriter.WriteInt32((int) - 1402, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-1500): ProtoBuf.ProtoWriter.WriteInt32((int) - 1500, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-1600): ProtoBuf.ProtoWriter.WriteInt32((int) - 1600, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-1700): ProtoBuf.ProtoWriter.WriteInt32((int) - 1700, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-1701): ProtoBuf.ProtoWriter.WriteInt32((int) - 1701, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-1702): ProtoBuf.ProtoWriter.WriteInt32((int) - 1702, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-1800): ProtoBuf.ProtoWriter.WriteInt32((int) - 1800, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-1900): ProtoBuf.ProtoWriter.WriteInt32((int) - 1900, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-1901): ProtoBuf.ProtoWriter.WriteInt32((int) - 1901, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-1902): ProtoBuf.ProtoWriter.WriteInt32((int) - 1902, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-2000): ProtoBuf.ProtoWriter.WriteInt32((int) - 2000, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-2001): ProtoBuf.ProtoWriter.WriteInt32((int) - 2001, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-2100): ProtoBuf.ProtoWriter.WriteInt32((int) - 2100, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-2200): ProtoBuf.ProtoWriter.WriteInt32((int) - 2200, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-2300): ProtoBuf.ProtoWriter.WriteInt32((int) - 2300, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-2400): ProtoBuf.ProtoWriter.WriteInt32((int) - 2400, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-2500): ProtoBuf.ProtoWriter.WriteInt32((int) - 2500, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-2501): ProtoBuf.ProtoWriter.WriteInt32((int) - 2501, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-2502): ProtoBuf.ProtoWriter.WriteInt32((int) - 2502, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-2503): ProtoBuf.ProtoWriter.WriteInt32((int) - 2503, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-2504): ProtoBuf.ProtoWriter.WriteInt32((int) - 2504, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-2505): ProtoBuf.ProtoWriter.WriteInt32((int) - 2505, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-2506): ProtoBuf.ProtoWriter.WriteInt32((int) - 2506, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-2600): ProtoBuf.ProtoWriter.WriteInt32((int) - 2600, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-2700): ProtoBuf.ProtoWriter.WriteInt32((int) - 2700, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-2701): ProtoBuf.ProtoWriter.WriteInt32((int) - 2701, b); break;
		// These three cases, -2072 to -2074, appear after -2701 in the source. Because switch
		// matching does not depend on order, they are handled the same as any other case and are
		// written as their own numeric values.
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-2072): ProtoBuf.ProtoWriter.WriteInt32((int) - 2072, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-2073): ProtoBuf.ProtoWriter.WriteInt32((int) - 2073, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-2074): ProtoBuf.ProtoWriter.WriteInt32((int) - 2074, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-2800): ProtoBuf.ProtoWriter.WriteInt32((int) - 2800, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-2900): ProtoBuf.ProtoWriter.WriteInt32((int) - 2900, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-2901): ProtoBuf.ProtoWriter.WriteInt32((int) - 2901, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-2902): ProtoBuf.ProtoWriter.WriteInt32((int) - 2902, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-2903): ProtoBuf.ProtoWriter.WriteInt32((int) - 2903, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-2904): ProtoBuf.ProtoWriter.WriteInt32((int) - 2904, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-2905): ProtoBuf.ProtoWriter.WriteInt32((int) - 2905, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-2906): ProtoBuf.ProtoWriter.WriteInt32((int) - 2906, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-2907): ProtoBuf.ProtoWriter.WriteInt32((int) - 2907, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-2908): ProtoBuf.ProtoWriter.WriteInt32((int) - 2908, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-2909): ProtoBuf.ProtoWriter.WriteInt32((int) - 2909, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-2910): ProtoBuf.ProtoWriter.WriteInt32((int) - 2910, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-2911): ProtoBuf.ProtoWriter.WriteInt32((int) - 2911, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-2912): ProtoBuf.ProtoWriter.WriteInt32((int) - 2912, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-2913): ProtoBuf.ProtoWriter.WriteInt32((int) - 2913, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-2914): ProtoBuf.ProtoWriter.WriteInt32((int) - 2914, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-2915): ProtoBuf.ProtoWriter.WriteInt32((int) - 2915, b); break;
		// The -3000 to -3009, -3100 to -3102 and -3200 blocks end the accepted set; -3200 is the
		// most negative value this method can write.
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-3000): ProtoBuf.ProtoWriter.WriteInt32((int) - 3000, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-3001): ProtoBuf.ProtoWriter.WriteInt32((int) - 3001, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-3002): ProtoBuf.ProtoWriter.WriteInt32((int) - 3002, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-3003): ProtoBuf.ProtoWriter.WriteInt32((int) - 3003, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-3004): ProtoBuf.ProtoWriter.WriteInt32((int) - 3004, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-3005): ProtoBuf.ProtoWriter.WriteInt32((int) - 3005, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-3006): ProtoBuf.ProtoWriter.WriteInt32((int) - 3006, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-3007): ProtoBuf.ProtoWriter.WriteInt32((int) - 3007, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-3008): ProtoBuf.ProtoWriter.WriteInt32((int) - 3008, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-3009): ProtoBuf.ProtoWriter.WriteInt32((int) - 3009, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-3100): ProtoBuf.ProtoWriter.WriteInt32((int) - 3100, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-3101): ProtoBuf.ProtoWriter.WriteInt32((int) - 3101, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-3102): ProtoBuf.ProtoWriter.WriteInt32((int) - 3102, b); break;
		case (global::dystopia.protocol.packetresult.PACKETRESULT)(-3200): ProtoBuf.ProtoWriter.WriteInt32((int) - 3200, b); break;
		// Any value not listed above, including a combination of flags or a cast integer, throws
		// from ThrowEnumException with the offending value. The field 1 header has already been
		// written to b at this point, so the writer holds a partial message when the exception
		// propagates.
		default: ProtoBuf.ProtoWriter.ThrowEnumException(b, (object)g); break;
		}
		// The list is read once into h, and field 2 is repeated: each element becomes its own
		// tagged entry instead of one packed block.
		List<global::dystopia.protocol.shop.Shop> h = a.shop;
		// A null list writes nothing for field 2, which is the same wire result as an empty list.
		// A reader therefore sees no shop entries in either case.
		if (h != null) {
			// The struct enumerator of List<T> avoids boxing. Its MoveNext throws
			// InvalidOperationException if the list is changed while this loop runs, so the list
			// must not be modified during serialization.
			List<global::dystopia.protocol.shop.Shop>.Enumerator d = h.GetEnumerator();
			while (d.MoveNext()) {
				// Each element gets its own field 2 header with wire type String, meaning
				// length-delimited. The tag byte is (2 << 3) | 2 = 0x12, and the element's bytes
				// follow behind a length prefix.
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, b);
				// StartSubItem opens a length-prefixed region on b and returns a token that
				// records where that region begins. The token must be passed back to EndSubItem on
				// the same writer once the element's body has been written, or the lengths of
				// nested regions will not match.
				ProtoBuf.SubItemToken f = ProtoBuf.ProtoWriter.StartSubItem((global::dystopia.protocol.shop.Shop)d.Current, b);
				// Calls the Shop overload of Write in this same partial class, which writes the
				// element's own fields inside the region opened above. The cast selects that
				// overload at compile time, not at run time.
				Write((global::dystopia.protocol.shop.Shop)d.Current, b);
				// Closing the region lets the writer fix the length prefix for this element. Calls
				// must stay strictly paired with StartSubItem, with the innermost region closed
				// first, because the tokens describe nested regions.
				ProtoBuf.ProtoWriter.EndSubItem(f, b);
			}
		}
		// Unknown fields that were kept on the object, presumably from an earlier read, are
		// written after the known fields, so data this model does not recognize can pass through a
		// read and write cycle. The cast requires RSpecialShopList to implement IExtensible at run
		// time.
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)a, b);
	}
}
