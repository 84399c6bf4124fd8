/*
 * Converts inventory protocol messages to and from the protobuf wire format through protobuf-net's
 * ProtoWriter and ProtoReader. Each message type has a Write overload and a Read overload. Write
 * emits the fields that are set, wraps nested messages in StartSubItem/EndSubItem so their length
 * prefix is filled in, then appends any stored extension data. Read loops over field headers,
 * creates the message when the first field arrives, fills its members, and keeps unknown fields as
 * extension data. Nested Item and Cost values are passed to the overload chosen by their static
 * type.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoBufDLL : TypeModel
{
        /// <summary>
        /// Serializes an Inventory by writing each element of items as its own length-delimited
        /// field 1 record, in list order. A null list and an empty list both produce no item
        /// records.
        /// </summary>
        private static void Write(dystopia.protocol.inventory.Inventory message, ProtoWriter writer)
        {
            // Only the exact Inventory type is accepted. A derived instance is passed to
            // ThrowUnexpectedSubtype instead of being written as the base type.
            if (message.GetType() != typeof(dystopia.protocol.inventory.Inventory))
                TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.inventory.Inventory), message.GetType());
            var items = message.items;
            if (items != null)
            {
                foreach(var item in items)
                {
                    // WireType.String is the length-delimited wire type. Repeated messages are
                    // never packed, so three items produce three separate field 1 headers, each
                    // followed by one nested Item.
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    // StartSubItem reserves room for the nested message's length and EndSubItem
                    // fills it in after the Item overload has written its bytes. Each token must
                    // be closed by its own EndSubItem before any sibling field is written.
                    var token = ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            // Unknown fields kept from an earlier read are written after the known ones, so a
            // read-then-write round trip keeps them.
            ProtoWriter.AppendExtensionData(message, writer);
        }
        /// <summary>
        /// Merges the fields found in the stream into message, or into a new Inventory if message
        /// is null, and returns that instance. Reading stops when ReadFieldHeader reports no
        /// further field in the current message or sub-item.
        /// </summary>
        private static dystopia.protocol.inventory.Inventory Read(dystopia.protocol.inventory.Inventory message, ProtoReader reader)
        {
            int field;
            // A result of zero or less ends the loop. Each case ends with continue, so control
            // always returns here for the next header.
            while ((field = reader.ReadFieldHeader()) > 0)
                switch (field)
                {
                    case 1:
                        // The instance is created only when a field actually arrives and is
                        // registered with the reader through NoteObject before its members are
                        // filled.
                        if (message == null)
                            ProtoReader.NoteObject(message = new dystopia.protocol.inventory.Inventory(), reader);
                        // Elements are appended after any already present in items, so reading
                        // into a message that has items extends its list rather than replacing it.
                        var items = message.items ?? (new List<dystopia.protocol.item.Item>());
                        // The current field number is kept so the inner loop can take consecutive
                        // records of the same field without returning to the outer switch.
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            var list = items;
                            var token = ProtoReader.StartSubItem(reader);
                            // Each element is read into a new Item (null seed), so no two list
                            // entries share one instance even if their records come one after
                            // another.
                            var item = Read((dystopia.protocol.item.Item)null, reader);
                            ProtoReader.EndSubItem(token, reader);
                            list.Add(item);
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                        continue;
                    default:
                        if (message == null)
                            ProtoReader.NoteObject(message = new dystopia.protocol.inventory.Inventory(), reader);
                        // Unrecognized fields are stored on the message instead of being dropped.
                        // The Write overload emits them again through AppendExtensionData.
                        reader.AppendExtensionData(message);
                        continue;
                }
            // With an empty stream and a null message, a new empty message is still created, so
            // the caller never receives null.
            if (message == null)
                ProtoReader.NoteObject(message = new dystopia.protocol.inventory.Inventory(), reader);
            return message;
        }
        /// <summary>
        /// Writes reevaluate_itemuid as field 1 and choose_stat as field 2, both as varints. Values
        /// equal to their defaults (0 and BEFORE_STAT) are left out of the stream.
        /// </summary>
        private static void Write(dystopia.protocol.inventory.QChooseReevaluateItem message, ProtoWriter writer)
        {
            if (message.GetType() != typeof(dystopia.protocol.inventory.QChooseReevaluateItem))
                TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.inventory.QChooseReevaluateItem), message.GetType());
            int itemUid;
            // Zero counts as unset and is not written. The reader then leaves the member at its
            // default 0, so the round trip gives the same value.
            if ((itemUid = message.reevaluate_itemuid) != default(int))
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                // Int32 values are written as plain varints, so a negative uid takes ten bytes on
                // the wire, while 0 to 127 take one.
                ProtoWriter.WriteInt32(itemUid, writer);
            }
            dystopia.protocol.inventory.QChooseReevaluateItem.ChooseStat chooseStat;
            // BEFORE_STAT is the default and is omitted, so in practice only AFTER_STAT reaches
            // the switch below.
            if ((chooseStat = message.choose_stat) != dystopia.protocol.inventory.QChooseReevaluateItem.ChooseStat.BEFORE_STAT)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                // Members are mapped to wire numbers by name rather than by casting, so the bytes
                // do not depend on the enum's underlying values. A value that matches no member
                // goes to ThrowEnumException.
                switch (chooseStat)
                {
                    case dystopia.protocol.inventory.QChooseReevaluateItem.ChooseStat.BEFORE_STAT:
                        ProtoWriter.WriteInt32(0, writer);
                        break;
                    case dystopia.protocol.inventory.QChooseReevaluateItem.ChooseStat.AFTER_STAT:
                        ProtoWriter.WriteInt32(1, writer);
                        break;
                    default:
                        ProtoWriter.ThrowEnumException(writer, chooseStat);
                        break;
                }
            }
            ProtoWriter.AppendExtensionData(message, writer);
        }
        /// <summary>
        /// Merges fields 1 and 2 into message, or into a new instance, and returns it. Fields that
        /// do not appear keep their current or default values.
        /// </summary>
        private static dystopia.protocol.inventory.QChooseReevaluateItem Read(dystopia.protocol.inventory.QChooseReevaluateItem message, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
                switch (field)
                {
                    case 1:
                        if (message == null)
                            ProtoReader.NoteObject(message = new dystopia.protocol.inventory.QChooseReevaluateItem(), reader);
                        // If field 1 appears more than once, each later value overwrites the
                        // earlier one, so the last one wins.
                        var itemUid = reader.ReadInt32();
                        message.reevaluate_itemuid = itemUid;
                        continue;
                    case 2:
                        if (message == null)
                            ProtoReader.NoteObject(message = new dystopia.protocol.inventory.QChooseReevaluateItem(), reader);
                        // The raw integer is cast first and then checked as an int. 0 becomes
                        // BEFORE_STAT, 1 becomes AFTER_STAT, and any other number, such as 7, is
                        // passed to ThrowEnumException with its numeric value.
                        dystopia.protocol.inventory.QChooseReevaluateItem.ChooseStat chooseStat = (dystopia.protocol.inventory.QChooseReevaluateItem.ChooseStat)reader.ReadInt32();
                        switch ((int)chooseStat)
                        {
                            case 0:
                                chooseStat = dystopia.protocol.inventory.QChooseReevaluateItem.ChooseStat.BEFORE_STAT;
                                break;
                            case 1:
                                chooseStat = dystopia.protocol.inventory.QChooseReevaluateItem.ChooseStat.AFTER_STAT;
                                break;
                            default:
                                reader.ThrowEnumException(typeof(dystopia.protocol.inventory.QChooseReevaluateItem.ChooseStat), (int)chooseStat);
                                break;
                        }
                        message.choose_stat = chooseStat;
                        continue;
                    default:
                        if (message == null)
                            ProtoReader.NoteObject(message = new dystopia.protocol.inventory.QChooseReevaluateItem(), reader);
                        reader.AppendExtensionData(message);
                        continue;
                }
            if (message == null)
                ProtoReader.NoteObject(message = new dystopia.protocol.inventory.QChooseReevaluateItem(), reader);
            return message;
        }
        /// <summary>
        /// Serializes a lone ChooseStat as field 1 with a varint. Unlike the message writer, it
        /// writes BEFORE_STAT as an explicit 0 instead of skipping it.
        /// </summary>
        private static void Write(dystopia.protocol.inventory.QChooseReevaluateItem.ChooseStat value, ProtoWriter writer)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            switch (value)
            {
                case dystopia.protocol.inventory.QChooseReevaluateItem.ChooseStat.BEFORE_STAT:
                    ProtoWriter.WriteInt32(0, writer);
                    break;
                case dystopia.protocol.inventory.QChooseReevaluateItem.ChooseStat.AFTER_STAT:
                    ProtoWriter.WriteInt32(1, writer);
                    break;
                default:
                    ProtoWriter.ThrowEnumException(writer, value);
                    break;
            }
        }
        /// <summary>
        /// Reads one int32 at the reader's current position, so the field header must already have
        /// been consumed. It maps 0 to BEFORE_STAT and 1 to AFTER_STAT, and any other number goes
        /// to ThrowEnumException.
        /// </summary>
        private static dystopia.protocol.inventory.QChooseReevaluateItem.ChooseStat Read(dystopia.protocol.inventory.QChooseReevaluateItem.ChooseStat value, ProtoReader reader)
        {
            // result starts at the enum's default and is replaced only by the two recognized
            // cases.
            dystopia.protocol.inventory.QChooseReevaluateItem.ChooseStat result = default(dystopia.protocol.inventory.QChooseReevaluateItem.ChooseStat);
            int raw = reader.ReadInt32();
            switch (raw)
            {
                case 0:
                    result = dystopia.protocol.inventory.QChooseReevaluateItem.ChooseStat.BEFORE_STAT;
                    break;
                case 1:
                    result = dystopia.protocol.inventory.QChooseReevaluateItem.ChooseStat.AFTER_STAT;
                    break;
                default:
                    reader.ThrowEnumException(typeof(dystopia.protocol.inventory.QChooseReevaluateItem.ChooseStat), raw);
                    break;
            }
            return result;
        }
        /// <summary>
        /// Writes the single nested item as length-delimited field 1. A null item leaves the
        /// message with extension data only.
        /// </summary>
        private static void Write(dystopia.protocol.inventory.QEquipItem message, ProtoWriter writer)
        {
            if (message.GetType() != typeof(dystopia.protocol.inventory.QEquipItem))
                TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.inventory.QEquipItem), message.GetType());
            dystopia.protocol.item.Item item;
            // A null item writes no header at all, so the reader sees field 1 as absent and leaves
            // message.item as it was.
            if ((item = message.item) != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            ProtoWriter.AppendExtensionData(message, writer);
        }
        /// <summary>
        /// Merges field 1 into the message's current item, or creates a new instance if message is
        /// null, and returns the message.
        /// </summary>
        private static dystopia.protocol.inventory.QEquipItem Read(dystopia.protocol.inventory.QEquipItem message, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
                switch (field)
                {
                    case 1:
                        if (message == null)
                            ProtoReader.NoteObject(message = new dystopia.protocol.inventory.QEquipItem(), reader);
                        // The existing Item is passed as the seed, so a second field 1 record
                        // merges into the same Item rather than replacing it. Two records that set
                        // different Item members end up as one Item holding both.
                        var existing = message.item;
                        var token = ProtoReader.StartSubItem(reader);
                        var read = Read(existing, reader);
                        ProtoReader.EndSubItem(token, reader);
                        var item = read;
                        // message.item is replaced only when the nested read gives a non-null
                        // result.
                        if (item != null)
                            message.item = item;
                        continue;
                    default:
                        if (message == null)
                            ProtoReader.NoteObject(message = new dystopia.protocol.inventory.QEquipItem(), reader);
                        reader.AppendExtensionData(message);
                        continue;
                }
            if (message == null)
                ProtoReader.NoteObject(message = new dystopia.protocol.inventory.QEquipItem(), reader);
            return message;
        }
        /// <summary>
        /// Writes evolution_item (field 1, nested), material_item_id (field 2, varint) and cost
        /// (field 3, nested), in field-number order. It skips a null nested value and a zero id.
        /// </summary>
        private static void Write(dystopia.protocol.inventory.QEvolutionItem message, ProtoWriter writer)
        {
            if (message.GetType() != typeof(dystopia.protocol.inventory.QEvolutionItem))
                TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.inventory.QEvolutionItem), message.GetType());
            dystopia.protocol.item.Item evolutionItem;
            // One token variable serves both nested writes. Each Start/End pair finishes before
            // the next begins, so the same variable can be reused.
            ProtoBuf.SubItemToken token;
            if ((evolutionItem = message.evolution_item) != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                token = ProtoWriter.StartSubItem(evolutionItem, writer);
                Write(evolutionItem, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            int materialItemId;
            // A material_item_id of 0 is treated as unset and not written.
            if ((materialItemId = message.material_item_id) != default(int))
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(materialItemId, writer);
            }
            dystopia.protocol.constant.Cost cost;
            if ((cost = message.cost) != null)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                token = ProtoWriter.StartSubItem(cost, writer);
                Write(cost, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            ProtoWriter.AppendExtensionData(message, writer);
        }
        /// <summary>
        /// Reads fields 1 to 3 into message, or into a new instance. Nested evolution_item and cost
        /// records merge into the values already on the message.
        /// </summary>
        private static dystopia.protocol.inventory.QEvolutionItem Read(dystopia.protocol.inventory.QEvolutionItem message, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
                switch (field)
                {
                    case 1:
                        if (message == null)
                            ProtoReader.NoteObject(message = new dystopia.protocol.inventory.QEvolutionItem(), reader);
                        // The current evolution_item is the merge seed, so repeated field 1
                        // records build up one Item.
                        var existingItem = message.evolution_item;
                        var token = ProtoReader.StartSubItem(reader);
                        var readItem = Read(existingItem, reader);
                        ProtoReader.EndSubItem(token, reader);
                        var evolutionItem = readItem;
                        if (evolutionItem != null)
                            message.evolution_item = evolutionItem;
                        continue;
                    case 2:
                        if (message == null)
                            ProtoReader.NoteObject(message = new dystopia.protocol.inventory.QEvolutionItem(), reader);
                        // A repeated field 2 overwrites the earlier value, so the last one wins.
                        var materialItemId = reader.ReadInt32();
                        message.material_item_id = materialItemId;
                        continue;
                    case 3:
                        if (message == null)
                            ProtoReader.NoteObject(message = new dystopia.protocol.inventory.QEvolutionItem(), reader);
                        // The existing cost is passed as the seed, so a repeated field 3 merges
                        // into it through the Cost overload of Read.
                        var existingCost = message.cost;
                        var costToken = ProtoReader.StartSubItem(reader);
                        var readCost = Read(existingCost, reader);
                        ProtoReader.EndSubItem(costToken, reader);
                        var cost = readCost;
                        if (cost != null)
                            message.cost = cost;
                        continue;
                    default:
                        if (message == null)
                            ProtoReader.NoteObject(message = new dystopia.protocol.inventory.QEvolutionItem(), reader);
                        reader.AppendExtensionData(message);
                        continue;
                }
            if (message == null)
                ProtoReader.NoteObject(message = new dystopia.protocol.inventory.QEvolutionItem(), reader);
            return message;
        }
        /// <summary>
        /// Writes cost as nested field 1 and extended_id as varint field 2, skipping a null cost
        /// and a zero id.
        /// </summary>
        private static void Write(dystopia.protocol.inventory.QExtendedInventory message, ProtoWriter writer)
        {
            if (message.GetType() != typeof(dystopia.protocol.inventory.QExtendedInventory))
                TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.inventory.QExtendedInventory), message.GetType());
            dystopia.protocol.constant.Cost cost;
            ProtoBuf.SubItemToken token;
            // With no cost, only extended_id and any extension data are written.
            if ((cost = message.cost) != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                token = ProtoWriter.StartSubItem(cost, writer);
                Write(cost, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            int extendedId;
            if ((extendedId = message.extended_id) != default(int))
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(extendedId, writer);
            }
            ProtoWriter.AppendExtensionData(message, writer);
        }
        /// <summary>
        /// Reads cost (field 1, merged into the current value) and extended_id (field 2, last value
        /// wins) into message, or into a new instance.
        /// </summary>
        private static dystopia.protocol.inventory.QExtendedInventory Read(dystopia.protocol.inventory.QExtendedInventory message, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
                switch (field)
                {
                    case 1:
                        if (message == null)
                            ProtoReader.NoteObject(message = new dystopia.protocol.inventory.QExtendedInventory(), reader);
                        // The current cost seeds the nested read, so several field 1 records merge
                        // into one Cost.
                        var existingCost = message.cost;
                        var token = ProtoReader.StartSubItem(reader);
                        var readCost = Read(existingCost, reader);
                        ProtoReader.EndSubItem(token, reader);
                        var cost = readCost;
                        if (cost != null)
                            message.cost = cost;
                        continue;
                    case 2:
                        if (message == null)
                            ProtoReader.NoteObject(message = new dystopia.protocol.inventory.QExtendedInventory(), reader);
                        var extendedId = reader.ReadInt32();
                        message.extended_id = extendedId;
                        continue;
                    default:
                        if (message == null)
                            ProtoReader.NoteObject(message = new dystopia.protocol.inventory.QExtendedInventory(), reader);
                        reader.AppendExtensionData(message);
                        continue;
                }
            if (message == null)
                ProtoReader.NoteObject(message = new dystopia.protocol.inventory.QExtendedInventory(), reader);
            return message;
        }
        /// <summary>
        /// Writes items as repeated length-delimited field 1 records, one per element in list
        /// order, in the same layout as Inventory. A null or empty list writes none.
        /// </summary>
        private static void Write(dystopia.protocol.inventory.QLockItems message, ProtoWriter writer)
        {
            if (message.GetType() != typeof(dystopia.protocol.inventory.QLockItems))
                TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.inventory.QLockItems), message.GetType());
            var items = message.items;
            // A null list is skipped with no header, which the reader cannot tell apart from an
            // empty list.
            if (items != null)
            {
                foreach(var item in items)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    var token = ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            ProtoWriter.AppendExtensionData(message, writer);
        }
        /// <summary>
        /// Collects every field 1 record into message.items, creating the message if needed, and
        /// returns it.
        /// </summary>
        private static dystopia.protocol.inventory.QLockItems Read(dystopia.protocol.inventory.QLockItems message, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
                switch (field)
                {
                    case 1:
                        if (message == null)
                            ProtoReader.NoteObject(message = new dystopia.protocol.inventory.QLockItems(), reader);
                        var items = message.items ?? (new List<dystopia.protocol.item.Item>());
                        // Consecutive field 1 records are read in the inner loop. A field 1 that
                        // comes back after another field goes through the outer switch again and
                        // is appended to the same list.
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            var list = items;
                            var token = ProtoReader.StartSubItem(reader);
                            // Each element starts from a null seed, so every record gives its own
                            // Item.
                            var item = Read((dystopia.protocol.item.Item)null, reader);
                            ProtoReader.EndSubItem(token, reader);
                            list.Add(item);
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                        continue;
                    default:
                        if (message == null)
                            ProtoReader.NoteObject(message = new dystopia.protocol.inventory.QLockItems(), reader);
                        reader.AppendExtensionData(message);
                        continue;
                }
            if (message == null)
                ProtoReader.NoteObject(message = new dystopia.protocol.inventory.QLockItems(), reader);
            return message;
        }
        /// <summary>
        /// Writes init_itemuid (field 1, varint), cost (field 2, nested) and reevaluate_type (field
        /// 3, varint). It skips 0, null and REEVALUATE, which are the defaults.
        /// </summary>
        private static void Write(dystopia.protocol.inventory.QReevaluateCountInit message, ProtoWriter writer)
        {
            if (message.GetType() != typeof(dystopia.protocol.inventory.QReevaluateCountInit))
                TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.inventory.QReevaluateCountInit), message.GetType());
            int initItemUid;
            if ((initItemUid = message.init_itemuid) != default(int))
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(initItemUid, writer);
            }
            dystopia.protocol.constant.Cost cost;
            if ((cost = message.cost) != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(cost, writer);
                Write(cost, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            dystopia.protocol.inventory.ReevaluateType reevaluateType;
            // REEVALUATE is the default and is not written. REINFORCE_STAT goes out as 1, and any
            // unmapped value goes to ThrowEnumException.
            if ((reevaluateType = message.reevaluate_type) != dystopia.protocol.inventory.ReevaluateType.REEVALUATE)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                switch (reevaluateType)
                {
                    case dystopia.protocol.inventory.ReevaluateType.REEVALUATE:
                        ProtoWriter.WriteInt32(0, writer);
                        break;
                    case dystopia.protocol.inventory.ReevaluateType.REINFORCE_STAT:
                        ProtoWriter.WriteInt32(1, writer);
                        break;
                    default:
                        ProtoWriter.ThrowEnumException(writer, reevaluateType);
                        break;
                }
            }
            ProtoWriter.AppendExtensionData(message, writer);
        }
        /// <summary>
        /// Reads fields 1 to 3 into message, or into a new instance. An absent reevaluate_type
        /// leaves the member at its current value.
        /// </summary>
        private static dystopia.protocol.inventory.QReevaluateCountInit Read(dystopia.protocol.inventory.QReevaluateCountInit message, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
                switch (field)
                {
                    case 1:
                        if (message == null)
                            ProtoReader.NoteObject(message = new dystopia.protocol.inventory.QReevaluateCountInit(), reader);
                        var initItemUid = reader.ReadInt32();
                        message.init_itemuid = initItemUid;
                        continue;
                    case 2:
                        if (message == null)
                            ProtoReader.NoteObject(message = new dystopia.protocol.inventory.QReevaluateCountInit(), reader);
                        // The existing cost seeds the nested read, so repeated field 2 records
                        // merge into one Cost.
                        var existingCost = message.cost;
                        var token = ProtoReader.StartSubItem(reader);
                        var readCost = Read(existingCost, reader);
                        ProtoReader.EndSubItem(token, reader);
                        var cost = readCost;
                        if (cost != null)
                            message.cost = cost;
                        continue;
                    case 3:
                        if (message == null)
                            ProtoReader.NoteObject(message = new dystopia.protocol.inventory.QReevaluateCountInit(), reader);
                        // The raw integer is cast and then checked as an int. 0 becomes
                        // REEVALUATE, 1 becomes REINFORCE_STAT, and any other number is passed to
                        // ThrowEnumException.
                        dystopia.protocol.inventory.ReevaluateType reevaluateType = (dystopia.protocol.inventory.ReevaluateType)reader.ReadInt32();
                        switch ((int)reevaluateType)
                        {
                            case 0:
                                reevaluateType = dystopia.protocol.inventory.ReevaluateType.REEVALUATE;
                                break;
                            case 1:
                                reevaluateType = dystopia.protocol.inventory.ReevaluateType.REINFORCE_STAT;
                                break;
                            default:
                                reader.ThrowEnumException(typeof(dystopia.protocol.inventory.ReevaluateType), (int)reevaluateType);
                                break;
                        }
                        message.reevaluate_type = reevaluateType;
                        continue;
                    default:
                        if (message == null)
                            ProtoReader.NoteObject(message = new dystopia.protocol.inventory.QReevaluateCountInit(), reader);
                        reader.AppendExtensionData(message);
                        continue;
                }
            if (message == null)
                ProtoReader.NoteObject(message = new dystopia.protocol.inventory.QReevaluateCountInit(), reader);
            return message;
        }
        /// <summary>
        /// Writes reevaluate_itemuid (1), reevaluate_item_index (2), cost (3) and reevaluate_type
        /// (4), in field-number order, leaving out zero ints, a null cost and the REEVALUATE
        /// default.
        /// </summary>
        private static void Write(dystopia.protocol.inventory.QReevaluateItem message, ProtoWriter writer)
        {
            if (message.GetType() != typeof(dystopia.protocol.inventory.QReevaluateItem))
                TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.inventory.QReevaluateItem), message.GetType());
            int itemUid;
            if ((itemUid = message.reevaluate_itemuid) != default(int))
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(itemUid, writer);
            }
            int itemIndex;
            // An index of 0 is not written. The reader then keeps the member's default 0, so index
            // 0 still survives a round trip onto a new message.
            if ((itemIndex = message.reevaluate_item_index) != default(int))
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(itemIndex, writer);
            }
            dystopia.protocol.constant.Cost cost;
            if ((cost = message.cost) != null)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(cost, writer);
                Write(cost, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            dystopia.protocol.inventory.ReevaluateType reevaluateType;
            if ((reevaluateType = message.reevaluate_type) != dystopia.protocol.inventory.ReevaluateType.REEVALUATE)
            {
                // The enum uses field 4 here but field 3 in QReevaluateCountInit. Each message
                // keeps its own numbering.
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                switch (reevaluateType)
                {
                    case dystopia.protocol.inventory.ReevaluateType.REEVALUATE:
                        ProtoWriter.WriteInt32(0, writer);
                        break;
                    case dystopia.protocol.inventory.ReevaluateType.REINFORCE_STAT:
                        ProtoWriter.WriteInt32(1, writer);
                        break;
                    default:
                        ProtoWriter.ThrowEnumException(writer, reevaluateType);
                        break;
                }
            }
            ProtoWriter.AppendExtensionData(message, writer);
        }
        /// <summary>
        /// Reads fields 1 to 4 into message, or into a new instance, and returns it. Scalars take
        /// their last value and cost merges into its existing value.
        /// </summary>
        private static dystopia.protocol.inventory.QReevaluateItem Read(dystopia.protocol.inventory.QReevaluateItem message, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
                switch (field)
                {
                    case 1:
                        if (message == null)
                            ProtoReader.NoteObject(message = new dystopia.protocol.inventory.QReevaluateItem(), reader);
                        var itemUid = reader.ReadInt32();
                        message.reevaluate_itemuid = itemUid;
                        continue;
                    case 2:
                        if (message == null)
                            ProtoReader.NoteObject(message = new dystopia.protocol.inventory.QReevaluateItem(), reader);
                        // A repeated field 2 overwrites the earlier value, so the last index wins.
                        var itemIndex = reader.ReadInt32();
                        message.reevaluate_item_index = itemIndex;
                        continue;
                    case 3:
                        if (message == null)
                            ProtoReader.NoteObject(message = new dystopia.protocol.inventory.QReevaluateItem(), reader);
                        var existingCost = message.cost;
                        var token = ProtoReader.StartSubItem(reader);
                        var readCost = Read(existingCost, reader);
                        ProtoReader.EndSubItem(token, reader);
                        var cost = readCost;
                        if (cost != null)
                            message.cost = cost;
                        continue;
                    case 4:
                        if (message == null)
                            ProtoReader.NoteObject(message = new dystopia.protocol.inventory.QReevaluateItem(), reader);
                        // Same mapping as the count-init reader: 0 becomes REEVALUATE, 1 becomes
                        // REINFORCE_STAT, and anything else goes to ThrowEnumException with its
                        // raw value.
                        dystopia.protocol.inventory.ReevaluateType reevaluateType = (dystopia.protocol.inventory.ReevaluateType)reader.ReadInt32();
                        switch ((int)reevaluateType)
                        {
                            case 0:
                                reevaluateType = dystopia.protocol.inventory.ReevaluateType.REEVALUATE;
                                break;
                            case 1:
                                reevaluateType = dystopia.protocol.inventory.ReevaluateType.REINFORCE_STAT;
                                break;
                            default:
                                reader.ThrowEnumException(typeof(dystopia.protocol.inventory.ReevaluateType), (int)reevaluateType);
                                break;
                        }
                        message.reevaluate_type = reevaluateType;
                        continue;
                    default:
                        if (message == null)
                            ProtoReader.NoteObject(message = new dystopia.protocol.inventory.QReevaluateItem(), reader);
                        // Fields other than 1 to 4 are kept as extension data, so writing this
                        // message out again still carries them.
                        reader.AppendExtensionData(message);
                        continue;
                }
            if (message == null)
                ProtoReader.NoteObject(message = new dystopia.protocol.inventory.QReevaluateItem(), reader);
            return message;
        }
}
