/*
 * Reads an RSkillInit message from a protobuf-net ProtoReader by hand, field by field, as one
 * partial piece of the ProtoBufDLL TypeModel. The Read method loops over field headers until the
 * reader reports that none are left. It creates the instance the first time any field arrives and
 * registers it with the reader through NoteObject. Field 1 is an int32 mapped to the PACKETRESULT
 * enum through an explicit chain of comparisons. Fields 2 and 3 are nested messages decoded by
 * other Read overloads between StartSubItem and EndSubItem, and unknown field numbers are kept as
 * extension data. If the stream holds no fields, an empty instance is still created, so the method
 * never returns null.
 */
using global::ProtoBuf.Meta;
public sealed partial class ProtoBufDLL : TypeModel
{
  /// <summary>
  /// Merge-style reader: the caller passes an existing RSkillInit to fill, or null to have one
  /// created. Only fields present in the stream are assigned, so values already set on a passed-in
  /// instance survive when their field is absent. The returned object is either the same instance
  /// or the newly created one, and callers must use the return value.
  /// </summary>
  private static global::dystopia.protocol.character.RSkillInit Read(global::dystopia.protocol.character.RSkillInit instance, global::ProtoBuf.ProtoReader reader)
  {
      // Holds the decoded result code across the comparison chain. It starts at the enum's
      // default, but it reaches instance.result only after a matched branch assigns it, because an
      // unmatched value throws before the assignment.
      global::dystopia.protocol.packetresult.PACKETRESULT value = default(global::dystopia.protocol.packetresult.PACKETRESULT);
    // Field number of the current header; zero or less means the message has ended.
    int num;
    // ReadFieldHeader returns 0 when the current message or sub-item is exhausted, which ends the
    // loop. The wire type it reads is kept inside the reader and used by the ReadInt32,
    // StartSubItem or AppendExtensionData call that follows.
    while ((num = reader.ReadFieldHeader()) > 0)
    {
      // Dispatches on the field number only. Fields may arrive in any order and may repeat; for
      // repeated scalar fields the later occurrence wins, and nested messages merge.
      switch (num)
      {
        // Field 1 carries the result code of the response as a plain int32 on the wire.
        case 1:
          // Every branch repeats this lazy creation, so the object exists only once a field is
          // actually seen, and it is noted with the reader before any nested read that might refer
          // back to it.
          if(instance == null)
          {
            instance = new global::dystopia.protocol.character.RSkillInit();
            ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          // The raw integer is read first and then translated. Negative codes are ordinary signed
          // varints here, so each one takes ten bytes on the wire, as protobuf encodes negative
          // int32 values.
          int num2 = reader.ReadInt32();
          // Linear lookup from wire value to enum member. For example, a wire value of -13 fails
          // every earlier test and matches COST_NOT_ENOUGH, and 0 matches RESULT_OK on the first
          // test. A value that matches no branch falls to the final else, where ThrowEnumException
          // raises an error naming PACKETRESULT and the value, so the whole read stops rather than
          // storing an undefined enum. Adding a new result code means adding a branch here, or
          // messages carrying it will fail to load.
          if (num2 == 0) { value = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_OK; }
          else if (num2 == -1) { value = global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_ERROR; }
          else if (num2 == -2) { value = global::dystopia.protocol.packetresult.PACKETRESULT.VERSION_IS_LOWER; }
          else if (num2 == -3) { value = global::dystopia.protocol.packetresult.PACKETRESULT.GAMEDATA_VERSION_IS_NOT_MATCHED; }
          else if (num2 == -10) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PACKET_ERROR; }
          else if (num2 == -11) { value = global::dystopia.protocol.packetresult.PACKETRESULT.INVALIDE_PLATFORM_ERROR; }
          else if (num2 == -12) { value = global::dystopia.protocol.packetresult.PACKETRESULT.DB_SELECTION_FAILED; }
          else if (num2 == -13) { value = global::dystopia.protocol.packetresult.PACKETRESULT.COST_NOT_ENOUGH; }
          else if (num2 == -14) { value = global::dystopia.protocol.packetresult.PACKETRESULT.COST_LIMIT_OVER; }
          else if (num2 == -15) { value = global::dystopia.protocol.packetresult.PACKETRESULT.COST_NOT_MATCHED; }
          else if (num2 == -16) { value = global::dystopia.protocol.packetresult.PACKETRESULT.COST_TYPE_NOT_MATCHED; }
          else if (num2 == -17) { value = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_END_TIME; }
          else if (num2 == -18) { value = global::dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_STATUS_IS_NOT_NORMAL; }
          else if (num2 == -19) { value = global::dystopia.protocol.packetresult.PACKETRESULT.STATUS_NOT_ENTER; }
          else if (num2 == -20) { value = global::dystopia.protocol.packetresult.PACKETRESULT.ABNORMAL_VALUES; }
          else if (num2 == -21) { value = global::dystopia.protocol.packetresult.PACKETRESULT.REQUESTDATA_NOT_MATCHED; }
          else if (num2 == -22) { value = global::dystopia.protocol.packetresult.PACKETRESULT.DATA_SELECTION_FAILED; }
          else if (num2 == -23) { value = global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_REWARD_TYPE; }
          else if (num2 == -24) { value = global::dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_NOT_MATCHED; }
          else if (num2 == -25) { value = global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_NOT_MATCHED; }
          else if (num2 == -26) { value = global::dystopia.protocol.packetresult.PACKETRESULT.EXPIRE_TIME_OUT; }
          else if (num2 == -27) { value = global::dystopia.protocol.packetresult.PACKETRESULT.EXCEEDING_USE_COUNT; }
          else if (num2 == -28) { value = global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_LOCKED; }
          else if (num2 == -29) { value = global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_STATUS_IS_EQUIP; }
          else if (num2 == -30) { value = global::dystopia.protocol.packetresult.PACKETRESULT.USE_COUNT_REMAINS; }
          else if (num2 == -31) { value = global::dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_LEVEL_IS_NOT_UNLOCKED; }
          else if (num2 == -32) { value = global::dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_NOT_MATCHED; }
          else if (num2 == -33) { value = global::dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_IS_NOT_MATERIALTYPE; }
          else if (num2 == -34) { value = global::dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_NOT_ENOUGH; }
          else if (num2 == -35) { value = global::dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_COUNT_DIFFERENT; }
          else if (num2 == -36) { value = global::dystopia.protocol.packetresult.PACKETRESULT.INVENTORY_IS_FULL; }
          else if (num2 == -37) { value = global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_USER; }
          else if (num2 == -38) { value = global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_DOES_NOT_EXIST; }
          else if (num2 == -100) { value = global::dystopia.protocol.packetresult.PACKETRESULT.ACCOUNT_INFO_IS_NONE; }
          else if (num2 == -101) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PASSWORD_NOT_MATCHED; }
          else if (num2 == -200) { value = global::dystopia.protocol.packetresult.PACKETRESULT.ALEADY_GENERATED_ACCOUNT_ID; }
          else if (num2 == -201) { value = global::dystopia.protocol.packetresult.PACKETRESULT.DUPLICATED_NICKNAME; }
          else if (num2 == -300) { value = global::dystopia.protocol.packetresult.PACKETRESULT.CAN_TAKES_GOLD_OVER; }
          else if (num2 == -301) { value = global::dystopia.protocol.packetresult.PACKETRESULT.STAGE_STATUS_IS_NOT_NORMAL; }
          else if (num2 == -302) { value = global::dystopia.protocol.packetresult.PACKETRESULT.CAN_TAKES_EXP_OVER; }
          else if (num2 == -303) { value = global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_ENEMY_DROP_ITEM; }
          else if (num2 == -304) { value = global::dystopia.protocol.packetresult.PACKETRESULT.BEFORE_STAGE_NOT_CLEARED; }
          else if (num2 == -305) { value = global::dystopia.protocol.packetresult.PACKETRESULT.ENEMY_DROP_ITEM_LIMIT_OVER; }
          else if (num2 == -400) { value = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_ENTER_TRAINING; }
          else if (num2 == -401) { value = global::dystopia.protocol.packetresult.PACKETRESULT.TRAINING_STATUS_IS_NOT_TRAINING; }
          else if (num2 == -402) { value = global::dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_TRAINING_CHARACTER_LEVEL; }
          else if (num2 == 500) { value = global::dystopia.protocol.packetresult.PACKETRESULT.SKILLPOINT_NOT_ENOUGH; }
          else if (num2 == -501) { value = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_LEARNED_SKILL; }
          else if (num2 == -502) { value = global::dystopia.protocol.packetresult.PACKETRESULT.ACTIVE_LEVEL_IS_OVER; }
          else if (num2 == -503) { value = global::dystopia.protocol.packetresult.PACKETRESULT.DUPLICATED_LEADING_SKILL; }
          else if (num2 == -504) { value = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_LEARN_LEADINGSKILL; }
          else if (num2 == -505) { value = global::dystopia.protocol.packetresult.PACKETRESULT.SKILL_POINT_NOT_MATCHED; }
          else if (num2 == -506) { value = global::dystopia.protocol.packetresult.PACKETRESULT.SKILL_CATEGORY_NOT_MATCHED; }
          else if (num2 == -507) { value = global::dystopia.protocol.packetresult.PACKETRESULT.SKILL_CHARACTERID_NOT_MATCHED; }
          else if (num2 == -600) { value = global::dystopia.protocol.packetresult.PACKETRESULT.QUEST_STATUS_IS_NOT_STANBY; }
          else if (num2 == -700) { value = global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_SELL_COUNT_NOT_ENOUGH; }
          else if (num2 == -800) { value = global::dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_REINFORCE_ITEM; }
          else if (num2 == -801) { value = global::dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_MATERIAL_ITEM; }
          else if (num2 == -802) { value = global::dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_ITEM_ISLOCK; }
          else if (num2 == -803) { value = global::dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_ITEM_MAXIMUN_REINFORCENUM; }
          else if (num2 == -804) { value = global::dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_ITEMCOLUMNTYPE; }
          else if (num2 == -900) { value = global::dystopia.protocol.packetresult.PACKETRESULT.ENTERED_PRESET_IS_NOT_MATCHED; }
          else if (num2 == -901) { value = global::dystopia.protocol.packetresult.PACKETRESULT.TAKEGOLD_IS_UNDER_THAN_KILLINFO; }
          else if (num2 == -902) { value = global::dystopia.protocol.packetresult.PACKETRESULT.TAKEGOLD_IS_OVER_THAN_KILLINFO; }
          else if (num2 == -903) { value = global::dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_TAKESEXPSUM_AND_TAKEEXP; }
          else if (num2 == -1000) { value = global::dystopia.protocol.packetresult.PACKETRESULT.LASTE_CLEARDED_STAGE_IS_NOT_UNLOCKED; }
          else if (num2 == -1010) { value = global::dystopia.protocol.packetresult.PACKETRESULT.CLEAR_REWARD_INFO_IS_NONE; }
          else if (num2 == -1011) { value = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_TAKED_CLEAR_REWARD; }
          else if (num2 == -1110) { value = global::dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_NOT_EMPTY; }
          else if (num2 == -1111) { value = global::dystopia.protocol.packetresult.PACKETRESULT.HAVE_SLOT_IS_EMPTY; }
          else if (num2 == -1112) { value = global::dystopia.protocol.packetresult.PACKETRESULT.HAVE_SLOT_OVER; }
          else if (num2 == -1113) { value = global::dystopia.protocol.packetresult.PACKETRESULT.IS_FIRST_CHARCTER_SLOT; }
          else if (num2 == -1120) { value = global::dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_MAX; }
          else if (num2 == -1130) { value = global::dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_EMPTY; }
          else if (num2 == -1140) { value = global::dystopia.protocol.packetresult.PACKETRESULT.SELECTED_CHARACTER_CAN_NOT_DELETE; }
          else if (num2 == -1141) { value = global::dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_MUST_HAVE_ONE_MORE; }
          else if (num2 == -1150) { value = global::dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_REEVALUATE_ITEM; }
          else if (num2 == -1160) { value = global::dystopia.protocol.packetresult.PACKETRESULT.EVOLUTION_ITEM_GRADE_IS_S; }
          else if (num2 == -1161) { value = global::dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_IS_NOT_FIVE; }
          else if (num2 == -1162) { value = global::dystopia.protocol.packetresult.PACKETRESULT.EVOLUTION_ID_DOSE_NOT_EXISTS; }
          else if (num2 == -1170) { value = global::dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_AVAILABLE_LEVEL; }
          else if (num2 == -1171) { value = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_SYNAPSE_EQUIPPED; }
          else if (num2 == -1172) { value = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_SYNAPSE_CLEAR; }
          else if (num2 == -1173) { value = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_ANOTHER_SYNAPSE_EQUIPPED; }
          else if (num2 == -1174) { value = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_OPEN_SYNAPSE_SLOT; }
          else if (num2 == -1175) { value = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_MATCHED_CATEGORY; }
          else if (num2 == -1176) { value = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_SLOT_OPEN_LEVEL; }
          else if (num2 == -1180) { value = global::dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_COUNT_NOT_ENOUGH; }
          else if (num2 == -1181) { value = global::dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_ALREADY_MAX_LEVEL; }
          else if (num2 == -1190) { value = global::dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_EVOLUTION_LEVEL_IS_MAX; }
          else if (num2 == -1191) { value = global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_SYNAPSE_MATERIAL; }
          else if (num2 == -1200) { value = global::dystopia.protocol.packetresult.PACKETRESULT.SYNAOSESLOT_PERIOD_LEFT; }
          else if (num2 == -1201) { value = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_SALE_SLOT_ID; }
          else if (num2 == -1300) { value = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_FRIEND; }
          else if (num2 == -1301) { value = global::dystopia.protocol.packetresult.PACKETRESULT.FRIEND_REQUESTLIST_MAX; }
          else if (num2 == -1302) { value = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_FRIEND_REQUEST; }
          else if (num2 == -1303) { value = global::dystopia.protocol.packetresult.PACKETRESULT.RECIVE_FRIEND_RECEIVELIST_MAX; }
          else if (num2 == -1400) { value = global::dystopia.protocol.packetresult.PACKETRESULT.FRIEND_NOT_HAVE_RECIVELIST; }
          else if (num2 == -1401) { value = global::dystopia.protocol.packetresult.PACKETRESULT.FRIEND_LIST_MAX; }
          else if (num2 == -1402) { value = global::dystopia.protocol.packetresult.PACKETRESULT.ACCEPT_FRIEND_FRIENDLIST_MAX; }
          else if (num2 == -1500) { value = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_FRIENDS; }
          else if (num2 == -1600) { value = global::dystopia.protocol.packetresult.PACKETRESULT.FRIEND_NOT_HAVE_REQUSETLIST; }
          else if (num2 == -1700) { value = global::dystopia.protocol.packetresult.PACKETRESULT.DUPLICATE_ROOM_GUID; }
          else if (num2 == -1701) { value = global::dystopia.protocol.packetresult.PACKETRESULT.ROOM_GUID_NOT_FOUNDED; }
          else if (num2 == -1702) { value = global::dystopia.protocol.packetresult.PACKETRESULT.PLAYER_ENTER_INFO_NOT_FOUNDED; }
          else if (num2 == -1800) { value = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_MAX_EXTENDED_INVEN; }
          else if (num2 == -1900) { value = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_RESEARCH_TIME; }
          else if (num2 == -1901) { value = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTER_BEFORE_RESEARCH; }
          else if (num2 == -1902) { value = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_REGISTERED_RESEARCH; }
          else if (num2 == -2000) { value = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_APPLIED_RESEARCH; }
          else if (num2 == -2001) { value = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTERED_RESEARCH; }
          else if (num2 == -2100) { value = global::dystopia.protocol.packetresult.PACKETRESULT.SKIP_BEFORE_RESEARCH; }
          else if (num2 == -2200) { value = global::dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_MOSTLATE_RESEARCH; }
          else if (num2 == -2300) { value = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_EQUIP_ITEM; }
          else if (num2 == -2400) { value = global::dystopia.protocol.packetresult.PACKETRESULT.ATTENDANCE_NOT_TIME; }
          else if (num2 == -2500) { value = global::dystopia.protocol.packetresult.PACKETRESULT.ONE_AREA_IS_NOT_ABLE_TO_TRANSFER; }
          else if (num2 == -2501) { value = global::dystopia.protocol.packetresult.PACKETRESULT.IS_NO_DIFFERENCE_OF_ONEAREA; }
          else if (num2 == -2502) { value = global::dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_ITEMTYPE; }
          else if (num2 == -2503) { value = global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_NOT_TRANSFER_MATERIAL; }
          else if (num2 == -2504) { value = global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_NOT_TOP_GRADE; }
          else if (num2 == -2505) { value = global::dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_IS_D_GRADE; }
          else if (num2 == -2506) { value = global::dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_IS_NOT_MACHED; }
          else if (num2 == -2600) { value = global::dystopia.protocol.packetresult.PACKETRESULT.RESEND_GIFT; }
          else if (num2 == -2700) { value = global::dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_STATUS_ERROR; }
          else if (num2 == -2701) { value = global::dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_RESULT_IS_NONE; }
          else if (num2 == -2072) { value = global::dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_EXCEPTION; }
          else if (num2 == -2073) { value = global::dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_RESULT_ERROR; }
          else if (num2 == -2074) { value = global::dystopia.protocol.packetresult.PACKETRESULT.REQUEST_DATA_IS_NONE; }
          else if (num2 == -2800) { value = global::dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_SAFETY_STAGE; }
          else if (num2 == -2900) { value = global::dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_INVENTORY_IS_MAX; }
          else if (num2 == -2901) { value = global::dystopia.protocol.packetresult.PACKETRESULT.CASH_IS_MAX; }
          else if (num2 == -2902) { value = global::dystopia.protocol.packetresult.PACKETRESULT.GOLD_IS_MAX; }
          else if (num2 == -2903) { value = global::dystopia.protocol.packetresult.PACKETRESULT.SOCIALPOINT_IS_MAX; }
          else if (num2 == -2904) { value = global::dystopia.protocol.packetresult.PACKETRESULT.TICKE_IS_MAX; }
          else if (num2 == -2905) { value = global::dystopia.protocol.packetresult.PACKETRESULT.MEDAL_IS_MAX; }
          else if (num2 == -2906) { value = global::dystopia.protocol.packetresult.PACKETRESULT.COUPON_IS_MAX; }
          else if (num2 == -2907) { value = global::dystopia.protocol.packetresult.PACKETRESULT.WALLET_IS_MAX; }
          else if (num2 == -2908) { value = global::dystopia.protocol.packetresult.PACKETRESULT.TICKET_IS_MAXIMUM_VALUE; }
          else if (num2 == -2909) { value = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_BUY; }
          else if (num2 == -2910) { value = global::dystopia.protocol.packetresult.PACKETRESULT.IS_REWARD_PERIOD_REMAINS; }
          else if (num2 == -2911) { value = global::dystopia.protocol.packetresult.PACKETRESULT.IS_OVER_BUY_LEVEL; }
          else if (num2 == -2912) { value = global::dystopia.protocol.packetresult.PACKETRESULT.IS_OVER_FREE_BUY_COUNT; }
          else if (num2 == -2913) { value = global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_ORDERID; }
          else if (num2 == -2914) { value = global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_RECEIPT; }
          else if (num2 == -2915) { value = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_COMPLETED_STATUS; }
          else if (num2 == -3000) { value = global::dystopia.protocol.packetresult.PACKETRESULT.REQUEST_PARAMETER_IS_NOT_NORMAL; }
          else if (num2 == -3001) { value = global::dystopia.protocol.packetresult.PACKETRESULT.CAN_NOT_REVENGE; }
          else if (num2 == -3002) { value = global::dystopia.protocol.packetresult.PACKETRESULT.DUEL_ENTER_INFO_IS_NONE; }
          else if (num2 == -3003) { value = global::dystopia.protocol.packetresult.PACKETRESULT.DUEL_RESULT_IS_NOT_MATCH_ON_SERVER; }
          else if (num2 == -3004) { value = global::dystopia.protocol.packetresult.PACKETRESULT.DUEL_STATUS_IS_NOT_MATCHED; }
          else if (num2 == -3005) { value = global::dystopia.protocol.packetresult.PACKETRESULT.DUEL_STATUS_IS_NOT_PREPARE; }
          else if (num2 == -3006) { value = global::dystopia.protocol.packetresult.PACKETRESULT.AI_MATCHING_FAIL; }
          else if (num2 == -3007) { value = global::dystopia.protocol.packetresult.PACKETRESULT.REJECTED_DUEL_REVENGE; }
          else if (num2 == -3008) { value = global::dystopia.protocol.packetresult.PACKETRESULT.MATCH_USERINFO_IS_NONE; }
          else if (num2 == -3009) { value = global::dystopia.protocol.packetresult.PACKETRESULT.MATCH_USER_ENTER_INFO_IS_NONE; }
          else if (num2 == -3100) { value = global::dystopia.protocol.packetresult.PACKETRESULT.UNKOWN_REGTYPE; }
          else if (num2 == -3101) { value = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_INSERTED_REGID; }
          else if (num2 == -3102) { value = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTERED_ID; }
          else if (num2 == -3200) { value = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_COMPLETE_TUTORIAL; }
          else { reader.ThrowEnumException(typeof(global::dystopia.protocol.packetresult.PACKETRESULT), num2); }
          // Runs only after a successful match. A second occurrence of field 1 overwrites the
          // first.
          instance.result = value;
          // Leaves the switch and returns to the header loop for the next field.
          break;
        // Field 2 is a nested Character message, encoded length-delimited inside this one.
        case 2:
          if(instance == null)
          {
            instance = new global::dystopia.protocol.character.RSkillInit();
            ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          // StartSubItem reads the nested message's length prefix and limits the reader to that
          // many bytes, so the Character reader's own header loop stops at the nested message's
          // end instead of consuming the rest of RSkillInit. The token records the outer limit and
          // must be handed back to EndSubItem.
          global::ProtoBuf.SubItemToken token4 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
          global::dystopia.protocol.character.Character character;
          // Passes the current instance.character rather than null, so a second field 2 in the
          // stream is merged into the Character already read, following protobuf's rule for
          // repeated embedded messages. This calls the Character overload of Read in the same
          // class.
          character = Read(instance.character, reader);
          // Restores the outer limit saved in the token. It must run after the nested read and
          // before the next ReadFieldHeader; skipping it or closing tokens out of order would
          // leave the reader positioned or bounded wrongly for the remaining fields.
          global::ProtoBuf.ProtoReader.EndSubItem(token4, reader);
          // Assigns only a non-null result, so a nested read that yields nothing leaves any
          // existing character in place.
          if (character != null)
          {
              instance.character = character;
          }
          // Returns to the loop so fields after the nested message are still read.
          break;
        // Field 3 is a nested Wallet message and follows the same start, read, end and assign
        // pattern as field 2, with its own token.
        case 3:
          if(instance == null)
          {
            instance = new global::dystopia.protocol.character.RSkillInit();
            ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          // Opens the length-bounded region for the Wallet bytes, and the saved outer limit goes
          // into token5.
          global::ProtoBuf.SubItemToken token5 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
          global::dystopia.protocol.constant.Wallet wallet;
          // Merges into the current instance.wallet through the Wallet overload of Read, so
          // repeated field 3 occurrences accumulate into one object.
          wallet = Read(instance.wallet, reader);
          // Closes the Wallet region with its own token, restoring the RSkillInit bounds before
          // the loop continues.
          global::ProtoBuf.ProtoReader.EndSubItem(token5, reader);
          // A null result keeps whatever wallet the instance already had.
          if (wallet != null)
          {
              instance.wallet = wallet;
          }
          break;
        // Any other field number, including numbers added later to the message on the sending
        // side, lands here instead of failing.
        default:
          // The instance must exist before extension data can be attached to it, so unknown-only
          // messages still produce an object.
          if(instance == null)
          {
            instance = new global::dystopia.protocol.character.RSkillInit();
            ProtoBuf.ProtoReader.NoteObject(instance, reader);
          }
          // Copies the unrecognized field's raw bytes into the instance's extension storage
          // instead of discarding them. Re-serializing the object can then carry those fields
          // forward, and the reader advances past the field either way.
          reader.AppendExtensionData(instance);
          break;
      }
    }
    // Covers a stream with no fields at all, such as a zero-length RSkillInit sub-message, when
    // the caller passed null. The loop then never created an object.
    if (instance == null)
    {
        // The fresh object keeps its constructor defaults for result, character and wallet, and is
        // noted like the objects created inside the loop.
        instance = new global::dystopia.protocol.character.RSkillInit();
        ProtoBuf.ProtoReader.NoteObject(instance, reader);
    }
    // Returns either the caller's instance, filled in place, or the object created during the
    // read.
    return instance;
  }
}
