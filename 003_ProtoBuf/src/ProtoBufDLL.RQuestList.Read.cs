	public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel {
		/// <summary>
		/// Builds or fills an RQuestList from the reader's current message scope and returns it.
		/// The caller may pass an existing instance to merge into, or null to get a new one. Fields
		/// are handled one header at a time until ReadFieldHeader reports no more fields. Field 1
		/// sets result, field 2 appends quests, and any other field number goes to extension data.
		/// Quests are decoded by the Quest overload of Read, so this method and that one recurse
		/// through the same reader.
		/// </summary>
		private static dystopia.protocol.quest.RQuestList Read(dystopia.protocol.quest.RQuestList obj, ProtoBuf.ProtoReader source) {
			// Declared outside the loop so each occurrence of field 1 overwrites it. It starts at
			// the enum's zero value but is only copied into obj when field 1 is actually read, so
			// an absent field leaves obj.result untouched.
			dystopia.protocol.packetresult.PACKETRESULT result = default(dystopia.protocol.packetresult.PACKETRESULT);
			// ReadFieldHeader returns the next field number, or 0 at the end of the current
			// message or sub-item. That is why a nested call can stop at its own boundary. Fields
			// are processed in wire order, and duplicates are allowed.
			for (int num = source.ReadFieldHeader(); num > 0; num = source.ReadFieldHeader()) {
				switch (num) {
					case 1: {
						// Every case repeats this lazy creation because any field can be the first
						// one seen. NoteObject registers the new instance with the reader as soon
						// as it exists, before its fields are filled.
						if (obj == null) { obj = new dystopia.protocol.quest.RQuestList(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
						// The wire value is a signed 32-bit integer, so the negative codes listed
						// below arrive as ordinary Int32 values.
						int value = source.ReadInt32();
						// Acts as a whitelist. Each listed wire value is cast to the enum member
						// with the same number. For example, reading -3 sets result to
						// (PACKETRESULT)(-3). A value with no case, such as -4, reaches the
						// default branch, so undeclared numbers never end up in the enum field.
						switch (value) {
							case 0: result = (dystopia.protocol.packetresult.PACKETRESULT)0; break;
							case -1: result = (dystopia.protocol.packetresult.PACKETRESULT)(-1); break;
							case -2: result = (dystopia.protocol.packetresult.PACKETRESULT)(-2); break;
							case -3: result = (dystopia.protocol.packetresult.PACKETRESULT)(-3); break;
							case -10: result = (dystopia.protocol.packetresult.PACKETRESULT)(-10); break;
							case -11: result = (dystopia.protocol.packetresult.PACKETRESULT)(-11); break;
							case -12: result = (dystopia.protocol.packetresult.PACKETRESULT)(-12); break;
							case -13: result = (dystopia.protocol.packetresult.PACKETRESULT)(-13); break;
							case -14: result = (dystopia.protocol.packetresult.PACKETRESULT)(-14); break;
							case -15: result = (dystopia.protocol.packetresult.PACKETRESULT)(-15); break;
							case -16: result = (dystopia.protocol.packetresult.PACKETRESULT)(-16); break;
							case -17: result = (dystopia.protocol.packetresult.PACKETRESULT)(-17); break;
							case -18: result = (dystopia.protocol.packetresult.PACKETRESULT)(-18); break;
							case -19: result = (dystopia.protocol.packetresult.PACKETRESULT)(-19); break;
							case -20: result = (dystopia.protocol.packetresult.PACKETRESULT)(-20); break;
							case -21: result = (dystopia.protocol.packetresult.PACKETRESULT)(-21); break;
							case -22: result = (dystopia.protocol.packetresult.PACKETRESULT)(-22); break;
							case -23: result = (dystopia.protocol.packetresult.PACKETRESULT)(-23); break;
							case -24: result = (dystopia.protocol.packetresult.PACKETRESULT)(-24); break;
							case -25: result = (dystopia.protocol.packetresult.PACKETRESULT)(-25); break;
							case -26: result = (dystopia.protocol.packetresult.PACKETRESULT)(-26); break;
							case -27: result = (dystopia.protocol.packetresult.PACKETRESULT)(-27); break;
							case -28: result = (dystopia.protocol.packetresult.PACKETRESULT)(-28); break;
							case -29: result = (dystopia.protocol.packetresult.PACKETRESULT)(-29); break;
							case -30: result = (dystopia.protocol.packetresult.PACKETRESULT)(-30); break;
							case -31: result = (dystopia.protocol.packetresult.PACKETRESULT)(-31); break;
							case -32: result = (dystopia.protocol.packetresult.PACKETRESULT)(-32); break;
							case -33: result = (dystopia.protocol.packetresult.PACKETRESULT)(-33); break;
							case -34: result = (dystopia.protocol.packetresult.PACKETRESULT)(-34); break;
							case -35: result = (dystopia.protocol.packetresult.PACKETRESULT)(-35); break;
							case -36: result = (dystopia.protocol.packetresult.PACKETRESULT)(-36); break;
							case -37: result = (dystopia.protocol.packetresult.PACKETRESULT)(-37); break;
							case -38: result = (dystopia.protocol.packetresult.PACKETRESULT)(-38); break;
							case -100: result = (dystopia.protocol.packetresult.PACKETRESULT)(-100); break;
							case -101: result = (dystopia.protocol.packetresult.PACKETRESULT)(-101); break;
							case -200: result = (dystopia.protocol.packetresult.PACKETRESULT)(-200); break;
							case -201: result = (dystopia.protocol.packetresult.PACKETRESULT)(-201); break;
							case -300: result = (dystopia.protocol.packetresult.PACKETRESULT)(-300); break;
							case -301: result = (dystopia.protocol.packetresult.PACKETRESULT)(-301); break;
							case -302: result = (dystopia.protocol.packetresult.PACKETRESULT)(-302); break;
							case -303: result = (dystopia.protocol.packetresult.PACKETRESULT)(-303); break;
							case -304: result = (dystopia.protocol.packetresult.PACKETRESULT)(-304); break;
							case -305: result = (dystopia.protocol.packetresult.PACKETRESULT)(-305); break;
							case -400: result = (dystopia.protocol.packetresult.PACKETRESULT)(-400); break;
							case -401: result = (dystopia.protocol.packetresult.PACKETRESULT)(-401); break;
							case -402: result = (dystopia.protocol.packetresult.PACKETRESULT)(-402); break;
							case 500: result = (dystopia.protocol.packetresult.PACKETRESULT)500; break;
							case -501: result = (dystopia.protocol.packetresult.PACKETRESULT)(-501); break;
							case -502: result = (dystopia.protocol.packetresult.PACKETRESULT)(-502); break;
							case -503: result = (dystopia.protocol.packetresult.PACKETRESULT)(-503); break;
							case -504: result = (dystopia.protocol.packetresult.PACKETRESULT)(-504); break;
							case -505: result = (dystopia.protocol.packetresult.PACKETRESULT)(-505); break;
							case -506: result = (dystopia.protocol.packetresult.PACKETRESULT)(-506); break;
							case -507: result = (dystopia.protocol.packetresult.PACKETRESULT)(-507); break;
							case -600: result = (dystopia.protocol.packetresult.PACKETRESULT)(-600); break;
							case -700: result = (dystopia.protocol.packetresult.PACKETRESULT)(-700); break;
							case -800: result = (dystopia.protocol.packetresult.PACKETRESULT)(-800); break;
							case -801: result = (dystopia.protocol.packetresult.PACKETRESULT)(-801); break;
							case -802: result = (dystopia.protocol.packetresult.PACKETRESULT)(-802); break;
							case -803: result = (dystopia.protocol.packetresult.PACKETRESULT)(-803); break;
							case -804: result = (dystopia.protocol.packetresult.PACKETRESULT)(-804); break;
							case -900: result = (dystopia.protocol.packetresult.PACKETRESULT)(-900); break;
							case -901: result = (dystopia.protocol.packetresult.PACKETRESULT)(-901); break;
							case -902: result = (dystopia.protocol.packetresult.PACKETRESULT)(-902); break;
							case -903: result = (dystopia.protocol.packetresult.PACKETRESULT)(-903); break;
							case -1000: result = (dystopia.protocol.packetresult.PACKETRESULT)(-1000); break;
							case -1010: result = (dystopia.protocol.packetresult.PACKETRESULT)(-1010); break;
							case -1011: result = (dystopia.protocol.packetresult.PACKETRESULT)(-1011); break;
							case -1110: result = (dystopia.protocol.packetresult.PACKETRESULT)(-1110); break;
							case -1111: result = (dystopia.protocol.packetresult.PACKETRESULT)(-1111); break;
							case -1112: result = (dystopia.protocol.packetresult.PACKETRESULT)(-1112); break;
							case -1113: result = (dystopia.protocol.packetresult.PACKETRESULT)(-1113); break;
							case -1120: result = (dystopia.protocol.packetresult.PACKETRESULT)(-1120); break;
							case -1130: result = (dystopia.protocol.packetresult.PACKETRESULT)(-1130); break;
							case -1140: result = (dystopia.protocol.packetresult.PACKETRESULT)(-1140); break;
							case -1141: result = (dystopia.protocol.packetresult.PACKETRESULT)(-1141); break;
							case -1150: result = (dystopia.protocol.packetresult.PACKETRESULT)(-1150); break;
							case -1160: result = (dystopia.protocol.packetresult.PACKETRESULT)(-1160); break;
							case -1161: result = (dystopia.protocol.packetresult.PACKETRESULT)(-1161); break;
							case -1162: result = (dystopia.protocol.packetresult.PACKETRESULT)(-1162); break;
							case -1170: result = (dystopia.protocol.packetresult.PACKETRESULT)(-1170); break;
							case -1171: result = (dystopia.protocol.packetresult.PACKETRESULT)(-1171); break;
							case -1172: result = (dystopia.protocol.packetresult.PACKETRESULT)(-1172); break;
							case -1173: result = (dystopia.protocol.packetresult.PACKETRESULT)(-1173); break;
							case -1174: result = (dystopia.protocol.packetresult.PACKETRESULT)(-1174); break;
							case -1175: result = (dystopia.protocol.packetresult.PACKETRESULT)(-1175); break;
							case -1176: result = (dystopia.protocol.packetresult.PACKETRESULT)(-1176); break;
							case -1180: result = (dystopia.protocol.packetresult.PACKETRESULT)(-1180); break;
							case -1181: result = (dystopia.protocol.packetresult.PACKETRESULT)(-1181); break;
							case -1190: result = (dystopia.protocol.packetresult.PACKETRESULT)(-1190); break;
							case -1191: result = (dystopia.protocol.packetresult.PACKETRESULT)(-1191); break;
							case -1200: result = (dystopia.protocol.packetresult.PACKETRESULT)(-1200); break;
							case -1201: result = (dystopia.protocol.packetresult.PACKETRESULT)(-1201); break;
							case -1300: result = (dystopia.protocol.packetresult.PACKETRESULT)(-1300); break;
							case -1301: result = (dystopia.protocol.packetresult.PACKETRESULT)(-1301); break;
							case -1302: result = (dystopia.protocol.packetresult.PACKETRESULT)(-1302); break;
							case -1303: result = (dystopia.protocol.packetresult.PACKETRESULT)(-1303); break;
							case -1400: result = (dystopia.protocol.packetresult.PACKETRESULT)(-1400); break;
							case -1401: result = (dystopia.protocol.packetresult.PACKETRESULT)(-1401); break;
							case -1402: result = (dystopia.protocol.packetresult.PACKETRESULT)(-1402); break;
							case -1500: result = (dystopia.protocol.packetresult.PACKETRESULT)(-1500); break;
							case -1600: result = (dystopia.protocol.packetresult.PACKETRESULT)(-1600); break;
							case -1700: result = (dystopia.protocol.packetresult.PACKETRESULT)(-1700); break;
							case -1701: result = (dystopia.protocol.packetresult.PACKETRESULT)(-1701); break;
							case -1702: result = (dystopia.protocol.packetresult.PACKETRESULT)(-1702); break;
							case -1800: result = (dystopia.protocol.packetresult.PACKETRESULT)(-1800); break;
							case -1900: result = (dystopia.protocol.packetresult.PACKETRESULT)(-1900); break;
							case -1901: result = (dystopia.protocol.packetresult.PACKETRESULT)(-1901); break;
							case -1902: result = (dystopia.protocol.packetresult.PACKETRESULT)(-1902); break;
							case -2000: result = (dystopia.protocol.packetresult.PACKETRESULT)(-2000); break;
							case -2001: result = (dystopia.protocol.packetresult.PACKETRESULT)(-2001); break;
							case -2100: result = (dystopia.protocol.packetresult.PACKETRESULT)(-2100); break;
							case -2200: result = (dystopia.protocol.packetresult.PACKETRESULT)(-2200); break;
							case -2300: result = (dystopia.protocol.packetresult.PACKETRESULT)(-2300); break;
							case -2400: result = (dystopia.protocol.packetresult.PACKETRESULT)(-2400); break;
							case -2500: result = (dystopia.protocol.packetresult.PACKETRESULT)(-2500); break;
							case -2501: result = (dystopia.protocol.packetresult.PACKETRESULT)(-2501); break;
							case -2502: result = (dystopia.protocol.packetresult.PACKETRESULT)(-2502); break;
							case -2503: result = (dystopia.protocol.packetresult.PACKETRESULT)(-2503); break;
							case -2504: result = (dystopia.protocol.packetresult.PACKETRESULT)(-2504); break;
							case -2505: result = (dystopia.protocol.packetresult.PACKETRESULT)(-2505); break;
							case -2506: result = (dystopia.protocol.packetresult.PACKETRESULT)(-2506); break;
							case -2600: result = (dystopia.protocol.packetresult.PACKETRESULT)(-2600); break;
							case -2700: result = (dystopia.protocol.packetresult.PACKETRESULT)(-2700); break;
							case -2701: result = (dystopia.protocol.packetresult.PACKETRESULT)(-2701); break;
							case -2072: result = (dystopia.protocol.packetresult.PACKETRESULT)(-2072); break;
							case -2073: result = (dystopia.protocol.packetresult.PACKETRESULT)(-2073); break;
							case -2074: result = (dystopia.protocol.packetresult.PACKETRESULT)(-2074); break;
							case -2800: result = (dystopia.protocol.packetresult.PACKETRESULT)(-2800); break;
							case -2900: result = (dystopia.protocol.packetresult.PACKETRESULT)(-2900); break;
							case -2901: result = (dystopia.protocol.packetresult.PACKETRESULT)(-2901); break;
							case -2902: result = (dystopia.protocol.packetresult.PACKETRESULT)(-2902); break;
							case -2903: result = (dystopia.protocol.packetresult.PACKETRESULT)(-2903); break;
							case -2904: result = (dystopia.protocol.packetresult.PACKETRESULT)(-2904); break;
							case -2905: result = (dystopia.protocol.packetresult.PACKETRESULT)(-2905); break;
							case -2906: result = (dystopia.protocol.packetresult.PACKETRESULT)(-2906); break;
							case -2907: result = (dystopia.protocol.packetresult.PACKETRESULT)(-2907); break;
							case -2908: result = (dystopia.protocol.packetresult.PACKETRESULT)(-2908); break;
							case -2909: result = (dystopia.protocol.packetresult.PACKETRESULT)(-2909); break;
							case -2910: result = (dystopia.protocol.packetresult.PACKETRESULT)(-2910); break;
							case -2911: result = (dystopia.protocol.packetresult.PACKETRESULT)(-2911); break;
							case -2912: result = (dystopia.protocol.packetresult.PACKETRESULT)(-2912); break;
							case -2913: result = (dystopia.protocol.packetresult.PACKETRESULT)(-2913); break;
							case -2914: result = (dystopia.protocol.packetresult.PACKETRESULT)(-2914); break;
							case -2915: result = (dystopia.protocol.packetresult.PACKETRESULT)(-2915); break;
							case -3000: result = (dystopia.protocol.packetresult.PACKETRESULT)(-3000); break;
							case -3001: result = (dystopia.protocol.packetresult.PACKETRESULT)(-3001); break;
							case -3002: result = (dystopia.protocol.packetresult.PACKETRESULT)(-3002); break;
							case -3003: result = (dystopia.protocol.packetresult.PACKETRESULT)(-3003); break;
							case -3004: result = (dystopia.protocol.packetresult.PACKETRESULT)(-3004); break;
							case -3005: result = (dystopia.protocol.packetresult.PACKETRESULT)(-3005); break;
							case -3006: result = (dystopia.protocol.packetresult.PACKETRESULT)(-3006); break;
							case -3007: result = (dystopia.protocol.packetresult.PACKETRESULT)(-3007); break;
							case -3008: result = (dystopia.protocol.packetresult.PACKETRESULT)(-3008); break;
							case -3009: result = (dystopia.protocol.packetresult.PACKETRESULT)(-3009); break;
							case -3100: result = (dystopia.protocol.packetresult.PACKETRESULT)(-3100); break;
							case -3101: result = (dystopia.protocol.packetresult.PACKETRESULT)(-3101); break;
							case -3102: result = (dystopia.protocol.packetresult.PACKETRESULT)(-3102); break;
							case -3200: result = (dystopia.protocol.packetresult.PACKETRESULT)(-3200); break;
							// ThrowEnumException raises an exception naming the enum type and the
							// rejected number. Decoding of the whole message stops there, with obj
							// left partly filled.
							default: source.ThrowEnumException(typeof(dystopia.protocol.packetresult.PACKETRESULT), value); break;
						}
						// Runs only after the switch has accepted the value. If field 1 appears
						// twice, the later value wins, which matches protobuf's rule for repeated
						// scalar fields.
						obj.result = result;
						break; // from switch
					}
					case 2: {
						if (obj == null) { obj = new dystopia.protocol.quest.RQuestList(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
						// Works on the object's own list when it already has one, so decoded
						// quests are appended after any entries already present. Repeated field-2
						// runs in the same message also accumulate rather than replace each other.
						System.Collections.Generic.List<dystopia.protocol.quest.Quest> quests = obj.quests;
						// A new list is created only when the object has none yet. Existing lists
						// are never cleared here.
						if (quests == null) quests = new System.Collections.Generic.List<dystopia.protocol.quest.Quest>();
						// The current field number is saved so the inner loop can keep consuming
						// headers with that same number without going back through the outer
						// switch.
						int fieldNumber = source.FieldNumber;
						// A do-while is used because the header for the first entry has already
						// been read by the outer loop. The body must therefore run at least once
						// before any further header is checked.
						do {
							// A local alias of the target list used for this entry.
							System.Collections.Generic.List<dystopia.protocol.quest.Quest> list = quests;
							// StartSubItem reads the entry's length prefix and limits the reader
							// to that many bytes. The nested Read then sees field header 0 at the
							// end of this quest rather than running into the next field of
							// RQuestList. The returned token must be handed back to EndSubItem in
							// strict nesting order.
							ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							// Passing a typed null picks the Quest overload of Read and makes it
							// create a fresh Quest for every entry. Entries therefore never share
							// an instance, even when several arrive in a row.
							dystopia.protocol.quest.Quest quest = Read((dystopia.protocol.quest.Quest)null, source);
							// Closes the length-limited scope opened above and returns the reader
							// to the enclosing RQuestList fields. Skipping this call, or calling
							// it out of order, would leave the reader bounded to the finished
							// quest.
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							// Entries are appended in the order they appear on the wire. So three
							// consecutive field-2 entries A, B, C end up as list items A, B, C
							// after any existing items.
							list.Add(quest);
						} while (source.TryReadFieldHeader(fieldNumber));
						// Leaves the switch, not the outer field loop, so decoding continues with
						// whatever header TryReadFieldHeader declined.
						break; // from switch
					}
					// Any field number other than 1 or 2 lands here. That includes numbers this
					// decoder does not recognise, so unknown fields do not stop decoding.
					default: {
						// Creation is needed here too, since an unknown field can come before both
						// known ones.
						if (obj == null) { obj = new dystopia.protocol.quest.RQuestList(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
						// Hands the unrecognised field to the reader's extension handling on obj
						// instead of discarding its bytes. The reader position therefore moves
						// past the field either way, and the outer loop can continue with the next
						// header.
						source.AppendExtensionData(obj);
						break; // from switch
					}
				}
			}
			// Covers an empty message. When the first ReadFieldHeader call returns 0, no case has
			// run and obj may still be null, so an instance is created and registered here. The
			// method never returns null. A non-null obj passed in is returned unchanged.
			if (obj == null) { obj = new dystopia.protocol.quest.RQuestList(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
			// Returns the same instance that was passed in when one was given, so callers merging
			// into an existing object can ignore the return value or use it interchangeably.
			return obj;
		}
	}
