public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel
	{
		/// <summary>
		/// Serializes an RApplyResearch message into a ProtoWriter: field 1 carries the result enum
		/// as a varint, field 2 the optional nested character, and any stored extension data
		/// follows. The array lists every result value the writer accepts; a value not found in it
		/// makes serialization throw instead of writing.
		/// </summary>
		private static readonly int[] RApplyResearchResultValues = new int[]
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
			-1110, -1111, -1112, -1113,
			-1120, -1130, -1140, -1141, -1150,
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
			-2700, -2701,
			-2072, -2073, -2074,
			-2800,
			-2900, -2901, -2902, -2903, -2904, -2905, -2906, -2907,
			-2908, -2909, -2910, -2911, -2912, -2913, -2914, -2915,
			-3000, -3001, -3002, -3003, -3004, -3005, -3006, -3007, -3008, -3009,
			-3100, -3101, -3102,
			-3200
		};

		private static void Write(dystopia.protocol.research.RApplyResearch a, ProtoBuf.ProtoWriter b)
		{
			// Only the exact type is accepted; an instance of a subclass throws before any field
			// is written.
			if (a.GetType() != typeof(dystopia.protocol.research.RApplyResearch))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.research.RApplyResearch), a.GetType());
			}
			dystopia.protocol.packetresult.PACKETRESULT pACKETRESULT = a.result;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
			int resultValue = (int)pACKETRESULT;
			// Linear search over the accepted values: -3 is in the array and is written unchanged,
			// while -4 is not and reaches ThrowEnumException.
			if (System.Array.IndexOf(RApplyResearchResultValues, resultValue) >= 0)
			{
				ProtoBuf.ProtoWriter.WriteInt32(resultValue, b);
			}
			else
			{
				ProtoBuf.ProtoWriter.ThrowEnumException(b, pACKETRESULT);
			}
			dystopia.protocol.character.Character character = a.character;
			// A null character leaves field 2 out entirely; otherwise StartSubItem and EndSubItem
			// frame the nested message with its length.
			if (character != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, b);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(character, b);
				ProtoBufDLL.Write(character, b);
				ProtoBuf.ProtoWriter.EndSubItem(token, b);
			}
			// Runs last, so any kept extension data follows the known fields.
			ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
		}
	}
