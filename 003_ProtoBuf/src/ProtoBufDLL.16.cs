  #pragma warning disable CS1591

  public sealed partial class ProtoBufDLL : global::ProtoBuf.Meta.TypeModel {
  
    /// <summary>
    /// Writes a Stage as up to three varint fields: 1 = world_id, 2 = area_id, 3 = stage_id. A zero
    /// field is left out entirely, so a Stage with all ids zero encodes to no bytes, apart from any
    /// extension data.
    /// </summary>
    private static void Write(dystopia.protocol.character.Stage value, global::ProtoBuf.ProtoWriter dest) {
      // Only the exact Stage type is accepted. A derived instance throws here, because this writer
      // knows only Stage's own fields and would silently drop anything a subclass adds.
      if (value.GetType() != typeof(dystopia.protocol.character.Stage)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.character.Stage), value.GetType());
  
      // The zero check keeps defaults off the wire. The reader never assigns a field it does not
      // see, so an omitted id reads back as whatever the Stage constructor leaves there. For
      // example, world_id = 300 encodes as header 0x08 ((1 << 3) | varint) followed by 0xAC 0x02.
      // A negative id is sign-extended by WriteInt32 to a 10-byte varint, so negative ids are
      // legal but costly.
      if(value.world_id != 0) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, dest); global::ProtoBuf.ProtoWriter.WriteInt32(value.world_id, dest); }
      if(value.area_id != 0) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Varint, dest); global::ProtoBuf.ProtoWriter.WriteInt32(value.area_id, dest); }
      if(value.stage_id != 0) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Varint, dest); global::ProtoBuf.ProtoWriter.WriteInt32(value.stage_id, dest); }

      // Must run after the known fields. It re-emits fields that an earlier Read kept as extension
      // data, so unknown fields from another protocol version survive a read/write round trip.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
  
    /// <summary>
    /// Reads a Stage, merging into value when one is passed and creating one otherwise. Fields may
    /// arrive in any order. When a field number repeats, the last occurrence wins because each case
    /// simply overwrites.
    /// </summary>
    private static dystopia.protocol.character.Stage Read(dystopia.protocol.character.Stage value, global::ProtoBuf.ProtoReader source) {
      int num;
      // ReadFieldHeader returns 0 at the end of the message or sub-item, which ends the loop. A
      // field number is always positive, so this test cannot skip a real field.
      while ((num = source.ReadFieldHeader()) > 0) {
         switch (num) {
          // The instance is created lazily, on the first field, and registered with NoteObject
          // right away. The reader's reference tracking needs the object known before any of its
          // fields are filled. This create-and-note step is repeated in every case so that it runs
          // whichever field comes first.
          case 1: if(value == null) { value = new dystopia.protocol.character.Stage(); global::ProtoBuf.ProtoReader.NoteObject(value, source); } value.world_id = source.ReadInt32(); break;
          case 2: if(value == null) { value = new dystopia.protocol.character.Stage(); global::ProtoBuf.ProtoReader.NoteObject(value, source); } value.area_id = source.ReadInt32(); break;
          case 3: if(value == null) { value = new dystopia.protocol.character.Stage(); global::ProtoBuf.ProtoReader.NoteObject(value, source); } value.stage_id = source.ReadInt32(); break;
          // An unknown field number is not an error. Its raw bytes are stored on the object as
          // extension data, and Write appends them again later.
          default: if(value == null) { value = new dystopia.protocol.character.Stage(); global::ProtoBuf.ProtoReader.NoteObject(value, source); } source.AppendExtensionData(value); break;
        }
      }

      // Empty input (no fields at all) still yields a fresh, noted Stage, never null. Callers can
      // rely on a non-null result.
      if(value == null) { value = new dystopia.protocol.character.Stage(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
      return value;
    }

    /// <summary>
    /// Writes a QChatInfo as a single varint field 1 = channel. Channel 0 is omitted, so a request
    /// for channel 0 is an empty message, and it reads back as the constructor's default channel.
    /// </summary>
    private static void Write(dystopia.protocol.chat.QChatInfo value, global::ProtoBuf.ProtoWriter dest) {
      // Exact-type check, for the same reason as in the Stage writer: a subclass's extra fields
      // could not be written.
      if (value.GetType() != typeof(dystopia.protocol.chat.QChatInfo)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.chat.QChatInfo), value.GetType());
  
      if(value.channel != 0) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, dest); global::ProtoBuf.ProtoWriter.WriteInt32(value.channel, dest); }

      // Re-emits unknown fields captured by Read, after the known field.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
  
    /// <summary>
    /// Reads a QChatInfo with the same lazy-create, merge, last-wins and keep-unknown-fields rules
    /// as the Stage reader.
    /// </summary>
    private static dystopia.protocol.chat.QChatInfo Read(dystopia.protocol.chat.QChatInfo value, global::ProtoBuf.ProtoReader source) {
      int num;
      // The loop ends when ReadFieldHeader returns 0, at the end of the data.
      while ((num = source.ReadFieldHeader()) > 0) {
         switch (num) {
          // A repeated channel field overwrites the earlier value.
          case 1: if(value == null) { value = new dystopia.protocol.chat.QChatInfo(); global::ProtoBuf.ProtoReader.NoteObject(value, source); } value.channel = source.ReadInt32(); break;
          // Fields other than 1 are preserved as extension data rather than rejected.
          default: if(value == null) { value = new dystopia.protocol.chat.QChatInfo(); global::ProtoBuf.ProtoReader.NoteObject(value, source); } source.AppendExtensionData(value); break;
        }
      }

      // Empty input still returns a new, noted QChatInfo rather than null.
      if(value == null) { value = new dystopia.protocol.chat.QChatInfo(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
      return value;
    }

    /// <summary>
    /// Writes an RChatInfo: field 1 = result (varint, always written), then field 2 = chatInfo as a
    /// length-prefixed sub-message when present, then any extension data.
    /// </summary>
    private static void Write(dystopia.protocol.chat.RChatInfo value, global::ProtoBuf.ProtoWriter dest) {
      // Exact-type check. A derived RChatInfo throws instead of being written partially.
      if (value.GetType() != typeof(dystopia.protocol.chat.RChatInfo)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.chat.RChatInfo), value.GetType());
  
      // Unlike the id fields in Stage and QChatInfo, the result header is written with no zero
      // test. Every RChatInfo therefore carries field 1, including PACKETRESULT_SUCCESS, whatever
      // number that member has.
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, dest);
      // Only the enum members listed below are writable. A new PACKETRESULT member needs its own
      // case here, or writing it falls through to the default and throws. Each case writes the
      // member's own integer value, so the wire number is exactly the enum's underlying value.
      switch(value.result) {
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_SUCCESS: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_SUCCESS, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_INTERNALERROR: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_INTERNALERROR, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_INVALIDPACKET: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_INVALIDPACKET, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_INVALID_ACCESS: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_INVALID_ACCESS, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ACCOUNT_INVALID_VALIDATEKEY: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ACCOUNT_INVALID_VALIDATEKEY, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ACCOUNT_REQUIRE_LOGIN: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ACCOUNT_REQUIRE_LOGIN, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ACCOUNT_REQUIRE_AGE_SELECTION: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ACCOUNT_REQUIRE_AGE_SELECTION, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ACCOUNT_FORBIDDEN_AGE: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ACCOUNT_FORBIDDEN_AGE, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ACCOUNT_FORBIDDEN_IP: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ACCOUNT_FORBIDDEN_IP, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ACCOUNT_BAN_USER: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ACCOUNT_BAN_USER, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ACCOUNT_ALREADY_SHUTDOWN: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ACCOUNT_ALREADY_SHUTDOWN, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_MAX_AGE_REQUIRE_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_MAX_AGE_REQUIRE_ERROR, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_MIN_AGE_REQUIRE_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_MIN_AGE_REQUIRE_ERROR, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ACCOUNT_NOVICE_AUTH_CONFIRM_NUMBER_INVALID: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ACCOUNT_NOVICE_AUTH_CONFIRM_NUMBER_INVALID, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ACCOUNT_NOVICE_AUTH_WAITING: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ACCOUNT_NOVICE_AUTH_WAITING, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ACCOUNT_USER_WITHDRAWAL: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ACCOUNT_USER_WITHDRAWAL, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ACCOUNT_USER_WITHDRAWAL_START: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ACCOUNT_USER_WITHDRAWAL_START, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ACCOUNT_USER_WITHDRAWAL_WAIT_7DAY: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ACCOUNT_USER_WITHDRAWAL_WAIT_7DAY, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ACCOUNT_USER_WITHDRAWAL_PETCOUNT: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ACCOUNT_USER_WITHDRAWAL_PETCOUNT, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ACCOUNT_USER_WITHDRAWAL_AI: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ACCOUNT_USER_WITHDRAWAL_AI, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ACCOUNT_USER_WITHDRAWAL_GM: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ACCOUNT_USER_WITHDRAWAL_GM, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ACCOUNT_USER_WITHDRAWAL_HACKING_CHARACTER: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ACCOUNT_USER_WITHDRAWAL_HACKING_CHARACTER, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHARACTERDB_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHARACTERDB_ERROR, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHARACTER_ALREADY_EXIST: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHARACTER_ALREADY_EXIST, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHARACTER_SLOT_NOTENOUGH: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHARACTER_SLOT_NOTENOUGH, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHARACTER_INVALID_NAME: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHARACTER_INVALID_NAME, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHARACTER_INVALID_CLASSNAME: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHARACTER_INVALID_CLASSNAME, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHARACTER_DONTCREATE_FULLBODY: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHARACTER_DONTCREATE_FULLBODY, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHARACTER_CANTFOUND: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHARACTER_CANTFOUND, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHARACTER_ALREADY_SELECTBACKUP: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHARACTER_ALREADY_SELECTBACKUP, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHARACTER_INVALID_STATE: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHARACTER_INVALID_STATE, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHARACTER_CREATE_BUT_NOBASIC: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHARACTER_CREATE_BUT_NOBASIC, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHARACTER_CHANGE_CLASS_FAIL: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHARACTER_CHANGE_CLASS_FAIL, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHARACTER_CHANGE_CLASS_FAIL_CANTFINDBASIC: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHARACTER_CHANGE_CLASS_FAIL_CANTFINDBASIC, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHARACTER_NAMEISTOOLONG: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHARACTER_NAMEISTOOLONG, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHARACTER_NAMEISTOOSHORT: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHARACTER_NAMEISTOOSHORT, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHARACTER_NAMECANTCONTAINSPACEBEFOREAFTER: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHARACTER_NAMECANTCONTAINSPACEBEFOREAFTER, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHARACTER_NAMEISBADWORD: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHARACTER_NAMEISBADWORD, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHARACTER_NAMECANTCONTAINSSPACE: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHARACTER_NAMECANTCONTAINSSPACE, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHARACTER_NAMECANTMORECONTAINSTWOSPACE: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHARACTER_NAMECANTMORECONTAINSTWOSPACE, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHARACTER_NAMECANTBE_ONLYSPACE: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHARACTER_NAMECANTBE_ONLYSPACE, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHARACTER_BASICITEM_NOTENOUGH: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHARACTER_BASICITEM_NOTENOUGH, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHARACTER_DELETE_FAIL_VALIDATE: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHARACTER_DELETE_FAIL_VALIDATE, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHARACTER_DELETE_FAIL_INVALIDSTATE: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHARACTER_DELETE_FAIL_INVALIDSTATE, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_SELECT_STAGE_FAIL_DBERROR: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_SELECT_STAGE_FAIL_DBERROR, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHARACTER_REWARD_FAIL_INVALIDSTATE: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHARACTER_REWARD_FAIL_INVALIDSTATE, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHARACTER_REWARD_FAIL_INVENTORYFAIL: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHARACTER_REWARD_FAIL_INVENTORYFAIL, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHARACTER_REWARD_FAIL_SKILLTREEFAIL: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHARACTER_REWARD_FAIL_SKILLTREEFAIL, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHARACTER_REWARD_FAIL_INVALID_ITEMID: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHARACTER_REWARD_FAIL_INVALID_ITEMID, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHARACTER_REWARD_FAIL_INVALIDLEVEL: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHARACTER_REWARD_FAIL_INVALIDLEVEL, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHARACTER_REWARD_FAIL_INVALIDSKILLID: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHARACTER_REWARD_FAIL_INVALIDSKILLID, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHARACTER_REWARD_FAIL_VALIDATE: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHARACTER_REWARD_FAIL_VALIDATE, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHARACTER_REWARD_FAIL_SERVER_KICKED: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHARACTER_REWARD_FAIL_SERVER_KICKED, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHARACTER_REWARD_FAIL_UNKNOWN: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHARACTER_REWARD_FAIL_UNKNOWN, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_PET_BASE_NOTFOUND: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_PET_BASE_NOTFOUND, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_PET_LIST_DB_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_PET_LIST_DB_ERROR, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_PET_ITEM_INSERT_FAIL: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_PET_ITEM_INSERT_FAIL, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_PET_CANT_COINTERACTWITHNPC: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_PET_CANT_COINTERACTWITHNPC, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_PET_GETITEM_FAIL_ITEMINSERT: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_PET_GETITEM_FAIL_ITEMINSERT, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_PET_GETITEM_FAIL_ITEMGIVE: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_PET_GETITEM_FAIL_ITEMGIVE, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ITEM_DELETE_FAIL: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ITEM_DELETE_FAIL, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ITEM_UNSEAL_FAIL: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ITEM_UNSEAL_FAIL, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ITEM_INVALID_REQUEST: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ITEM_INVALID_REQUEST, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ITEM_CANT_MOVE: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ITEM_CANT_MOVE, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ITEM_CANT_TOUCH_WEAR: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ITEM_CANT_TOUCH_WEAR, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ITEM_CANT_PICKUP_ITEM: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ITEM_CANT_PICKUP_ITEM, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ITEM_WARE_CANT_MOVE: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ITEM_WARE_CANT_MOVE, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ITEM_WARE_CANT_DEPOSIT: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ITEM_WARE_CANT_DEPOSIT, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ITEM_DIVIDE_FAIL: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ITEM_DIVIDE_FAIL, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ITEM_CANT_USE: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ITEM_CANT_USE, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ITEM_NOTENOUGH_MONEY: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ITEM_NOTENOUGH_MONEY, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ITEM_DROP_CAN_DROP_THIS_ITEM: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ITEM_DROP_CAN_DROP_THIS_ITEM, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_HARVEST_CANT_INTERACTWITHNPC: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_HARVEST_CANT_INTERACTWITHNPC, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_HARVEST_FAIL_HAVENT_PERMISSIONTOUSE: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_HARVEST_FAIL_HAVENT_PERMISSIONTOUSE, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_HARVEST_MOTION_ENDED: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_HARVEST_MOTION_ENDED, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHARACTER_GETITEM_FAIL_ITEMINSERT: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHARACTER_GETITEM_FAIL_ITEMINSERT, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHARACTER_GETITEM_FAIL_ITEMGIVE: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHARACTER_GETITEM_FAIL_ITEMGIVE, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_QUEST_PCB_CAN_INSERT_NOW: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_QUEST_PCB_CAN_INSERT_NOW, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_QUEST_CHECK_PRE_START_CONDITION_FAIL: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_QUEST_CHECK_PRE_START_CONDITION_FAIL, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_QUEST_CHECK_START_CONDITION_FAIL: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_QUEST_CHECK_START_CONDITION_FAIL, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_QUEST_CHECK_START_DISTANCE_FAIL: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_QUEST_CHECK_START_DISTANCE_FAIL, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_QUEST_CHECK_SATISFIED_START_CONDITION: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_QUEST_CHECK_SATISFIED_START_CONDITION, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_QUEST_LEVEL_LIMIT: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_QUEST_LEVEL_LIMIT, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_QUEST_IS_NOT_ACCEPTABLE: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_QUEST_IS_NOT_ACCEPTABLE, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_QUEST_IS_NO_ONGOING: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_QUEST_IS_NO_ONGOING, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_QUEST_IS_ONGOING_ALREADY: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_QUEST_IS_ONGOING_ALREADY, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_QUEST_COMPLETED_ALREADY: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_QUEST_COMPLETED_ALREADY, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_QUEST_EXCEED_PC_CHALLENGE_TIMER: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_QUEST_EXCEED_PC_CHALLENGE_TIMER, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_QUEST_IS_NOT_REPEATABLE: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_QUEST_IS_NOT_REPEATABLE, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_QUEST_DQ_INVALID_STATE: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_QUEST_DQ_INVALID_STATE, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_QUEST_CANT_START_PRIMARYQUEST_ON_PARTY_MEMBER_DIFFERENT_RACE: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_QUEST_CANT_START_PRIMARYQUEST_ON_PARTY_MEMBER_DIFFERENT_RACE, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_QUEST_CANT_START_ON_DARK: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_QUEST_CANT_START_ON_DARK, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_QUEST_COMPLETED_BEFORE_SOMEINSTANCEDQUEST: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_QUEST_COMPLETED_BEFORE_SOMEINSTANCEDQUEST, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_QUEST_GRADE_DIFFERENT_BEFORE_START: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_QUEST_GRADE_DIFFERENT_BEFORE_START, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CLIENT_QUEST_REWARD_FAIL: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CLIENT_QUEST_REWARD_FAIL, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_QUEST_CHECK_SEND_MAIL_ITEM_LEVEL: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_QUEST_CHECK_SEND_MAIL_ITEM_LEVEL, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_QUEST_NOT_USEITEM_WITHOUT_WARFIELD: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_QUEST_NOT_USEITEM_WITHOUT_WARFIELD, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_QUEST_INVENTORY_NOT_ENOUGH_SPACE: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_QUEST_INVENTORY_NOT_ENOUGH_SPACE, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_SYSTEM_PARTY_CREATE_FAILED: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_SYSTEM_PARTY_CREATE_FAILED, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_SYSTEM_PARTY_ALREADY_EXIST: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_SYSTEM_PARTY_ALREADY_EXIST, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_SYSTEM_PARTY_MEMBER_NOTFOUND: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_SYSTEM_PARTY_MEMBER_NOTFOUND, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_SYSTEM_PARTY_MEMBER_ALREADY_EXIST: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_SYSTEM_PARTY_MEMBER_ALREADY_EXIST, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_SYSTEM_PARTY_MEMBER_IS_NOT_LEADER: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_SYSTEM_PARTY_MEMBER_IS_NOT_LEADER, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_SYSTEM_PARTY_JOIN_FAILED: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_SYSTEM_PARTY_JOIN_FAILED, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_SYSTEM_PARTY_CHARACTER_ALREADY_EXIST: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_SYSTEM_PARTY_CHARACTER_ALREADY_EXIST, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_SYSTEM_PARTY_CHARACTER_NOTFOUND: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_SYSTEM_PARTY_CHARACTER_NOTFOUND, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_INVALID_PARAMETER: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_INVALID_PARAMETER, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_SKILL_TREE_SECTION_LOCKED: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_SKILL_TREE_SECTION_LOCKED, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_SKILL_TREE_GAIN_POINT_EXCEED: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_SKILL_TREE_GAIN_POINT_EXCEED, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_SKILL_TREE_LEVEL_LOCKED: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_SKILL_TREE_LEVEL_LOCKED, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_SKILL_TREE_CLASS_DIFFERENT: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_SKILL_TREE_CLASS_DIFFERENT, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_SKILL_TREE_ITEM_LOCKED: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_SKILL_TREE_ITEM_LOCKED, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_SKILL_TREE_CANT_FOUND_ITEM: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_SKILL_TREE_CANT_FOUND_ITEM, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_SKILL_TREE_ALREADY_EXIST: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_SKILL_TREE_ALREADY_EXIST, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_SKILL_TREE_INVALID_REQUEST: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_SKILL_TREE_INVALID_REQUEST, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_SKILL_TREE_EXPIRED: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_SKILL_TREE_EXPIRED, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_SKILL_TREE_FAIL_CRYPT: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_SKILL_TREE_FAIL_CRYPT, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_SERVER_REBOOT: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_SERVER_REBOOT, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_SERVER_BUSY: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_SERVER_BUSY, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_SERVER_ACCEPT_TIMEOUT: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_SERVER_ACCEPT_TIMEOUT, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_SERVER_FORWARDED: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_SERVER_FORWARDED, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_SERVER_UNKNOWN: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_SERVER_UNKNOWN, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_SERVER_CREATE_GAMESERVER_FAIL: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_SERVER_CREATE_GAMESERVER_FAIL, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_SERVER_BEGIN_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_SERVER_BEGIN_ERROR, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHATROOM_BAN_DUETO_USER_SPREAD: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHATROOM_BAN_DUETO_USER_SPREAD, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHATROOM_DB_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHATROOM_DB_ERROR, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHATROOM_FULL: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHATROOM_FULL, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHATROOM_NOT_EXIST_ROOM: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHATROOM_NOT_EXIST_ROOM, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHATROOM_TOO_LONG_PASSWORD: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHATROOM_TOO_LONG_PASSWORD, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_FRIEND_ERROR_CANT_FOUND_FRIEND: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_FRIEND_ERROR_CANT_FOUND_FRIEND, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_FRIEND_ERROR_INVALID_PARAMETER: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_FRIEND_ERROR_INVALID_PARAMETER, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_FRIEND_ERROR_INVALID_LIST: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_FRIEND_ERROR_INVALID_LIST, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_FRIEND_ERROR_FRIENDLIST_IS_FULL: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_FRIEND_ERROR_FRIENDLIST_IS_FULL, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_FRIEND_ERROR_BLOCKEDLIST_IS_FULL: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_FRIEND_ERROR_BLOCKEDLIST_IS_FULL, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_FRIEND_ERROR_CANT_FOUND_GROUP: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_FRIEND_ERROR_CANT_FOUND_GROUP, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_FRIEND_ERROR_INVALID_STATUS: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_FRIEND_ERROR_INVALID_STATUS, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_FRIEND_ERROR_ALREADY_FRIEND: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_FRIEND_ERROR_ALREADY_FRIEND, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_FRIEND_ERROR_ALREADY_BLOCKED: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_FRIEND_ERROR_ALREADY_BLOCKED, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_FRIEND_ERROR_CANT_ADD_SELF: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_FRIEND_ERROR_CANT_ADD_SELF, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_FRIEND_ERROR_GROUP_IS_FULL: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_FRIEND_ERROR_GROUP_IS_FULL, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_FRIEND_ERROR_GROUP_ALREADY_EXIST: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_FRIEND_ERROR_GROUP_ALREADY_EXIST, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_FRIEND_ERROR_INVALID_GROUP_NAME: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_FRIEND_ERROR_INVALID_GROUP_NAME, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_FRIEND_ERROR_TARGET_OFFLINE: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_FRIEND_ERROR_TARGET_OFFLINE, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_FRIEND_ERROR_REQUEST_DENIED: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_FRIEND_ERROR_REQUEST_DENIED, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_FRIEND_ERROR_DB_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_FRIEND_ERROR_DB_ERROR, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_MAIL_DB_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_MAIL_DB_ERROR, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_MAIL_CANT_FOUND: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_MAIL_CANT_FOUND, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_MAIL_INVALID_RECEIVER: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_MAIL_INVALID_RECEIVER, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_MAIL_MAILBOX_IS_FULL: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_MAIL_MAILBOX_IS_FULL, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_MAIL_NOTENOUGH_MONEY: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_MAIL_NOTENOUGH_MONEY, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_MAIL_ATTACH_ITEM_FAIL: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_MAIL_ATTACH_ITEM_FAIL, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_MAIL_ALREADY_RECEIVED: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_MAIL_ALREADY_RECEIVED, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_MAIL_EXPIRED: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_MAIL_EXPIRED, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_MAIL_INVALID_PARAMETER: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_MAIL_INVALID_PARAMETER, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_MAIL_TOO_LONG_CONTENT: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_MAIL_TOO_LONG_CONTENT, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_GUILD_DB_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_GUILD_DB_ERROR, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_GUILD_CANT_FOUND: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_GUILD_CANT_FOUND, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_GUILD_INVALID_PARAMETER: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_GUILD_INVALID_PARAMETER, dest); break;
        case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_SHOP_BUY_FAIL: global::ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_SHOP_BUY_FAIL, dest); break;
        // Any result outside the listed members, such as an integer cast to PACKETRESULT that
        // names no member, throws. The field 1 header has already been written by then, so the
        // output holds a partial message when the exception escapes.
        default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value.result); break;
      }
      // Read into a local so that the null test and the write use the same reference.
      dystopia.protocol.chat.RChatInfo.ChatInfo chatInfo = value.chatInfo;
      // A null chatInfo omits field 2 entirely, and no empty sub-message is written in its place.
      if (chatInfo != null) {
        // The String wire type is the length-delimited wire type, which protobuf uses for nested
        // messages as well as for text.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
        // StartSubItem and EndSubItem must be paired around the nested write. The token lets the
        // writer fill in the sub-message's length prefix once the nested bytes are known.
        var tok = global::ProtoBuf.ProtoWriter.StartSubItem(chatInfo, dest);
        // Calls the overload for the nested ChatInfo type. Its bytes fall inside the
        // length-prefixed region opened on the line before.
        Write(chatInfo, dest);
        // Closes the sub-item and settles its length. Skipping this would leave the length prefix
        // unresolved and the rest of the message misframed.
        global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
      }

      // Appended last, after the result and the optional chatInfo, so that unknown fields captured
      // on read are passed through unchanged.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
  }
