public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Serializes an RDuelRank into dest as protobuf fields 1 to 8 in ascending tag order, then
	/// appends the object's extension data. Nested messages are written by the Write overloads for
	/// their own types.
	/// </summary>
	private static void Write(dystopia.protocol.rank.RDuelRank obj, ProtoBuf.ProtoWriter dest)
	{
		// Only the exact type is accepted. A subclass instance makes ThrowUnexpectedSubtype fire
		// before any field is written.
		if (obj.GetType() != typeof(dystopia.protocol.rank.RDuelRank))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.rank.RDuelRank), obj.GetType());
		}
		// The enum is cast to its int value so it can be matched against the accepted list and
		// then written as a varint.
		global::System.Int32 num = (global::System.Int32)obj.result;
		// Field 1 is written even when the value is 0, unlike the int fields below. The header
		// goes out before validation, so on a rejected value it is already in dest when the
		// exception is raised.
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		// Only the listed values are accepted for result. Any other value, such as an arbitrary
		// int cast to the enum, falls to default.
		switch (num)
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
			case -1110: case -1111: case -1112: case -1113: case -1120: case -1130: case -1140: case -1141:
			case -1150: case -1160: case -1161: case -1162:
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
			case -3000: case -3001: case -3002: case -3003: case -3004: case -3005: case -3006: case -3007:
			case -3008: case -3009:
			case -3100: case -3101: case -3102:
			case -3200:
			{
				// WriteInt32 writes the value as a varint; under protobuf encoding a negative
				// int32 takes ten bytes, so most of these codes cost ten bytes.
				ProtoBuf.ProtoWriter.WriteInt32(num, dest);
				break;
			}
			default:
			{
				// An unaccepted result is reported through ThrowEnumException, which receives the
				// boxed enum value.
				ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object)obj.result);
				break;
			}
		}
		// Each element of all_rank becomes its own field-2 entry, with no packing. A null list and
		// an empty list both write nothing, so a reader cannot tell them apart.
		System.Collections.Generic.List<dystopia.protocol.rank.DuelRanker> list = obj.all_rank;
		if (list != null)
		{
			// Disposing the enumerator in finally matches what foreach does. Changing the list
			// while it is being written makes MoveNext throw.
			System.Collections.Generic.List<dystopia.protocol.rank.DuelRanker>.Enumerator enumerator = list.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					dystopia.protocol.rank.DuelRanker current = enumerator.Current;
					ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
					// StartSubItem and EndSubItem bracket the nested message so its length prefix
					// can be written. Each token must be ended in the reverse order it was
					// started.
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object)current, dest);
					ProtoBufDLL.Write(current, dest);
					ProtoBuf.ProtoWriter.EndSubItem(token, dest);
				}
			}
			finally
			{
				enumerator.Dispose();
			}
		}
		// friend_rank follows the same pattern as all_rank, under field 3.
		System.Collections.Generic.List<dystopia.protocol.rank.DuelRanker> list2 = obj.friend_rank;
		if (list2 != null)
		{
			System.Collections.Generic.List<dystopia.protocol.rank.DuelRanker>.Enumerator enumerator = list2.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					dystopia.protocol.rank.DuelRanker current2 = enumerator.Current;
					ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
					ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoWriter.StartSubItem((object)current2, dest);
					ProtoBufDLL.Write(current2, dest);
					ProtoBuf.ProtoWriter.EndSubItem(token2, dest);
				}
			}
			finally
			{
				enumerator.Dispose();
			}
		}
		// my_rank is a single optional message under field 4, and it is omitted when null.
		dystopia.protocol.rank.DuelRanker duelRanker = obj.my_rank;
		if (duelRanker != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
			ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoWriter.StartSubItem((object)duelRanker, dest);
			ProtoBufDLL.Write(duelRanker, dest);
			ProtoBuf.ProtoWriter.EndSubItem(token3, dest);
		}
		int renewal_time = obj.renewal_time;
		// A zero value is skipped, so 0 and an absent field read back the same; last_page is
		// handled the same way.
		if (renewal_time != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(renewal_time, dest);
		}
		int last_page = obj.last_page;
		if (last_page != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(last_page, dest);
		}
		// basis_reward and rank_reward go to fields 7 and 8 and are omitted when null.
		dystopia.protocol.reward.Reward reward = obj.basis_reward;
		if (reward != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest);
			ProtoBuf.SubItemToken token4 = ProtoBuf.ProtoWriter.StartSubItem((object)reward, dest);
			ProtoBufDLL.Write(reward, dest);
			ProtoBuf.ProtoWriter.EndSubItem(token4, dest);
		}
		dystopia.protocol.reward.Reward reward2 = obj.rank_reward;
		if (reward2 != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, dest);
			ProtoBuf.SubItemToken token5 = ProtoBuf.ProtoWriter.StartSubItem((object)reward2, dest);
			ProtoBufDLL.Write(reward2, dest);
			ProtoBuf.ProtoWriter.EndSubItem(token5, dest);
		}
		// Extension data is appended after the known fields. The cast requires RDuelRank to
		// implement IExtensible.
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
	}
}
