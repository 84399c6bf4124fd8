/*
 * Serializes and deserializes three protocol-buffer messages for a protobuf-net type model: an
 * inventory holding repeated synapse and slot sub-messages, a training record, and a
 * tutorial-completion message. Each Read overload walks field headers until the reader reports
 * none left, creates its target object only when the first field arrives, registers that object
 * with NoteObject, and falls back to an empty object so it never returns null. Each Write overload
 * rejects derived types, omits fields that hold their default value, and then emits any unknown
 * fields kept from an earlier read. Nested messages are decoded by handing the reader to the other
 * Read overloads of this partial class.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoBufDLL : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Passing null builds a new inventory, while passing an existing one merges the stream into
    /// it. Field 1 carries Synapse entries and field 2 carries BuySynapseSlot entries, each as a
    /// length-prefixed sub-message; any other field number is kept as extension data.
    /// </summary>
    private static global::dystopia.protocol.synapseinventory.SynapseInventory Read(global::dystopia.protocol.synapseinventory.SynapseInventory instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns 0 when the current message has no more fields, which ends the
        // loop.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                // NoteObject registers the new object with the reader before any nested read
                // begins.
                if (instance == null)
                {
                    global::dystopia.protocol.synapseinventory.SynapseInventory _ = new global::dystopia.protocol.synapseinventory.SynapseInventory();
                    global::ProtoBuf.ProtoReader.NoteObject(_, source);
                    instance = _;
                }
                // The loop works on the list the instance already holds, so merging into an
                // existing inventory appends to it rather than replacing it.
                List<global::dystopia.protocol.synapse.Synapse> synapses = instance.synapses;
                if (synapses == null)
                    synapses = new List<global::dystopia.protocol.synapse.Synapse>();
                // The field number is remembered so the inner loop can keep consuming entries
                // while the next header repeats it. For example, three consecutive field-1 headers
                // add three synapses in one pass. A header with a different number ends the inner
                // loop and is handled by the outer while.
                int fieldNumber = source.FieldNumber;
                do
                {
                    List<global::dystopia.protocol.synapse.Synapse> list = synapses;
                    // StartSubItem limits the reader to this entry's length prefix. EndSubItem
                    // must follow the nested Read with the same token, or the reader is not
                    // positioned at the next field.
                    ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    List<global::dystopia.protocol.synapse.Synapse> list2 = list;
                    // The typed null selects the Synapse overload and asks it to build a fresh
                    // entry.
                    global::dystopia.protocol.synapse.Synapse _ = Read((global::dystopia.protocol.synapse.Synapse)null, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    list2.Add(_);
                    continue;
                } while (source.TryReadFieldHeader(fieldNumber));
            }
            else if (num == 2)
            {
                if (instance == null)
                {
                    global::dystopia.protocol.synapseinventory.SynapseInventory _ = new global::dystopia.protocol.synapseinventory.SynapseInventory();
                    global::ProtoBuf.ProtoReader.NoteObject(_, source);
                    instance = _;
                }
                List<global::dystopia.protocol.synapse.BuySynapseSlot> buy_slots = instance.buy_slots;
                if (buy_slots == null)
                    buy_slots = new List<global::dystopia.protocol.synapse.BuySynapseSlot>();
                // Slot entries follow the same consecutive-header loop as field 1, but decode
                // through the BuySynapseSlot overload.
                int fieldNumber = source.FieldNumber;
                do
                {
                    List<global::dystopia.protocol.synapse.BuySynapseSlot> list = buy_slots;
                    ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    List<global::dystopia.protocol.synapse.BuySynapseSlot> list2 = list;
                    global::dystopia.protocol.synapse.BuySynapseSlot _ = Read((global::dystopia.protocol.synapse.BuySynapseSlot)null, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    list2.Add(_);
                    continue;
                } while (source.TryReadFieldHeader(fieldNumber));
            }
            else
            {
                if (instance == null)
                {
                    global::dystopia.protocol.synapseinventory.SynapseInventory _ = new global::dystopia.protocol.synapseinventory.SynapseInventory();
                    global::ProtoBuf.ProtoReader.NoteObject(_, source);
                    instance = _;
                }
                // Unknown fields are copied raw onto the instance, so a later Write can emit them
                // again instead of dropping them.
                source.AppendExtensionData(instance);
            }
        }

        // An empty message still yields an object, so callers never receive null.
        if (instance == null)
        {
            global::dystopia.protocol.synapseinventory.SynapseInventory _ = new global::dystopia.protocol.synapseinventory.SynapseInventory();
            global::ProtoBuf.ProtoReader.NoteObject(_, source);
            instance = _;
        }
        return instance;
    }

    private static void Write(global::dystopia.protocol.training.Training item, ProtoBuf.ProtoWriter dest)
    {
        // Only the exact Training type is accepted; an instance of any derived type is rejected
        // through ThrowUnexpectedSubtype.
        var subTypeVal = item.GetType();
        if (subTypeVal != typeof(global::dystopia.protocol.training.Training))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dystopia.protocol.training.Training), subTypeVal);
        {
            // Both null and the empty string are omitted, so field 1 is absent on the wire and a
            // reader leaves training_id as it started.
            string val = item.training_id;
            if (val != null)
            {
                if (val != "")
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            }
        }
        {
            int val = item.start_time;
            // A zero time is not written, so when field 2 is absent a reader keeps start_time at
            // its initial value; end_time below works the same way.
            if (val != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
        }
        {
            int val = item.end_time;
            if (val != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
        }
        {
            // The enum is written as an explicit number per member rather than by casting, so
            // Normal is 0 and Training is 1 on the wire. Any other value, such as an integer cast
            // to the enum, goes to ThrowEnumException.
            global::dystopia.protocol.constant.CharacterStatus val = item.status;
            if (val != default(global::dystopia.protocol.constant.CharacterStatus))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::dystopia.protocol.constant.CharacterStatus tmp19 = val;
                if (tmp19 == global::dystopia.protocol.constant.CharacterStatus.Normal)
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)0, dest);
                }
                else if (tmp19 == global::dystopia.protocol.constant.CharacterStatus.Training)
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)1, dest);
                }
                else
                {
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, val);
                }
            }
        }
        // Fields that Read kept as extension data are replayed after the known fields.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(item, dest);
    }

    /// <summary>
    /// As with the inventory reader, null builds a new Training and a non-null instance is updated
    /// field by field. Fields 1 to 4 map to training_id, start_time, end_time and status.
    /// </summary>
    private static global::dystopia.protocol.training.Training Read(global::dystopia.protocol.training.Training instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        // This local holds the decoded enum only within the call; it is copied to the instance
        // right after each field 4 is read.
        global::dystopia.protocol.constant.CharacterStatus status = default(global::dystopia.protocol.constant.CharacterStatus);

        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if (fieldNumber == 1)
            {
                if (instance == null)
                {
                    global::dystopia.protocol.training.Training _ = new global::dystopia.protocol.training.Training();
                    global::ProtoBuf.ProtoReader.NoteObject(_, source);
                    instance = _;
                }
                string training_id = source.ReadString();

                // A null result leaves the existing training_id untouched.
                if (training_id != null)
                {
                    instance.training_id = training_id;
                }
            }
            else if (fieldNumber == 2)
            {
                if (instance == null)
                {
                    global::dystopia.protocol.training.Training _ = new global::dystopia.protocol.training.Training();
                    global::ProtoBuf.ProtoReader.NoteObject(_, source);
                    instance = _;
                }
                // Unlike Write, a zero read from the wire is still stored, so an explicit zero
                // overwrites a value on a merged instance.
                int start_time = source.ReadInt32();
                instance.start_time = start_time;

            }
            else if (fieldNumber == 3)
            {
                if (instance == null)
                {
                    global::dystopia.protocol.training.Training _ = new global::dystopia.protocol.training.Training();
                    global::ProtoBuf.ProtoReader.NoteObject(_, source);
                    instance = _;
                }
                int end_time = source.ReadInt32();
                instance.end_time = end_time;

            }
            else if (fieldNumber == 4)
            {
                if (instance == null)
                {
                    global::dystopia.protocol.training.Training _ = new global::dystopia.protocol.training.Training();
                    global::ProtoBuf.ProtoReader.NoteObject(_, source);
                    instance = _;
                }
                int statusValue = source.ReadInt32();
                // The mapping mirrors Write, decoding 0 as Normal and 1 as Training. A wire value
                // of 2, for example, is reported through ThrowEnumException instead of being cast
                // into the enum.
                switch (statusValue)
                {
                    case 0:
                        status = global::dystopia.protocol.constant.CharacterStatus.Normal;
                        break;
                    case 1:
                        status = global::dystopia.protocol.constant.CharacterStatus.Training;
                        break;
                    default:
                        source.ThrowEnumException(typeof(global::dystopia.protocol.constant.CharacterStatus), statusValue);
                        break;
                }
                instance.status = status;
            }
            else
            {
                // unwanted data: remember the format, in case we are re-serialized
                if (instance == null)
                {
                    global::dystopia.protocol.training.Training _ = new global::dystopia.protocol.training.Training();
                    global::ProtoBuf.ProtoReader.NoteObject(_, source);
                    instance = _;
                }
                source.AppendExtensionData(instance);
            }
        }

        // This guarantees a non-null result even when the stream held no fields at all.
        if (instance == null)
        {
            global::dystopia.protocol.training.Training _ = new global::dystopia.protocol.training.Training();
            global::ProtoBuf.ProtoReader.NoteObject(_, source);
            instance = _;
        }
        return instance;
    }

    /// <summary>
    /// tutorial_id is written as field 1 and is_skip as field 2, both as varints, and each is
    /// omitted when it holds its default.
    /// </summary>
    private static void Write(global::dystopia.protocol.tutorial.QCompleteTutorial item, ProtoBuf.ProtoWriter dest)
    {
        var subTypeVal = item.GetType();
        if (subTypeVal != typeof(global::dystopia.protocol.tutorial.QCompleteTutorial))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dystopia.protocol.tutorial.QCompleteTutorial), subTypeVal);
        {
            int val = item.tutorial_id;
            if (val != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
        }
        {
            bool val = item.is_skip;
            // false is the default and is omitted, so a reader that sees no field 2 keeps is_skip
            // as it was initialized.
            if (val != default(bool))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(item, dest);
    }

    /// <summary>
    /// The two fields written above are decoded into a new or supplied instance, and unknown fields
    /// are preserved as extension data, as in the other readers.
    /// </summary>
    private static global::dystopia.protocol.tutorial.QCompleteTutorial Read(global::dystopia.protocol.tutorial.QCompleteTutorial instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if (fieldNumber == 1)
            {
                if (instance == null)
                {
                    global::dystopia.protocol.tutorial.QCompleteTutorial _ = new global::dystopia.protocol.tutorial.QCompleteTutorial();
                    global::ProtoBuf.ProtoReader.NoteObject(_, source);
                    instance = _;
                }
                // A zero tutorial_id read from the wire is stored even though Write never emits
                // one.
                int tutorial_id = source.ReadInt32();
                instance.tutorial_id = tutorial_id;

            }
            else if (fieldNumber == 2)
            {
                if (instance == null)
                {
                    global::dystopia.protocol.tutorial.QCompleteTutorial _ = new global::dystopia.protocol.tutorial.QCompleteTutorial();
                    global::ProtoBuf.ProtoReader.NoteObject(_, source);
                    instance = _;
                }
                bool is_skip = source.ReadBoolean();
                instance.is_skip = is_skip;

            }
            else
            {
                // unwanted data: remember the format, in case we are re-serialized
                if (instance == null)
                {
                    global::dystopia.protocol.tutorial.QCompleteTutorial _ = new global::dystopia.protocol.tutorial.QCompleteTutorial();
                    global::ProtoBuf.ProtoReader.NoteObject(_, source);
                    instance = _;
                }
                source.AppendExtensionData(instance);
            }
        }

        // A stream with no fields still produces an empty QCompleteTutorial rather than null.
        if (instance == null)
        {
            global::dystopia.protocol.tutorial.QCompleteTutorial _ = new global::dystopia.protocol.tutorial.QCompleteTutorial();
            global::ProtoBuf.ProtoReader.NoteObject(_, source);
            instance = _;
        }
        return instance;
    }
}
