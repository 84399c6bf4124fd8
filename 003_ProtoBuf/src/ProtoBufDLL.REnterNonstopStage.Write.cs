/*
 * Serializes one REnterNonstopStage message into protobuf wire format through a ProtoWriter, as a
 * static Write overload on the ProtoBufDLL type model. Fields go out in ascending field-number
 * order: the result enum as field 1 with no default skipping, preset as field 2 only when nonzero,
 * the wallet as a length-delimited sub-message in field 3, each quest as a repeated sub-message in
 * field 4, and then any extension data carried by the object. Nested messages are written by
 * calling other Write overloads of the same partial class between StartSubItem and EndSubItem, so
 * all of them share the writer b and each pair must close in the order it opened.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel
{

	/// <summary>
	/// Writes the fields of a into b. It calls a.GetType() first, so a must not be null or a
	/// NullReferenceException is thrown before anything is written.
	/// </summary>
	private static void Write(global::dystopia.protocol.stage.REnterNonstopStage a, ProtoBuf.ProtoWriter b)
	{
		// The comparison is for the exact type, so a derived instance is not written as if it were
		// the base type and goes to ThrowUnexpectedSubtype instead.
		if (a.GetType() != typeof(global::dystopia.protocol.stage.REnterNonstopStage))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::dystopia.protocol.stage.REnterNonstopStage), a.GetType());
		}
		global::dystopia.protocol.packetresult.PACKETRESULT packetresult = a.result;
		// The header is written before the value is checked, so an unlisted enum value leaves this
		// header in the buffer when the default branch throws. Unlike preset, field 1 is written
		// even when result is 0. For result -10 the output is tag byte 0x08 (field 1 << 3 |
		// Variant) followed by -10 as an int32 varint, which protobuf sign-extends to ten bytes.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		global::dystopia.protocol.packetresult.PACKETRESULT packetresult2 = packetresult;
		// Each case writes back the same integer it matched, so this switch only works as a
		// filter: values in the list pass through unchanged and every other value reaches the
		// default branch.
		switch ((int)packetresult2)
		{
			case 0: ProtoWriter.WriteInt32(0, b); break;
			case -1: ProtoWriter.WriteInt32(-1, b); break;
			case -2: ProtoWriter.WriteInt32(-2, b); break;
			case -3: ProtoWriter.WriteInt32(-3, b); break;
			case -10: ProtoWriter.WriteInt32(-10, b); break;
			case -11: ProtoWriter.WriteInt32(-11, b); break;
			case -12: ProtoWriter.WriteInt32(-12, b); break;
			case -13: ProtoWriter.WriteInt32(-13, b); break;
			case -14: ProtoWriter.WriteInt32(-14, b); break;
			case -15: ProtoWriter.WriteInt32(-15, b); break;
			case -16: ProtoWriter.WriteInt32(-16, b); break;
			case -17: ProtoWriter.WriteInt32(-17, b); break;
			case -18: ProtoWriter.WriteInt32(-18, b); break;
			case -19: ProtoWriter.WriteInt32(-19, b); break;
			case -20: ProtoWriter.WriteInt32(-20, b); break;
			case -21: ProtoWriter.WriteInt32(-21, b); break;
			case -22: ProtoWriter.WriteInt32(-22, b); break;
			case -23: ProtoWriter.WriteInt32(-23, b); break;
			case -24: ProtoWriter.WriteInt32(-24, b); break;
			case -25: ProtoWriter.WriteInt32(-25, b); break;
			case -26: ProtoWriter.WriteInt32(-26, b); break;
			case -27: ProtoWriter.WriteInt32(-27, b); break;
			case -28: ProtoWriter.WriteInt32(-28, b); break;
			case -29: ProtoWriter.WriteInt32(-29, b); break;
			case -30: ProtoWriter.WriteInt32(-30, b); break;
			case -31: ProtoWriter.WriteInt32(-31, b); break;
			case -32: ProtoWriter.WriteInt32(-32, b); break;
			case -33: ProtoWriter.WriteInt32(-33, b); break;
			case -34: ProtoWriter.WriteInt32(-34, b); break;
			case -35: ProtoWriter.WriteInt32(-35, b); break;
			case -36: ProtoWriter.WriteInt32(-36, b); break;
			case -37: ProtoWriter.WriteInt32(-37, b); break;
			case -38: ProtoWriter.WriteInt32(-38, b); break;
			case -100: ProtoWriter.WriteInt32(-100, b); break;
			case -101: ProtoWriter.WriteInt32(-101, b); break;
			case -200: ProtoWriter.WriteInt32(-200, b); break;
			case -201: ProtoWriter.WriteInt32(-201, b); break;
			case -300: ProtoWriter.WriteInt32(-300, b); break;
			case -301: ProtoWriter.WriteInt32(-301, b); break;
			case -302: ProtoWriter.WriteInt32(-302, b); break;
			case -303: ProtoWriter.WriteInt32(-303, b); break;
			case -304: ProtoWriter.WriteInt32(-304, b); break;
			case -305: ProtoWriter.WriteInt32(-305, b); break;
			case -400: ProtoWriter.WriteInt32(-400, b); break;
			case -401: ProtoWriter.WriteInt32(-401, b); break;
			case -402: ProtoWriter.WriteInt32(-402, b); break;
			case 500: ProtoWriter.WriteInt32(500, b); break;
			case -501: ProtoWriter.WriteInt32(-501, b); break;
			case -502: ProtoWriter.WriteInt32(-502, b); break;
			case -503: ProtoWriter.WriteInt32(-503, b); break;
			case -504: ProtoWriter.WriteInt32(-504, b); break;
			case -505: ProtoWriter.WriteInt32(-505, b); break;
			case -506: ProtoWriter.WriteInt32(-506, b); break;
			case -507: ProtoWriter.WriteInt32(-507, b); break;
			case -600: ProtoWriter.WriteInt32(-600, b); break;
			case -700: ProtoWriter.WriteInt32(-700, b); break;
			case -800: ProtoWriter.WriteInt32(-800, b); break;
			case -801: ProtoWriter.WriteInt32(-801, b); break;
			case -802: ProtoWriter.WriteInt32(-802, b); break;
			case -803: ProtoWriter.WriteInt32(-803, b); break;
			case -804: ProtoWriter.WriteInt32(-804, b); break;
			case -900: ProtoWriter.WriteInt32(-900, b); break;
			case -901: ProtoWriter.WriteInt32(-901, b); break;
			case -902: ProtoWriter.WriteInt32(-902, b); break;
			case -903: ProtoWriter.WriteInt32(-903, b); break;
			case -1000: ProtoWriter.WriteInt32(-1000, b); break;
			case -1010: ProtoWriter.WriteInt32(-1010, b); break;
			case -1011: ProtoWriter.WriteInt32(-1011, b); break;
			case -1110: ProtoWriter.WriteInt32(-1110, b); break;
			case -1111: ProtoWriter.WriteInt32(-1111, b); break;
			case -1112: ProtoWriter.WriteInt32(-1112, b); break;
			case -1113: ProtoWriter.WriteInt32(-1113, b); break;
			case -1120: ProtoWriter.WriteInt32(-1120, b); break;
			case -1130: ProtoWriter.WriteInt32(-1130, b); break;
			case -1140: ProtoWriter.WriteInt32(-1140, b); break;
			case -1141: ProtoWriter.WriteInt32(-1141, b); break;
			case -1150: ProtoWriter.WriteInt32(-1150, b); break;
			case -1160: ProtoWriter.WriteInt32(-1160, b); break;
			case -1161: ProtoWriter.WriteInt32(-1161, b); break;
			case -1162: ProtoWriter.WriteInt32(-1162, b); break;
			case -1170: ProtoWriter.WriteInt32(-1170, b); break;
			case -1171: ProtoWriter.WriteInt32(-1171, b); break;
			case -1172: ProtoWriter.WriteInt32(-1172, b); break;
			case -1173: ProtoWriter.WriteInt32(-1173, b); break;
			case -1174: ProtoWriter.WriteInt32(-1174, b); break;
			case -1175: ProtoWriter.WriteInt32(-1175, b); break;
			case -1176: ProtoWriter.WriteInt32(-1176, b); break;
			case -1180: ProtoWriter.WriteInt32(-1180, b); break;
			case -1181: ProtoWriter.WriteInt32(-1181, b); break;
			case -1190: ProtoWriter.WriteInt32(-1190, b); break;
			case -1191: ProtoWriter.WriteInt32(-1191, b); break;
			case -1200: ProtoWriter.WriteInt32(-1200, b); break;
			case -1201: ProtoWriter.WriteInt32(-1201, b); break;
			case -1300: ProtoWriter.WriteInt32(-1300, b); break;
			case -1301: ProtoWriter.WriteInt32(-1301, b); break;
			case -1302: ProtoWriter.WriteInt32(-1302, b); break;
			case -1303: ProtoWriter.WriteInt32(-1303, b); break;
			case -1400: ProtoWriter.WriteInt32(-1400, b); break;
			case -1401: ProtoWriter.WriteInt32(-1401, b); break;
			case -1402: ProtoWriter.WriteInt32(-1402, b); break;
			case -1500: ProtoWriter.WriteInt32(-1500, b); break;
			case -1600: ProtoWriter.WriteInt32(-1600, b); break;
			case -1700: ProtoWriter.WriteInt32(-1700, b); break;
			case -1701: ProtoWriter.WriteInt32(-1701, b); break;
			case -1702: ProtoWriter.WriteInt32(-1702, b); break;
			case -1800: ProtoWriter.WriteInt32(-1800, b); break;
			case -1900: ProtoWriter.WriteInt32(-1900, b); break;
			case -1901: ProtoWriter.WriteInt32(-1901, b); break;
			case -1902: ProtoWriter.WriteInt32(-1902, b); break;
			case -2000: ProtoWriter.WriteInt32(-2000, b); break;
			case -2001: ProtoWriter.WriteInt32(-2001, b); break;
			case -2100: ProtoWriter.WriteInt32(-2100, b); break;
			case -2200: ProtoWriter.WriteInt32(-2200, b); break;
			case -2300: ProtoWriter.WriteInt32(-2300, b); break;
			case -2400: ProtoWriter.WriteInt32(-2400, b); break;
			case -2500: ProtoWriter.WriteInt32(-2500, b); break;
			case -2501: ProtoWriter.WriteInt32(-2501, b); break;
			case -2502: ProtoWriter.WriteInt32(-2502, b); break;
			case -2503: ProtoWriter.WriteInt32(-2503, b); break;
			case -2504: ProtoWriter.WriteInt32(-2504, b); break;
			case -2505: ProtoWriter.WriteInt32(-2505, b); break;
			case -2506: ProtoWriter.WriteInt32(-2506, b); break;
			case -2600: ProtoWriter.WriteInt32(-2600, b); break;
			case -2700: ProtoWriter.WriteInt32(-2700, b); break;
			case -2701: ProtoWriter.WriteInt32(-2701, b); break;
			case -2072: ProtoWriter.WriteInt32(-2072, b); break;
			case -2073: ProtoWriter.WriteInt32(-2073, b); break;
			case -2074: ProtoWriter.WriteInt32(-2074, b); break;
			case -2800: ProtoWriter.WriteInt32(-2800, b); break;
			case -2900: ProtoWriter.WriteInt32(-2900, b); break;
			case -2901: ProtoWriter.WriteInt32(-2901, b); break;
			case -2902: ProtoWriter.WriteInt32(-2902, b); break;
			case -2903: ProtoWriter.WriteInt32(-2903, b); break;
			case -2904: ProtoWriter.WriteInt32(-2904, b); break;
			case -2905: ProtoWriter.WriteInt32(-2905, b); break;
			case -2906: ProtoWriter.WriteInt32(-2906, b); break;
			case -2907: ProtoWriter.WriteInt32(-2907, b); break;
			case -2908: ProtoWriter.WriteInt32(-2908, b); break;
			case -2909: ProtoWriter.WriteInt32(-2909, b); break;
			case -2910: ProtoWriter.WriteInt32(-2910, b); break;
			case -2911: ProtoWriter.WriteInt32(-2911, b); break;
			case -2912: ProtoWriter.WriteInt32(-2912, b); break;
			case -2913: ProtoWriter.WriteInt32(-2913, b); break;
			case -2914: ProtoWriter.WriteInt32(-2914, b); break;
			case -2915: ProtoWriter.WriteInt32(-2915, b); break;
			case -3000: ProtoWriter.WriteInt32(-3000, b); break;
			case -3001: ProtoWriter.WriteInt32(-3001, b); break;
			case -3002: ProtoWriter.WriteInt32(-3002, b); break;
			case -3003: ProtoWriter.WriteInt32(-3003, b); break;
			case -3004: ProtoWriter.WriteInt32(-3004, b); break;
			case -3005: ProtoWriter.WriteInt32(-3005, b); break;
			case -3006: ProtoWriter.WriteInt32(-3006, b); break;
			case -3007: ProtoWriter.WriteInt32(-3007, b); break;
			case -3008: ProtoWriter.WriteInt32(-3008, b); break;
			case -3009: ProtoWriter.WriteInt32(-3009, b); break;
			case -3100: ProtoWriter.WriteInt32(-3100, b); break;
			case -3101: ProtoWriter.WriteInt32(-3101, b); break;
			case -3102: ProtoWriter.WriteInt32(-3102, b); break;
			case -3200: ProtoWriter.WriteInt32(-3200, b); break;
			// Any integer not listed among the cases, such as a PACKETRESULT cast from -5 (the
			// list jumps from -3 to -10), ends up here.
			default:
				// Passes the writer and the rejected value to ThrowEnumException. No later field
				// of this message is written.
				ProtoWriter.ThrowEnumException(b, packetresult2);
				break;
		}

		int preset = a.preset;
		// Zero is skipped, so an instance with preset 0 writes the same bytes as one whose field 2
		// was never set. For preset 3 the output is tag 0x10 (2 << 3 | Variant) followed by the
		// byte 0x03.
		if (preset != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(preset, b);
		}
		else
		{
		}
		global::dystopia.protocol.constant.Wallet wallet = a.wallet;
		// A null wallet writes nothing for field 3.
		if (wallet != null)
		{
			// WireType.String is protobuf's length-delimited type, which is used for embedded
			// messages. The tag here is 3 << 3 | 2 = 26.
			ProtoWriter.WriteFieldHeader(3, WireType.String, b);
			// The token returned by StartSubItem is what EndSubItem uses to finish the length
			// prefix of this sub-message. Every StartSubItem must be matched by exactly one
			// EndSubItem with its own token, after the nested Write returns.
			ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(wallet, b);
			// Resolves to the Write overload for Wallet. That overload writes into the same writer
			// inside the open sub-item.
			Write(wallet, b);
			ProtoWriter.EndSubItem(token, b);
		}
		List<global::dystopia.protocol.quest.Quest> quests = a.quests;
		// A null list and an empty list both write nothing, so the two cases give identical bytes.
		if (quests != null)
		{
			// Each element is written as its own field-4 entry rather than as a single packed
			// block, so N quests produce N headers in list order.
			foreach (global::dystopia.protocol.quest.Quest quest in quests)
			{
				// The tag for each element is 4 << 3 | 2 = 34, repeated before every quest.
				ProtoWriter.WriteFieldHeader(4, WireType.String, b);
				// A separate token is opened and closed for each element, so one quest's length
				// prefix never spans the next quest.
				ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(quest, b);
				Write(quest, b);
				ProtoWriter.EndSubItem(token, b);
			}
		}
		// Extension data, if any is held by a, is appended after every known field.
		ProtoWriter.AppendExtensionData(a, b);
	}
}
