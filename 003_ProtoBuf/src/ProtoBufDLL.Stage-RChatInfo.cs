  #pragma warning disable CS1591

  public sealed partial class ProtoBufDLL : global::ProtoBuf.Meta.TypeModel {
  
    /// <summary>
    /// Writes a Stage's fields into dest in field-number order 1, 2, 3, the same numbers the Stage
    /// Read switches on. value must not be null, because GetType is called on it before anything
    /// else. A Stage whose three ids are all zero and which holds no extension data produces no
    /// bytes at all.
    /// </summary>
    private static void Write(dystopia.protocol.character.Stage value, global::ProtoBuf.ProtoWriter dest) {
      // Only the exact Stage type is accepted. ThrowUnexpectedSubtype throws for a derived
      // instance before any byte reaches dest, because this method knows only Stage's own fields.
      if (value.GetType() != typeof(dystopia.protocol.character.Stage)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.character.Stage), value.GetType());
  
      // A zero id is skipped, following the protobuf convention that an absent scalar reads back
      // as its default. Example: world_id 5 writes the header byte 0x08 (field 1 shifted left
      // three bits, wire type 0 for varint) and then 0x05; world_id 0 writes nothing. A negative
      // id is sign-extended and takes ten varint bytes.
      if(value.world_id != 0) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteInt32(value.world_id, dest); }
      // Field 2 follows the same zero rule. For example, area_id 300 writes header 0x10 and then
      // the varint bytes 0xAC 0x02, because 300 splits into seven-bit groups 44 and 2, with the
      // continuation bit set on the first.
      if(value.area_id != 0) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteInt32(value.area_id, dest); }
      // Field 3's header byte is 0x18. If all three ids are zero, no known field is written, and a
      // Read given a null target returns a newly constructed Stage for that input.
      if(value.stage_id != 0) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteInt32(value.stage_id, dest); }

      // Unknown fields that Read stored on value are appended after the known ones, so a Stage
      // that is read and then written carries them back out. Their field numbers can be lower than
      // 3, so in that case the output is not in strictly ascending field order.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
  
    /// <summary>
    /// Reads a Stage from source, filling the value passed in or, when that is null, creating one.
    /// With a non-null value, any field absent from the stream keeps its current value, so the call
    /// merges rather than replaces. The returned Stage is never null.
    /// </summary>
    private static dystopia.protocol.character.Stage Read(dystopia.protocol.character.Stage value, global::ProtoBuf.ProtoReader source) {
      int num;
      // ReadFieldHeader returns the next field number and returns zero at the end of the message
      // or sub-item, which ends the loop. A field number that appears twice is assigned twice, so
      // the last occurrence wins, as in protobuf's merge rule for scalars.
      while ((num = source.ReadFieldHeader()) > 0) {
         switch (num) {
          // The object is created when the first field arrives, and NoteObject registers the new
          // instance with the reader, which protobuf-net uses for reference tracking. The same
          // null check repeats in every branch because any field number may come first. Given the
          // bytes 0x08 0x05, this branch sets world_id to 5.
          case 1: if(value == null) { value = new dystopia.protocol.character.Stage(); global::ProtoBuf.ProtoReader.NoteObject(value, source); } value.world_id = source.ReadInt32(); break;
          // area_id is read the same way. On a stream with only fields 2 and 3, value is created
          // at field 2, and world_id keeps whatever the newly constructed Stage holds.
          case 2: if(value == null) { value = new dystopia.protocol.character.Stage(); global::ProtoBuf.ProtoReader.NoteObject(value, source); } value.area_id = source.ReadInt32(); break;
          // ReadInt32 decodes according to the wire type announced in the header just read, so
          // stage_id is taken from whatever encoding field 3 arrived in.
          case 3: if(value == null) { value = new dystopia.protocol.character.Stage(); global::ProtoBuf.ProtoReader.NoteObject(value, source); } value.stage_id = source.ReadInt32(); break;
          // Any other field number is stored in value's extension data rather than dropped, and
          // Write later appends it after the known fields. A message holding only unknown fields
          // still produces a Stage, created here.
          default: if(value == null) { value = new dystopia.protocol.character.Stage(); global::ProtoBuf.ProtoReader.NoteObject(value, source); } source.AppendExtensionData(value); break;
        }
      }

      // This runs when the loop met no field at all and no value was passed in, as for an empty
      // message. A new Stage is created and noted, so the caller never receives null.
      if(value == null) { value = new dystopia.protocol.character.Stage(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
      return value;
    }

    /// <summary>
    /// Writes a QChatInfo whose only known field is channel, as field 1. value must be non-null. A
    /// QChatInfo with channel 0 and no extension data writes zero bytes.
    /// </summary>
    private static void Write(dystopia.protocol.chat.QChatInfo value, global::ProtoBuf.ProtoWriter dest) {
      // This is the same exact-type guard as for Stage, raised before any output.
      if (value.GetType() != typeof(dystopia.protocol.chat.QChatInfo)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.chat.QChatInfo), value.GetType());
  
      // Channel 0 is left out. Channel 3 writes 0x08 0x03. When the message is read, an omitted
      // channel leaves the target's existing value in place.
      if(value.channel != 0) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteInt32(value.channel, dest); }

      // Extension data goes last, so unknown fields read into this QChatInfo are written back out
      // after channel.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
  
    /// <summary>
    /// Reads a QChatInfo with the same lazy create-and-merge steps as the Stage Read. A supplied
    /// instance is updated in place; a null one is created at the first field or, if no field
    /// arrives, after the loop.
    /// </summary>
    private static dystopia.protocol.chat.QChatInfo Read(dystopia.protocol.chat.QChatInfo value, global::ProtoBuf.ProtoReader source) {
      int num;
      // The loop ends at field number zero, the end of the current message. Repeated field 1
      // entries overwrite one another, leaving the last value.
      while ((num = source.ReadFieldHeader()) > 0) {
         switch (num) {
          // Field 1 is the channel. A newly created instance is noted with the reader before the
          // assignment.
          case 1: if(value == null) { value = new dystopia.protocol.chat.QChatInfo(); global::ProtoBuf.ProtoReader.NoteObject(value, source); } value.channel = source.ReadInt32(); break;
          // Every field number other than 1 is stored as extension data rather than dropped.
          default: if(value == null) { value = new dystopia.protocol.chat.QChatInfo(); global::ProtoBuf.ProtoReader.NoteObject(value, source); } source.AppendExtensionData(value); break;
        }
      }

      // An empty stream with a null target still yields a non-null QChatInfo.
      if(value == null) { value = new dystopia.protocol.chat.QChatInfo(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
      return value;
    }

    /// <summary>
    /// Writes an RChatInfo reply in this order: the result code as field 1, the optional nested
    /// chatInfo as field 2, then extension data. value must be non-null. The result field has no
    /// zero check, so it is written for every value the switch accepts, RESULT_OK included.
    /// </summary>
    private static void Write(dystopia.protocol.chat.RChatInfo value, global::ProtoBuf.ProtoWriter dest) {
      // The exact-type guard again; it throws before the field 1 header is written.
      if (value.GetType() != typeof(dystopia.protocol.chat.RChatInfo)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.chat.RChatInfo), value.GetType());
  
      // The field 1 varint header, byte 0x08, is written before the switch examines the value. An
      // unlisted result therefore throws after this header is already in dest.
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      // The switch acts as a whitelist. Each case matches one named PACKETRESULT member and writes
      // that member's own integer, so accepted values are written unchanged. A number cast to
      // PACKETRESULT that matches no listed member falls to default. A member added to the enum
      // needs its own case here, or writing it throws.
      switch(value.result) {
        // RESULT_OK is written like any other code, so a successful reply still carries field 1.
        case dystopia.protocol.packetresult.PACKETRESULT.RESULT_OK: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.RESULT_OK, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_ERROR, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.VERSION_IS_LOWER: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.VERSION_IS_LOWER, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.GAMEDATA_VERSION_IS_NOT_MATCHED: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.GAMEDATA_VERSION_IS_NOT_MATCHED, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKET_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKET_ERROR, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.INVALIDE_PLATFORM_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.INVALIDE_PLATFORM_ERROR, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.DB_SELECTION_FAILED: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.DB_SELECTION_FAILED, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.COST_NOT_ENOUGH: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.COST_NOT_ENOUGH, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.COST_LIMIT_OVER: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.COST_LIMIT_OVER, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.COST_NOT_MATCHED: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.COST_NOT_MATCHED, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.COST_TYPE_NOT_MATCHED: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.COST_TYPE_NOT_MATCHED, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.NOT_END_TIME: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.NOT_END_TIME, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_STATUS_IS_NOT_NORMAL: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_STATUS_IS_NOT_NORMAL, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.STATUS_NOT_ENTER: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.STATUS_NOT_ENTER, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.ABNORMAL_VALUES: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.ABNORMAL_VALUES, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.REQUESTDATA_NOT_MATCHED: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.REQUESTDATA_NOT_MATCHED, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.DATA_SELECTION_FAILED: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.DATA_SELECTION_FAILED, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_REWARD_TYPE: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_REWARD_TYPE, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_NOT_MATCHED: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_NOT_MATCHED, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.ITEM_NOT_MATCHED: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.ITEM_NOT_MATCHED, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.EXPIRE_TIME_OUT: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.EXPIRE_TIME_OUT, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.EXCEEDING_USE_COUNT: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.EXCEEDING_USE_COUNT, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_LOCKED: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_LOCKED, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.ITEM_STATUS_IS_EQUIP: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.ITEM_STATUS_IS_EQUIP, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.USE_COUNT_REMAINS: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.USE_COUNT_REMAINS, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_LEVEL_IS_NOT_UNLOCKED: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_LEVEL_IS_NOT_UNLOCKED, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_NOT_MATCHED: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_NOT_MATCHED, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_IS_NOT_MATERIALTYPE: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_IS_NOT_MATERIALTYPE, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_NOT_ENOUGH: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_NOT_ENOUGH, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_COUNT_DIFFERENT: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_COUNT_DIFFERENT, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.INVENTORY_IS_FULL: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.INVENTORY_IS_FULL, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_USER: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_USER, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.ITEM_DOES_NOT_EXIST: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.ITEM_DOES_NOT_EXIST, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.ACCOUNT_INFO_IS_NONE: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.ACCOUNT_INFO_IS_NONE, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PASSWORD_NOT_MATCHED: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PASSWORD_NOT_MATCHED, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.ALEADY_GENERATED_ACCOUNT_ID: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.ALEADY_GENERATED_ACCOUNT_ID, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.DUPLICATED_NICKNAME: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.DUPLICATED_NICKNAME, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.CAN_TAKES_GOLD_OVER: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.CAN_TAKES_GOLD_OVER, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.STAGE_STATUS_IS_NOT_NORMAL: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.STAGE_STATUS_IS_NOT_NORMAL, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.CAN_TAKES_EXP_OVER: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.CAN_TAKES_EXP_OVER, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_ENEMY_DROP_ITEM: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_ENEMY_DROP_ITEM, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.BEFORE_STAGE_NOT_CLEARED: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.BEFORE_STAGE_NOT_CLEARED, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.ENEMY_DROP_ITEM_LIMIT_OVER: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.ENEMY_DROP_ITEM_LIMIT_OVER, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_ENTER_TRAINING: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.ALREADY_ENTER_TRAINING, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.TRAINING_STATUS_IS_NOT_TRAINING: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.TRAINING_STATUS_IS_NOT_TRAINING, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_TRAINING_CHARACTER_LEVEL: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_TRAINING_CHARACTER_LEVEL, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.SKILLPOINT_NOT_ENOUGH: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.SKILLPOINT_NOT_ENOUGH, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_LEARNED_SKILL: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.ALREADY_LEARNED_SKILL, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.ACTIVE_LEVEL_IS_OVER: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.ACTIVE_LEVEL_IS_OVER, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.DUPLICATED_LEADING_SKILL: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.DUPLICATED_LEADING_SKILL, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.NOT_LEARN_LEADINGSKILL: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.NOT_LEARN_LEADINGSKILL, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.SKILL_POINT_NOT_MATCHED: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.SKILL_POINT_NOT_MATCHED, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.SKILL_CATEGORY_NOT_MATCHED: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.SKILL_CATEGORY_NOT_MATCHED, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.SKILL_CHARACTERID_NOT_MATCHED: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.SKILL_CHARACTERID_NOT_MATCHED, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.QUEST_STATUS_IS_NOT_STANBY: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.QUEST_STATUS_IS_NOT_STANBY, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.ITEM_SELL_COUNT_NOT_ENOUGH: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.ITEM_SELL_COUNT_NOT_ENOUGH, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_REINFORCE_ITEM: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_REINFORCE_ITEM, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_MATERIAL_ITEM: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_MATERIAL_ITEM, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_ITEM_ISLOCK: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_ITEM_ISLOCK, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_ITEM_MAXIMUN_REINFORCENUM: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_ITEM_MAXIMUN_REINFORCENUM, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_ITEMCOLUMNTYPE: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_ITEMCOLUMNTYPE, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.ENTERED_PRESET_IS_NOT_MATCHED: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.ENTERED_PRESET_IS_NOT_MATCHED, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.TAKEGOLD_IS_UNDER_THAN_KILLINFO: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.TAKEGOLD_IS_UNDER_THAN_KILLINFO, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.TAKEGOLD_IS_OVER_THAN_KILLINFO: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.TAKEGOLD_IS_OVER_THAN_KILLINFO, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_TAKESEXPSUM_AND_TAKEEXP: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_TAKESEXPSUM_AND_TAKEEXP, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.LASTE_CLEARDED_STAGE_IS_NOT_UNLOCKED: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.LASTE_CLEARDED_STAGE_IS_NOT_UNLOCKED, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.CLEAR_REWARD_INFO_IS_NONE: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.CLEAR_REWARD_INFO_IS_NONE, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_TAKED_CLEAR_REWARD: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.ALREADY_TAKED_CLEAR_REWARD, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_NOT_EMPTY: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_NOT_EMPTY, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.HAVE_SLOT_IS_EMPTY: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.HAVE_SLOT_IS_EMPTY, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.HAVE_SLOT_OVER: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.HAVE_SLOT_OVER, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.IS_FIRST_CHARCTER_SLOT: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.IS_FIRST_CHARCTER_SLOT, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_MAX: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_MAX, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_EMPTY: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_EMPTY, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.SELECTED_CHARACTER_CAN_NOT_DELETE: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.SELECTED_CHARACTER_CAN_NOT_DELETE, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_MUST_HAVE_ONE_MORE: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_MUST_HAVE_ONE_MORE, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_REEVALUATE_ITEM: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_REEVALUATE_ITEM, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.EVOLUTION_ITEM_GRADE_IS_S: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.EVOLUTION_ITEM_GRADE_IS_S, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_IS_NOT_FIVE: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_IS_NOT_FIVE, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.EVOLUTION_ID_DOSE_NOT_EXISTS: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.EVOLUTION_ID_DOSE_NOT_EXISTS, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_AVAILABLE_LEVEL: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_AVAILABLE_LEVEL, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_SYNAPSE_EQUIPPED: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.ALREADY_SYNAPSE_EQUIPPED, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_SYNAPSE_CLEAR: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.ALREADY_SYNAPSE_CLEAR, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_ANOTHER_SYNAPSE_EQUIPPED: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.ALREADY_ANOTHER_SYNAPSE_EQUIPPED, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.NOT_OPEN_SYNAPSE_SLOT: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.NOT_OPEN_SYNAPSE_SLOT, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.NOT_MATCHED_CATEGORY: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.NOT_MATCHED_CATEGORY, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.NOT_SLOT_OPEN_LEVEL: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.NOT_SLOT_OPEN_LEVEL, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_COUNT_NOT_ENOUGH: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_COUNT_NOT_ENOUGH, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_ALREADY_MAX_LEVEL: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_ALREADY_MAX_LEVEL, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_EVOLUTION_LEVEL_IS_MAX: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_EVOLUTION_LEVEL_IS_MAX, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_SYNAPSE_MATERIAL: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_SYNAPSE_MATERIAL, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.SYNAOSESLOT_PERIOD_LEFT: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.SYNAOSESLOT_PERIOD_LEFT, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.NOT_SALE_SLOT_ID: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.NOT_SALE_SLOT_ID, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_FRIEND: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.ALREADY_FRIEND, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.FRIEND_REQUESTLIST_MAX: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.FRIEND_REQUESTLIST_MAX, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_FRIEND_REQUEST: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.ALREADY_FRIEND_REQUEST, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.RECIVE_FRIEND_RECEIVELIST_MAX: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.RECIVE_FRIEND_RECEIVELIST_MAX, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.FRIEND_NOT_HAVE_RECIVELIST: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.FRIEND_NOT_HAVE_RECIVELIST, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.FRIEND_LIST_MAX: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.FRIEND_LIST_MAX, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.ACCEPT_FRIEND_FRIENDLIST_MAX: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.ACCEPT_FRIEND_FRIENDLIST_MAX, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.NOT_FRIENDS: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.NOT_FRIENDS, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.FRIEND_NOT_HAVE_REQUSETLIST: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.FRIEND_NOT_HAVE_REQUSETLIST, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.DUPLICATE_ROOM_GUID: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.DUPLICATE_ROOM_GUID, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.ROOM_GUID_NOT_FOUNDED: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.ROOM_GUID_NOT_FOUNDED, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PLAYER_ENTER_INFO_NOT_FOUNDED: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PLAYER_ENTER_INFO_NOT_FOUNDED, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_MAX_EXTENDED_INVEN: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.ALREADY_MAX_EXTENDED_INVEN, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_RESEARCH_TIME: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_RESEARCH_TIME, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTER_BEFORE_RESEARCH: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTER_BEFORE_RESEARCH, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_REGISTERED_RESEARCH: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.ALREADY_REGISTERED_RESEARCH, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_APPLIED_RESEARCH: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.ALREADY_APPLIED_RESEARCH, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTERED_RESEARCH: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTERED_RESEARCH, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.SKIP_BEFORE_RESEARCH: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.SKIP_BEFORE_RESEARCH, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_MOSTLATE_RESEARCH: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_MOSTLATE_RESEARCH, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.NOT_EQUIP_ITEM: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.NOT_EQUIP_ITEM, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.ATTENDANCE_NOT_TIME: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.ATTENDANCE_NOT_TIME, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.ONE_AREA_IS_NOT_ABLE_TO_TRANSFER: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.ONE_AREA_IS_NOT_ABLE_TO_TRANSFER, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.IS_NO_DIFFERENCE_OF_ONEAREA: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.IS_NO_DIFFERENCE_OF_ONEAREA, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_ITEMTYPE: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_ITEMTYPE, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_NOT_TRANSFER_MATERIAL: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_NOT_TRANSFER_MATERIAL, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_NOT_TOP_GRADE: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_NOT_TOP_GRADE, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_IS_D_GRADE: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_IS_D_GRADE, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_IS_NOT_MACHED: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_IS_NOT_MACHED, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.RESEND_GIFT: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.RESEND_GIFT, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_STATUS_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_STATUS_ERROR, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_RESULT_IS_NONE: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_RESULT_IS_NONE, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_EXCEPTION: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_EXCEPTION, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_RESULT_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_RESULT_ERROR, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.REQUEST_DATA_IS_NONE: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.REQUEST_DATA_IS_NONE, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_SAFETY_STAGE: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_SAFETY_STAGE, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_INVENTORY_IS_MAX: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_INVENTORY_IS_MAX, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.CASH_IS_MAX: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.CASH_IS_MAX, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.GOLD_IS_MAX: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.GOLD_IS_MAX, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.SOCIALPOINT_IS_MAX: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.SOCIALPOINT_IS_MAX, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.TICKE_IS_MAX: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.TICKE_IS_MAX, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.MEDAL_IS_MAX: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.MEDAL_IS_MAX, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.COUPON_IS_MAX: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.COUPON_IS_MAX, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.WALLET_IS_MAX: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.WALLET_IS_MAX, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.TICKET_IS_MAXIMUM_VALUE: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.TICKET_IS_MAXIMUM_VALUE, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_BUY: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.ALREADY_BUY, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.IS_REWARD_PERIOD_REMAINS: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.IS_REWARD_PERIOD_REMAINS, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.IS_OVER_BUY_LEVEL: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.IS_OVER_BUY_LEVEL, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.IS_OVER_FREE_BUY_COUNT: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.IS_OVER_FREE_BUY_COUNT, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_ORDERID: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_ORDERID, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_RECEIPT: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_RECEIPT, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_COMPLETED_STATUS: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.ALREADY_COMPLETED_STATUS, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.REQUEST_PARAMETER_IS_NOT_NORMAL: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.REQUEST_PARAMETER_IS_NOT_NORMAL, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.CAN_NOT_REVENGE: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.CAN_NOT_REVENGE, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.DUEL_ENTER_INFO_IS_NONE: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.DUEL_ENTER_INFO_IS_NONE, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.DUEL_RESULT_IS_NOT_MATCH_ON_SERVER: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.DUEL_RESULT_IS_NOT_MATCH_ON_SERVER, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.DUEL_STATUS_IS_NOT_MATCHED: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.DUEL_STATUS_IS_NOT_MATCHED, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.DUEL_STATUS_IS_NOT_PREPARE: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.DUEL_STATUS_IS_NOT_PREPARE, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.AI_MATCHING_FAIL: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.AI_MATCHING_FAIL, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.REJECTED_DUEL_REVENGE: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.REJECTED_DUEL_REVENGE, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.MATCH_USERINFO_IS_NONE: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.MATCH_USERINFO_IS_NONE, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.MATCH_USER_ENTER_INFO_IS_NONE: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.MATCH_USER_ENTER_INFO_IS_NONE, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.UNKOWN_REGTYPE: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.UNKOWN_REGTYPE, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_INSERTED_REGID: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.ALREADY_INSERTED_REGID, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTERED_ID: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTERED_ID, dest); break;
        // This is the last listed member. Any result not matched by a case above goes to default.
        case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_COMPLETE_TUTORIAL: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.ALREADY_COMPLETE_TUTORIAL, dest); break;
        // ThrowEnumException raises an exception for the unmatched result. Nothing after it is
        // written, neither chatInfo nor the extension data.
        default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value.result); break;
      }
      // chatInfo is read into a local once, so the null check and the nested write use the same
      // reference.
      dystopia.protocol.chat.RChatInfo.ChatInfo chatInfo = value.chatInfo;
      // A null chatInfo leaves field 2 off the wire. The reply is then the result header 0x08, the
      // varint of the result code, and any extension data.
      if (chatInfo != null) {
        // Field 2 uses the length-delimited wire type, so its header byte is 0x12, which is (2 <<
        // 3) | 2.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
        // StartSubItem opens a length-prefixed region for the nested message and returns a token.
        // The length is not known until the nested fields are written, and the token lets
        // EndSubItem settle it afterwards.
        var tok = global::ProtoBuf.ProtoWriter.StartSubItem(chatInfo, dest);
        // Overload resolution on the static type RChatInfo.ChatInfo sends this call to the Write
        // overload for that nested type, which writes its fields inside the open sub-item.
        Write(chatInfo, dest);
        // This closes the sub-item with the token from StartSubItem. Each StartSubItem must be
        // matched by an EndSubItem with its token before the next field is written.
        global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
      }

      // Extension data stored on the RChatInfo goes last, after field 2, so unknown fields kept
      // from an earlier read are written back out.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
  }
