/*
 * Protobuf-net style serialization for two messages, kept in the partial ProtoBufDLL class derived
 * from TypeModel: a reader that builds an RFriendSearch from a ProtoReader, and a writer that
 * sends a Gift to a ProtoWriter. Read walks field headers until the reader reports none left. It
 * turns field 1 from a wire integer into a PACKETRESULT member, and hands field 2 to the Read
 * overload for the type of friend inside a sub-item. Write puts out fields 1 to 8 in order, each
 * only when its value differs from its default, and sends gift_info through the Write overload for
 * its type. Both methods pass fields they do not recognise through the instance's extension data,
 * so a message that is read and written back keeps them.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

#pragma warning disable CS1591, CS0612, CS3021
  public sealed partial class ProtoBufDLL : TypeModel
  {

    #region Methods
    /// <summary>
    /// The caller may pass an existing instance to merge into, or null. A new RFriendSearch is
    /// created only when the first field arrives, or at the end if there were none. The result is
    /// therefore never null.
    /// </summary>
    private static dystopia.protocol.friend.RFriendSearch Read(dystopia.protocol.friend.RFriendSearch instance, ProtoReader reader)
    {
      // Holds the mapped result code between the switch and the assignment below. It keeps the
      // enum default only until field 1 has been decoded.
      dystopia.protocol.packetresult.PACKETRESULT val = default(dystopia.protocol.packetresult.PACKETRESULT);

      int field;
      // ReadFieldHeader returns 0 at the end of the message, or at the end of the current
      // length-limited sub-item, which ends the loop; each positive value is the field number of
      // the next field.
      while ((field = reader.ReadFieldHeader()) > 0)
      {
      switch (field)
      {
      case 1:
        // The instance must exist before any value is stored. NoteObject registers it with the
        // reader straight after construction, before any nested content is read, so a reference to
        // it met later can resolve to this object.
        if(instance == null) { instance = new dystopia.protocol.friend.RFriendSearch(); ProtoReader.NoteObject(instance, reader); }
        // The wire value is read as a signed 32-bit varint, so the negative result codes below
        // arrive as their plain negative numbers.
        int tmp = reader.ReadInt32();
        // Each accepted wire number is matched to one enum member by an explicit case rather than
        // by a cast, so only listed numbers are accepted. Example: a wire value of -1300 sets val
        // to ALREADY_FRIEND, and 0 sets RESULT_OK.
        switch(tmp)
        {
          case 0: val = dystopia.protocol.packetresult.PACKETRESULT.RESULT_OK; break;
          case -1: val = dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_ERROR; break;
          case -2: val = dystopia.protocol.packetresult.PACKETRESULT.VERSION_IS_LOWER; break;
          case -3: val = dystopia.protocol.packetresult.PACKETRESULT.GAMEDATA_VERSION_IS_NOT_MATCHED; break;
          case -10: val = dystopia.protocol.packetresult.PACKETRESULT.PACKET_ERROR; break;
          case -11: val = dystopia.protocol.packetresult.PACKETRESULT.INVALIDE_PLATFORM_ERROR; break;
          case -12: val = dystopia.protocol.packetresult.PACKETRESULT.DB_SELECTION_FAILED; break;
          case -13: val = dystopia.protocol.packetresult.PACKETRESULT.COST_NOT_ENOUGH; break;
          case -14: val = dystopia.protocol.packetresult.PACKETRESULT.COST_LIMIT_OVER; break;
          case -15: val = dystopia.protocol.packetresult.PACKETRESULT.COST_NOT_MATCHED; break;
          case -16: val = dystopia.protocol.packetresult.PACKETRESULT.COST_TYPE_NOT_MATCHED; break;
          case -17: val = dystopia.protocol.packetresult.PACKETRESULT.NOT_END_TIME; break;
          case -18: val = dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_STATUS_IS_NOT_NORMAL; break;
          case -19: val = dystopia.protocol.packetresult.PACKETRESULT.STATUS_NOT_ENTER; break;
          case -20: val = dystopia.protocol.packetresult.PACKETRESULT.ABNORMAL_VALUES; break;
          case -21: val = dystopia.protocol.packetresult.PACKETRESULT.REQUESTDATA_NOT_MATCHED; break;
          case -22: val = dystopia.protocol.packetresult.PACKETRESULT.DATA_SELECTION_FAILED; break;
          case -23: val = dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_REWARD_TYPE; break;
          case -24: val = dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_NOT_MATCHED; break;
          case -25: val = dystopia.protocol.packetresult.PACKETRESULT.ITEM_NOT_MATCHED; break;
          case -26: val = dystopia.protocol.packetresult.PACKETRESULT.EXPIRE_TIME_OUT; break;
          case -27: val = dystopia.protocol.packetresult.PACKETRESULT.EXCEEDING_USE_COUNT; break;
          case -28: val = dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_LOCKED; break;
          case -29: val = dystopia.protocol.packetresult.PACKETRESULT.ITEM_STATUS_IS_EQUIP; break;
          case -30: val = dystopia.protocol.packetresult.PACKETRESULT.USE_COUNT_REMAINS; break;
          case -31: val = dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_LEVEL_IS_NOT_UNLOCKED; break;
          case -32: val = dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_NOT_MATCHED; break;
          case -33: val = dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_IS_NOT_MATERIALTYPE; break;
          case -34: val = dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_NOT_ENOUGH; break;
          case -35: val = dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_COUNT_DIFFERENT; break;
          case -36: val = dystopia.protocol.packetresult.PACKETRESULT.INVENTORY_IS_FULL; break;
          case -37: val = dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_USER; break;
          case -38: val = dystopia.protocol.packetresult.PACKETRESULT.ITEM_DOES_NOT_EXIST; break;
          case -100: val = dystopia.protocol.packetresult.PACKETRESULT.ACCOUNT_INFO_IS_NONE; break;
          case -101: val = dystopia.protocol.packetresult.PACKETRESULT.PASSWORD_NOT_MATCHED; break;
          case -200: val = dystopia.protocol.packetresult.PACKETRESULT.ALEADY_GENERATED_ACCOUNT_ID; break;
          case -201: val = dystopia.protocol.packetresult.PACKETRESULT.DUPLICATED_NICKNAME; break;
          case -300: val = dystopia.protocol.packetresult.PACKETRESULT.CAN_TAKES_GOLD_OVER; break;
          case -301: val = dystopia.protocol.packetresult.PACKETRESULT.STAGE_STATUS_IS_NOT_NORMAL; break;
          case -302: val = dystopia.protocol.packetresult.PACKETRESULT.CAN_TAKES_EXP_OVER; break;
          case -303: val = dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_ENEMY_DROP_ITEM; break;
          case -304: val = dystopia.protocol.packetresult.PACKETRESULT.BEFORE_STAGE_NOT_CLEARED; break;
          case -305: val = dystopia.protocol.packetresult.PACKETRESULT.ENEMY_DROP_ITEM_LIMIT_OVER; break;
          case -400: val = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_ENTER_TRAINING; break;
          case -401: val = dystopia.protocol.packetresult.PACKETRESULT.TRAINING_STATUS_IS_NOT_TRAINING; break;
          case -402: val = dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_TRAINING_CHARACTER_LEVEL; break;
          case 500: val = dystopia.protocol.packetresult.PACKETRESULT.SKILLPOINT_NOT_ENOUGH; break;
          case -501: val = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_LEARNED_SKILL; break;
          case -502: val = dystopia.protocol.packetresult.PACKETRESULT.ACTIVE_LEVEL_IS_OVER; break;
          case -503: val = dystopia.protocol.packetresult.PACKETRESULT.DUPLICATED_LEADING_SKILL; break;
          case -504: val = dystopia.protocol.packetresult.PACKETRESULT.NOT_LEARN_LEADINGSKILL; break;
          case -505: val = dystopia.protocol.packetresult.PACKETRESULT.SKILL_POINT_NOT_MATCHED; break;
          case -506: val = dystopia.protocol.packetresult.PACKETRESULT.SKILL_CATEGORY_NOT_MATCHED; break;
          case -507: val = dystopia.protocol.packetresult.PACKETRESULT.SKILL_CHARACTERID_NOT_MATCHED; break;
          case -600: val = dystopia.protocol.packetresult.PACKETRESULT.QUEST_STATUS_IS_NOT_STANBY; break;
          case -700: val = dystopia.protocol.packetresult.PACKETRESULT.ITEM_SELL_COUNT_NOT_ENOUGH; break;
          case -800: val = dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_REINFORCE_ITEM; break;
          case -801: val = dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_MATERIAL_ITEM; break;
          case -802: val = dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_ITEM_ISLOCK; break;
          case -803: val = dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_ITEM_MAXIMUN_REINFORCENUM; break;
          case -804: val = dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_ITEMCOLUMNTYPE; break;
          case -900: val = dystopia.protocol.packetresult.PACKETRESULT.ENTERED_PRESET_IS_NOT_MATCHED; break;
          case -901: val = dystopia.protocol.packetresult.PACKETRESULT.TAKEGOLD_IS_UNDER_THAN_KILLINFO; break;
          case -902: val = dystopia.protocol.packetresult.PACKETRESULT.TAKEGOLD_IS_OVER_THAN_KILLINFO; break;
          case -903: val = dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_TAKESEXPSUM_AND_TAKEEXP; break;
          case -1000: val = dystopia.protocol.packetresult.PACKETRESULT.LASTE_CLEARDED_STAGE_IS_NOT_UNLOCKED; break;
          case -1010: val = dystopia.protocol.packetresult.PACKETRESULT.CLEAR_REWARD_INFO_IS_NONE; break;
          case -1011: val = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_TAKED_CLEAR_REWARD; break;
          case -1110: val = dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_NOT_EMPTY; break;
          case -1111: val = dystopia.protocol.packetresult.PACKETRESULT.HAVE_SLOT_IS_EMPTY; break;
          case -1112: val = dystopia.protocol.packetresult.PACKETRESULT.HAVE_SLOT_OVER; break;
          case -1113: val = dystopia.protocol.packetresult.PACKETRESULT.IS_FIRST_CHARCTER_SLOT; break;
          case -1120: val = dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_MAX; break;
          case -1130: val = dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_EMPTY; break;
          case -1140: val = dystopia.protocol.packetresult.PACKETRESULT.SELECTED_CHARACTER_CAN_NOT_DELETE; break;
          case -1141: val = dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_MUST_HAVE_ONE_MORE; break;
          case -1150: val = dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_REEVALUATE_ITEM; break;
          case -1160: val = dystopia.protocol.packetresult.PACKETRESULT.EVOLUTION_ITEM_GRADE_IS_S; break;
          case -1161: val = dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_IS_NOT_FIVE; break;
          case -1162: val = dystopia.protocol.packetresult.PACKETRESULT.EVOLUTION_ID_DOSE_NOT_EXISTS; break;
          case -1170: val = dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_AVAILABLE_LEVEL; break;
          case -1171: val = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_SYNAPSE_EQUIPPED; break;
          case -1172: val = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_SYNAPSE_CLEAR; break;
          case -1173: val = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_ANOTHER_SYNAPSE_EQUIPPED; break;
          case -1174: val = dystopia.protocol.packetresult.PACKETRESULT.NOT_OPEN_SYNAPSE_SLOT; break;
          case -1175: val = dystopia.protocol.packetresult.PACKETRESULT.NOT_MATCHED_CATEGORY; break;
          case -1176: val = dystopia.protocol.packetresult.PACKETRESULT.NOT_SLOT_OPEN_LEVEL; break;
          case -1180: val = dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_COUNT_NOT_ENOUGH; break;
          case -1181: val = dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_ALREADY_MAX_LEVEL; break;
          case -1190: val = dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_EVOLUTION_LEVEL_IS_MAX; break;
          case -1191: val = dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_SYNAPSE_MATERIAL; break;
          case -1200: val = dystopia.protocol.packetresult.PACKETRESULT.SYNAOSESLOT_PERIOD_LEFT; break;
          case -1201: val = dystopia.protocol.packetresult.PACKETRESULT.NOT_SALE_SLOT_ID; break;
          case -1300: val = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_FRIEND; break;
          case -1301: val = dystopia.protocol.packetresult.PACKETRESULT.FRIEND_REQUESTLIST_MAX; break;
          case -1302: val = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_FRIEND_REQUEST; break;
          case -1303: val = dystopia.protocol.packetresult.PACKETRESULT.RECIVE_FRIEND_RECEIVELIST_MAX; break;
          case -1400: val = dystopia.protocol.packetresult.PACKETRESULT.FRIEND_NOT_HAVE_RECIVELIST; break;
          case -1401: val = dystopia.protocol.packetresult.PACKETRESULT.FRIEND_LIST_MAX; break;
          case -1402: val = dystopia.protocol.packetresult.PACKETRESULT.ACCEPT_FRIEND_FRIENDLIST_MAX; break;
          case -1500: val = dystopia.protocol.packetresult.PACKETRESULT.NOT_FRIENDS; break;
          case -1600: val = dystopia.protocol.packetresult.PACKETRESULT.FRIEND_NOT_HAVE_REQUSETLIST; break;
          case -1700: val = dystopia.protocol.packetresult.PACKETRESULT.DUPLICATE_ROOM_GUID; break;
          case -1701: val = dystopia.protocol.packetresult.PACKETRESULT.ROOM_GUID_NOT_FOUNDED; break;
          case -1702: val = dystopia.protocol.packetresult.PACKETRESULT.PLAYER_ENTER_INFO_NOT_FOUNDED; break;
          case -1800: val = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_MAX_EXTENDED_INVEN; break;
          case -1900: val = dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_RESEARCH_TIME; break;
          case -1901: val = dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTER_BEFORE_RESEARCH; break;
          case -1902: val = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_REGISTERED_RESEARCH; break;
          case -2000: val = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_APPLIED_RESEARCH; break;
          case -2001: val = dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTERED_RESEARCH; break;
          case -2100: val = dystopia.protocol.packetresult.PACKETRESULT.SKIP_BEFORE_RESEARCH; break;
          case -2200: val = dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_MOSTLATE_RESEARCH; break;
          case -2300: val = dystopia.protocol.packetresult.PACKETRESULT.NOT_EQUIP_ITEM; break;
          case -2400: val = dystopia.protocol.packetresult.PACKETRESULT.ATTENDANCE_NOT_TIME; break;
          case -2500: val = dystopia.protocol.packetresult.PACKETRESULT.ONE_AREA_IS_NOT_ABLE_TO_TRANSFER; break;
          case -2501: val = dystopia.protocol.packetresult.PACKETRESULT.IS_NO_DIFFERENCE_OF_ONEAREA; break;
          case -2502: val = dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_ITEMTYPE; break;
          case -2503: val = dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_NOT_TRANSFER_MATERIAL; break;
          case -2504: val = dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_NOT_TOP_GRADE; break;
          case -2505: val = dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_IS_D_GRADE; break;
          case -2506: val = dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_IS_NOT_MACHED; break;
          case -2600: val = dystopia.protocol.packetresult.PACKETRESULT.RESEND_GIFT; break;
          case -2700: val = dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_STATUS_ERROR; break;
          case -2701: val = dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_RESULT_IS_NONE; break;
          case -2072: val = dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_EXCEPTION; break;
          case -2073: val = dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_RESULT_ERROR; break;
          case -2074: val = dystopia.protocol.packetresult.PACKETRESULT.REQUEST_DATA_IS_NONE; break;
          case -2800: val = dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_SAFETY_STAGE; break;
          case -2900: val = dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_INVENTORY_IS_MAX; break;
          case -2915: val = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_COMPLETED_STATUS; break;
          case -2901: val = dystopia.protocol.packetresult.PACKETRESULT.CASH_IS_MAX; break;
          case -2902: val = dystopia.protocol.packetresult.PACKETRESULT.GOLD_IS_MAX; break;
          case -2903: val = dystopia.protocol.packetresult.PACKETRESULT.SOCIALPOINT_IS_MAX; break;
          case -2904: val = dystopia.protocol.packetresult.PACKETRESULT.TICKE_IS_MAX; break;
          case -2905: val = dystopia.protocol.packetresult.PACKETRESULT.MEDAL_IS_MAX; break;
          case -2906: val = dystopia.protocol.packetresult.PACKETRESULT.COUPON_IS_MAX; break;
          case -2907: val = dystopia.protocol.packetresult.PACKETRESULT.WALLET_IS_MAX; break;
          case -2908: val = dystopia.protocol.packetresult.PACKETRESULT.TICKET_IS_MAXIMUM_VALUE; break;
          case -2909: val = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_BUY; break;
          case -2910: val = dystopia.protocol.packetresult.PACKETRESULT.IS_REWARD_PERIOD_REMAINS; break;
          case -2911: val = dystopia.protocol.packetresult.PACKETRESULT.IS_OVER_BUY_LEVEL; break;
          case -2912: val = dystopia.protocol.packetresult.PACKETRESULT.IS_OVER_FREE_BUY_COUNT; break;
          case -2913: val = dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_ORDERID; break;
          case -2914: val = dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_RECEIPT; break;
          case -3000: val = dystopia.protocol.packetresult.PACKETRESULT.REQUEST_PARAMETER_IS_NOT_NORMAL; break;
          case -3001: val = dystopia.protocol.packetresult.PACKETRESULT.CAN_NOT_REVENGE; break;
          case -3002: val = dystopia.protocol.packetresult.PACKETRESULT.DUEL_ENTER_INFO_IS_NONE; break;
          case -3003: val = dystopia.protocol.packetresult.PACKETRESULT.DUEL_RESULT_IS_NOT_MATCH_ON_SERVER; break;
          case -3004: val = dystopia.protocol.packetresult.PACKETRESULT.DUEL_STATUS_IS_NOT_MATCHED; break;
          case -3005: val = dystopia.protocol.packetresult.PACKETRESULT.DUEL_STATUS_IS_NOT_PREPARE; break;
          case -3006: val = dystopia.protocol.packetresult.PACKETRESULT.AI_MATCHING_FAIL; break;
          case -3007: val = dystopia.protocol.packetresult.PACKETRESULT.REJECTED_DUEL_REVENGE; break;
          case -3008: val = dystopia.protocol.packetresult.PACKETRESULT.MATCH_USERINFO_IS_NONE; break;
          case -3009: val = dystopia.protocol.packetresult.PACKETRESULT.MATCH_USER_ENTER_INFO_IS_NONE; break;
          case -3100: val = dystopia.protocol.packetresult.PACKETRESULT.UNKOWN_REGTYPE; break;
          case -3101: val = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_INSERTED_REGID; break;
          case -3102: val = dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTERED_ID; break;
          case -3200: val = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_COMPLETE_TUTORIAL; break;
          // A number with no case, such as -5, goes to ThrowEnumException with the enum type and
          // the raw value instead of being stored, so a result code outside this list is not
          // silently accepted.
          default: reader.ThrowEnumException(typeof(dystopia.protocol.packetresult.PACKETRESULT), tmp); break;
        }
        // The assignment sits after the switch, so if field 1 appears more than once in a stream,
        // the last value read is the one kept.
        instance.result = val;
        break;
      // Field 2 is a nested, length-delimited message that fills the friend member.
      case 2:
        if(instance == null) { instance = new dystopia.protocol.friend.RFriendSearch(); ProtoReader.NoteObject(instance, reader); }
        // The current friend value is passed on, so a nested read merges into an existing object
        // when there is one instead of always replacing it.
        var tmp2 = instance.friend;
        // StartSubItem reads the length prefix and limits the reader to that many bytes, so the
        // nested Read stops at the sub-message boundary. The returned token has to be handed to
        // EndSubItem below, in the same nesting order, or the outer position is not restored.
        SubItemToken token = ProtoReader.StartSubItem(reader);
        // The overload is chosen by the declared type of friend, so the recursion decodes the
        // nested message type, not another RFriendSearch.
        var obj2 = Read(tmp2, reader);
        ProtoReader.EndSubItem(token, reader);
        var tmp3 = obj2;
        // Only a non-null result is stored, so an existing friend is not overwritten with null.
        if(tmp3 != null) instance.friend = tmp3;
        break;
      // Field numbers not known here are not thrown away. AppendExtensionData copies the raw field
      // into the instance's extension storage, which is why the instance has to exist first, and
      // Write-side AppendExtensionData can emit it again.
      default:
        if(instance == null) { instance = new dystopia.protocol.friend.RFriendSearch(); ProtoReader.NoteObject(instance, reader); }
        reader.AppendExtensionData(instance); break;
      }

      }
      // Reached when the stream held no fields at all, for example an empty sub-message. The
      // caller still gets a fresh, registered instance with default values rather than null.
      if(instance == null) { instance = new dystopia.protocol.friend.RFriendSearch(); ProtoReader.NoteObject(instance, reader); }
      return instance;
    }

    /// <summary>
    /// Fields are written in ascending tag order. A field whose value equals its type's default
    /// writes nothing, so a reader on the other side sees the default in its place.
    /// </summary>
    private static void Write(dystopia.protocol.gift.Gift instance, ProtoWriter writer)
    {
      // Only an exact Gift is accepted. A derived type would carry members this method cannot
      // write, so ThrowUnexpectedSubtype is called for it instead of sending a partial message.
      if(instance.GetType() != typeof(dystopia.protocol.gift.Gift))
      ThrowUnexpectedSubtype(typeof(dystopia.protocol.gift.Gift), instance.GetType());
      // A giftboxuid of 0 writes no bytes for field 1 at all. The receiving side cannot tell an
      // explicit 0 from an absent field.
      ulong tmp2 = instance.giftboxuid;
      if(tmp2 != default(ulong))
      {
        // The header packs the field number and wire type as (field << 3) | type. For field 1 with
        // Variant (0) that is 8, followed by the uid as a varint.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt64(tmp2, writer);
      }
      ulong tmp3 = instance.wuseruid;
      if(tmp3 != default(ulong))
      {
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteUInt64(tmp3, writer);
      }
      string tmp4 = instance.wnickname;
      // Null and empty nicknames are both left out, so a reader rebuilds either one as its own
      // default for the string.
      if(tmp4 != null && !(tmp4 == string.Empty))
      {
        // The String wire type marks a length-delimited field. The header for field 3 is (3 << 3)
        // | 2 = 26, followed by the byte length and the text.
        ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
        ProtoWriter.WriteString(tmp4, writer);
      }
      dystopia.protocol.constant.CharacterId tmp5 = instance.wcharacter_id;
      // The check is made against default(CharacterId), the value with underlying zero, before the
      // switch runs. Whichever member has underlying value zero is never written here.
      if(tmp5 != default(dystopia.protocol.constant.CharacterId))
      {
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        // Each member is written as a fixed wire number taken from the case, not from the enum's
        // own numeric value, so the wire format stays as listed here even if the underlying values
        // of the enum differ.
        switch(tmp5)
        {
          case dystopia.protocol.constant.CharacterId.System: ProtoWriter.WriteInt32((int)0, writer); break;
          case dystopia.protocol.constant.CharacterId.Rogue: ProtoWriter.WriteInt32((int)1, writer); break;
          case dystopia.protocol.constant.CharacterId.Blade: ProtoWriter.WriteInt32((int)2, writer); break;
          case dystopia.protocol.constant.CharacterId.Tank: ProtoWriter.WriteInt32((int)3, writer); break;
          // Any CharacterId value without a case, such as a value cast from an out-of-range
          // integer, goes to ThrowEnumException once the field header has been written.
          default: ProtoWriter.ThrowEnumException(writer, tmp5); break;
        }

      }
      string tmp6 = instance.msg;
      // Same rule as the nickname: a null or empty message string produces no field 5 on the wire.
      if(tmp6 != null && !(tmp6 == string.Empty))
      {
        ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
        ProtoWriter.WriteString(tmp6, writer);
      }
      dystopia.protocol.constant.GiftboxCategory tmp7 = instance.category;
      // As with the character id, a category equal to the enum default is skipped before it
      // reaches the switch below.
      if(tmp7 != default(dystopia.protocol.constant.GiftboxCategory))
      {
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
        // The six categories are written as wire numbers 0 through 5 in the order listed. For
        // example, GachaBox goes out as the varint 4 after header (6 << 3) | 0 = 48.
        switch(tmp7)
        {
          case dystopia.protocol.constant.GiftboxCategory.WalletBox: ProtoWriter.WriteInt32((int)0, writer); break;
          case dystopia.protocol.constant.GiftboxCategory.ItemBox: ProtoWriter.WriteInt32((int)1, writer); break;
          case dystopia.protocol.constant.GiftboxCategory.TicketBox: ProtoWriter.WriteInt32((int)2, writer); break;
          case dystopia.protocol.constant.GiftboxCategory.CouponBox: ProtoWriter.WriteInt32((int)3, writer); break;
          case dystopia.protocol.constant.GiftboxCategory.GachaBox: ProtoWriter.WriteInt32((int)4, writer); break;
          case dystopia.protocol.constant.GiftboxCategory.SynapseBox: ProtoWriter.WriteInt32((int)5, writer); break;
          // A category value outside the six listed cases goes to ThrowEnumException rather than
          // being written as a raw number.
          default: ProtoWriter.ThrowEnumException(writer, tmp7); break;
        }

      }
      var tmp8 = instance.gift_info;
      // A null gift_info is left out entirely. A present one is always written, even when all of
      // its own fields are default, which gives an empty length-delimited field 7.
      if(tmp8 != null)
      {
        // A nested message uses the length-delimited wire type, which the protobuf-net API names
        // String, so the header for field 7 is (7 << 3) | 2 = 58.
        ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
        // StartSubItem reserves room for the length prefix and EndSubItem fills it in once the
        // nested Write has finished. The token ties the two together, so the two calls must stay
        // paired around the recursive call.
        SubItemToken token = ProtoWriter.StartSubItem(tmp8, writer);
        // The call resolves to the Write overload for the declared type of gift_info, not back to
        // this Gift method.
        Write(tmp8, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      uint tmp9 = instance.ltime;
      // An ltime of 0 is omitted like the other numeric fields. A nonzero value goes out as an
      // unsigned varint under header (8 << 3) | 0 = 64.
      if(tmp9 != default(uint))
      {
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(tmp9, writer);
      }
      // Unknown fields that were saved in the instance's extension data during an earlier read are
      // written after all known fields, so the message keeps them.
      ProtoWriter.AppendExtensionData(instance, writer);
    }
    #endregion
  }
#pragma warning restore CS1591, CS0612, CS3021
