/*
 * Serializes an RLinkingAccount message into a protocol buffer stream as one method of the
 * ProtoBufDLL type model. Write first rejects anything that is not exactly RLinkingAccount. It
 * then always emits field 1 as a varint, whose number comes from a switch that maps each named
 * result to a fixed integer literal. A result value the switch does not name makes the writer
 * throw instead of writing a number. When field 1 succeeds, any extension fields the message holds
 * are written after it.
 */
using dystopia.protocol.packetresult;
using ProtoBuf;
using ProtoBuf.Meta;

  /// <summary>The protocol buffer serializer.</summary>
  public sealed partial class ProtoBufDLL : TypeModel
  {
    /// <summary>
    /// Writes the body of one RLinkingAccount to protoWriter: field 1, then extension data. It
    /// writes no length prefix or group markers itself. The expression must be non-null, because
    /// the first step calls GetType on it and a null reference throws a NullReferenceException
    /// before anything is written.
    /// </summary>
    private static void Write(dystopia.protocol.login.RLinkingAccount expression, ProtoWriter protoWriter)
    {
      // This is exact type equality, not an is-check. An instance of a class derived from
      // RLinkingAccount fails here, and ThrowUnexpectedSubtype is given both the expected and the
      // actual type. Nothing reaches the writer for such an instance.
      if (expression.GetType() != typeof (dystopia.protocol.login.RLinkingAccount))
        TypeModel.ThrowUnexpectedSubtype(typeof (dystopia.protocol.login.RLinkingAccount), expression.GetType());
      // The result is the only member of the message written as a numbered field by this method;
      // anything else in the output comes from extension data.
      PACKETRESULT packetresult = expression.result;
      // The header is written unconditionally and before the value is chosen, so field 1 appears
      // even for RESULT_OK; a zero result is not left out as a default. The Variant wire type fits
      // the WriteInt32 calls below. Because the header comes first, a throw from the default
      // branch leaves field 1's header already written with no value after it.
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
      // The wire number comes from this switch, not from casting the enum, so the numbers sent do
      // not depend on the values PACKETRESULT itself declares. Changing a literal here changes
      // what field 1 carries for that result, while reordering cases changes nothing. Under the
      // protobuf format a negative int32 varint is sign-extended to 64 bits, so a negative code
      // takes ten bytes and a zero takes one.
      switch (packetresult)
      {
        // Example: a message whose result is RESULT_OK produces the header byte 0x08 (field 1
        // shifted left three bits, wire type 0), followed by the single byte 0x00.
        case PACKETRESULT.RESULT_OK:
          ProtoWriter.WriteInt32(0, protoWriter);
          break;
        // From here to ITEM_DOES_NOT_EXIST the codes run -1 to -3, then step down by one from -10
        // to -38. No case in the switch produces the values -4 to -9.
        case PACKETRESULT.UNKNOWN_ERROR:
          ProtoWriter.WriteInt32(-1, protoWriter);
          break;
        case PACKETRESULT.VERSION_IS_LOWER:
          ProtoWriter.WriteInt32(-2, protoWriter);
          break;
        case PACKETRESULT.GAMEDATA_VERSION_IS_NOT_MATCHED:
          ProtoWriter.WriteInt32(-3, protoWriter);
          break;
        case PACKETRESULT.PACKET_ERROR:
          ProtoWriter.WriteInt32(-10, protoWriter);
          break;
        case PACKETRESULT.INVALIDE_PLATFORM_ERROR:
          ProtoWriter.WriteInt32(-11, protoWriter);
          break;
        case PACKETRESULT.DB_SELECTION_FAILED:
          ProtoWriter.WriteInt32(-12, protoWriter);
          break;
        case PACKETRESULT.COST_NOT_ENOUGH:
          ProtoWriter.WriteInt32(-13, protoWriter);
          break;
        case PACKETRESULT.COST_LIMIT_OVER:
          ProtoWriter.WriteInt32(-14, protoWriter);
          break;
        case PACKETRESULT.COST_NOT_MATCHED:
          ProtoWriter.WriteInt32(-15, protoWriter);
          break;
        case PACKETRESULT.COST_TYPE_NOT_MATCHED:
          ProtoWriter.WriteInt32(-16, protoWriter);
          break;
        case PACKETRESULT.NOT_END_TIME:
          ProtoWriter.WriteInt32(-17, protoWriter);
          break;
        case PACKETRESULT.CHARACTER_STATUS_IS_NOT_NORMAL:
          ProtoWriter.WriteInt32(-18, protoWriter);
          break;
        case PACKETRESULT.STATUS_NOT_ENTER:
          ProtoWriter.WriteInt32(-19, protoWriter);
          break;
        case PACKETRESULT.ABNORMAL_VALUES:
          ProtoWriter.WriteInt32(-20, protoWriter);
          break;
        case PACKETRESULT.REQUESTDATA_NOT_MATCHED:
          ProtoWriter.WriteInt32(-21, protoWriter);
          break;
        case PACKETRESULT.DATA_SELECTION_FAILED:
          ProtoWriter.WriteInt32(-22, protoWriter);
          break;
        case PACKETRESULT.UNKNOWN_REWARD_TYPE:
          ProtoWriter.WriteInt32(-23, protoWriter);
          break;
        case PACKETRESULT.CHARACTER_NOT_MATCHED:
          ProtoWriter.WriteInt32(-24, protoWriter);
          break;
        case PACKETRESULT.ITEM_NOT_MATCHED:
          ProtoWriter.WriteInt32(-25, protoWriter);
          break;
        case PACKETRESULT.EXPIRE_TIME_OUT:
          ProtoWriter.WriteInt32(-26, protoWriter);
          break;
        case PACKETRESULT.EXCEEDING_USE_COUNT:
          ProtoWriter.WriteInt32(-27, protoWriter);
          break;
        case PACKETRESULT.ITEM_IS_LOCKED:
          ProtoWriter.WriteInt32(-28, protoWriter);
          break;
        case PACKETRESULT.ITEM_STATUS_IS_EQUIP:
          ProtoWriter.WriteInt32(-29, protoWriter);
          break;
        case PACKETRESULT.USE_COUNT_REMAINS:
          ProtoWriter.WriteInt32(-30, protoWriter);
          break;
        case PACKETRESULT.CHARACTER_LEVEL_IS_NOT_UNLOCKED:
          ProtoWriter.WriteInt32(-31, protoWriter);
          break;
        case PACKETRESULT.SYNAPSE_NOT_MATCHED:
          ProtoWriter.WriteInt32(-32, protoWriter);
          break;
        case PACKETRESULT.MATERIAL_IS_NOT_MATERIALTYPE:
          ProtoWriter.WriteInt32(-33, protoWriter);
          break;
        case PACKETRESULT.MATERIAL_ITEM_NOT_ENOUGH:
          ProtoWriter.WriteInt32(-34, protoWriter);
          break;
        case PACKETRESULT.MATERIAL_ITEM_COUNT_DIFFERENT:
          ProtoWriter.WriteInt32(-35, protoWriter);
          break;
        // Example: INVENTORY_IS_FULL writes -36. Its varint holds the 64-bit two's complement of
        // 36, which is why the encoding after the 0x08 header is ten bytes even though the
        // magnitude is small.
        case PACKETRESULT.INVENTORY_IS_FULL:
          ProtoWriter.WriteInt32(-36, protoWriter);
          break;
        case PACKETRESULT.UNKNOWN_USER:
          ProtoWriter.WriteInt32(-37, protoWriter);
          break;
        case PACKETRESULT.ITEM_DOES_NOT_EXIST:
          ProtoWriter.WriteInt32(-38, protoWriter);
          break;
        // Past -38 the codes jump to blocks that mostly start on a hundred: -100 and -101 here,
        // then -200, -300 and onward, with members of a block counting away from its start.
        case PACKETRESULT.ACCOUNT_INFO_IS_NONE:
          ProtoWriter.WriteInt32(-100, protoWriter);
          break;
        case PACKETRESULT.PASSWORD_NOT_MATCHED:
          ProtoWriter.WriteInt32(-101, protoWriter);
          break;
        // Example: DUPLICATED_NICKNAME below is written as -201, which is ten varint bytes after
        // the header, the same length as every other negative code.
        case PACKETRESULT.ALEADY_GENERATED_ACCOUNT_ID:
          ProtoWriter.WriteInt32(-200, protoWriter);
          break;
        case PACKETRESULT.DUPLICATED_NICKNAME:
          ProtoWriter.WriteInt32(-201, protoWriter);
          break;
        case PACKETRESULT.CAN_TAKES_GOLD_OVER:
          ProtoWriter.WriteInt32(-300, protoWriter);
          break;
        case PACKETRESULT.STAGE_STATUS_IS_NOT_NORMAL:
          ProtoWriter.WriteInt32(-301, protoWriter);
          break;
        case PACKETRESULT.CAN_TAKES_EXP_OVER:
          ProtoWriter.WriteInt32(-302, protoWriter);
          break;
        case PACKETRESULT.UNKNOWN_ENEMY_DROP_ITEM:
          ProtoWriter.WriteInt32(-303, protoWriter);
          break;
        case PACKETRESULT.BEFORE_STAGE_NOT_CLEARED:
          ProtoWriter.WriteInt32(-304, protoWriter);
          break;
        case PACKETRESULT.ENEMY_DROP_ITEM_LIMIT_OVER:
          ProtoWriter.WriteInt32(-305, protoWriter);
          break;
        case PACKETRESULT.ALREADY_ENTER_TRAINING:
          ProtoWriter.WriteInt32(-400, protoWriter);
          break;
        case PACKETRESULT.TRAINING_STATUS_IS_NOT_TRAINING:
          ProtoWriter.WriteInt32(-401, protoWriter);
          break;
        case PACKETRESULT.IMPOSSIBLE_TRAINING_CHARACTER_LEVEL:
          ProtoWriter.WriteInt32(-402, protoWriter);
          break;
        case PACKETRESULT.SKILLPOINT_NOT_ENOUGH:
          ProtoWriter.WriteInt32(500, protoWriter);
          break;
        case PACKETRESULT.ALREADY_LEARNED_SKILL:
          ProtoWriter.WriteInt32(-501, protoWriter);
          break;
        case PACKETRESULT.ACTIVE_LEVEL_IS_OVER:
          ProtoWriter.WriteInt32(-502, protoWriter);
          break;
        case PACKETRESULT.DUPLICATED_LEADING_SKILL:
          ProtoWriter.WriteInt32(-503, protoWriter);
          break;
        case PACKETRESULT.NOT_LEARN_LEADINGSKILL:
          ProtoWriter.WriteInt32(-504, protoWriter);
          break;
        case PACKETRESULT.SKILL_POINT_NOT_MATCHED:
          ProtoWriter.WriteInt32(-505, protoWriter);
          break;
        case PACKETRESULT.SKILL_CATEGORY_NOT_MATCHED:
          ProtoWriter.WriteInt32(-506, protoWriter);
          break;
        case PACKETRESULT.SKILL_CHARACTERID_NOT_MATCHED:
          ProtoWriter.WriteInt32(-507, protoWriter);
          break;
        case PACKETRESULT.QUEST_STATUS_IS_NOT_STANBY:
          ProtoWriter.WriteInt32(-600, protoWriter);
          break;
        case PACKETRESULT.ITEM_SELL_COUNT_NOT_ENOUGH:
          ProtoWriter.WriteInt32(-700, protoWriter);
          break;
        case PACKETRESULT.IMPOSSIBLE_REINFORCE_ITEM:
          ProtoWriter.WriteInt32(-800, protoWriter);
          break;
        case PACKETRESULT.IMPOSSIBLE_MATERIAL_ITEM:
          ProtoWriter.WriteInt32(-801, protoWriter);
          break;
        case PACKETRESULT.REINFORCE_ITEM_ISLOCK:
          ProtoWriter.WriteInt32(-802, protoWriter);
          break;
        case PACKETRESULT.REINFORCE_ITEM_MAXIMUN_REINFORCENUM:
          ProtoWriter.WriteInt32(-803, protoWriter);
          break;
        case PACKETRESULT.DIFFERENT_ITEMCOLUMNTYPE:
          ProtoWriter.WriteInt32(-804, protoWriter);
          break;
        case PACKETRESULT.ENTERED_PRESET_IS_NOT_MATCHED:
          ProtoWriter.WriteInt32(-900, protoWriter);
          break;
        case PACKETRESULT.TAKEGOLD_IS_UNDER_THAN_KILLINFO:
          ProtoWriter.WriteInt32(-901, protoWriter);
          break;
        case PACKETRESULT.TAKEGOLD_IS_OVER_THAN_KILLINFO:
          ProtoWriter.WriteInt32(-902, protoWriter);
          break;
        case PACKETRESULT.DIFFERENT_TAKESEXPSUM_AND_TAKEEXP:
          ProtoWriter.WriteInt32(-903, protoWriter);
          break;
        // Not every block starts on a round hundred. This one has -1000, then -1010 and -1011
        // below. The slot cases that follow use -1110 to -1113, single values at -1120 and -1130,
        // and the pair -1140 and -1141.
        case PACKETRESULT.LASTE_CLEARDED_STAGE_IS_NOT_UNLOCKED:
          ProtoWriter.WriteInt32(-1000, protoWriter);
          break;
        case PACKETRESULT.CLEAR_REWARD_INFO_IS_NONE:
          ProtoWriter.WriteInt32(-1010, protoWriter);
          break;
        case PACKETRESULT.ALREADY_TAKED_CLEAR_REWARD:
          ProtoWriter.WriteInt32(-1011, protoWriter);
          break;
        case PACKETRESULT.SLOT_IS_NOT_EMPTY:
          ProtoWriter.WriteInt32(-1110, protoWriter);
          break;
        case PACKETRESULT.HAVE_SLOT_IS_EMPTY:
          ProtoWriter.WriteInt32(-1111, protoWriter);
          break;
        case PACKETRESULT.HAVE_SLOT_OVER:
          ProtoWriter.WriteInt32(-1112, protoWriter);
          break;
        case PACKETRESULT.IS_FIRST_CHARCTER_SLOT:
          ProtoWriter.WriteInt32(-1113, protoWriter);
          break;
        case PACKETRESULT.SLOT_IS_MAX:
          ProtoWriter.WriteInt32(-1120, protoWriter);
          break;
        case PACKETRESULT.SLOT_IS_EMPTY:
          ProtoWriter.WriteInt32(-1130, protoWriter);
          break;
        case PACKETRESULT.SELECTED_CHARACTER_CAN_NOT_DELETE:
          ProtoWriter.WriteInt32(-1140, protoWriter);
          break;
        case PACKETRESULT.CHARACTER_MUST_HAVE_ONE_MORE:
          ProtoWriter.WriteInt32(-1141, protoWriter);
          break;
        case PACKETRESULT.IMPOSSIBLE_REEVALUATE_ITEM:
          ProtoWriter.WriteInt32(-1150, protoWriter);
          break;
        case PACKETRESULT.EVOLUTION_ITEM_GRADE_IS_S:
          ProtoWriter.WriteInt32(-1160, protoWriter);
          break;
        case PACKETRESULT.REINFORCE_IS_NOT_FIVE:
          ProtoWriter.WriteInt32(-1161, protoWriter);
          break;
        case PACKETRESULT.EVOLUTION_ID_DOSE_NOT_EXISTS:
          ProtoWriter.WriteInt32(-1162, protoWriter);
          break;
        // The codes -1170 to -1176 form one run of seven consecutive values. Each member maps to
        // its own literal, so a new member added to this group needs its own case and number.
        case PACKETRESULT.IS_NOT_AVAILABLE_LEVEL:
          ProtoWriter.WriteInt32(-1170, protoWriter);
          break;
        case PACKETRESULT.ALREADY_SYNAPSE_EQUIPPED:
          ProtoWriter.WriteInt32(-1171, protoWriter);
          break;
        case PACKETRESULT.ALREADY_SYNAPSE_CLEAR:
          ProtoWriter.WriteInt32(-1172, protoWriter);
          break;
        case PACKETRESULT.ALREADY_ANOTHER_SYNAPSE_EQUIPPED:
          ProtoWriter.WriteInt32(-1173, protoWriter);
          break;
        case PACKETRESULT.NOT_OPEN_SYNAPSE_SLOT:
          ProtoWriter.WriteInt32(-1174, protoWriter);
          break;
        case PACKETRESULT.NOT_MATCHED_CATEGORY:
          ProtoWriter.WriteInt32(-1175, protoWriter);
          break;
        case PACKETRESULT.NOT_SLOT_OPEN_LEVEL:
          ProtoWriter.WriteInt32(-1176, protoWriter);
          break;
        case PACKETRESULT.SYNAPSE_COUNT_NOT_ENOUGH:
          ProtoWriter.WriteInt32(-1180, protoWriter);
          break;
        case PACKETRESULT.SYNAPSE_ALREADY_MAX_LEVEL:
          ProtoWriter.WriteInt32(-1181, protoWriter);
          break;
        case PACKETRESULT.SYNAPSE_EVOLUTION_LEVEL_IS_MAX:
          ProtoWriter.WriteInt32(-1190, protoWriter);
          break;
        case PACKETRESULT.UNKNOW_SYNAPSE_MATERIAL:
          ProtoWriter.WriteInt32(-1191, protoWriter);
          break;
        case PACKETRESULT.SYNAOSESLOT_PERIOD_LEFT:
          ProtoWriter.WriteInt32(-1200, protoWriter);
          break;
        case PACKETRESULT.NOT_SALE_SLOT_ID:
          ProtoWriter.WriteInt32(-1201, protoWriter);
          break;
        // The cases named for friends are spread over several blocks: -1300 to -1303, -1400 to
        // -1402, and single codes at -1500 and -1600.
        case PACKETRESULT.ALREADY_FRIEND:
          ProtoWriter.WriteInt32(-1300, protoWriter);
          break;
        case PACKETRESULT.FRIEND_REQUESTLIST_MAX:
          ProtoWriter.WriteInt32(-1301, protoWriter);
          break;
        case PACKETRESULT.ALREADY_FRIEND_REQUEST:
          ProtoWriter.WriteInt32(-1302, protoWriter);
          break;
        case PACKETRESULT.RECIVE_FRIEND_RECEIVELIST_MAX:
          ProtoWriter.WriteInt32(-1303, protoWriter);
          break;
        case PACKETRESULT.FRIEND_NOT_HAVE_RECIVELIST:
          ProtoWriter.WriteInt32(-1400, protoWriter);
          break;
        case PACKETRESULT.FRIEND_LIST_MAX:
          ProtoWriter.WriteInt32(-1401, protoWriter);
          break;
        case PACKETRESULT.ACCEPT_FRIEND_FRIENDLIST_MAX:
          ProtoWriter.WriteInt32(-1402, protoWriter);
          break;
        case PACKETRESULT.NOT_FRIENDS:
          ProtoWriter.WriteInt32(-1500, protoWriter);
          break;
        case PACKETRESULT.FRIEND_NOT_HAVE_REQUSETLIST:
          ProtoWriter.WriteInt32(-1600, protoWriter);
          break;
        case PACKETRESULT.DUPLICATE_ROOM_GUID:
          ProtoWriter.WriteInt32(-1700, protoWriter);
          break;
        case PACKETRESULT.ROOM_GUID_NOT_FOUNDED:
          ProtoWriter.WriteInt32(-1701, protoWriter);
          break;
        case PACKETRESULT.PLAYER_ENTER_INFO_NOT_FOUNDED:
          ProtoWriter.WriteInt32(-1702, protoWriter);
          break;
        case PACKETRESULT.ALREADY_MAX_EXTENDED_INVEN:
          ProtoWriter.WriteInt32(-1800, protoWriter);
          break;
        // Codes -1900 to -1902 and -2000 to -2001 are adjacent in the switch but sit in separate
        // blocks. The gap exists only in the numbers sent; the order of cases has no effect on
        // output.
        case PACKETRESULT.NOT_ENOUGH_RESEARCH_TIME:
          ProtoWriter.WriteInt32(-1900, protoWriter);
          break;
        case PACKETRESULT.NOT_REGISTER_BEFORE_RESEARCH:
          ProtoWriter.WriteInt32(-1901, protoWriter);
          break;
        case PACKETRESULT.ALREADY_REGISTERED_RESEARCH:
          ProtoWriter.WriteInt32(-1902, protoWriter);
          break;
        case PACKETRESULT.ALREADY_APPLIED_RESEARCH:
          ProtoWriter.WriteInt32(-2000, protoWriter);
          break;
        case PACKETRESULT.NOT_REGISTERED_RESEARCH:
          ProtoWriter.WriteInt32(-2001, protoWriter);
          break;
        case PACKETRESULT.SKIP_BEFORE_RESEARCH:
          ProtoWriter.WriteInt32(-2100, protoWriter);
          break;
        case PACKETRESULT.IS_NOT_MOSTLATE_RESEARCH:
          ProtoWriter.WriteInt32(-2200, protoWriter);
          break;
        case PACKETRESULT.NOT_EQUIP_ITEM:
          ProtoWriter.WriteInt32(-2300, protoWriter);
          break;
        case PACKETRESULT.ATTENDANCE_NOT_TIME:
          ProtoWriter.WriteInt32(-2400, protoWriter);
          break;
        case PACKETRESULT.ONE_AREA_IS_NOT_ABLE_TO_TRANSFER:
          ProtoWriter.WriteInt32(-2500, protoWriter);
          break;
        case PACKETRESULT.IS_NO_DIFFERENCE_OF_ONEAREA:
          ProtoWriter.WriteInt32(-2501, protoWriter);
          break;
        case PACKETRESULT.DIFFERENT_ITEMTYPE:
          ProtoWriter.WriteInt32(-2502, protoWriter);
          break;
        case PACKETRESULT.ITEM_IS_NOT_TRANSFER_MATERIAL:
          ProtoWriter.WriteInt32(-2503, protoWriter);
          break;
        case PACKETRESULT.ITEM_IS_NOT_TOP_GRADE:
          ProtoWriter.WriteInt32(-2504, protoWriter);
          break;
        case PACKETRESULT.MATERIAL_ITEM_IS_D_GRADE:
          ProtoWriter.WriteInt32(-2505, protoWriter);
          break;
        case PACKETRESULT.MATERIAL_IS_NOT_MACHED:
          ProtoWriter.WriteInt32(-2506, protoWriter);
          break;
        case PACKETRESULT.RESEND_GIFT:
          ProtoWriter.WriteInt32(-2600, protoWriter);
          break;
        case PACKETRESULT.RESPONSE_STATUS_ERROR:
          ProtoWriter.WriteInt32(-2700, protoWriter);
          break;
        case PACKETRESULT.RESPONSE_RESULT_IS_NONE:
          ProtoWriter.WriteInt32(-2701, protoWriter);
          break;
        case PACKETRESULT.RESPONSE_EXCEPTION:
          ProtoWriter.WriteInt32(-2072, protoWriter);
          break;
        case PACKETRESULT.RESPONSE_RESULT_ERROR:
          ProtoWriter.WriteInt32(-2073, protoWriter);
          break;
        case PACKETRESULT.REQUEST_DATA_IS_NONE:
          ProtoWriter.WriteInt32(-2074, protoWriter);
          break;
        case PACKETRESULT.IS_NOT_SAFETY_STAGE:
          ProtoWriter.WriteInt32(-2800, protoWriter);
          break;
        // This block is sixteen consecutive values, -2900 to -2915, ending at
        // ALREADY_COMPLETED_STATUS.
        case PACKETRESULT.SYNAPSE_INVENTORY_IS_MAX:
          ProtoWriter.WriteInt32(-2900, protoWriter);
          break;
        case PACKETRESULT.CASH_IS_MAX:
          ProtoWriter.WriteInt32(-2901, protoWriter);
          break;
        case PACKETRESULT.GOLD_IS_MAX:
          ProtoWriter.WriteInt32(-2902, protoWriter);
          break;
        case PACKETRESULT.SOCIALPOINT_IS_MAX:
          ProtoWriter.WriteInt32(-2903, protoWriter);
          break;
        case PACKETRESULT.TICKE_IS_MAX:
          ProtoWriter.WriteInt32(-2904, protoWriter);
          break;
        case PACKETRESULT.MEDAL_IS_MAX:
          ProtoWriter.WriteInt32(-2905, protoWriter);
          break;
        case PACKETRESULT.COUPON_IS_MAX:
          ProtoWriter.WriteInt32(-2906, protoWriter);
          break;
        case PACKETRESULT.WALLET_IS_MAX:
          ProtoWriter.WriteInt32(-2907, protoWriter);
          break;
        case PACKETRESULT.TICKET_IS_MAXIMUM_VALUE:
          ProtoWriter.WriteInt32(-2908, protoWriter);
          break;
        case PACKETRESULT.ALREADY_BUY:
          ProtoWriter.WriteInt32(-2909, protoWriter);
          break;
        case PACKETRESULT.IS_REWARD_PERIOD_REMAINS:
          ProtoWriter.WriteInt32(-2910, protoWriter);
          break;
        case PACKETRESULT.IS_OVER_BUY_LEVEL:
          ProtoWriter.WriteInt32(-2911, protoWriter);
          break;
        case PACKETRESULT.IS_OVER_FREE_BUY_COUNT:
          ProtoWriter.WriteInt32(-2912, protoWriter);
          break;
        case PACKETRESULT.UNKNOW_ORDERID:
          ProtoWriter.WriteInt32(-2913, protoWriter);
          break;
        case PACKETRESULT.UNKNOW_RECEIPT:
          ProtoWriter.WriteInt32(-2914, protoWriter);
          break;
        case PACKETRESULT.ALREADY_COMPLETED_STATUS:
          ProtoWriter.WriteInt32(-2915, protoWriter);
          break;
        // Ten consecutive codes, -3000 to -3009, follow before the -3100 block.
        case PACKETRESULT.REQUEST_PARAMETER_IS_NOT_NORMAL:
          ProtoWriter.WriteInt32(-3000, protoWriter);
          break;
        case PACKETRESULT.CAN_NOT_REVENGE:
          ProtoWriter.WriteInt32(-3001, protoWriter);
          break;
        case PACKETRESULT.DUEL_ENTER_INFO_IS_NONE:
          ProtoWriter.WriteInt32(-3002, protoWriter);
          break;
        case PACKETRESULT.DUEL_RESULT_IS_NOT_MATCH_ON_SERVER:
          ProtoWriter.WriteInt32(-3003, protoWriter);
          break;
        case PACKETRESULT.DUEL_STATUS_IS_NOT_MATCHED:
          ProtoWriter.WriteInt32(-3004, protoWriter);
          break;
        case PACKETRESULT.DUEL_STATUS_IS_NOT_PREPARE:
          ProtoWriter.WriteInt32(-3005, protoWriter);
          break;
        case PACKETRESULT.AI_MATCHING_FAIL:
          ProtoWriter.WriteInt32(-3006, protoWriter);
          break;
        case PACKETRESULT.REJECTED_DUEL_REVENGE:
          ProtoWriter.WriteInt32(-3007, protoWriter);
          break;
        case PACKETRESULT.MATCH_USERINFO_IS_NONE:
          ProtoWriter.WriteInt32(-3008, protoWriter);
          break;
        case PACKETRESULT.MATCH_USER_ENTER_INFO_IS_NONE:
          ProtoWriter.WriteInt32(-3009, protoWriter);
          break;
        case PACKETRESULT.UNKOWN_REGTYPE:
          ProtoWriter.WriteInt32(-3100, protoWriter);
          break;
        case PACKETRESULT.ALREADY_INSERTED_REGID:
          ProtoWriter.WriteInt32(-3101, protoWriter);
          break;
        case PACKETRESULT.NOT_REGISTERED_ID:
          ProtoWriter.WriteInt32(-3102, protoWriter);
          break;
        // At -3200, ALREADY_COMPLETE_TUTORIAL has the largest magnitude the switch emits. A
        // PACKETRESULT member added later needs a case here, or writing it reaches the default
        // branch.
        case PACKETRESULT.ALREADY_COMPLETE_TUTORIAL:
          ProtoWriter.WriteInt32(-3200, protoWriter);
          break;
        // This branch is reached for any PACKETRESULT value without a case, including a number
        // cast into the enum that matches no named member. ThrowEnumException throws with the
        // offending value, so the break after it is not reached and extension data is not
        // appended.
        default:
          ProtoWriter.ThrowEnumException(protoWriter, (object) packetresult);
          break;
      }
      // This runs only after field 1 has been written. The explicit cast requires the message type
      // to implement IExtensible. Extension fields stored on the message are written here, so they
      // come after the result in the output.
      ProtoWriter.AppendExtensionData((IExtensible) expression, protoWriter);
    }

  }
