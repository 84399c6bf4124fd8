/*
 * Reads and writes three synapse-inventory protocol messages with protobuf-net's ProtoReader and
 * ProtoWriter, as static helpers inside a partial TypeModel. Each Read loops over field headers
 * until the current message ends. It creates the target object when the first field arrives, sends
 * nested messages to the overload matching their static type, and copies unknown fields into
 * extension data. Each Write rejects subclasses and writes every non-null nested message as a
 * length-prefixed sub-item. It appends stored extension data last, so unknown fields survive a
 * read-then-write pass. The packet result enum is written only for the values listed in its
 * switch; any other value throws.
 */
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoBufDLL : TypeModel
{
    /// <summary>
    /// Decodes fields into obj, or into a new instance if obj is null, and returns the object it
    /// filled. A non-null obj is merged into: fields missing from the input keep their current
    /// values. Nested messages go to other Read overloads in this class, each inside its own
    /// StartSubItem/EndSubItem pair.
    /// </summary>
    private static dystopia.protocol.synapseinventory.QEvolutionSynapse Read(dystopia.protocol.synapseinventory.QEvolutionSynapse obj, ProtoReader source)
    {
        int fieldNumber;
        // ReadFieldHeader returns 0 when the current message or sub-item is used up, which ends
        // the loop. When this call runs as a nested read, the bound comes from the caller's
        // StartSubItem, so the loop stops at the sub-message's length and not at the end of the
        // stream.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    {
                        // Creation waits until a field is actually present, so a caller-supplied
                        // obj is filled in place. NoteObject registers the fresh instance with the
                        // reader right after construction, before any of its fields are read.
                        if (obj == null) { obj = new dystopia.protocol.synapseinventory.QEvolutionSynapse(); ProtoReader.NoteObject(obj, source); }
                        // The current synapse is handed to the nested Read so a second occurrence
                        // of field 1 merges into the first one instead of replacing it. This is
                        // the protobuf rule for a repeated singular message field.
                        var tmp = obj.synapse;
                        // StartSubItem reads the length prefix and limits the reader to that many
                        // bytes. The token must be given back to EndSubItem after the nested read,
                        // or the outer loop would stay bounded by the inner message's length.
                        var token = ProtoReader.StartSubItem(source);
                        // The overload is picked at compile time by the static type of tmp, so
                        // this calls the reader for the synapse field's own type, not this method
                        // again.
                        tmp = Read(tmp, source);
                        ProtoReader.EndSubItem(token, source);
                        // The null guard keeps whatever the field already held if the nested
                        // reader hands back null.
                        if (tmp != null) obj.synapse = tmp;
                        break;
                    }
                case 2:
                    {
                        if (obj == null) { obj = new dystopia.protocol.synapseinventory.QEvolutionSynapse(); ProtoReader.NoteObject(obj, source); }
                        // Same merge pattern as field 1: an existing cost object is passed in and
                        // filled further rather than discarded.
                        var tmp = obj.cost;
                        var token = ProtoReader.StartSubItem(source);
                        tmp = Read(tmp, source);
                        ProtoReader.EndSubItem(token, source);
                        if (tmp != null) obj.cost = tmp;
                        break;
                    }
                case 3:
                    {
                        if (obj == null) { obj = new dystopia.protocol.synapseinventory.QEvolutionSynapse(); ProtoReader.NoteObject(obj, source); }
                        // Elements are added to the list that material_items already holds, so
                        // items from several runs of field 3 pile up in the same list rather than
                        // replacing it.
                        var tmp = obj.material_items;
                        if (tmp == null) { tmp = new global::System.Collections.Generic.List<dystopia.protocol.item.Item>(); }
                        // The field number is saved so TryReadFieldHeader only consumes the next
                        // header when it is field 3 again. For headers 3, 3, 1 the do-loop adds
                        // two items. The header for field 1 is left unconsumed for the outer while
                        // loop to read.
                        int field = source.FieldNumber;
                        do
                        {
                            // Each element is its own length-delimited sub-message. Every pass
                            // needs its own StartSubItem/EndSubItem pair so the reader is bounded
                            // to exactly one item.
                            var tmpToken = ProtoReader.StartSubItem(source);
                            // A null target is passed, so every element is read into a fresh Item
                            // and never merged into the previous element.
                            var item = Read((dystopia.protocol.item.Item)null, source);
                            ProtoReader.EndSubItem(tmpToken, source);
                            tmp.Add(item);
                        }
                        while (source.TryReadFieldHeader(field));
                        break;
                    }
                default:
                    {
                        // Unknown field numbers are not dropped. AppendExtensionData stores the
                        // raw field in obj, so the object has to exist first, which is why
                        // creation is repeated here.
                        if (obj == null) { obj = new dystopia.protocol.synapseinventory.QEvolutionSynapse(); ProtoReader.NoteObject(obj, source); }
                        // protobuf-net's AppendExtensionData takes an IExtensible, so this
                        // compiles only because the message type implements it. The stored bytes
                        // are what Write later passes on through ProtoWriter.AppendExtensionData.
                        source.AppendExtensionData(obj);
                        break;
                    }
            }
        // An empty message, with no fields at all, still yields a new registered instance, so
        // callers of this Read get an object back even for empty input.
        if (obj == null) { obj = new dystopia.protocol.synapseinventory.QEvolutionSynapse(); ProtoReader.NoteObject(obj, source); }
        return obj;
    }
    /// <summary>
    /// Writes the known fields of a QReinforceSynapse in field-number order, then any stored
    /// extension data. obj must not be null, because GetType is called on it before anything else.
    /// The field numbers 1 and 2 match the cases in the Read overload for the same type below.
    /// </summary>
    private static void Write(dystopia.protocol.synapseinventory.QReinforceSynapse obj, ProtoWriter dest)
    {
        // The check compares exact types. A subclass instance would lose its extra members,
        // because only this type's fields are written, so ThrowUnexpectedSubtype rejects it
        // instead of writing it silently.
        var __type = obj.GetType();
        if (__type != typeof(dystopia.protocol.synapseinventory.QReinforceSynapse))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.synapseinventory.QReinforceSynapse), __type);
        }
        {
            var val = obj.synapse;
            // A null nested message writes nothing, not even a header. On reading, the missing
            // field leaves the target's existing value in place, because Read only assigns when it
            // sees the field.
            if (val != null)
            {
                // WireType.String is protobuf's length-delimited wire type, used here for an
                // embedded message. The length itself is filled in by the sub-item calls that
                // follow.
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                // StartSubItem reserves room for the length prefix and EndSubItem fills it in once
                // the nested Write has finished. Both calls must stay paired around the nested
                // Write, or the prefix would not match the bytes written.
                var token = ProtoWriter.StartSubItem(val, dest);
                // The overload is resolved by the static type of val, so this writes the synapse
                // field's type using its own Write method.
                Write(val, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        {
            var val = obj.cost;
            if (val != null)
            {
                // Field 2 uses the same length-delimited layout as field 1. A reader that sees it
                // feeds it into the cost field's type.
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                var token = ProtoWriter.StartSubItem(val, dest);
                Write(val, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        // Extension data goes after all known fields. Any unknown fields captured by an earlier
        // Read are written back, so data this class cannot decode still passes through a read and
        // write.
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads a QReinforceSynapse with the same rules as the QEvolutionSynapse reader above. There
    /// is no list field, only nested messages in fields 1 and 2, plus extension data for any other
    /// field number.
    /// </summary>
    private static dystopia.protocol.synapseinventory.QReinforceSynapse Read(dystopia.protocol.synapseinventory.QReinforceSynapse obj, ProtoReader source)
    {
        int fieldNumber;
        // Stops at the end of the current message or sub-item, as bounded by the caller's
        // StartSubItem when this is a nested read.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    {
                        // The instance is created only when a field arrives, so a non-null obj
                        // passed in by the caller is updated in place.
                        if (obj == null) { obj = new dystopia.protocol.synapseinventory.QReinforceSynapse(); ProtoReader.NoteObject(obj, source); }
                        var tmp = obj.synapse;
                        var token = ProtoReader.StartSubItem(source);
                        // The current synapse value is passed in, so repeated field 1 occurrences
                        // merge into one object, following protobuf's merge rule for message
                        // fields.
                        tmp = Read(tmp, source);
                        ProtoReader.EndSubItem(token, source);
                        if (tmp != null) obj.synapse = tmp;
                        break;
                    }
                case 2:
                    {
                        if (obj == null) { obj = new dystopia.protocol.synapseinventory.QReinforceSynapse(); ProtoReader.NoteObject(obj, source); }
                        // The cost field follows the same merge-and-keep-if-null pattern as field
                        // 1.
                        var tmp = obj.cost;
                        var token = ProtoReader.StartSubItem(source);
                        tmp = Read(tmp, source);
                        ProtoReader.EndSubItem(token, source);
                        if (tmp != null) obj.cost = tmp;
                        break;
                    }
                default:
                    {
                        // Unknown fields are stored on the object so that the Write method above
                        // can pass them on unchanged.
                        if (obj == null) { obj = new dystopia.protocol.synapseinventory.QReinforceSynapse(); ProtoReader.NoteObject(obj, source); }
                        source.AppendExtensionData(obj);
                        break;
                    }
            }
        // Guarantees a non-null result for an empty message, matching the behaviour of the
        // QEvolutionSynapse reader.
        if (obj == null) { obj = new dystopia.protocol.synapseinventory.QReinforceSynapse(); ProtoReader.NoteObject(obj, source); }
        return obj;
    }
    /// <summary>
    /// Writes the response message. Field 1, the packet result, is always written; fields 2
    /// (wallet) and 3 (synapse inventory) are written only when set; extension data comes last. obj
    /// must not be null, since GetType is called on it first.
    /// </summary>
    private static void Write(dystopia.protocol.synapseinventory.RBuySynapseSlot obj, ProtoWriter dest)
    {
        var __type = obj.GetType();
        // Only the exact type is accepted; a subclass instance throws before any bytes are
        // written.
        if (__type != typeof(dystopia.protocol.synapseinventory.RBuySynapseSlot))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.synapseinventory.RBuySynapseSlot), __type);
        }
        {
            // The header is written before the value is checked, so field 1 is on the wire even
            // when result is 0. This differs from the nested fields below, which are left out when
            // null.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            var val = obj.result;
            // Zero is tested first and written straight away, so the common zero value skips the
            // long switch.
            if (val == (dystopia.protocol.packetresult.PACKETRESULT)0) ProtoWriter.WriteInt32(0, dest);
            else
                switch (val)
                {
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-1): ProtoWriter.WriteInt32(-1, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-2): ProtoWriter.WriteInt32(-2, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-3): ProtoWriter.WriteInt32(-3, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-10): ProtoWriter.WriteInt32(-10, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-11): ProtoWriter.WriteInt32(-11, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-12): ProtoWriter.WriteInt32(-12, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-13): ProtoWriter.WriteInt32(-13, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-14): ProtoWriter.WriteInt32(-14, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-15): ProtoWriter.WriteInt32(-15, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-16): ProtoWriter.WriteInt32(-16, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-17): ProtoWriter.WriteInt32(-17, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-18): ProtoWriter.WriteInt32(-18, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-19): ProtoWriter.WriteInt32(-19, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-20): ProtoWriter.WriteInt32(-20, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-21): ProtoWriter.WriteInt32(-21, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-22): ProtoWriter.WriteInt32(-22, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-23): ProtoWriter.WriteInt32(-23, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-24): ProtoWriter.WriteInt32(-24, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-25): ProtoWriter.WriteInt32(-25, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-26): ProtoWriter.WriteInt32(-26, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-27): ProtoWriter.WriteInt32(-27, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-28): ProtoWriter.WriteInt32(-28, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-29): ProtoWriter.WriteInt32(-29, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-30): ProtoWriter.WriteInt32(-30, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-31): ProtoWriter.WriteInt32(-31, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-32): ProtoWriter.WriteInt32(-32, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-33): ProtoWriter.WriteInt32(-33, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-34): ProtoWriter.WriteInt32(-34, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-35): ProtoWriter.WriteInt32(-35, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-36): ProtoWriter.WriteInt32(-36, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-37): ProtoWriter.WriteInt32(-37, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-38): ProtoWriter.WriteInt32(-38, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-100): ProtoWriter.WriteInt32(-100, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-101): ProtoWriter.WriteInt32(-101, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-200): ProtoWriter.WriteInt32(-200, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-201): ProtoWriter.WriteInt32(-201, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-300): ProtoWriter.WriteInt32(-300, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-301): ProtoWriter.WriteInt32(-301, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-302): ProtoWriter.WriteInt32(-302, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-303): ProtoWriter.WriteInt32(-303, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-304): ProtoWriter.WriteInt32(-304, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-305): ProtoWriter.WriteInt32(-305, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-400): ProtoWriter.WriteInt32(-400, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-401): ProtoWriter.WriteInt32(-401, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-402): ProtoWriter.WriteInt32(-402, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(500): ProtoWriter.WriteInt32(500, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-501): ProtoWriter.WriteInt32(-501, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-502): ProtoWriter.WriteInt32(-502, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-503): ProtoWriter.WriteInt32(-503, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-504): ProtoWriter.WriteInt32(-504, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-505): ProtoWriter.WriteInt32(-505, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-506): ProtoWriter.WriteInt32(-506, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-507): ProtoWriter.WriteInt32(-507, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-600): ProtoWriter.WriteInt32(-600, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-700): ProtoWriter.WriteInt32(-700, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-800): ProtoWriter.WriteInt32(-800, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-801): ProtoWriter.WriteInt32(-801, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-802): ProtoWriter.WriteInt32(-802, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-803): ProtoWriter.WriteInt32(-803, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-804): ProtoWriter.WriteInt32(-804, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-900): ProtoWriter.WriteInt32(-900, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-901): ProtoWriter.WriteInt32(-901, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-902): ProtoWriter.WriteInt32(-902, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-903): ProtoWriter.WriteInt32(-903, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-1000): ProtoWriter.WriteInt32(-1000, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-1010): ProtoWriter.WriteInt32(-1010, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-1011): ProtoWriter.WriteInt32(-1011, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-1110): ProtoWriter.WriteInt32(-1110, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-1111): ProtoWriter.WriteInt32(-1111, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-1112): ProtoWriter.WriteInt32(-1112, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-1113): ProtoWriter.WriteInt32(-1113, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-1120): ProtoWriter.WriteInt32(-1120, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-1130): ProtoWriter.WriteInt32(-1130, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-1140): ProtoWriter.WriteInt32(-1140, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-1141): ProtoWriter.WriteInt32(-1141, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-1150): ProtoWriter.WriteInt32(-1150, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-1160): ProtoWriter.WriteInt32(-1160, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-1161): ProtoWriter.WriteInt32(-1161, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-1162): ProtoWriter.WriteInt32(-1162, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-1170): ProtoWriter.WriteInt32(-1170, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-1171): ProtoWriter.WriteInt32(-1171, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-1172): ProtoWriter.WriteInt32(-1172, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-1173): ProtoWriter.WriteInt32(-1173, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-1174): ProtoWriter.WriteInt32(-1174, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-1175): ProtoWriter.WriteInt32(-1175, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-1176): ProtoWriter.WriteInt32(-1176, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-1180): ProtoWriter.WriteInt32(-1180, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-1181): ProtoWriter.WriteInt32(-1181, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-1190): ProtoWriter.WriteInt32(-1190, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-1191): ProtoWriter.WriteInt32(-1191, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-1200): ProtoWriter.WriteInt32(-1200, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-1201): ProtoWriter.WriteInt32(-1201, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-1300): ProtoWriter.WriteInt32(-1300, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-1301): ProtoWriter.WriteInt32(-1301, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-1302): ProtoWriter.WriteInt32(-1302, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-1303): ProtoWriter.WriteInt32(-1303, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-1400): ProtoWriter.WriteInt32(-1400, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-1401): ProtoWriter.WriteInt32(-1401, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-1402): ProtoWriter.WriteInt32(-1402, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-1500): ProtoWriter.WriteInt32(-1500, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-1600): ProtoWriter.WriteInt32(-1600, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-1700): ProtoWriter.WriteInt32(-1700, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-1701): ProtoWriter.WriteInt32(-1701, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-1702): ProtoWriter.WriteInt32(-1702, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-1800): ProtoWriter.WriteInt32(-1800, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-1900): ProtoWriter.WriteInt32(-1900, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-1901): ProtoWriter.WriteInt32(-1901, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-1902): ProtoWriter.WriteInt32(-1902, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-2000): ProtoWriter.WriteInt32(-2000, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-2001): ProtoWriter.WriteInt32(-2001, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-2100): ProtoWriter.WriteInt32(-2100, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-2200): ProtoWriter.WriteInt32(-2200, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-2300): ProtoWriter.WriteInt32(-2300, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-2400): ProtoWriter.WriteInt32(-2400, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-2500): ProtoWriter.WriteInt32(-2500, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-2501): ProtoWriter.WriteInt32(-2501, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-2502): ProtoWriter.WriteInt32(-2502, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-2503): ProtoWriter.WriteInt32(-2503, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-2504): ProtoWriter.WriteInt32(-2504, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-2505): ProtoWriter.WriteInt32(-2505, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-2506): ProtoWriter.WriteInt32(-2506, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-2600): ProtoWriter.WriteInt32(-2600, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-2700): ProtoWriter.WriteInt32(-2700, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-2701): ProtoWriter.WriteInt32(-2701, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-2072): ProtoWriter.WriteInt32(-2072, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-2073): ProtoWriter.WriteInt32(-2073, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-2074): ProtoWriter.WriteInt32(-2074, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-2800): ProtoWriter.WriteInt32(-2800, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-2900): ProtoWriter.WriteInt32(-2900, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-2901): ProtoWriter.WriteInt32(-2901, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-2902): ProtoWriter.WriteInt32(-2902, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-2903): ProtoWriter.WriteInt32(-2903, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-2904): ProtoWriter.WriteInt32(-2904, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-2905): ProtoWriter.WriteInt32(-2905, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-2906): ProtoWriter.WriteInt32(-2906, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-2907): ProtoWriter.WriteInt32(-2907, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-2908): ProtoWriter.WriteInt32(-2908, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-2909): ProtoWriter.WriteInt32(-2909, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-2910): ProtoWriter.WriteInt32(-2910, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-2911): ProtoWriter.WriteInt32(-2911, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-2912): ProtoWriter.WriteInt32(-2912, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-2913): ProtoWriter.WriteInt32(-2913, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-2914): ProtoWriter.WriteInt32(-2914, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-2915): ProtoWriter.WriteInt32(-2915, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-3000): ProtoWriter.WriteInt32(-3000, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-3001): ProtoWriter.WriteInt32(-3001, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-3002): ProtoWriter.WriteInt32(-3002, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-3003): ProtoWriter.WriteInt32(-3003, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-3004): ProtoWriter.WriteInt32(-3004, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-3005): ProtoWriter.WriteInt32(-3005, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-3006): ProtoWriter.WriteInt32(-3006, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-3007): ProtoWriter.WriteInt32(-3007, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-3008): ProtoWriter.WriteInt32(-3008, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-3009): ProtoWriter.WriteInt32(-3009, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-3100): ProtoWriter.WriteInt32(-3100, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-3101): ProtoWriter.WriteInt32(-3101, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-3102): ProtoWriter.WriteInt32(-3102, dest); break;
                    case (dystopia.protocol.packetresult.PACKETRESULT)(-3200): ProtoWriter.WriteInt32(-3200, dest); break;
                    // ThrowEnumException throws, so result must hold one of the listed values or
                    // zero before this method is called. By the time it throws, the field 1 header
                    // has already been written to dest.
                    default: ProtoWriter.ThrowEnumException(dest, val); break;
                }
        }
        {
            // The wallet is an embedded message in field 2. It is written only when non-null,
            // using the same length-prefixed sub-item framing as the other nested fields.
            var val = obj.wallet;
            if (val != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                var token = ProtoWriter.StartSubItem(val, dest);
                // Calls the Write overload for the wallet's static type; its output is bounded by
                // the surrounding StartSubItem/EndSubItem pair.
                Write(val, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        {
            // The synapse inventory goes in field 3 under the same rules: a null value writes no
            // header, and a set value is framed as a sub-item.
            var val = obj.synapse_inventory;
            if (val != null)
            {
                // The length-delimited header tells a reader to read field 3 as one embedded
                // message of the length that EndSubItem writes.
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                var token = ProtoWriter.StartSubItem(val, dest);
                Write(val, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        // Any unknown fields stored on the response are written after fields 1 to 3, which keeps
        // them intact when the message is passed on.
        ProtoWriter.AppendExtensionData(obj, dest);
    }
}
