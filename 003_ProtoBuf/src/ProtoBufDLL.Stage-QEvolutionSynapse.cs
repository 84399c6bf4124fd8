/*
 * Hand-written protobuf-net serializers for several protocol message types: a stage record, a
 * synapse record, a synapse-slot purchase record, and requests to buy a slot, equip a synapse or
 * evolve one. Each Write overload first checks that the object is exactly the declared type. It
 * then writes only non-default fields with their tag and wire type, and finally appends any
 * extension data kept from an earlier read. Each Read overload loops over field headers until the
 * reader reports the end, creates the target object when the first field arrives, and stores
 * unknown field numbers as extension data. Nested messages are wrapped in StartSubItem and
 * EndSubItem around a call to the matching overload, so parent overloads depend on their child
 * overloads. SynapseSlot values are limited to 0 through 4 and SynapseEquipType values to 0 and 1;
 * any other value throws.
 */
using System;
using ProtoBuf.Meta;
public sealed partial class ProtoBufDLL : TypeModel
{
  /// <summary>
  /// Merges a Stage from the reader into a, or into a new Stage when a is null, and returns it.
  /// Fields 1 to 7 are all varint int32 values, and any other field number is kept as extension
  /// data rather than dropped. Example: bytes 08 03 10 05 are tag 8 (field 1, varint) with value 3,
  /// then tag 16 (field 2) with value 5. So world_id becomes 3 and area_id becomes 5, and the next
  /// ReadFieldHeader returns 0, which ends the loop.
  /// </summary>
  private static dystopia.protocol.stage.Stage Read(dystopia.protocol.stage.Stage a, global::ProtoBuf.ProtoReader b)
  {
    int num;
    // ReadFieldHeader yields the next field number and returns 0 once the current message or
    // sub-item is exhausted, which is the loop's only exit. A field that appears twice is
    // overwritten by the later value.
    while ((num = b.ReadFieldHeader()) > 0)
    {
      int num2;
      // The nested if/else chain dispatches on field number: the outermost else handles field 1,
      // each deeper else handles the next number, and the innermost branch catches every field
      // above 7.
      if (num != 1)
      {
        if (num != 2)
        {
          if (num != 3)
          {
            if (num != 4)
            {
              if (num != 5)
              {
                if (num != 6)
                {
                  if (num != 7)
                  {
                    // The target must exist before AppendExtensionData can store the unknown
                    // field, so it is created here if no known field came first.
                    if (a == null)
                    {
                      dystopia.protocol.stage.Stage value;
                      // NoteObject registers the new instance with the reader so that its object
                      // tracking sees it. This create-and-register step is repeated in every
                      // branch because fields may arrive in any order, and whichever field comes
                      // first must create the object.
                      global::ProtoBuf.ProtoReader.NoteObject(value = new dystopia.protocol.stage.Stage(), b);
                      a = value;
                    }
                    // AppendExtensionData consumes the unknown field from the stream and keeps it
                    // with a, so the loop stays aligned on the next header.
                    b.AppendExtensionData(a);
                  }
                  else
                  {
                    if (a == null)
                    {
                      dystopia.protocol.stage.Stage value;
                      global::ProtoBuf.ProtoReader.NoteObject(value = new dystopia.protocol.stage.Stage(), b);
                      a = value;
                    }
                    // ReadInt32 decodes the varint. The assignment replaces whatever value a
                    // already held, which is how merging into an existing object works field by
                    // field.
                    num2 = b.ReadInt32();
                    a.safety_rtime = num2;
                  }
                }
                else
                {
                  if (a == null)
                  {
                    dystopia.protocol.stage.Stage value;
                    global::ProtoBuf.ProtoReader.NoteObject(value = new dystopia.protocol.stage.Stage(), b);
                    a = value;
                  }
                  num2 = b.ReadInt32();
                  a.safety_time = num2;
                }
              }
              else
              {
                if (a == null)
                {
                  dystopia.protocol.stage.Stage value;
                  global::ProtoBuf.ProtoReader.NoteObject(value = new dystopia.protocol.stage.Stage(), b);
                  a = value;
                }
                num2 = b.ReadInt32();
                a.clear_sum = num2;
              }
            }
            else
            {
              if (a == null)
              {
                dystopia.protocol.stage.Stage value;
                global::ProtoBuf.ProtoReader.NoteObject(value = new dystopia.protocol.stage.Stage(), b);
                a = value;
              }
              num2 = b.ReadInt32();
              a.clear_time = num2;
            }
          }
          else
          {
            if (a == null)
            {
              dystopia.protocol.stage.Stage value;
              global::ProtoBuf.ProtoReader.NoteObject(value = new dystopia.protocol.stage.Stage(), b);
              a = value;
            }
            num2 = b.ReadInt32();
            a.stage_id = num2;
          }
        }
        else
        {
          if (a == null)
          {
            dystopia.protocol.stage.Stage value;
            global::ProtoBuf.ProtoReader.NoteObject(value = new dystopia.protocol.stage.Stage(), b);
            a = value;
          }
          num2 = b.ReadInt32();
          a.area_id = num2;
        }
      }
      else
      {
        if (a == null)
        {
          dystopia.protocol.stage.Stage value;
          global::ProtoBuf.ProtoReader.NoteObject(value = new dystopia.protocol.stage.Stage(), b);
          a = value;
        }
        num2 = b.ReadInt32();
        a.world_id = num2;
      }
    }
    // Reached when the payload held no fields at all, for example a zero-length sub-message. A
    // caller passing null still gets a fresh default Stage instead of null.
    if (a == null)
    {
      dystopia.protocol.stage.Stage value;
      global::ProtoBuf.ProtoReader.NoteObject(value = new dystopia.protocol.stage.Stage(), b);
      a = value;
    }
    return a;
  }
  
  /// <summary>
  /// Writes a BuySynapseSlot as up to four fields: slot (1), start_time (2), end_time (3) and
  /// is_period (4). Zero, the zero enum and false are skipped, so a reader sees them only as
  /// defaults. Example: slot 2, start_time 0, end_time 100 and is_period true produce tag 8 with
  /// value 2, tag 24 with value 100 (0x64) and tag 32 with value 1.
  /// </summary>
  private static void Write(dystopia.protocol.synapse.BuySynapseSlot a, global::ProtoBuf.ProtoWriter b)
  {
    // Only the exact type is accepted. A derived instance would lose its extra members, so
    // ThrowUnexpectedSubtype raises an exception instead of writing a partial message.
    if (a.GetType() != typeof(dystopia.protocol.synapse.BuySynapseSlot))
    {
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.synapse.BuySynapseSlot), a.GetType());
    }
    dystopia.protocol.constant.SynapseSlot slot = a.slot;
    // The header is written only for a non-zero slot, and the enum value follows it directly. The
    // nested comparisons map each known member to its integer. A value outside 0 to 4, such as one
    // made by casting an arbitrary int, is rejected by ThrowEnumException rather than written.
    if (slot != (dystopia.protocol.constant.SynapseSlot)0)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
      dystopia.protocol.constant.SynapseSlot synapseSlot = slot;
      if (synapseSlot != (dystopia.protocol.constant.SynapseSlot)0)
      {
        if (synapseSlot != (dystopia.protocol.constant.SynapseSlot)1)
        {
          if (synapseSlot != (dystopia.protocol.constant.SynapseSlot)2)
          {
            if (synapseSlot != (dystopia.protocol.constant.SynapseSlot)3)
            {
              if (synapseSlot != (dystopia.protocol.constant.SynapseSlot)4)
              {
                global::ProtoBuf.ProtoWriter.ThrowEnumException(b, synapseSlot);
              }
              else
              {
                global::ProtoBuf.ProtoWriter.WriteInt32(4, b);
              }
            }
            else
            {
              global::ProtoBuf.ProtoWriter.WriteInt32(3, b);
            }
          }
          else
          {
            global::ProtoBuf.ProtoWriter.WriteInt32(2, b);
          }
        }
        else
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(1, b);
        }
      }
      else
      {
        global::ProtoBuf.ProtoWriter.WriteInt32(0, b);
      }
    }
    int start_time = a.start_time;
    // Int32 values go out as varints; under protobuf encoding a negative value takes ten bytes on
    // the wire. Zero costs nothing because it is omitted.
    if (start_time != 0)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt32(start_time, b);
    }
    int end_time = a.end_time;
    if (end_time != 0)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt32(end_time, b);
    }
    bool is_period = a.is_period;
    // WriteBoolean writes 1 for true. False is never written, which matches the reader's default.
    if (is_period)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteBoolean(is_period, b);
    }
    // Replays any unknown fields captured by an earlier Read into this object, so a message can
    // pass through this code without losing fields it does not model. These are written after all
    // known fields.
    global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
  }
  
  /// <summary>
  /// Mirror of the Write above: fields 1 to 4 fill slot, start_time, end_time and is_period, other
  /// fields go to extension data, and a null a is replaced by a new registered instance.
  /// </summary>
  private static dystopia.protocol.synapse.BuySynapseSlot Read(dystopia.protocol.synapse.BuySynapseSlot a, global::ProtoBuf.ProtoReader b)
  {
    int num;
    while ((num = b.ReadFieldHeader()) > 0)
    {
      int num2;
      if (num != 1)
      {
        if (num != 2)
        {
          if (num != 3)
          {
            if (num != 4)
            {
              if (a == null)
              {
                dystopia.protocol.synapse.BuySynapseSlot value2;
                global::ProtoBuf.ProtoReader.NoteObject(value2 = new dystopia.protocol.synapse.BuySynapseSlot(), b);
                a = value2;
              }
              b.AppendExtensionData(a);
            }
            else
            {
              if (a == null)
              {
                dystopia.protocol.synapse.BuySynapseSlot value2;
                global::ProtoBuf.ProtoReader.NoteObject(value2 = new dystopia.protocol.synapse.BuySynapseSlot(), b);
                a = value2;
              }
              // ReadBoolean decodes the varint written by WriteBoolean. If field 4 is repeated,
              // the last occurrence wins.
              bool flag = b.ReadBoolean();
              a.is_period = flag;
            }
          }
          else
          {
            if (a == null)
            {
              dystopia.protocol.synapse.BuySynapseSlot value2;
              global::ProtoBuf.ProtoReader.NoteObject(value2 = new dystopia.protocol.synapse.BuySynapseSlot(), b);
              a = value2;
            }
            num2 = b.ReadInt32();
            a.end_time = num2;
          }
        }
        else
        {
          if (a == null)
          {
            dystopia.protocol.synapse.BuySynapseSlot value2;
            global::ProtoBuf.ProtoReader.NoteObject(value2 = new dystopia.protocol.synapse.BuySynapseSlot(), b);
            a = value2;
          }
          num2 = b.ReadInt32();
          a.start_time = num2;
        }
      }
      else
      {
        if (a == null)
        {
          dystopia.protocol.synapse.BuySynapseSlot value2;
          global::ProtoBuf.ProtoReader.NoteObject(value2 = new dystopia.protocol.synapse.BuySynapseSlot(), b);
          a = value2;
        }
        num2 = b.ReadInt32();
        // The wire integer is checked against the same 0 to 4 set that the writer uses. An unknown
        // value such as 7 makes ThrowEnumException abort the read instead of storing an undefined
        // enum.
        dystopia.protocol.constant.SynapseSlot slot = (dystopia.protocol.constant.SynapseSlot)0;
        if (num2 != 0)
        {
          if (num2 != 1)
          {
            if (num2 != 2)
            {
              if (num2 != 3)
              {
                if (num2 != 4)
                {
                  b.ThrowEnumException(typeof(dystopia.protocol.constant.SynapseSlot), num2);
                }
                else
                {
                  slot = (dystopia.protocol.constant.SynapseSlot)4;
                }
              }
              else
              {
                slot = (dystopia.protocol.constant.SynapseSlot)3;
              }
            }
            else
            {
              slot = (dystopia.protocol.constant.SynapseSlot)2;
            }
          }
          else
          {
            slot = (dystopia.protocol.constant.SynapseSlot)1;
          }
        }
        else
        {
          slot = (dystopia.protocol.constant.SynapseSlot)0;
        }
        a.slot = slot;
      }
    }
    // Covers an empty payload so that the method never returns null.
    if (a == null)
    {
      dystopia.protocol.synapse.BuySynapseSlot value2;
      global::ProtoBuf.ProtoReader.NoteObject(value2 = new dystopia.protocol.synapse.BuySynapseSlot(), b);
      a = value2;
    }
    return a;
  }
  
  /// <summary>
  /// Writes synapse_id, reinforce_num, evolution_num and synapse_count as fields 1 to 4 and slot as
  /// field 5, skipping zeros. Example: synapse_id 7 with every other field zero writes just 08 07.
  /// This overload is also called for the nested synapse in QEquipSynapse and QEvolutionSynapse,
  /// where it runs between StartSubItem and EndSubItem.
  /// </summary>
  private static void Write(dystopia.protocol.synapse.Synapse a, global::ProtoBuf.ProtoWriter b)
  {
    if (a.GetType() != typeof(dystopia.protocol.synapse.Synapse))
    {
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.synapse.Synapse), a.GetType());
    }
    int synapse_id = a.synapse_id;
    if (synapse_id != 0)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt32(synapse_id, b);
    }
    int reinforce_num = a.reinforce_num;
    if (reinforce_num != 0)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt32(reinforce_num, b);
    }
    int evolution_num = a.evolution_num;
    if (evolution_num != 0)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt32(evolution_num, b);
    }
    int synapse_count = a.synapse_count;
    if (synapse_count != 0)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt32(synapse_count, b);
    }
    dystopia.protocol.constant.SynapseSlot slot = a.slot;
    // Same slot encoding as in BuySynapseSlot but under field 5. The field number differs per
    // message; the value mapping does not.
    if (slot != (dystopia.protocol.constant.SynapseSlot)0)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, b);
      dystopia.protocol.constant.SynapseSlot synapseSlot = slot;
      if (synapseSlot != (dystopia.protocol.constant.SynapseSlot)0)
      {
        if (synapseSlot != (dystopia.protocol.constant.SynapseSlot)1)
        {
          if (synapseSlot != (dystopia.protocol.constant.SynapseSlot)2)
          {
            if (synapseSlot != (dystopia.protocol.constant.SynapseSlot)3)
            {
              if (synapseSlot != (dystopia.protocol.constant.SynapseSlot)4)
              {
                global::ProtoBuf.ProtoWriter.ThrowEnumException(b, synapseSlot);
              }
              else
              {
                global::ProtoBuf.ProtoWriter.WriteInt32(4, b);
              }
            }
            else
            {
              global::ProtoBuf.ProtoWriter.WriteInt32(3, b);
            }
          }
          else
          {
            global::ProtoBuf.ProtoWriter.WriteInt32(2, b);
          }
        }
        else
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(1, b);
        }
      }
      else
      {
        global::ProtoBuf.ProtoWriter.WriteInt32(0, b);
      }
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
  }
  
  /// <summary>
  /// Fills a Synapse from fields 1 to 5, with field 5 decoded through the SynapseSlot range check.
  /// When called for a sub-message, the reader stops ReadFieldHeader at the sub-item's length, so
  /// the loop ends at the close of the nested synapse rather than at the end of the whole stream.
  /// </summary>
  private static dystopia.protocol.synapse.Synapse Read(dystopia.protocol.synapse.Synapse a, global::ProtoBuf.ProtoReader b)
  {
    int num;
    while ((num = b.ReadFieldHeader()) > 0)
    {
      int num2;
      if (num != 1)
      {
        if (num != 2)
        {
          if (num != 3)
          {
            if (num != 4)
            {
              if (num != 5)
              {
                if (a == null)
                {
                  dystopia.protocol.synapse.Synapse value2;
                  global::ProtoBuf.ProtoReader.NoteObject(value2 = new dystopia.protocol.synapse.Synapse(), b);
                  a = value2;
                }
                b.AppendExtensionData(a);
              }
              else
              {
                if (a == null)
                {
                  dystopia.protocol.synapse.Synapse value2;
                  global::ProtoBuf.ProtoReader.NoteObject(value2 = new dystopia.protocol.synapse.Synapse(), b);
                  a = value2;
                }
                num2 = b.ReadInt32();
                dystopia.protocol.constant.SynapseSlot slot = (dystopia.protocol.constant.SynapseSlot)0;
                if (num2 != 0)
                {
                  if (num2 != 1)
                  {
                    if (num2 != 2)
                    {
                      if (num2 != 3)
                      {
                        if (num2 != 4)
                        {
                          b.ThrowEnumException(typeof(dystopia.protocol.constant.SynapseSlot), num2);
                        }
                        else
                        {
                          slot = (dystopia.protocol.constant.SynapseSlot)4;
                        }
                      }
                      else
                      {
                        slot = (dystopia.protocol.constant.SynapseSlot)3;
                      }
                    }
                    else
                    {
                      slot = (dystopia.protocol.constant.SynapseSlot)2;
                    }
                  }
                  else
                  {
                    slot = (dystopia.protocol.constant.SynapseSlot)1;
                  }
                }
                else
                {
                  slot = (dystopia.protocol.constant.SynapseSlot)0;
                }
                a.slot = slot;
              }
            }
            else
            {
              if (a == null)
              {
                dystopia.protocol.synapse.Synapse value2;
                global::ProtoBuf.ProtoReader.NoteObject(value2 = new dystopia.protocol.synapse.Synapse(), b);
                a = value2;
              }
              num2 = b.ReadInt32();
              a.synapse_count = num2;
            }
          }
          else
          {
            if (a == null)
            {
              dystopia.protocol.synapse.Synapse value2;
              global::ProtoBuf.ProtoReader.NoteObject(value2 = new dystopia.protocol.synapse.Synapse(), b);
              a = value2;
            }
            num2 = b.ReadInt32();
            a.evolution_num = num2;
          }
        }
        else
        {
          if (a == null)
          {
            dystopia.protocol.synapse.Synapse value2;
            global::ProtoBuf.ProtoReader.NoteObject(value2 = new dystopia.protocol.synapse.Synapse(), b);
            a = value2;
          }
          num2 = b.ReadInt32();
          a.reinforce_num = num2;
        }
      }
      else
      {
        if (a == null)
        {
          dystopia.protocol.synapse.Synapse value2;
          global::ProtoBuf.ProtoReader.NoteObject(value2 = new dystopia.protocol.synapse.Synapse(), b);
          a = value2;
        }
        num2 = b.ReadInt32();
        a.synapse_id = num2;
      }
    }
    if (a == null)
    {
      dystopia.protocol.synapse.Synapse value2;
      global::ProtoBuf.ProtoReader.NoteObject(value2 = new dystopia.protocol.synapse.Synapse(), b);
      a = value2;
    }
    return a;
  }
  
  /// <summary>
  /// Writes buy_slot_id as varint field 1 and, when present, cost as length-delimited field 2 (tag
  /// 18). The body of field 2 comes from the Cost overload of Write.
  /// </summary>
  private static void Write(dystopia.protocol.synapseinventory.QBuySynapseSlot a, global::ProtoBuf.ProtoWriter b)
  {
    if (a.GetType() != typeof(dystopia.protocol.synapseinventory.QBuySynapseSlot))
    {
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.synapseinventory.QBuySynapseSlot), a.GetType());
    }
    int buy_slot_id = a.buy_slot_id;
    if (buy_slot_id != 0)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt32(buy_slot_id, b);
    }
    dystopia.protocol.constant.Cost cost = a.cost;
    if (cost != null)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, b);
      // StartSubItem reserves the length prefix, and EndSubItem fills it in once the size of the
      // nested body is known. The token ties the two calls together, so they must bracket exactly
      // the nested Write.
      global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(cost, b);
      Write(cost, b);
      global::ProtoBuf.ProtoWriter.EndSubItem(token, b);
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
  }
  
  /// <summary>
  /// Reads buy_slot_id and a nested cost from the reader into a, or into a new instance; any other
  /// field becomes extension data.
  /// </summary>
  private static dystopia.protocol.synapseinventory.QBuySynapseSlot Read(dystopia.protocol.synapseinventory.QBuySynapseSlot a, global::ProtoBuf.ProtoReader b)
  {
    int num;
    while ((num = b.ReadFieldHeader()) > 0)
    {
      if (num != 1)
      {
        if (num != 2)
        {
          if (a == null)
          {
            dystopia.protocol.synapseinventory.QBuySynapseSlot value2;
            global::ProtoBuf.ProtoReader.NoteObject(value2 = new dystopia.protocol.synapseinventory.QBuySynapseSlot(), b);
            a = value2;
          }
          b.AppendExtensionData(a);
        }
        else
        {
          if (a == null)
          {
            dystopia.protocol.synapseinventory.QBuySynapseSlot value2;
            global::ProtoBuf.ProtoReader.NoteObject(value2 = new dystopia.protocol.synapseinventory.QBuySynapseSlot(), b);
            a = value2;
          }
          // The current cost is passed in so that a repeated field 2 merges into the same Cost
          // object instead of replacing it, following protobuf merge rules for embedded messages.
          dystopia.protocol.constant.Cost existingCost = a.cost;
          global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(b);
          dystopia.protocol.constant.Cost cost;
          // Only a non-null result is stored, so an existing cost is not cleared. EndSubItem
          // follows in every case so the reader leaves the nested block and continues with the
          // parent's fields.
          if ((cost = Read(existingCost, b)) != null)
          {
            a.cost = cost;
          }
          global::ProtoBuf.ProtoReader.EndSubItem(token, b);
        }
      }
      else
      {
        if (a == null)
        {
          dystopia.protocol.synapseinventory.QBuySynapseSlot value2;
          global::ProtoBuf.ProtoReader.NoteObject(value2 = new dystopia.protocol.synapseinventory.QBuySynapseSlot(), b);
          a = value2;
        }
        int num2 = b.ReadInt32();
        a.buy_slot_id = num2;
      }
    }
    if (a == null)
    {
      dystopia.protocol.synapseinventory.QBuySynapseSlot value2;
      global::ProtoBuf.ProtoReader.NoteObject(value2 = new dystopia.protocol.synapseinventory.QBuySynapseSlot(), b);
      a = value2;
    }
    return a;
  }
  
  /// <summary>
  /// Writes the nested synapse as field 1, the target slot as field 2 and equip_type as field 3.
  /// Field 2 uses the same 0 to 4 mapping as elsewhere. equip_type accepts only 0 and 1, and
  /// because 0 is skipped, only 1 ever reaches the wire for that field.
  /// </summary>
  private static void Write(dystopia.protocol.synapseinventory.QEquipSynapse a, global::ProtoBuf.ProtoWriter b)
  {
    if (a.GetType() != typeof(dystopia.protocol.synapseinventory.QEquipSynapse))
    {
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.synapseinventory.QEquipSynapse), a.GetType());
    }
    dystopia.protocol.synapse.Synapse synapse = a.synapse;
    if (synapse != null)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, b);
      global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(synapse, b);
      Write(synapse, b);
      global::ProtoBuf.ProtoWriter.EndSubItem(token, b);
    }
    dystopia.protocol.constant.SynapseSlot slot = a.slot;
    if (slot != (dystopia.protocol.constant.SynapseSlot)0)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
      dystopia.protocol.constant.SynapseSlot synapseSlot = slot;
      if (synapseSlot != (dystopia.protocol.constant.SynapseSlot)0)
      {
        if (synapseSlot != (dystopia.protocol.constant.SynapseSlot)1)
        {
          if (synapseSlot != (dystopia.protocol.constant.SynapseSlot)2)
          {
            if (synapseSlot != (dystopia.protocol.constant.SynapseSlot)3)
            {
              if (synapseSlot != (dystopia.protocol.constant.SynapseSlot)4)
              {
                global::ProtoBuf.ProtoWriter.ThrowEnumException(b, synapseSlot);
              }
              else
              {
                global::ProtoBuf.ProtoWriter.WriteInt32(4, b);
              }
            }
            else
            {
              global::ProtoBuf.ProtoWriter.WriteInt32(3, b);
            }
          }
          else
          {
            global::ProtoBuf.ProtoWriter.WriteInt32(2, b);
          }
        }
        else
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(1, b);
        }
      }
      else
      {
        global::ProtoBuf.ProtoWriter.WriteInt32(0, b);
      }
    }
    dystopia.protocol.synapseinventory.QEquipSynapse.SynapseEquipType equip_type = a.equip_type;
    if (equip_type != (dystopia.protocol.synapseinventory.QEquipSynapse.SynapseEquipType)0)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
      dystopia.protocol.synapseinventory.QEquipSynapse.SynapseEquipType synapseEquipType = equip_type;
      if (synapseEquipType != (dystopia.protocol.synapseinventory.QEquipSynapse.SynapseEquipType)0)
      {
        if (synapseEquipType != (dystopia.protocol.synapseinventory.QEquipSynapse.SynapseEquipType)1)
        {
          // Any equip type other than 0 or 1 throws, and the exception ends the whole Write.
          global::ProtoBuf.ProtoWriter.ThrowEnumException(b, synapseEquipType);
        }
        else
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(1, b);
        }
      }
      else
      {
        global::ProtoBuf.ProtoWriter.WriteInt32(0, b);
      }
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
  }
  
  /// <summary>
  /// Decodes fields 1 to 3 in any order. Field 3 is range-checked to 0 or 1 and field 2 to 0
  /// through 4, so the object never holds an enum value that the writer would refuse.
  /// </summary>
  private static dystopia.protocol.synapseinventory.QEquipSynapse Read(dystopia.protocol.synapseinventory.QEquipSynapse a, global::ProtoBuf.ProtoReader b)
  {
    int num;
    while ((num = b.ReadFieldHeader()) > 0)
    {
      if (num != 1)
      {
        if (num != 2)
        {
          if (num != 3)
          {
            if (a == null)
            {
              dystopia.protocol.synapseinventory.QEquipSynapse value2;
              global::ProtoBuf.ProtoReader.NoteObject(value2 = new dystopia.protocol.synapseinventory.QEquipSynapse(), b);
              a = value2;
            }
            b.AppendExtensionData(a);
          }
          else
          {
            if (a == null)
            {
              dystopia.protocol.synapseinventory.QEquipSynapse value2;
              global::ProtoBuf.ProtoReader.NoteObject(value2 = new dystopia.protocol.synapseinventory.QEquipSynapse(), b);
              a = value2;
            }
            int equipTypeValue = b.ReadInt32();
            dystopia.protocol.synapseinventory.QEquipSynapse.SynapseEquipType synapseEquipType = (dystopia.protocol.synapseinventory.QEquipSynapse.SynapseEquipType)0;
            if (equipTypeValue != 0)
            {
              if (equipTypeValue != 1)
              {
                b.ThrowEnumException(typeof(dystopia.protocol.synapseinventory.QEquipSynapse.SynapseEquipType), equipTypeValue);
              }
              else
              {
                synapseEquipType = (dystopia.protocol.synapseinventory.QEquipSynapse.SynapseEquipType)1;
              }
            }
            else
            {
              synapseEquipType = (dystopia.protocol.synapseinventory.QEquipSynapse.SynapseEquipType)0;
            }
            a.equip_type = synapseEquipType;
          }
        }
        else
        {
          if (a == null)
          {
            dystopia.protocol.synapseinventory.QEquipSynapse value2;
            global::ProtoBuf.ProtoReader.NoteObject(value2 = new dystopia.protocol.synapseinventory.QEquipSynapse(), b);
            a = value2;
          }
          int slotValue = b.ReadInt32();
          dystopia.protocol.constant.SynapseSlot slot = (dystopia.protocol.constant.SynapseSlot)0;
          if (slotValue != 0)
          {
            if (slotValue != 1)
            {
              if (slotValue != 2)
              {
                if (slotValue != 3)
                {
                  if (slotValue != 4)
                  {
                    b.ThrowEnumException(typeof(dystopia.protocol.constant.SynapseSlot), slotValue);
                  }
                  else
                  {
                    slot = (dystopia.protocol.constant.SynapseSlot)4;
                  }
                }
                else
                {
                  slot = (dystopia.protocol.constant.SynapseSlot)3;
                }
              }
              else
              {
                slot = (dystopia.protocol.constant.SynapseSlot)2;
              }
            }
            else
            {
              slot = (dystopia.protocol.constant.SynapseSlot)1;
            }
          }
          else
          {
            slot = (dystopia.protocol.constant.SynapseSlot)0;
          }
          a.slot = slot;
        }
      }
      else
      {
        if (a == null)
        {
          dystopia.protocol.synapseinventory.QEquipSynapse value2;
          global::ProtoBuf.ProtoReader.NoteObject(value2 = new dystopia.protocol.synapseinventory.QEquipSynapse(), b);
          a = value2;
        }
        // As with cost in QBuySynapseSlot, the existing synapse is handed to the Synapse Read so
        // that repeated field 1 data merges into one object. The sub-item token confines that Read
        // to the nested bytes.
        dystopia.protocol.synapse.Synapse existingSynapse = a.synapse;
        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(b);
        dystopia.protocol.synapse.Synapse synapse;
        if ((synapse = Read(existingSynapse, b)) != null)
        {
          a.synapse = synapse;
        }
        global::ProtoBuf.ProtoReader.EndSubItem(token, b);
      }
    }
    if (a == null)
    {
      dystopia.protocol.synapseinventory.QEquipSynapse value2;
      global::ProtoBuf.ProtoReader.NoteObject(value2 = new dystopia.protocol.synapseinventory.QEquipSynapse(), b);
      a = value2;
    }
    return a;
  }
  
  /// <summary>
  /// Writes a bare SynapseEquipType as field 1. Unlike the member fields above, the header and
  /// value are written even for 0, so a standalone value always produces two bytes: 08 00 for value
  /// 0 or 08 01 for value 1.
  /// </summary>
  private static void Write(dystopia.protocol.synapseinventory.QEquipSynapse.SynapseEquipType a, global::ProtoBuf.ProtoWriter b)
  {
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
    if (a != (dystopia.protocol.synapseinventory.QEquipSynapse.SynapseEquipType)0)
    {
      if (a != (dystopia.protocol.synapseinventory.QEquipSynapse.SynapseEquipType)1)
      {
        global::ProtoBuf.ProtoWriter.ThrowEnumException(b, a);
      }
      else
      {
        global::ProtoBuf.ProtoWriter.WriteInt32(1, b);
      }
    }
    else
    {
      global::ProtoBuf.ProtoWriter.WriteInt32(0, b);
    }
  }
  
  /// <summary>
  /// Reads one varint and maps 0 and 1 to the enum. The incoming a is not consulted, so the result
  /// depends only on the wire value.
  /// </summary>
  private static dystopia.protocol.synapseinventory.QEquipSynapse.SynapseEquipType Read(dystopia.protocol.synapseinventory.QEquipSynapse.SynapseEquipType a, global::ProtoBuf.ProtoReader b)
  {
    dystopia.protocol.synapseinventory.QEquipSynapse.SynapseEquipType result;
    int value = b.ReadInt32();
    switch (value)
    {
    case 0:
      result = (dystopia.protocol.synapseinventory.QEquipSynapse.SynapseEquipType)0;
      break;
    case 1:
      result = (dystopia.protocol.synapseinventory.QEquipSynapse.SynapseEquipType)1;
      break;
    default:
      b.ThrowEnumException(typeof(dystopia.protocol.synapseinventory.QEquipSynapse.SynapseEquipType), value);
      // ThrowEnumException leaves the method by throwing, but C# definite-assignment rules still
      // require result to be set on this path before the break.
      result = (dystopia.protocol.synapseinventory.QEquipSynapse.SynapseEquipType)0;
      break;
    }
    return result;
  }
  
  /// <summary>
  /// Writes the nested synapse (field 1), the cost (field 2) and each material item (field 3), each
  /// as its own length-delimited sub-message. Null members are skipped, and a null or empty list
  /// writes nothing.
  /// </summary>
  private static void Write(dystopia.protocol.synapseinventory.QEvolutionSynapse a, global::ProtoBuf.ProtoWriter b)
  {
    if (a.GetType() != typeof(dystopia.protocol.synapseinventory.QEvolutionSynapse))
    {
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.synapseinventory.QEvolutionSynapse), a.GetType());
    }
    dystopia.protocol.synapse.Synapse synapse = a.synapse;
    // One token variable is reused for every sub-item. This works because each StartSubItem is
    // closed by its EndSubItem before the next one starts.
    global::ProtoBuf.SubItemToken token;
    if (synapse != null)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, b);
      token = global::ProtoBuf.ProtoWriter.StartSubItem(synapse, b);
      Write(synapse, b);
      global::ProtoBuf.ProtoWriter.EndSubItem(token, b);
    }
    dystopia.protocol.constant.Cost cost = a.cost;
    if (cost != null)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, b);
      token = global::ProtoBuf.ProtoWriter.StartSubItem(cost, b);
      Write(cost, b);
      global::ProtoBuf.ProtoWriter.EndSubItem(token, b);
    }
    // The list is written unpacked: each element gets its own field 3 header and length prefix.
    // Three items therefore give three separate tag-26 records in list order. Count is read once
    // before the loop.
    System.Collections.Generic.List<dystopia.protocol.item.Item> material_items = a.material_items;
    if (material_items != null)
    {
      System.Collections.Generic.List<dystopia.protocol.item.Item> list = material_items;
      int count = list.Count;
      for (int i = 0; i < count; i++)
      {
        dystopia.protocol.item.Item item = list[i];
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, b);
        token = global::ProtoBuf.ProtoWriter.StartSubItem(item, b);
        Write(item, b);
        global::ProtoBuf.ProtoWriter.EndSubItem(token, b);
      }
    }
    // Extension data goes after the repeated items, so unknown fields follow all known ones in the
    // output.
    global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
  }
}
