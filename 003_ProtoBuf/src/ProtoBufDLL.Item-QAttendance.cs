/*
 * Serializes and deserializes three protobuf message types as Write/Read overload pairs on the
 * ProtoBufDLL type model: an item record, a character summary with nested lists, and an attendance
 * message with no fields. Each Write emits only fields that differ from their default value, in
 * ascending field-number order, and ends by replaying any extension data the object carries. Each
 * Read loops over field headers until the reader reports none left, creates the target on first
 * need and registers it with NoteObject, and keeps unrecognised fields as extension data. Nested
 * messages and list elements are framed by StartSubItem/EndSubItem token pairs and handed to the
 * overload for their own type.
 */
using global::System;
using global::ProtoBuf.Meta;

public sealed partial class ProtoBufDLL : TypeModel {
/// <summary>
/// Writes an Item as fields 1 to 20, omitting each scalar that equals its type's default (0, 0f or
/// false), so an absent field on the wire means the reader keeps what its target already holds.
/// Integers go out as varints, while the four substat floats use Fixed32 and take four bytes
/// whatever their value.
/// </summary>
private static void Write(global::dystopia.protocol.item.Item obj, ProtoBuf.ProtoWriter dest) {
		// Only the exact Item type is accepted, so a derived instance is rejected through
		// ThrowUnexpectedSubtype instead of being written as if it were its base.
		if(obj.GetType() != typeof(global::dystopia.protocol.item.Item)) ThrowUnexpectedSubtype(typeof(global::dystopia.protocol.item.Item), obj.GetType());

		// obj.itemuid = Protocol.UInt64;
		ulong var0 = obj.itemuid;
		// A zero uid produces no bytes at all; on reading, a missing field 1 leaves itemuid
		// unchanged on the target object.
		if (var0 != (ulong)0L) {
			{
				// write
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteUInt64(var0, dest);
			}
		} else {
		}

		// obj.item_id = Protocol.Int32;
		int var1 = obj.item_id;
		// Negative values are still written; as a plain int32 varint, -1 takes ten bytes on the
		// wire while 1 takes one.
		if (var1 != (int)0) {
			{
				// write
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(var1, dest);
			}
		} else {
		}

		// obj.item_type = dystopia.protocol.constant.ItemType;
		global::dystopia.protocol.constant.ItemType var2 = obj.item_type;
		// The enum is skipped when its underlying value is 0. Otherwise the switch maps each named
		// member to a fixed wire integer, for example Suit becomes 11 and HeadCostume becomes 104,
		// so the numbers on the wire come from this table and not from casting the enum.
		if(var2 != (global::dystopia.protocol.constant.ItemType)0){
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
			switch(var2) {
				case global::dystopia.protocol.constant.ItemType.NotEquipped: ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
				case global::dystopia.protocol.constant.ItemType.Weapon: ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
				case global::dystopia.protocol.constant.ItemType.Suit: ProtoBuf.ProtoWriter.WriteInt32(11, dest); break;
				case global::dystopia.protocol.constant.ItemType.Spine: ProtoBuf.ProtoWriter.WriteInt32(12, dest); break;
				case global::dystopia.protocol.constant.ItemType.Neck: ProtoBuf.ProtoWriter.WriteInt32(13, dest); break;
				case global::dystopia.protocol.constant.ItemType.Chest: ProtoBuf.ProtoWriter.WriteInt32(14, dest); break;
				case global::dystopia.protocol.constant.ItemType.Arm: ProtoBuf.ProtoWriter.WriteInt32(15, dest); break;
				case global::dystopia.protocol.constant.ItemType.Leg: ProtoBuf.ProtoWriter.WriteInt32(16, dest); break;
				case global::dystopia.protocol.constant.ItemType.Shell: ProtoBuf.ProtoWriter.WriteInt32(17, dest); break;
				case global::dystopia.protocol.constant.ItemType.Head: ProtoBuf.ProtoWriter.WriteInt32(18, dest); break;
				case global::dystopia.protocol.constant.ItemType.Material: ProtoBuf.ProtoWriter.WriteInt32(21, dest); break;
				case global::dystopia.protocol.constant.ItemType.Chip: ProtoBuf.ProtoWriter.WriteInt32(31, dest); break;
				case global::dystopia.protocol.constant.ItemType.Sam: ProtoBuf.ProtoWriter.WriteInt32(41, dest); break;
				case global::dystopia.protocol.constant.ItemType.WeaponCostume: ProtoBuf.ProtoWriter.WriteInt32(100, dest); break;
				case global::dystopia.protocol.constant.ItemType.SuitCostume: ProtoBuf.ProtoWriter.WriteInt32(101, dest); break;
				case global::dystopia.protocol.constant.ItemType.BackCostume: ProtoBuf.ProtoWriter.WriteInt32(102, dest); break;
				case global::dystopia.protocol.constant.ItemType.SamCostume: ProtoBuf.ProtoWriter.WriteInt32(103, dest); break;
				case global::dystopia.protocol.constant.ItemType.HeadCostume: ProtoBuf.ProtoWriter.WriteInt32(104, dest); break;
				// A value with no case, such as an integer cast to ItemType that matches no
				// member, reaches ThrowEnumException after field header 3 has already been
				// written, so the output holds a header with no value when this path is taken.
				default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, var2); break;
			}
		} else {
		}

		// obj.item_stat = Protocol.Int32;
		int var3 = obj.item_stat;
		if (var3 != (int)0) {
			{
				// write
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(var3, dest);
			}
		} else {
		}

		// obj.item_count = Protocol.Int32;
		int var4 = obj.item_count;
		if (var4 != (int)0) {
			{
				// write
				ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(var4, dest);
			}
		} else {
		}

		// obj.reinforce_num = Protocol.Int32;
		int var5 = obj.reinforce_num;
		if (var5 != (int)0) {
			{
				// write
				ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(var5, dest);
			}
		} else {
		}

		// obj.reinforce_exp = Protocol.Int32;
		int var6 = obj.reinforce_exp;
		if (var6 != (int)0) {
			{
				// write
				ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(var6, dest);
			}
		} else {
		}

		// obj.islock = Protocol.Int32;
		int var7 = obj.islock;
		if (var7 != (int)0) {
			{
				// write
				ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(var7, dest);
			}
		} else {
		}

		// obj.substat_id1 = Protocol.Int32;
		int var8 = obj.substat_id1;
		if (var8 != (int)0) {
			{
				// write
				ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(var8, dest);
			}
		} else {
		}

		// obj.substat_stat1 = Protocol.Float;
		float var9 = obj.substat_stat1;
		// The comparison with 0f is exact: any nonzero value is written, NaN included because NaN
		// != 0 is true, while both 0f and -0f compare equal to zero and are left out.
		if (var9 != (float)0) {
			{
				// write
				ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Fixed32, dest);
				ProtoBuf.ProtoWriter.WriteSingle(var9, dest);
			}
		} else {
		}

		// obj.substat_id2 = Protocol.Int32;
		int var10 = obj.substat_id2;
		if (var10 != (int)0) {
			{
				// write
				ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(var10, dest);
			}
		} else {
		}

		// obj.substat_stat2 = Protocol.Float;
		float var11 = obj.substat_stat2;
		if (var11 != (float)0) {
			{
				// write
				ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Fixed32, dest);
				ProtoBuf.ProtoWriter.WriteSingle(var11, dest);
			}
		} else {
		}

		// obj.substat_id3 = Protocol.Int32;
		int var12 = obj.substat_id3;
		if (var12 != (int)0) {
			{
				// write
				ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(var12, dest);
			}
		} else {
		}

		// obj.substat_stat3 = Protocol.Float;
		float var13 = obj.substat_stat3;
		if (var13 != (float)0) {
			{
				// write
				ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Fixed32, dest);
				ProtoBuf.ProtoWriter.WriteSingle(var13, dest);
			}
		} else {
		}

		// obj.substat_id4 = Protocol.Int32;
		int var14 = obj.substat_id4;
		if (var14 != (int)0) {
			{
				// write
				ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(var14, dest);
			}
		} else {
		}

		// obj.substat_stat4 = Protocol.Float;
		float var15 = obj.substat_stat4;
		if (var15 != (float)0) {
			{
				// write
				ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Fixed32, dest);
				ProtoBuf.ProtoWriter.WriteSingle(var15, dest);
			}
		} else {
		}

		// obj.status = dystopia.protocol.constant.ItemType;
		global::dystopia.protocol.constant.ItemType var16 = obj.status;
		// status is typed as ItemType too and uses the same value table as item_type, only under
		// field number 17.
		if(var16 != (global::dystopia.protocol.constant.ItemType)0){
			ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.Variant, dest);
			switch(var16) {
				case global::dystopia.protocol.constant.ItemType.NotEquipped: ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
				case global::dystopia.protocol.constant.ItemType.Weapon: ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
				case global::dystopia.protocol.constant.ItemType.Suit: ProtoBuf.ProtoWriter.WriteInt32(11, dest); break;
				case global::dystopia.protocol.constant.ItemType.Spine: ProtoBuf.ProtoWriter.WriteInt32(12, dest); break;
				case global::dystopia.protocol.constant.ItemType.Neck: ProtoBuf.ProtoWriter.WriteInt32(13, dest); break;
				case global::dystopia.protocol.constant.ItemType.Chest: ProtoBuf.ProtoWriter.WriteInt32(14, dest); break;
				case global::dystopia.protocol.constant.ItemType.Arm: ProtoBuf.ProtoWriter.WriteInt32(15, dest); break;
				case global::dystopia.protocol.constant.ItemType.Leg: ProtoBuf.ProtoWriter.WriteInt32(16, dest); break;
				case global::dystopia.protocol.constant.ItemType.Shell: ProtoBuf.ProtoWriter.WriteInt32(17, dest); break;
				case global::dystopia.protocol.constant.ItemType.Head: ProtoBuf.ProtoWriter.WriteInt32(18, dest); break;
				case global::dystopia.protocol.constant.ItemType.Material: ProtoBuf.ProtoWriter.WriteInt32(21, dest); break;
				case global::dystopia.protocol.constant.ItemType.Chip: ProtoBuf.ProtoWriter.WriteInt32(31, dest); break;
				case global::dystopia.protocol.constant.ItemType.Sam: ProtoBuf.ProtoWriter.WriteInt32(41, dest); break;
				case global::dystopia.protocol.constant.ItemType.WeaponCostume: ProtoBuf.ProtoWriter.WriteInt32(100, dest); break;
				case global::dystopia.protocol.constant.ItemType.SuitCostume: ProtoBuf.ProtoWriter.WriteInt32(101, dest); break;
				case global::dystopia.protocol.constant.ItemType.BackCostume: ProtoBuf.ProtoWriter.WriteInt32(102, dest); break;
				case global::dystopia.protocol.constant.ItemType.SamCostume: ProtoBuf.ProtoWriter.WriteInt32(103, dest); break;
				case global::dystopia.protocol.constant.ItemType.HeadCostume: ProtoBuf.ProtoWriter.WriteInt32(104, dest); break;
				default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, var16); break;
			}
		} else {
		}

		// obj.reinforce_critical = Protocol.Bool;
		bool var17 = obj.reinforce_critical;
		// Only true produces output; false is the default and is left off the wire.
		if (var17 != (bool)false) {
			{
				// write
				ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteBoolean(var17, dest);
			}
		} else {
		}

		// obj.reevaluate_change_count = Protocol.Int32;
		int var18 = obj.reevaluate_change_count;
		if (var18 != (int)0) {
			{
				// write
				ProtoBuf.ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(var18, dest);
			}
		} else {
		}

		// obj.reevaluate_reinforce_count = Protocol.Int32;
		int var19 = obj.reevaluate_reinforce_count;
		if (var19 != (int)0) {
			{
				// write
				ProtoBuf.ProtoWriter.WriteFieldHeader(20, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(var19, dest);
			}
		} else {
		}
		// Replays fields that were kept as extension data when the object was read, so field
		// numbers outside 1 to 20 are written back after the known ones.
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
	}

	/// <summary>
	/// Builds or fills an Item from the reader. obj may be null, in which case an instance is
	/// created when the first field arrives or, for an empty message, after the loop. When obj is
	/// supplied, fields present in the stream overwrite its values and absent ones keep them, which
	/// lets a nested Item merge into an existing instance.
	/// </summary>
	private static global::dystopia.protocol.item.Item Read(global::dystopia.protocol.item.Item obj, ProtoBuf.ProtoReader source) {
		int num;
		// ReadFieldHeader returns the next field number, or 0 once the current message or sub-item
		// has no bytes left, which ends the loop.
		while ((num = source.ReadFieldHeader()) > 0) {
		switch (num) {
			case 1: // obj.itemuid = Protocol.UInt64;
			// Creation is repeated in every case so the object is made lazily on whichever field
			// comes first; NoteObject registers the new instance with the reader before any of its
			// fields are assigned.
			if(obj == null) {
				obj = new global::dystopia.protocol.item.Item();
				ProtoBuf.ProtoReader.NoteObject(obj, source);
			}
			{
				ulong var20;
				// read
				var20 = source.ReadUInt64();
				obj.itemuid = var20;
			}
			// continue goes straight to the next header; if the same field number appears twice,
			// the later value overwrites the earlier one.
			continue;
			case 2: // obj.item_id = Protocol.Int32;
			if(obj == null) {
				obj = new global::dystopia.protocol.item.Item();
				ProtoBuf.ProtoReader.NoteObject(obj, source);
			}
			{
				int var21;
				// read
				var21 = source.ReadInt32();
				obj.item_id = var21;
			}
			continue;
			case 3: // obj.item_type = dystopia.protocol.constant.ItemType;
			if(obj == null) {
				obj = new global::dystopia.protocol.item.Item();
				ProtoBuf.ProtoReader.NoteObject(obj, source);
			}
			{
				// The wire integer is read into var22 and mapped back to a member by the same
				// table the writer uses, for example 41 becomes Sam and 0 becomes NotEquipped.
				int var22;
				// read
				global::dystopia.protocol.constant.ItemType var23 = default(global::dystopia.protocol.constant.ItemType);
				// dystopia.protocol.item.Item.item_type is Enum
				var22 = source.ReadInt32();
				switch (var22) {
					case 0: var23 = global::dystopia.protocol.constant.ItemType.NotEquipped; break;
					case 1: var23 = global::dystopia.protocol.constant.ItemType.Weapon; break;
					case 11: var23 = global::dystopia.protocol.constant.ItemType.Suit; break;
					case 12: var23 = global::dystopia.protocol.constant.ItemType.Spine; break;
					case 13: var23 = global::dystopia.protocol.constant.ItemType.Neck; break;
					case 14: var23 = global::dystopia.protocol.constant.ItemType.Chest; break;
					case 15: var23 = global::dystopia.protocol.constant.ItemType.Arm; break;
					case 16: var23 = global::dystopia.protocol.constant.ItemType.Leg; break;
					case 17: var23 = global::dystopia.protocol.constant.ItemType.Shell; break;
					case 18: var23 = global::dystopia.protocol.constant.ItemType.Head; break;
					case 21: var23 = global::dystopia.protocol.constant.ItemType.Material; break;
					case 31: var23 = global::dystopia.protocol.constant.ItemType.Chip; break;
					case 41: var23 = global::dystopia.protocol.constant.ItemType.Sam; break;
					case 100: var23 = global::dystopia.protocol.constant.ItemType.WeaponCostume; break;
					case 101: var23 = global::dystopia.protocol.constant.ItemType.SuitCostume; break;
					case 102: var23 = global::dystopia.protocol.constant.ItemType.BackCostume; break;
					case 103: var23 = global::dystopia.protocol.constant.ItemType.SamCostume; break;
					case 104: var23 = global::dystopia.protocol.constant.ItemType.HeadCostume; break;
					// An integer with no entry, such as 2 or 19, is passed to ThrowEnumException
					// and never assigned; var23 starts as default(ItemType) so that it is
					// definitely assigned under C# rules on every path through the switch.
					default: source.ThrowEnumException(typeof(global::dystopia.protocol.constant.ItemType), var22); break;
				}
				obj.item_type = var23;
			}
			continue;
			case 4: // obj.item_stat = Protocol.Int32;
			if(obj == null) {
				obj = new global::dystopia.protocol.item.Item();
				ProtoBuf.ProtoReader.NoteObject(obj, source);
			}
			{
				int var24;
				// read
				var24 = source.ReadInt32();
				obj.item_stat = var24;
			}
			continue;
			case 5: // obj.item_count = Protocol.Int32;
			if(obj == null) {
				obj = new global::dystopia.protocol.item.Item();
				ProtoBuf.ProtoReader.NoteObject(obj, source);
			}
			{
				int var25;
				// read
				var25 = source.ReadInt32();
				obj.item_count = var25;
			}
			continue;
			case 6: // obj.reinforce_num = Protocol.Int32;
			if(obj == null) {
				obj = new global::dystopia.protocol.item.Item();
				ProtoBuf.ProtoReader.NoteObject(obj, source);
			}
			{
				int var26;
				// read
				var26 = source.ReadInt32();
				obj.reinforce_num = var26;
			}
			continue;
			case 7: // obj.reinforce_exp = Protocol.Int32;
			if(obj == null) {
				obj = new global::dystopia.protocol.item.Item();
				ProtoBuf.ProtoReader.NoteObject(obj, source);
			}
			{
				int var27;
				// read
				var27 = source.ReadInt32();
				obj.reinforce_exp = var27;
			}
			continue;
			case 8: // obj.islock = Protocol.Int32;
			if(obj == null) {
				obj = new global::dystopia.protocol.item.Item();
				ProtoBuf.ProtoReader.NoteObject(obj, source);
			}
			{
				int var28;
				// read
				var28 = source.ReadInt32();
				obj.islock = var28;
			}
			continue;
			case 9: // obj.substat_id1 = Protocol.Int32;
			if(obj == null) {
				obj = new global::dystopia.protocol.item.Item();
				ProtoBuf.ProtoReader.NoteObject(obj, source);
			}
			{
				int var29;
				// read
				var29 = source.ReadInt32();
				obj.substat_id1 = var29;
			}
			continue;
			case 10: // obj.substat_stat1 = Protocol.Float;
			if(obj == null) {
				obj = new global::dystopia.protocol.item.Item();
				ProtoBuf.ProtoReader.NoteObject(obj, source);
			}
			{
				float var30;
				// read
				var30 = source.ReadSingle();
				obj.substat_stat1 = var30;
			}
			continue;
			case 11: // obj.substat_id2 = Protocol.Int32;
			if(obj == null) {
				obj = new global::dystopia.protocol.item.Item();
				ProtoBuf.ProtoReader.NoteObject(obj, source);
			}
			{
				int var31;
				// read
				var31 = source.ReadInt32();
				obj.substat_id2 = var31;
			}
			continue;
			case 12: // obj.substat_stat2 = Protocol.Float;
			if(obj == null) {
				obj = new global::dystopia.protocol.item.Item();
				ProtoBuf.ProtoReader.NoteObject(obj, source);
			}
			{
				float var32;
				// read
				var32 = source.ReadSingle();
				obj.substat_stat2 = var32;
			}
			continue;
			case 13: // obj.substat_id3 = Protocol.Int32;
			if(obj == null) {
				obj = new global::dystopia.protocol.item.Item();
				ProtoBuf.ProtoReader.NoteObject(obj, source);
			}
			{
				int var33;
				// read
				var33 = source.ReadInt32();
				obj.substat_id3 = var33;
			}
			continue;
			case 14: // obj.substat_stat3 = Protocol.Float;
			if(obj == null) {
				obj = new global::dystopia.protocol.item.Item();
				ProtoBuf.ProtoReader.NoteObject(obj, source);
			}
			{
				float var34;
				// read
				var34 = source.ReadSingle();
				obj.substat_stat3 = var34;
			}
			continue;
			case 15: // obj.substat_id4 = Protocol.Int32;
			if(obj == null) {
				obj = new global::dystopia.protocol.item.Item();
				ProtoBuf.ProtoReader.NoteObject(obj, source);
			}
			{
				int var35;
				// read
				var35 = source.ReadInt32();
				obj.substat_id4 = var35;
			}
			continue;
			case 16: // obj.substat_stat4 = Protocol.Float;
			if(obj == null) {
				obj = new global::dystopia.protocol.item.Item();
				ProtoBuf.ProtoReader.NoteObject(obj, source);
			}
			{
				float var36;
				// read
				var36 = source.ReadSingle();
				obj.substat_stat4 = var36;
			}
			continue;
			// Same mapping as field 3, applied to status.
			case 17: // obj.status = dystopia.protocol.constant.ItemType;
			if(obj == null) {
				obj = new global::dystopia.protocol.item.Item();
				ProtoBuf.ProtoReader.NoteObject(obj, source);
			}
			{
				int var37;
				// read
				global::dystopia.protocol.constant.ItemType var38 = default(global::dystopia.protocol.constant.ItemType);
				// dystopia.protocol.item.Item.status is Enum
				var37 = source.ReadInt32();
				switch (var37) {
					case 0: var38 = global::dystopia.protocol.constant.ItemType.NotEquipped; break;
					case 1: var38 = global::dystopia.protocol.constant.ItemType.Weapon; break;
					case 11: var38 = global::dystopia.protocol.constant.ItemType.Suit; break;
					case 12: var38 = global::dystopia.protocol.constant.ItemType.Spine; break;
					case 13: var38 = global::dystopia.protocol.constant.ItemType.Neck; break;
					case 14: var38 = global::dystopia.protocol.constant.ItemType.Chest; break;
					case 15: var38 = global::dystopia.protocol.constant.ItemType.Arm; break;
					case 16: var38 = global::dystopia.protocol.constant.ItemType.Leg; break;
					case 17: var38 = global::dystopia.protocol.constant.ItemType.Shell; break;
					case 18: var38 = global::dystopia.protocol.constant.ItemType.Head; break;
					case 21: var38 = global::dystopia.protocol.constant.ItemType.Material; break;
					case 31: var38 = global::dystopia.protocol.constant.ItemType.Chip; break;
					case 41: var38 = global::dystopia.protocol.constant.ItemType.Sam; break;
					case 100: var38 = global::dystopia.protocol.constant.ItemType.WeaponCostume; break;
					case 101: var38 = global::dystopia.protocol.constant.ItemType.SuitCostume; break;
					case 102: var38 = global::dystopia.protocol.constant.ItemType.BackCostume; break;
					case 103: var38 = global::dystopia.protocol.constant.ItemType.SamCostume; break;
					case 104: var38 = global::dystopia.protocol.constant.ItemType.HeadCostume; break;
					default: source.ThrowEnumException(typeof(global::dystopia.protocol.constant.ItemType), var37); break;
				}
				obj.status = var38;
			}
			continue;
			case 18: // obj.reinforce_critical = Protocol.Bool;
			if(obj == null) {
				obj = new global::dystopia.protocol.item.Item();
				ProtoBuf.ProtoReader.NoteObject(obj, source);
			}
			{
				bool var39;
				// read
				var39 = source.ReadBoolean();
				obj.reinforce_critical = var39;
			}
			continue;
			case 19: // obj.reevaluate_change_count = Protocol.Int32;
			if(obj == null) {
				obj = new global::dystopia.protocol.item.Item();
				ProtoBuf.ProtoReader.NoteObject(obj, source);
			}
			{
				int var40;
				// read
				var40 = source.ReadInt32();
				obj.reevaluate_change_count = var40;
			}
			continue;
			case 20: // obj.reevaluate_reinforce_count = Protocol.Int32;
			if(obj == null) {
				obj = new global::dystopia.protocol.item.Item();
				ProtoBuf.ProtoReader.NoteObject(obj, source);
			}
			{
				int var41;
				// read
				var41 = source.ReadInt32();
				obj.reevaluate_reinforce_count = var41;
			}
			continue;
			// Any field number outside 1 to 20 lands here; the object is still created if needed
			// so the unknown field has somewhere to be kept.
			default:
			if(obj == null) {
				obj = new global::dystopia.protocol.item.Item();
				ProtoBuf.ProtoReader.NoteObject(obj, source);
			}
			// The current field is added to obj's extension data, which the matching Write replays
			// on output; break leaves only the switch, so the while loop carries on with the next
			// header.
			source.AppendExtensionData((ProtoBuf.IExtensible)obj);
			break;
		}
		}
		// Reached when the stream held no fields for this Item, so a call that returns normally
		// hands back a non-null object even for an empty message.
		if(obj == null) {
			obj = new global::dystopia.protocol.item.Item();
			ProtoBuf.ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}
/// <summary>
/// Writes an OtherCharacter as four length-delimited fields: one character (1), a list of research
/// entries (2), one training record (3) and a list of stages (4). Null members are skipped, and an
/// empty list writes nothing, so on the wire an empty list looks the same as a missing one.
/// </summary>
private static void Write(global::dystopia.protocol.login.OtherCharacter obj, ProtoBuf.ProtoWriter dest) {
		if(obj.GetType() != typeof(global::dystopia.protocol.login.OtherCharacter)) ThrowUnexpectedSubtype(typeof(global::dystopia.protocol.login.OtherCharacter), obj.GetType());

		// obj.character = dystopia.protocol.character.Character;
		global::dystopia.protocol.character.Character var0 = obj.character;
		if (var0 != null) {
			{
				// write
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
				// StartSubItem opens a length-delimited nested message and returns a token;
				// EndSubItem with that same token closes it once Write(Character) has finished, so
				// the pair must stay balanced around the nested call.
				ProtoBuf.SubItemToken token42 = ProtoBuf.ProtoWriter.StartSubItem(var0, dest);
				Write(var0, dest);
				ProtoBuf.ProtoWriter.EndSubItem(token42, dest);
			}
		} else {
		}

		// obj.researchs = Repeat(System.Collections.Generic.List`1[[dystopia.protocol.research.Research, protodll, Version=0.0.0.0, Culture=neutral, PublicKeyToken=null]]);
		System.Collections.Generic.List<global::dystopia.protocol.research.Research> var1 = obj.researchs;
		if (var1 != null) {
			// Each element gets its own field-2 header and its own sub-item, so a list of three
			// entries produces three separate field-2 records rather than one combined block.
			foreach(global::dystopia.protocol.research.Research var2 in (System.Collections.Generic.List<global::dystopia.protocol.research.Research>)var1) {
				{
					// write
					ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
					ProtoBuf.SubItemToken token43 = ProtoBuf.ProtoWriter.StartSubItem(var2, dest);
					Write(var2, dest);
					ProtoBuf.ProtoWriter.EndSubItem(token43, dest);
				}
			}
		} else {
		}

		// obj.training = dystopia.protocol.training.Training;
		global::dystopia.protocol.training.Training var3 = obj.training;
		if (var3 != null) {
			{
				// write
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
				ProtoBuf.SubItemToken token44 = ProtoBuf.ProtoWriter.StartSubItem(var3, dest);
				Write(var3, dest);
				ProtoBuf.ProtoWriter.EndSubItem(token44, dest);
			}
		} else {
		}

		// obj.stages = Repeat(System.Collections.Generic.List`1[[dystopia.protocol.stage.Stage, protodll, Version=0.0.0.0, Culture=neutral, PublicKeyToken=null]]);
		System.Collections.Generic.List<global::dystopia.protocol.stage.Stage> var4 = obj.stages;
		if (var4 != null) {
			// Same per-element framing as the research list, here under field 4.
			foreach(global::dystopia.protocol.stage.Stage var5 in (System.Collections.Generic.List<global::dystopia.protocol.stage.Stage>)var4) {
				{
					// write
					ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
					ProtoBuf.SubItemToken token45 = ProtoBuf.ProtoWriter.StartSubItem(var5, dest);
					Write(var5, dest);
					ProtoBuf.ProtoWriter.EndSubItem(token45, dest);
				}
			}
		} else {
		}
		// Extension data is written last, after field 4.
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
	}

	/// <summary>
	/// Fills or creates an OtherCharacter. The single nested messages in fields 1 and 3 start from
	/// whatever instance obj already holds, while the repeated fields 2 and 4 read a run of
	/// same-numbered entries in one pass.
	/// </summary>
	private static global::dystopia.protocol.login.OtherCharacter Read(global::dystopia.protocol.login.OtherCharacter obj, ProtoBuf.ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
		switch (num) {
			case 1: // obj.character = dystopia.protocol.character.Character;
			if(obj == null) {
				obj = new global::dystopia.protocol.login.OtherCharacter();
				ProtoBuf.ProtoReader.NoteObject(obj, source);
			}
			{
				global::dystopia.protocol.character.Character var46;
				// read
				global::dystopia.protocol.character.Character var47 = obj.character;
				// The token marks the start of the nested message; EndSubItem with the same token
				// closes it and returns the reader to the enclosing OtherCharacter before the next
				// header is read.
				ProtoBuf.SubItemToken token46 = ProtoBuf.ProtoReader.StartSubItem(source);
				var46 = Read(var47, source);
				ProtoBuf.ProtoReader.EndSubItem(token46, source);
				if (var46 != null) {
					obj.character = var46;
				}
			}
			continue;
			case 2: // obj.researchs = Repeat(System.Collections.Generic.List`1[[dystopia.protocol.research.Research, protodll, Version=0.0.0.0, Culture=neutral, PublicKeyToken=null]]);
			if(obj == null) {
				obj = new global::dystopia.protocol.login.OtherCharacter();
				ProtoBuf.ProtoReader.NoteObject(obj, source);
			}
			{
				System.Collections.Generic.List<global::dystopia.protocol.research.Research> var48;
				// read
				var48 = obj.researchs;
				if (var48 == null) {
					var48 = new System.Collections.Generic.List<global::dystopia.protocol.research.Research>();
				}
				// The field number is captured so the do/while keeps reading entries only while
				// the next header repeats it. For example, three consecutive field-2 records are
				// read in one pass, and a field-2 record that appears later, after a different
				// field, enters this case again.
				int num49 = source.FieldNumber;
				do {
					ProtoBuf.SubItemToken token50 = ProtoBuf.ProtoReader.StartSubItem(source);
					// Each element starts from null, so no entry is merged into an existing list
					// item, and entries are added in stream order.
					global::dystopia.protocol.research.Research var51 = Read((global::dystopia.protocol.research.Research)null, source);
					ProtoBuf.ProtoReader.EndSubItem(token50, source);
					var48.Add(var51);
				} while (source.TryReadFieldHeader(num49));
			}
			continue;
			case 3: // obj.training = dystopia.protocol.training.Training;
			if(obj == null) {
				obj = new global::dystopia.protocol.login.OtherCharacter();
				ProtoBuf.ProtoReader.NoteObject(obj, source);
			}
			{
				global::dystopia.protocol.training.Training var52;
				// read
				global::dystopia.protocol.training.Training var53 = obj.training;
				ProtoBuf.SubItemToken token54 = ProtoBuf.ProtoReader.StartSubItem(source);
				var52 = Read(var53, source);
				ProtoBuf.ProtoReader.EndSubItem(token54, source);
				if (var52 != null) {
					obj.training = var52;
				}
			}
			continue;
			case 4: // obj.stages = Repeat(System.Collections.Generic.List`1[[dystopia.protocol.stage.Stage, protodll, Version=0.0.0.0, Culture=neutral, PublicKeyToken=null]]);
			if(obj == null) {
				obj = new global::dystopia.protocol.login.OtherCharacter();
				ProtoBuf.ProtoReader.NoteObject(obj, source);
			}
			{
				System.Collections.Generic.List<global::dystopia.protocol.stage.Stage> list55;
				// read
				list55 = obj.stages;
				if (list55 == null) {
					list55 = new System.Collections.Generic.List<global::dystopia.protocol.stage.Stage>();
				}
				// Same run-reading pattern as the research list, here for stages under field 4.
				int num56 = source.FieldNumber;
				do {
					ProtoBuf.SubItemToken token57 = ProtoBuf.ProtoReader.StartSubItem(source);
					global::dystopia.protocol.stage.Stage var58 = Read((global::dystopia.protocol.stage.Stage)null, source);
					ProtoBuf.ProtoReader.EndSubItem(token57, source);
					list55.Add(var58);
				} while (source.TryReadFieldHeader(num56));
			}
			continue;
			// Field numbers other than 1 to 4 are kept as extension data.
			default:
			if(obj == null) {
				obj = new global::dystopia.protocol.login.OtherCharacter();
				ProtoBuf.ProtoReader.NoteObject(obj, source);
			}
			source.AppendExtensionData((ProtoBuf.IExtensible)obj);
			break;
		}
		}
		// An empty OtherCharacter message still yields a new instance.
		if(obj == null) {
			obj = new global::dystopia.protocol.login.OtherCharacter();
			ProtoBuf.ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}
/// <summary>
/// QAttendance has no mapped fields, so its encoding consists only of the extension data the
/// instance carries; an instance with none adds nothing to dest.
/// </summary>
private static void Write(global::dystopia.protocol.login.QAttendance obj, ProtoBuf.ProtoWriter dest) {
		if(obj.GetType() != typeof(global::dystopia.protocol.login.QAttendance)) ThrowUnexpectedSubtype(typeof(global::dystopia.protocol.login.QAttendance), obj.GetType());
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
	}

	/// <summary>
	/// With no known field numbers, every field that arrives falls to the default case and is kept
	/// as extension data, and a stream with no fields still yields a new QAttendance.
	/// </summary>
	private static global::dystopia.protocol.login.QAttendance Read(global::dystopia.protocol.login.QAttendance obj, ProtoBuf.ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
		switch (num) {
			default:
			if(obj == null) {
				obj = new global::dystopia.protocol.login.QAttendance();
				ProtoBuf.ProtoReader.NoteObject(obj, source);
			}
			source.AppendExtensionData((ProtoBuf.IExtensible)obj);
			break;
		}
		}
		if(obj == null) {
			obj = new global::dystopia.protocol.login.QAttendance();
			ProtoBuf.ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}
}
