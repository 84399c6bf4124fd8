/*
 * Serializes an RReevaluateItem message through a ProtoWriter in protobuf wire format. Field 1
 * holds the result enum as a varint, but only if its value is in a fixed accepted set. Fields 2
 * and 3 hold the item before and after, and field 4 a wallet; each is written as a
 * length-delimited sub-message by calling the matching Write overload between StartSubItem and
 * EndSubItem. A null sub-message is skipped, and any extension data is appended last.
 */
using System;
using ProtoBuf;

public sealed partial class ProtoBufDLL : global::ProtoBuf.Meta.TypeModel {
	private static void Write(global::dystopia.protocol.inventory.RReevaluateItem i, global::ProtoBuf.ProtoWriter writer)
	{
		// Only the exact type is accepted: a derived instance throws instead of being written with
		// this layout, which has no subtype fields.
		if (i.GetType() != typeof(dystopia.protocol.inventory.RReevaluateItem))
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.inventory.RReevaluateItem), i.GetType());
		dystopia.protocol.packetresult.PACKETRESULT result = i.result;
		// The header is written before the value is checked, so an unaccepted result throws after
		// the header bytes are already in the writer.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		// An accepted value is written as its int; a negative one such as -1 takes ten bytes as a
		// protobuf int32 varint.
		switch ((int)result) {
			case 0:
			case -1: case -2: case -3:
			case -10: case -11: case -12: case -13: case -14: case -15: case -16: case -17: case -18: case -19:
			case -20: case -21: case -22: case -23: case -24: case -25: case -26: case -27: case -28: case -29:
			case -30: case -31: case -32: case -33: case -34: case -35: case -36: case -37: case -38:
			case -100: case -101:
			case -200: case -201:
			case -300: case -301: case -302: case -303: case -304: case -305:
			case -400: case -401: case -402:
			case 500:
			case -501: case -502: case -503: case -504: case -505: case -506: case -507:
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
				global::ProtoBuf.ProtoWriter.WriteInt32((int)result, writer);
				break;
			// Any integer cast to the enum but absent from the list above ends up here and throws.
			default:
				global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, (object)result);
				break;
		}
		global::dystopia.protocol.item.Item item = i.before_reevaluate_item;
		if (item != null) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
			// The token links the length prefix to this sub-item, so it must be passed to the
			// matching EndSubItem once the nested fields are written.
			SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object)item, writer);
			ProtoBufDLL.Write(item, writer);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		global::dystopia.protocol.item.Item item2 = i.after_reevaluate_item;
		if (item2 != null) {
			// Same pattern as field 2, for the item after reevaluation.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
			SubItemToken token2 = global::ProtoBuf.ProtoWriter.StartSubItem((object)item2, writer);
			ProtoBufDLL.Write(item2, writer);
			global::ProtoBuf.ProtoWriter.EndSubItem(token2, writer);
		}
		global::dystopia.protocol.constant.Wallet wallet = i.wallet;
		if (wallet != null) {
			// The wallet is nested the same way under field 4.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
			SubItemToken token3 = global::ProtoBuf.ProtoWriter.StartSubItem((object)wallet, writer);
			ProtoBufDLL.Write(wallet, writer);
			global::ProtoBuf.ProtoWriter.EndSubItem(token3, writer);
		}
		// Extension data the message carries through IExtensible is written after fields 1 to 4.
		global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)i, writer);
	}
}
