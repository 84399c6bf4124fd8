/*
 * Serializes a login-possibility response into protocol buffer wire format, as one method of a
 * model class that extends TypeModel. Write first requires the object's runtime type to be exactly
 * RIsPossibleLogin. It then emits field 1 as a varint whose integer is chosen for each
 * PACKETRESULT member by a large switch. Field 2 is emitted only when the possible flag is true,
 * and any extension data is handed to the writer last. Fields go out in ascending number order,
 * and the only state touched is the writer passed in by the caller. An unmapped result value or an
 * unexpected subtype throws, leaving whatever was already written in the writer.
 */
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoBufDLL : TypeModel
{
    /// <summary>
    /// Writes the known fields of instance straight to writer with no length prefix or start/end
    /// marker of its own, so a caller embedding this as a sub-message has to frame the call itself.
    /// Example for result RESULT_OK and possible true: key 0x08 (field 1 shifted left three bits,
    /// wire type 0), value 0x00, key 0x10, value 0x01. That is four bytes before any extension
    /// data.
    /// </summary>
    private static void Write(dystopia.protocol.login.RIsPossibleLogin instance, ProtoWriter writer)
    {
        // Compares exact runtime types, so a subclass of RIsPossibleLogin is rejected even though
        // it would pass an is-check. A null instance fails here too, because calling GetType on
        // null throws NullReferenceException before anything is written.
        if (instance.GetType() != typeof(dystopia.protocol.login.RIsPossibleLogin))
        {
            // This check runs before any byte is written, so a rejected subtype leaves the
            // writer's content unchanged by this call.
            TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.login.RIsPossibleLogin), instance.GetType());
        }
        // The result is read once into a local so the switch and the default branch's exception
        // both see the same value.
        dystopia.protocol.packetresult.PACKETRESULT key = instance.result;
        // The header goes out before the value is chosen, so field 1 is present in every message,
        // including RESULT_OK with its value 0. It also means that if the default branch throws, a
        // header with no value after it is already in the writer, and that output should not be
        // used.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        // Each case writes an explicit literal instead of casting the enum, so the wire number
        // comes from the case body, not from the member's underlying value. Changing a member's
        // value in the enum does not change what is sent, but editing a literal here does. C#
        // rejects two case labels with the same constant value, so this switch compiling means
        // every listed member has a distinct underlying value.
        switch (key)
        {
            // Zero encodes as the single varint byte 0x00, the shortest value this field can take.
            case dystopia.protocol.packetresult.PACKETRESULT.RESULT_OK:
                ProtoWriter.WriteInt32(0, writer);
                break;
            // WriteInt32 sign-extends negative values to 64 bits before varint encoding, as the
            // protobuf standard requires for int32. So -1 takes ten bytes: nine 0xFF bytes and a
            // closing 0x01. Every negative literal in this switch therefore costs ten bytes,
            // whatever its magnitude.
            case dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_ERROR:
                ProtoWriter.WriteInt32(-1, writer);
                break;
            // Traced: -2 is all ones except bit 0, so its first seven-bit group 1111110 becomes
            // 0xFE with the continuation bit. Eight 0xFF bytes and a closing 0x01 follow.
            case dystopia.protocol.packetresult.PACKETRESULT.VERSION_IS_LOWER:
                ProtoWriter.WriteInt32(-2, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.GAMEDATA_VERSION_IS_NOT_MATCHED:
                ProtoWriter.WriteInt32(-3, writer);
                break;
            // The literals here and further down are not consecutive. That does not matter to this
            // method, which only writes the literal attached to the matched case.
            case dystopia.protocol.packetresult.PACKETRESULT.PACKET_ERROR:
                ProtoWriter.WriteInt32(-10, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.INVALIDE_PLATFORM_ERROR:
                ProtoWriter.WriteInt32(-11, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.DB_SELECTION_FAILED:
                ProtoWriter.WriteInt32(-12, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.COST_NOT_ENOUGH:
                ProtoWriter.WriteInt32(-13, writer);
                break;
            // Worked example: as 64 bits, -14 ends in the bits 1110010. That first group gives the
            // byte 0xF2, then come eight 0xFF bytes and a final 0x01, ten bytes in all.
            case dystopia.protocol.packetresult.PACKETRESULT.COST_LIMIT_OVER:
                ProtoWriter.WriteInt32(-14, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.COST_NOT_MATCHED:
                ProtoWriter.WriteInt32(-15, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.COST_TYPE_NOT_MATCHED:
                ProtoWriter.WriteInt32(-16, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.NOT_END_TIME:
                ProtoWriter.WriteInt32(-17, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_STATUS_IS_NOT_NORMAL:
                ProtoWriter.WriteInt32(-18, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.STATUS_NOT_ENTER:
                ProtoWriter.WriteInt32(-19, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.ABNORMAL_VALUES:
                ProtoWriter.WriteInt32(-20, writer);
                break;
            // Only one case can match, and the break after each WriteInt32 leaves the switch. So
            // field 1 is written exactly once per call, never repeated within one message.
            case dystopia.protocol.packetresult.PACKETRESULT.REQUESTDATA_NOT_MATCHED:
                ProtoWriter.WriteInt32(-21, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.DATA_SELECTION_FAILED:
                ProtoWriter.WriteInt32(-22, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_REWARD_TYPE:
                ProtoWriter.WriteInt32(-23, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_NOT_MATCHED:
                ProtoWriter.WriteInt32(-24, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.ITEM_NOT_MATCHED:
                ProtoWriter.WriteInt32(-25, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.EXPIRE_TIME_OUT:
                ProtoWriter.WriteInt32(-26, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.EXCEEDING_USE_COUNT:
                ProtoWriter.WriteInt32(-27, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_LOCKED:
                ProtoWriter.WriteInt32(-28, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.ITEM_STATUS_IS_EQUIP:
                ProtoWriter.WriteInt32(-29, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.USE_COUNT_REMAINS:
                ProtoWriter.WriteInt32(-30, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_LEVEL_IS_NOT_UNLOCKED:
                ProtoWriter.WriteInt32(-31, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_NOT_MATCHED:
                ProtoWriter.WriteInt32(-32, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_IS_NOT_MATERIALTYPE:
                ProtoWriter.WriteInt32(-33, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_NOT_ENOUGH:
                ProtoWriter.WriteInt32(-34, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_COUNT_DIFFERENT:
                ProtoWriter.WriteInt32(-35, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.INVENTORY_IS_FULL:
                ProtoWriter.WriteInt32(-36, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_USER:
                ProtoWriter.WriteInt32(-37, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.ITEM_DOES_NOT_EXIST:
                ProtoWriter.WriteInt32(-38, writer);
                break;
            // From here the literals grow to three and four digits. Since a negative int32 always
            // takes ten bytes, the larger magnitudes add nothing to the message size.
            case dystopia.protocol.packetresult.PACKETRESULT.ACCOUNT_INFO_IS_NONE:
                ProtoWriter.WriteInt32(-100, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PASSWORD_NOT_MATCHED:
                ProtoWriter.WriteInt32(-101, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.ALEADY_GENERATED_ACCOUNT_ID:
                ProtoWriter.WriteInt32(-200, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.DUPLICATED_NICKNAME:
                ProtoWriter.WriteInt32(-201, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.CAN_TAKES_GOLD_OVER:
                ProtoWriter.WriteInt32(-300, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.STAGE_STATUS_IS_NOT_NORMAL:
                ProtoWriter.WriteInt32(-301, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.CAN_TAKES_EXP_OVER:
                ProtoWriter.WriteInt32(-302, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_ENEMY_DROP_ITEM:
                ProtoWriter.WriteInt32(-303, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.BEFORE_STAGE_NOT_CLEARED:
                ProtoWriter.WriteInt32(-304, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.ENEMY_DROP_ITEM_LIMIT_OVER:
                ProtoWriter.WriteInt32(-305, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_ENTER_TRAINING:
                ProtoWriter.WriteInt32(-400, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.TRAINING_STATUS_IS_NOT_TRAINING:
                ProtoWriter.WriteInt32(-401, writer);
                break;
            // Whatever decodes this field back into PACKETRESULT needs this same number-to-member
            // table. Otherwise a value written here comes back as a number with no matching
            // member.
            case dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_TRAINING_CHARACTER_LEVEL:
                ProtoWriter.WriteInt32(-402, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.SKILLPOINT_NOT_ENOUGH:
                ProtoWriter.WriteInt32(500, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_LEARNED_SKILL:
                ProtoWriter.WriteInt32(-501, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.ACTIVE_LEVEL_IS_OVER:
                ProtoWriter.WriteInt32(-502, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.DUPLICATED_LEADING_SKILL:
                ProtoWriter.WriteInt32(-503, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.NOT_LEARN_LEADINGSKILL:
                ProtoWriter.WriteInt32(-504, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.SKILL_POINT_NOT_MATCHED:
                ProtoWriter.WriteInt32(-505, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.SKILL_CATEGORY_NOT_MATCHED:
                ProtoWriter.WriteInt32(-506, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.SKILL_CHARACTERID_NOT_MATCHED:
                ProtoWriter.WriteInt32(-507, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.QUEST_STATUS_IS_NOT_STANBY:
                ProtoWriter.WriteInt32(-600, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.ITEM_SELL_COUNT_NOT_ENOUGH:
                ProtoWriter.WriteInt32(-700, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_REINFORCE_ITEM:
                ProtoWriter.WriteInt32(-800, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_MATERIAL_ITEM:
                ProtoWriter.WriteInt32(-801, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_ITEM_ISLOCK:
                ProtoWriter.WriteInt32(-802, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_ITEM_MAXIMUN_REINFORCENUM:
                ProtoWriter.WriteInt32(-803, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_ITEMCOLUMNTYPE:
                ProtoWriter.WriteInt32(-804, writer);
                break;
            // Cases are independent and each ends in break, so their order has no effect on which
            // value is written. A new PACKETRESULT member needs its own case here, or serializing
            // it falls into the default branch and throws.
            case dystopia.protocol.packetresult.PACKETRESULT.ENTERED_PRESET_IS_NOT_MATCHED:
                ProtoWriter.WriteInt32(-900, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.TAKEGOLD_IS_UNDER_THAN_KILLINFO:
                ProtoWriter.WriteInt32(-901, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.TAKEGOLD_IS_OVER_THAN_KILLINFO:
                ProtoWriter.WriteInt32(-902, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_TAKESEXPSUM_AND_TAKEEXP:
                ProtoWriter.WriteInt32(-903, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.LASTE_CLEARDED_STAGE_IS_NOT_UNLOCKED:
                ProtoWriter.WriteInt32(-1000, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.CLEAR_REWARD_INFO_IS_NONE:
                ProtoWriter.WriteInt32(-1010, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_TAKED_CLEAR_REWARD:
                ProtoWriter.WriteInt32(-1011, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_NOT_EMPTY:
                ProtoWriter.WriteInt32(-1110, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.HAVE_SLOT_IS_EMPTY:
                ProtoWriter.WriteInt32(-1111, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.HAVE_SLOT_OVER:
                ProtoWriter.WriteInt32(-1112, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.IS_FIRST_CHARCTER_SLOT:
                ProtoWriter.WriteInt32(-1113, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_MAX:
                ProtoWriter.WriteInt32(-1120, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_EMPTY:
                ProtoWriter.WriteInt32(-1130, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.SELECTED_CHARACTER_CAN_NOT_DELETE:
                ProtoWriter.WriteInt32(-1140, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_MUST_HAVE_ONE_MORE:
                ProtoWriter.WriteInt32(-1141, writer);
                break;
            // Traced: -1150 as 64 bits ends in 0xFB82. Its low seven bits 0000010 give 0x82, the
            // next group 1110111 gives 0xF7, then seven 0xFF bytes and a closing 0x01 complete the
            // ten bytes.
            case dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_REEVALUATE_ITEM:
                ProtoWriter.WriteInt32(-1150, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.EVOLUTION_ITEM_GRADE_IS_S:
                ProtoWriter.WriteInt32(-1160, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_IS_NOT_FIVE:
                ProtoWriter.WriteInt32(-1161, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.EVOLUTION_ID_DOSE_NOT_EXISTS:
                ProtoWriter.WriteInt32(-1162, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_AVAILABLE_LEVEL:
                ProtoWriter.WriteInt32(-1170, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_SYNAPSE_EQUIPPED:
                ProtoWriter.WriteInt32(-1171, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_SYNAPSE_CLEAR:
                ProtoWriter.WriteInt32(-1172, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_ANOTHER_SYNAPSE_EQUIPPED:
                ProtoWriter.WriteInt32(-1173, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.NOT_OPEN_SYNAPSE_SLOT:
                ProtoWriter.WriteInt32(-1174, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.NOT_MATCHED_CATEGORY:
                ProtoWriter.WriteInt32(-1175, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.NOT_SLOT_OPEN_LEVEL:
                ProtoWriter.WriteInt32(-1176, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_COUNT_NOT_ENOUGH:
                ProtoWriter.WriteInt32(-1180, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_ALREADY_MAX_LEVEL:
                ProtoWriter.WriteInt32(-1181, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_EVOLUTION_LEVEL_IS_MAX:
                ProtoWriter.WriteInt32(-1190, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_SYNAPSE_MATERIAL:
                ProtoWriter.WriteInt32(-1191, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.SYNAOSESLOT_PERIOD_LEFT:
                ProtoWriter.WriteInt32(-1200, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.NOT_SALE_SLOT_ID:
                ProtoWriter.WriteInt32(-1201, writer);
                break;
            // The wire type stays Variant for every case because every branch writes an int32
            // through WriteInt32. A case that wrote some other kind of value would no longer match
            // the header already emitted.
            case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_FRIEND:
                ProtoWriter.WriteInt32(-1300, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.FRIEND_REQUESTLIST_MAX:
                ProtoWriter.WriteInt32(-1301, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_FRIEND_REQUEST:
                ProtoWriter.WriteInt32(-1302, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.RECIVE_FRIEND_RECEIVELIST_MAX:
                ProtoWriter.WriteInt32(-1303, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.FRIEND_NOT_HAVE_RECIVELIST:
                ProtoWriter.WriteInt32(-1400, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.FRIEND_LIST_MAX:
                ProtoWriter.WriteInt32(-1401, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.ACCEPT_FRIEND_FRIENDLIST_MAX:
                ProtoWriter.WriteInt32(-1402, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.NOT_FRIENDS:
                ProtoWriter.WriteInt32(-1500, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.FRIEND_NOT_HAVE_REQUSETLIST:
                ProtoWriter.WriteInt32(-1600, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.DUPLICATE_ROOM_GUID:
                ProtoWriter.WriteInt32(-1700, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.ROOM_GUID_NOT_FOUNDED:
                ProtoWriter.WriteInt32(-1701, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PLAYER_ENTER_INFO_NOT_FOUNDED:
                ProtoWriter.WriteInt32(-1702, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_MAX_EXTENDED_INVEN:
                ProtoWriter.WriteInt32(-1800, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_RESEARCH_TIME:
                ProtoWriter.WriteInt32(-1900, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTER_BEFORE_RESEARCH:
                ProtoWriter.WriteInt32(-1901, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_REGISTERED_RESEARCH:
                ProtoWriter.WriteInt32(-1902, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_APPLIED_RESEARCH:
                ProtoWriter.WriteInt32(-2000, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTERED_RESEARCH:
                ProtoWriter.WriteInt32(-2001, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.SKIP_BEFORE_RESEARCH:
                ProtoWriter.WriteInt32(-2100, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_MOSTLATE_RESEARCH:
                ProtoWriter.WriteInt32(-2200, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.NOT_EQUIP_ITEM:
                ProtoWriter.WriteInt32(-2300, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.ATTENDANCE_NOT_TIME:
                ProtoWriter.WriteInt32(-2400, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.ONE_AREA_IS_NOT_ABLE_TO_TRANSFER:
                ProtoWriter.WriteInt32(-2500, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.IS_NO_DIFFERENCE_OF_ONEAREA:
                ProtoWriter.WriteInt32(-2501, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_ITEMTYPE:
                ProtoWriter.WriteInt32(-2502, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_NOT_TRANSFER_MATERIAL:
                ProtoWriter.WriteInt32(-2503, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_NOT_TOP_GRADE:
                ProtoWriter.WriteInt32(-2504, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_IS_D_GRADE:
                ProtoWriter.WriteInt32(-2505, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_IS_NOT_MACHED:
                ProtoWriter.WriteInt32(-2506, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.RESEND_GIFT:
                ProtoWriter.WriteInt32(-2600, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_STATUS_ERROR:
                ProtoWriter.WriteInt32(-2700, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_RESULT_IS_NONE:
                ProtoWriter.WriteInt32(-2701, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_EXCEPTION:
                ProtoWriter.WriteInt32(-2072, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_RESULT_ERROR:
                ProtoWriter.WriteInt32(-2073, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.REQUEST_DATA_IS_NONE:
                ProtoWriter.WriteInt32(-2074, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_SAFETY_STAGE:
                ProtoWriter.WriteInt32(-2800, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_INVENTORY_IS_MAX:
                ProtoWriter.WriteInt32(-2900, writer);
                break;
            // WriteInt32 takes each literal as an int, so every value written must fit in 32 bits.
            // All literals in this switch are at most four digits, well inside that range.
            case dystopia.protocol.packetresult.PACKETRESULT.CASH_IS_MAX:
                ProtoWriter.WriteInt32(-2901, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.GOLD_IS_MAX:
                ProtoWriter.WriteInt32(-2902, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.SOCIALPOINT_IS_MAX:
                ProtoWriter.WriteInt32(-2903, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.TICKE_IS_MAX:
                ProtoWriter.WriteInt32(-2904, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.MEDAL_IS_MAX:
                ProtoWriter.WriteInt32(-2905, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.COUPON_IS_MAX:
                ProtoWriter.WriteInt32(-2906, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.WALLET_IS_MAX:
                ProtoWriter.WriteInt32(-2907, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.TICKET_IS_MAXIMUM_VALUE:
                ProtoWriter.WriteInt32(-2908, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_BUY:
                ProtoWriter.WriteInt32(-2909, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.IS_REWARD_PERIOD_REMAINS:
                ProtoWriter.WriteInt32(-2910, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.IS_OVER_BUY_LEVEL:
                ProtoWriter.WriteInt32(-2911, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.IS_OVER_FREE_BUY_COUNT:
                ProtoWriter.WriteInt32(-2912, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_ORDERID:
                ProtoWriter.WriteInt32(-2913, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_RECEIPT:
                ProtoWriter.WriteInt32(-2914, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_COMPLETED_STATUS:
                ProtoWriter.WriteInt32(-2915, writer);
                break;
            // The value written depends only on which member result holds. The possible flag and
            // any extension data are written afterwards, whichever case is taken.
            case dystopia.protocol.packetresult.PACKETRESULT.REQUEST_PARAMETER_IS_NOT_NORMAL:
                ProtoWriter.WriteInt32(-3000, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.CAN_NOT_REVENGE:
                ProtoWriter.WriteInt32(-3001, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.DUEL_ENTER_INFO_IS_NONE:
                ProtoWriter.WriteInt32(-3002, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.DUEL_RESULT_IS_NOT_MATCH_ON_SERVER:
                ProtoWriter.WriteInt32(-3003, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.DUEL_STATUS_IS_NOT_MATCHED:
                ProtoWriter.WriteInt32(-3004, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.DUEL_STATUS_IS_NOT_PREPARE:
                ProtoWriter.WriteInt32(-3005, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.AI_MATCHING_FAIL:
                ProtoWriter.WriteInt32(-3006, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.REJECTED_DUEL_REVENGE:
                ProtoWriter.WriteInt32(-3007, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.MATCH_USERINFO_IS_NONE:
                ProtoWriter.WriteInt32(-3008, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.MATCH_USER_ENTER_INFO_IS_NONE:
                ProtoWriter.WriteInt32(-3009, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.UNKOWN_REGTYPE:
                ProtoWriter.WriteInt32(-3100, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_INSERTED_REGID:
                ProtoWriter.WriteInt32(-3101, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTERED_ID:
                ProtoWriter.WriteInt32(-3102, writer);
                break;
            // This is the last mapped member. Any result value without a case, listed above or
            // not, takes the default branch below.
            case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_COMPLETE_TUTORIAL:
                ProtoWriter.WriteInt32(-3200, writer);
                break;
            // Reached for any value without a case, including an integer cast to PACKETRESULT that
            // names no member. ThrowEnumException is given the writer and the key, and the field 1
            // header already written stays in the writer.
            default:
                ProtoWriter.ThrowEnumException(writer, key);
                break;
        }
        // The flag is read once into a local so the test and the written value come from the same
        // read.
        bool value = instance.possible;
        // False is never written, so an absent field 2 and a false one produce the same bytes and
        // a reader cannot tell them apart. With possible false and result RESULT_OK, the known
        // fields shrink to the two bytes 0x08 0x00.
        if (value)
        {
            // Key 0x10 is field 2 shifted left three bits with wire type 0, the varint type used
            // for booleans.
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            // Inside this branch the value is always true, so it is written as the single varint
            // byte 0x01.
            ProtoWriter.WriteBoolean(value, writer);
        }
        // Runs last, so any extension fields carried by the instance follow known fields 1 and 2
        // in the output.
        ProtoWriter.AppendExtensionData(instance, writer);
    }
}
