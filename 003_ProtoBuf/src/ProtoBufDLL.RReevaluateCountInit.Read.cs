/*
 * Turns a protobuf stream into an RReevaluateCountInit by reading field headers one at a time. The
 * message is created on the first field. Field 1 is checked against a fixed set of allowed result
 * codes. Fields 2 and 3 are passed, inside sub-item brackets, to the Read overloads for Item and
 * Wallet. Unknown fields go into extension data, and an empty stream still returns a new message
 * registered with the reader.
 */
using System.Collections.Generic;

public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// These are the integers accepted for the result field. Any other number is never cast to
	/// PACKETRESULT and is passed to the reader's enum exception instead.
	/// </summary>
	private static readonly HashSet<int> RReevaluateCountInitResultValues = new HashSet<int>
	{
		0, -1, -2, -3,
		-10, -11, -12, -13, -14, -15, -16, -17, -18, -19,
		-20, -21, -22, -23, -24, -25, -26, -27, -28, -29,
		-30, -31, -32, -33, -34, -35, -36, -37, -38,
		-100, -101, -200, -201,
		-300, -301, -302, -303, -304, -305,
		-400, -401, -402,
		500, -501, -502, -503, -504, -505, -506, -507,
		-600, -700,
		-800, -801, -802, -803, -804,
		-900, -901, -902, -903,
		-1000, -1010, -1011,
		-1110, -1111, -1112, -1113, -1120, -1130, -1140, -1141, -1150,
		-1160, -1161, -1162,
		-1170, -1171, -1172, -1173, -1174, -1175, -1176,
		-1180, -1181, -1190, -1191,
		-1200, -1201,
		-1300, -1301, -1302, -1303,
		-1400, -1401, -1402,
		-1500, -1600,
		-1700, -1701, -1702,
		-1800,
		-1900, -1901, -1902,
		-2000, -2001, -2100, -2200, -2300, -2400,
		-2500, -2501, -2502, -2503, -2504, -2505, -2506,
		-2600, -2700, -2701,
		-2072, -2073, -2074,
		-2800,
		-2900, -2901, -2902, -2903, -2904, -2905, -2906, -2907,
		-2908, -2909, -2910, -2911, -2912, -2913, -2914, -2915,
		-3000, -3001, -3002, -3003, -3004, -3005, -3006, -3007, -3008, -3009,
		-3100, -3101, -3102,
		-3200
	};

	private static dystopia.protocol.inventory.RReevaluateCountInit Read(dystopia.protocol.inventory.RReevaluateCountInit message, ProtoBuf.ProtoReader reader)
	{
		dystopia.protocol.packetresult.PACKETRESULT result = default(dystopia.protocol.packetresult.PACKETRESULT);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			// The message is only built once a field arrives. NoteObject registers the new
			// instance with the reader.
			if (message == null)
			{
				message = new dystopia.protocol.inventory.RReevaluateCountInit();
				ProtoBuf.ProtoReader.NoteObject(message, reader);
			}

			switch (field)
			{
				case 1:
				{
					int value = reader.ReadInt32();
					if (RReevaluateCountInitResultValues.Contains(value))
					{
						result = (dystopia.protocol.packetresult.PACKETRESULT)value;
					}
					else
					{
						reader.ThrowEnumException(typeof(dystopia.protocol.packetresult.PACKETRESULT), value);
					}
					message.result = result;
					break;
				}
				case 2:
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					// The current init_item is passed in so the nested fields merge into it. A
					// null return leaves the property unchanged.
					dystopia.protocol.item.Item item = Read(message.init_item, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					if (item != null)
					{
						message.init_item = item;
					}
					break;
				}
				case 3:
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					dystopia.protocol.constant.Wallet wallet = Read(message.wallet, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					if (wallet != null)
					{
						message.wallet = wallet;
					}
					break;
				}
				default:
					// Unrecognised fields are kept rather than dropped. This needs the message to
					// implement IExtensible.
					reader.AppendExtensionData(message);
					break;
			}
		}

		// With no fields, for example a zero-length sub-item, the loop never runs. The message is
		// created here, so the caller always gets a non-null result.
		if (message == null)
		{
			message = new dystopia.protocol.inventory.RReevaluateCountInit();
			ProtoBuf.ProtoReader.NoteObject(message, reader);
		}
		return message;
	}
}
