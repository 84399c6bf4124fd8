/*
 * Converts a game protocol's constant types to and from the protocol buffers wire format through
 * protobuf-net's ProtoReader and ProtoWriter. Each enum has a Read that turns a varint back into a
 * named member, and every enum except StatName also has a Write here that emits field 1 with the
 * member's wire number; unknown numbers go to the library's enum exception helpers. Ticket and
 * Wallet are messages: Write emits non-zero or non-null members in ascending field order, and Read
 * loops over field headers, creating its target lazily and merging into any instance passed in.
 * Wallet nests Ticket and Coupon messages, so its Write and Read call those overloads inside
 * sub-item tokens that frame each nested message's length.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;


public sealed partial class ProtoBufDLL : TypeModel {
    /// <summary>
    /// Reads one varint as int32 and maps 0 through 34 to the 35 StatName members in switch order;
    /// for example key 17 yields Defence. It reads no field header itself, so the reader must
    /// already be positioned on the value. Any other key, including negatives, goes to
    /// ThrowEnumException.
    /// </summary>
    static dystopia.protocol.constant.StatName Read(dystopia.protocol.constant.StatName obj, ProtoReader source) {
        // result starts at the enum's default so every path has a value to return; the default
        // branch leaves through the exception rather than returning it.
        dystopia.protocol.constant.StatName result = default(dystopia.protocol.constant.StatName);
        int key = source.ReadInt32();
        switch(key) {
            case 0: result = dystopia.protocol.constant.StatName.NotItemStat; break;
            case 1: result = dystopia.protocol.constant.StatName.Shield; break;
            case 2: result = dystopia.protocol.constant.StatName.PvPShld; break;
            case 3: result = dystopia.protocol.constant.StatName.ShldRegen; break;
            case 4: result = dystopia.protocol.constant.StatName.HP; break;
            case 5: result = dystopia.protocol.constant.StatName.EP; break;
            case 6: result = dystopia.protocol.constant.StatName.EPConReduce; break;
            case 7: result = dystopia.protocol.constant.StatName.EPAtkRegen; break;
            case 8: result = dystopia.protocol.constant.StatName.EPRegen; break;
            case 9: result = dystopia.protocol.constant.StatName.Attack; break;
            case 10: result = dystopia.protocol.constant.StatName.PvPAtk; break;
            case 11: result = dystopia.protocol.constant.StatName.CritProb; break;
            case 12: result = dystopia.protocol.constant.StatName.CritDmg; break;
            case 13: result = dystopia.protocol.constant.StatName.BossDmg; break;
            case 14: result = dystopia.protocol.constant.StatName.CommonDmg; break;
            case 15: result = dystopia.protocol.constant.StatName.DefThru; break;
            case 16: result = dystopia.protocol.constant.StatName.FixedDmg; break;
            case 17: result = dystopia.protocol.constant.StatName.Defence; break;
            case 18: result = dystopia.protocol.constant.StatName.PvPDef; break;
            case 19: result = dystopia.protocol.constant.StatName.Block; break;
            case 20: result = dystopia.protocol.constant.StatName.RangeDmg; break;
            case 21: result = dystopia.protocol.constant.StatName.ReduceDmg; break;
            case 22: result = dystopia.protocol.constant.StatName.AlphaPower; break;
            case 23: result = dystopia.protocol.constant.StatName.BetaPower; break;
            case 24: result = dystopia.protocol.constant.StatName.GammaPower; break;
            case 25: result = dystopia.protocol.constant.StatName.AlphaResist; break;
            case 26: result = dystopia.protocol.constant.StatName.BetaResist; break;
            case 27: result = dystopia.protocol.constant.StatName.GammaResist; break;
            case 28: result = dystopia.protocol.constant.StatName.Speed; break;
            case 29: result = dystopia.protocol.constant.StatName.Cooldown; break;
            case 30: result = dystopia.protocol.constant.StatName.GoldUp; break;
            case 31: result = dystopia.protocol.constant.StatName.ExpUp; break;
            case 32: result = dystopia.protocol.constant.StatName.StunAdd; break;
            case 33: result = dystopia.protocol.constant.StatName.KnockDownAdd; break;
            case 34: result = dystopia.protocol.constant.StatName.KnockUpAdd; break;
            default: source.ThrowEnumException(typeof(dystopia.protocol.constant.StatName), key); break;
        }
        return result;
    }

    /// <summary>
    /// Writes a complete field: a header with number 1 and Variant wire type, then the member's
    /// wire number, with FreeProduct, SupportDaily and SupportLevel as 0, 1 and 2. The header byte
    /// is (1 &lt;&lt; 3) | 0 = 8, so SupportDaily encodes as the two bytes 8, 1.
    /// </summary>
    static void Write(dystopia.protocol.constant.SupportType obj, ProtoWriter dest) {
        // The header goes out before the switch, so a value with no case reaches
        // ThrowEnumException after the header is already in dest.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch(obj)
        {
            case dystopia.protocol.constant.SupportType.FreeProduct:
                ProtoWriter.WriteInt32((int)0, dest);
                break;
            case dystopia.protocol.constant.SupportType.SupportDaily:
                ProtoWriter.WriteInt32((int)1, dest);
                break;
            case dystopia.protocol.constant.SupportType.SupportLevel:
                ProtoWriter.WriteInt32((int)2, dest);
                break;
            default:
                ProtoWriter.ThrowEnumException(dest, obj);
                break;
        }
    }
    /// <summary>
    /// Reverses only the value part of the Write above: it reads the varint without a header and
    /// maps 0, 1, 2 back to the three members; 3 or any other number throws.
    /// </summary>
    static dystopia.protocol.constant.SupportType Read(dystopia.protocol.constant.SupportType obj, ProtoReader source) {
        dystopia.protocol.constant.SupportType result = default(dystopia.protocol.constant.SupportType);
        int key = source.ReadInt32();
        switch(key) {
            case 0: result = dystopia.protocol.constant.SupportType.FreeProduct; break;
            case 1: result = dystopia.protocol.constant.SupportType.SupportDaily; break;
            case 2: result = dystopia.protocol.constant.SupportType.SupportLevel; break;
            default: source.ThrowEnumException(typeof(dystopia.protocol.constant.SupportType), key); break;
        }
        return result;
    }

    /// <summary>
    /// Same framing as the SupportType Write: field 1, Variant, then 0 to 3 for SystemSynapse,
    /// AttributeSynapse, SkillSynapse and StatSynapse. The wire numbers are literals in the switch,
    /// not the enum's underlying values, so renumbering the enum leaves the wire format unchanged.
    /// </summary>
    static void Write(dystopia.protocol.constant.SynapseCategory obj, ProtoWriter dest) {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch(obj)
        {
            case dystopia.protocol.constant.SynapseCategory.SystemSynapse:
                ProtoWriter.WriteInt32((int)0, dest);
                break;
            case dystopia.protocol.constant.SynapseCategory.AttributeSynapse:
                ProtoWriter.WriteInt32((int)1, dest);
                break;
            case dystopia.protocol.constant.SynapseCategory.SkillSynapse:
                ProtoWriter.WriteInt32((int)2, dest);
                break;
            case dystopia.protocol.constant.SynapseCategory.StatSynapse:
                ProtoWriter.WriteInt32((int)3, dest);
                break;
            default:
                ProtoWriter.ThrowEnumException(dest, obj);
                break;
        }
    }
    /// <summary>
    /// Must stay the exact inverse of the Write above, so a new member needs a case with the same
    /// number in both switches.
    /// </summary>
    static dystopia.protocol.constant.SynapseCategory Read(dystopia.protocol.constant.SynapseCategory obj, ProtoReader source) {
        dystopia.protocol.constant.SynapseCategory result = default(dystopia.protocol.constant.SynapseCategory);
        int key = source.ReadInt32();
        switch(key) {
            case 0: result = dystopia.protocol.constant.SynapseCategory.SystemSynapse; break;
            case 1: result = dystopia.protocol.constant.SynapseCategory.AttributeSynapse; break;
            case 2: result = dystopia.protocol.constant.SynapseCategory.SkillSynapse; break;
            case 3: result = dystopia.protocol.constant.SynapseCategory.StatSynapse; break;
            default: source.ThrowEnumException(typeof(dystopia.protocol.constant.SynapseCategory), key); break;
        }
        return result;
    }

    /// <summary>
    /// DisableSynapse is sent as 0 and each numbered slot as its suffix, e.g. SynapseSlot_3 as 3.
    /// </summary>
    static void Write(dystopia.protocol.constant.SynapseSlot obj, ProtoWriter dest) {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch(obj)
        {
            case dystopia.protocol.constant.SynapseSlot.DisableSynapse:
                ProtoWriter.WriteInt32((int)0, dest);
                break;
            case dystopia.protocol.constant.SynapseSlot.SynapseSlot_1:
                ProtoWriter.WriteInt32((int)1, dest);
                break;
            case dystopia.protocol.constant.SynapseSlot.SynapseSlot_2:
                ProtoWriter.WriteInt32((int)2, dest);
                break;
            case dystopia.protocol.constant.SynapseSlot.SynapseSlot_3:
                ProtoWriter.WriteInt32((int)3, dest);
                break;
            case dystopia.protocol.constant.SynapseSlot.SynapseSlot_4:
                ProtoWriter.WriteInt32((int)4, dest);
                break;
            default:
                ProtoWriter.ThrowEnumException(dest, obj);
                break;
        }
    }
    /// <summary>
    /// Key 0 decodes to DisableSynapse and 1 to 4 to the numbered slots; 5 or more throws rather
    /// than being clamped.
    /// </summary>
    static dystopia.protocol.constant.SynapseSlot Read(dystopia.protocol.constant.SynapseSlot obj, ProtoReader source) {
        dystopia.protocol.constant.SynapseSlot result = default(dystopia.protocol.constant.SynapseSlot);
        int key = source.ReadInt32();
        switch(key) {
            case 0: result = dystopia.protocol.constant.SynapseSlot.DisableSynapse; break;
            case 1: result = dystopia.protocol.constant.SynapseSlot.SynapseSlot_1; break;
            case 2: result = dystopia.protocol.constant.SynapseSlot.SynapseSlot_2; break;
            case 3: result = dystopia.protocol.constant.SynapseSlot.SynapseSlot_3; break;
            case 4: result = dystopia.protocol.constant.SynapseSlot.SynapseSlot_4; break;
            default: source.ThrowEnumException(typeof(dystopia.protocol.constant.SynapseSlot), key); break;
        }
        return result;
    }

    /// <summary>
    /// Serializes a Ticket as up to five int32 fields numbered 1 to 5, each only when non-zero,
    /// then any unknown fields kept from an earlier read. For example last_value 3, ticket_max 5
    /// and all others 0 produce only fields 1 and 3. obj must not be null, since GetType is called
    /// on it first.
    /// </summary>
    static void Write(dystopia.protocol.constant.Ticket obj, ProtoWriter dest) {
        // Only an exact Ticket is accepted; a derived instance is rejected through
        // ThrowUnexpectedSubtype, as this method writes only Ticket's own five fields.
        if(obj.GetType() != typeof(dystopia.protocol.constant.Ticket)) TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.constant.Ticket), obj.GetType());
        // num holds each value once so it is read, tested and written from the same local.
        int num;
        // A zero is skipped entirely, and Read leaves a missing field at whatever a new Ticket
        // holds, so a 0 survives a round trip only if the members start at 0.
        if((num = obj.last_value) != 0) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            // Int32 goes out as a plain varint: 0 to 127 take one byte, while a negative value
            // such as -1 takes ten.
            ProtoWriter.WriteInt32(num, dest);
        }
        if((num = obj.last_update) != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        if((num = obj.ticket_max) != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        if((num = obj.secs_per_tick) != 0) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        if((num = obj.replenish_amount) != 0) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        // Unknown fields captured by Read's default branch are written after the known ones, so
        // field numbers this code has no case for survive a read followed by a write.
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Decodes a Ticket, merging into obj when one is passed and creating a new one otherwise.
    /// Loops until ReadFieldHeader returns 0, the end of the current message or sub-item; a field
    /// that appears twice overwrites its earlier value. Returns a non-null Ticket on every path.
    /// </summary>
    static dystopia.protocol.constant.Ticket Read(dystopia.protocol.constant.Ticket obj, ProtoReader source) {
        int num;
        while((num = source.ReadFieldHeader()) > 0) {
            switch(num) {
                case 1: {
                    // Creation waits for the first field and is registered with the reader through
                    // NoteObject; every case repeats the check because any field may come first.
                    if(obj == null) {
                        ProtoReader.NoteObject(obj = new dystopia.protocol.constant.Ticket(), source);
                    }
                    num = source.ReadInt32();
                    obj.last_value = num;
                    break;
                }
                case 2: {
                    if(obj == null) {
                        ProtoReader.NoteObject(obj = new dystopia.protocol.constant.Ticket(), source);
                    }
                    num = source.ReadInt32();
                    obj.last_update = num;
                    break;
                }
                case 3: {
                    if(obj == null) {
                        ProtoReader.NoteObject(obj = new dystopia.protocol.constant.Ticket(), source);
                    }
                    num = source.ReadInt32();
                    obj.ticket_max = num;
                    break;
                }
                case 4: {
                    if(obj == null) {
                        ProtoReader.NoteObject(obj = new dystopia.protocol.constant.Ticket(), source);
                    }
                    num = source.ReadInt32();
                    obj.secs_per_tick = num;
                    break;
                }
                case 5: {
                    if(obj == null) {
                        ProtoReader.NoteObject(obj = new dystopia.protocol.constant.Ticket(), source);
                    }
                    num = source.ReadInt32();
                    obj.replenish_amount = num;
                    break;
                }
                // Field numbers with no case are not dropped: AppendExtensionData stores them on
                // obj so Write can emit them again.
                default: {
                    if(obj == null) {
                        ProtoReader.NoteObject(obj = new dystopia.protocol.constant.Ticket(), source);
                    }
                    source.AppendExtensionData(obj);
                    break;
                }
            }
        }
        // A message with no fields still yields a fresh Ticket here, so Wallet's Read never
        // receives null from this method.
        if(obj == null) {
            ProtoReader.NoteObject(obj = new dystopia.protocol.constant.Ticket(), source);
        }
        return obj;
    }

    /// <summary>
    /// Two members only: Condition as 0 and Forced as 1, under field 1 with Variant wire type.
    /// </summary>
    static void Write(dystopia.protocol.constant.TutorialCondition obj, ProtoWriter dest) {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch(obj)
        {
            case dystopia.protocol.constant.TutorialCondition.Condition:
                ProtoWriter.WriteInt32((int)0, dest);
                break;
            case dystopia.protocol.constant.TutorialCondition.Forced:
                ProtoWriter.WriteInt32((int)1, dest);
                break;
            default:
                ProtoWriter.ThrowEnumException(dest, obj);
                break;
        }
    }
    /// <summary>
    /// Key 0 gives Condition and 1 gives Forced; 2 or any other number throws.
    /// </summary>
    static dystopia.protocol.constant.TutorialCondition Read(dystopia.protocol.constant.TutorialCondition obj, ProtoReader source) {
        dystopia.protocol.constant.TutorialCondition result = default(dystopia.protocol.constant.TutorialCondition);
        int key = source.ReadInt32();
        switch(key) {
            case 0: result = dystopia.protocol.constant.TutorialCondition.Condition; break;
            case 1: result = dystopia.protocol.constant.TutorialCondition.Forced; break;
            default: source.ThrowEnumException(typeof(dystopia.protocol.constant.TutorialCondition), key); break;
        }
        return result;
    }

    /// <summary>
    /// CutScene, Focus, Image and Result map to 0 through 3; Image, for instance, is written as
    /// header byte 8 followed by 2.
    /// </summary>
    static void Write(dystopia.protocol.constant.TutorialType obj, ProtoWriter dest) {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch(obj)
        {
            case dystopia.protocol.constant.TutorialType.CutScene:
                ProtoWriter.WriteInt32((int)0, dest);
                break;
            case dystopia.protocol.constant.TutorialType.Focus:
                ProtoWriter.WriteInt32((int)1, dest);
                break;
            case dystopia.protocol.constant.TutorialType.Image:
                ProtoWriter.WriteInt32((int)2, dest);
                break;
            case dystopia.protocol.constant.TutorialType.Result:
                ProtoWriter.WriteInt32((int)3, dest);
                break;
            default:
                ProtoWriter.ThrowEnumException(dest, obj);
                break;
        }
    }
    /// <summary>
    /// Reverses the Write above; keys outside 0 to 3 throw.
    /// </summary>
    static dystopia.protocol.constant.TutorialType Read(dystopia.protocol.constant.TutorialType obj, ProtoReader source) {
        dystopia.protocol.constant.TutorialType result = default(dystopia.protocol.constant.TutorialType);
        int key = source.ReadInt32();
        switch(key) {
            case 0: result = dystopia.protocol.constant.TutorialType.CutScene; break;
            case 1: result = dystopia.protocol.constant.TutorialType.Focus; break;
            case 2: result = dystopia.protocol.constant.TutorialType.Image; break;
            case 3: result = dystopia.protocol.constant.TutorialType.Result; break;
            default: source.ThrowEnumException(typeof(dystopia.protocol.constant.TutorialType), key); break;
        }
        return result;
    }

    /// <summary>
    /// Writes Cash, Gold and SocialPoint as fields 1 to 3, six Ticket sub-messages as fields 4 to
    /// 9, each Coupon as a repeated field 20, the two medal counts as fields 30 and 31, then any
    /// retained unknown fields. Zero integers, null tickets and a null coupon list are omitted.
    /// </summary>
    static void Write(dystopia.protocol.constant.Wallet obj, ProtoWriter dest) {
        // Same exact-type check as Ticket's Write; a derived Wallet is rejected before anything is
        // written.
        if(obj.GetType() != typeof(dystopia.protocol.constant.Wallet)) TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.constant.Wallet), obj.GetType());
        int num;
        if((num = obj.Cash) != 0) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        if((num = obj.Gold) != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        if((num = obj.SocialPoint) != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        // token and value are shared by the six ticket blocks and the coupon loop; each block
        // closes its token with EndSubItem before the next one opens another.
        SubItemToken token;
        dystopia.protocol.constant.Ticket value;
        if((value = obj.RecaptureTicket) != null) {
            // Nested messages use the length-delimited wire type, String in protobuf-net's enum,
            // so this header byte is (4 << 3) | 2 = 34. StartSubItem and EndSubItem frame the
            // length around the bytes Ticket's Write produces.
            ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
            token = ProtoWriter.StartSubItem(value, dest);
            // Calls the Ticket overload above, which repeats its exact-type check on the nested
            // value.
            Write(value, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        // Fields 5 to 9 repeat this pattern, each ticket property with its own fixed number; Read
        // maps the same numbers back to the same properties.
        if((value = obj.InfiltrateTicket) != null) {
            ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
            token = ProtoWriter.StartSubItem(value, dest);
            Write(value, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        if((value = obj.GoldenTicket) != null) {
            ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
            token = ProtoWriter.StartSubItem(value, dest);
            Write(value, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        if((value = obj.ChallengeTicket) != null) {
            ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
            token = ProtoWriter.StartSubItem(value, dest);
            Write(value, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        if((value = obj.NonStopTicket) != null) {
            ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
            token = ProtoWriter.StartSubItem(value, dest);
            Write(value, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        if((value = obj.DuelTicket) != null) {
            ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
            token = ProtoWriter.StartSubItem(value, dest);
            Write(value, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        List<dystopia.protocol.constant.Coupon> list;
        // A null list and an empty list both write no field 20, so Read cannot tell the two apart.
        if((list = obj.Coupons) != null) {
            using (List<dystopia.protocol.constant.Coupon>.Enumerator enumerator = list.GetEnumerator())
            {
                while(enumerator.MoveNext()) {
                    dystopia.protocol.constant.Coupon item = enumerator.Current;
                    // Each coupon carries its own header; field 20 with wire type 2 gives tag 162,
                    // which as a varint takes the two bytes 162, 1.
                    ProtoWriter.WriteFieldHeader(20, WireType.String, dest);
                    token = ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
        // Field 30 follows the coupon entries; its tag (30 << 3) | 0 = 240 also needs two varint
        // bytes, 240 and 1.
        if((num = obj.NonstopMedal) != 0) {
            ProtoWriter.WriteFieldHeader(30, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        if((num = obj.DuelMedal) != 0) {
            ProtoWriter.WriteFieldHeader(31, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        // Unknown fields come last, after field 31, whatever their numbers.
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Decodes a Wallet, merging into obj if one is given. Integer fields overwrite, ticket fields
    /// merge into the Ticket already held by the property, coupon entries are appended, and
    /// unrecognised field numbers are stored as extension data. A Wallet is created even for an
    /// empty message, so the result is never null.
    /// </summary>
    static dystopia.protocol.constant.Wallet Read(dystopia.protocol.constant.Wallet obj, ProtoReader source) {
        int num;
        while((num = source.ReadFieldHeader()) > 0) {
            switch(num) {
                case 1: {
                    if(obj == null) {
                        ProtoReader.NoteObject(obj = new dystopia.protocol.constant.Wallet(), source);
                    }
                    num = source.ReadInt32();
                    obj.Cash = num;
                    break;
                }
                case 2: {
                    if(obj == null) {
                        ProtoReader.NoteObject(obj = new dystopia.protocol.constant.Wallet(), source);
                    }
                    num = source.ReadInt32();
                    obj.Gold = num;
                    break;
                }
                case 3: {
                    if(obj == null) {
                        ProtoReader.NoteObject(obj = new dystopia.protocol.constant.Wallet(), source);
                    }
                    num = source.ReadInt32();
                    obj.SocialPoint = num;
                    break;
                }
                case 4: {
                    if(obj == null) {
                        ProtoReader.NoteObject(obj = new dystopia.protocol.constant.Wallet(), source);
                    }
                    // The current ticket is passed to Ticket's Read so a repeated field 4 merges:
                    // if RecaptureTicket holds last_value 5 and ticket_max 10 and another field 4
                    // carries only ticket_max 20, the result has last_value 5 and ticket_max 20.
                    dystopia.protocol.constant.Ticket value = obj.RecaptureTicket;
                    // StartSubItem reads the length prefix and limits the nested Read to those
                    // bytes; EndSubItem must follow to return the reader to the wallet's own
                    // fields.
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    dystopia.protocol.constant.Ticket newValue = Read(value, source);
                    ProtoReader.EndSubItem(token, source);
                    // Ticket's Read returns non-null on every path, so the property is set
                    // whenever field 4 is present; when a ticket was passed in, that same instance
                    // comes back.
                    if(newValue != null) {
                        obj.RecaptureTicket = newValue;
                    }
                    break;
                }
                case 5: {
                    if(obj == null) {
                        ProtoReader.NoteObject(obj = new dystopia.protocol.constant.Wallet(), source);
                    }
                    // Fields 5 to 9 take the same merge-and-assign steps as field 4, each with its
                    // own property.
                    dystopia.protocol.constant.Ticket value = obj.InfiltrateTicket;
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    dystopia.protocol.constant.Ticket newValue = Read(value, source);
                    ProtoReader.EndSubItem(token, source);
                    if(newValue != null) {
                        obj.InfiltrateTicket = newValue;
                    }
                    break;
                }
                case 6: {
                    if(obj == null) {
                        ProtoReader.NoteObject(obj = new dystopia.protocol.constant.Wallet(), source);
                    }
                    dystopia.protocol.constant.Ticket value = obj.GoldenTicket;
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    dystopia.protocol.constant.Ticket newValue = Read(value, source);
                    ProtoReader.EndSubItem(token, source);
                    if(newValue != null) {
                        obj.GoldenTicket = newValue;
                    }
                    break;
                }
                case 7: {
                    if(obj == null) {
                        ProtoReader.NoteObject(obj = new dystopia.protocol.constant.Wallet(), source);
                    }
                    dystopia.protocol.constant.Ticket value = obj.ChallengeTicket;
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    dystopia.protocol.constant.Ticket newValue = Read(value, source);
                    ProtoReader.EndSubItem(token, source);
                    if(newValue != null) {
                        obj.ChallengeTicket = newValue;
                    }
                    break;
                }
                case 8: {
                    if(obj == null) {
                        ProtoReader.NoteObject(obj = new dystopia.protocol.constant.Wallet(), source);
                    }
                    dystopia.protocol.constant.Ticket value = obj.NonStopTicket;
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    dystopia.protocol.constant.Ticket newValue = Read(value, source);
                    ProtoReader.EndSubItem(token, source);
                    if(newValue != null) {
                        obj.NonStopTicket = newValue;
                    }
                    break;
                }
                case 9: {
                    if(obj == null) {
                        ProtoReader.NoteObject(obj = new dystopia.protocol.constant.Wallet(), source);
                    }
                    dystopia.protocol.constant.Ticket value = obj.DuelTicket;
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    dystopia.protocol.constant.Ticket newValue = Read(value, source);
                    ProtoReader.EndSubItem(token, source);
                    if(newValue != null) {
                        obj.DuelTicket = newValue;
                    }
                    break;
                }
                case 20: {
                    if(obj == null) {
                        ProtoReader.NoteObject(obj = new dystopia.protocol.constant.Wallet(), source);
                    }
                    // When Coupons already holds a list, decoded coupons are appended to it
                    // instead of replacing its contents.
                    List<dystopia.protocol.constant.Coupon> list = obj.Coupons;
                    if(list == null) {
                        list = new List<dystopia.protocol.constant.Coupon>();
                    }
                    // The field number is kept so the loop below can consume consecutive field 20
                    // entries without returning to the outer switch.
                    int fieldNumber = source.FieldNumber;
                    do {
                        List<dystopia.protocol.constant.Coupon> newValue = list;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        // Each coupon is read with null, so every entry is a new Coupon rather
                        // than a merge into an existing one.
                        dystopia.protocol.constant.Coupon newItem = Read((dystopia.protocol.constant.Coupon)null, source);
                        ProtoReader.EndSubItem(token, source);
                        newValue.Add(newItem);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 30: {
                    if(obj == null) {
                        ProtoReader.NoteObject(obj = new dystopia.protocol.constant.Wallet(), source);
                    }
                    // Medal counts are plain int32 varints, overwritten if the field repeats.
                    num = source.ReadInt32();
                    obj.NonstopMedal = num;
                    break;
                }
                case 31: {
                    if(obj == null) {
                        ProtoReader.NoteObject(obj = new dystopia.protocol.constant.Wallet(), source);
                    }
                    num = source.ReadInt32();
                    obj.DuelMedal = num;
                    break;
                }
                default: {
                    if(obj == null) {
                        ProtoReader.NoteObject(obj = new dystopia.protocol.constant.Wallet(), source);
                    }
                    // Unknown numbers, e.g. 10 or 21, land here and are kept on the wallet for
                    // Write to emit after field 31.
                    source.AppendExtensionData(obj);
                    break;
                }
            }
        }
        // An empty Wallet message still yields a new Wallet rather than null.
        if(obj == null) {
            ProtoReader.NoteObject(obj = new dystopia.protocol.constant.Wallet(), source);
        }
        return obj;
    }
}
