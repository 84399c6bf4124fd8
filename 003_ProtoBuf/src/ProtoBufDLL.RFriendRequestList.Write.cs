  /*
   * Serializes a friend-request list into a protobuf stream. Field 1 carries the result code as a
   * varint, written only when it appears in the allowed-value table. Field 2 repeats once per
   * friend, each as a length-delimited sub-message produced by the Friend overload of Write.
   */
  using ProtoBuf;
  using ProtoBuf.Meta;
  using System;
  
	public sealed partial class ProtoBufDLL: global::ProtoBuf.Meta.TypeModel
	{
		/// <summary>
		/// Allowed result values; any other value makes the writer throw rather than emit it.
		/// </summary>
		private static readonly int[] RFriendRequestListResults =
		{
			0, -1, -2, -3,
			-10, -11, -12, -13, -14, -15, -16, -17, -18, -19, -20, -21, -22, -23, -24, -25, -26, -27, -28, -29,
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
			-2900, -2901, -2902, -2903, -2904, -2905, -2906, -2907, -2908, -2909, -2910, -2911, -2912, -2913, -2914, -2915,
			-3000, -3001, -3002, -3003, -3004, -3005, -3006, -3007, -3008, -3009,
			-3100, -3101, -3102,
			-3200
		};

		private static void Write(dystopia.protocol.friend.RFriendRequestList a, ProtoBuf.ProtoWriter b)
		{
			// Exact type match is required, so subclasses are rejected.
			if(a.GetType() != typeof(dystopia.protocol.friend.RFriendRequestList)) TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.friend.RFriendRequestList), a.GetType());
			dystopia.protocol.packetresult.PACKETRESULT result = a.result;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			// Array.IndexOf returns -1 when the value is absent, sending it to the throw branch.
			if(Array.IndexOf(RFriendRequestListResults, (int)result) >= 0)
				ProtoWriter.WriteInt32((int)result, b);
			else
				ProtoWriter.ThrowEnumException(b, result);
			// A null list writes no field 2, exactly like an empty one.
			if(a.friends != null)
			{
				foreach(dystopia.protocol.friend.Friend ff in a.friends)
				{
					ProtoWriter.WriteFieldHeader(2, WireType.String, b);
					// The start/end tokens bracket the nested write so its length prefix covers
					// only that friend's bytes.
					SubItemToken token = ProtoWriter.StartSubItem(ff, b);
					Write(ff, b);
					ProtoWriter.EndSubItem(token, b);
				}
			}
			// Extension data is appended after all known fields.
			ProtoWriter.AppendExtensionData(a, b);
		}
	}
