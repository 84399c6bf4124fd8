/*
 * Converts a set of game protocol messages to and from the protobuf wire format using
 * protobuf-net's low-level ProtoWriter and ProtoReader, as part of a TypeModel subclass. Each
 * Write overload checks the exact runtime type, then emits only non-default fields in field-number
 * order, writing nested messages as length-prefixed sub-items by calling the overload for the
 * nested type between StartSubItem and EndSubItem. Each Read overload loops over field headers,
 * creates its target only when first needed, and hands nested messages to the Read overload for
 * their type. Field numbers and wire types must match between a type's Write and Read. Fields with
 * unknown numbers are kept as extension data and written back out.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class ProtoBufDLL : TypeModel {
		/// <summary>
		/// Emits fields 1 to 7 in order and skips any that holds its default, so an instance whose
		/// strings are empty and whose numbers are zero contributes only its extension bytes.
		/// </summary>
		private static void Write(dystopia.protocol.character.AutoPlayMCSRate obj, ProtoWriter dest) {
			// An exact type match is required, so a derived instance is rejected with an exception
			// instead of being written without its extra members.
			if(obj.GetType() != typeof(dystopia.protocol.character.AutoPlayMCSRate)) ThrowUnexpectedSubtype(typeof(dystopia.protocol.character.AutoPlayMCSRate), obj.GetType());
			string startSkillName = obj.startSkillName;
			// Null and empty strings are both left out, so a reader cannot tell them apart and
			// keeps whatever value its own instance already holds.
			if(startSkillName != null && startSkillName != "") {
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				ProtoWriter.WriteString(startSkillName, dest);
			}
			string mcsName = obj.mcsName;
			if(mcsName != null && mcsName != "") {
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				ProtoWriter.WriteString(mcsName, dest);
			}
			int susscess = obj.susscess;
			if(susscess != (int)(0)) {
				// Int32 goes out as a varint: 5 takes one byte, but a negative value such as -1 is
				// sign-extended to 64 bits and takes ten bytes.
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
				ProtoWriter.WriteInt32(susscess, dest);
			}
			int fail = obj.fail;
			if(fail != (int)(0)) {
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
				ProtoWriter.WriteInt32(fail, dest);
			}
			int beforeInstatnPlayTime = obj.beforeInstatnPlayTime;
			if(beforeInstatnPlayTime != (int)(0)) {
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
				ProtoWriter.WriteInt32(beforeInstatnPlayTime, dest);
			}
			int afterInstatnPlayTime = obj.afterInstatnPlayTime;
			if(afterInstatnPlayTime != (int)(0)) {
				ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
				ProtoWriter.WriteInt32(afterInstatnPlayTime, dest);
			}
			float afterInstatnPlayTimeSum = obj.afterInstatnPlayTimeSum;
			// -0.0f compares equal to zero and is omitted, while NaN never equals zero and is
			// always written.
			if(afterInstatnPlayTimeSum != (float)(0)) {
				// Fixed32 stores the float as four bytes whatever its value, so its header must
				// use WireType.Fixed32 to match ReadSingle on the reading side.
				ProtoWriter.WriteFieldHeader(7, WireType.Fixed32, dest);
				ProtoWriter.WriteSingle(afterInstatnPlayTimeSum, dest);
			}
			// Writes back the unknown fields that the Read default branch stored, so fields with
			// numbers this code does not know survive a read-then-write cycle.
			ProtoWriter.AppendExtensionData(obj, dest);
		}
		/// <summary>
		/// The target is created or merged into. A null obj yields a new instance, and an existing
		/// obj keeps any field that is absent on the wire. The method returns the instance it
		/// filled.
		/// </summary>
		private static dystopia.protocol.character.AutoPlayMCSRate Read(dystopia.protocol.character.AutoPlayMCSRate obj, ProtoReader source) {
		int num;
		// ReadFieldHeader returns 0 at the end of the stream or at the end of the current
		// length-limited sub-item, which is how a nested read stops at its boundary.
		while((num = source.ReadFieldHeader()) > 0) {
			string str;
			switch(num) {
			case 1:
				// The instance is created only once a field arrives and is registered with the
				// reader through NoteObject before any of its fields are filled.
				if(obj == null) {obj = new dystopia.protocol.character.AutoPlayMCSRate(); ProtoReader.NoteObject(obj, source);}
				str = source.ReadString();
				// A null string from the reader leaves the current value unchanged instead of
				// clearing it.
				if(str != null) {obj.startSkillName = str;}
				continue;
			case 2:
				if(obj == null) {obj = new dystopia.protocol.character.AutoPlayMCSRate(); ProtoReader.NoteObject(obj, source);}
				str = source.ReadString();
				if(str != null) {obj.mcsName = str;}
				continue;
			case 3:
				if(obj == null) {obj = new dystopia.protocol.character.AutoPlayMCSRate(); ProtoReader.NoteObject(obj, source);}
				int susscess = source.ReadInt32();
				// If the same field number appears twice, the later value overwrites the earlier
				// one.
				obj.susscess = (int)(susscess);
				continue;
			case 4:
				if(obj == null) {obj = new dystopia.protocol.character.AutoPlayMCSRate(); ProtoReader.NoteObject(obj, source);}
				int fail = source.ReadInt32();
				obj.fail = (int)(fail);
				continue;
			case 5:
				if(obj == null) {obj = new dystopia.protocol.character.AutoPlayMCSRate(); ProtoReader.NoteObject(obj, source);}
				int beforeInstatnPlayTime = source.ReadInt32();
				obj.beforeInstatnPlayTime = (int)(beforeInstatnPlayTime);
				continue;
			case 6:
				if(obj == null) {obj = new dystopia.protocol.character.AutoPlayMCSRate(); ProtoReader.NoteObject(obj, source);}
				int afterInstatnPlayTime = source.ReadInt32();
				obj.afterInstatnPlayTime = (int)(afterInstatnPlayTime);
				continue;
			case 7:
				if(obj == null) {obj = new dystopia.protocol.character.AutoPlayMCSRate(); ProtoReader.NoteObject(obj, source);}
				float afterInstatnPlayTimeSum = source.ReadSingle();
				obj.afterInstatnPlayTimeSum = (float)(afterInstatnPlayTimeSum);
				continue;
			default:
				if(obj == null) {obj = new dystopia.protocol.character.AutoPlayMCSRate(); ProtoReader.NoteObject(obj, source);}
				// Unrecognised field numbers are stored on the object, not discarded, so that
				// Write can append them again.
				source.AppendExtensionData(obj);
				continue;
			}
		}
		// A message with no fields at all still produces a fresh instance, so this method does not
		// return null.
		if(obj == null) {obj = new dystopia.protocol.character.AutoPlayMCSRate(); ProtoReader.NoteObject(obj, source);}
		return obj;
		}
		/// <summary>
		/// Writes up to 20 fields. Scalars and enums are omitted at zero, single nested messages at
		/// null, and repeated fields write one header per element.
		/// </summary>
		private static void Write(dystopia.protocol.character.Character obj, ProtoWriter dest) {
			if(obj.GetType() != typeof(dystopia.protocol.character.Character)) ThrowUnexpectedSubtype(typeof(dystopia.protocol.character.Character), obj.GetType());
			int v0 = obj.character_slot;
			if(v0 != (int)(0)) {
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteInt32(v0, dest);
			}
			dystopia.protocol.constant.CharacterId n1 = obj.character_id;
			// The switch maps each named member to a fixed wire number from 0 to 3, so the
			// encoding is spelled out here for each member. Any other value reaches the default
			// branch.
			if(n1 != (dystopia.protocol.constant.CharacterId)(0)) {
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				switch(n1) {
				case dystopia.protocol.constant.CharacterId.System:
				ProtoWriter.WriteInt32((int)0, dest);
				break;
				case dystopia.protocol.constant.CharacterId.Rogue:
				ProtoWriter.WriteInt32((int)1, dest);
				break;
				case dystopia.protocol.constant.CharacterId.Blade:
				ProtoWriter.WriteInt32((int)2, dest);
				break;
				case dystopia.protocol.constant.CharacterId.Tank:
				ProtoWriter.WriteInt32((int)3, dest);
				break;
				default:
				// The field header has already gone to dest when this throws, so the output holds
				// a partial field and the write is abandoned.
				ProtoWriter.ThrowEnumException(dest, n1);
				break;
				}
			}
			string nickname = obj.nickname;
			if(nickname != null && nickname != "") {
				ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
				ProtoWriter.WriteString(nickname, dest);
			}
			int level = obj.level;
			if(level != (int)(0)) {
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
				ProtoWriter.WriteInt32(level, dest);
			}
			int exp = obj.exp;
			if(exp != (int)(0)) {
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
				ProtoWriter.WriteInt32(exp, dest);
			}
			dystopia.protocol.constant.CharacterStatus n6 = obj.status;
			if(n6 != (dystopia.protocol.constant.CharacterStatus)(0)) {
				ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
				switch(n6) {
				case dystopia.protocol.constant.CharacterStatus.Normal:
				ProtoWriter.WriteInt32((int)0, dest);
				break;
				case dystopia.protocol.constant.CharacterStatus.Training:
				ProtoWriter.WriteInt32((int)1, dest);
				break;
				default:
				ProtoWriter.ThrowEnumException(dest, n6);
				break;
				}
			}
			dystopia.protocol.character.Stage r7 = obj.lastEnteredStage;
			// A null Stage is omitted, but a non-null Stage with every field at its default still
			// writes a header followed by a zero length, so the reader rebuilds a non-null
			// instance.
			if(r7 != null) {
				ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
				// StartSubItem reserves the length prefix and EndSubItem fills it in after the
				// nested Write, so each token has to be ended before the outer message continues.
				SubItemToken token = ProtoWriter.StartSubItem(r7, dest);
				Write(r7, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
			dystopia.protocol.character.Stage r8 = obj.lastClearedStage;
			if(r8 != null) {
				ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(r8, dest);
				Write(r8, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
			int v9 = obj.stack_skill_point;
			if(v9 != (int)(0)) {
				ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
				ProtoWriter.WriteInt32(v9, dest);
			}
			int v10 = obj.learn_skill_point;
			if(v10 != (int)(0)) {
				ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
				ProtoWriter.WriteInt32(v10, dest);
			}
			List<dystopia.protocol.character.Skill> rs11 = obj.skills;
			if(rs11 != null) {
				// The list is not packed: three skills produce three separate field-11 entries,
				// and a null list and an empty list both write nothing.
				foreach(var item in rs11) {
				ProtoWriter.WriteFieldHeader(11, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(item, dest);
				Write(item, dest);
				ProtoWriter.EndSubItem(token, dest);
				}
			}
			List<dystopia.protocol.item.Item> ri12 = obj.items;
			if(ri12 != null) {
				foreach(var item in ri12) {
				ProtoWriter.WriteFieldHeader(12, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(item, dest);
				Write(item, dest);
				ProtoWriter.EndSubItem(token, dest);
				}
			}
			List<dystopia.protocol.synapse.Synapse> rs13 = obj.synapses;
			if(rs13 != null) {
				foreach(var item in rs13) {
				ProtoWriter.WriteFieldHeader(13, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(item, dest);
				Write(item, dest);
				ProtoWriter.EndSubItem(token, dest);
				}
			}
			int v14 = obj.extended_inven;
			if(v14 != (int)(0)) {
				ProtoWriter.WriteFieldHeader(14, WireType.Variant, dest);
				ProtoWriter.WriteInt32(v14, dest);
			}
			List<int> rv15 = obj.research_ids;
			if(rv15 != null) {
				// research_ids is written unpacked. For [7, 300] this gives a header and the byte
				// 7, then a second header and the two bytes of 300.
				foreach(var item in rv15) {
				ProtoWriter.WriteFieldHeader(15, WireType.Variant, dest);
				ProtoWriter.WriteInt32(item, dest);
				}
			}
			List<dystopia.protocol.character.AutoPlayMCSRate> ra16 = obj.autoPlayMCSRateList;
			if(ra16 != null) {
				foreach(var item in ra16) {
				ProtoWriter.WriteFieldHeader(16, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(item, dest);
				Write(item, dest);
				ProtoWriter.EndSubItem(token, dest);
				}
			}
			dystopia.protocol.record.ChallengeRecord r17 = obj.challenge_record;
			if(r17 != null) {
				ProtoWriter.WriteFieldHeader(17, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(r17, dest);
				Write(r17, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
			dystopia.protocol.record.DuelRecord r18 = obj.duel_record;
			if(r18 != null) {
				ProtoWriter.WriteFieldHeader(18, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(r18, dest);
				Write(r18, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
			dystopia.protocol.record.GoldenStageRecord r19 = obj.golden_record;
			if(r19 != null) {
				ProtoWriter.WriteFieldHeader(19, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(r19, dest);
				Write(r19, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
			dystopia.protocol.record.NonstopStageRecord r20 = obj.nonstop_record;
			if(r20 != null) {
				ProtoWriter.WriteFieldHeader(20, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(r20, dest);
				Write(r20, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
			ProtoWriter.AppendExtensionData(obj, dest);
		}
		/// <summary>
		/// The reader accepts fields in any order and any number of times, applying each one as it
		/// arrives; fields that are absent keep the values already on obj.
		/// </summary>
		private static dystopia.protocol.character.Character Read(dystopia.protocol.character.Character obj, ProtoReader source) {
		int num;
		while((num = source.ReadFieldHeader()) > 0) {
			switch(num) {
			case 1:
				if(obj == null) {obj = new dystopia.protocol.character.Character(); ProtoReader.NoteObject(obj, source);}
				int character_slot = source.ReadInt32();
				obj.character_slot = (int)(character_slot);
				continue;
			case 2:
				if(obj == null) {obj = new dystopia.protocol.character.Character(); ProtoReader.NoteObject(obj, source);}
				// The wire integer is translated back through an explicit switch mirroring Write,
				// so 0 to 3 map to the four named members.
				dystopia.protocol.constant.CharacterId r_character_id = default(dystopia.protocol.constant.CharacterId);
				int character_id = source.ReadInt32();
				switch(character_id) {
				case 0:
				r_character_id = (dystopia.protocol.constant.CharacterId)dystopia.protocol.constant.CharacterId.System;
				break;
				case 1:
				r_character_id = (dystopia.protocol.constant.CharacterId)dystopia.protocol.constant.CharacterId.Rogue;
				break;
				case 2:
				r_character_id = (dystopia.protocol.constant.CharacterId)dystopia.protocol.constant.CharacterId.Blade;
				break;
				case 3:
				r_character_id = (dystopia.protocol.constant.CharacterId)dystopia.protocol.constant.CharacterId.Tank;
				break;
				default:
				// A wire value outside 0 to 3 throws instead of being stored as an unnamed enum
				// value.
				source.ThrowEnumException(typeof(dystopia.protocol.constant.CharacterId), character_id);
				break;
				}
				obj.character_id = (dystopia.protocol.constant.CharacterId)(r_character_id);
				continue;
			case 3:
				if(obj == null) {obj = new dystopia.protocol.character.Character(); ProtoReader.NoteObject(obj, source);}
				string nickname = source.ReadString();
				if(nickname != null) {obj.nickname = nickname;}
				continue;
			case 4:
				if(obj == null) {obj = new dystopia.protocol.character.Character(); ProtoReader.NoteObject(obj, source);}
				int level = source.ReadInt32();
				obj.level = (int)(level);
				continue;
			case 5:
				if(obj == null) {obj = new dystopia.protocol.character.Character(); ProtoReader.NoteObject(obj, source);}
				int exp = source.ReadInt32();
				obj.exp = (int)(exp);
				continue;
			case 6:
				if(obj == null) {obj = new dystopia.protocol.character.Character(); ProtoReader.NoteObject(obj, source);}
				dystopia.protocol.constant.CharacterStatus r_status = default(dystopia.protocol.constant.CharacterStatus);
				int status = source.ReadInt32();
				switch(status) {
				case 0:
				r_status = (dystopia.protocol.constant.CharacterStatus)dystopia.protocol.constant.CharacterStatus.Normal;
				break;
				case 1:
				r_status = (dystopia.protocol.constant.CharacterStatus)dystopia.protocol.constant.CharacterStatus.Training;
				break;
				default:
				source.ThrowEnumException(typeof(dystopia.protocol.constant.CharacterStatus), status);
				break;
				}
				obj.status = (dystopia.protocol.constant.CharacterStatus)(r_status);
				continue;
			case 7:
				if(obj == null) {obj = new dystopia.protocol.character.Character(); ProtoReader.NoteObject(obj, source);}
				dystopia.protocol.character.Stage r_lastEnteredStage;
				// The existing Stage is passed in so the nested data merges into it. Two field-7
				// entries combine, with later scalar values winning.
				dystopia.protocol.character.Stage lastEnteredStage = obj.lastEnteredStage;
				// StartSubItem reads the length prefix and limits the nested Read to that many
				// bytes. EndSubItem then returns the reader to the outer message's limit.
				SubItemToken token7 = ProtoReader.StartSubItem(source);
				r_lastEnteredStage = ProtoBufDLL.Read(lastEnteredStage, source);
				ProtoReader.EndSubItem(token7, source);
				dystopia.protocol.character.Stage obj7 = (dystopia.protocol.character.Stage)r_lastEnteredStage;
				if(obj7 != null) {
				obj.lastEnteredStage = obj7;
				}
				continue;
			case 8:
				if(obj == null) {obj = new dystopia.protocol.character.Character(); ProtoReader.NoteObject(obj, source);}
				dystopia.protocol.character.Stage r_lastClearedStage;
				dystopia.protocol.character.Stage lastClearedStage = obj.lastClearedStage;
				SubItemToken token8 = ProtoReader.StartSubItem(source);
				r_lastClearedStage = ProtoBufDLL.Read(lastClearedStage, source);
				ProtoReader.EndSubItem(token8, source);
				dystopia.protocol.character.Stage obj8 = (dystopia.protocol.character.Stage)r_lastClearedStage;
				if(obj8 != null) {
				obj.lastClearedStage = obj8;
				}
				continue;
			case 9:
				if(obj == null) {obj = new dystopia.protocol.character.Character(); ProtoReader.NoteObject(obj, source);}
				int stack_skill_point = source.ReadInt32();
				obj.stack_skill_point = (int)(stack_skill_point);
				continue;
			case 10:
				if(obj == null) {obj = new dystopia.protocol.character.Character(); ProtoReader.NoteObject(obj, source);}
				int learn_skill_point = source.ReadInt32();
				obj.learn_skill_point = (int)(learn_skill_point);
				continue;
			case 11:
				if(obj == null) {obj = new dystopia.protocol.character.Character(); ProtoReader.NoteObject(obj, source);}
				List<dystopia.protocol.character.Skill> s11 = obj.skills;
				if(s11 == null) {
				s11=new List<dystopia.protocol.character.Skill>();
				}
				// The current field number is saved so the loop can test whether the next header
				// continues the same repeated field.
				int n11 = source.FieldNumber;
				do {
				SubItemToken token11 = ProtoReader.StartSubItem(source);
				dystopia.protocol.character.Skill r_skills;
				// Null is passed so that each element becomes a new instance instead of merging
				// into the previous one.
				r_skills = ProtoBufDLL.Read((dystopia.protocol.character.Skill)null, source);
				ProtoReader.EndSubItem(token11, source);
				dystopia.protocol.character.Skill i11 = (dystopia.protocol.character.Skill)r_skills;
				s11.Add(i11);
				}
				while (source.TryReadFieldHeader(n11));
				continue;
			case 12:
				if(obj == null) {obj = new dystopia.protocol.character.Character(); ProtoReader.NoteObject(obj, source);}
				List<dystopia.protocol.item.Item> l12 = obj.items;
				if(l12 == null) {
				l12=new List<dystopia.protocol.item.Item>();
				}
				int n12 = source.FieldNumber;
				do {
				SubItemToken token12 = ProtoReader.StartSubItem(source);
				dystopia.protocol.item.Item r_items;
				r_items = ProtoBufDLL.Read((dystopia.protocol.item.Item)null, source);
				ProtoReader.EndSubItem(token12, source);
				dystopia.protocol.item.Item i12 = (dystopia.protocol.item.Item)r_items;
				l12.Add(i12);
				}
				while (source.TryReadFieldHeader(n12));
				continue;
			case 13:
				if(obj == null) {obj = new dystopia.protocol.character.Character(); ProtoReader.NoteObject(obj, source);}
				List<dystopia.protocol.synapse.Synapse> l13 = obj.synapses;
				if(l13 == null) {
				l13=new List<dystopia.protocol.synapse.Synapse>();
				}
				int n13 = source.FieldNumber;
				do {
				SubItemToken token13 = ProtoReader.StartSubItem(source);
				dystopia.protocol.synapse.Synapse r_synapses;
				r_synapses = ProtoBufDLL.Read((dystopia.protocol.synapse.Synapse)null, source);
				ProtoReader.EndSubItem(token13, source);
				dystopia.protocol.synapse.Synapse i13 = (dystopia.protocol.synapse.Synapse)r_synapses;
				l13.Add(i13);
				}
				while (source.TryReadFieldHeader(n13));
				continue;
			case 14:
				if(obj == null) {obj = new dystopia.protocol.character.Character(); ProtoReader.NoteObject(obj, source);}
				int extended_inven = source.ReadInt32();
				obj.extended_inven = (int)(extended_inven);
				continue;
			case 15:
				if(obj == null) {obj = new dystopia.protocol.character.Character(); ProtoReader.NoteObject(obj, source);}
				List<int> l15 = obj.research_ids;
				if(l15 == null) {
				l15=new List<int>();
				}
				// Both encodings are accepted. Separate varint entries are read one per header,
				// and a length-delimited block is read as a packed run of varints.
				if(source.WireType != WireType.String) {
				int n15 = source.FieldNumber;
				do {
				l15.Add(source.ReadInt32());
				} while (source.TryReadFieldHeader(n15));
				} else {
				SubItemToken token15 = ProtoReader.StartSubItem(source);
				while(ProtoReader.HasSubValue(WireType.Variant, source)) l15.Add(source.ReadInt32());
				ProtoReader.EndSubItem(token15, source);
				}
				continue;
			case 16:
				if(obj == null) {obj = new dystopia.protocol.character.Character(); ProtoReader.NoteObject(obj, source);}
				List<dystopia.protocol.character.AutoPlayMCSRate> l16 = obj.autoPlayMCSRateList;
				if(l16 == null) {
				l16=new List<dystopia.protocol.character.AutoPlayMCSRate>();
				}
				int n16 = source.FieldNumber;
				do {
				SubItemToken token16 = ProtoReader.StartSubItem(source);
				dystopia.protocol.character.AutoPlayMCSRate r_autoPlayMCSRateList;
				r_autoPlayMCSRateList = ProtoBufDLL.Read((dystopia.protocol.character.AutoPlayMCSRate)null, source);
				ProtoReader.EndSubItem(token16, source);
				dystopia.protocol.character.AutoPlayMCSRate i16 = (dystopia.protocol.character.AutoPlayMCSRate)r_autoPlayMCSRateList;
				l16.Add(i16);
				}
				while (source.TryReadFieldHeader(n16));
				continue;
			case 17:
				if(obj == null) {obj = new dystopia.protocol.character.Character(); ProtoReader.NoteObject(obj, source);}
				dystopia.protocol.record.ChallengeRecord r_challenge_record;
				dystopia.protocol.record.ChallengeRecord challenge_record = obj.challenge_record;
				SubItemToken token17 = ProtoReader.StartSubItem(source);
				r_challenge_record = ProtoBufDLL.Read(challenge_record, source);
				ProtoReader.EndSubItem(token17, source);
				dystopia.protocol.record.ChallengeRecord obj17 = (dystopia.protocol.record.ChallengeRecord)r_challenge_record;
				if(obj17 != null) {
				obj.challenge_record = obj17;
				}
				continue;
			case 18:
				if(obj == null) {obj = new dystopia.protocol.character.Character(); ProtoReader.NoteObject(obj, source);}
				dystopia.protocol.record.DuelRecord r_duel_record;
				dystopia.protocol.record.DuelRecord duel_record = obj.duel_record;
				SubItemToken token18 = ProtoReader.StartSubItem(source);
				r_duel_record = ProtoBufDLL.Read(duel_record, source);
				ProtoReader.EndSubItem(token18, source);
				dystopia.protocol.record.DuelRecord obj18 = (dystopia.protocol.record.DuelRecord)r_duel_record;
				if(obj18 != null) {
				obj.duel_record = obj18;
				}
				continue;
			case 19:
				if(obj == null) {obj = new dystopia.protocol.character.Character(); ProtoReader.NoteObject(obj, source);}
				dystopia.protocol.record.GoldenStageRecord r_golden_record;
				dystopia.protocol.record.GoldenStageRecord golden_record = obj.golden_record;
				SubItemToken token19 = ProtoReader.StartSubItem(source);
				r_golden_record = ProtoBufDLL.Read(golden_record, source);
				ProtoReader.EndSubItem(token19, source);
				dystopia.protocol.record.GoldenStageRecord obj19 = (dystopia.protocol.record.GoldenStageRecord)r_golden_record;
				if(obj19 != null) {
				obj.golden_record = obj19;
				}
				continue;
			case 20:
				if(obj == null) {obj = new dystopia.protocol.character.Character(); ProtoReader.NoteObject(obj, source);}
				dystopia.protocol.record.NonstopStageRecord r_nonstop_record;
				dystopia.protocol.record.NonstopStageRecord nonstop_record = obj.nonstop_record;
				SubItemToken token20 = ProtoReader.StartSubItem(source);
				r_nonstop_record = ProtoBufDLL.Read(nonstop_record, source);
				ProtoReader.EndSubItem(token20, source);
				dystopia.protocol.record.NonstopStageRecord obj20 = (dystopia.protocol.record.NonstopStageRecord)r_nonstop_record;
				if(obj20 != null) {
				obj.nonstop_record = obj20;
				}
				continue;
			default:
				if(obj == null) {obj = new dystopia.protocol.character.Character(); ProtoReader.NoteObject(obj, source);}
				// Unknown field numbers are kept as extension data so that Write for Character can
				// emit them again.
				source.AppendExtensionData(obj);
				continue;
			}
		}
		// An empty input still yields a new Character with only constructor defaults.
		if(obj == null) {obj = new dystopia.protocol.character.Character(); ProtoReader.NoteObject(obj, source);}
		return obj;
		}
		/// <summary>
		/// Writes two fields. character_id is field 1 here but field 2 in Character, so field
		/// numbers only make sense within their own message.
		/// </summary>
		private static void Write(dystopia.protocol.character.QAddNewCharacter obj, ProtoWriter dest) {
			if(obj.GetType() != typeof(dystopia.protocol.character.QAddNewCharacter)) ThrowUnexpectedSubtype(typeof(dystopia.protocol.character.QAddNewCharacter), obj.GetType());
			dystopia.protocol.constant.CharacterId n0 = obj.character_id;
			// A zero enum value is omitted, the same as the zero check in Character's Write.
			if(n0 != (dystopia.protocol.constant.CharacterId)(0)) {
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				switch(n0) {
				case dystopia.protocol.constant.CharacterId.System:
				ProtoWriter.WriteInt32((int)0, dest);
				break;
				case dystopia.protocol.constant.CharacterId.Rogue:
				ProtoWriter.WriteInt32((int)1, dest);
				break;
				case dystopia.protocol.constant.CharacterId.Blade:
				ProtoWriter.WriteInt32((int)2, dest);
				break;
				case dystopia.protocol.constant.CharacterId.Tank:
				ProtoWriter.WriteInt32((int)3, dest);
				break;
				default:
				ProtoWriter.ThrowEnumException(dest, n0);
				break;
				}
			}
			// A slot of 0 is not written, so the reader sees no field 2 and keeps its own default
			// for slot.
			int v1 = obj.slot;
			if(v1 != (int)(0)) {
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteInt32(v1, dest);
			}
			ProtoWriter.AppendExtensionData(obj, dest);
		}
}
