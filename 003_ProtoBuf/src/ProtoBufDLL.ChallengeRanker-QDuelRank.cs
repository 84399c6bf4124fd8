public sealed partial class ProtoBufDLL : global::ProtoBuf.Meta.TypeModel {
	/// <summary>
	/// Serializes a ChallengeRanker into the current message of writer, one field per member,
	/// numbered 1 to 12 in the order the members are read below. obj must be non-null, because
	/// GetType is called on it first; a null reference fails there with NullReferenceException
	/// before any bytes are written.
	/// </summary>
	private static void Write(dystopia.protocol.rank.ChallengeRanker obj, global::ProtoBuf.ProtoWriter writer) {
		// The check compares the exact runtime type, so a subclass of ChallengeRanker is rejected
		// rather than written with only the base members. ThrowUnexpectedSubtype raises the error
		// before any field is output.
		if ((object)((object)obj).GetType() != (object)typeof(dystopia.protocol.rank.ChallengeRanker)) {
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.rank.ChallengeRanker), ((object)obj).GetType());
		}
		int rank = obj.rank;
		// Zero counts as the default and is left out entirely, so a rank of 0 costs no bytes, and
		// on read the absent field leaves rank as it already was on the target object. A negative
		// rank is still written as a varint and, per the protobuf encoding, takes ten bytes
		// because the int is sign-extended to 64 bits.
		if (rank != 0) {
			// The header packs field number and wire type as (field << 3) | type, so field 1 with
			// varint type becomes the single byte 0x08.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(rank, writer);
		}
		string nickname = obj.nickname;
		// Null and the empty string are both skipped, so a reader cannot tell them apart; either
		// way field 2 is absent. When present, field 2 with length-delimited type gives header
		// byte 0x12, followed by the length and the UTF-8 bytes.
		if (nickname != null && nickname != "") {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(nickname, writer);
		}
		int clearRound = obj.clear_round;
		if (clearRound != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(clearRound, writer);
		}
		int clearTime = obj.clear_time;
		if (clearTime != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(clearTime, writer);
		}
		dystopia.protocol.constant.CharacterId characterId = obj.character_id;
		// The enum is compared with 0 just like the ints, so the default character id is never
		// sent and reads back as whatever the target object holds.
		if (characterId != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
			// Only the values 0 to 3 are accepted. Any other number cast into CharacterId reaches
			// the default branch, and ThrowEnumException raises an error after the header for
			// field 5 has already gone to the writer.
			switch ((int)characterId) {
				case 0:
					global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
					break;
				case 1:
					global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
					break;
				case 2:
					global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
					break;
				case 3:
					global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
					break;
				default:
					global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, characterId);
					break;
			}
		}
		// useruid is unsigned 64-bit and written with WriteUInt64, so values up to ulong.MaxValue
		// round-trip. Field 6 with varint type gives header byte 0x30.
		ulong userUid = obj.useruid;
		if (userUid != 0UL) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteUInt64(userUid, writer);
		}
		int characterSlot = obj.character_slot;
		if (characterSlot != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(characterSlot, writer);
		}
		int level = obj.level;
		if (level != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(level, writer);
		}
		int attack = obj.attack;
		if (attack != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(attack, writer);
		}
		int defence = obj.defence;
		if (defence != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(defence, writer);
		}
		int headId = obj.head_id;
		if (headId != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(headId, writer);
		}
		// The member head_costuem_id maps to field 12, whose header is 12 << 3 = 96, the byte
		// 0x60.
		int headCostumeId = obj.head_costuem_id;
		if (headCostumeId != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(headCostumeId, writer);
		}
		// Unknown fields that Read stored on this object through AppendExtensionData are written
		// back after the known ones, so fields this code has no case for survive a read-write
		// round trip.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Deserializes fields into obj until the reader reports the end of the message. obj may be
	/// null or an existing instance to merge into. Fields absent from the input leave existing
	/// members untouched, and when a field number repeats, the later value overwrites the earlier
	/// one.
	/// </summary>
	private static dystopia.protocol.rank.ChallengeRanker Read(dystopia.protocol.rank.ChallengeRanker obj, global::ProtoBuf.ProtoReader reader) {
		// Declared outside the loop and only overwritten by a value from 0 to 3, so whatever is
		// assigned to character_id is one of the accepted enum values.
		dystopia.protocol.constant.CharacterId characterId = default(dystopia.protocol.constant.CharacterId);
		int fieldNumber;
		// ReadFieldHeader returns 0 at the end of the message, which ends the loop. Each known
		// case ends with continue, which skips the extension handling after the switch.
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
			int intValue;
			switch (fieldNumber) {
				case 1:
					// The instance is created on the first field that arrives and is registered
					// with the reader through NoteObject. Every case repeats this guard because
					// any field may come first.
					if (obj == null) {
						global::ProtoBuf.ProtoReader.NoteObject(obj = new dystopia.protocol.rank.ChallengeRanker(), reader);
					}
					intValue = reader.ReadInt32();
					obj.rank = intValue;
					continue;
				case 2:
					if (obj == null) {
						global::ProtoBuf.ProtoReader.NoteObject(obj = new dystopia.protocol.rank.ChallengeRanker(), reader);
					}
					// The ReadString result is checked for null before it is assigned. An explicit
					// zero-length field sets nickname to the empty string, which Write would then
					// leave out.
					string nickname = reader.ReadString();
					if (nickname != null) {
						obj.nickname = nickname;
					}
					continue;
				case 3:
					if (obj == null) {
						global::ProtoBuf.ProtoReader.NoteObject(obj = new dystopia.protocol.rank.ChallengeRanker(), reader);
					}
					intValue = reader.ReadInt32();
					obj.clear_round = intValue;
					continue;
				case 4:
					if (obj == null) {
						global::ProtoBuf.ProtoReader.NoteObject(obj = new dystopia.protocol.rank.ChallengeRanker(), reader);
					}
					intValue = reader.ReadInt32();
					obj.clear_time = intValue;
					continue;
				case 5:
					if (obj == null) {
						global::ProtoBuf.ProtoReader.NoteObject(obj = new dystopia.protocol.rank.ChallengeRanker(), reader);
					}
					intValue = reader.ReadInt32();
					// Uses the same range as Write: 0 to 3 map straight to CharacterId, and
					// anything else goes to ThrowEnumException with the raw number. For example, a
					// wire value of 7 is rejected rather than stored.
					switch (intValue) {
						case 0:
						case 1:
						case 2:
						case 3:
							characterId = (dystopia.protocol.constant.CharacterId)intValue;
							break;
						default:
							reader.ThrowEnumException(typeof(dystopia.protocol.constant.CharacterId), intValue);
							break;
					}
					obj.character_id = characterId;
					continue;
				case 6:
					if (obj == null) {
						global::ProtoBuf.ProtoReader.NoteObject(obj = new dystopia.protocol.rank.ChallengeRanker(), reader);
					}
					// Read with ReadUInt64 to match the WriteUInt64 in Write, so values above
					// int.MaxValue decode intact.
					ulong userUid = reader.ReadUInt64();
					obj.useruid = userUid;
					continue;
				case 7:
					if (obj == null) {
						global::ProtoBuf.ProtoReader.NoteObject(obj = new dystopia.protocol.rank.ChallengeRanker(), reader);
					}
					intValue = reader.ReadInt32();
					obj.character_slot = intValue;
					continue;
				case 8:
					if (obj == null) {
						global::ProtoBuf.ProtoReader.NoteObject(obj = new dystopia.protocol.rank.ChallengeRanker(), reader);
					}
					intValue = reader.ReadInt32();
					obj.level = intValue;
					continue;
				case 9:
					if (obj == null) {
						global::ProtoBuf.ProtoReader.NoteObject(obj = new dystopia.protocol.rank.ChallengeRanker(), reader);
					}
					intValue = reader.ReadInt32();
					obj.attack = intValue;
					continue;
				case 10:
					if (obj == null) {
						global::ProtoBuf.ProtoReader.NoteObject(obj = new dystopia.protocol.rank.ChallengeRanker(), reader);
					}
					intValue = reader.ReadInt32();
					obj.defence = intValue;
					continue;
				case 11:
					if (obj == null) {
						global::ProtoBuf.ProtoReader.NoteObject(obj = new dystopia.protocol.rank.ChallengeRanker(), reader);
					}
					intValue = reader.ReadInt32();
					obj.head_id = intValue;
					continue;
				case 12:
					if (obj == null) {
						global::ProtoBuf.ProtoReader.NoteObject(obj = new dystopia.protocol.rank.ChallengeRanker(), reader);
					}
					intValue = reader.ReadInt32();
					obj.head_costuem_id = intValue;
					continue;
			}
			// Reached only for field numbers that have no case. obj is created first so that there
			// is an object to hold the field, and the field is then kept with it for Write to emit
			// again.
			if (obj == null) {
				global::ProtoBuf.ProtoReader.NoteObject(obj = new dystopia.protocol.rank.ChallengeRanker(), reader);
			}
			reader.AppendExtensionData(obj);
		}
		// An empty message has no fields, so the instance is created here instead. As a result, a
		// null obj on entry never comes back as null.
		if (obj == null) {
			global::ProtoBuf.ProtoReader.NoteObject(obj = new dystopia.protocol.rank.ChallengeRanker(), reader);
		}
		return obj;
	}
	/// <summary>
	/// Follows the ChallengeRanker pattern with different numbering: level is field 3 here rather
	/// than 8, character_id is field 4 rather than 5, useruid is field 8 rather than 6, and score
	/// exists only here, at field 7. Bytes written for one of the two types therefore decode into
	/// different members of the other.
	/// </summary>
	private static void Write(dystopia.protocol.rank.DuelRanker obj, global::ProtoBuf.ProtoWriter writer) {
		if ((object)((object)obj).GetType() != (object)typeof(dystopia.protocol.rank.DuelRanker)) {
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.rank.DuelRanker), ((object)obj).GetType());
		}
		int rank = obj.rank;
		if (rank != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(rank, writer);
		}
		string nickname = obj.nickname;
		if (nickname != null && nickname != "") {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(nickname, writer);
		}
		int level = obj.level;
		if (level != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(level, writer);
		}
		dystopia.protocol.constant.CharacterId characterId = obj.character_id;
		// As in ChallengeRanker, the default character id is skipped, and only 0 to 3 are accepted
		// once the header for field 4 has been written.
		if (characterId != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
			switch ((int)characterId) {
				case 0:
					global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
					break;
				case 1:
					global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
					break;
				case 2:
					global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
					break;
				case 3:
					global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
					break;
				default:
					global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, characterId);
					break;
			}
		}
		int attack = obj.attack;
		if (attack != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(attack, writer);
		}
		int defence = obj.defence;
		if (defence != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(defence, writer);
		}
		// score is written only when non-zero; a score of 0 leaves field 7 out of the message.
		int score = obj.score;
		if (score != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(score, writer);
		}
		// Field 8 with varint type gives header byte 8 << 3 = 64, which is 0x40.
		ulong userUid = obj.useruid;
		if (userUid != 0UL) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteUInt64(userUid, writer);
		}
		int characterSlot = obj.character_slot;
		if (characterSlot != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(characterSlot, writer);
		}
		int headId = obj.head_id;
		if (headId != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(headId, writer);
		}
		int headCostumeId = obj.head_costuem_id;
		if (headCostumeId != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(headCostumeId, writer);
		}
		// Writes any unknown fields kept from an earlier Read after all eleven known fields.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Merges fields into obj, creating and registering it on the first field. End-of-message,
	/// overwrite and unknown-field handling match the ChallengeRanker reader, with the cases keyed
	/// to DuelRanker's numbering.
	/// </summary>
	private static dystopia.protocol.rank.DuelRanker Read(dystopia.protocol.rank.DuelRanker obj, global::ProtoBuf.ProtoReader reader) {
		dystopia.protocol.constant.CharacterId characterId = default(dystopia.protocol.constant.CharacterId);
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
			int intValue;
			switch (fieldNumber) {
				case 1:
					if (obj == null) {
						global::ProtoBuf.ProtoReader.NoteObject(obj = new dystopia.protocol.rank.DuelRanker(), reader);
					}
					intValue = reader.ReadInt32();
					obj.rank = intValue;
					continue;
				case 2:
					if (obj == null) {
						global::ProtoBuf.ProtoReader.NoteObject(obj = new dystopia.protocol.rank.DuelRanker(), reader);
					}
					string nickname = reader.ReadString();
					if (nickname != null) {
						obj.nickname = nickname;
					}
					continue;
				case 3:
					if (obj == null) {
						global::ProtoBuf.ProtoReader.NoteObject(obj = new dystopia.protocol.rank.DuelRanker(), reader);
					}
					intValue = reader.ReadInt32();
					obj.level = intValue;
					continue;
				case 4:
					if (obj == null) {
						global::ProtoBuf.ProtoReader.NoteObject(obj = new dystopia.protocol.rank.DuelRanker(), reader);
					}
					intValue = reader.ReadInt32();
					// Here the enum arrives as field 4, and it is range-checked to 0 to 3 exactly
					// as in ChallengeRanker.
					switch (intValue) {
						case 0:
						case 1:
						case 2:
						case 3:
							characterId = (dystopia.protocol.constant.CharacterId)intValue;
							break;
						default:
							reader.ThrowEnumException(typeof(dystopia.protocol.constant.CharacterId), intValue);
							break;
					}
					obj.character_id = characterId;
					continue;
				case 5:
					if (obj == null) {
						global::ProtoBuf.ProtoReader.NoteObject(obj = new dystopia.protocol.rank.DuelRanker(), reader);
					}
					intValue = reader.ReadInt32();
					obj.attack = intValue;
					continue;
				case 6:
					if (obj == null) {
						global::ProtoBuf.ProtoReader.NoteObject(obj = new dystopia.protocol.rank.DuelRanker(), reader);
					}
					intValue = reader.ReadInt32();
					obj.defence = intValue;
					continue;
				case 7:
					if (obj == null) {
						global::ProtoBuf.ProtoReader.NoteObject(obj = new dystopia.protocol.rank.DuelRanker(), reader);
					}
					intValue = reader.ReadInt32();
					obj.score = intValue;
					continue;
				case 8:
					if (obj == null) {
						global::ProtoBuf.ProtoReader.NoteObject(obj = new dystopia.protocol.rank.DuelRanker(), reader);
					}
					// useruid arrives at field 8 in this type. The same bytes under
					// ChallengeRanker would land in level.
					ulong userUid = reader.ReadUInt64();
					obj.useruid = userUid;
					continue;
				case 9:
					if (obj == null) {
						global::ProtoBuf.ProtoReader.NoteObject(obj = new dystopia.protocol.rank.DuelRanker(), reader);
					}
					intValue = reader.ReadInt32();
					obj.character_slot = intValue;
					continue;
				case 10:
					if (obj == null) {
						global::ProtoBuf.ProtoReader.NoteObject(obj = new dystopia.protocol.rank.DuelRanker(), reader);
					}
					intValue = reader.ReadInt32();
					obj.head_id = intValue;
					continue;
				case 11:
					if (obj == null) {
						global::ProtoBuf.ProtoReader.NoteObject(obj = new dystopia.protocol.rank.DuelRanker(), reader);
					}
					intValue = reader.ReadInt32();
					obj.head_costuem_id = intValue;
					continue;
			}
			// Any field number outside 1 to 11 is kept as extension data on the instance rather
			// than rejected.
			if (obj == null) {
				global::ProtoBuf.ProtoReader.NoteObject(obj = new dystopia.protocol.rank.DuelRanker(), reader);
			}
			reader.AppendExtensionData(obj);
		}
		// Covers a message with no fields at all, so the caller always gets an instance back.
		if (obj == null) {
			global::ProtoBuf.ProtoReader.NoteObject(obj = new dystopia.protocol.rank.DuelRanker(), reader);
		}
		return obj;
	}
	/// <summary>
	/// The four request types below share one layout: a single int all_rank_page at field 1, plus
	/// extension data. Because the field number and wire type match, bytes written for any one of
	/// them decode as any other.
	/// </summary>
	private static void Write(dystopia.protocol.rank.QChallengeNextAllRank obj, global::ProtoBuf.ProtoWriter writer) {
		if ((object)((object)obj).GetType() != (object)typeof(dystopia.protocol.rank.QChallengeNextAllRank)) {
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.rank.QChallengeNextAllRank), ((object)obj).GetType());
		}
		int allRankPage = obj.all_rank_page;
		// Page 0 is left out, so a request for page 0 has an empty body, and the reader leaves
		// all_rank_page at whatever the target object holds. Page 3 would encode as the two bytes
		// 0x08 0x03.
		if (allRankPage != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(allRankPage, writer);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	private static dystopia.protocol.rank.QChallengeNextAllRank Read(dystopia.protocol.rank.QChallengeNextAllRank obj, global::ProtoBuf.ProtoReader reader) {
		int fieldNumber;
		// Any field other than 1 falls out of the switch into AppendExtensionData instead of
		// failing.
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
				case 1: {
					if (obj == null) {
						global::ProtoBuf.ProtoReader.NoteObject(obj = new dystopia.protocol.rank.QChallengeNextAllRank(), reader);
					}
					int allRankPage = reader.ReadInt32();
					obj.all_rank_page = allRankPage;
					continue;
				}
			}
			if (obj == null) {
				global::ProtoBuf.ProtoReader.NoteObject(obj = new dystopia.protocol.rank.QChallengeNextAllRank(), reader);
			}
			reader.AppendExtensionData(obj);
		}
		// Empty input still produces an instance, which is the normal result when page 0 was sent.
		if (obj == null) {
			global::ProtoBuf.ProtoReader.NoteObject(obj = new dystopia.protocol.rank.QChallengeNextAllRank(), reader);
		}
		return obj;
	}
	/// <summary>
	/// Same layout as QChallengeNextAllRank: only field 1, omitted when it is zero.
	/// </summary>
	private static void Write(dystopia.protocol.rank.QChallengeRank obj, global::ProtoBuf.ProtoWriter writer) {
		if ((object)((object)obj).GetType() != (object)typeof(dystopia.protocol.rank.QChallengeRank)) {
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.rank.QChallengeRank), ((object)obj).GetType());
		}
		int allRankPage = obj.all_rank_page;
		if (allRankPage != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(allRankPage, writer);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Reads field 1 into all_rank_page and keeps every other field as extension data.
	/// </summary>
	private static dystopia.protocol.rank.QChallengeRank Read(dystopia.protocol.rank.QChallengeRank obj, global::ProtoBuf.ProtoReader reader) {
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
				case 1: {
					if (obj == null) {
						global::ProtoBuf.ProtoReader.NoteObject(obj = new dystopia.protocol.rank.QChallengeRank(), reader);
					}
					int allRankPage = reader.ReadInt32();
					obj.all_rank_page = allRankPage;
					continue;
				}
			}
			if (obj == null) {
				global::ProtoBuf.ProtoReader.NoteObject(obj = new dystopia.protocol.rank.QChallengeRank(), reader);
			}
			reader.AppendExtensionData(obj);
		}
		if (obj == null) {
			global::ProtoBuf.ProtoReader.NoteObject(obj = new dystopia.protocol.rank.QChallengeRank(), reader);
		}
		return obj;
	}
	/// <summary>
	/// Same single-field layout. Nothing in the bytes identifies which of the four request types
	/// was written.
	/// </summary>
	private static void Write(dystopia.protocol.rank.QDuelNextAllRank obj, global::ProtoBuf.ProtoWriter writer) {
		if ((object)((object)obj).GetType() != (object)typeof(dystopia.protocol.rank.QDuelNextAllRank)) {
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.rank.QDuelNextAllRank), ((object)obj).GetType());
		}
		int allRankPage = obj.all_rank_page;
		if (allRankPage != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(allRankPage, writer);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Returns a non-null instance even for an empty message; a repeated field 1 keeps the later
	/// page.
	/// </summary>
	private static dystopia.protocol.rank.QDuelNextAllRank Read(dystopia.protocol.rank.QDuelNextAllRank obj, global::ProtoBuf.ProtoReader reader) {
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
				case 1: {
					if (obj == null) {
						global::ProtoBuf.ProtoReader.NoteObject(obj = new dystopia.protocol.rank.QDuelNextAllRank(), reader);
					}
					int allRankPage = reader.ReadInt32();
					obj.all_rank_page = allRankPage;
					continue;
				}
			}
			if (obj == null) {
				global::ProtoBuf.ProtoReader.NoteObject(obj = new dystopia.protocol.rank.QDuelNextAllRank(), reader);
			}
			reader.AppendExtensionData(obj);
		}
		if (obj == null) {
			global::ProtoBuf.ProtoReader.NoteObject(obj = new dystopia.protocol.rank.QDuelNextAllRank(), reader);
		}
		return obj;
	}
	/// <summary>
	/// Same layout again; page numbers are written as varints, so negative pages take ten bytes.
	/// </summary>
	private static void Write(dystopia.protocol.rank.QDuelRank obj, global::ProtoBuf.ProtoWriter writer) {
		if ((object)((object)obj).GetType() != (object)typeof(dystopia.protocol.rank.QDuelRank)) {
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.rank.QDuelRank), ((object)obj).GetType());
		}
		int allRankPage = obj.all_rank_page;
		if (allRankPage != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(allRankPage, writer);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Same reader pattern: lazy creation on the first field, unknown fields kept, and a new
	/// instance for empty input.
	/// </summary>
	private static dystopia.protocol.rank.QDuelRank Read(dystopia.protocol.rank.QDuelRank obj, global::ProtoBuf.ProtoReader reader) {
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
				case 1: {
					if (obj == null) {
						global::ProtoBuf.ProtoReader.NoteObject(obj = new dystopia.protocol.rank.QDuelRank(), reader);
					}
					int allRankPage = reader.ReadInt32();
					obj.all_rank_page = allRankPage;
					continue;
				}
			}
			if (obj == null) {
				global::ProtoBuf.ProtoReader.NoteObject(obj = new dystopia.protocol.rank.QDuelRank(), reader);
			}
			reader.AppendExtensionData(obj);
		}
		if (obj == null) {
			global::ProtoBuf.ProtoReader.NoteObject(obj = new dystopia.protocol.rank.QDuelRank(), reader);
		}
		return obj;
	}
}
