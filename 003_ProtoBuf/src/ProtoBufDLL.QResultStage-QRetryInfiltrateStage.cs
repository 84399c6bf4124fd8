/*
 * Converts a group of stage-result and retry messages to and from the protobuf wire format, with
 * one hand-written Write/Read pair per message type, plus pairs for two nested enums. Each Write
 * emits its fields in ascending field-number order. Nested messages go through the matching Write
 * overload inside a length-delimited sub-item, and any unknown fields kept from an earlier read
 * are appended at the end. Each Read loops over field headers until the stream ends, creates the
 * target object only when it first needs it, and routes unrecognised field numbers into extension
 * data so they survive a later Write. The overloads call each other by static type, so the shared
 * ProtoWriter or ProtoReader position is the only state passed between them.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class ProtoBufDLL : TypeModel {
	private static void Write(dystopia.protocol.stage.QResultStage obj, ProtoWriter dest) {
		// Only the exact type is accepted; a subclass instance throws here instead of being
		// written with this layout, which would drop any extra members.
		if (obj.GetType() != typeof(dystopia.protocol.stage.QResultStage)) ThrowUnexpectedSubtype(typeof(dystopia.protocol.stage.QResultStage), obj.GetType());
		{ // worldId
			// A field equal to zero is not written at all, so a reader sees the field as absent
			// and keeps the value the object already has. For example, worldId 5 becomes tag byte
			// 0x08 ((1 << 3) | varint wire type 0) followed by 0x05, while worldId 0 writes
			// nothing.
			int val = obj.worldId;
			if(val != default(int)) {
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteInt32(val, dest);
			}
		}
		{ // areaId
			int val = obj.areaId;
			if(val != default(int)) {
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteInt32(val, dest);
			}
		}
		{ // stageId
			int val = obj.stageId;
			if(val != default(int)) {
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
				ProtoWriter.WriteInt32(val, dest);
			}
		}
		{ // result
			// The enum is skipped when it equals its default value. Otherwise the explicit switch
			// sets the wire number, so CLEAR is written as 0 and FAIL as 1 regardless of the
			// enum's underlying values. Any other value makes the writer throw.
			dystopia.protocol.stage.QResultStage.Result val = obj.result;
			if (val != default(dystopia.protocol.stage.QResultStage.Result)) {
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
				switch(val) {
					case dystopia.protocol.stage.QResultStage.Result.CLEAR:
						ProtoWriter.WriteInt32(0, dest);
						break;
					case dystopia.protocol.stage.QResultStage.Result.FAIL:
						ProtoWriter.WriteInt32(1, dest);
						break;
					default:
						ProtoWriter.ThrowEnumException(dest, val);
						break;
				}
			}
		}
		{ // takesGoldSum
			int val = obj.takesGoldSum;
			if(val != default(int)) {
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
				ProtoWriter.WriteInt32(val, dest);
			}
		}
		{ // takesExpSum
			int val = obj.takesExpSum;
			if(val != default(int)) {
				ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
				ProtoWriter.WriteInt32(val, dest);
			}
		}
		{ // kill_monster_ids
			// A null list writes nothing, and so does an empty one. Each element gets its own
			// field-7 header, so three ids produce three separate length-delimited entries with
			// tag byte 0x3A ((7 << 3) | 2).
			List<string> val = obj.kill_monster_ids;
			if (val != null) {
				foreach(var item in val) {
					ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
					ProtoWriter.WriteString(item, dest);
				}
			}
		}
		{ // enemyDropRewards
			// Each reward is framed by StartSubItem/EndSubItem, which supply the length prefix for
			// the nested message. The token has to reach EndSubItem before the next field starts,
			// or the framing of the outer message breaks.
			List<dystopia.protocol.stage.EnemyDropReward> val = obj.enemyDropRewards;
			if (val != null) {
				foreach(var item in val) {
					ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
					SubItemToken token = ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
		}
		{ // battleInfo
			dystopia.protocol.stage.BattleInfo val = obj.battleInfo;
			if (val != null) {
				ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(val, dest);
				Write(val, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
		{ // character
			dystopia.protocol.character.Character val = obj.character;
			if (val != null) {
				ProtoWriter.WriteFieldHeader(10, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(val, dest);
				Write(val, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
		// Unknown fields captured by an earlier Read are written last, which lets data from a
		// newer schema pass through this code unchanged.
		ProtoWriter.AppendExtensionData(obj, dest);
	}

	private static dystopia.protocol.stage.QResultStage Read(dystopia.protocol.stage.QResultStage obj, ProtoReader read) {
		dystopia.protocol.stage.QResultStage.Result val;
		int num;
		// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
		// loop. Fields may arrive in any order.
		while((num = read.ReadFieldHeader()) > 0) {
			switch(num) {
				case 1:
					// The object is created on the first field of any kind, and NoteObject
					// registers it with the reader. When the caller passes an existing instance,
					// the fields are merged into it instead.
					if (obj == null) ProtoReader.NoteObject(obj = new dystopia.protocol.stage.QResultStage(), read);
					int __encoded4 = read.ReadInt32();
					obj.worldId = __encoded4;
					continue;
				case 2:
					if (obj == null) ProtoReader.NoteObject(obj = new dystopia.protocol.stage.QResultStage(), read);
					int __encoded6 = read.ReadInt32();
					obj.areaId = __encoded6;
					continue;
				case 3:
					if (obj == null) ProtoReader.NoteObject(obj = new dystopia.protocol.stage.QResultStage(), read);
					int __encoded8 = read.ReadInt32();
					obj.stageId = __encoded8;
					continue;
				case 4:
					if (obj == null) ProtoReader.NoteObject(obj = new dystopia.protocol.stage.QResultStage(), read);
					// The wire number is mapped back to the enum by an explicit switch. A number
					// outside 0 and 1 makes the reader throw; the assignment after it only
					// satisfies definite assignment.
					int __encoded30 = read.ReadInt32();
					switch (__encoded30) {
						case 0: val = dystopia.protocol.stage.QResultStage.Result.CLEAR; break;
						case 1: val = dystopia.protocol.stage.QResultStage.Result.FAIL; break;
						default: read.ThrowEnumException(typeof(dystopia.protocol.stage.QResultStage.Result), __encoded30); val = default(dystopia.protocol.stage.QResultStage.Result); break;
					}
					obj.result = val;
					continue;
				case 5:
					if (obj == null) ProtoReader.NoteObject(obj = new dystopia.protocol.stage.QResultStage(), read);
					int __encoded10 = read.ReadInt32();
					obj.takesGoldSum = __encoded10;
					continue;
				case 6:
					if (obj == null) ProtoReader.NoteObject(obj = new dystopia.protocol.stage.QResultStage(), read);
					int __encoded12 = read.ReadInt32();
					obj.takesExpSum = __encoded12;
					continue;
				case 7:
					if (obj == null) ProtoReader.NoteObject(obj = new dystopia.protocol.stage.QResultStage(), read);
					// The existing list is reused when present, so repeated fields are appended to
					// what is already there rather than replacing it.
					List<string> __edit14 = obj.kill_monster_ids;
					if (__edit14 == null) __edit14 = new List<string>();
					{
						int field = read.FieldNumber;
						// The do/while consumes a run of consecutive field-7 entries in one pass.
						// For "a","b" back to back, TryReadFieldHeader(7) succeeds once and then
						// fails on the next different header, which the outer loop handles. A
						// field-7 entry that arrives after another field re-enters this case.
						do {	string __encoded16 = read.ReadString();
						__edit14.Add(__encoded16); }
						while (read.TryReadFieldHeader(field));
					}
					continue;
				case 8:
					if (obj == null) ProtoReader.NoteObject(obj = new dystopia.protocol.stage.QResultStage(), read);
					List<dystopia.protocol.stage.EnemyDropReward> __edit19 = obj.enemyDropRewards;
					if (__edit19 == null) __edit19 = new List<dystopia.protocol.stage.EnemyDropReward>();
					{
						int field = read.FieldNumber;
						do{	List<dystopia.protocol.stage.EnemyDropReward> __field21 = __edit19;
						SubItemToken __token20 = ProtoReader.StartSubItem(read);
						// Each reward is read into a new instance by passing default, so elements
						// are never merged into one another.
						dystopia.protocol.stage.EnemyDropReward __encoded18 = Read(default(dystopia.protocol.stage.EnemyDropReward), read);
						ProtoReader.EndSubItem(__token20, read);
						__field21.Add(__encoded18);}
						while (read.TryReadFieldHeader(field));
					}
					continue;
				case 9:
					if (obj == null) ProtoReader.NoteObject(obj = new dystopia.protocol.stage.QResultStage(), read);
					dystopia.protocol.stage.BattleInfo __edit23 = obj.battleInfo;
					SubItemToken __token24 = ProtoReader.StartSubItem(read);
					// Unlike list elements, the single nested message is merged into any instance
					// already on obj, and it replaces the property only when Read returns a
					// non-null result.
					dystopia.protocol.stage.BattleInfo __encoded22 = Read(__edit23, read);
					ProtoReader.EndSubItem(__token24, read);
					if(__encoded22 != null) {
						obj.battleInfo = __encoded22;
					}
					continue;
				case 10:
					if (obj == null) ProtoReader.NoteObject(obj = new dystopia.protocol.stage.QResultStage(), read);
					dystopia.protocol.character.Character __edit27 = obj.character;
					SubItemToken __token28 = ProtoReader.StartSubItem(read);
					dystopia.protocol.character.Character __encoded26 = Read(__edit27, read);
					ProtoReader.EndSubItem(__token28, read);
					if(__encoded26 != null) {
						obj.character = __encoded26;
					}
					continue;
				default:
					if (obj == null) ProtoReader.NoteObject(obj = new dystopia.protocol.stage.QResultStage(), read);
					// Unknown fields are stored on obj. Break leaves only the switch, so the loop
					// goes on to the next header.
					read.AppendExtensionData(obj);
					break;
			}
		}
		// An empty message still yields a new instance rather than null.
		if (obj == null) ProtoReader.NoteObject(obj = new dystopia.protocol.stage.QResultStage(), read);
		return obj;
	}

	/// <summary>
	/// Standalone form for a bare enum value: it always writes field 1 as a varint, with the same
	/// CLEAR→0 and FAIL→1 mapping as the field inside QResultStage.
	/// </summary>
	private static void Write(dystopia.protocol.stage.QResultStage.Result dest, ProtoWriter writer) {
	ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		switch(dest) {
			case dystopia.protocol.stage.QResultStage.Result.CLEAR:
				ProtoWriter.WriteInt32(0, writer);
				break;
			case dystopia.protocol.stage.QResultStage.Result.FAIL:
				ProtoWriter.WriteInt32(1, writer);
				break;
			default:
				ProtoWriter.ThrowEnumException(writer, dest);
				break;
		}
	}
	/// <summary>
	/// The initial argument is ignored, and the result depends only on the next varint. The caller
	/// must already have consumed the field header.
	/// </summary>
	private static dystopia.protocol.stage.QResultStage.Result Read(dystopia.protocol.stage.QResultStage.Result initial, ProtoReader reader) {
		dystopia.protocol.stage.QResultStage.Result value;
		int __encoded31 = reader.ReadInt32();
		switch (__encoded31) {
			case 0: value = dystopia.protocol.stage.QResultStage.Result.CLEAR; break;
			case 1: value = dystopia.protocol.stage.QResultStage.Result.FAIL; break;
			default: reader.ThrowEnumException(typeof(dystopia.protocol.stage.QResultStage.Result), __encoded31); value = default(dystopia.protocol.stage.QResultStage.Result); break;
		}
		return value;
	}

	private static void Write(dystopia.protocol.stage.QResultTraining obj, ProtoWriter dest) {
		if (obj.GetType() != typeof(dystopia.protocol.stage.QResultTraining)) ThrowUnexpectedSubtype(typeof(dystopia.protocol.stage.QResultTraining), obj.GetType());
		{ // resulttype
			dystopia.protocol.stage.ResultType val = obj.resulttype;
			// Complete, Cancel and ForceComplete map to 0, 1 and 2 on the wire. A value equal to
			// the enum's default is omitted entirely.
			if (val != default(dystopia.protocol.stage.ResultType)) {
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				switch(val) {
					case dystopia.protocol.stage.ResultType.Complete:
						ProtoWriter.WriteInt32(0, dest);
						break;
					case dystopia.protocol.stage.ResultType.Cancel:
						ProtoWriter.WriteInt32(1, dest);
						break;
					case dystopia.protocol.stage.ResultType.ForceComplete:
						ProtoWriter.WriteInt32(2, dest);
						break;
					default:
						ProtoWriter.ThrowEnumException(dest, val);
						break;
				}
			}
		}
		{ // cost
			List<dystopia.protocol.constant.Cost> val = obj.cost;
			if (val != null) {
				foreach(var item in val) {
					ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
					SubItemToken token = ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
		}
		{ // training_id
			string val = obj.training_id;
			// Both null and the empty string are left off the wire, so a reader cannot tell these
			// two cases apart.
			if (val != null && val != "") {
				ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
				ProtoWriter.WriteString(val, dest);
			}
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}

	private static dystopia.protocol.stage.QResultTraining Read(dystopia.protocol.stage.QResultTraining obj, ProtoReader read) {
		dystopia.protocol.stage.ResultType val;
		int num;
		while((num = read.ReadFieldHeader()) > 0) {
			switch(num) {
				case 1:
					if (obj == null) ProtoReader.NoteObject(obj = new dystopia.protocol.stage.QResultTraining(), read);
					// Numbers 0 through 2 are accepted, and anything else throws through the
					// reader.
					int __encoded34 = read.ReadInt32();
					switch (__encoded34) {
						case 0: val = dystopia.protocol.stage.ResultType.Complete; break;
						case 1: val = dystopia.protocol.stage.ResultType.Cancel; break;
						case 2: val = dystopia.protocol.stage.ResultType.ForceComplete; break;
						default: read.ThrowEnumException(typeof(dystopia.protocol.stage.ResultType), __encoded34); val = default(dystopia.protocol.stage.ResultType); break;
					}
					obj.resulttype = val;
					continue;
				case 2:
					if (obj == null) ProtoReader.NoteObject(obj = new dystopia.protocol.stage.QResultTraining(), read);
					// Same append-to-existing pattern as the other repeated fields: consecutive
					// field-2 entries are read in one do/while, each into a fresh Cost.
					List<dystopia.protocol.constant.Cost> __edit36 = obj.cost;
					if (__edit36 == null) __edit36 = new List<dystopia.protocol.constant.Cost>();
					{
						int field = read.FieldNumber;
						do{	List<dystopia.protocol.constant.Cost> __field38 = __edit36;
						SubItemToken __token37 = ProtoReader.StartSubItem(read);
						dystopia.protocol.constant.Cost __encoded35 = Read(default(dystopia.protocol.constant.Cost), read);
						ProtoReader.EndSubItem(__token37, read);
						__field38.Add(__encoded35);}
						while (read.TryReadFieldHeader(field));
					}
					continue;
				case 3:
					if (obj == null) ProtoReader.NoteObject(obj = new dystopia.protocol.stage.QResultTraining(), read);
					// The string is assigned only when non-null, so a prior training_id is kept in
					// that case.
					string __encoded39 = read.ReadString();
					if(__encoded39 != null) {
						obj.training_id = __encoded39;
					}
					continue;
				default:
					if (obj == null) ProtoReader.NoteObject(obj = new dystopia.protocol.stage.QResultTraining(), read);
					read.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null) ProtoReader.NoteObject(obj = new dystopia.protocol.stage.QResultTraining(), read);
		return obj;
	}

	private static void Write(dystopia.protocol.stage.QRetryChallengeStage obj, ProtoWriter dest) {
		if (obj.GetType() != typeof(dystopia.protocol.stage.QRetryChallengeStage)) ThrowUnexpectedSubtype(typeof(dystopia.protocol.stage.QRetryChallengeStage), obj.GetType());
		{ // cost
			// The whole message is this single optional sub-message at field 1, so a null cost
			// produces an empty body apart from any extension data.
			dystopia.protocol.constant.Cost val = obj.cost;
			if (val != null) {
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(val, dest);
				Write(val, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}

	private static dystopia.protocol.stage.QRetryChallengeStage Read(dystopia.protocol.stage.QRetryChallengeStage obj, ProtoReader read) {
		int num;
		while((num = read.ReadFieldHeader()) > 0) {
			switch(num) {
				case 1:
					if (obj == null) ProtoReader.NoteObject(obj = new dystopia.protocol.stage.QRetryChallengeStage(), read);
					dystopia.protocol.constant.Cost __edit48 = obj.cost;
					SubItemToken __token49 = ProtoReader.StartSubItem(read);
					// The Cost already on obj is passed in, so the incoming fields are merged into
					// it rather than starting from a new object.
					dystopia.protocol.constant.Cost __encoded47 = Read(__edit48, read);
					ProtoReader.EndSubItem(__token49, read);
					if(__encoded47 != null) {
						obj.cost = __encoded47;
					}
					continue;
				default:
					if (obj == null) ProtoReader.NoteObject(obj = new dystopia.protocol.stage.QRetryChallengeStage(), read);
					read.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null) ProtoReader.NoteObject(obj = new dystopia.protocol.stage.QRetryChallengeStage(), read);
		return obj;
	}

	private static void Write(dystopia.protocol.stage.QRetryClearReward obj, ProtoWriter dest) {
		if (obj.GetType() != typeof(dystopia.protocol.stage.QRetryClearReward)) ThrowUnexpectedSubtype(typeof(dystopia.protocol.stage.QRetryClearReward), obj.GetType());
		{ // worldId
			// The first three fields use the same zero-skip int encoding as in QResultStage, with
			// the same field numbers 1 to 3.
			int val = obj.worldId;
			if(val != default(int)) {
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteInt32(val, dest);
			}
		}
		{ // areaId
			int val = obj.areaId;
			if(val != default(int)) {
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteInt32(val, dest);
			}
		}
		{ // stageId
			int val = obj.stageId;
			if(val != default(int)) {
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
				ProtoWriter.WriteInt32(val, dest);
			}
		}
		{ // retry_type
			// ONE_MORE is written as 0 and ALL_TAKE as 1. A value equal to the enum's default is
			// skipped, and any unlisted value throws.
			dystopia.protocol.stage.QRetryClearReward.RetryType val = obj.retry_type;
			if (val != default(dystopia.protocol.stage.QRetryClearReward.RetryType)) {
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
				switch(val) {
					case dystopia.protocol.stage.QRetryClearReward.RetryType.ONE_MORE:
						ProtoWriter.WriteInt32(0, dest);
						break;
					case dystopia.protocol.stage.QRetryClearReward.RetryType.ALL_TAKE:
						ProtoWriter.WriteInt32(1, dest);
						break;
					default:
						ProtoWriter.ThrowEnumException(dest, val);
						break;
				}
			}
		}
		{ // cost
			// Cost here is field 5, framed as a length-delimited sub-item like the other nested
			// messages.
			dystopia.protocol.constant.Cost val = obj.cost;
			if (val != null) {
				ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(val, dest);
				Write(val, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}

	private static dystopia.protocol.stage.QRetryClearReward Read(dystopia.protocol.stage.QRetryClearReward obj, ProtoReader read) {
		// A single local is shared by the enum case of the switch. It is always assigned before
		// use, because the throwing branch also sets it.
		dystopia.protocol.stage.QRetryClearReward.RetryType val;
		int num;
		while((num = read.ReadFieldHeader()) > 0) {
			switch(num) {
				case 1:
					if (obj == null) ProtoReader.NoteObject(obj = new dystopia.protocol.stage.QRetryClearReward(), read);
					int __encoded52 = read.ReadInt32();
					obj.worldId = __encoded52;
					continue;
				case 2:
					if (obj == null) ProtoReader.NoteObject(obj = new dystopia.protocol.stage.QRetryClearReward(), read);
					int __encoded54 = read.ReadInt32();
					obj.areaId = __encoded54;
					continue;
				case 3:
					if (obj == null) ProtoReader.NoteObject(obj = new dystopia.protocol.stage.QRetryClearReward(), read);
					int __encoded56 = read.ReadInt32();
					obj.stageId = __encoded56;
					continue;
				case 4:
					if (obj == null) ProtoReader.NoteObject(obj = new dystopia.protocol.stage.QRetryClearReward(), read);
					// Decodes retry_type with the same 0/1 mapping the writer uses, and throws on
					// any other number.
					int __encoded58 = read.ReadInt32();
					switch (__encoded58) {
						case 0: val = dystopia.protocol.stage.QRetryClearReward.RetryType.ONE_MORE; break;
						case 1: val = dystopia.protocol.stage.QRetryClearReward.RetryType.ALL_TAKE; break;
						default: read.ThrowEnumException(typeof(dystopia.protocol.stage.QRetryClearReward.RetryType), __encoded58); val = default(dystopia.protocol.stage.QRetryClearReward.RetryType); break;
					}
					obj.retry_type = val;
					continue;
				case 5:
					if (obj == null) ProtoReader.NoteObject(obj = new dystopia.protocol.stage.QRetryClearReward(), read);
					dystopia.protocol.constant.Cost __edit60 = obj.cost;
					SubItemToken __token61 = ProtoReader.StartSubItem(read);
					// Merges into the existing cost, and keeps the old reference when the nested
					// Read returns null.
					dystopia.protocol.constant.Cost __encoded59 = Read(__edit60, read);
					ProtoReader.EndSubItem(__token61, read);
					if(__encoded59 != null) {
						obj.cost = __encoded59;
					}
					continue;
				default:
					if (obj == null) ProtoReader.NoteObject(obj = new dystopia.protocol.stage.QRetryClearReward(), read);
					read.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null) ProtoReader.NoteObject(obj = new dystopia.protocol.stage.QRetryClearReward(), read);
		return obj;
	}

	/// <summary>
	/// Bare-enum writer for RetryType, with field 1 and the same number mapping as the retry_type
	/// field above.
	/// </summary>
	private static void Write(dystopia.protocol.stage.QRetryClearReward.RetryType dest, ProtoWriter writer) {
	ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		switch(dest) {
			case dystopia.protocol.stage.QRetryClearReward.RetryType.ONE_MORE:
				ProtoWriter.WriteInt32(0, writer);
				break;
			case dystopia.protocol.stage.QRetryClearReward.RetryType.ALL_TAKE:
				ProtoWriter.WriteInt32(1, writer);
				break;
			default:
				ProtoWriter.ThrowEnumException(writer, dest);
				break;
		}
	}
	/// <summary>
	/// As with the Result reader, initial is unused and only the next varint decides the value.
	/// </summary>
	private static dystopia.protocol.stage.QRetryClearReward.RetryType Read(dystopia.protocol.stage.QRetryClearReward.RetryType initial, ProtoReader reader) {
		dystopia.protocol.stage.QRetryClearReward.RetryType value;
		int __encoded63 = reader.ReadInt32();
		switch (__encoded63) {
			case 0: value = dystopia.protocol.stage.QRetryClearReward.RetryType.ONE_MORE; break;
			case 1: value = dystopia.protocol.stage.QRetryClearReward.RetryType.ALL_TAKE; break;
			default: reader.ThrowEnumException(typeof(dystopia.protocol.stage.QRetryClearReward.RetryType), __encoded63); value = default(dystopia.protocol.stage.QRetryClearReward.RetryType); break;
		}
		return value;
	}

	private static void Write(dystopia.protocol.stage.QRetryGoldenStage obj, ProtoWriter dest) {
		if (obj.GetType() != typeof(dystopia.protocol.stage.QRetryGoldenStage)) ThrowUnexpectedSubtype(typeof(dystopia.protocol.stage.QRetryGoldenStage), obj.GetType());
		{ // cost
			// Same single-field layout as QRetryChallengeStage: cost at field 1, length-delimited.
			dystopia.protocol.constant.Cost val = obj.cost;
			if (val != null) {
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(val, dest);
				Write(val, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}

	private static dystopia.protocol.stage.QRetryGoldenStage Read(dystopia.protocol.stage.QRetryGoldenStage obj, ProtoReader read) {
		int num;
		while((num = read.ReadFieldHeader()) > 0) {
			switch(num) {
				case 1:
					if (obj == null) ProtoReader.NoteObject(obj = new dystopia.protocol.stage.QRetryGoldenStage(), read);
					dystopia.protocol.constant.Cost __edit65 = obj.cost;
					SubItemToken __token66 = ProtoReader.StartSubItem(read);
					// The existing cost instance is passed through, so repeated field-1 entries
					// merge into one object instead of keeping only the last.
					dystopia.protocol.constant.Cost __encoded64 = Read(__edit65, read);
					ProtoReader.EndSubItem(__token66, read);
					if(__encoded64 != null) {
						obj.cost = __encoded64;
					}
					continue;
				default:
					if (obj == null) ProtoReader.NoteObject(obj = new dystopia.protocol.stage.QRetryGoldenStage(), read);
					read.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null) ProtoReader.NoteObject(obj = new dystopia.protocol.stage.QRetryGoldenStage(), read);
		return obj;
	}

	private static void Write(dystopia.protocol.stage.QRetryInfiltrateStage obj, ProtoWriter dest) {
		if (obj.GetType() != typeof(dystopia.protocol.stage.QRetryInfiltrateStage)) ThrowUnexpectedSubtype(typeof(dystopia.protocol.stage.QRetryInfiltrateStage), obj.GetType());
		{ // worldId
			// worldId, areaId and stageId follow the same zero-skip encoding at fields 1 to 3 as
			// in the other stage messages, with cost moved to field 4.
			int val = obj.worldId;
			if(val != default(int)) {
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteInt32(val, dest);
			}
		}
		{ // areaId
			int val = obj.areaId;
			if(val != default(int)) {
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteInt32(val, dest);
			}
		}
		{ // stageId
			int val = obj.stageId;
			if(val != default(int)) {
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
				ProtoWriter.WriteInt32(val, dest);
			}
		}
		{ // cost
			dystopia.protocol.constant.Cost val = obj.cost;
			if (val != null) {
				// Tag byte for field 4 with wire type 2 is 0x22 ((4 << 3) | 2), followed by the
				// length prefix that StartSubItem and EndSubItem produce.
				ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(val, dest);
				Write(val, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
		// Unknown fields kept on this message are written after cost, matching every other writer
		// here.
		ProtoWriter.AppendExtensionData(obj, dest);
	}
}
