/*
 * Builds an RMyinfo object from a protobuf-net ProtoReader by reading field headers one at a time
 * until the reader reports the end of the current message, and routing each field number to the
 * member it fills. Numbers 1 to 18 are decoded into typed members: scalars are overwritten,
 * repeated fields are appended element by element, and single nested messages are merged through
 * the matching Read overload of this partial class. Any other field number is kept as extension
 * data instead of being dropped. The object is created lazily on the first field or at the end,
 * and registered with the reader through NoteObject each time it is created. Field 1 is an integer
 * that is turned into a PACKETRESULT only through an explicit table of known values.
 */
using System;
using ProtoBuf.Meta;

public sealed partial class ProtoBufDLL : TypeModel
{
    /// <summary>
    /// Reads one RMyinfo message from source, merging into instance when one is given and creating
    /// a new one otherwise; it returns a non-null object on every normal exit. Reading stops when
    /// ReadFieldHeader returns 0, which happens both at the end of the stream and at the end of an
    /// enclosing sub-item. That lets the same method decode a top-level message or one nested
    /// inside another message that has already called StartSubItem. The caller must then call
    /// EndSubItem itself.
    /// </summary>
    private static dystopia.protocol.login.RMyinfo Read(dystopia.protocol.login.RMyinfo instance, ProtoBuf.ProtoReader source)
    {
        // Holds the decoded result code between the switch below and the assignment to
        // instance.result. It is declared outside the loop but only copied into the object inside
        // the field 1 branch. Its starting default is therefore never written unless field 1
        // appears, and an object without field 1 keeps whatever result value it already had.
        dystopia.protocol.packetresult.PACKETRESULT num = default(dystopia.protocol.packetresult.PACKETRESULT);
        int num1;
        // Each pass consumes one field header and then exactly that field's payload, so the stream
        // stays aligned on the next header. Fields may come in any order and may repeat. When a
        // field number repeats, a later scalar replaces an earlier one, repeated fields keep
        // appending, and nested messages are merged again. For example, field 9 sent twice with 5
        // then 8 leaves attendance_time at 8.
        while ((num1 = source.ReadFieldHeader()) > 0)
        {
            // Shared scratch value. In the repeated-field branches it remembers the current field
            // number for TryReadFieldHeader, and in the integer branches it carries the value just
            // read before it is stored.
            int num2;
            // The nested tests act as a switch on the field number. The mapping is: 1 result, 2
            // wallet, 3 character, 4 inventory, 5 quests, 6 simulation_info, 7 synapse_inventory,
            // 8 researchs, 9 attendance_time, 10 attendance_sum, 11 nickname, 12
            // challenge_season_reward, 13 duel_season_reward, 14 have_slot, 15 training, 16
            // stages, 17 other_characters and 18 complete_tutorial_ids. Every other positive
            // number falls through to the extension-data branch at the innermost level.
            if (num1 != 1)
            {
                if (num1 != 2)
                {
                    if (num1 != 3)
                    {
                        if (num1 != 4)
                        {
                            if (num1 != 5)
                            {
                                if (num1 != 6)
                                {
                                    if (num1 != 7)
                                    {
                                        if (num1 != 8)
                                        {
                                            if (num1 != 9)
                                            {
                                                if (num1 != 10)
                                                {
                                                    if (num1 != 11)
                                                    {
                                                        if (num1 != 12)
                                                        {
                                                            if (num1 != 13)
                                                            {
                                                                if (num1 != 14)
                                                                {
                                                                    if (num1 != 15)
                                                                    {
                                                                        if (num1 != 16)
                                                                        {
                                                                            if (num1 != 17)
                                                                            {
                                                                                if (num1 != 18)
                                                                                {
                                                                                    // Handles every field number outside 1 to 18. The
                                                                                    // object has to exist first because
                                                                                    // AppendExtensionData stores the field on it. The
                                                                                    // call consumes the field's bytes whatever their
                                                                                    // wire type, which is what keeps the loop aligned on
                                                                                    // the next header even though this code does not
                                                                                    // know the field.
                                                                                    if (instance == null)
                                                                                    {
                                                                                        // Creating the object only when the first field
                                                                                        // arrives means a caller-supplied instance is filled
                                                                                        // in place and never replaced. NoteObject registers
                                                                                        // the fresh object with the reader, and it is called
                                                                                        // right after construction so the registration
                                                                                        // happens before any nested Read runs for this
                                                                                        // message.
                                                                                        instance = new dystopia.protocol.login.RMyinfo();
                                                                                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                                                                                    }
                                                                                    source.AppendExtensionData(instance);
                                                                                }
                                                                                else
                                                                                {
                                                                                    // Field 18 is a repeated 32-bit integer. It is
                                                                                    // accepted in both encodings protobuf allows for
                                                                                    // repeated scalars, so a sender may write it either
                                                                                    // packed or unpacked.
                                                                                    if (instance == null)
                                                                                    {
                                                                                        instance = new dystopia.protocol.login.RMyinfo();
                                                                                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                                                                                    }
                                                                                    // Starting from the list already on the object means
                                                                                    // a merge appends new ids after the existing ones
                                                                                    // rather than replacing them. Ids 1 and 2 already
                                                                                    // present plus 3 read from the stream give 1, 2, 3,
                                                                                    // in stream order.
                                                                                    System.Collections.Generic.List<int> nums = instance.complete_tutorial_ids;
                                                                                    if (nums == null)
                                                                                    {
                                                                                        nums = new System.Collections.Generic.List<int>();
                                                                                    }
                                                                                    // The wire type of the header already consumed picks
                                                                                    // the encoding. For example, ids 3 and 7 sent
                                                                                    // unpacked are two varint entries, each behind tag
                                                                                    // 144 ((18 << 3) | 0). Sent packed they are one
                                                                                    // length-delimited entry: tag 146 ((18 << 3) | 2), a
                                                                                    // length of 2, then the bytes 03 and 07.
                                                                                    if (source.WireType != ProtoBuf.WireType.String)
                                                                                    {
                                                                                        // The field number is captured before the loop
                                                                                        // because TryReadFieldHeader needs it to recognise
                                                                                        // the next entry of the same field.
                                                                                        num2 = source.FieldNumber;
                                                                                        do
                                                                                        {
                                                                                            // The first value is read without a header check
                                                                                            // because its header was consumed by the outer loop;
                                                                                            // hence the do-while. TryReadFieldHeader then reads
                                                                                            // further headers only while they carry field 18. It
                                                                                            // leaves any other header in place, so the outer
                                                                                            // ReadFieldHeader picks it up on the next pass.
                                                                                            nums.Add(source.ReadInt32());
                                                                                        }
                                                                                        while (source.TryReadFieldHeader(num2));
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                        // StartSubItem reads the length prefix of the packed
                                                                                        // block and limits the reader to those bytes. The
                                                                                        // token it returns must be handed back to
                                                                                        // EndSubItem, or the reader's position and limit
                                                                                        // would not be restored for the fields that follow.
                                                                                        ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoReader.StartSubItem(source);
                                                                                        // HasSubValue reports whether bytes remain inside
                                                                                        // the packed block, and treats each value as a
                                                                                        // varint. An empty packed block with length 0
                                                                                        // therefore adds nothing but is still opened and
                                                                                        // closed correctly.
                                                                                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                                                                                        {
                                                                                            nums.Add(source.ReadInt32());
                                                                                        }
                                                                                        // Closing the sub-item returns the reader to the
                                                                                        // parent message's bounds, so the outer loop's next
                                                                                        // ReadFieldHeader sees the header after the packed
                                                                                        // block.
                                                                                        ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
                                                                                    }
                                                                                }
                                                                            }
                                                                            else
                                                                            {
                                                                                // Field 17 is a repeated nested message. Each
                                                                                // occurrence is its own length-delimited entry,
                                                                                // unlike field 18 there is no packed form, and each
                                                                                // becomes one new list element.
                                                                                if (instance == null)
                                                                                {
                                                                                    instance = new dystopia.protocol.login.RMyinfo();
                                                                                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                                                                                }
                                                                                // Reading the existing list first makes repeated
                                                                                // merges accumulate. Two messages with 2 and 3
                                                                                // characters merged into the same object give 5
                                                                                // entries, in stream order.
                                                                                System.Collections.Generic.List<dystopia.protocol.login.OtherCharacter> otherCharacters = instance.other_characters;
                                                                                if (otherCharacters == null)
                                                                                {
                                                                                    otherCharacters = new System.Collections.Generic.List<dystopia.protocol.login.OtherCharacter>();
                                                                                }
                                                                                // Captured so the loop below can keep taking
                                                                                // consecutive field 17 entries without going back
                                                                                // through the outer header dispatch.
                                                                                num2 = source.FieldNumber;
                                                                                do
                                                                                {
                                                                                    System.Collections.Generic.List<dystopia.protocol.login.OtherCharacter> otherCharacters1 = otherCharacters;
                                                                                    // Each element is bracketed by StartSubItem and
                                                                                    // EndSubItem so the nested Read sees field number 0
                                                                                    // at the element's end instead of running on into
                                                                                    // this message's remaining fields.
                                                                                    ProtoBuf.SubItemToken subItemToken1 = ProtoBuf.ProtoReader.StartSubItem(source);
                                                                                    // Passing a default value makes the nested Read
                                                                                    // build a fresh element every time, so entries
                                                                                    // already in the list are never merged into or
                                                                                    // overwritten.
                                                                                    dystopia.protocol.login.OtherCharacter character = Read(default(dystopia.protocol.login.OtherCharacter), source);
                                                                                    ProtoBuf.ProtoReader.EndSubItem(subItemToken1, source);
                                                                                    // The element is added only after EndSubItem has
                                                                                    // succeeded, so a failure inside the element leaves
                                                                                    // no half-read entry in the list.
                                                                                    otherCharacters1.Add(character);
                                                                                }
                                                                                while (source.TryReadFieldHeader(num2));
                                                                            }
                                                                        }
                                                                        else
                                                                        {
                                                                            // Field 16 follows the same repeated-message pattern
                                                                            // as field 17. Every stage entry is read into a new
                                                                            // object and appended after any stages the instance
                                                                            // already holds.
                                                                            if (instance == null)
                                                                            {
                                                                                instance = new dystopia.protocol.login.RMyinfo();
                                                                                ProtoBuf.ProtoReader.NoteObject(instance, source);
                                                                            }
                                                                            System.Collections.Generic.List<dystopia.protocol.stage.Stage> stages = instance.stages;
                                                                            if (stages == null)
                                                                            {
                                                                                stages = new System.Collections.Generic.List<dystopia.protocol.stage.Stage>();
                                                                            }
                                                                            // Consecutive field 16 entries are taken in one
                                                                            // inner loop. If another field interrupts them,
                                                                            // later field 16 entries come back through the outer
                                                                            // dispatch and are still appended to the same list.
                                                                            num2 = source.FieldNumber;
                                                                            do
                                                                            {
                                                                                System.Collections.Generic.List<dystopia.protocol.stage.Stage> stages1 = stages;
                                                                                ProtoBuf.SubItemToken subItemToken2 = ProtoBuf.ProtoReader.StartSubItem(source);
                                                                                dystopia.protocol.stage.Stage stage = Read(default(dystopia.protocol.stage.Stage), source);
                                                                                ProtoBuf.ProtoReader.EndSubItem(subItemToken2, source);
                                                                                stages1.Add(stage);
                                                                            }
                                                                            while (source.TryReadFieldHeader(num2));
                                                                        }
                                                                    }
                                                                    else
                                                                    {
                                                                        // Field 15 is a single nested message that merges,
                                                                        // unlike the repeated fields. A training value that
                                                                        // is already set is updated rather than replaced.
                                                                        if (instance == null)
                                                                        {
                                                                            instance = new dystopia.protocol.login.RMyinfo();
                                                                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                                                                        }
                                                                        dystopia.protocol.training.Training training = instance.training;
                                                                        ProtoBuf.SubItemToken subItemToken3 = ProtoBuf.ProtoReader.StartSubItem(source);
                                                                        // Handing the current training object to the nested
                                                                        // Read lets fields present in this entry overwrite
                                                                        // matching members while absent ones keep their old
                                                                        // values. When training was null, the nested Read is
                                                                        // expected to create the object.
                                                                        dystopia.protocol.training.Training training1 = Read(training, source);
                                                                        ProtoBuf.ProtoReader.EndSubItem(subItemToken3, source);
                                                                        dystopia.protocol.training.Training training2 = training1;
                                                                        // Only a non-null result is stored, so a nested read
                                                                        // that yields nothing never clears a training object
                                                                        // that was already there.
                                                                        if (training2 != null)
                                                                        {
                                                                            instance.training = training2;
                                                                        }
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    // Field 14 is a plain 32-bit integer, where a later
                                                                    // occurrence replaces an earlier one.
                                                                    if (instance == null)
                                                                    {
                                                                        instance = new dystopia.protocol.login.RMyinfo();
                                                                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                                                                    }
                                                                    // ReadInt32 decodes the varint payload. For example,
                                                                    // have_slot 3 arrives as tag byte 0x70 ((14 << 3) |
                                                                    // 0) followed by the single byte 0x03.
                                                                    num2 = source.ReadInt32();
                                                                    instance.have_slot = num2;
                                                                }
                                                            }
                                                            else
                                                            {
                                                                // Field 13 is a boolean stored directly on the
                                                                // object, with the last occurrence winning.
                                                                if (instance == null)
                                                                {
                                                                    instance = new dystopia.protocol.login.RMyinfo();
                                                                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                                                                }
                                                                // ReadBoolean decodes a varint and treats any
                                                                // non-zero value as true, so 0 gives false and 1
                                                                // gives true.
                                                                bool flag = source.ReadBoolean();
                                                                instance.duel_season_reward = flag;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // Field 12 is decoded the same way as field 13 but
                                                            // stored in challenge_season_reward. The two flags
                                                            // are independent and either may be absent, which
                                                            // leaves its current value.
                                                            if (instance == null)
                                                            {
                                                                instance = new dystopia.protocol.login.RMyinfo();
                                                                ProtoBuf.ProtoReader.NoteObject(instance, source);
                                                            }
                                                            bool flag1 = source.ReadBoolean();
                                                            instance.challenge_season_reward = flag1;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // Field 11 is a length-prefixed string, read as
                                                        // UTF-8 text.
                                                        if (instance == null)
                                                        {
                                                            instance = new dystopia.protocol.login.RMyinfo();
                                                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                                                        }
                                                        string str = source.ReadString();
                                                        // Only a non-null result replaces the current
                                                        // nickname, so a caller's existing value survives
                                                        // unless the stream supplies a string.
                                                        if (str != null)
                                                        {
                                                            instance.nickname = str;
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    // Field 10 is a 32-bit integer for attendance_sum,
                                                    // overwritten by each occurrence.
                                                    if (instance == null)
                                                    {
                                                        instance = new dystopia.protocol.login.RMyinfo();
                                                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                                                    }
                                                    // num2 is reused here just as a temporary. Its
                                                    // earlier use as a field number in other branches
                                                    // does not matter because every branch sets it
                                                    // before reading it.
                                                    num2 = source.ReadInt32();
                                                    instance.attendance_sum = num2;
                                                }
                                            }
                                            else
                                            {
                                                // Field 9 is a 32-bit integer for attendance_time,
                                                // decoded and stored exactly like field 10.
                                                if (instance == null)
                                                {
                                                    instance = new dystopia.protocol.login.RMyinfo();
                                                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                                                }
                                                num2 = source.ReadInt32();
                                                instance.attendance_time = num2;
                                            }
                                        }
                                        else
                                        {
                                            // Field 8 is repeated nested Research messages. It
                                            // uses the same append-only pattern as quests and
                                            // stages, so existing entries stay and new ones follow
                                            // them.
                                            if (instance == null)
                                            {
                                                instance = new dystopia.protocol.login.RMyinfo();
                                                ProtoBuf.ProtoReader.NoteObject(instance, source);
                                            }
                                            System.Collections.Generic.List<dystopia.protocol.research.Research> researchs = instance.researchs;
                                            if (researchs == null)
                                            {
                                                researchs = new System.Collections.Generic.List<dystopia.protocol.research.Research>();
                                            }
                                            // Remembers field 8 so TryReadFieldHeader keeps
                                            // consuming adjacent Research entries until a header
                                            // with another number appears.
                                            num2 = source.FieldNumber;
                                            do
                                            {
                                                System.Collections.Generic.List<dystopia.protocol.research.Research> researches = researchs;
                                                ProtoBuf.SubItemToken subItemToken4 = ProtoBuf.ProtoReader.StartSubItem(source);
                                                // A default value is passed, so each Research entry
                                                // is decoded into a new object rather than into one
                                                // already in the list.
                                                dystopia.protocol.research.Research research = Read(default(dystopia.protocol.research.Research), source);
                                                ProtoBuf.ProtoReader.EndSubItem(subItemToken4, source);
                                                researches.Add(research);
                                            }
                                            while (source.TryReadFieldHeader(num2));
                                        }
                                    }
                                    else
                                    {
                                        // Field 7 is a single nested SynapseInventory that merges
                                        // into any existing object in the same way as training.
                                        if (instance == null)
                                        {
                                            instance = new dystopia.protocol.login.RMyinfo();
                                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                                        }
                                        dystopia.protocol.synapseinventory.SynapseInventory synapseInventory = instance.synapse_inventory;
                                        ProtoBuf.SubItemToken subItemToken5 = ProtoBuf.ProtoReader.StartSubItem(source);
                                        // The existing synapse_inventory is passed in so a partial
                                        // entry updates only the members it carries.
                                        dystopia.protocol.synapseinventory.SynapseInventory synapseInventory1 = Read(synapseInventory, source);
                                        ProtoBuf.ProtoReader.EndSubItem(subItemToken5, source);
                                        dystopia.protocol.synapseinventory.SynapseInventory synapseInventory2 = synapseInventory1;
                                        // A null result leaves the current synapse_inventory
                                        // untouched; only a non-null object is stored.
                                        if (synapseInventory2 != null)
                                        {
                                            instance.synapse_inventory = synapseInventory2;
                                        }
                                    }
                                }
                                else
                                {
                                    // Field 6 is a single nested SimulationInfo, merged into the
                                    // existing value when there is one.
                                    if (instance == null)
                                    {
                                        instance = new dystopia.protocol.login.RMyinfo();
                                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                                    }
                                    dystopia.protocol.login.SimulationInfo simulationInfo = instance.simulation_info;
                                    ProtoBuf.SubItemToken subItemToken6 = ProtoBuf.ProtoReader.StartSubItem(source);
                                    // Merging here means a second field 6 entry later in the
                                    // stream refines the same object instead of starting over.
                                    dystopia.protocol.login.SimulationInfo simulationInfo1 = Read(simulationInfo, source);
                                    ProtoBuf.ProtoReader.EndSubItem(subItemToken6, source);
                                    dystopia.protocol.login.SimulationInfo simulationInfo2 = simulationInfo1;
                                    // Assigning only non-null results keeps a previously populated
                                    // simulation_info when the nested read returns nothing.
                                    if (simulationInfo2 != null)
                                    {
                                        instance.simulation_info = simulationInfo2;
                                    }
                                }
                            }
                            else
                            {
                                // Field 5 is repeated nested Quest messages, read one fresh object
                                // per entry and appended.
                                if (instance == null)
                                {
                                    instance = new dystopia.protocol.login.RMyinfo();
                                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                                }
                                System.Collections.Generic.List<dystopia.protocol.quest.Quest> quests = instance.quests;
                                if (quests == null)
                                {
                                    quests = new System.Collections.Generic.List<dystopia.protocol.quest.Quest>();
                                }
                                // Captured so a run of consecutive field 5 entries is drained in
                                // one inner loop. A non-matching header ends the run without being
                                // consumed.
                                num2 = source.FieldNumber;
                                do
                                {
                                    System.Collections.Generic.List<dystopia.protocol.quest.Quest> quests1 = quests;
                                    ProtoBuf.SubItemToken subItemToken7 = ProtoBuf.ProtoReader.StartSubItem(source);
                                    // A default value is passed, so each quest is decoded into its
                                    // own new object.
                                    dystopia.protocol.quest.Quest quest = Read(default(dystopia.protocol.quest.Quest), source);
                                    ProtoBuf.ProtoReader.EndSubItem(subItemToken7, source);
                                    quests1.Add(quest);
                                }
                                while (source.TryReadFieldHeader(num2));
                            }
                        }
                        else
                        {
                            // Field 4 is a single nested Inventory, merged into the current
                            // inventory if one is set.
                            if (instance == null)
                            {
                                instance = new dystopia.protocol.login.RMyinfo();
                                ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            dystopia.protocol.inventory.Inventory inventory = instance.inventory;
                            ProtoBuf.SubItemToken subItemToken8 = ProtoBuf.ProtoReader.StartSubItem(source);
                            // Passing the current inventory lets the nested Read add to or update
                            // it rather than discard what it held.
                            dystopia.protocol.inventory.Inventory inventory1 = Read(inventory, source);
                            ProtoBuf.ProtoReader.EndSubItem(subItemToken8, source);
                            dystopia.protocol.inventory.Inventory inventory2 = inventory1;
                            // Only a non-null inventory is written back, so the current one is not
                            // cleared.
                            if (inventory2 != null)
                            {
                                instance.inventory = inventory2;
                            }
                        }
                    }
                    else
                    {
                        // Field 3 is a single nested Character, merged into any existing
                        // character. It is distinct from the repeated other_characters list in
                        // field 17.
                        if (instance == null)
                        {
                            instance = new dystopia.protocol.login.RMyinfo();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        dystopia.protocol.character.Character character1 = instance.character;
                        ProtoBuf.SubItemToken subItemToken9 = ProtoBuf.ProtoReader.StartSubItem(source);
                        // The existing character object goes into the nested Read so members
                        // missing from this entry keep their prior values.
                        dystopia.protocol.character.Character character2 = Read(character1, source);
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken9, source);
                        dystopia.protocol.character.Character character3 = character2;
                        // The character member is assigned only when the nested read produced an
                        // object.
                        if (character3 != null)
                        {
                            instance.character = character3;
                        }
                    }
                }
                else
                {
                    // Field 2 is a single nested Wallet, merged the same way as the other single
                    // sub-messages.
                    if (instance == null)
                    {
                        instance = new dystopia.protocol.login.RMyinfo();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    dystopia.protocol.constant.Wallet wallet = instance.wallet;
                    ProtoBuf.SubItemToken subItemToken10 = ProtoBuf.ProtoReader.StartSubItem(source);
                    // The existing wallet is handed to the nested Read, which updates it from the
                    // fields present in this entry.
                    dystopia.protocol.constant.Wallet wallet1 = Read(wallet, source);
                    ProtoBuf.ProtoReader.EndSubItem(subItemToken10, source);
                    dystopia.protocol.constant.Wallet wallet2 = wallet1;
                    // A null wallet result is ignored so an existing wallet is never cleared here.
                    if (wallet2 != null)
                    {
                        instance.wallet = wallet2;
                    }
                }
            }
            else
            {
                // Field 1 is the result code. It is sent as a plain integer and translated into a
                // PACKETRESULT member through the table below.
                if (instance == null)
                {
                    instance = new dystopia.protocol.login.RMyinfo();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                // The raw integer is read first and matched explicitly instead of being cast. Only
                // the values listed in the cases are accepted, and every one of them names its
                // PACKETRESULT member directly.
                num2 = source.ReadInt32();
                // Each case sets num and breaks. For example, a wire value of -13 selects
                // COST_NOT_ENOUGH and -101 selects PASSWORD_NOT_MATCHED, and that member is what
                // ends up in instance.result.
                switch (num2)
                {
                    // A wire value of 0 selects RESULT_OK. It is the only non-negative key apart
                    // from case 500.
                    case 0:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.RESULT_OK;
                        break;
                    }
                    // -1 maps to UNKNOWN_ERROR. Note that the table jumps from -3 to -10, so
                    // values such as -4 to -9 have no case and go to the default branch.
                    case -1:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_ERROR;
                        break;
                    }
                    case -2:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.VERSION_IS_LOWER;
                        break;
                    }
                    case -3:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.GAMEDATA_VERSION_IS_NOT_MATCHED;
                        break;
                    }
                    case -10:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.PACKET_ERROR;
                        break;
                    }
                    case -11:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.INVALIDE_PLATFORM_ERROR;
                        break;
                    }
                    case -12:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.DB_SELECTION_FAILED;
                        break;
                    }
                    case -13:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.COST_NOT_ENOUGH;
                        break;
                    }
                    case -14:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.COST_LIMIT_OVER;
                        break;
                    }
                    case -15:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.COST_NOT_MATCHED;
                        break;
                    }
                    case -16:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.COST_TYPE_NOT_MATCHED;
                        break;
                    }
                    case -17:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.NOT_END_TIME;
                        break;
                    }
                    case -18:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_STATUS_IS_NOT_NORMAL;
                        break;
                    }
                    case -19:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.STATUS_NOT_ENTER;
                        break;
                    }
                    case -20:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.ABNORMAL_VALUES;
                        break;
                    }
                    case -21:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.REQUESTDATA_NOT_MATCHED;
                        break;
                    }
                    case -22:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.DATA_SELECTION_FAILED;
                        break;
                    }
                    case -23:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_REWARD_TYPE;
                        break;
                    }
                    case -24:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_NOT_MATCHED;
                        break;
                    }
                    case -25:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.ITEM_NOT_MATCHED;
                        break;
                    }
                    case -26:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.EXPIRE_TIME_OUT;
                        break;
                    }
                    case -27:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.EXCEEDING_USE_COUNT;
                        break;
                    }
                    case -28:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_LOCKED;
                        break;
                    }
                    case -29:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.ITEM_STATUS_IS_EQUIP;
                        break;
                    }
                    case -30:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.USE_COUNT_REMAINS;
                        break;
                    }
                    case -31:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_LEVEL_IS_NOT_UNLOCKED;
                        break;
                    }
                    case -32:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_NOT_MATCHED;
                        break;
                    }
                    case -33:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_IS_NOT_MATERIALTYPE;
                        break;
                    }
                    case -34:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_NOT_ENOUGH;
                        break;
                    }
                    case -35:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_COUNT_DIFFERENT;
                        break;
                    }
                    case -36:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.INVENTORY_IS_FULL;
                        break;
                    }
                    case -37:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_USER;
                        break;
                    }
                    case -38:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.ITEM_DOES_NOT_EXIST;
                        break;
                    }
                    // The keys are not contiguous past -38; for example, -39 to -99 are not listed
                    // and would reach the default branch.
                    case -100:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.ACCOUNT_INFO_IS_NONE;
                        break;
                    }
                    case -101:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.PASSWORD_NOT_MATCHED;
                        break;
                    }
                    case -200:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.ALEADY_GENERATED_ACCOUNT_ID;
                        break;
                    }
                    case -201:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.DUPLICATED_NICKNAME;
                        break;
                    }
                    case -300:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.CAN_TAKES_GOLD_OVER;
                        break;
                    }
                    case -301:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.STAGE_STATUS_IS_NOT_NORMAL;
                        break;
                    }
                    case -302:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.CAN_TAKES_EXP_OVER;
                        break;
                    }
                    case -303:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_ENEMY_DROP_ITEM;
                        break;
                    }
                    case -304:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.BEFORE_STAGE_NOT_CLEARED;
                        break;
                    }
                    case -305:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.ENEMY_DROP_ITEM_LIMIT_OVER;
                        break;
                    }
                    case -400:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_ENTER_TRAINING;
                        break;
                    }
                    case -401:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.TRAINING_STATUS_IS_NOT_TRAINING;
                        break;
                    }
                    case -402:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_TRAINING_CHARACTER_LEVEL;
                        break;
                    }
                    case 500:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.SKILLPOINT_NOT_ENOUGH;
                        break;
                    }
                    case -501:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_LEARNED_SKILL;
                        break;
                    }
                    case -502:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.ACTIVE_LEVEL_IS_OVER;
                        break;
                    }
                    case -503:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.DUPLICATED_LEADING_SKILL;
                        break;
                    }
                    case -504:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.NOT_LEARN_LEADINGSKILL;
                        break;
                    }
                    case -505:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.SKILL_POINT_NOT_MATCHED;
                        break;
                    }
                    case -506:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.SKILL_CATEGORY_NOT_MATCHED;
                        break;
                    }
                    case -507:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.SKILL_CHARACTERID_NOT_MATCHED;
                        break;
                    }
                    case -600:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.QUEST_STATUS_IS_NOT_STANBY;
                        break;
                    }
                    case -700:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.ITEM_SELL_COUNT_NOT_ENOUGH;
                        break;
                    }
                    case -800:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_REINFORCE_ITEM;
                        break;
                    }
                    case -801:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_MATERIAL_ITEM;
                        break;
                    }
                    case -802:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_ITEM_ISLOCK;
                        break;
                    }
                    case -803:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_ITEM_MAXIMUN_REINFORCENUM;
                        break;
                    }
                    case -804:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_ITEMCOLUMNTYPE;
                        break;
                    }
                    case -900:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.ENTERED_PRESET_IS_NOT_MATCHED;
                        break;
                    }
                    case -901:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.TAKEGOLD_IS_UNDER_THAN_KILLINFO;
                        break;
                    }
                    case -902:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.TAKEGOLD_IS_OVER_THAN_KILLINFO;
                        break;
                    }
                    case -903:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_TAKESEXPSUM_AND_TAKEEXP;
                        break;
                    }
                    case -1000:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.LASTE_CLEARDED_STAGE_IS_NOT_UNLOCKED;
                        break;
                    }
                    case -1010:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.CLEAR_REWARD_INFO_IS_NONE;
                        break;
                    }
                    case -1011:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_TAKED_CLEAR_REWARD;
                        break;
                    }
                    case -1110:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_NOT_EMPTY;
                        break;
                    }
                    case -1111:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.HAVE_SLOT_IS_EMPTY;
                        break;
                    }
                    case -1112:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.HAVE_SLOT_OVER;
                        break;
                    }
                    case -1113:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.IS_FIRST_CHARCTER_SLOT;
                        break;
                    }
                    case -1120:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_MAX;
                        break;
                    }
                    case -1130:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_EMPTY;
                        break;
                    }
                    case -1140:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.SELECTED_CHARACTER_CAN_NOT_DELETE;
                        break;
                    }
                    case -1141:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_MUST_HAVE_ONE_MORE;
                        break;
                    }
                    case -1150:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_REEVALUATE_ITEM;
                        break;
                    }
                    case -1160:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.EVOLUTION_ITEM_GRADE_IS_S;
                        break;
                    }
                    case -1161:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_IS_NOT_FIVE;
                        break;
                    }
                    case -1162:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.EVOLUTION_ID_DOSE_NOT_EXISTS;
                        break;
                    }
                    case -1170:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_AVAILABLE_LEVEL;
                        break;
                    }
                    case -1171:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_SYNAPSE_EQUIPPED;
                        break;
                    }
                    case -1172:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_SYNAPSE_CLEAR;
                        break;
                    }
                    case -1173:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_ANOTHER_SYNAPSE_EQUIPPED;
                        break;
                    }
                    case -1174:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.NOT_OPEN_SYNAPSE_SLOT;
                        break;
                    }
                    case -1175:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.NOT_MATCHED_CATEGORY;
                        break;
                    }
                    case -1176:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.NOT_SLOT_OPEN_LEVEL;
                        break;
                    }
                    case -1180:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_COUNT_NOT_ENOUGH;
                        break;
                    }
                    case -1181:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_ALREADY_MAX_LEVEL;
                        break;
                    }
                    case -1190:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_EVOLUTION_LEVEL_IS_MAX;
                        break;
                    }
                    case -1191:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_SYNAPSE_MATERIAL;
                        break;
                    }
                    case -1200:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.SYNAOSESLOT_PERIOD_LEFT;
                        break;
                    }
                    case -1201:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.NOT_SALE_SLOT_ID;
                        break;
                    }
                    case -1300:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_FRIEND;
                        break;
                    }
                    case -1301:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.FRIEND_REQUESTLIST_MAX;
                        break;
                    }
                    case -1302:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_FRIEND_REQUEST;
                        break;
                    }
                    case -1303:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.RECIVE_FRIEND_RECEIVELIST_MAX;
                        break;
                    }
                    case -1400:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.FRIEND_NOT_HAVE_RECIVELIST;
                        break;
                    }
                    case -1401:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.FRIEND_LIST_MAX;
                        break;
                    }
                    case -1402:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.ACCEPT_FRIEND_FRIENDLIST_MAX;
                        break;
                    }
                    case -1500:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.NOT_FRIENDS;
                        break;
                    }
                    case -1600:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.FRIEND_NOT_HAVE_REQUSETLIST;
                        break;
                    }
                    case -1700:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.DUPLICATE_ROOM_GUID;
                        break;
                    }
                    case -1701:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.ROOM_GUID_NOT_FOUNDED;
                        break;
                    }
                    case -1702:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.PLAYER_ENTER_INFO_NOT_FOUNDED;
                        break;
                    }
                    case -1800:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_MAX_EXTENDED_INVEN;
                        break;
                    }
                    case -1900:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_RESEARCH_TIME;
                        break;
                    }
                    case -1901:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTER_BEFORE_RESEARCH;
                        break;
                    }
                    case -1902:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_REGISTERED_RESEARCH;
                        break;
                    }
                    case -2000:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_APPLIED_RESEARCH;
                        break;
                    }
                    case -2001:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTERED_RESEARCH;
                        break;
                    }
                    case -2100:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.SKIP_BEFORE_RESEARCH;
                        break;
                    }
                    case -2200:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_MOSTLATE_RESEARCH;
                        break;
                    }
                    case -2300:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.NOT_EQUIP_ITEM;
                        break;
                    }
                    case -2400:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.ATTENDANCE_NOT_TIME;
                        break;
                    }
                    case -2500:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.ONE_AREA_IS_NOT_ABLE_TO_TRANSFER;
                        break;
                    }
                    case -2501:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.IS_NO_DIFFERENCE_OF_ONEAREA;
                        break;
                    }
                    case -2502:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_ITEMTYPE;
                        break;
                    }
                    case -2503:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_NOT_TRANSFER_MATERIAL;
                        break;
                    }
                    case -2504:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_NOT_TOP_GRADE;
                        break;
                    }
                    case -2505:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_IS_D_GRADE;
                        break;
                    }
                    case -2506:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_IS_NOT_MACHED;
                        break;
                    }
                    case -2600:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.RESEND_GIFT;
                        break;
                    }
                    case -2700:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_STATUS_ERROR;
                        break;
                    }
                    case -2701:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_RESULT_IS_NONE;
                        break;
                    }
                    case -2072:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_EXCEPTION;
                        break;
                    }
                    case -2073:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_RESULT_ERROR;
                        break;
                    }
                    case -2074:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.REQUEST_DATA_IS_NONE;
                        break;
                    }
                    case -2800:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_SAFETY_STAGE;
                        break;
                    }
                    case -2900:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_INVENTORY_IS_MAX;
                        break;
                    }
                    case -2901:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.CASH_IS_MAX;
                        break;
                    }
                    case -2902:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.GOLD_IS_MAX;
                        break;
                    }
                    case -2903:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.SOCIALPOINT_IS_MAX;
                        break;
                    }
                    case -2904:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.TICKE_IS_MAX;
                        break;
                    }
                    case -2905:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.MEDAL_IS_MAX;
                        break;
                    }
                    case -2906:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.COUPON_IS_MAX;
                        break;
                    }
                    case -2907:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.WALLET_IS_MAX;
                        break;
                    }
                    case -2908:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.TICKET_IS_MAXIMUM_VALUE;
                        break;
                    }
                    case -2909:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_BUY;
                        break;
                    }
                    case -2910:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.IS_REWARD_PERIOD_REMAINS;
                        break;
                    }
                    case -2911:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.IS_OVER_BUY_LEVEL;
                        break;
                    }
                    case -2912:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.IS_OVER_FREE_BUY_COUNT;
                        break;
                    }
                    case -2913:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_ORDERID;
                        break;
                    }
                    case -2914:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_RECEIPT;
                        break;
                    }
                    case -2915:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_COMPLETED_STATUS;
                        break;
                    }
                    case -3000:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.REQUEST_PARAMETER_IS_NOT_NORMAL;
                        break;
                    }
                    case -3001:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.CAN_NOT_REVENGE;
                        break;
                    }
                    case -3002:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.DUEL_ENTER_INFO_IS_NONE;
                        break;
                    }
                    case -3003:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.DUEL_RESULT_IS_NOT_MATCH_ON_SERVER;
                        break;
                    }
                    case -3004:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.DUEL_STATUS_IS_NOT_MATCHED;
                        break;
                    }
                    case -3005:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.DUEL_STATUS_IS_NOT_PREPARE;
                        break;
                    }
                    case -3006:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.AI_MATCHING_FAIL;
                        break;
                    }
                    case -3007:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.REJECTED_DUEL_REVENGE;
                        break;
                    }
                    case -3008:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.MATCH_USERINFO_IS_NONE;
                        break;
                    }
                    case -3009:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.MATCH_USER_ENTER_INFO_IS_NONE;
                        break;
                    }
                    case -3100:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.UNKOWN_REGTYPE;
                        break;
                    }
                    case -3101:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_INSERTED_REGID;
                        break;
                    }
                    case -3102:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTERED_ID;
                        break;
                    }
                    case -3200:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_COMPLETE_TUTORIAL;
                        break;
                    }
                    // Any integer without a case goes here. For example, a wire value of 1 or -4
                    // matches nothing and is passed to ThrowEnumException together with the enum
                    // type, which raises an exception on the reader.
                    default:
                    {
                        source.ThrowEnumException(typeof(dystopia.protocol.packetresult.PACKETRESULT), num2);
                        break;
                    }
                }
                // Reached after a matched case, and stores the decoded code on the object. A later
                // field 1 in the same stream repeats the lookup and overwrites this value.
                instance.result = num;
            }
        }
        // Covers a message with no fields at all, such as a zero-length nested entry, when the
        // caller passed null. The method still returns a new, registered object rather than null.
        if (instance == null)
        {
            instance = new dystopia.protocol.login.RMyinfo();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        // This is either the caller's instance, filled in place, or the object created during
        // reading. It is never null on a normal return.
        return instance;
    }
}
