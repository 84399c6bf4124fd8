using ProtoBuf;
using System;
using System.Collections.Generic;

public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Result codes accepted when reading field 1; any other value makes Read throw instead of
	/// storing an unlisted enum value.
	/// </summary>
	private static readonly HashSet<int> KnownPacketResults = new HashSet<int>
	{
		0, -1, -2, -3,
		-10, -11, -12, -13, -14, -15, -16, -17, -18, -19,
		-20, -21, -22, -23, -24, -25, -26, -27, -28, -29,
		-30, -31, -32, -33, -34, -35, -36, -37, -38,
		-100, -101,
		-200, -201,
		-300, -301, -302, -303, -304, -305,
		-400, -401, -402,
		500, -501, -502, -503, -504, -505, -506, -507,
		-600,
		-700,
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
		-1500,
		-1600,
		-1700, -1701, -1702,
		-1800,
		-1900, -1901, -1902,
		-2000, -2001,
		-2100,
		-2200,
		-2300,
		-2400,
		-2500, -2501, -2502, -2503, -2504, -2505, -2506,
		-2600,
		-2700, -2701, -2072, -2073, -2074,
		-2800,
		-2900, -2901, -2902, -2903, -2904, -2905, -2906, -2907, -2908, -2909,
		-2910, -2911, -2912, -2913, -2914, -2915,
		-3000, -3001, -3002, -3003, -3004, -3005, -3006, -3007, -3008, -3009,
		-3100, -3101, -3102,
		-3200
	};

	/// <summary>
	/// Reads field headers until the reader returns 0 at the end of the message. The instance is
	/// created only when first needed, so a caller-supplied instance is filled in place.
	/// </summary>
	private static dystopia.protocol.stage.REnterTraining Read(dystopia.protocol.stage.REnterTraining instance, ProtoBuf.ProtoReader source)
	{
		int num2;
		while ((num2 = source.ReadFieldHeader()) > 0)
		{
			int value;
			switch (num2)
			{
			case 1:
				if (instance == null)
				{
					// Registers the new object with the reader before filling it, so later
					// references resolve to this instance.
					ProtoBuf.ProtoReader.NoteObject(instance = new dystopia.protocol.stage.REnterTraining(), source);
				}
				value = source.ReadInt32();
				if (KnownPacketResults.Contains(value))
				{
					instance.result = (dystopia.protocol.packetresult.PACKETRESULT)value;
				}
				else
				{
					source.ThrowEnumException(typeof(dystopia.protocol.packetresult.PACKETRESULT), value);
				}
				break;
			case 2:
				if (instance == null)
				{
					ProtoBuf.ProtoReader.NoteObject(instance = new dystopia.protocol.stage.REnterTraining(), source);
				}
				// The wallet is a length-delimited sub-message. The start and end tokens must pair
				// up, or the reader loses its position.
				SubItemToken token = ProtoReader.StartSubItem(source);
				// Passing the current wallet lets repeated occurrences merge into it. A null
				// result leaves the existing wallet untouched.
				dystopia.protocol.constant.Wallet value2 = Read(instance.wallet, source);
				ProtoReader.EndSubItem(token, source);
				if (value2 != null)
				{
					instance.wallet = value2;
				}
				break;
			case 3:
				if (instance == null)
				{
					ProtoBuf.ProtoReader.NoteObject(instance = new dystopia.protocol.stage.REnterTraining(), source);
				}
				value = source.ReadInt32();
				instance.start_time = value;
				break;
			case 4:
				if (instance == null)
				{
					ProtoBuf.ProtoReader.NoteObject(instance = new dystopia.protocol.stage.REnterTraining(), source);
				}
				value = source.ReadInt32();
				instance.end_time = value;
				break;
			case 5:
				if (instance == null)
				{
					ProtoBuf.ProtoReader.NoteObject(instance = new dystopia.protocol.stage.REnterTraining(), source);
				}
				value = source.ReadInt32();
				instance.noti_id = value;
				break;
			default:
				if (instance == null)
				{
					ProtoBuf.ProtoReader.NoteObject(instance = new dystopia.protocol.stage.REnterTraining(), source);
				}
				// Unknown field numbers are kept as extension data rather than dropped.
				source.AppendExtensionData(instance);
				break;
			}
		}
		// An empty message still yields a non-null instance.
		if (instance == null)
		{
			ProtoBuf.ProtoReader.NoteObject(instance = new dystopia.protocol.stage.REnterTraining(), source);
		}
		return instance;
	}

	/// <summary>
	/// Encodes as field 1, varint: CLEAR is 0, GUTTER is 1, FAIL is 2. Any other value throws.
	/// </summary>
	private static void Write(dystopia.protocol.stage.ResultType value, ProtoBuf.ProtoWriter dest)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		if (value == dystopia.protocol.stage.ResultType.RESULTTYPE_CLEAR)
		{
			ProtoWriter.WriteInt32(0, dest);
		}
		else
		{
			if (value == dystopia.protocol.stage.ResultType.RESULTTYPE_GUTTER)
			{
				ProtoWriter.WriteInt32(1, dest);
			}
			else
			{
				if (value == dystopia.protocol.stage.ResultType.RESULTTYPE_FAIL)
				{
					ProtoWriter.WriteInt32(2, dest);
				}
				else
				{
					ProtoWriter.ThrowEnumException(dest, value);
				}
			}
		}
	}

	/// <summary>
	/// This is the inverse of the mapping in Write, so both must change together.
	/// </summary>
	private static dystopia.protocol.stage.ResultType Read(dystopia.protocol.stage.ResultType value, ProtoBuf.ProtoReader source)
	{
		int num = source.ReadInt32();
		switch (num)
		{
		case 0:
			return dystopia.protocol.stage.ResultType.RESULTTYPE_CLEAR;
		case 1:
			return dystopia.protocol.stage.ResultType.RESULTTYPE_GUTTER;
		case 2:
			return dystopia.protocol.stage.ResultType.RESULTTYPE_FAIL;
		default:
			source.ThrowEnumException(typeof(dystopia.protocol.stage.ResultType), num);
			// Reached only if the throw does not happen. It gives every path a return value.
			return default(dystopia.protocol.stage.ResultType);
		}
	}
}
