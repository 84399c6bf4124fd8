/*
 * Serializes an RFriendRecommend message into a protobuf-net ProtoWriter, writing only the field
 * layout this serializer knows: field 1 holds the result code as a varint, and field 3 repeats
 * once per Friend as a length-delimited nested message. The result value is checked against a
 * fixed list of accepted codes before anything is encoded, and an unlisted code throws instead of
 * being written. Each friend's body comes from the Friend overload of Write, framed by a
 * StartSubItem/EndSubItem pair. Extension data kept on the message is appended last, after every
 * known field.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;

public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel {
	/// <summary>
	/// Writes fields in ascending field-number order (1, then 3, then extension data), which is the
	/// order protobuf readers expect from a canonical encoder. The caller supplies a writer already
	/// positioned for this message's body, and this method adds no length prefix of its own. When
	/// this message is nested, the caller's StartSubItem provides that prefix.
	/// </summary>
	private static void Write(dystopia.protocol.friend.RFriendRecommend message, ProtoBuf.ProtoWriter writer) {
		// Compares the two Type objects by reference, so only the exact class passes and any
		// subclass is rejected. This serializer knows only this class's fields, so a subclass's
		// extra members would otherwise be dropped without any error.
		if (((object)(message.GetType())) != ((object)(typeof(dystopia.protocol.friend.RFriendRecommend)))) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.friend.RFriendRecommend), message.GetType());
		};
		// Reads the enum into a local once, so the switch and the exception path below both use
		// the same value.
		dystopia.protocol.packetresult.PACKETRESULT result = message.result;
		// Field 1 with wire type Variant gives the header byte (1 << 3) | 0 = 8. The header goes
		// out before the value is validated, so if the default branch throws, the header byte is
		// already in the writer and the output is partial.
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		// Matches on the underlying int, and each case writes back exactly the value it matched.
		// The switch therefore changes no value and only acts as a whitelist: a listed code is
		// encoded as is, and any other code reaches the default branch.
		switch(((int)(result))) {
		// A result of 0 encodes as the two bytes 8, 0.
		case 0:
			ProtoBuf.ProtoWriter.WriteInt32((int)0, writer);
			break;
		// Negative values are encoded as standard protobuf int32, which sign-extends them to 64
		// bits, so each negative code takes ten varint bytes. For example, -1 becomes the header
		// byte 8 followed by nine 0xFF bytes and one 0x01 byte.
		case (int)-1:
			ProtoBuf.ProtoWriter.WriteInt32((int)-1, writer);
			break;
		case (int)-2:
			ProtoBuf.ProtoWriter.WriteInt32((int)-2, writer);
			break;
		case (int)-3:
			ProtoBuf.ProtoWriter.WriteInt32((int)-3, writer);
			break;
		case (int)-10:
			ProtoBuf.ProtoWriter.WriteInt32((int)-10, writer);
			break;
		case (int)-11:
			ProtoBuf.ProtoWriter.WriteInt32((int)-11, writer);
			break;
		case (int)-12:
			ProtoBuf.ProtoWriter.WriteInt32((int)-12, writer);
			break;
		case (int)-13:
			ProtoBuf.ProtoWriter.WriteInt32((int)-13, writer);
			break;
		case (int)-14:
			ProtoBuf.ProtoWriter.WriteInt32((int)-14, writer);
			break;
		case (int)-15:
			ProtoBuf.ProtoWriter.WriteInt32((int)-15, writer);
			break;
		case (int)-16:
			ProtoBuf.ProtoWriter.WriteInt32((int)-16, writer);
			break;
		case (int)-17:
			ProtoBuf.ProtoWriter.WriteInt32((int)-17, writer);
			break;
		case (int)-18:
			ProtoBuf.ProtoWriter.WriteInt32((int)-18, writer);
			break;
		case (int)-19:
			ProtoBuf.ProtoWriter.WriteInt32((int)-19, writer);
			break;
		case (int)-20:
			ProtoBuf.ProtoWriter.WriteInt32((int)-20, writer);
			break;
		case (int)-21:
			ProtoBuf.ProtoWriter.WriteInt32((int)-21, writer);
			break;
		case (int)-22:
			ProtoBuf.ProtoWriter.WriteInt32((int)-22, writer);
			break;
		case (int)-23:
			ProtoBuf.ProtoWriter.WriteInt32((int)-23, writer);
			break;
		case (int)-24:
			ProtoBuf.ProtoWriter.WriteInt32((int)-24, writer);
			break;
		case (int)-25:
			ProtoBuf.ProtoWriter.WriteInt32((int)-25, writer);
			break;
		case (int)-26:
			ProtoBuf.ProtoWriter.WriteInt32((int)-26, writer);
			break;
		case (int)-27:
			ProtoBuf.ProtoWriter.WriteInt32((int)-27, writer);
			break;
		case (int)-28:
			ProtoBuf.ProtoWriter.WriteInt32((int)-28, writer);
			break;
		case (int)-29:
			ProtoBuf.ProtoWriter.WriteInt32((int)-29, writer);
			break;
		case (int)-30:
			ProtoBuf.ProtoWriter.WriteInt32((int)-30, writer);
			break;
		case (int)-31:
			ProtoBuf.ProtoWriter.WriteInt32((int)-31, writer);
			break;
		case (int)-32:
			ProtoBuf.ProtoWriter.WriteInt32((int)-32, writer);
			break;
		case (int)-33:
			ProtoBuf.ProtoWriter.WriteInt32((int)-33, writer);
			break;
		case (int)-34:
			ProtoBuf.ProtoWriter.WriteInt32((int)-34, writer);
			break;
		case (int)-35:
			ProtoBuf.ProtoWriter.WriteInt32((int)-35, writer);
			break;
		case (int)-36:
			ProtoBuf.ProtoWriter.WriteInt32((int)-36, writer);
			break;
		case (int)-37:
			ProtoBuf.ProtoWriter.WriteInt32((int)-37, writer);
			break;
		case (int)-38:
			ProtoBuf.ProtoWriter.WriteInt32((int)-38, writer);
			break;
		// Matching is by exact value, not by range. A code such as -50 lies between listed values
		// but has no case of its own, so it falls to the default branch and throws.
		case (int)-100:
			ProtoBuf.ProtoWriter.WriteInt32((int)-100, writer);
			break;
		case (int)-101:
			ProtoBuf.ProtoWriter.WriteInt32((int)-101, writer);
			break;
		case (int)-200:
			ProtoBuf.ProtoWriter.WriteInt32((int)-200, writer);
			break;
		case (int)-201:
			ProtoBuf.ProtoWriter.WriteInt32((int)-201, writer);
			break;
		case (int)-300:
			ProtoBuf.ProtoWriter.WriteInt32((int)-300, writer);
			break;
		case (int)-301:
			ProtoBuf.ProtoWriter.WriteInt32((int)-301, writer);
			break;
		case (int)-302:
			ProtoBuf.ProtoWriter.WriteInt32((int)-302, writer);
			break;
		case (int)-303:
			ProtoBuf.ProtoWriter.WriteInt32((int)-303, writer);
			break;
		case (int)-304:
			ProtoBuf.ProtoWriter.WriteInt32((int)-304, writer);
			break;
		case (int)-305:
			ProtoBuf.ProtoWriter.WriteInt32((int)-305, writer);
			break;
		case (int)-400:
			ProtoBuf.ProtoWriter.WriteInt32((int)-400, writer);
			break;
		case (int)-401:
			ProtoBuf.ProtoWriter.WriteInt32((int)-401, writer);
			break;
		case (int)-402:
			ProtoBuf.ProtoWriter.WriteInt32((int)-402, writer);
			break;
		// This is the one positive code in the list. It encodes as the varint bytes 0xF4 0x03 and
		// needs no sign extension.
		case (int)500:
			ProtoBuf.ProtoWriter.WriteInt32((int)500, writer);
			break;
		case (int)-501:
			ProtoBuf.ProtoWriter.WriteInt32((int)-501, writer);
			break;
		case (int)-502:
			ProtoBuf.ProtoWriter.WriteInt32((int)-502, writer);
			break;
		case (int)-503:
			ProtoBuf.ProtoWriter.WriteInt32((int)-503, writer);
			break;
		case (int)-504:
			ProtoBuf.ProtoWriter.WriteInt32((int)-504, writer);
			break;
		case (int)-505:
			ProtoBuf.ProtoWriter.WriteInt32((int)-505, writer);
			break;
		case (int)-506:
			ProtoBuf.ProtoWriter.WriteInt32((int)-506, writer);
			break;
		case (int)-507:
			ProtoBuf.ProtoWriter.WriteInt32((int)-507, writer);
			break;
		case (int)-600:
			ProtoBuf.ProtoWriter.WriteInt32((int)-600, writer);
			break;
		case (int)-700:
			ProtoBuf.ProtoWriter.WriteInt32((int)-700, writer);
			break;
		case (int)-800:
			ProtoBuf.ProtoWriter.WriteInt32((int)-800, writer);
			break;
		case (int)-801:
			ProtoBuf.ProtoWriter.WriteInt32((int)-801, writer);
			break;
		case (int)-802:
			ProtoBuf.ProtoWriter.WriteInt32((int)-802, writer);
			break;
		case (int)-803:
			ProtoBuf.ProtoWriter.WriteInt32((int)-803, writer);
			break;
		case (int)-804:
			ProtoBuf.ProtoWriter.WriteInt32((int)-804, writer);
			break;
		case (int)-900:
			ProtoBuf.ProtoWriter.WriteInt32((int)-900, writer);
			break;
		case (int)-901:
			ProtoBuf.ProtoWriter.WriteInt32((int)-901, writer);
			break;
		case (int)-902:
			ProtoBuf.ProtoWriter.WriteInt32((int)-902, writer);
			break;
		case (int)-903:
			ProtoBuf.ProtoWriter.WriteInt32((int)-903, writer);
			break;
		case (int)-1000:
			ProtoBuf.ProtoWriter.WriteInt32((int)-1000, writer);
			break;
		case (int)-1010:
			ProtoBuf.ProtoWriter.WriteInt32((int)-1010, writer);
			break;
		case (int)-1011:
			ProtoBuf.ProtoWriter.WriteInt32((int)-1011, writer);
			break;
		case (int)-1110:
			ProtoBuf.ProtoWriter.WriteInt32((int)-1110, writer);
			break;
		case (int)-1111:
			ProtoBuf.ProtoWriter.WriteInt32((int)-1111, writer);
			break;
		case (int)-1112:
			ProtoBuf.ProtoWriter.WriteInt32((int)-1112, writer);
			break;
		case (int)-1113:
			ProtoBuf.ProtoWriter.WriteInt32((int)-1113, writer);
			break;
		case (int)-1120:
			ProtoBuf.ProtoWriter.WriteInt32((int)-1120, writer);
			break;
		case (int)-1130:
			ProtoBuf.ProtoWriter.WriteInt32((int)-1130, writer);
			break;
		case (int)-1140:
			ProtoBuf.ProtoWriter.WriteInt32((int)-1140, writer);
			break;
		case (int)-1141:
			ProtoBuf.ProtoWriter.WriteInt32((int)-1141, writer);
			break;
		case (int)-1150:
			ProtoBuf.ProtoWriter.WriteInt32((int)-1150, writer);
			break;
		case (int)-1160:
			ProtoBuf.ProtoWriter.WriteInt32((int)-1160, writer);
			break;
		case (int)-1161:
			ProtoBuf.ProtoWriter.WriteInt32((int)-1161, writer);
			break;
		case (int)-1162:
			ProtoBuf.ProtoWriter.WriteInt32((int)-1162, writer);
			break;
		case (int)-1170:
			ProtoBuf.ProtoWriter.WriteInt32((int)-1170, writer);
			break;
		case (int)-1171:
			ProtoBuf.ProtoWriter.WriteInt32((int)-1171, writer);
			break;
		case (int)-1172:
			ProtoBuf.ProtoWriter.WriteInt32((int)-1172, writer);
			break;
		case (int)-1173:
			ProtoBuf.ProtoWriter.WriteInt32((int)-1173, writer);
			break;
		case (int)-1174:
			ProtoBuf.ProtoWriter.WriteInt32((int)-1174, writer);
			break;
		case (int)-1175:
			ProtoBuf.ProtoWriter.WriteInt32((int)-1175, writer);
			break;
		case (int)-1176:
			ProtoBuf.ProtoWriter.WriteInt32((int)-1176, writer);
			break;
		case (int)-1180:
			ProtoBuf.ProtoWriter.WriteInt32((int)-1180, writer);
			break;
		case (int)-1181:
			ProtoBuf.ProtoWriter.WriteInt32((int)-1181, writer);
			break;
		case (int)-1190:
			ProtoBuf.ProtoWriter.WriteInt32((int)-1190, writer);
			break;
		case (int)-1191:
			ProtoBuf.ProtoWriter.WriteInt32((int)-1191, writer);
			break;
		case (int)-1200:
			ProtoBuf.ProtoWriter.WriteInt32((int)-1200, writer);
			break;
		case (int)-1201:
			ProtoBuf.ProtoWriter.WriteInt32((int)-1201, writer);
			break;
		case (int)-1300:
			ProtoBuf.ProtoWriter.WriteInt32((int)-1300, writer);
			break;
		case (int)-1301:
			ProtoBuf.ProtoWriter.WriteInt32((int)-1301, writer);
			break;
		case (int)-1302:
			ProtoBuf.ProtoWriter.WriteInt32((int)-1302, writer);
			break;
		case (int)-1303:
			ProtoBuf.ProtoWriter.WriteInt32((int)-1303, writer);
			break;
		case (int)-1400:
			ProtoBuf.ProtoWriter.WriteInt32((int)-1400, writer);
			break;
		case (int)-1401:
			ProtoBuf.ProtoWriter.WriteInt32((int)-1401, writer);
			break;
		case (int)-1402:
			ProtoBuf.ProtoWriter.WriteInt32((int)-1402, writer);
			break;
		case (int)-1500:
			ProtoBuf.ProtoWriter.WriteInt32((int)-1500, writer);
			break;
		case (int)-1600:
			ProtoBuf.ProtoWriter.WriteInt32((int)-1600, writer);
			break;
		case (int)-1700:
			ProtoBuf.ProtoWriter.WriteInt32((int)-1700, writer);
			break;
		case (int)-1701:
			ProtoBuf.ProtoWriter.WriteInt32((int)-1701, writer);
			break;
		case (int)-1702:
			ProtoBuf.ProtoWriter.WriteInt32((int)-1702, writer);
			break;
		case (int)-1800:
			ProtoBuf.ProtoWriter.WriteInt32((int)-1800, writer);
			break;
		case (int)-1900:
			ProtoBuf.ProtoWriter.WriteInt32((int)-1900, writer);
			break;
		case (int)-1901:
			ProtoBuf.ProtoWriter.WriteInt32((int)-1901, writer);
			break;
		case (int)-1902:
			ProtoBuf.ProtoWriter.WriteInt32((int)-1902, writer);
			break;
		case (int)-2000:
			ProtoBuf.ProtoWriter.WriteInt32((int)-2000, writer);
			break;
		case (int)-2001:
			ProtoBuf.ProtoWriter.WriteInt32((int)-2001, writer);
			break;
		case (int)-2100:
			ProtoBuf.ProtoWriter.WriteInt32((int)-2100, writer);
			break;
		case (int)-2200:
			ProtoBuf.ProtoWriter.WriteInt32((int)-2200, writer);
			break;
		case (int)-2300:
			ProtoBuf.ProtoWriter.WriteInt32((int)-2300, writer);
			break;
		case (int)-2400:
			ProtoBuf.ProtoWriter.WriteInt32((int)-2400, writer);
			break;
		case (int)-2500:
			ProtoBuf.ProtoWriter.WriteInt32((int)-2500, writer);
			break;
		case (int)-2501:
			ProtoBuf.ProtoWriter.WriteInt32((int)-2501, writer);
			break;
		case (int)-2502:
			ProtoBuf.ProtoWriter.WriteInt32((int)-2502, writer);
			break;
		case (int)-2503:
			ProtoBuf.ProtoWriter.WriteInt32((int)-2503, writer);
			break;
		case (int)-2504:
			ProtoBuf.ProtoWriter.WriteInt32((int)-2504, writer);
			break;
		case (int)-2505:
			ProtoBuf.ProtoWriter.WriteInt32((int)-2505, writer);
			break;
		case (int)-2506:
			ProtoBuf.ProtoWriter.WriteInt32((int)-2506, writer);
			break;
		case (int)-2600:
			ProtoBuf.ProtoWriter.WriteInt32((int)-2600, writer);
			break;
		case (int)-2700:
			ProtoBuf.ProtoWriter.WriteInt32((int)-2700, writer);
			break;
		case (int)-2701:
			ProtoBuf.ProtoWriter.WriteInt32((int)-2701, writer);
			break;
		// A case label's position in the switch does not affect matching, because C# selects by
		// value. New codes can be added anywhere, but each value may appear only once or the code
		// will not compile.
		case (int)-2072:
			ProtoBuf.ProtoWriter.WriteInt32((int)-2072, writer);
			break;
		case (int)-2073:
			ProtoBuf.ProtoWriter.WriteInt32((int)-2073, writer);
			break;
		case (int)-2074:
			ProtoBuf.ProtoWriter.WriteInt32((int)-2074, writer);
			break;
		case (int)-2800:
			ProtoBuf.ProtoWriter.WriteInt32((int)-2800, writer);
			break;
		case (int)-2900:
			ProtoBuf.ProtoWriter.WriteInt32((int)-2900, writer);
			break;
		case (int)-2901:
			ProtoBuf.ProtoWriter.WriteInt32((int)-2901, writer);
			break;
		case (int)-2902:
			ProtoBuf.ProtoWriter.WriteInt32((int)-2902, writer);
			break;
		case (int)-2903:
			ProtoBuf.ProtoWriter.WriteInt32((int)-2903, writer);
			break;
		case (int)-2904:
			ProtoBuf.ProtoWriter.WriteInt32((int)-2904, writer);
			break;
		case (int)-2905:
			ProtoBuf.ProtoWriter.WriteInt32((int)-2905, writer);
			break;
		case (int)-2906:
			ProtoBuf.ProtoWriter.WriteInt32((int)-2906, writer);
			break;
		case (int)-2907:
			ProtoBuf.ProtoWriter.WriteInt32((int)-2907, writer);
			break;
		case (int)-2908:
			ProtoBuf.ProtoWriter.WriteInt32((int)-2908, writer);
			break;
		case (int)-2909:
			ProtoBuf.ProtoWriter.WriteInt32((int)-2909, writer);
			break;
		case (int)-2910:
			ProtoBuf.ProtoWriter.WriteInt32((int)-2910, writer);
			break;
		case (int)-2911:
			ProtoBuf.ProtoWriter.WriteInt32((int)-2911, writer);
			break;
		case (int)-2912:
			ProtoBuf.ProtoWriter.WriteInt32((int)-2912, writer);
			break;
		case (int)-2913:
			ProtoBuf.ProtoWriter.WriteInt32((int)-2913, writer);
			break;
		case (int)-2914:
			ProtoBuf.ProtoWriter.WriteInt32((int)-2914, writer);
			break;
		case (int)-2915:
			ProtoBuf.ProtoWriter.WriteInt32((int)-2915, writer);
			break;
		case (int)-3000:
			ProtoBuf.ProtoWriter.WriteInt32((int)-3000, writer);
			break;
		case (int)-3001:
			ProtoBuf.ProtoWriter.WriteInt32((int)-3001, writer);
			break;
		case (int)-3002:
			ProtoBuf.ProtoWriter.WriteInt32((int)-3002, writer);
			break;
		case (int)-3003:
			ProtoBuf.ProtoWriter.WriteInt32((int)-3003, writer);
			break;
		case (int)-3004:
			ProtoBuf.ProtoWriter.WriteInt32((int)-3004, writer);
			break;
		case (int)-3005:
			ProtoBuf.ProtoWriter.WriteInt32((int)-3005, writer);
			break;
		case (int)-3006:
			ProtoBuf.ProtoWriter.WriteInt32((int)-3006, writer);
			break;
		case (int)-3007:
			ProtoBuf.ProtoWriter.WriteInt32((int)-3007, writer);
			break;
		case (int)-3008:
			ProtoBuf.ProtoWriter.WriteInt32((int)-3008, writer);
			break;
		case (int)-3009:
			ProtoBuf.ProtoWriter.WriteInt32((int)-3009, writer);
			break;
		case (int)-3100:
			ProtoBuf.ProtoWriter.WriteInt32((int)-3100, writer);
			break;
		case (int)-3101:
			ProtoBuf.ProtoWriter.WriteInt32((int)-3101, writer);
			break;
		case (int)-3102:
			ProtoBuf.ProtoWriter.WriteInt32((int)-3102, writer);
			break;
		case (int)-3200:
			ProtoBuf.ProtoWriter.WriteInt32((int)-3200, writer);
			break;
		// Any code missing from the list above reaches this branch. That includes values produced
		// by casting an arbitrary int to the enum.
		default:
			// Throws, so nothing further is written for this message, and the friends loop and
			// extension data are skipped.
			ProtoBuf.ProtoWriter.ThrowEnumException(writer, result);
			break;
		};
		// A null list and an empty list produce identical output here: no field 3 entries at all.
		// After a round trip, a reader cannot tell the two apart.
		System.Collections.Generic.List<dystopia.protocol.friend.Friend> friends = message.friends;
		// Without this check, calling GetEnumerator on a null list would throw. With it, a message
		// with no list is still written with its result field.
		if ((friends != null)) {
			// Takes the list's struct enumerator directly rather than going through IEnumerable.
			// If the list is modified while this loop runs, MoveNext throws
			// InvalidOperationException.
			System.Collections.Generic.List<dystopia.protocol.friend.Friend>.Enumerator enumerator = friends.GetEnumerator();
			// The finally block disposes the enumerator even if a nested Write throws partway
			// through the list.
			try {
				while (enumerator.MoveNext()) {
					dystopia.protocol.friend.Friend friend = enumerator.Current;
					// Writes one header per element, with no packing, because messages cannot be
					// packed. Field 3 with wire type String (length-delimited) gives the header
					// byte (3 << 3) | 2 = 26.
					ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
					ProtoBuf.SubItemToken token;
					// Opens a length-delimited region for this friend. The token records where the
					// region starts, so the length prefix can be settled once the body has been
					// written.
					token = ProtoBuf.ProtoWriter.StartSubItem(friend, writer);
					// Resolves to the Friend overload by the argument's static type, not back to
					// this method. The friend's fields are written inside the region opened just
					// above.
					Write(friend, writer);
					// Closes the region, using the token from the matching StartSubItem. Each
					// Start must be paired with exactly one End in nesting order, otherwise the
					// writer's length bookkeeping goes wrong. For example, a 5-byte friend body is
					// written as 26, 5, then those 5 bytes.
					ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				};
			}
			finally {
				((System.IDisposable)(enumerator)).Dispose();
			};
		};
		// Writes any unknown fields that were kept on the message, placing them after all known
		// fields. The explicit cast requires the message type to implement IExtensible. If it did
		// not, this line would throw InvalidCastException at run time, after all other fields were
		// already written.
		ProtoBuf.ProtoWriter.AppendExtensionData(((ProtoBuf.IExtensible)(message)), writer);
	}
}
