using System;
using ProtoBuf.Meta;

public sealed partial class ProtoBufDLL : TypeModel
{
    /// <summary>
    /// This decodes one RMyinfo from the reader's current position. If instance is non-null, fields
    /// are merged into it. Otherwise an instance is created when the first field arrives, or at the
    /// end if there are none. Scalar fields take the last value seen, sub-messages merge, lists
    /// append, and unknown fields go to extension data.
    /// </summary>
    private static dystopia.protocol.login.RMyinfo Read(dystopia.protocol.login.RMyinfo instance, ProtoBuf.ProtoReader source)
    {
        // This holds the decoded result code between the switch and the assignment. It is declared
        // outside the loop, so a repeated field 1 overwrites it and the last occurrence wins.
        dystopia.protocol.packetresult.PACKETRESULT num = default(dystopia.protocol.packetresult.PACKETRESULT);
        int num1;
        // ReadFieldHeader returns 0 at the end of the message or of the current sub-item. A
        // positive value is a field number, and the chain below dispatches on it.
        while ((num1 = source.ReadFieldHeader()) > 0)
        {
            int num2;
            // The nested tests dispatch on field numbers 1 to 18. Field 1 is the result code, and
            // the innermost else handles field 18.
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
                                                                                    // A field number outside 1 to 18 is not decoded. Its
                                                                                    // raw bytes are stored as extension data on the
                                                                                    // instance, so they survive a later write.
                                                                                    if (instance == null)
                                                                                    {
                                                                                        instance = new dystopia.protocol.login.RMyinfo();
                                                                                        // NoteObject registers the newly created instance
                                                                                        // with the reader. Reference tracking can then
                                                                                        // resolve later references to this object. Every
                                                                                        // branch does this right after creating the
                                                                                        // instance, before reading any field data.
                                                                                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                                                                                    }
                                                                                    source.AppendExtensionData(instance);
                                                                                }
                                                                                else
                                                                                {
                                                                                    // The instance is created lazily, only when the
                                                                                    // first field arrives. A caller-supplied instance is
                                                                                    // filled in place instead.
                                                                                    if (instance == null)
                                                                                    {
                                                                                        instance = new dystopia.protocol.login.RMyinfo();
                                                                                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                                                                                    }
                                                                                    System.Collections.Generic.List<int> nums = instance.complete_tutorial_ids;
                                                                                    if (nums == null)
                                                                                    {
                                                                                        nums = new System.Collections.Generic.List<int>();
                                                                                    }
                                                                                    // Field 18 accepts both encodings of a repeated int.
                                                                                    // A length-delimited wire type means a packed block
                                                                                    // of varints. Any other wire type means one value
                                                                                    // per field header.
                                                                                    if (source.WireType != ProtoBuf.WireType.String)
                                                                                    {
                                                                                        // Remember the current field number. The loop can
                                                                                        // then keep consuming consecutive entries of the
                                                                                        // same field without returning to the outer
                                                                                        // dispatch.
                                                                                        num2 = source.FieldNumber;
                                                                                        do
                                                                                        {
                                                                                            // Unpacked form: each header carries one varint.
                                                                                            // ReadInt32 turns it into a signed 32-bit value.
                                                                                            nums.Add(source.ReadInt32());
                                                                                        }
                                                                                        while (source.TryReadFieldHeader(num2));
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                        // The packed form reads varints until the sub-item's
                                                                                        // length is used up. EndSubItem then checks that the
                                                                                        // reader stopped exactly at the block's end.
                                                                                        ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoReader.StartSubItem(source);
                                                                                        // HasSubValue reports whether another varint remains
                                                                                        // inside the packed block. An empty block adds
                                                                                        // nothing.
                                                                                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                                                                                        {
                                                                                            nums.Add(source.ReadInt32());
                                                                                        }
                                                                                        ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
                                                                                    }
                                                                                }
                                                                            }
                                                                            else
                                                                            {
                                                                                if (instance == null)
                                                                                {
                                                                                    instance = new dystopia.protocol.login.RMyinfo();
                                                                                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                                                                                }
                                                                                System.Collections.Generic.List<dystopia.protocol.login.OtherCharacter> otherCharacters = instance.other_characters;
                                                                                if (otherCharacters == null)
                                                                                {
                                                                                    otherCharacters = new System.Collections.Generic.List<dystopia.protocol.login.OtherCharacter>();
                                                                                }
                                                                                // Repeated message fields are read as a run of
                                                                                // same-numbered headers. Each header is followed by
                                                                                // its own length-prefixed element.
                                                                                num2 = source.FieldNumber;
                                                                                do
                                                                                {
                                                                                    System.Collections.Generic.List<dystopia.protocol.login.OtherCharacter> otherCharacters1 = otherCharacters;
                                                                                    ProtoBuf.SubItemToken subItemToken1 = ProtoBuf.ProtoReader.StartSubItem(source);
                                                                                    // Each list entry starts from a default value, so
                                                                                    // every element is a new object and is never merged
                                                                                    // into an earlier one.
                                                                                    dystopia.protocol.login.OtherCharacter character = Read(default(dystopia.protocol.login.OtherCharacter), source);
                                                                                    ProtoBuf.ProtoReader.EndSubItem(subItemToken1, source);
                                                                                    // Elements are appended in wire order, so the list
                                                                                    // keeps the sender's order, duplicates included.
                                                                                    otherCharacters1.Add(character);
                                                                                }
                                                                                while (source.TryReadFieldHeader(num2));
                                                                            }
                                                                        }
                                                                        else
                                                                        {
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
                                                                            // Consecutive field-16 headers are consumed here as
                                                                            // one batch of stage elements.
                                                                            num2 = source.FieldNumber;
                                                                            do
                                                                            {
                                                                                System.Collections.Generic.List<dystopia.protocol.stage.Stage> stages1 = stages;
                                                                                ProtoBuf.SubItemToken subItemToken2 = ProtoBuf.ProtoReader.StartSubItem(source);
                                                                                // Each stage element is read as a separate
                                                                                // sub-message starting from a default value.
                                                                                dystopia.protocol.stage.Stage stage = Read(default(dystopia.protocol.stage.Stage), source);
                                                                                ProtoBuf.ProtoReader.EndSubItem(subItemToken2, source);
                                                                                stages1.Add(stage);
                                                                            }
                                                                            while (source.TryReadFieldHeader(num2));
                                                                        }
                                                                    }
                                                                    else
                                                                    {
                                                                        if (instance == null)
                                                                        {
                                                                            instance = new dystopia.protocol.login.RMyinfo();
                                                                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                                                                        }
                                                                        dystopia.protocol.training.Training training = instance.training;
                                                                        // Sub-messages are length-prefixed. StartSubItem
                                                                        // limits reading to that length, and EndSubItem
                                                                        // restores the outer limit. The two calls must stay
                                                                        // paired around the nested Read.
                                                                        ProtoBuf.SubItemToken subItemToken3 = ProtoBuf.ProtoReader.StartSubItem(source);
                                                                        // The existing training object is passed in, so a
                                                                        // repeated field 15 merges into it instead of
                                                                        // replacing it.
                                                                        dystopia.protocol.training.Training training1 = Read(training, source);
                                                                        ProtoBuf.ProtoReader.EndSubItem(subItemToken3, source);
                                                                        dystopia.protocol.training.Training training2 = training1;
                                                                        // Only a non-null result replaces the stored value,
                                                                        // so a missing decode leaves the earlier object in
                                                                        // place.
                                                                        if (training2 != null)
                                                                        {
                                                                            instance.training = training2;
                                                                        }
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    if (instance == null)
                                                                    {
                                                                        instance = new dystopia.protocol.login.RMyinfo();
                                                                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                                                                    }
                                                                    // The slot count is a plain 32-bit int. A repeated
                                                                    // field 14 overwrites it.
                                                                    num2 = source.ReadInt32();
                                                                    instance.have_slot = num2;
                                                                }
                                                            }
                                                            else
                                                            {
                                                                if (instance == null)
                                                                {
                                                                    instance = new dystopia.protocol.login.RMyinfo();
                                                                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                                                                }
                                                                // Boolean fields are read as varints. A repeated
                                                                // occurrence overwrites the earlier value.
                                                                bool flag = source.ReadBoolean();
                                                                instance.duel_season_reward = flag;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            if (instance == null)
                                                            {
                                                                instance = new dystopia.protocol.login.RMyinfo();
                                                                ProtoBuf.ProtoReader.NoteObject(instance, source);
                                                            }
                                                            // This works like the duel flag above. The last
                                                            // occurrence of field 12 decides the value.
                                                            bool flag1 = source.ReadBoolean();
                                                            instance.challenge_season_reward = flag1;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        if (instance == null)
                                                        {
                                                            instance = new dystopia.protocol.login.RMyinfo();
                                                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                                                        }
                                                        string str = source.ReadString();
                                                        // A null string is not assigned, so the previous
                                                        // nickname stays. An empty string is still stored.
                                                        if (str != null)
                                                        {
                                                            instance.nickname = str;
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    if (instance == null)
                                                    {
                                                        instance = new dystopia.protocol.login.RMyinfo();
                                                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                                                    }
                                                    // The last occurrence of field 10 wins for the
                                                    // attendance sum.
                                                    num2 = source.ReadInt32();
                                                    instance.attendance_sum = num2;
                                                }
                                            }
                                            else
                                            {
                                                if (instance == null)
                                                {
                                                    instance = new dystopia.protocol.login.RMyinfo();
                                                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                                                }
                                                // The attendance time is stored exactly as read as a
                                                // 32-bit int, with no range check here.
                                                num2 = source.ReadInt32();
                                                instance.attendance_time = num2;
                                            }
                                        }
                                        else
                                        {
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
                                            // Consecutive field-8 headers are read together as one
                                            // batch of research entries.
                                            num2 = source.FieldNumber;
                                            do
                                            {
                                                System.Collections.Generic.List<dystopia.protocol.research.Research> researches = researchs;
                                                ProtoBuf.SubItemToken subItemToken4 = ProtoBuf.ProtoReader.StartSubItem(source);
                                                // Each research entry is decoded independently from
                                                // a default value and appended in wire order.
                                                dystopia.protocol.research.Research research = Read(default(dystopia.protocol.research.Research), source);
                                                ProtoBuf.ProtoReader.EndSubItem(subItemToken4, source);
                                                researches.Add(research);
                                            }
                                            while (source.TryReadFieldHeader(num2));
                                        }
                                    }
                                    else
                                    {
                                        if (instance == null)
                                        {
                                            instance = new dystopia.protocol.login.RMyinfo();
                                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                                        }
                                        dystopia.protocol.synapseinventory.SynapseInventory synapseInventory = instance.synapse_inventory;
                                        ProtoBuf.SubItemToken subItemToken5 = ProtoBuf.ProtoReader.StartSubItem(source);
                                        // The existing synapse inventory is passed to the nested
                                        // Read, so repeated occurrences merge field by field.
                                        dystopia.protocol.synapseinventory.SynapseInventory synapseInventory1 = Read(synapseInventory, source);
                                        ProtoBuf.ProtoReader.EndSubItem(subItemToken5, source);
                                        dystopia.protocol.synapseinventory.SynapseInventory synapseInventory2 = synapseInventory1;
                                        // Assign only when the nested Read produced an object.
                                        // This keeps any earlier value otherwise.
                                        if (synapseInventory2 != null)
                                        {
                                            instance.synapse_inventory = synapseInventory2;
                                        }
                                    }
                                }
                                else
                                {
                                    if (instance == null)
                                    {
                                        instance = new dystopia.protocol.login.RMyinfo();
                                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                                    }
                                    dystopia.protocol.login.SimulationInfo simulationInfo = instance.simulation_info;
                                    ProtoBuf.SubItemToken subItemToken6 = ProtoBuf.ProtoReader.StartSubItem(source);
                                    // The current simulation info is handed to the nested Read and
                                    // merged rather than replaced.
                                    dystopia.protocol.login.SimulationInfo simulationInfo1 = Read(simulationInfo, source);
                                    ProtoBuf.ProtoReader.EndSubItem(subItemToken6, source);
                                    dystopia.protocol.login.SimulationInfo simulationInfo2 = simulationInfo1;
                                    // Assign only a non-null result, so the previous simulation
                                    // info is kept otherwise.
                                    if (simulationInfo2 != null)
                                    {
                                        instance.simulation_info = simulationInfo2;
                                    }
                                }
                            }
                            else
                            {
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
                                // Consecutive field-5 headers are consumed here as one batch of
                                // quest entries.
                                num2 = source.FieldNumber;
                                do
                                {
                                    System.Collections.Generic.List<dystopia.protocol.quest.Quest> quests1 = quests;
                                    ProtoBuf.SubItemToken subItemToken7 = ProtoBuf.ProtoReader.StartSubItem(source);
                                    // Each quest is decoded as a separate sub-message from a
                                    // default value and appended in order.
                                    dystopia.protocol.quest.Quest quest = Read(default(dystopia.protocol.quest.Quest), source);
                                    ProtoBuf.ProtoReader.EndSubItem(subItemToken7, source);
                                    quests1.Add(quest);
                                }
                                while (source.TryReadFieldHeader(num2));
                            }
                        }
                        else
                        {
                            if (instance == null)
                            {
                                instance = new dystopia.protocol.login.RMyinfo();
                                ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            dystopia.protocol.inventory.Inventory inventory = instance.inventory;
                            ProtoBuf.SubItemToken subItemToken8 = ProtoBuf.ProtoReader.StartSubItem(source);
                            // The current inventory is merged with the incoming sub-message, so
                            // several field-4 entries combine into one inventory.
                            dystopia.protocol.inventory.Inventory inventory1 = Read(inventory, source);
                            ProtoBuf.ProtoReader.EndSubItem(subItemToken8, source);
                            dystopia.protocol.inventory.Inventory inventory2 = inventory1;
                            // A null result leaves the existing inventory untouched.
                            if (inventory2 != null)
                            {
                                instance.inventory = inventory2;
                            }
                        }
                    }
                    else
                    {
                        if (instance == null)
                        {
                            instance = new dystopia.protocol.login.RMyinfo();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        dystopia.protocol.character.Character character1 = instance.character;
                        ProtoBuf.SubItemToken subItemToken9 = ProtoBuf.ProtoReader.StartSubItem(source);
                        // The active character is read into the existing object, so repeated field
                        // 3 merges.
                        dystopia.protocol.character.Character character2 = Read(character1, source);
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken9, source);
                        dystopia.protocol.character.Character character3 = character2;
                        // The character is replaced only when the nested Read returned an object.
                        if (character3 != null)
                        {
                            instance.character = character3;
                        }
                    }
                }
                else
                {
                    if (instance == null)
                    {
                        instance = new dystopia.protocol.login.RMyinfo();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    dystopia.protocol.constant.Wallet wallet = instance.wallet;
                    ProtoBuf.SubItemToken subItemToken10 = ProtoBuf.ProtoReader.StartSubItem(source);
                    // The wallet sub-message merges into any wallet already on the instance.
                    dystopia.protocol.constant.Wallet wallet1 = Read(wallet, source);
                    ProtoBuf.ProtoReader.EndSubItem(subItemToken10, source);
                    dystopia.protocol.constant.Wallet wallet2 = wallet1;
                    // Keep the earlier wallet unless the nested Read produced one.
                    if (wallet2 != null)
                    {
                        instance.wallet = wallet2;
                    }
                }
            }
            else
            {
                if (instance == null)
                {
                    instance = new dystopia.protocol.login.RMyinfo();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                num2 = source.ReadInt32();
                // Each wire integer maps to one named result code. These numbers are fixed by the
                // message contract. Changing or reordering a case changes how existing messages
                // decode. For example, 500 maps to C_CHARACTER_CREATED and 0 maps to C_SUCCESS.
                switch (num2)
                {
                    case 0:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.C_SUCCESS;
                        break;
                    }
                    case -1:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_UNHANDLED_EXCEPTION;
                        break;
                    }
                    case -2:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_BAD_MD5;
                        break;
                    }
                    case -3:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_BAD_CODE_VERSION;
                        break;
                    }
                    case -10:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_GUEST_JOIN_BILLION;
                        break;
                    }
                    case -11:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_GUEST_PLAYTIME_LIMIT;
                        break;
                    }
                    case -12:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_USER_BACKUP_TIME;
                        break;
                    }
                    case -13:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_USER_BLOCK;
                        break;
                    }
                    case -14:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_SERVER_MAIN;
                        break;
                    }
                    case -15:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_SERVER_RECOVERY;
                        break;
                    }
                    case -16:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_SERVER_UNIVERSITY;
                        break;
                    }
                    case -17:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_SERVER_INSPECTION;
                        break;
                    }
                    case -18:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_SERVER_MAINTENANCE;
                        break;
                    }
                    case -19:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_SERVER_LOAD;
                        break;
                    }
                    case -20:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_USER_OLD;
                        break;
                    }
                    case -21:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_DATABASE;
                        break;
                    }
                    case -22:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_SERVER_AUTO_RECOVERY;
                        break;
                    }
                    case -23:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_SERVER_AUTO_INSPECTION;
                        break;
                    }
                    case -24:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_SERVER_FORCE_AUTO_RECOVERY;
                        break;
                    }
                    case -25:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_SERVER_FORCE_AUTO_INSPECTION;
                        break;
                    }
                    case -26:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_SERVER_AUTO_MAINTENANCE;
                        break;
                    }
                    case -27:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_SERVER_FIRESTORM;
                        break;
                    }
                    case -28:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_SERVER_STARTER_PLAYER;
                        break;
                    }
                    case -29:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_SERVER_SIMULATION_TICK;
                        break;
                    }
                    case -30:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_SERVER_SIMULATION_QUEUE;
                        break;
                    }
                    case -31:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_SERVER_NOTICED;
                        break;
                    }
                    case -32:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_USER_OVERDUE;
                        break;
                    }
                    case -33:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_USER_CHALLENGE_SEASON_REWARD;
                        break;
                    }
                    case -34:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_USER_DUKE_SEASON_REWARD;
                        break;
                    }
                    case -35:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_USER_CHALLENGE_SEASON_END;
                        break;
                    }
                    case -36:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_USER_DUKE_SEASON_END;
                        break;
                    }
                    case -37:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_USER_RECOVERY;
                        break;
                    }
                    case -38:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_USER_AVOID;
                        break;
                    }
                    case -100:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_USER_EXPIRED;
                        break;
                    }
                    case -101:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_CAN_NOT_USER_RESTORE_SERVER_HAS_DB_PROBLEM;
                        break;
                    }
                    case -200:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_CAN_NOT_USER_RESTORE_HAVE_A_CHARACTER;
                        break;
                    }
                    case -201:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_CAN_NOT_USER_RESTORE_HAVE_A_MUTEX_OBJECT;
                        break;
                    }
                    case -300:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_BIND_FAIL_ACCOUNT_ALREADY_BIND;
                        break;
                    }
                    case -301:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_BIND_FAIL_CID_ALREADY_BIND;
                        break;
                    }
                    case -302:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_BIND_FAIL_IP_ALREADY_HAS_ACCOUNT;
                        break;
                    }
                    case -303:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_BIND_FAIL_ACCOUNT_ALREADY_HAS_IP;
                        break;
                    }
                    case -304:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_BIND_FAIL_CID_DOES_NOT_MATCH;
                        break;
                    }
                    case -305:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_BIND_FAIL_ACCOUNT_BLOCKED;
                        break;
                    }
                    case -400:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_SLOT_INIT_FAIL_ALREADY_INIT;
                        break;
                    }
                    case -401:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_SLOT_INIT_FAIL_SLOT_INCONSISTENCY;
                        break;
                    }
                    case -402:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_SLOT_INIT_FAIL_SLOT_ALREADY_RELEASE;
                        break;
                    }
                    case 500:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.C_CHARACTER_CREATED;
                        break;
                    }
                    case -501:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_CHARACTER_EXIST_ALREADY;
                        break;
                    }
                    case -502:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_CHARACTER_NULL;
                        break;
                    }
                    case -503:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_CHARACTER_OUT_OF_SLOT;
                        break;
                    }
                    case -504:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_CHARACTER_ALL_SLOT_DATA_EXIST;
                        break;
                    }
                    case -505:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_CHARACTER_ALREADY_DELETE;
                        break;
                    }
                    case -506:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_CHARACTER_NOT_READY_FOR_DELETE;
                        break;
                    }
                    case -507:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_CHARACTER_ALREADY_REVIVE;
                        break;
                    }
                    case -600:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.S_INVENTORY_READ;
                        break;
                    }
                    case -700:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_SYNAPSE_INVENTORY_ALREADY_SET;
                        break;
                    }
                    case -800:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_ITEM_EXCEEDINLIMIT;
                        break;
                    }
                    case -801:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_ITEM_ALREADY_OPEN;
                        break;
                    }
                    case -802:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_ITEM_NO_MATERIAL;
                        break;
                    }
                    case -803:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_ITEM_CHANGE_TOO_MANY;
                        break;
                    }
                    case -804:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_ITEM_IS_NEED_SLOT;
                        break;
                    }
                    case -900:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_SIMULATION_STOAGE_IS_ALREADY_SET;
                        break;
                    }
                    case -901:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.C_SIMULATION_ENHANCE_SLOT_SUCCESS;
                        break;
                    }
                    case -902:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.C_SIMULATION_ENHANCE_SLOT_FAIL;
                        break;
                    }
                    case -903:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_SIMULATION_TICK;
                        break;
                    }
                    case -1000:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_RESEARCH_MISMATCH;
                        break;
                    }
                    case -1010:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_NEW_COLLECTION_PENDING;
                        break;
                    }
                    case -1011:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_COLLECTION_REWARD_NOT_EXIST;
                        break;
                    }
                    case -1110:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_CANNOT_ENHANCE_CLASS;
                        break;
                    }
                    case -1111:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_ENHANCE_SLOT_MAX;
                        break;
                    }
                    case -1112:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_ENHANCE_SLOT_NOT_SAME_BUILD;
                        break;
                    }
                    case -1113:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_ENHANCE_SLOT_NOT_SAME;
                        break;
                    }
                    case -1120:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_CHANGE_CLASS_SLOT_MAX;
                        break;
                    }
                    case -1130:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_ENHANCE_STATUS_NOT_EXIST;
                        break;
                    }
                    case -1140:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_SELL_SLOT_ALREADY_SELL;
                        break;
                    }
                    case -1141:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_SELL_SLOT_NO_NEED_TO_SELL;
                        break;
                    }
                    case -1150:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_COST_NOT_ENOUGH;
                        break;
                    }
                    case -1160:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_STOCK_CANNT_ACCOMODATE;
                        break;
                    }
                    case -1161:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_PART_NOT_HAVE_IN_STOCK;
                        break;
                    }
                    case -1162:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_SLOT_ALREASY_CHANGED;
                        break;
                    }
                    case -1170:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_TOKEN_NOT_ENOUGH;
                        break;
                    }
                    case -1171:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_MATERIAL_NOT_ENOUGH;
                        break;
                    }
                    case -1172:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_PART_NOT_ENOUGH;
                        break;
                    }
                    case -1173:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_NEURAL_NOT_ENOUGH;
                        break;
                    }
                    case -1174:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_NOT_ENOUGH;
                        break;
                    }
                    case -1175:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_NOT_NEED;
                        break;
                    }
                    case -1176:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_NOT_EQUIPPED;
                        break;
                    }
                    case -1180:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_RESEARCH_NOT_OPEN;
                        break;
                    }
                    case -1181:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_RESEARCH_NOT_ENOUGH;
                        break;
                    }
                    case -1190:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_COIN_NOT_ENOUGH;
                        break;
                    }
                    case -1191:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_GOLD_NOT_ENOUGH;
                        break;
                    }
                    case -1200:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_ITEM_OPEN_NOT_MUCH;
                        break;
                    }
                    case -1201:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_ITEM_NOT_OPENED;
                        break;
                    }
                    case -1300:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_NOT_ATTENDANCE_TIME;
                        break;
                    }
                    case -1301:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_WRONG_ATTENDANCE_DATE;
                        break;
                    }
                    case -1302:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_ALREADY_RECEIVED_ATTENDANCE_REWARD;
                        break;
                    }
                    case -1303:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_BAD_ATTENDANCE_REWARD_INDEX;
                        break;
                    }
                    case -1400:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_NOT_EVALUATION_GRADE;
                        break;
                    }
                    case -1401:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_NOT_EVALUATION_GRADE_PLAY_COUNT;
                        break;
                    }
                    case -1402:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_NOT_EVALUATION_REWARD;
                        break;
                    }
                    case -1500:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_COLOR_ALREADY_OPEND;
                        break;
                    }
                    case -1600:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_BAD_EXP;
                        break;
                    }
                    case -1700:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_TITLE_ACHIEVE_NOT_EXIST;
                        break;
                    }
                    case -1701:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_TITLE_ACHIEVE_ALREADY_COMPLETE;
                        break;
                    }
                    case -1702:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_TITLE_ACHIEVE_NOT_ACHIEVED_YET;
                        break;
                    }
                    case -1800:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_BAD_PRESET_ID;
                        break;
                    }
                    case -1900:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_TECH_ALREADY_OPENED;
                        break;
                    }
                    case -1901:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_BAD_TECH_DATA;
                        break;
                    }
                    case -1902:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_TECH_REQ_NOT_OPENED;
                        break;
                    }
                    case -2000:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_NOT_DUEL_SEASON;
                        break;
                    }
                    case -2001:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_NOT_CHANGE_ATTRIBUTE_NEED_DUEL_SEASON;
                        break;
                    }
                    case -2100:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_ALREADY_COMMON_BATTLE_AFTER_SET;
                        break;
                    }
                    case -2200:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_TRAINING_ALREADY_OPENED;
                        break;
                    }
                    case -2300:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_MAX_TRAINING_LEVEL;
                        break;
                    }
                    case -2400:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_ENHANCE_ALREADY_OPENED;
                        break;
                    }
                    case -2500:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.C_ARCADE_EXPIRED;
                        break;
                    }
                    case -2501:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.UR_ARCADE_OVER_CLEAR;
                        break;
                    }
                    case -2502:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_ARCADE_ALREADY_OPEN;
                        break;
                    }
                    case -2503:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.C_ARCADE_STAGE_CLEAR;
                        break;
                    }
                    case -2504:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.C_ARCADE_FINAL_CLEAR;
                        break;
                    }
                    case -2505:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.C_ARCADE_PLATINUM_CLEAR;
                        break;
                    }
                    case -2506:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.C_ARCADE_DIAMOND_CLEAR;
                        break;
                    }
                    case -2600:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_NOT_ENOGH_ARCADE_TOKEN;
                        break;
                    }
                    case -2700:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_HAVE_TO_PLAY_PREVIOUS_STAGE;
                        break;
                    }
                    case -2701:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_ALREADY_CHANGE_ABILITY;
                        break;
                    }
                    case -2072:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_ABILITY_NOT_OPENED;
                        break;
                    }
                    case -2073:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_ABILITY_COST_NOT_ENOUGH;
                        break;
                    }
                    case -2074:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_ABILITY_MAX_LEVEL;
                        break;
                    }
                    case -2800:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_NO_LONGER_ITEM_HAS_BEEN_PRODUCTED;
                        break;
                    }
                    case -2900:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.C_PVP_BRAWL_READY_NO_SHOW;
                        break;
                    }
                    case -2901:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.C_PVP_BRAWL_READY_LEADER_SHOW;
                        break;
                    }
                    case -2902:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.C_PVP_BRAWL_READY_MEMBER_SHOW;
                        break;
                    }
                    case -2903:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.C_PVP_BRAWL_READY_SHOW;
                        break;
                    }
                    case -2904:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.C_PVP_BRAWL_READY_CANCEL;
                        break;
                    }
                    case -2905:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.C_PVP_BRAWL_START_SUCCESS;
                        break;
                    }
                    case -2906:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.C_PVP_BRAWL_START_FAIL;
                        break;
                    }
                    case -2907:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_PVP_DUEL_MATCHED;
                        break;
                    }
                    case -2908:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_PVP_DUEL_INVALID;
                        break;
                    }
                    case -2909:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.C_PVP_BRAWL_MATCH_IN_PROGRESS;
                        break;
                    }
                    case -2910:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.C_PVP_BRAWL_BANNED_CHARACTER;
                        break;
                    }
                    case -2911:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_PVP_BRAWL_BANNED_CHARACTER_CANCELED;
                        break;
                    }
                    case -2912:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.C_PVP_BRAWL_PICKED_CHARACTER;
                        break;
                    }
                    case -2913:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_PVP_BRAWL_PICKED_CHARACTER_CANCELED;
                        break;
                    }
                    case -2914:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.C_PVP_BRAWL_ROUNDED_SHOW;
                        break;
                    }
                    case -2915:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.C_PVP_BRAWL_ROUNDED_NO_SHOW;
                        break;
                    }
                    case -3000:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_PROBLEM_SAVING_DEPLOY_SLOT;
                        break;
                    }
                    case -3001:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.C_IS_NEW_SINGLE_RECORD;
                        break;
                    }
                    case -3002:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.C_IS_NOT_NEW_SINGLE_RECORD;
                        break;
                    }
                    case -3003:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_BAD_TOUR_STAGE_NO;
                        break;
                    }
                    case -3004:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.C_IS_NEW_NORMAL_TOUR_RECORD;
                        break;
                    }
                    case -3005:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.C_IS_NEW_HARD_TOUR_RECORD;
                        break;
                    }
                    case -3006:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.C_IS_NOT_NEW_TOUR_RECORD;
                        break;
                    }
                    case -3007:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_SINGLE_STAGE_LOCKED;
                        break;
                    }
                    case -3008:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_NORMAL_TOUR_LOCKED;
                        break;
                    }
                    case -3009:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_HARD_TOUR_LOCKED;
                        break;
                    }
                    case -3100:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.C_SERIAL_CODE_SUCCESS;
                        break;
                    }
                    case -3101:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_SERIAL_CODE_BAD;
                        break;
                    }
                    case -3102:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_SERIAL_CODE_USED_CODE_TYPE;
                        break;
                    }
                    case -3200:
                    {
                        num = dystopia.protocol.packetresult.PACKETRESULT.E_COUPON_GRADE;
                        break;
                    }
                    default:
                    {
                        // A wire value with no PACKETRESULT mapping throws through the reader
                        // instead of being stored. The result field is then never assigned for
                        // that message.
                        source.ThrowEnumException(typeof(dystopia.protocol.packetresult.PACKETRESULT), num2);
                        break;
                    }
                }
                // The assignment follows the switch, so only a successfully mapped code reaches
                // the instance.
                instance.result = num;
            }
        }
        // A message with no fields, or only an end marker, still yields a fresh instance. Callers
        // therefore never receive null from this method.
        if (instance == null)
        {
            instance = new dystopia.protocol.login.RMyinfo();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
}
