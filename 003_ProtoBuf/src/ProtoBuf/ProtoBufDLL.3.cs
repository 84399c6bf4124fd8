using dystopia.protocol.packetresult;
using ProtoBuf;
using ProtoBuf.Meta;

namespace ProtoBuf
{
  /// <summary>The protocol buffer serializer.</summary>
  public sealed partial class ProtoBufDLL : TypeModel
  {
    /// <summary>
    /// Writes one RLinkingAccount as protobuf. Only the exact runtime type is accepted. The result
    /// code always goes out as field 1 from the fixed table below, then any stored extension data
    /// follows. An unlisted code raises an error partway through the output.
    /// </summary>
    private static void Write(dystopia.protocol.login.RLinkingAccount expression, ProtoWriter protoWriter)
    {
      // A derived instance is rejected rather than written as its base type, because this writer
      // only emits the base type's fields and would silently drop anything the subtype adds.
      if (expression.GetType() != typeof (dystopia.protocol.login.RLinkingAccount))
        TypeModel.ThrowUnexpectedSubtype(typeof (dystopia.protocol.login.RLinkingAccount), expression.GetType());
      // The result is read once so the switch and the error path both see the same value.
      PACKETRESULT packetresult = expression.result;
      // The header is written before the value is known to be valid. Tag byte = (1 << 3) | 0 =
      // 0x08. If the default branch throws, this header has already been emitted with no value
      // after it, so the caller should not use the partial output.
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
      // The wire number comes from this table, not from the enum's underlying value. Renumbering
      // enum members does not change what is sent, but a new member must get a case here, or
      // writing it throws. The codes are not contiguous (0, -1..-3, -10..-38, -100, -200, ...), so
      // they cannot be computed from one another.
      switch (packetresult)
      {
        case PACKETRESULT.SUCCESS:
          // The field is written even when the value is 0, so a success result is always present
          // on the wire: 0x08 0x00, two bytes.
          ProtoWriter.WriteInt32(0, protoWriter);
          break;
        case PACKETRESULT.ERROR_INVALIDCREDENTIALS:
          // A negative int32 is sign-extended to 64 bits for varint encoding, so every negative
          // code here takes 10 value bytes. For example, -1 becomes 0x08 followed by nine 0xFF
          // bytes and 0x01.
          ProtoWriter.WriteInt32(-1, protoWriter);
          break;
        case PACKETRESULT.ERROR_ACCOUNTSLOCKED:
          ProtoWriter.WriteInt32(-2, protoWriter);
          break;
        case PACKETRESULT.ERROR_BANNED:
          ProtoWriter.WriteInt32(-3, protoWriter);
          break;
        case PACKETRESULT.ERROR_INVALIDJADE:
          ProtoWriter.WriteInt32(-10, protoWriter);
          break;
        case PACKETRESULT.ERROR_INVALIDSADE:
          ProtoWriter.WriteInt32(-11, protoWriter);
          break;
        case PACKETRESULT.ERROR_ADMISSION_FULL:
          ProtoWriter.WriteInt32(-12, protoWriter);
          break;
        case PACKETRESULT.ERROR_ADMISSION_PREMIUM:
          ProtoWriter.WriteInt32(-13, protoWriter);
          break;
        case PACKETRESULT.ERROR_ADMISSION_DEV:
          ProtoWriter.WriteInt32(-14, protoWriter);
          break;
        case PACKETRESULT.ERROR_CORE_FULL_RSS:
          ProtoWriter.WriteInt32(-15, protoWriter);
          break;
        case PACKETRESULT.ERROR_CORE_FULL_PROGENY:
          ProtoWriter.WriteInt32(-16, protoWriter);
          break;
        case PACKETRESULT.ERROR_CORE_FULL_MOCAP:
          ProtoWriter.WriteInt32(-17, protoWriter);
          break;
        case PACKETRESULT.ERROR_2ND_MOGU_EFFECT_OCCUPIED:
          ProtoWriter.WriteInt32(-18, protoWriter);
          break;
        case PACKETRESULT.ERROR_KIRIN_MULTIPLE_NOT_POSSIBLE:
          ProtoWriter.WriteInt32(-19, protoWriter);
          break;
        case PACKETRESULT.ERROR_TRINKET_APPLY_FAILED:
          ProtoWriter.WriteInt32(-20, protoWriter);
          break;
        case PACKETRESULT.ERROR_TRINKET_LEVEL_MISMATCH:
          ProtoWriter.WriteInt32(-21, protoWriter);
          break;
        case PACKETRESULT.ERROR_BINGO_ALREADY_ATTACHED_SLOT:
          ProtoWriter.WriteInt32(-22, protoWriter);
          break;
        case PACKETRESULT.ERROR_BINGO_ALREADY_ATTACHED_COLOR:
          ProtoWriter.WriteInt32(-23, protoWriter);
          break;
        case PACKETRESULT.ERROR_PROGRESSION_STAGE:
          ProtoWriter.WriteInt32(-24, protoWriter);
          break;
        case PACKETRESULT.ERROR_PROGRESSION_MIGRATED:
          ProtoWriter.WriteInt32(-25, protoWriter);
          break;
        case PACKETRESULT.ERROR_RANGE_C_LADDER_END:
          ProtoWriter.WriteInt32(-26, protoWriter);
          break;
        case PACKETRESULT.ERROR_RPQ_SHORTAGE:
          ProtoWriter.WriteInt32(-27, protoWriter);
          break;
        case PACKETRESULT.ERROR_STRENGTHENING_INSTABILITY:
          ProtoWriter.WriteInt32(-28, protoWriter);
          break;
        case PACKETRESULT.ERROR_TEMPERING_FORBIDDEN:
          ProtoWriter.WriteInt32(-29, protoWriter);
          break;
        case PACKETRESULT.ERROR_TEMPERING_TARGET_INDEX:
          ProtoWriter.WriteInt32(-30, protoWriter);
          break;
        case PACKETRESULT.ERROR_INCEPTING_NULL:
          ProtoWriter.WriteInt32(-31, protoWriter);
          break;
        case PACKETRESULT.ERROR_INCEPTING_BIGBANG:
          ProtoWriter.WriteInt32(-32, protoWriter);
          break;
        case PACKETRESULT.ERROR_INCEPTING_FIXED:
          ProtoWriter.WriteInt32(-33, protoWriter);
          break;
        case PACKETRESULT.ERROR_INCEPTING_LIMITED:
          ProtoWriter.WriteInt32(-34, protoWriter);
          break;
        case PACKETRESULT.ERROR_INCEPTING_IRREVERSIBLE:
          ProtoWriter.WriteInt32(-35, protoWriter);
          break;
        case PACKETRESULT.ERROR_INCEPTING_UPGRADE:
          ProtoWriter.WriteInt32(-36, protoWriter);
          break;
        case PACKETRESULT.ERROR_INCEPTING_LEVEL_MISMATCH:
          ProtoWriter.WriteInt32(-37, protoWriter);
          break;
        case PACKETRESULT.ERROR_INCEPTING_INCOMPLETE:
          ProtoWriter.WriteInt32(-38, protoWriter);
          break;
        // The codes jump by hundreds from here on. Each group keeps its own block, so adding a
        // code to one group does not shift any other.
        case PACKETRESULT.NEED_PREMIUM_SERVICE:
          ProtoWriter.WriteInt32(-100, protoWriter);
          break;
        case PACKETRESULT.ERROR_ALREADY_PREMIUM_GRADE:
          ProtoWriter.WriteInt32(-101, protoWriter);
          break;
        case PACKETRESULT.NOT_FOUND_PRODUCT_ID:
          ProtoWriter.WriteInt32(-200, protoWriter);
          break;
        case PACKETRESULT.NOT_FOUND_PURCHASE_AVAILABLE_LOCATION:
          ProtoWriter.WriteInt32(-201, protoWriter);
          break;
        case PACKETRESULT.ALREADY_CODE_FORGED:
          ProtoWriter.WriteInt32(-300, protoWriter);
          break;
        case PACKETRESULT.NOT_CODE_FORGED:
          ProtoWriter.WriteInt32(-301, protoWriter);
          break;
        case PACKETRESULT.NOT_FOUND_CHARACTER:
          ProtoWriter.WriteInt32(-302, protoWriter);
          break;
        case PACKETRESULT.ALREADY_USE_SERVER_AUTH_CODE:
          ProtoWriter.WriteInt32(-303, protoWriter);
          break;
        case PACKETRESULT.ALREADY_USE_AUTH_CODE:
          ProtoWriter.WriteInt32(-304, protoWriter);
          break;
        case PACKETRESULT.NOT_FOUND_FORGED_CODE:
          ProtoWriter.WriteInt32(-305, protoWriter);
          break;
        case PACKETRESULT.NOT_ENOUGH_DIAMOND:
          ProtoWriter.WriteInt32(-400, protoWriter);
          break;
        case PACKETRESULT.NOT_ENOUGH_JEWEL:
          ProtoWriter.WriteInt32(-401, protoWriter);
          break;
        case PACKETRESULT.ERROR_REFINING_LACK_CONCLUSION:
          ProtoWriter.WriteInt32(-402, protoWriter);
          break;
        case PACKETRESULT.ERROR_NOT_FOUND_EQUIP:
          // This entry is written exactly as listed. Any reader maps the number back through its
          // own table, so both sides must agree on every pair.
          ProtoWriter.WriteInt32(500, protoWriter);
          break;
        case PACKETRESULT.ERROR_NOT_ENOUGH_NEED_ITEM_COUNT:
          ProtoWriter.WriteInt32(-501, protoWriter);
          break;
        case PACKETRESULT.ERROR_CRAFT_EVENT_CLOSED:
          ProtoWriter.WriteInt32(-502, protoWriter);
          break;
        case PACKETRESULT.ERROR_INVALID_CRAFT_MIXTURE_TYPE:
          ProtoWriter.WriteInt32(-503, protoWriter);
          break;
        case PACKETRESULT.ERROR_EQUIP_ENCHANT_FAIL_GENERAL_FAIL:
          ProtoWriter.WriteInt32(-504, protoWriter);
          break;
        case PACKETRESULT.ERROR_EQUIP_ENCHANT_FAIL_HOLD_STONE_EXIST:
          ProtoWriter.WriteInt32(-505, protoWriter);
          break;
        case PACKETRESULT.ERROR_INVALID_EQUIP_ENCHANT_REQUEST:
          ProtoWriter.WriteInt32(-506, protoWriter);
          break;
        case PACKETRESULT.ERROR_INVALID_EQUIP_ENCHANT_TYPE:
          ProtoWriter.WriteInt32(-507, protoWriter);
          break;
        case PACKETRESULT.ERROR_NOT_APPLICABLE_ITEM_TO_EQUIP:
          ProtoWriter.WriteInt32(-600, protoWriter);
          break;
        case PACKETRESULT.ERROR_NOT_IDENTIFIED_ITEM:
          ProtoWriter.WriteInt32(-700, protoWriter);
          break;
        case PACKETRESULT.NOT_FOUND_SP_MISSION:
          ProtoWriter.WriteInt32(-800, protoWriter);
          break;
        case PACKETRESULT.NOT_FOUND_VIP_POSSIBLE_SP_MISSION:
          ProtoWriter.WriteInt32(-801, protoWriter);
          break;
        case PACKETRESULT.NOT_FOUND_VIP_FREE_SP_MISSION:
          ProtoWriter.WriteInt32(-802, protoWriter);
          break;
        case PACKETRESULT.NOT_FOUND_ONGOING_PROGRESS_SP_MISSION:
          ProtoWriter.WriteInt32(-803, protoWriter);
          break;
        case PACKETRESULT.NOT_FOUND_SERIES_MISSION_GROUP:
          ProtoWriter.WriteInt32(-804, protoWriter);
          break;
        case PACKETRESULT.NOT_FOUND_CASH_ITEM_BUY_LOG:
          ProtoWriter.WriteInt32(-900, protoWriter);
          break;
        case PACKETRESULT.NOT_FOUND_CASH_ITEM_BUY_COUNT:
          ProtoWriter.WriteInt32(-901, protoWriter);
          break;
        case PACKETRESULT.NOT_FOUND_PACKAGE_INFO:
          ProtoWriter.WriteInt32(-902, protoWriter);
          break;
        case PACKETRESULT.NOT_ENOUGH_STOCK_AMOUNT:
          ProtoWriter.WriteInt32(-903, protoWriter);
          break;
        case PACKETRESULT.COMMON_INVALID_GUILD_ID:
          ProtoWriter.WriteInt32(-1000, protoWriter);
          break;
        case PACKETRESULT.ERROR_STORAGE_NOT_OPEN:
          ProtoWriter.WriteInt32(-1010, protoWriter);
          break;
        case PACKETRESULT.ERROR_STORAGE_LOAD_ALREADY_END:
          ProtoWriter.WriteInt32(-1011, protoWriter);
          break;
        case PACKETRESULT.ERROR_INVALID_MINIMON_TYPE:
          ProtoWriter.WriteInt32(-1110, protoWriter);
          break;
        case PACKETRESULT.ERROR_INVALID_USE_ITEM_TYPE:
          ProtoWriter.WriteInt32(-1111, protoWriter);
          break;
        case PACKETRESULT.ERROR_INVALID_INVENTORY_TYPE:
          ProtoWriter.WriteInt32(-1112, protoWriter);
          break;
        case PACKETRESULT.ERROR_INVALID_INVENTORY_SLOT:
          ProtoWriter.WriteInt32(-1113, protoWriter);
          break;
        case PACKETRESULT.ERROR_MINIMON_NOT_FOUND:
          ProtoWriter.WriteInt32(-1120, protoWriter);
          break;
        case PACKETRESULT.ERROR_CANNOT_SPAWN_MINIMON:
          ProtoWriter.WriteInt32(-1130, protoWriter);
          break;
        case PACKETRESULT.ERROR_OPERATION_NOT_FOUND:
          ProtoWriter.WriteInt32(-1140, protoWriter);
          break;
        case PACKETRESULT.ERROR_CANNOT_OPERATE_MINIMON:
          ProtoWriter.WriteInt32(-1141, protoWriter);
          break;
        case PACKETRESULT.ERROR_MIXING_MINIMON_NOT_FOUND:
          ProtoWriter.WriteInt32(-1150, protoWriter);
          break;
        case PACKETRESULT.ERROR_CANNOT_ADD_FUSION_FULL:
          ProtoWriter.WriteInt32(-1160, protoWriter);
          break;
        case PACKETRESULT.ERROR_NOT_EXIST_MINIMON_PET:
          ProtoWriter.WriteInt32(-1161, protoWriter);
          break;
        case PACKETRESULT.ERROR_NOT_FOUND_MINIMON_PET_DATA:
          ProtoWriter.WriteInt32(-1162, protoWriter);
          break;
        case PACKETRESULT.ERROR_NOT_FOUND_MINIMON_QUEST_DATA:
          ProtoWriter.WriteInt32(-1170, protoWriter);
          break;
        case PACKETRESULT.ERROR_INVALID_MINIMON_QUEST_REQUEST_TYPE:
          ProtoWriter.WriteInt32(-1171, protoWriter);
          break;
        case PACKETRESULT.ERROR_EXPIRED_MINIMON_QUEST:
          ProtoWriter.WriteInt32(-1172, protoWriter);
          break;
        case PACKETRESULT.ERROR_MINIMON_QUEST_COUNT_EXCEED:
          ProtoWriter.WriteInt32(-1173, protoWriter);
          break;
        case PACKETRESULT.ERROR_SHORTAGE_REQUIRE_ITEM_COUNT:
          ProtoWriter.WriteInt32(-1174, protoWriter);
          break;
        case PACKETRESULT.ERROR_TOO_NEARBY_BLOOMING_COOL_TIME_LEFT:
          ProtoWriter.WriteInt32(-1175, protoWriter);
          break;
        case PACKETRESULT.ERROR_NO_MORE_STATISTIC_TOP_PET:
          ProtoWriter.WriteInt32(-1176, protoWriter);
          break;
        case PACKETRESULT.ERROR_MINIMON_MAX_LEVEL:
          ProtoWriter.WriteInt32(-1180, protoWriter);
          break;
        case PACKETRESULT.ERROR_ALREADY_BLOOMING_COMPLETE:
          ProtoWriter.WriteInt32(-1181, protoWriter);
          break;
        case PACKETRESULT.ERROR_ALREADY_STATISTICS_PART_EXIST:
          ProtoWriter.WriteInt32(-1190, protoWriter);
          break;
        case PACKETRESULT.ERROR_NO_MORE_TOP_STATISTICS_PART:
          ProtoWriter.WriteInt32(-1191, protoWriter);
          break;
        case PACKETRESULT.ERROR_CANNOT_PAY_COUPON_TO_GIFT_BAG:
          ProtoWriter.WriteInt32(-1200, protoWriter);
          break;
        case PACKETRESULT.ERROR_INVALID_ITEM_TYPE_FOR_MINIMON_CHOICE_BOX:
          ProtoWriter.WriteInt32(-1201, protoWriter);
          break;
        case PACKETRESULT.ERROR_DISASSEMBLE_FAIL_FOR_CAN_NOT_DISASSEMBLE_TARGET_ITEM:
          ProtoWriter.WriteInt32(-1300, protoWriter);
          break;
        case PACKETRESULT.ERROR_DISASSEMBLE_FAIL_FOR_MINIMON_INVENTORY_IS_FULL:
          ProtoWriter.WriteInt32(-1301, protoWriter);
          break;
        case PACKETRESULT.ERROR_DISASSEMBLE_FAIL_FOR_CAN_NOT_DISASSEMBLE_TARGET_MINIMON_INVENTORY_TYPE:
          ProtoWriter.WriteInt32(-1302, protoWriter);
          break;
        case PACKETRESULT.ERROR_DISASSEMBLE_FAIL_FOR_CANNOT_FIND_TARGET_ITEM_IN_INVENTORY:
          ProtoWriter.WriteInt32(-1303, protoWriter);
          break;
        case PACKETRESULT.ERROR_WIPEOUT_FRAGMENT_FAIL_FOR_RUNNING_WIPEOUT_FRAGMENT:
          ProtoWriter.WriteInt32(-1400, protoWriter);
          break;
        case PACKETRESULT.ERROR_WIPEOUT_FRAGMENT_FAIL_FOR_NOT_RUNNING_WIPEOUT_FRAGMENT:
          ProtoWriter.WriteInt32(-1401, protoWriter);
          break;
        case PACKETRESULT.ERROR_WIPEOUT_FRAGMENT_FAIL_FOR_CAN_NOT_WIPEOUT_FRAGMENT_CONDITION:
          ProtoWriter.WriteInt32(-1402, protoWriter);
          break;
        case PACKETRESULT.ERROR_WIPEOUTFRACMENT_DAILY_LIMIT:
          ProtoWriter.WriteInt32(-1500, protoWriter);
          break;
        case PACKETRESULT.ERROR_ALREADY_REWARD_RECEIVED:
          ProtoWriter.WriteInt32(-1600, protoWriter);
          break;
        case PACKETRESULT.ERROR_GACHA_NOT_FOUND:
          ProtoWriter.WriteInt32(-1700, protoWriter);
          break;
        case PACKETRESULT.ERROR_GACHA_NOT_ENOUGH_REQUIRED_MONEY:
          ProtoWriter.WriteInt32(-1701, protoWriter);
          break;
        case PACKETRESULT.ERROR_GACHA_POSSIBLE_LIMIT_COUNT_EXCEED:
          ProtoWriter.WriteInt32(-1702, protoWriter);
          break;
        case PACKETRESULT.ERROR_INVALID_COMPOSITION_TYPE:
          ProtoWriter.WriteInt32(-1800, protoWriter);
          break;
        case PACKETRESULT.ERROR_CAN_NOT_USE_SAME_RENTAL_TARGET_ITEM_AGAIN:
          ProtoWriter.WriteInt32(-1900, protoWriter);
          break;
        case PACKETRESULT.ERROR_NOT_IN_PROGRESS_ITEM_RENTAL:
          ProtoWriter.WriteInt32(-1901, protoWriter);
          break;
        case PACKETRESULT.ERROR_INVALID_ITEM_RENTAL_TYPE:
          ProtoWriter.WriteInt32(-1902, protoWriter);
          break;
        case PACKETRESULT.ERROR_DUPLICATE_ACTION:
          ProtoWriter.WriteInt32(-2000, protoWriter);
          break;
        case PACKETRESULT.ERROR_GUILD_TRUST_RELATION_NOT_FOUND:
          ProtoWriter.WriteInt32(-2001, protoWriter);
          break;
        case PACKETRESULT.ERROR_CANCEL_APPLY_GUILD_BATTLE_BID:
          ProtoWriter.WriteInt32(-2100, protoWriter);
          break;
        case PACKETRESULT.ERROR_GUILD_COLLECT_CLOSED:
          ProtoWriter.WriteInt32(-2200, protoWriter);
          break;
        case PACKETRESULT.ERROR_FAIL_GUILD_BATTLE_RESERVATION:
          ProtoWriter.WriteInt32(-2300, protoWriter);
          break;
        case PACKETRESULT.ERROR_ALREADY_BUY_GUILD_DAILY_ITEM:
          ProtoWriter.WriteInt32(-2400, protoWriter);
          break;
        case PACKETRESULT.ERROR_CANNOT_RESET:
          ProtoWriter.WriteInt32(-2500, protoWriter);
          break;
        case PACKETRESULT.ERROR_HAS_NO_LIFT:
          ProtoWriter.WriteInt32(-2501, protoWriter);
          break;
        case PACKETRESULT.ERROR_ALREADY_USED_LIFT:
          ProtoWriter.WriteInt32(-2502, protoWriter);
          break;
        case PACKETRESULT.ERROR_ALREADY_RESET:
          ProtoWriter.WriteInt32(-2503, protoWriter);
          break;
        case PACKETRESULT.ERROR_MINE_COIN_REMAIN:
          ProtoWriter.WriteInt32(-2504, protoWriter);
          break;
        case PACKETRESULT.ERROR_CANNOT_GAIN_REWARD:
          ProtoWriter.WriteInt32(-2505, protoWriter);
          break;
        case PACKETRESULT.ERROR_INVALID_MENO_POLISE_DATA:
          ProtoWriter.WriteInt32(-2506, protoWriter);
          break;
        case PACKETRESULT.ERROR_GUILD_MISSION_COMPLETED:
          ProtoWriter.WriteInt32(-2600, protoWriter);
          break;
        case PACKETRESULT.ERROR_COLOSSEUM_MATCH_PROGRESS:
          ProtoWriter.WriteInt32(-2700, protoWriter);
          break;
        case PACKETRESULT.ERROR_COLOSSEUM_SCORE_LIMIT_REACHED:
          ProtoWriter.WriteInt32(-2701, protoWriter);
          break;
        case PACKETRESULT.ERROR_STYLISH_REDUCED_MENDRATE:
          // These three values fall between the -2000 and -2700 blocks rather than after -2701.
          // They are sent as listed, regardless of where the case sits in the switch.
          ProtoWriter.WriteInt32(-2072, protoWriter);
          break;
        case PACKETRESULT.ERROR_STYLISH_NOT_ENOUGH_MENDRATE:
          ProtoWriter.WriteInt32(-2073, protoWriter);
          break;
        case PACKETRESULT.ERROR_STYLISH_INVALID_ITEM_IN_GROUP:
          ProtoWriter.WriteInt32(-2074, protoWriter);
          break;
        case PACKETRESULT.ERROR_VUPGRADE_ALREADY_MAX_LEVEL:
          ProtoWriter.WriteInt32(-2800, protoWriter);
          break;
        case PACKETRESULT.ERROR_VUPGRADE_REQUIREITEM_NOT_ENOUGH:
          ProtoWriter.WriteInt32(-2900, protoWriter);
          break;
        case PACKETRESULT.ERROR_VUPGRADE_MENOPOLIZE_UNDEFINE:
          ProtoWriter.WriteInt32(-2901, protoWriter);
          break;
        case PACKETRESULT.ERROR_VUPGRADE_PUSH_FAILED:
          ProtoWriter.WriteInt32(-2902, protoWriter);
          break;
        case PACKETRESULT.ERROR_VUPGRADE_ITEM_CANNOT_USE:
          ProtoWriter.WriteInt32(-2903, protoWriter);
          break;
        case PACKETRESULT.ERROR_VUPGRADE_INVALID_CHARACTER:
          ProtoWriter.WriteInt32(-2904, protoWriter);
          break;
        case PACKETRESULT.ERROR_VUPGRADE_INVALID_ITEM_DATA:
          ProtoWriter.WriteInt32(-2905, protoWriter);
          break;
        case PACKETRESULT.ERROR_VUPGRADE_UNDEFINE_PROTOTYPE:
          ProtoWriter.WriteInt32(-2906, protoWriter);
          break;
        case PACKETRESULT.ERROR_VUPGRADE_BOARD_ALREADY_EXPIRE:
          ProtoWriter.WriteInt32(-2907, protoWriter);
          break;
        case PACKETRESULT.ERROR_VUPGRADE_BOARD_EXPIRATION_DATE_EXCEED:
          ProtoWriter.WriteInt32(-2908, protoWriter);
          break;
        case PACKETRESULT.ERROR_VUPGRADE_FIGURE_IS_NOT_WAT:
          ProtoWriter.WriteInt32(-2909, protoWriter);
          break;
        case PACKETRESULT.ERROR_VUPGRADE_BOARD_EXPERIENCE_EXCEED:
          ProtoWriter.WriteInt32(-2910, protoWriter);
          break;
        case PACKETRESULT.ERROR_VUPGRADE_BOARD_IS_NOT_WAT:
          ProtoWriter.WriteInt32(-2911, protoWriter);
          break;
        case PACKETRESULT.ERROR_VUPGRADE_BOARD_IS_MESHULEUM:
          ProtoWriter.WriteInt32(-2912, protoWriter);
          break;
        case PACKETRESULT.ERROR_VUPGRADE_DATA_DETECTED:
          ProtoWriter.WriteInt32(-2913, protoWriter);
          break;
        case PACKETRESULT.ERROR_VUPGRADE_OPTIONALITY_APPLYING_FAILURE:
          ProtoWriter.WriteInt32(-2914, protoWriter);
          break;
        case PACKETRESULT.ERROR_VUPGRADE_NOT_ENOUGH_VU_COIN:
          ProtoWriter.WriteInt32(-2915, protoWriter);
          break;
        case PACKETRESULT.ERROR_POLICE_BOARD_EXPERIENCE_EXCEED:
          ProtoWriter.WriteInt32(-3000, protoWriter);
          break;
        case PACKETRESULT.NOT_FOUND_POLICE_BOARD_ID:
          ProtoWriter.WriteInt32(-3001, protoWriter);
          break;
        case PACKETRESULT.ERROR_INVALID_BARTER_ITEM:
          ProtoWriter.WriteInt32(-3002, protoWriter);
          break;
        case PACKETRESULT.ERROR_INVALID_BARTER_ITEM_LEVEL:
          ProtoWriter.WriteInt32(-3003, protoWriter);
          break;
        case PACKETRESULT.POLICE_BOARD_IS_NOT_WAT:
          ProtoWriter.WriteInt32(-3004, protoWriter);
          break;
        case PACKETRESULT.POLICE_BOARD_IS_MESHULEUM:
          ProtoWriter.WriteInt32(-3005, protoWriter);
          break;
        case PACKETRESULT.FAILED_PLUGGING_POLICE_BOARD:
          ProtoWriter.WriteInt32(-3006, protoWriter);
          break;
        case PACKETRESULT.USED_UP_CAN_BARTER_TO_POLICE_BOARD:
          ProtoWriter.WriteInt32(-3007, protoWriter);
          break;
        case PACKETRESULT.ERROR_CAN_NOT_BARTER_CLASS_TYPE:
          ProtoWriter.WriteInt32(-3008, protoWriter);
          break;
        case PACKETRESULT.ERROR_NOT_ENOUGH_CAN_BARTER_ITEM:
          ProtoWriter.WriteInt32(-3009, protoWriter);
          break;
        case PACKETRESULT.ERROR_NOT_ENOUGH_BINGO_POINT:
          ProtoWriter.WriteInt32(-3100, protoWriter);
          break;
        case PACKETRESULT.ERROR_TALK_NOT_EXIST_DRAGON_COIN:
          ProtoWriter.WriteInt32(-3101, protoWriter);
          break;
        case PACKETRESULT.ERROR_TALK_ALREADY_COMPLETE_OPERATION:
          ProtoWriter.WriteInt32(-3102, protoWriter);
          break;
        case PACKETRESULT.ERROR_UNDEFINED:
          // The generic undefined result still has to be listed explicitly, because there is no
          // implicit fallback value. The default branch throws instead of writing one.
          ProtoWriter.WriteInt32(-3200, protoWriter);
          break;
        default:
          // An enum value with no case here stops serialization with an exception. This covers
          // members missing from the table and any integer cast to the enum type. Nothing is
          // written for the value, and extension data is not appended.
          ProtoWriter.ThrowEnumException(protoWriter, (object) packetresult);
          break;
      }
      // Extension data is appended after the known field, so fields kept from an earlier read are
      // sent back out unchanged. The explicit cast requires the message type to implement
      // IExtensible. If it did not, the cast would throw at run time.
      ProtoWriter.AppendExtensionData((IExtensible) expression, protoWriter);
    }

  }
}
