public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Serializes a QReinforceItem into the writer as protobuf fields 1 to 3, in ascending order.
	/// Each present sub-message is written as a length-delimited block: a field header with
	/// WireType.String, then StartSubItem, the nested Write overload, and EndSubItem. The caller
	/// must pass a non-null message, because message.GetType() is evaluated before any check.
	/// </summary>
	private static void Write(dystopia.protocol.inventory.QReinforceItem message, ProtoBuf.ProtoWriter writer)
	{
		// Only the exact runtime type is accepted. A subclass instance makes
		// ThrowUnexpectedSubtype throw, because this writer knows only the three fields of
		// QReinforceItem.
		if (message.GetType() != typeof(global::dystopia.protocol.inventory.QReinforceItem))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dystopia.protocol.inventory.QReinforceItem), message.GetType());
		}
		global::dystopia.protocol.item.Item reinforce_item = message.reinforce_item;
		// A null reinforce_item writes nothing, so field 1 is simply absent on the wire. The
		// reader then leaves that property as it was.
		if (reinforce_item != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			// StartSubItem returns a token that EndSubItem must receive, with the nested Write in
			// between. That pairing sets up the length prefix of the block, so the three calls
			// must stay together and in this order.
			ProtoBuf.SubItemToken value = ProtoBuf.ProtoWriter.StartSubItem(reinforce_item, writer);
			ProtoBufDLL.Write(reinforce_item, writer);
			ProtoBuf.ProtoWriter.EndSubItem(value, writer);
		}
		global::System.Collections.Generic.List<global::dystopia.protocol.item.Item> material_items = message.material_items;
		if (material_items != null)
		{
			global::System.Collections.Generic.List<global::dystopia.protocol.item.Item> list = material_items;
			// Each list element is written as a separate field-2 entry rather than one packed
			// block. For example, three material items produce three field-2 headers, each
			// followed by its own length-delimited Item.
			foreach (global::dystopia.protocol.item.Item current in list)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken value2 = ProtoBuf.ProtoWriter.StartSubItem(current, writer);
				ProtoBufDLL.Write(current, writer);
				ProtoBuf.ProtoWriter.EndSubItem(value2, writer);
			}
		}
		global::dystopia.protocol.constant.Cost cost = message.cost;
		if (cost != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken value3 = ProtoBuf.ProtoWriter.StartSubItem(cost, writer);
			ProtoBufDLL.Write(cost, writer);
			ProtoBuf.ProtoWriter.EndSubItem(value3, writer);
		}
		// Appends any unknown fields kept from an earlier read, after the known fields. This lets
		// data the model does not recognize survive a read and a later write.
		ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
	}
	/// <summary>
	/// Reads fields until ReadFieldHeader returns 0, which marks the end of the current message or
	/// sub-item. The fields are merged into the message passed in, or into a new instance if that
	/// message is null. Every branch creates the instance lazily and registers it with NoteObject
	/// before using it.
	/// </summary>
	private static global::dystopia.protocol.inventory.QReinforceItem Read(global::dystopia.protocol.inventory.QReinforceItem message, ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						// Any field number other than 1, 2 or 3 is kept as extension data rather
						// than dropped. The message's AppendExtensionData can then write it out
						// again later.
						if (message == null)
						{
							global::dystopia.protocol.inventory.QReinforceItem qReinforceItem = new global::dystopia.protocol.inventory.QReinforceItem();
							ProtoBuf.ProtoReader.NoteObject(qReinforceItem, reader);
							message = qReinforceItem;
						}
						reader.AppendExtensionData(message);
					}
					else
					{
						if (message == null)
						{
							global::dystopia.protocol.inventory.QReinforceItem qReinforceItem2 = new global::dystopia.protocol.inventory.QReinforceItem();
							ProtoBuf.ProtoReader.NoteObject(qReinforceItem2, reader);
							message = qReinforceItem2;
						}
						// The current cost is handed to the nested Read, so a repeated field 3
						// merges into the existing Cost instead of replacing it. The property is
						// overwritten only when the nested Read returns a non-null result.
						global::dystopia.protocol.constant.Cost cost = message.cost;
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
						global::dystopia.protocol.constant.Cost cost2 = ProtoBufDLL.Read(cost, reader);
						ProtoBuf.ProtoReader.EndSubItem(token, reader);
						global::dystopia.protocol.constant.Cost cost3 = cost2;
						if (cost3 != null)
						{
							message.cost = cost3;
						}
					}
				}
				else
				{
					if (message == null)
					{
						global::dystopia.protocol.inventory.QReinforceItem qReinforceItem3 = new global::dystopia.protocol.inventory.QReinforceItem();
						ProtoBuf.ProtoReader.NoteObject(qReinforceItem3, reader);
						message = qReinforceItem3;
					}
					global::System.Collections.Generic.List<global::dystopia.protocol.item.Item> list = message.material_items;
					if (list == null)
					{
						list = new global::System.Collections.Generic.List<global::dystopia.protocol.item.Item>();
					}
					// The field number is saved so the do/while can keep consuming entries of
					// field 2 that follow one another. Each Item is read with a null target, so
					// every entry becomes a new element.
					int fieldNumber = reader.FieldNumber;
					// TryReadFieldHeader consumes the next header only if it carries the same
					// field number. For example, the sequence 2,2,3,2 reads two items here, then
					// cost, then comes back to this branch for the last item.
					do
					{
						global::System.Collections.Generic.List<global::dystopia.protocol.item.Item> target = list;
						ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(reader);
						global::dystopia.protocol.item.Item item = ProtoBufDLL.Read((global::dystopia.protocol.item.Item)null, reader);
						ProtoBuf.ProtoReader.EndSubItem(token2, reader);
						target.Add(item);
					}
					while (reader.TryReadFieldHeader(fieldNumber));
				}
			}
			else
			{
				if (message == null)
				{
					global::dystopia.protocol.inventory.QReinforceItem qReinforceItem4 = new global::dystopia.protocol.inventory.QReinforceItem();
					ProtoBuf.ProtoReader.NoteObject(qReinforceItem4, reader);
					message = qReinforceItem4;
				}
				// Field 1 uses the same merge rule as cost: an existing reinforce_item is extended
				// in place by the nested Read.
				global::dystopia.protocol.item.Item reinforce_item = message.reinforce_item;
				ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoReader.StartSubItem(reader);
				global::dystopia.protocol.item.Item item2 = ProtoBufDLL.Read(reinforce_item, reader);
				ProtoBuf.ProtoReader.EndSubItem(token3, reader);
				global::dystopia.protocol.item.Item item3 = item2;
				if (item3 != null)
				{
					message.reinforce_item = item3;
				}
			}
		}
		// Input with no fields at all still yields a fresh, registered instance. Callers therefore
		// get a message object back rather than null.
		if (message == null)
		{
			global::dystopia.protocol.inventory.QReinforceItem qReinforceItem5 = new global::dystopia.protocol.inventory.QReinforceItem();
			ProtoBuf.ProtoReader.NoteObject(qReinforceItem5, reader);
			message = qReinforceItem5;
		}
		return message;
	}
	/// <summary>
	/// Serializes QSellItems, whose only known field is the repeated items list, as field 1. It
	/// uses the same exact-type check and the same length-delimited block per element as the other
	/// writers.
	/// </summary>
	private static void Write(dystopia.protocol.inventory.QSellItems message, ProtoBuf.ProtoWriter writer)
	{
		if (message.GetType() != typeof(global::dystopia.protocol.inventory.QSellItems))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dystopia.protocol.inventory.QSellItems), message.GetType());
		}
		global::System.Collections.Generic.List<global::dystopia.protocol.item.Item> items = message.items;
		if (items != null)
		{
			global::System.Collections.Generic.List<global::dystopia.protocol.item.Item> list = items;
			// A null list and an empty list look the same on the wire: no field-1 entries are
			// written at all.
			foreach (global::dystopia.protocol.item.Item current in list)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken value = ProtoBuf.ProtoWriter.StartSubItem(current, writer);
				ProtoBufDLL.Write(current, writer);
				ProtoBuf.ProtoWriter.EndSubItem(value, writer);
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
	}
	/// <summary>
	/// Mirrors the QSellItems writer. Field 1 entries are read as Items, and every other field
	/// number goes into extension data. The loop stops when ReadFieldHeader returns 0.
	/// </summary>
	private static global::dystopia.protocol.inventory.QSellItems Read(global::dystopia.protocol.inventory.QSellItems message, ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (message == null)
				{
					global::dystopia.protocol.inventory.QSellItems qSellItems = new global::dystopia.protocol.inventory.QSellItems();
					ProtoBuf.ProtoReader.NoteObject(qSellItems, reader);
					message = qSellItems;
				}
				reader.AppendExtensionData(message);
			}
			else
			{
				if (message == null)
				{
					global::dystopia.protocol.inventory.QSellItems qSellItems2 = new global::dystopia.protocol.inventory.QSellItems();
					ProtoBuf.ProtoReader.NoteObject(qSellItems2, reader);
					message = qSellItems2;
				}
				global::System.Collections.Generic.List<global::dystopia.protocol.item.Item> list = message.items;
				if (list == null)
				{
					list = new global::System.Collections.Generic.List<global::dystopia.protocol.item.Item>();
				}
				// Consecutive field-1 entries are consumed in one pass by TryReadFieldHeader.
				// Entries that come later, separated by another field, re-enter this branch from
				// the outer loop.
				int fieldNumber = reader.FieldNumber;
				do
				{
					global::System.Collections.Generic.List<global::dystopia.protocol.item.Item> target = list;
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					global::dystopia.protocol.item.Item item = ProtoBufDLL.Read((global::dystopia.protocol.item.Item)null, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					target.Add(item);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
			}
		}
		// Reached only when no field was present, so a zero-length payload still returns a new
		// QSellItems.
		if (message == null)
		{
			global::dystopia.protocol.inventory.QSellItems qSellItems3 = new global::dystopia.protocol.inventory.QSellItems();
			ProtoBuf.ProtoReader.NoteObject(qSellItems3, reader);
			message = qSellItems3;
		}
		return message;
	}
	/// <summary>
	/// Serializes QTransferItem with fields 1 to 4. Field 3 is a list of ints, while the other
	/// three fields are nested messages, skipped when null.
	/// </summary>
	private static void Write(dystopia.protocol.inventory.QTransferItem message, ProtoBuf.ProtoWriter writer)
	{
		if (message.GetType() != typeof(global::dystopia.protocol.inventory.QTransferItem))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dystopia.protocol.inventory.QTransferItem), message.GetType());
		}
		global::dystopia.protocol.item.Item transfer_item = message.transfer_item;
		if (transfer_item != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken value = ProtoBuf.ProtoWriter.StartSubItem(transfer_item, writer);
			ProtoBufDLL.Write(transfer_item, writer);
			ProtoBuf.ProtoWriter.EndSubItem(value, writer);
		}
		global::dystopia.protocol.item.Item transfer_material_item = message.transfer_material_item;
		if (transfer_material_item != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken value2 = ProtoBuf.ProtoWriter.StartSubItem(transfer_material_item, writer);
			ProtoBufDLL.Write(transfer_material_item, writer);
			ProtoBuf.ProtoWriter.EndSubItem(value2, writer);
		}
		// The integer ids are written unpacked: each value gets its own field-3 header with
		// WireType.Variant. For example, ids 5 and 300 produce two headers, followed by the
		// varints 05 and AC 02.
		global::System.Collections.Generic.List<int> material_item_ids = message.material_item_ids;
		if (material_item_ids != null)
		{
			global::System.Collections.Generic.List<int> list = material_item_ids;
			foreach (int current in list)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(current, writer);
			}
		}
		global::dystopia.protocol.constant.Cost cost = message.cost;
		if (cost != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken value3 = ProtoBuf.ProtoWriter.StartSubItem(cost, writer);
			ProtoBufDLL.Write(cost, writer);
			ProtoBuf.ProtoWriter.EndSubItem(value3, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
	}
	/// <summary>
	/// Reads QTransferItem by dispatching on field numbers 1 to 4. Fields 1, 2 and 4 are nested
	/// messages, merged into any existing value. Field 3 accepts both packed and unpacked integers,
	/// and every other number is kept as extension data.
	/// </summary>
	private static global::dystopia.protocol.inventory.QTransferItem Read(global::dystopia.protocol.inventory.QTransferItem message, ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (num != 4)
						{
							if (message == null)
							{
								global::dystopia.protocol.inventory.QTransferItem qTransferItem = new global::dystopia.protocol.inventory.QTransferItem();
								ProtoBuf.ProtoReader.NoteObject(qTransferItem, reader);
								message = qTransferItem;
							}
							reader.AppendExtensionData(message);
						}
						else
						{
							if (message == null)
							{
								global::dystopia.protocol.inventory.QTransferItem qTransferItem2 = new global::dystopia.protocol.inventory.QTransferItem();
								ProtoBuf.ProtoReader.NoteObject(qTransferItem2, reader);
								message = qTransferItem2;
							}
							global::dystopia.protocol.constant.Cost cost = message.cost;
							ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
							global::dystopia.protocol.constant.Cost cost2 = ProtoBufDLL.Read(cost, reader);
							ProtoBuf.ProtoReader.EndSubItem(token, reader);
							global::dystopia.protocol.constant.Cost cost3 = cost2;
							if (cost3 != null)
							{
								message.cost = cost3;
							}
						}
					}
					else
					{
						if (message == null)
						{
							global::dystopia.protocol.inventory.QTransferItem qTransferItem3 = new global::dystopia.protocol.inventory.QTransferItem();
							ProtoBuf.ProtoReader.NoteObject(qTransferItem3, reader);
							message = qTransferItem3;
						}
						global::System.Collections.Generic.List<int> list = message.material_item_ids;
						if (list == null)
						{
							list = new global::System.Collections.Generic.List<int>();
						}
						// A non-length-delimited wire type means unpacked ints, one varint per
						// header. The do/while then reads them until a header with a different
						// field number appears.
						if (reader.WireType != ProtoBuf.WireType.String)
						{
							int fieldNumber = reader.FieldNumber;
							do
							{
								list.Add(reader.ReadInt32());
							}
							while (reader.TryReadFieldHeader(fieldNumber));
						}
						else
						{
							// WireType.String here means a packed block: all the varints share one
							// length prefix. For example, a 3-byte block 05 AC 02 yields 5 and
							// then 300, and HasSubValue stops once the block's bytes are used up.
							// Accepting both forms lets this reader handle either encoding of
							// field 3.
							ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(reader);
							while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
							{
								list.Add(reader.ReadInt32());
							}
							ProtoBuf.ProtoReader.EndSubItem(token2, reader);
						}
					}
				}
				else
				{
					if (message == null)
					{
						global::dystopia.protocol.inventory.QTransferItem qTransferItem4 = new global::dystopia.protocol.inventory.QTransferItem();
						ProtoBuf.ProtoReader.NoteObject(qTransferItem4, reader);
						message = qTransferItem4;
					}
					// transfer_material_item is merged like transfer_item. It is only reassigned
					// when the nested Read returns non-null.
					global::dystopia.protocol.item.Item transfer_material_item = message.transfer_material_item;
					ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoReader.StartSubItem(reader);
					global::dystopia.protocol.item.Item item = ProtoBufDLL.Read(transfer_material_item, reader);
					ProtoBuf.ProtoReader.EndSubItem(token3, reader);
					global::dystopia.protocol.item.Item item2 = item;
					if (item2 != null)
					{
						message.transfer_material_item = item2;
					}
				}
			}
			else
			{
				if (message == null)
				{
					global::dystopia.protocol.inventory.QTransferItem qTransferItem5 = new global::dystopia.protocol.inventory.QTransferItem();
					ProtoBuf.ProtoReader.NoteObject(qTransferItem5, reader);
					message = qTransferItem5;
				}
				global::dystopia.protocol.item.Item transfer_item = message.transfer_item;
				ProtoBuf.SubItemToken token4 = ProtoBuf.ProtoReader.StartSubItem(reader);
				global::dystopia.protocol.item.Item item3 = ProtoBufDLL.Read(transfer_item, reader);
				ProtoBuf.ProtoReader.EndSubItem(token4, reader);
				global::dystopia.protocol.item.Item item4 = item3;
				if (item4 != null)
				{
					message.transfer_item = item4;
				}
			}
		}
		// Guarantees a non-null result even when the input held no fields.
		if (message == null)
		{
			global::dystopia.protocol.inventory.QTransferItem qTransferItem6 = new global::dystopia.protocol.inventory.QTransferItem();
			ProtoBuf.ProtoReader.NoteObject(qTransferItem6, reader);
			message = qTransferItem6;
		}
		return message;
	}
	/// <summary>
	/// Serializes QUnEquipItem with its single optional nested Item as field 1. Unknown extension
	/// data is appended after it.
	/// </summary>
	private static void Write(dystopia.protocol.inventory.QUnEquipItem message, ProtoBuf.ProtoWriter writer)
	{
		if (message.GetType() != typeof(global::dystopia.protocol.inventory.QUnEquipItem))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dystopia.protocol.inventory.QUnEquipItem), message.GetType());
		}
		global::dystopia.protocol.item.Item item = message.item;
		if (item != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken value = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
			ProtoBufDLL.Write(item, writer);
			ProtoBuf.ProtoWriter.EndSubItem(value, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
	}
	/// <summary>
	/// Reads QUnEquipItem by merging every field-1 occurrence into the same item. All other field
	/// numbers are kept as extension data.
	/// </summary>
	private static global::dystopia.protocol.inventory.QUnEquipItem Read(global::dystopia.protocol.inventory.QUnEquipItem message, ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (message == null)
				{
					global::dystopia.protocol.inventory.QUnEquipItem qUnEquipItem = new global::dystopia.protocol.inventory.QUnEquipItem();
					ProtoBuf.ProtoReader.NoteObject(qUnEquipItem, reader);
					message = qUnEquipItem;
				}
				reader.AppendExtensionData(message);
			}
			else
			{
				if (message == null)
				{
					global::dystopia.protocol.inventory.QUnEquipItem qUnEquipItem2 = new global::dystopia.protocol.inventory.QUnEquipItem();
					ProtoBuf.ProtoReader.NoteObject(qUnEquipItem2, reader);
					message = qUnEquipItem2;
				}
				// Passing the existing item to the nested Read means several field-1 entries
				// combine into one Item instead of the last one winning outright.
				global::dystopia.protocol.item.Item item = message.item;
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
				global::dystopia.protocol.item.Item item2 = ProtoBufDLL.Read(item, reader);
				ProtoBuf.ProtoReader.EndSubItem(token, reader);
				global::dystopia.protocol.item.Item item3 = item2;
				if (item3 != null)
				{
					message.item = item3;
				}
			}
		}
		// When the stream was empty, returns a newly created and registered QUnEquipItem.
		if (message == null)
		{
			global::dystopia.protocol.inventory.QUnEquipItem qUnEquipItem3 = new global::dystopia.protocol.inventory.QUnEquipItem();
			ProtoBuf.ProtoReader.NoteObject(qUnEquipItem3, reader);
			message = qUnEquipItem3;
		}
		return message;
	}
}
