/*
 * Deserializes an RLockItems message from a protobuf-net reader by looping over field headers
 * until none remain. Field 1 is read as a 32-bit integer, checked against a fixed set of accepted
 * PACKETRESULT values and stored in result. Field 2 reads a run of embedded Item sub-messages
 * through the Item overload of Read and adds each to a list. Any other field is kept as extension
 * data. The instance is created lazily and registered with the reader on first use, so a null
 * argument still produces an object.
 */
using ProtoBuf.Meta;
using ProtoBuf;
using System.Collections.Generic;

public sealed partial class ProtoBufDLL : TypeModel
{
	private static dystopia.protocol.inventory.RLockItems Read(dystopia.protocol.inventory.RLockItems instance, ProtoBuf.ProtoReader source)
	{
		// val keeps its default value unless a listed integer is read.
		dystopia.protocol.packetresult.PACKETRESULT val = default(dystopia.protocol.packetresult.PACKETRESULT);
		int field;
		// ReadFieldHeader yields 0 at the end of the current message or stream, which ends the
		// loop.
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1:
					// Each branch creates the instance on first need and registers it with
					// NoteObject before filling it.
					if (instance == null)
					{
						instance = new dystopia.protocol.inventory.RLockItems();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					// field is reused to hold the raw integer value, since the outer switch has
					// already matched field 1.
					field = source.ReadInt32();
					// Only the listed integers are accepted: reading -3 casts to PACKETRESULT,
					// while -4 falls to default.
					switch (field)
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
							val = (dystopia.protocol.packetresult.PACKETRESULT)field;
							break;
						default:
							// Unlisted values are reported as an enum error for the PACKETRESULT
							// type instead of being stored.
							source.ThrowEnumException(typeof(dystopia.protocol.packetresult.PACKETRESULT), field);
							break;
					}
					instance.result = val;
					break;
				case 2:
				{
					if (instance == null)
					{
						instance = new dystopia.protocol.inventory.RLockItems();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					List<dystopia.protocol.item.Item> items = instance.items;
					items = items ?? new List<dystopia.protocol.item.Item>();
					// The field number is saved so that TryReadFieldHeader continues the loop only
					// while the next header is field 2 again.
					field = source.FieldNumber;
					// A do-while is used because the first field 2 header has already been
					// consumed, so at least one item is read.
					do
					{
						List<dystopia.protocol.item.Item> value = items;
						// StartSubItem and EndSubItem bound the nested read to the item's length,
						// and passing null makes that Read create a new Item.
						SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
						dystopia.protocol.item.Item item = Read((dystopia.protocol.item.Item)null, source);
						ProtoBuf.ProtoReader.EndSubItem(token, source);
						value.Add(item);
					}
					while (source.TryReadFieldHeader(field));
					break;
				}
				default:
					if (instance == null)
					{
						instance = new dystopia.protocol.inventory.RLockItems();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					// Unknown fields are stored on the instance as extension data rather than
					// skipped.
					source.AppendExtensionData(instance);
					break;
			}
		}
		// The instance can still be null here when the message had no fields, so an empty object
		// is created and returned.
		if (instance == null)
		{
			instance = new dystopia.protocol.inventory.RLockItems();
			ProtoBuf.ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}
}
