/*
 * Protobuf-net serialization methods for one wallet enum, three duel messages (QMatchingAiDuel,
 * QPrepareDuel, QResultDuel) and the two enums nested in QResultDuel. Enum methods map each member
 * to a fixed wire integer and back, and throw on any value outside that map. Message writers
 * reject subclasses, skip fields holding their default value (0, false, null or empty), and end by
 * replaying stored extension data. Message readers loop over field headers and create the instance
 * on the first field they see. Unknown fields are kept as extension data, so a read followed by a
 * write carries them through. Nested Cost and Buff items go to this class's own Write and Read
 * overloads inside length-delimited sub-items.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Always writes the field 1 header first and then the mapped wire number. The numbers are not
	/// contiguous: 0–9, 20–21, 100–105, 201–204 and 301–305, with -1 for DefaultWalletType. For
	/// example, DuelMedal is written as field 1 with value 21.
	/// </summary>
	private static void Write(global::dystopia.protocol.constant.WalletType value, ProtoBuf.ProtoWriter writer)
	{
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		if (value == global::dystopia.protocol.constant.WalletType.Cash)
		{
			ProtoBuf.ProtoWriter.WriteInt32(0, writer);
		}
		else if (value == global::dystopia.protocol.constant.WalletType.Gold)
		{
			ProtoBuf.ProtoWriter.WriteInt32(1, writer);
		}
		else if (value == global::dystopia.protocol.constant.WalletType.SocialPoint)
		{
			ProtoBuf.ProtoWriter.WriteInt32(2, writer);
		}
		else if (value == global::dystopia.protocol.constant.WalletType.RecaptureTicket)
		{
			ProtoBuf.ProtoWriter.WriteInt32(3, writer);
		}
		else if (value == global::dystopia.protocol.constant.WalletType.InfiltrateTicket)
		{
			ProtoBuf.ProtoWriter.WriteInt32(4, writer);
		}
		else if (value == global::dystopia.protocol.constant.WalletType.GoldenTicket)
		{
			ProtoBuf.ProtoWriter.WriteInt32(5, writer);
		}
		else if (value == global::dystopia.protocol.constant.WalletType.ChallengeTicket)
		{
			ProtoBuf.ProtoWriter.WriteInt32(6, writer);
		}
		else if (value == global::dystopia.protocol.constant.WalletType.NonStopTicket)
		{
			ProtoBuf.ProtoWriter.WriteInt32(7, writer);
		}
		else if (value == global::dystopia.protocol.constant.WalletType.DuelTicket)
		{
			ProtoBuf.ProtoWriter.WriteInt32(8, writer);
		}
		else if (value == global::dystopia.protocol.constant.WalletType.ChargeCash)
		{
			ProtoBuf.ProtoWriter.WriteInt32(9, writer);
		}
		else if (value == global::dystopia.protocol.constant.WalletType.NonstopMedal)
		{
			ProtoBuf.ProtoWriter.WriteInt32(20, writer);
		}
		else if (value == global::dystopia.protocol.constant.WalletType.DuelMedal)
		{
			ProtoBuf.ProtoWriter.WriteInt32(21, writer);
		}
		else if (value == global::dystopia.protocol.constant.WalletType.SubChangeInitCoupon)
		{
			ProtoBuf.ProtoWriter.WriteInt32(100, writer);
		}
		else if (value == global::dystopia.protocol.constant.WalletType.SubReinforceInitCoupon)
		{
			ProtoBuf.ProtoWriter.WriteInt32(101, writer);
		}
		else if (value == global::dystopia.protocol.constant.WalletType.StageBuffAPCoupon)
		{
			ProtoBuf.ProtoWriter.WriteInt32(102, writer);
		}
		else if (value == global::dystopia.protocol.constant.WalletType.StageBuffDPCoupon)
		{
			ProtoBuf.ProtoWriter.WriteInt32(103, writer);
		}
		else if (value == global::dystopia.protocol.constant.WalletType.StageBuffSPCoupon)
		{
			ProtoBuf.ProtoWriter.WriteInt32(104, writer);
		}
		else if (value == global::dystopia.protocol.constant.WalletType.StageBuffAutoCoupon)
		{
			ProtoBuf.ProtoWriter.WriteInt32(105, writer);
		}
		else if (value == global::dystopia.protocol.constant.WalletType.SimulationBuffAPCoupon)
		{
			ProtoBuf.ProtoWriter.WriteInt32(201, writer);
		}
		else if (value == global::dystopia.protocol.constant.WalletType.SimulationBuffDPCoupon)
		{
			ProtoBuf.ProtoWriter.WriteInt32(202, writer);
		}
		else if (value == global::dystopia.protocol.constant.WalletType.SimulationBuffSPCoupon)
		{
			ProtoBuf.ProtoWriter.WriteInt32(203, writer);
		}
		else if (value == global::dystopia.protocol.constant.WalletType.SimulationBuffAutoCoupon)
		{
			ProtoBuf.ProtoWriter.WriteInt32(204, writer);
		}
		else if (value == global::dystopia.protocol.constant.WalletType.PvPBuffAPCoupon)
		{
			ProtoBuf.ProtoWriter.WriteInt32(301, writer);
		}
		else if (value == global::dystopia.protocol.constant.WalletType.PvPBuffDPCoupon)
		{
			ProtoBuf.ProtoWriter.WriteInt32(302, writer);
		}
		else if (value == global::dystopia.protocol.constant.WalletType.PvPBuffSPCoupon)
		{
			ProtoBuf.ProtoWriter.WriteInt32(303, writer);
		}
		else if (value == global::dystopia.protocol.constant.WalletType.PvPBuffAutoCoupon)
		{
			ProtoBuf.ProtoWriter.WriteInt32(304, writer);
		}
		else if (value == global::dystopia.protocol.constant.WalletType.SafetyCoupon)
		{
			ProtoBuf.ProtoWriter.WriteInt32(305, writer);
		}
		else if (value == global::dystopia.protocol.constant.WalletType.DefaultWalletType)
		{
			ProtoBuf.ProtoWriter.WriteInt32(-1, writer);
		}
		else
		{
			// Reached by any value outside the listed members, such as an arbitrary integer cast
			// to WalletType. The field header has already been written by this point.
			ProtoBuf.ProtoWriter.ThrowEnumException(writer, (object)value);
		}
	}

	/// <summary>
	/// The value argument is ignored. The result comes only from the single int32 read here.
	/// </summary>
	private static global::dystopia.protocol.constant.WalletType Read(global::dystopia.protocol.constant.WalletType value, ProtoBuf.ProtoReader reader)
	{
		global::dystopia.protocol.constant.WalletType result = default(global::dystopia.protocol.constant.WalletType);
		// Reads a bare varint with no field header or wire-type check, so the caller must already
		// have consumed the header.
		int raw = reader.ReadInt32();
		if (raw == 0)
		{
			result = global::dystopia.protocol.constant.WalletType.Cash;
		}
		else if (raw == 1)
		{
			result = global::dystopia.protocol.constant.WalletType.Gold;
		}
		else if (raw == 2)
		{
			result = global::dystopia.protocol.constant.WalletType.SocialPoint;
		}
		else if (raw == 3)
		{
			result = global::dystopia.protocol.constant.WalletType.RecaptureTicket;
		}
		else if (raw == 4)
		{
			result = global::dystopia.protocol.constant.WalletType.InfiltrateTicket;
		}
		else if (raw == 5)
		{
			result = global::dystopia.protocol.constant.WalletType.GoldenTicket;
		}
		else if (raw == 6)
		{
			result = global::dystopia.protocol.constant.WalletType.ChallengeTicket;
		}
		else if (raw == 7)
		{
			result = global::dystopia.protocol.constant.WalletType.NonStopTicket;
		}
		else if (raw == 8)
		{
			result = global::dystopia.protocol.constant.WalletType.DuelTicket;
		}
		else if (raw == 9)
		{
			result = global::dystopia.protocol.constant.WalletType.ChargeCash;
		}
		else if (raw == 20)
		{
			result = global::dystopia.protocol.constant.WalletType.NonstopMedal;
		}
		else if (raw == 21)
		{
			result = global::dystopia.protocol.constant.WalletType.DuelMedal;
		}
		else if (raw == 100)
		{
			result = global::dystopia.protocol.constant.WalletType.SubChangeInitCoupon;
		}
		else if (raw == 101)
		{
			result = global::dystopia.protocol.constant.WalletType.SubReinforceInitCoupon;
		}
		else if (raw == 102)
		{
			result = global::dystopia.protocol.constant.WalletType.StageBuffAPCoupon;
		}
		else if (raw == 103)
		{
			result = global::dystopia.protocol.constant.WalletType.StageBuffDPCoupon;
		}
		else if (raw == 104)
		{
			result = global::dystopia.protocol.constant.WalletType.StageBuffSPCoupon;
		}
		else if (raw == 105)
		{
			result = global::dystopia.protocol.constant.WalletType.StageBuffAutoCoupon;
		}
		else if (raw == 201)
		{
			result = global::dystopia.protocol.constant.WalletType.SimulationBuffAPCoupon;
		}
		else if (raw == 202)
		{
			result = global::dystopia.protocol.constant.WalletType.SimulationBuffDPCoupon;
		}
		else if (raw == 203)
		{
			result = global::dystopia.protocol.constant.WalletType.SimulationBuffSPCoupon;
		}
		else if (raw == 204)
		{
			result = global::dystopia.protocol.constant.WalletType.SimulationBuffAutoCoupon;
		}
		else if (raw == 301)
		{
			result = global::dystopia.protocol.constant.WalletType.PvPBuffAPCoupon;
		}
		else if (raw == 302)
		{
			result = global::dystopia.protocol.constant.WalletType.PvPBuffDPCoupon;
		}
		else if (raw == 303)
		{
			result = global::dystopia.protocol.constant.WalletType.PvPBuffSPCoupon;
		}
		else if (raw == 304)
		{
			result = global::dystopia.protocol.constant.WalletType.PvPBuffAutoCoupon;
		}
		else if (raw == 305)
		{
			result = global::dystopia.protocol.constant.WalletType.SafetyCoupon;
		}
		else if (raw == -1)
		{
			result = global::dystopia.protocol.constant.WalletType.DefaultWalletType;
		}
		else
		{
			// Any number between the mapped ranges also lands here. For example, raw 10 or raw 106
			// throws instead of returning the default member.
			reader.ThrowEnumException(typeof(global::dystopia.protocol.constant.WalletType), raw);
		}
		return result;
	}

	/// <summary>
	/// Only non-default fields are emitted, in field order 1, 2, 3. For example, uid 0, slot 3 and
	/// an empty nickname produce only field 2 with value 3.
	/// </summary>
	private static void Write(global::dystopia.protocol.duel.QMatchingAiDuel value, ProtoBuf.ProtoWriter writer)
	{
		// Compares the exact runtime type, so an instance of a derived class fails instead of
		// being written as its base.
		if (object.ReferenceEquals(value.GetType(), typeof(global::dystopia.protocol.duel.QMatchingAiDuel)))
		{
		}
		else
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dystopia.protocol.duel.QMatchingAiDuel), value.GetType());
		}
		ulong matchUserUid = value.match_useruid;
		if (matchUserUid != 0UL)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt64(matchUserUid, writer);
		}
		int matchCharacterSlot = value.match_character_slot;
		if (matchCharacterSlot != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(matchCharacterSlot, writer);
		}
		string matchUserNickname = value.match_user_nickname;
		// Null and empty are both left off the wire. A reader therefore cannot tell them apart,
		// and the nickname keeps whatever the new instance started with.
		if (matchUserNickname != null && !(matchUserNickname == string.Empty))
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(matchUserNickname, writer);
		}
		// Unknown fields captured by Read are written back here, after all known fields.
		ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// The value argument may be null. The instance is created and registered with NoteObject on
	/// the first field, and the loop stops once ReadFieldHeader returns zero or less at the end of
	/// the message or sub-item.
	/// </summary>
	private static global::dystopia.protocol.duel.QMatchingAiDuel Read(global::dystopia.protocol.duel.QMatchingAiDuel value, ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (object.ReferenceEquals(value, (object)null))
				{
					ProtoBuf.ProtoReader.NoteObject(value = new global::dystopia.protocol.duel.QMatchingAiDuel(), reader);
				}
				ulong fieldValue;
				value.match_useruid = fieldValue = reader.ReadUInt64();
				continue;
			}
			else if (num == 2)
			{
				if (object.ReferenceEquals(value, (object)null))
				{
					ProtoBuf.ProtoReader.NoteObject(value = new global::dystopia.protocol.duel.QMatchingAiDuel(), reader);
				}
				int fieldValue;
				value.match_character_slot = fieldValue = reader.ReadInt32();
				continue;
			}
			else if (num == 3)
			{
				if (object.ReferenceEquals(value, (object)null))
				{
					ProtoBuf.ProtoReader.NoteObject(value = new global::dystopia.protocol.duel.QMatchingAiDuel(), reader);
				}
				string fieldValue = reader.ReadString();
				// A null string leaves the current nickname untouched instead of overwriting it.
				if (fieldValue != null)
				{
					value.match_user_nickname = fieldValue;
				}
				continue;
			}
			// Any other field number is stored on the instance as extension data, so Write can
			// emit it again later.
			if (object.ReferenceEquals(value, (object)null))
			{
				ProtoBuf.ProtoReader.NoteObject(value = new global::dystopia.protocol.duel.QMatchingAiDuel(), reader);
			}
			reader.AppendExtensionData(value);
		}
		// Covers a message with no fields at all, so the method never returns null.
		if (object.ReferenceEquals(value, (object)null))
		{
			ProtoBuf.ProtoReader.NoteObject(value = new global::dystopia.protocol.duel.QMatchingAiDuel(), reader);
		}
		return value;
	}

	/// <summary>
	/// Booleans are written only when true and duel_id only when non-zero. Each list element
	/// becomes its own repeated field 4 or 5 entry, so a null or empty list writes nothing.
	/// </summary>
	private static void Write(global::dystopia.protocol.duel.QPrepareDuel value, ProtoBuf.ProtoWriter writer)
	{
		if (object.ReferenceEquals(value.GetType(), typeof(global::dystopia.protocol.duel.QPrepareDuel)))
		{
		}
		else
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dystopia.protocol.duel.QPrepareDuel), value.GetType());
		}
		bool reqRevenge = value.reqRevenge;
		if (reqRevenge)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteBoolean(reqRevenge, writer);
		}
		bool rcvRevenge = value.rcvRevenge;
		if (rcvRevenge)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteBoolean(rcvRevenge, writer);
		}
		int duelId = value.duel_id;
		if (duelId != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(duelId, writer);
		}
		List<global::dystopia.protocol.constant.Cost> costs = value.cost;
		if (costs != null)
		{
			using (IEnumerator<global::dystopia.protocol.constant.Cost> enumerator = ((IEnumerable<global::dystopia.protocol.constant.Cost>)costs).GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					global::dystopia.protocol.constant.Cost current = enumerator.Current;
					ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
					// The token returned here must be passed to EndSubItem after the nested Write.
					// The writer then completes the length-delimited item, so these three calls
					// must stay in this order.
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(current, writer);
					// Overload resolution on the static type picks this class's Write for Cost,
					// one item at a time.
					Write(current, writer);
					ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}
			}
		}
		List<global::dystopia.protocol.constant.Buff> buffs = value.buffs;
		if (buffs != null)
		{
			using (IEnumerator<global::dystopia.protocol.constant.Buff> enumerator = ((IEnumerable<global::dystopia.protocol.constant.Buff>)buffs).GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					global::dystopia.protocol.constant.Buff current = enumerator.Current;
					ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(current, writer);
					Write(current, writer);
					ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Uses the same lazy creation and extension handling as the QMatchingAiDuel reader, plus two
	/// repeated message fields.
	/// </summary>
	private static global::dystopia.protocol.duel.QPrepareDuel Read(global::dystopia.protocol.duel.QPrepareDuel value, ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (object.ReferenceEquals(value, (object)null))
				{
					ProtoBuf.ProtoReader.NoteObject(value = new global::dystopia.protocol.duel.QPrepareDuel(), reader);
				}
				bool fieldValue;
				value.reqRevenge = fieldValue = reader.ReadBoolean();
				continue;
			}
			else if (num == 2)
			{
				if (object.ReferenceEquals(value, (object)null))
				{
					ProtoBuf.ProtoReader.NoteObject(value = new global::dystopia.protocol.duel.QPrepareDuel(), reader);
				}
				bool fieldValue;
				value.rcvRevenge = fieldValue = reader.ReadBoolean();
				continue;
			}
			else if (num == 3)
			{
				if (object.ReferenceEquals(value, (object)null))
				{
					ProtoBuf.ProtoReader.NoteObject(value = new global::dystopia.protocol.duel.QPrepareDuel(), reader);
				}
				int fieldValue;
				value.duel_id = fieldValue = reader.ReadInt32();
				continue;
			}
			else if (num == 4)
			{
				if (object.ReferenceEquals(value, (object)null))
				{
					ProtoBuf.ProtoReader.NoteObject(value = new global::dystopia.protocol.duel.QPrepareDuel(), reader);
				}
				List<global::dystopia.protocol.constant.Cost> costs = value.cost;
				if (costs == null)
				{
					costs = new List<global::dystopia.protocol.constant.Cost>();
				}
				// Saves the current field number so the do-while loop keeps consuming consecutive
				// field 4 entries. TryReadFieldHeader continues only while the next header has
				// that same number. If a different field appears between runs, a later run of
				// field 4 comes back into this branch.
				int fieldNumber = reader.FieldNumber;
				do
				{
					// Each Cost is read between a StartSubItem/EndSubItem pair, so the nested Read
					// stops at the end of that one item.
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					// Passing null makes the nested Read create a fresh Cost for each element.
					global::dystopia.protocol.constant.Cost item = Read((global::dystopia.protocol.constant.Cost)null, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					costs.Add(item);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				continue;
			}
			else if (num == 5)
			{
				if (object.ReferenceEquals(value, (object)null))
				{
					ProtoBuf.ProtoReader.NoteObject(value = new global::dystopia.protocol.duel.QPrepareDuel(), reader);
				}
				List<global::dystopia.protocol.constant.Buff> buffs = value.buffs;
				if (buffs == null)
				{
					buffs = new List<global::dystopia.protocol.constant.Buff>();
				}
				// Same consecutive-run handling as field 4, applied to repeated Buff entries.
				int fieldNumber = reader.FieldNumber;
				do
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					global::dystopia.protocol.constant.Buff item = Read((global::dystopia.protocol.constant.Buff)null, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					buffs.Add(item);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Unknown field numbers are kept as extension data on the instance.
			if (object.ReferenceEquals(value, (object)null))
			{
				ProtoBuf.ProtoReader.NoteObject(value = new global::dystopia.protocol.duel.QPrepareDuel(), reader);
			}
			reader.AppendExtensionData(value);
		}
		// Ensures a non-null instance even when the message is empty.
		if (object.ReferenceEquals(value, (object)null))
		{
			ProtoBuf.ProtoReader.NoteObject(value = new global::dystopia.protocol.duel.QPrepareDuel(), reader);
		}
		return value;
	}

	/// <summary>
	/// Writes a QResultDuel. Both enum fields use protobuf default omission: LOSE and NORMAL, which
	/// are wire 0, are never written.
	/// </summary>
	private static void Write(global::dystopia.protocol.duel.QResultDuel value, ProtoBuf.ProtoWriter writer)
	{
		// Exact-type check as in the other message writers, so subclasses of QResultDuel are
		// rejected.
		if (object.ReferenceEquals(value.GetType(), typeof(global::dystopia.protocol.duel.QResultDuel)))
		{
		}
		else
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dystopia.protocol.duel.QResultDuel), value.GetType());
		}
		global::dystopia.protocol.duel.QResultDuel.DuelResult result = value.result;
		// LOSE maps to wire 0, the field default, so a loss is sent as an absent field 1. A reader
		// then sees LOSE only if that is what a new QResultDuel holds.
		if (result != global::dystopia.protocol.duel.QResultDuel.DuelResult.LOSE)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			if (result == global::dystopia.protocol.duel.QResultDuel.DuelResult.LOSE)
			{
				ProtoBuf.ProtoWriter.WriteInt32(0, writer);
			}
			else if (result == global::dystopia.protocol.duel.QResultDuel.DuelResult.DRAW)
			{
				ProtoBuf.ProtoWriter.WriteInt32(1, writer);
			}
			else if (result == global::dystopia.protocol.duel.QResultDuel.DuelResult.WIN)
			{
				ProtoBuf.ProtoWriter.WriteInt32(2, writer);
			}
			else
			{
				// Any DuelResult other than DRAW or WIN throws here, because LOSE has already been
				// filtered out above.
				ProtoBuf.ProtoWriter.ThrowEnumException(writer, (object)result);
			}
		}
		// RealTime maps to wire 0 and is skipped by the test below, while Ai is sent as field 2
		// with value 1.
		global::dystopia.protocol.duel.QResultDuel.DuelPlayType playType = value.play_type;
		// NORMAL is wire 0 and is omitted like LOSE. Only EVENT actually produces field 2 on the
		// wire.
		if (playType != global::dystopia.protocol.duel.QResultDuel.DuelPlayType.RealTime)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			if (playType == global::dystopia.protocol.duel.QResultDuel.DuelPlayType.RealTime)
			{
				ProtoBuf.ProtoWriter.WriteInt32(0, writer);
			}
			else if (playType == global::dystopia.protocol.duel.QResultDuel.DuelPlayType.Ai)
			{
				ProtoBuf.ProtoWriter.WriteInt32(1, writer);
			}
			else
			{
				// Any play type other than Ai that passes the RealTime test throws here, after the
				// field 2 header has been written.
				ProtoBuf.ProtoWriter.ThrowEnumException(writer, (object)playType);
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Fields missing from the stream leave the values of the instance as created, which is how
	/// omitted LOSE and RealTime come through.
	/// </summary>
	private static global::dystopia.protocol.duel.QResultDuel Read(global::dystopia.protocol.duel.QResultDuel value, ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (object.ReferenceEquals(value, (object)null))
				{
					ProtoBuf.ProtoReader.NoteObject(value = new global::dystopia.protocol.duel.QResultDuel(), reader);
				}
				int raw = reader.ReadInt32();
				global::dystopia.protocol.duel.QResultDuel.DuelResult result;
				if (raw == 0)
				{
					result = global::dystopia.protocol.duel.QResultDuel.DuelResult.LOSE;
				}
				else if (raw == 1)
				{
					result = global::dystopia.protocol.duel.QResultDuel.DuelResult.DRAW;
				}
				else if (raw == 2)
				{
					result = global::dystopia.protocol.duel.QResultDuel.DuelResult.WIN;
				}
				else
				{
					// The compiler cannot tell that this call throws, so the assignment below
					// exists only to satisfy C# definite-assignment rules.
					reader.ThrowEnumException(typeof(global::dystopia.protocol.duel.QResultDuel.DuelResult), raw);
					result = default(global::dystopia.protocol.duel.QResultDuel.DuelResult);
				}
				value.result = result;
				continue;
			}
			else if (num == 2)
			{
				if (object.ReferenceEquals(value, (object)null))
				{
					ProtoBuf.ProtoReader.NoteObject(value = new global::dystopia.protocol.duel.QResultDuel(), reader);
				}
				int raw = reader.ReadInt32();
				global::dystopia.protocol.duel.QResultDuel.DuelPlayType playType;
				if (raw == 0)
				{
					playType = global::dystopia.protocol.duel.QResultDuel.DuelPlayType.RealTime;
				}
				else if (raw == 1)
				{
					playType = global::dystopia.protocol.duel.QResultDuel.DuelPlayType.Ai;
				}
				else
				{
					// Same definite-assignment pattern as the DuelResult branch: numbers other
					// than 0 and 1 throw.
					reader.ThrowEnumException(typeof(global::dystopia.protocol.duel.QResultDuel.DuelPlayType), raw);
					playType = default(global::dystopia.protocol.duel.QResultDuel.DuelPlayType);
				}
				value.play_type = playType;
				continue;
			}
			if (object.ReferenceEquals(value, (object)null))
			{
				ProtoBuf.ProtoReader.NoteObject(value = new global::dystopia.protocol.duel.QResultDuel(), reader);
			}
			reader.AppendExtensionData(value);
		}
		if (object.ReferenceEquals(value, (object)null))
		{
			ProtoBuf.ProtoReader.NoteObject(value = new global::dystopia.protocol.duel.QResultDuel(), reader);
		}
		return value;
	}

	/// <summary>
	/// Unlike the field 2 write inside QResultDuel, this always emits field 1, including RealTime
	/// as an explicit 0.
	/// </summary>
	private static void Write(global::dystopia.protocol.duel.QResultDuel.DuelPlayType value, ProtoBuf.ProtoWriter writer)
	{
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		if (value == global::dystopia.protocol.duel.QResultDuel.DuelPlayType.RealTime)
		{
			ProtoBuf.ProtoWriter.WriteInt32(0, writer);
		}
		else if (value == global::dystopia.protocol.duel.QResultDuel.DuelPlayType.Ai)
		{
			ProtoBuf.ProtoWriter.WriteInt32(1, writer);
		}
		else
		{
			ProtoBuf.ProtoWriter.ThrowEnumException(writer, (object)value);
		}
	}

	/// <summary>
	/// Reads one int32 with no header check. Only 0 and 1 are accepted, and the value argument is
	/// ignored.
	/// </summary>
	private static global::dystopia.protocol.duel.QResultDuel.DuelPlayType Read(global::dystopia.protocol.duel.QResultDuel.DuelPlayType value, ProtoBuf.ProtoReader reader)
	{
		global::dystopia.protocol.duel.QResultDuel.DuelPlayType result = default(global::dystopia.protocol.duel.QResultDuel.DuelPlayType);
		int raw = reader.ReadInt32();
		if (raw == 0)
		{
			result = global::dystopia.protocol.duel.QResultDuel.DuelPlayType.RealTime;
		}
		else if (raw == 1)
		{
			result = global::dystopia.protocol.duel.QResultDuel.DuelPlayType.Ai;
		}
		else
		{
			// For example, raw 2 throws here. The default assigned above is returned only when
			// this call does not throw.
			reader.ThrowEnumException(typeof(global::dystopia.protocol.duel.QResultDuel.DuelPlayType), raw);
		}
		return result;
	}

	/// <summary>
	/// Standalone DuelResult writer: it always emits field 1, so a top-level LOSE is written
	/// explicitly as 0.
	/// </summary>
	private static void Write(global::dystopia.protocol.duel.QResultDuel.DuelResult value, ProtoBuf.ProtoWriter writer)
	{
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		if (value == global::dystopia.protocol.duel.QResultDuel.DuelResult.LOSE)
		{
			ProtoBuf.ProtoWriter.WriteInt32(0, writer);
		}
		else if (value == global::dystopia.protocol.duel.QResultDuel.DuelResult.DRAW)
		{
			ProtoBuf.ProtoWriter.WriteInt32(1, writer);
		}
		else if (value == global::dystopia.protocol.duel.QResultDuel.DuelResult.WIN)
		{
			ProtoBuf.ProtoWriter.WriteInt32(2, writer);
		}
		else
		{
			ProtoBuf.ProtoWriter.ThrowEnumException(writer, (object)value);
		}
	}

	/// <summary>
	/// Unknown wire numbers throw, so a valid return is always LOSE, DRAW or WIN, the members
	/// mapped to 0, 1 and 2.
	/// </summary>
	private static global::dystopia.protocol.duel.QResultDuel.DuelResult Read(global::dystopia.protocol.duel.QResultDuel.DuelResult value, ProtoBuf.ProtoReader reader)
	{
		// The default is returned only on the mapped paths, since an unknown number throws below.
		global::dystopia.protocol.duel.QResultDuel.DuelResult result = default(global::dystopia.protocol.duel.QResultDuel.DuelResult);
		int raw = reader.ReadInt32();
		if (raw == 0)
		{
			result = global::dystopia.protocol.duel.QResultDuel.DuelResult.LOSE;
		}
		else if (raw == 1)
		{
			result = global::dystopia.protocol.duel.QResultDuel.DuelResult.DRAW;
		}
		else if (raw == 2)
		{
			result = global::dystopia.protocol.duel.QResultDuel.DuelResult.WIN;
		}
		else
		{
			reader.ThrowEnumException(typeof(global::dystopia.protocol.duel.QResultDuel.DuelResult), raw);
		}
		return result;
	}
}
