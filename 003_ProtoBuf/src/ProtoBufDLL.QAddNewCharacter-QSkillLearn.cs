/*
 * Serializes and deserializes several character and skill request messages to and from the
 * protobuf wire format, as static Write and Read overloads on a custom TypeModel. Each Read loops
 * over field headers until ReadFieldHeader returns 0. It creates the target object lazily, when
 * the first field arrives or at the end, and stores unrecognised field numbers as extension data.
 * Each Write rejects subclasses, emits the known fields with fixed numbers and wire types, then
 * re-emits that extension data. Nested Cost messages go through the Cost overloads of Write and
 * Read, bracketed by a paired StartSubItem and EndSubItem.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoBufDLL : TypeModel
{
		/// <summary>
		/// Fills the passed-in instance, or a new one created on demand, from the reader. Field 1
		/// is the character id enum and field 2 the slot; every other field is kept as extension
		/// data. The result is never null, because an empty message still yields a fresh instance.
		/// </summary>
		private static dystopia.protocol.character.QAddNewCharacter Read(dystopia.protocol.character.QAddNewCharacter instance, ProtoReader source)
		{
			// Scratch value for field 1; each accepted wire value replaces it before it is copied
			// to the instance.
			dystopia.protocol.constant.CharacterId id = (dystopia.protocol.constant.CharacterId)0;
			int num;
			// ReadFieldHeader returns the next field number, or 0 at the end of the message or
			// current sub-item, which ends the loop.
			while ((num = source.ReadFieldHeader()) > 0)
			{
				int num2;
				if (num != 1)
				{
					if (num != 2)
					{
						if (instance == null)
						{
							object obj;
							// NoteObject registers the new object with the reader before its
							// fields are filled, so reference tracking can resolve it; the same
							// pattern repeats in every branch below.
							ProtoReader.NoteObject(obj = new dystopia.protocol.character.QAddNewCharacter(), source);
							instance = (dystopia.protocol.character.QAddNewCharacter)obj;
						}
						// Unknown fields are stored raw on the instance so a later write can emit
						// them again unchanged.
						source.AppendExtensionData(instance);
					}
					else
					{
						if (instance == null)
						{
							object obj2;
							ProtoReader.NoteObject(obj2 = new dystopia.protocol.character.QAddNewCharacter(), source);
							instance = (dystopia.protocol.character.QAddNewCharacter)obj2;
						}
						// The slot is a plain varint int32; if field 2 appears twice, the later
						// value overwrites the earlier one.
						num2 = source.ReadInt32();
						instance.slot = num2;
					}
				}
				else
				{
					if (instance == null)
					{
						object obj3;
						ProtoReader.NoteObject(obj3 = new dystopia.protocol.character.QAddNewCharacter(), source);
						instance = (dystopia.protocol.character.QAddNewCharacter)obj3;
					}
					num2 = source.ReadInt32();
					// Only wire values 0 through 3 are accepted. For example, 2 maps to
					// CharacterId 2, while 4 or -1 reaches ThrowEnumException and aborts the read.
					switch (num2)
					{
					case 0:
						id = (dystopia.protocol.constant.CharacterId)0;
						break;
					case 1:
						id = (dystopia.protocol.constant.CharacterId)1;
						break;
					case 2:
						id = (dystopia.protocol.constant.CharacterId)2;
						break;
					case 3:
						id = (dystopia.protocol.constant.CharacterId)3;
						break;
					default:
						source.ThrowEnumException(typeof(dystopia.protocol.constant.CharacterId), num2);
						break;
					}
					dystopia.protocol.constant.CharacterId character_id = id;
					instance.character_id = character_id;
				}
			}
			// Reached when the message had no fields at all, so callers still get an object
			// holding default values.
			if (instance == null)
			{
				object obj4;
				ProtoReader.NoteObject(obj4 = new dystopia.protocol.character.QAddNewCharacter(), source);
				instance = (dystopia.protocol.character.QAddNewCharacter)obj4;
			}
			return instance;
		}

		/// <summary>
		/// The cost is written as field 2; a null cost writes nothing for that field.
		/// </summary>
		private static void Write(dystopia.protocol.character.QBuyNewSlot instance, ProtoWriter dest)
		{
			// Only the exact type is accepted; a subclass instance makes the write throw instead
			// of silently dropping members this writer does not know.
			if (instance.GetType() != typeof(dystopia.protocol.character.QBuyNewSlot))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.character.QBuyNewSlot), instance.GetType());
			}
			dystopia.protocol.constant.Cost cost = instance.cost;
			if (cost != null)
			{
				// Field 2 with String wire type is a length-prefixed nested message; the
				// StartSubItem/EndSubItem pair brackets the nested Cost write so its length can be
				// recorded.
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(cost, dest);
				Write(cost, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
			ProtoWriter.AppendExtensionData(instance, dest);
		}

		/// <summary>
		/// Field 2 is read as a nested Cost; any other field goes to extension data.
		/// </summary>
		private static dystopia.protocol.character.QBuyNewSlot Read(dystopia.protocol.character.QBuyNewSlot instance, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (num != 2)
				{
					if (instance == null)
					{
						object obj;
						ProtoReader.NoteObject(obj = new dystopia.protocol.character.QBuyNewSlot(), source);
						instance = (dystopia.protocol.character.QBuyNewSlot)obj;
					}
					source.AppendExtensionData(instance);
				}
				else
				{
					if (instance == null)
					{
						object obj2;
						ProtoReader.NoteObject(obj2 = new dystopia.protocol.character.QBuyNewSlot(), source);
						instance = (dystopia.protocol.character.QBuyNewSlot)obj2;
					}
					// The current cost is passed into the Cost reader, so a repeated field 2
					// merges into the existing object rather than starting from scratch.
					dystopia.protocol.constant.Cost cost = instance.cost;
					SubItemToken token = ProtoReader.StartSubItem(source);
					dystopia.protocol.constant.Cost cost2 = Read(cost, source);
					ProtoReader.EndSubItem(token, source);
					dystopia.protocol.constant.Cost cost3 = cost2;
					// A null result leaves any cost already on the instance untouched.
					if (cost3 != null)
					{
						instance.cost = cost3;
					}
				}
			}
			if (instance == null)
			{
				object obj3;
				ProtoReader.NoteObject(obj3 = new dystopia.protocol.character.QBuyNewSlot(), source);
				instance = (dystopia.protocol.character.QBuyNewSlot)obj3;
			}
			return instance;
		}

		/// <summary>
		/// No known fields are written here; only extension data goes out, so an instance without
		/// any produces an empty message.
		/// </summary>
		private static void Write(dystopia.protocol.character.QCharacterList instance, ProtoWriter dest)
		{
			if (instance.GetType() != typeof(dystopia.protocol.character.QCharacterList))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.character.QCharacterList), instance.GetType());
			}
			ProtoWriter.AppendExtensionData(instance, dest);
		}

		/// <summary>
		/// Every field number is unknown to this type, so each one is collected as extension data.
		/// </summary>
		private static dystopia.protocol.character.QCharacterList Read(dystopia.protocol.character.QCharacterList instance, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (instance == null)
				{
					object obj;
					ProtoReader.NoteObject(obj = new dystopia.protocol.character.QCharacterList(), source);
					instance = (dystopia.protocol.character.QCharacterList)obj;
				}
				source.AppendExtensionData(instance);
			}
			if (instance == null)
			{
				object obj2;
				ProtoReader.NoteObject(obj2 = new dystopia.protocol.character.QCharacterList(), source);
				instance = (dystopia.protocol.character.QCharacterList)obj2;
			}
			return instance;
		}

		private static void Write(dystopia.protocol.character.QDeleteCharacter instance, ProtoWriter dest)
		{
			if (instance.GetType() != typeof(dystopia.protocol.character.QDeleteCharacter))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.character.QDeleteCharacter), instance.GetType());
			}
			int slot = instance.slot;
			// A slot of 0 is omitted. A reader that never sees field 1 leaves the slot at its
			// initial value, so 0 still round-trips for a new instance.
			if (slot != 0)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteInt32(slot, dest);
			}
			ProtoWriter.AppendExtensionData(instance, dest);
		}

		private static dystopia.protocol.character.QDeleteCharacter Read(dystopia.protocol.character.QDeleteCharacter instance, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (instance == null)
					{
						object obj;
						ProtoReader.NoteObject(obj = new dystopia.protocol.character.QDeleteCharacter(), source);
						instance = (dystopia.protocol.character.QDeleteCharacter)obj;
					}
					source.AppendExtensionData(instance);
				}
				else
				{
					if (instance == null)
					{
						object obj2;
						ProtoReader.NoteObject(obj2 = new dystopia.protocol.character.QDeleteCharacter(), source);
						instance = (dystopia.protocol.character.QDeleteCharacter)obj2;
					}
					// If field 1 repeats, the last occurrence wins.
					instance.slot = source.ReadInt32();
				}
			}
			if (instance == null)
			{
				object obj3;
				ProtoReader.NoteObject(obj3 = new dystopia.protocol.character.QDeleteCharacter(), source);
				instance = (dystopia.protocol.character.QDeleteCharacter)obj3;
			}
			return instance;
		}

		/// <summary>
		/// Same layout as QDeleteCharacter: the slot is field 1 as a varint and is omitted when 0.
		/// </summary>
		private static void Write(dystopia.protocol.character.QSelectCharacter instance, ProtoWriter dest)
		{
			if (instance.GetType() != typeof(dystopia.protocol.character.QSelectCharacter))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.character.QSelectCharacter), instance.GetType());
			}
			int slot = instance.slot;
			if (slot != 0)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteInt32(slot, dest);
			}
			ProtoWriter.AppendExtensionData(instance, dest);
		}

		/// <summary>
		/// Mirrors the QDeleteCharacter reader, so unknown fields are preserved and the last slot
		/// value wins.
		/// </summary>
		private static dystopia.protocol.character.QSelectCharacter Read(dystopia.protocol.character.QSelectCharacter instance, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (instance == null)
					{
						object obj;
						ProtoReader.NoteObject(obj = new dystopia.protocol.character.QSelectCharacter(), source);
						instance = (dystopia.protocol.character.QSelectCharacter)obj;
					}
					source.AppendExtensionData(instance);
				}
				else
				{
					if (instance == null)
					{
						object obj2;
						ProtoReader.NoteObject(obj2 = new dystopia.protocol.character.QSelectCharacter(), source);
						instance = (dystopia.protocol.character.QSelectCharacter)obj2;
					}
					instance.slot = source.ReadInt32();
				}
			}
			if (instance == null)
			{
				object obj3;
				ProtoReader.NoteObject(obj3 = new dystopia.protocol.character.QSelectCharacter(), source);
				instance = (dystopia.protocol.character.QSelectCharacter)obj3;
			}
			return instance;
		}

		/// <summary>
		/// The cost goes in field 1 and the category in field 2; each is omitted when null or zero
		/// respectively.
		/// </summary>
		private static void Write(dystopia.protocol.character.QSkillInit instance, ProtoWriter dest)
		{
			if (instance.GetType() != typeof(dystopia.protocol.character.QSkillInit))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.character.QSkillInit), instance.GetType());
			}
			dystopia.protocol.constant.Cost cost = instance.cost;
			if (cost != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(cost, dest);
				Write(cost, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
			dystopia.protocol.constant.SkillCategory category = instance.category;
			// Category 0 counts as the default and is not written. Values 1 to 6 are written as
			// the same integer; for example, category 4 becomes varint 4.
			if (category != 0)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				switch (category)
				{
				case (dystopia.protocol.constant.SkillCategory)0:
					ProtoWriter.WriteInt32(0, dest);
					break;
				case (dystopia.protocol.constant.SkillCategory)1:
					ProtoWriter.WriteInt32(1, dest);
					break;
				case (dystopia.protocol.constant.SkillCategory)2:
					ProtoWriter.WriteInt32(2, dest);
					break;
				case (dystopia.protocol.constant.SkillCategory)3:
					ProtoWriter.WriteInt32(3, dest);
					break;
				case (dystopia.protocol.constant.SkillCategory)4:
					ProtoWriter.WriteInt32(4, dest);
					break;
				case (dystopia.protocol.constant.SkillCategory)5:
					ProtoWriter.WriteInt32(5, dest);
					break;
				case (dystopia.protocol.constant.SkillCategory)6:
					ProtoWriter.WriteInt32(6, dest);
					break;
				default:
					// Any value outside 0 to 6, such as one cast from 9, throws rather than
					// writing a number the reader would reject.
					ProtoWriter.ThrowEnumException(dest, category);
					break;
				}
			}
			ProtoWriter.AppendExtensionData(instance, dest);
		}

		/// <summary>
		/// Field 1 is a nested Cost merged into any existing one, and field 2 is the category enum;
		/// other fields become extension data.
		/// </summary>
		private static dystopia.protocol.character.QSkillInit Read(dystopia.protocol.character.QSkillInit instance, ProtoReader source)
		{
			dystopia.protocol.constant.SkillCategory category = (dystopia.protocol.constant.SkillCategory)0;
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (num != 2)
					{
						if (instance == null)
						{
							object obj;
							ProtoReader.NoteObject(obj = new dystopia.protocol.character.QSkillInit(), source);
							instance = (dystopia.protocol.character.QSkillInit)obj;
						}
						source.AppendExtensionData(instance);
					}
					else
					{
						if (instance == null)
						{
							object obj2;
							ProtoReader.NoteObject(obj2 = new dystopia.protocol.character.QSkillInit(), source);
							instance = (dystopia.protocol.character.QSkillInit)obj2;
						}
						// The category accepts wire values 0 to 6 only. For example, 6 gives
						// category 6, while 7 reaches ThrowEnumException and aborts the read.
						int num2 = source.ReadInt32();
						switch (num2)
						{
						case 0:
							category = (dystopia.protocol.constant.SkillCategory)0;
							break;
						case 1:
							category = (dystopia.protocol.constant.SkillCategory)1;
							break;
						case 2:
							category = (dystopia.protocol.constant.SkillCategory)2;
							break;
						case 3:
							category = (dystopia.protocol.constant.SkillCategory)3;
							break;
						case 4:
							category = (dystopia.protocol.constant.SkillCategory)4;
							break;
						case 5:
							category = (dystopia.protocol.constant.SkillCategory)5;
							break;
						case 6:
							category = (dystopia.protocol.constant.SkillCategory)6;
							break;
						default:
							source.ThrowEnumException(typeof(dystopia.protocol.constant.SkillCategory), num2);
							break;
						}
						dystopia.protocol.constant.SkillCategory category2 = category;
						instance.category = category2;
					}
				}
				else
				{
					if (instance == null)
					{
						object obj3;
						ProtoReader.NoteObject(obj3 = new dystopia.protocol.character.QSkillInit(), source);
						instance = (dystopia.protocol.character.QSkillInit)obj3;
					}
					// Same merge pattern as QBuyNewSlot: the existing cost is handed to the Cost
					// reader inside a sub-item, and only a non-null result is stored.
					dystopia.protocol.constant.Cost cost = instance.cost;
					SubItemToken token = ProtoReader.StartSubItem(source);
					dystopia.protocol.constant.Cost cost2 = Read(cost, source);
					ProtoReader.EndSubItem(token, source);
					dystopia.protocol.constant.Cost cost3 = cost2;
					if (cost3 != null)
					{
						instance.cost = cost3;
					}
				}
			}
			if (instance == null)
			{
				object obj4;
				ProtoReader.NoteObject(obj4 = new dystopia.protocol.character.QSkillInit(), source);
				instance = (dystopia.protocol.character.QSkillInit)obj4;
			}
			return instance;
		}

		/// <summary>
		/// Each skill id goes out as its own field 1 entry in list order, not packed into one
		/// block. A null list writes no entries, and the category follows as field 2.
		/// </summary>
		private static void Write(dystopia.protocol.character.QSkillLearn instance, ProtoWriter dest)
		{
			if (instance.GetType() != typeof(dystopia.protocol.character.QSkillLearn))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.character.QSkillLearn), instance.GetType());
			}
			List<string> skill_ids = instance.skill_ids;
			if (skill_ids != null)
			{
				// The explicit enumerator inside try/finally is disposed even when a write throws
				// partway through the list.
				List<string>.Enumerator enumerator = skill_ids.GetEnumerator();
				try
				{
					while (enumerator.MoveNext())
					{
						string text = enumerator.Current;
						ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
						ProtoWriter.WriteString(text, dest);
					}
				}
				finally
				{
					enumerator.Dispose();
				}
			}
			// Same category rule as QSkillInit: 0 is omitted, 1 to 6 are written as varints, and
			// anything else throws.
			dystopia.protocol.constant.SkillCategory category = instance.category;
			if (category != 0)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				switch (category)
				{
				case (dystopia.protocol.constant.SkillCategory)0:
					ProtoWriter.WriteInt32(0, dest);
					break;
				case (dystopia.protocol.constant.SkillCategory)1:
					ProtoWriter.WriteInt32(1, dest);
					break;
				case (dystopia.protocol.constant.SkillCategory)2:
					ProtoWriter.WriteInt32(2, dest);
					break;
				case (dystopia.protocol.constant.SkillCategory)3:
					ProtoWriter.WriteInt32(3, dest);
					break;
				case (dystopia.protocol.constant.SkillCategory)4:
					ProtoWriter.WriteInt32(4, dest);
					break;
				case (dystopia.protocol.constant.SkillCategory)5:
					ProtoWriter.WriteInt32(5, dest);
					break;
				case (dystopia.protocol.constant.SkillCategory)6:
					ProtoWriter.WriteInt32(6, dest);
					break;
				default:
					ProtoWriter.ThrowEnumException(dest, category);
					break;
				}
			}
			ProtoWriter.AppendExtensionData(instance, dest);
		}

		/// <summary>
		/// Field 1 entries are collected as skill id strings, field 2 is the category enum, and
		/// anything else becomes extension data.
		/// </summary>
		private static dystopia.protocol.character.QSkillLearn Read(dystopia.protocol.character.QSkillLearn instance, ProtoReader source)
		{
			dystopia.protocol.constant.SkillCategory category = (dystopia.protocol.constant.SkillCategory)0;
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (num != 2)
					{
						if (instance == null)
						{
							object obj;
							ProtoReader.NoteObject(obj = new dystopia.protocol.character.QSkillLearn(), source);
							instance = (dystopia.protocol.character.QSkillLearn)obj;
						}
						source.AppendExtensionData(instance);
					}
					else
					{
						if (instance == null)
						{
							object obj2;
							ProtoReader.NoteObject(obj2 = new dystopia.protocol.character.QSkillLearn(), source);
							instance = (dystopia.protocol.character.QSkillLearn)obj2;
						}
						int num2 = source.ReadInt32();
						switch (num2)
						{
						case 0:
							category = (dystopia.protocol.constant.SkillCategory)0;
							break;
						case 1:
							category = (dystopia.protocol.constant.SkillCategory)1;
							break;
						case 2:
							category = (dystopia.protocol.constant.SkillCategory)2;
							break;
						case 3:
							category = (dystopia.protocol.constant.SkillCategory)3;
							break;
						case 4:
							category = (dystopia.protocol.constant.SkillCategory)4;
							break;
						case 5:
							category = (dystopia.protocol.constant.SkillCategory)5;
							break;
						case 6:
							category = (dystopia.protocol.constant.SkillCategory)6;
							break;
						default:
							source.ThrowEnumException(typeof(dystopia.protocol.constant.SkillCategory), num2);
							break;
						}
						dystopia.protocol.constant.SkillCategory category2 = category;
						instance.category = category2;
					}
				}
				else
				{
					if (instance == null)
					{
						object obj3;
						ProtoReader.NoteObject(obj3 = new dystopia.protocol.character.QSkillLearn(), source);
						instance = (dystopia.protocol.character.QSkillLearn)obj3;
					}
					// Strings are appended to the instance's existing list rather than replacing
					// it, so reading into an instance adds to the ids already present.
					List<string> skill_ids = instance.skill_ids;
					if (skill_ids == null)
					{
						skill_ids = new List<string>();
					}
					// Captures the field number just read so the loop below can keep consuming
					// consecutive entries of that same field.
					int fieldNumber = source.FieldNumber;
					do
					{
						// TryReadFieldHeader consumes the next header only if it is field 1 again.
						// For example, three ids in a row are read in one pass, while a following
						// field 2 stops this loop and is handled by the outer loop.
						skill_ids.Add(source.ReadString());
					}
					while (source.TryReadFieldHeader(fieldNumber));
				}
			}
			// Covers an empty message, so a non-null QSkillLearn is always returned.
			if (instance == null)
			{
				object obj4;
				ProtoReader.NoteObject(obj4 = new dystopia.protocol.character.QSkillLearn(), source);
				instance = (dystopia.protocol.character.QSkillLearn)obj4;
			}
			return instance;
		}
	}
