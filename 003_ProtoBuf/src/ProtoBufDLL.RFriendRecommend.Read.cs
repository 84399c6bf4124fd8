/*
 * Deserializes an RFriendRecommend message from a protobuf-net ProtoReader by looping over field
 * headers until none remain. Field 1 is read as an int and cast to PACKETRESULT only when it
 * matches a listed value. Field 3 holds repeated nested Friend messages, each decoded by the
 * Friend overload of Read inside a sub-item token. Any other field is kept as extension data. The
 * object is created on the first field and registered with NoteObject, so a message with no fields
 * still yields a fresh instance.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoBuf.Serializers;
public sealed partial class ProtoBufDLL : TypeModel {
	private static dystopia.protocol.friend.RFriendRecommend Read(dystopia.protocol.friend.RFriendRecommend obj, ProtoReader reader) {
		dystopia.protocol.packetresult.PACKETRESULT tmpI = default(dystopia.protocol.packetresult.PACKETRESULT);
		int field;
		// ReadFieldHeader returns zero or less at the end of the current message or sub-item,
		// which ends the loop.
		while ((field = reader.ReadFieldHeader()) > 0) {
		switch (field) {
		case 1: {
			if (obj==null) { obj = new dystopia.protocol.friend.RFriendRecommend(); ProtoReader.NoteObject(obj, reader); }
			int value = reader.ReadInt32();
			// Values outside the listed set go to ThrowEnumException instead of being cast.
			switch (value) {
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
			case -1110: case -1111: case -1112: case -1113: case -1120: case -1130: case -1140: case -1141: case -1150:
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
			case -2700: case -2701: case -2072: case -2073: case -2074:
			case -2800:
			case -2900: case -2901: case -2902: case -2903: case -2904: case -2905: case -2906: case -2907:
			case -2908: case -2909: case -2910: case -2911: case -2912: case -2913: case -2914: case -2915:
			case -3000: case -3001: case -3002: case -3003: case -3004: case -3005: case -3006: case -3007: case -3008: case -3009:
			case -3100: case -3101: case -3102:
			case -3200:
				tmpI = (dystopia.protocol.packetresult.PACKETRESULT)value;
				break;
			default:
				reader.ThrowEnumException(typeof(dystopia.protocol.packetresult.PACKETRESULT), value);
				break;
			}
			obj.result = tmpI;
			break; }
		case 3: {
			if (obj==null) { obj = new dystopia.protocol.friend.RFriendRecommend(); ProtoReader.NoteObject(obj, reader); }
			List<dystopia.protocol.friend.Friend> list = obj.friends;
			if (list==null) list = new List<dystopia.protocol.friend.Friend>();
			// FieldNumber is captured so the do-while keeps reading back-to-back entries of the
			// same repeated field; for example, three adjacent field-3 entries give three Read
			// calls before the outer loop reads another header.
			int fieldEnd = reader.FieldNumber;
			do {
				// StartSubItem limits the reader to one Friend's length-delimited payload, and
				// EndSubItem must close it before the next header is read.
				SubItemToken token = ProtoReader.StartSubItem(reader);
				dystopia.protocol.friend.Friend item = Read((dystopia.protocol.friend.Friend)null, reader);
				ProtoReader.EndSubItem(token, reader);
				list.Add(item);
			} while (reader.TryReadFieldHeader(fieldEnd));
			break; }
		default: {
			if (obj==null) { obj = new dystopia.protocol.friend.RFriendRecommend(); ProtoReader.NoteObject(obj, reader); }
			// Unknown field numbers are stored on the object rather than dropped.
			reader.AppendExtensionData(obj); break; }
		}
		}
		// Reached when the stream holds no fields at all, so the caller never receives null.
		if (obj==null) { obj = new dystopia.protocol.friend.RFriendRecommend(); ProtoReader.NoteObject(obj, reader); }
		return obj;
	}
}
