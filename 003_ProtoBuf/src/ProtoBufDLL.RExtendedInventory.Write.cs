/*
 * Serializes a dystopia.protocol.inventory.RExtendedInventory into a protobuf-net ProtoWriter
 * stream as a static member of the ProtoBufDLL type model. The result enum is always written as
 * field 1. A switch turns it into the integer that goes on the wire, and any value the switch does
 * not list stops serialization with an enum exception. The wallet, when present, follows as a
 * length-delimited field 2. Its body comes from another Write overload for Wallet, wrapped in a
 * sub-item token. Any extension data the object carries is appended after fields 1 and 2.
 */
using System;
using ProtoBuf;
using dystopia.protocol.packetresult;
using dystopia.protocol.constant;
using dystopia.protocol.inventory;

public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel {
  /// <summary>
  /// Writes the body of one RExtendedInventory message to b. It writes no outer header or length of
  /// its own, so a caller nesting it inside another message must frame it itself, the way this
  /// method frames the wallet below.
  /// </summary>
  private static void Write(dystopia.protocol.inventory.RExtendedInventory a, ProtoBuf.ProtoWriter b) {
    // The check compares exact runtime types, so a subclass of RExtendedInventory is rejected
    // rather than written with only the base fields. Because GetType is called on a, a null
    // argument fails here with a NullReferenceException before anything reaches b.
    if (((object) a).GetType() != typeof (dystopia.protocol.inventory.RExtendedInventory)) {
      // Nothing has been written to b at this point, so rejecting a subtype leaves the stream
      // unchanged.
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (dystopia.protocol.inventory.RExtendedInventory), ((object) a).GetType());
    }
    // result is read once into e, so the switch and the exception in the default branch both see
    // the same value.
    dystopia.protocol.packetresult.PACKETRESULT e = a.result;
    // Field 1 uses the Variant wire type, so its header is the single tag byte (1 << 3) | 0 = 8.
    // The header is written before the value is checked, so if the switch reaches default, b
    // already holds this tag without a value when the exception is thrown.
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
    // Each case label is the member's own underlying integer, while WriteInt32 gets a literal. So
    // the number sent on the wire comes from this table, not from a cast of e, and changing a
    // literal changes the wire value without touching the enum. A negative Int32 varint is
    // sign-extended to 64 bits, so each negative value written here takes ten bytes.
    switch ((int) e) {
      case (int) dystopia.protocol.packetresult.PACKETRESULT.RESULT_OK:
        // 0 is also protobuf's default for an int field, but the header above is written
        // regardless. An OK result therefore still costs two bytes on the wire, 0x08 then 0x00,
        // instead of being left out.
        ProtoBuf.ProtoWriter.WriteInt32((int) 0, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_ERROR:
        // Traced example: UNKNOWN_ERROR writes -1. On the wire that becomes tag 0x08, then nine
        // 0xFF bytes and a final 0x01, eleven bytes for field 1 in total.
        ProtoBuf.ProtoWriter.WriteInt32((int) -1, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.VERSION_IS_LOWER:
        ProtoBuf.ProtoWriter.WriteInt32((int) -2, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.GAMEDATA_VERSION_IS_NOT_MATCHED:
        ProtoBuf.ProtoWriter.WriteInt32((int) -3, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.PACKET_ERROR:
        // The written values jump from -3 to -10 here. Every member is mapped to an explicit
        // literal, so gaps in the written numbers need no placeholder cases.
        ProtoBuf.ProtoWriter.WriteInt32((int) -10, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.INVALIDE_PLATFORM_ERROR:
        ProtoBuf.ProtoWriter.WriteInt32((int) -11, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.DB_SELECTION_FAILED:
        ProtoBuf.ProtoWriter.WriteInt32((int) -12, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.COST_NOT_ENOUGH:
        // The run of literals from -13 to -38 has no gaps. Reordering these cases would not change
        // the output, because a switch matches by value, not by position.
        ProtoBuf.ProtoWriter.WriteInt32((int) -13, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.COST_LIMIT_OVER:
        ProtoBuf.ProtoWriter.WriteInt32((int) -14, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.COST_NOT_MATCHED:
        ProtoBuf.ProtoWriter.WriteInt32((int) -15, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.COST_TYPE_NOT_MATCHED:
        ProtoBuf.ProtoWriter.WriteInt32((int) -16, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.NOT_END_TIME:
        ProtoBuf.ProtoWriter.WriteInt32((int) -17, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_STATUS_IS_NOT_NORMAL:
        ProtoBuf.ProtoWriter.WriteInt32((int) -18, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.STATUS_NOT_ENTER:
        ProtoBuf.ProtoWriter.WriteInt32((int) -19, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ABNORMAL_VALUES:
        ProtoBuf.ProtoWriter.WriteInt32((int) -20, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.REQUESTDATA_NOT_MATCHED:
        ProtoBuf.ProtoWriter.WriteInt32((int) -21, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.DATA_SELECTION_FAILED:
        ProtoBuf.ProtoWriter.WriteInt32((int) -22, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_REWARD_TYPE:
        ProtoBuf.ProtoWriter.WriteInt32((int) -23, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_NOT_MATCHED:
        ProtoBuf.ProtoWriter.WriteInt32((int) -24, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ITEM_NOT_MATCHED:
        ProtoBuf.ProtoWriter.WriteInt32((int) -25, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.EXPIRE_TIME_OUT:
        ProtoBuf.ProtoWriter.WriteInt32((int) -26, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.EXCEEDING_USE_COUNT:
        ProtoBuf.ProtoWriter.WriteInt32((int) -27, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_LOCKED:
        ProtoBuf.ProtoWriter.WriteInt32((int) -28, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ITEM_STATUS_IS_EQUIP:
        ProtoBuf.ProtoWriter.WriteInt32((int) -29, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.USE_COUNT_REMAINS:
        ProtoBuf.ProtoWriter.WriteInt32((int) -30, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_LEVEL_IS_NOT_UNLOCKED:
        ProtoBuf.ProtoWriter.WriteInt32((int) -31, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_NOT_MATCHED:
        ProtoBuf.ProtoWriter.WriteInt32((int) -32, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_IS_NOT_MATERIALTYPE:
        ProtoBuf.ProtoWriter.WriteInt32((int) -33, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_NOT_ENOUGH:
        ProtoBuf.ProtoWriter.WriteInt32((int) -34, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_COUNT_DIFFERENT:
        ProtoBuf.ProtoWriter.WriteInt32((int) -35, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.INVENTORY_IS_FULL:
        ProtoBuf.ProtoWriter.WriteInt32((int) -36, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_USER:
        ProtoBuf.ProtoWriter.WriteInt32((int) -37, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ITEM_DOES_NOT_EXIST:
        ProtoBuf.ProtoWriter.WriteInt32((int) -38, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ACCOUNT_INFO_IS_NONE:
        // From here the literals fall in bands of hundreds: -100, -200, -300 and onward. Each case
        // writes its own literal without regard to its neighbours, so the band a member is placed
        // in affects only the number sent.
        ProtoBuf.ProtoWriter.WriteInt32((int) -100, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.PASSWORD_NOT_MATCHED:
        ProtoBuf.ProtoWriter.WriteInt32((int) -101, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ALEADY_GENERATED_ACCOUNT_ID:
        ProtoBuf.ProtoWriter.WriteInt32((int) -200, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.DUPLICATED_NICKNAME:
        ProtoBuf.ProtoWriter.WriteInt32((int) -201, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.CAN_TAKES_GOLD_OVER:
        ProtoBuf.ProtoWriter.WriteInt32((int) -300, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.STAGE_STATUS_IS_NOT_NORMAL:
        ProtoBuf.ProtoWriter.WriteInt32((int) -301, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.CAN_TAKES_EXP_OVER:
        ProtoBuf.ProtoWriter.WriteInt32((int) -302, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_ENEMY_DROP_ITEM:
        ProtoBuf.ProtoWriter.WriteInt32((int) -303, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.BEFORE_STAGE_NOT_CLEARED:
        ProtoBuf.ProtoWriter.WriteInt32((int) -304, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ENEMY_DROP_ITEM_LIMIT_OVER:
        ProtoBuf.ProtoWriter.WriteInt32((int) -305, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ALREADY_ENTER_TRAINING:
        // Each case ends in break, so exactly one WriteInt32 follows the field 1 header. A case
        // that wrote twice would leave a second bare varint after the value, and readers would
        // parse it as a field tag.
        ProtoBuf.ProtoWriter.WriteInt32((int) -400, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.TRAINING_STATUS_IS_NOT_TRAINING:
        ProtoBuf.ProtoWriter.WriteInt32((int) -401, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_TRAINING_CHARACTER_LEVEL:
        ProtoBuf.ProtoWriter.WriteInt32((int) -402, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.SKILLPOINT_NOT_ENOUGH:
        ProtoBuf.ProtoWriter.WriteInt32((int) 500, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ALREADY_LEARNED_SKILL:
        ProtoBuf.ProtoWriter.WriteInt32((int) -501, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ACTIVE_LEVEL_IS_OVER:
        ProtoBuf.ProtoWriter.WriteInt32((int) -502, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.DUPLICATED_LEADING_SKILL:
        ProtoBuf.ProtoWriter.WriteInt32((int) -503, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.NOT_LEARN_LEADINGSKILL:
        ProtoBuf.ProtoWriter.WriteInt32((int) -504, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.SKILL_POINT_NOT_MATCHED:
        ProtoBuf.ProtoWriter.WriteInt32((int) -505, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.SKILL_CATEGORY_NOT_MATCHED:
        ProtoBuf.ProtoWriter.WriteInt32((int) -506, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.SKILL_CHARACTERID_NOT_MATCHED:
        ProtoBuf.ProtoWriter.WriteInt32((int) -507, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.QUEST_STATUS_IS_NOT_STANBY:
        ProtoBuf.ProtoWriter.WriteInt32((int) -600, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ITEM_SELL_COUNT_NOT_ENOUGH:
        ProtoBuf.ProtoWriter.WriteInt32((int) -700, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_REINFORCE_ITEM:
        ProtoBuf.ProtoWriter.WriteInt32((int) -800, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_MATERIAL_ITEM:
        ProtoBuf.ProtoWriter.WriteInt32((int) -801, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_ITEM_ISLOCK:
        ProtoBuf.ProtoWriter.WriteInt32((int) -802, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_ITEM_MAXIMUN_REINFORCENUM:
        ProtoBuf.ProtoWriter.WriteInt32((int) -803, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_ITEMCOLUMNTYPE:
        ProtoBuf.ProtoWriter.WriteInt32((int) -804, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ENTERED_PRESET_IS_NOT_MATCHED:
        ProtoBuf.ProtoWriter.WriteInt32((int) -900, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.TAKEGOLD_IS_UNDER_THAN_KILLINFO:
        ProtoBuf.ProtoWriter.WriteInt32((int) -901, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.TAKEGOLD_IS_OVER_THAN_KILLINFO:
        ProtoBuf.ProtoWriter.WriteInt32((int) -902, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_TAKESEXPSUM_AND_TAKEEXP:
        ProtoBuf.ProtoWriter.WriteInt32((int) -903, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.LASTE_CLEARDED_STAGE_IS_NOT_UNLOCKED:
        // Past -1000 the literals step by tens and ones inside each band, for example -1110 to
        // -1113, then -1120 and -1130. A new enum member whose value matches no case label here
        // throws from default when written, so it needs its own case as well as its enum entry.
        ProtoBuf.ProtoWriter.WriteInt32((int) -1000, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.CLEAR_REWARD_INFO_IS_NONE:
        ProtoBuf.ProtoWriter.WriteInt32((int) -1010, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ALREADY_TAKED_CLEAR_REWARD:
        ProtoBuf.ProtoWriter.WriteInt32((int) -1011, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_NOT_EMPTY:
        ProtoBuf.ProtoWriter.WriteInt32((int) -1110, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.HAVE_SLOT_IS_EMPTY:
        ProtoBuf.ProtoWriter.WriteInt32((int) -1111, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.HAVE_SLOT_OVER:
        ProtoBuf.ProtoWriter.WriteInt32((int) -1112, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.IS_FIRST_CHARCTER_SLOT:
        ProtoBuf.ProtoWriter.WriteInt32((int) -1113, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_MAX:
        ProtoBuf.ProtoWriter.WriteInt32((int) -1120, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_EMPTY:
        ProtoBuf.ProtoWriter.WriteInt32((int) -1130, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.SELECTED_CHARACTER_CAN_NOT_DELETE:
        ProtoBuf.ProtoWriter.WriteInt32((int) -1140, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_MUST_HAVE_ONE_MORE:
        ProtoBuf.ProtoWriter.WriteInt32((int) -1141, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_REEVALUATE_ITEM:
        ProtoBuf.ProtoWriter.WriteInt32((int) -1150, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.EVOLUTION_ITEM_GRADE_IS_S:
        ProtoBuf.ProtoWriter.WriteInt32((int) -1160, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_IS_NOT_FIVE:
        ProtoBuf.ProtoWriter.WriteInt32((int) -1161, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.EVOLUTION_ID_DOSE_NOT_EXISTS:
        ProtoBuf.ProtoWriter.WriteInt32((int) -1162, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_AVAILABLE_LEVEL:
        ProtoBuf.ProtoWriter.WriteInt32((int) -1170, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ALREADY_SYNAPSE_EQUIPPED:
        ProtoBuf.ProtoWriter.WriteInt32((int) -1171, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ALREADY_SYNAPSE_CLEAR:
        ProtoBuf.ProtoWriter.WriteInt32((int) -1172, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ALREADY_ANOTHER_SYNAPSE_EQUIPPED:
        ProtoBuf.ProtoWriter.WriteInt32((int) -1173, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.NOT_OPEN_SYNAPSE_SLOT:
        ProtoBuf.ProtoWriter.WriteInt32((int) -1174, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.NOT_MATCHED_CATEGORY:
        ProtoBuf.ProtoWriter.WriteInt32((int) -1175, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.NOT_SLOT_OPEN_LEVEL:
        ProtoBuf.ProtoWriter.WriteInt32((int) -1176, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_COUNT_NOT_ENOUGH:
        ProtoBuf.ProtoWriter.WriteInt32((int) -1180, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_ALREADY_MAX_LEVEL:
        ProtoBuf.ProtoWriter.WriteInt32((int) -1181, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_EVOLUTION_LEVEL_IS_MAX:
        ProtoBuf.ProtoWriter.WriteInt32((int) -1190, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_SYNAPSE_MATERIAL:
        ProtoBuf.ProtoWriter.WriteInt32((int) -1191, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.SYNAOSESLOT_PERIOD_LEFT:
        ProtoBuf.ProtoWriter.WriteInt32((int) -1200, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.NOT_SALE_SLOT_ID:
        ProtoBuf.ProtoWriter.WriteInt32((int) -1201, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ALREADY_FRIEND:
        ProtoBuf.ProtoWriter.WriteInt32((int) -1300, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.FRIEND_REQUESTLIST_MAX:
        ProtoBuf.ProtoWriter.WriteInt32((int) -1301, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ALREADY_FRIEND_REQUEST:
        ProtoBuf.ProtoWriter.WriteInt32((int) -1302, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.RECIVE_FRIEND_RECEIVELIST_MAX:
        ProtoBuf.ProtoWriter.WriteInt32((int) -1303, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.FRIEND_NOT_HAVE_RECIVELIST:
        ProtoBuf.ProtoWriter.WriteInt32((int) -1400, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.FRIEND_LIST_MAX:
        ProtoBuf.ProtoWriter.WriteInt32((int) -1401, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ACCEPT_FRIEND_FRIENDLIST_MAX:
        ProtoBuf.ProtoWriter.WriteInt32((int) -1402, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.NOT_FRIENDS:
        ProtoBuf.ProtoWriter.WriteInt32((int) -1500, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.FRIEND_NOT_HAVE_REQUSETLIST:
        ProtoBuf.ProtoWriter.WriteInt32((int) -1600, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.DUPLICATE_ROOM_GUID:
        ProtoBuf.ProtoWriter.WriteInt32((int) -1700, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ROOM_GUID_NOT_FOUNDED:
        ProtoBuf.ProtoWriter.WriteInt32((int) -1701, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.PLAYER_ENTER_INFO_NOT_FOUNDED:
        ProtoBuf.ProtoWriter.WriteInt32((int) -1702, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ALREADY_MAX_EXTENDED_INVEN:
        ProtoBuf.ProtoWriter.WriteInt32((int) -1800, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_RESEARCH_TIME:
        ProtoBuf.ProtoWriter.WriteInt32((int) -1900, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTER_BEFORE_RESEARCH:
        ProtoBuf.ProtoWriter.WriteInt32((int) -1901, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ALREADY_REGISTERED_RESEARCH:
        ProtoBuf.ProtoWriter.WriteInt32((int) -1902, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ALREADY_APPLIED_RESEARCH:
        ProtoBuf.ProtoWriter.WriteInt32((int) -2000, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTERED_RESEARCH:
        ProtoBuf.ProtoWriter.WriteInt32((int) -2001, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.SKIP_BEFORE_RESEARCH:
        ProtoBuf.ProtoWriter.WriteInt32((int) -2100, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_MOSTLATE_RESEARCH:
        ProtoBuf.ProtoWriter.WriteInt32((int) -2200, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.NOT_EQUIP_ITEM:
        ProtoBuf.ProtoWriter.WriteInt32((int) -2300, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ATTENDANCE_NOT_TIME:
        ProtoBuf.ProtoWriter.WriteInt32((int) -2400, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ONE_AREA_IS_NOT_ABLE_TO_TRANSFER:
        ProtoBuf.ProtoWriter.WriteInt32((int) -2500, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.IS_NO_DIFFERENCE_OF_ONEAREA:
        ProtoBuf.ProtoWriter.WriteInt32((int) -2501, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_ITEMTYPE:
        ProtoBuf.ProtoWriter.WriteInt32((int) -2502, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_NOT_TRANSFER_MATERIAL:
        ProtoBuf.ProtoWriter.WriteInt32((int) -2503, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_NOT_TOP_GRADE:
        ProtoBuf.ProtoWriter.WriteInt32((int) -2504, b);
        break;
      case (int) dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_IS_D_GRADE:
        ProtoBuf.ProtoWriter.WriteInt32((int) -2505, b);
        break;
      case -2506:
        // From this case on, the labels are plain integer literals instead of named members, and
        // each writes back the integer it matched. For these values the wire number equals the
        // underlying value of e. An integer cast to the enum still serializes here if it equals
        // one of these labels, because the switch tests the number, not whether the enum declares
        // it.
        ProtoBuf.ProtoWriter.WriteInt32((int) -2506, b);
        break;
      case -2600:
        ProtoBuf.ProtoWriter.WriteInt32((int) -2600, b);
        break;
      case -2700:
        ProtoBuf.ProtoWriter.WriteInt32((int) -2700, b);
        break;
      case -2701:
        ProtoBuf.ProtoWriter.WriteInt32((int) -2701, b);
        break;
      case -2072:
        ProtoBuf.ProtoWriter.WriteInt32((int) -2072, b);
        break;
      case -2073:
        ProtoBuf.ProtoWriter.WriteInt32((int) -2073, b);
        break;
      case -2074:
        ProtoBuf.ProtoWriter.WriteInt32((int) -2074, b);
        break;
      case -2800:
        ProtoBuf.ProtoWriter.WriteInt32((int) -2800, b);
        break;
      case -2900:
        ProtoBuf.ProtoWriter.WriteInt32((int) -2900, b);
        break;
      case -2901:
        ProtoBuf.ProtoWriter.WriteInt32((int) -2901, b);
        break;
      case -2902:
        ProtoBuf.ProtoWriter.WriteInt32((int) -2902, b);
        break;
      case -2903:
        ProtoBuf.ProtoWriter.WriteInt32((int) -2903, b);
        break;
      case -2904:
        ProtoBuf.ProtoWriter.WriteInt32((int) -2904, b);
        break;
      case -2905:
        ProtoBuf.ProtoWriter.WriteInt32((int) -2905, b);
        break;
      case -2906:
        ProtoBuf.ProtoWriter.WriteInt32((int) -2906, b);
        break;
      case -2907:
        ProtoBuf.ProtoWriter.WriteInt32((int) -2907, b);
        break;
      case -2908:
        ProtoBuf.ProtoWriter.WriteInt32((int) -2908, b);
        break;
      case -2909:
        ProtoBuf.ProtoWriter.WriteInt32((int) -2909, b);
        break;
      case -2910:
        ProtoBuf.ProtoWriter.WriteInt32((int) -2910, b);
        break;
      case -2911:
        ProtoBuf.ProtoWriter.WriteInt32((int) -2911, b);
        break;
      case -2912:
        ProtoBuf.ProtoWriter.WriteInt32((int) -2912, b);
        break;
      case -2913:
        ProtoBuf.ProtoWriter.WriteInt32((int) -2913, b);
        break;
      case -2914:
        ProtoBuf.ProtoWriter.WriteInt32((int) -2914, b);
        break;
      case -2915:
        ProtoBuf.ProtoWriter.WriteInt32((int) -2915, b);
        break;
      case -3000:
        // The -3000 and -3100 runs use the same pass-through pattern. Any other integer needs a
        // new case in this switch, or writing it throws from default.
        ProtoBuf.ProtoWriter.WriteInt32((int) -3000, b);
        break;
      case -3001:
        ProtoBuf.ProtoWriter.WriteInt32((int) -3001, b);
        break;
      case -3002:
        ProtoBuf.ProtoWriter.WriteInt32((int) -3002, b);
        break;
      case -3003:
        ProtoBuf.ProtoWriter.WriteInt32((int) -3003, b);
        break;
      case -3004:
        ProtoBuf.ProtoWriter.WriteInt32((int) -3004, b);
        break;
      case -3005:
        ProtoBuf.ProtoWriter.WriteInt32((int) -3005, b);
        break;
      case -3006:
        ProtoBuf.ProtoWriter.WriteInt32((int) -3006, b);
        break;
      case -3007:
        ProtoBuf.ProtoWriter.WriteInt32((int) -3007, b);
        break;
      case -3008:
        ProtoBuf.ProtoWriter.WriteInt32((int) -3008, b);
        break;
      case -3009:
        ProtoBuf.ProtoWriter.WriteInt32((int) -3009, b);
        break;
      case -3100:
        ProtoBuf.ProtoWriter.WriteInt32((int) -3100, b);
        break;
      case -3101:
        ProtoBuf.ProtoWriter.WriteInt32((int) -3101, b);
        break;
      case -3102:
        ProtoBuf.ProtoWriter.WriteInt32((int) -3102, b);
        break;
      case -3200:
        ProtoBuf.ProtoWriter.WriteInt32((int) -3200, b);
        break;
      default:
        // Any value not matched above ends here, including integers cast to the enum that it does
        // not declare. ThrowEnumException reports e and stops serialization, and the field 1 tag
        // has already gone to b.
        ProtoBuf.ProtoWriter.ThrowEnumException((ProtoBuf.ProtoWriter) b, (object) e);
        break;
    }
    // wallet is optional. When it is null, field 2 is left out entirely rather than written as an
    // empty message, so a reader sees no field 2 at all.
    dystopia.protocol.constant.Wallet f = a.wallet;
    if (f != null) {
      // String is protobuf's length-delimited wire type, which gives the tag byte (2 << 3) | 2 =
      // 18. The payload length is not known yet, which is why the body is wrapped by StartSubItem
      // and EndSubItem.
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, b);
      ProtoBuf.SubItemToken d;
      // StartSubItem returns a token that must go back to the matching EndSubItem on the same
      // writer once the nested body is written. Start and end pairs must stay strictly nested,
      // since the inner Write may open sub-items of its own.
      d = ProtoBuf.ProtoWriter.StartSubItem((object) f, b);
      // Overload resolution picks the Write method that takes a Wallet. It writes the wallet's
      // fields to the same writer b inside the sub-item opened above, and that output becomes
      // field 2's payload.
      Write(f, b);
      // Closing the sub-item with token d sets field 2's length from the bytes written between the
      // two calls. For example, a wallet body of 5 bytes is framed as tag 18, the length byte 5,
      // then those 5 bytes.
      ProtoBuf.ProtoWriter.EndSubItem(d, b);
    }
    // Runs after the known fields, so any extension data the object holds is written after fields
    // 1 and 2. That includes unknown fields kept when the object was deserialized, so data this
    // type does not model survives a read-then-write round trip. The cast to IExtensible is how
    // the object hands that stored data to the writer.
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) a, b);
  }
}
