/*
 * Deserializes a protobuf-net stream into an REquipItem, creating the instance lazily the first
 * time any field or the end of input is reached. Each field header selects a branch: field 1 is a
 * checked enum result, fields 2 and 3 are nested messages read by the matching Read overloads,
 * field 4 is a run of Quest sub-messages, and any other number is kept as extension data. Nested
 * reads are bracketed by StartSubItem/EndSubItem so the reader's position stays consistent.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoBufDLL : TypeModel
{
	private static dystopia.protocol.inventory.REquipItem Read(dystopia.protocol.inventory.REquipItem obj, ProtoReader reader)
	{
		// Holds the validated enum value; only field 1 assigns it.
		dystopia.protocol.packetresult.PACKETRESULT result = default (global::dystopia.protocol.packetresult.PACKETRESULT);
		int fieldNumber;
		// ReadFieldHeader returns 0 when the current message or sub-item has no more fields, which
		// ends the loop.
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				case 1:
				{
					if (obj == null)
					{
						// NoteObject registers the newly created instance with the reader before
						// any of its fields are filled.
						ProtoReader.NoteObject(obj = new global::dystopia.protocol.inventory.REquipItem(), reader);
					}
					int val = reader.ReadInt32();
					// Only values listed in the case labels are accepted; for example 0 or -3 is
					// cast to PACKETRESULT, while an unlisted value such as -4 reaches the default
					// branch.
					switch (val)
					{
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
						case -1110: case -1111: case -1112: case -1113:
						case -1120:
						case -1130:
						case -1140: case -1141:
						case -1150:
						case -1160: case -1161: case -1162:
						case -1170: case -1171: case -1172: case -1173: case -1174: case -1175: case -1176:
						case -1180: case -1181:
						case -1190: case -1191:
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
							result = (global::dystopia.protocol.packetresult.PACKETRESULT)val;
							break;
						default:
							// ThrowEnumException throws, so an unknown wire value aborts the read
							// instead of storing an undefined enum.
							reader.ThrowEnumException(typeof(global::dystopia.protocol.packetresult.PACKETRESULT), val);
							break;
					}
					obj.result = result;
					continue;
				}
				case 2:
				{
					if (obj == null)
					{
						ProtoReader.NoteObject(obj = new global::dystopia.protocol.inventory.REquipItem(), reader);
					}
					// The existing character is passed in so the nested Read can merge into it
					// rather than start over.
					global::dystopia.protocol.character.Character current3 = obj.character;
					SubItemToken tok_3 = ProtoReader.StartSubItem(reader);
					global::dystopia.protocol.character.Character tmp3 = Read(current3, reader);
					ProtoReader.EndSubItem(tok_3, reader);
					// A null result leaves the previous character in place.
					if (tmp3 != null)
					{
						obj.character = tmp3;
					}
					continue;
				}
				case 3:
				{
					if (obj == null)
					{
						ProtoReader.NoteObject(obj = new global::dystopia.protocol.inventory.REquipItem(), reader);
					}
					// The existing inventory is passed in so the nested Read can merge into it,
					// the same as field 2.
					global::dystopia.protocol.inventory.Inventory current4 = obj.inventory;
					SubItemToken tok_4 = ProtoReader.StartSubItem(reader);
					global::dystopia.protocol.inventory.Inventory tmp4 = Read(current4, reader);
					ProtoReader.EndSubItem(tok_4, reader);
					if (tmp4 != null)
					{
						obj.inventory = tmp4;
					}
					continue;
				}
				case 4:
				{
					if (obj == null)
					{
						ProtoReader.NoteObject(obj = new global::dystopia.protocol.inventory.REquipItem(), reader);
					}
					List<global::dystopia.protocol.quest.Quest> tmp5 = obj.quests;
					if (tmp5 == null)
					{
						tmp5 = new List<global::dystopia.protocol.quest.Quest>();
					}
					// Remembers this field number so the loop below keeps consuming consecutive
					// entries that carry the same header.
					int field_5 = reader.FieldNumber;
					do
					{
						List<global::dystopia.protocol.quest.Quest> tmp5__1 = tmp5;
						SubItemToken tok_5 = ProtoReader.StartSubItem(reader);
						// Each entry is read into a fresh Quest, never merged with an existing
						// one.
						global::dystopia.protocol.quest.Quest tmp5__2 = Read((global::dystopia.protocol.quest.Quest) null, reader);
						ProtoReader.EndSubItem(tok_5, reader);
						tmp5__1.Add(tmp5__2);
					} while (reader.TryReadFieldHeader(field_5));
					continue;
				}
				default: // extension data
					if (obj == null)
					{
						ProtoReader.NoteObject(obj = new global::dystopia.protocol.inventory.REquipItem(), reader);
					}
					// Unrecognised fields are stored on obj rather than skipped, so their bytes
					// are retained.
					reader.AppendExtensionData(obj);
					continue;
			}
		}
		// An empty message (no fields at all) still produces a non-null REquipItem.
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::dystopia.protocol.inventory.REquipItem(), reader);
		}
		return obj;
	}
}
