public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes an RChooseReevaluateItem in protobuf form. Field 1 holds the result code as a varint
    /// mapped through the table below. Field 2 holds the optional item as a length-delimited
    /// sub-message, and is followed by any retained extension data. The message must be non-null
    /// and of exactly this type.
    /// </summary>
    private static void Write(dystopia.protocol.inventory.RChooseReevaluateItem message, ProtoBuf.ProtoWriter writer)
    {
        // The type must match exactly. A derived instance would be encoded as this type with its
        // extra members silently dropped, so it is rejected instead. Calling GetType also means a
        // null message fails here with a NullReferenceException before anything is written.
        if (message.GetType() != typeof(dystopia.protocol.inventory.RChooseReevaluateItem)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.inventory.RChooseReevaluateItem), message.GetType());
        // The result is read once so that the switch and the exception in the default branch both
        // see the same value.
        var result = message.result;
        // Field 1 is written on every call, even for R_SUCCESS, whose value 0 is not skipped as a
        // default. The header goes out before the value is known to be mappable, so a failure in
        // the default branch leaves a dangling header.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Varint, writer);
        // The wire number is taken from this table, not from the enum's underlying value, so a
        // reader has to use the same mapping. Negative numbers written through WriteInt32 as a
        // varint are sign-extended to 64 bits and always take ten bytes. For example, 0 takes one
        // byte, 500 takes two (0xF4 0x03), and -1 or -3200 each take ten.
        switch (result)
        {
            // 0 is the only code that encodes in a single byte. Every negative code costs ten
            // bytes on the wire.
            case dystopia.protocol.packetresult.PACKETRESULT.R_SUCCESS:
                ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                break;
            // From here down, each case only changes the number. Codes are grouped in bands by
            // hundreds (-100, -200, … -3200). Within a band they mostly count down from the band's
            // base, and the band value itself is also used as a code.
            case dystopia.protocol.packetresult.PACKETRESULT.R_FAILUE:
                ProtoBuf.ProtoWriter.WriteInt32(-1, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_FAILUE_ALREADY_PROCESSED:
                ProtoBuf.ProtoWriter.WriteInt32(-2, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_FAILUE_TIMEOUT:
                ProtoBuf.ProtoWriter.WriteInt32(-3, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_NOT_ENOUGH_PLAYER:
                ProtoBuf.ProtoWriter.WriteInt32(-10, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_NOT_REGISTERED_ID:
                ProtoBuf.ProtoWriter.WriteInt32(-11, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_INVALID_AUTH_INFO:
                ProtoBuf.ProtoWriter.WriteInt32(-12, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_INVALID_ID:
                ProtoBuf.ProtoWriter.WriteInt32(-13, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_INVALID_NICKNAME:
                ProtoBuf.ProtoWriter.WriteInt32(-14, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_ALREADY_EXIST_ID:
                ProtoBuf.ProtoWriter.WriteInt32(-15, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_ALREADY_EXIST_NICKNAME:
                ProtoBuf.ProtoWriter.WriteInt32(-16, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_FAILUT_INSERT_DB:
                ProtoBuf.ProtoWriter.WriteInt32(-17, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_FAILUT_ROOM_CANNOT_START:
                ProtoBuf.ProtoWriter.WriteInt32(-18, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_FAILUT_ROOM_NOT_EXIST:
                ProtoBuf.ProtoWriter.WriteInt32(-19, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_FAILUT_CANNOT_START:
                ProtoBuf.ProtoWriter.WriteInt32(-20, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_FAILUT_CANNOT_END:
                ProtoBuf.ProtoWriter.WriteInt32(-21, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_FAILURE_INVALID_REQUEST:
                ProtoBuf.ProtoWriter.WriteInt32(-22, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_FAILURE_INVALID_TARGET:
                ProtoBuf.ProtoWriter.WriteInt32(-23, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_FAILURE_INVALID_SOURCE:
                ProtoBuf.ProtoWriter.WriteInt32(-24, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_FAILURE_INVALID_ITEM:
                ProtoBuf.ProtoWriter.WriteInt32(-25, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_FAILURE_INVALID_ENHANCE:
                ProtoBuf.ProtoWriter.WriteInt32(-26, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_FAILURE_LOW_LEVEL:
                ProtoBuf.ProtoWriter.WriteInt32(-27, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_FAILURE_LOW_STATUS:
                ProtoBuf.ProtoWriter.WriteInt32(-28, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_FAILURE_FULL_INVEN:
                ProtoBuf.ProtoWriter.WriteInt32(-29, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_FAILURE_FULL_QUICK:
                ProtoBuf.ProtoWriter.WriteInt32(-30, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_FAILURE_MISMATCH_ITEM:
                ProtoBuf.ProtoWriter.WriteInt32(-31, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_FAILURE_MISMATCH_ENHANCE:
                ProtoBuf.ProtoWriter.WriteInt32(-32, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_FAILURE_MISMATCH_POWERGEM:
                ProtoBuf.ProtoWriter.WriteInt32(-33, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_FAILURE_MISMATCH_POWERGEM_KIND:
                ProtoBuf.ProtoWriter.WriteInt32(-34, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_FAILURE_EMPTY_SLOT:
                ProtoBuf.ProtoWriter.WriteInt32(-35, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_FAILURE_EMPTY_ITEM:
                ProtoBuf.ProtoWriter.WriteInt32(-36, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_FAILURE_NOT_EQUIP_ITEM:
                ProtoBuf.ProtoWriter.WriteInt32(-37, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_FAILURE_NOT_POSSESSION_ITEM:
                ProtoBuf.ProtoWriter.WriteInt32(-38, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_FAILURE_NEED_ENHANCE_STONE:
                ProtoBuf.ProtoWriter.WriteInt32(-100, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_FAILURE_NEED_ENHANCE_STONE_VERY_HIGH_GRADE:
                ProtoBuf.ProtoWriter.WriteInt32(-101, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_FAILURE_ALREADY_ADD_SOCKET:
                ProtoBuf.ProtoWriter.WriteInt32(-200, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_FAILURE_CANNOT_ADD_SOCKET:
                ProtoBuf.ProtoWriter.WriteInt32(-201, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_FAILURE_CANNOT_BUY:
                ProtoBuf.ProtoWriter.WriteInt32(-300, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_FAILURE_IS_NOT_POSSIBLE_COMPOSE:
                ProtoBuf.ProtoWriter.WriteInt32(-301, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_FAILURE_IS_NOT_POSSIBLE_COMPOSE_MUST_LOWER_LEVEL:
                ProtoBuf.ProtoWriter.WriteInt32(-302, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_FAILURE_IS_NOT_POSSIBLE_COMPOSE_MUST_HIGHER_LEVEL:
                ProtoBuf.ProtoWriter.WriteInt32(-303, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_FAILURE_NOTENOUGH_COMPOSE_NUMBER:
                ProtoBuf.ProtoWriter.WriteInt32(-304, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_FAILURE_NOTENOUGH_COMPOSE_COST:
                ProtoBuf.ProtoWriter.WriteInt32(-305, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_FAILURE_CANNOT_SALE:
                ProtoBuf.ProtoWriter.WriteInt32(-400, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_NOT_EXIST_IN_CASH_DB:
                ProtoBuf.ProtoWriter.WriteInt32(-401, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_NOT_ENOUGH_IN_CASH_DB:
                ProtoBuf.ProtoWriter.WriteInt32(-402, writer);
                break;
            // This is the only positive code in the table. Several codes named as successes
            // further down (-1500, -1600, -1800) are negative, so a reader cannot use the sign
            // alone to tell success from failure.
            case dystopia.protocol.packetresult.PACKETRESULT.R_SUCCESS_CREATED:
                ProtoBuf.ProtoWriter.WriteInt32(500, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_FAILURE_NOT_EXIST_ITEM:
                ProtoBuf.ProtoWriter.WriteInt32(-501, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_FAILURE_LOW_TITLE:
                ProtoBuf.ProtoWriter.WriteInt32(-502, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_FAILURE_LOW_MONEY:
                ProtoBuf.ProtoWriter.WriteInt32(-503, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_FAILURE_TAX_RATE:
                ProtoBuf.ProtoWriter.WriteInt32(-504, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_FAILUE_CANNOT_BUY:
                ProtoBuf.ProtoWriter.WriteInt32(-505, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_FAILUE_CANNOT_CHECK_OUT:
                ProtoBuf.ProtoWriter.WriteInt32(-506, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_FAILUE_EXCEED_MAXIMUM_COUNT:
                ProtoBuf.ProtoWriter.WriteInt32(-507, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_FAILUT_PRECONDITION:
                ProtoBuf.ProtoWriter.WriteInt32(-600, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_FAILUE_REINFORCE:
                ProtoBuf.ProtoWriter.WriteInt32(-700, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_FAILURE_QUEST_NO_MONEY:
                ProtoBuf.ProtoWriter.WriteInt32(-800, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_FAILURE_QUEST_NO_TITLE:
                ProtoBuf.ProtoWriter.WriteInt32(-801, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_FAILURE_QUEST_NO_NEED_ITEM:
                ProtoBuf.ProtoWriter.WriteInt32(-802, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_FAILURE_QUEST_NO_INVENTORY_SPACE:
                ProtoBuf.ProtoWriter.WriteInt32(-803, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_FAILURE_QUEST_ALREADY_END:
                ProtoBuf.ProtoWriter.WriteInt32(-804, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_NOT_ENOUGH_T_POINT:
                ProtoBuf.ProtoWriter.WriteInt32(-900, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_NOT_ENOUGH_EVENT_POINT:
                ProtoBuf.ProtoWriter.WriteInt32(-901, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_NOT_ENOUGH_BLACK_FEATHER:
                ProtoBuf.ProtoWriter.WriteInt32(-902, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_NOT_ENOUGH_DUST_OF_WISDOM:
                ProtoBuf.ProtoWriter.WriteInt32(-903, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_NOT_ENOUGH_REINFORCE_HAMMER:
                ProtoBuf.ProtoWriter.WriteInt32(-1000, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_NOT_ENOUGH_REINFORCE_COST:
                ProtoBuf.ProtoWriter.WriteInt32(-1010, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_NOT_ENOUGH_ENHANCE_COST:
                ProtoBuf.ProtoWriter.WriteInt32(-1011, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_CANNOT_ENHANCE_REINFORCE_LOW:
                ProtoBuf.ProtoWriter.WriteInt32(-1110, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_CANNOT_ENHANCE_REINFORCE_TOO_LOW:
                ProtoBuf.ProtoWriter.WriteInt32(-1111, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_CANNOT_ENHANCE_REINFORCE_TOO_HIGH:
                ProtoBuf.ProtoWriter.WriteInt32(-1112, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_CANNOT_ENHANCE_REINFORCE_ALREADY_MAX:
                ProtoBuf.ProtoWriter.WriteInt32(-1113, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_CANNOT_REINFORCE_ALREADY_MAX:
                ProtoBuf.ProtoWriter.WriteInt32(-1120, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_CANNOT_REINFORCE_BROKEN_ITEM:
                ProtoBuf.ProtoWriter.WriteInt32(-1130, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_CANNOT_SERVER_HAMMER_BROKEN_ITEM:
                ProtoBuf.ProtoWriter.WriteInt32(-1140, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_CANNOT_SERVER_HAMMER_SOCKET_ITEM_HAS_SOCKET_GEM:
                ProtoBuf.ProtoWriter.WriteInt32(-1141, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_CANNOT_SERVER_HAMMER_NORMAL_ITEM:
                ProtoBuf.ProtoWriter.WriteInt32(-1150, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_CANNOT_TRANSFORM_BROKEN_ITEM:
                ProtoBuf.ProtoWriter.WriteInt32(-1160, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_CANNOT_TRANSFORM_BROKEN_ITEM_HAS_POWERGEM:
                ProtoBuf.ProtoWriter.WriteInt32(-1161, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_CANNOT_TRANSFORM_BROKEN_ITEM_HAS_BAKED:
                ProtoBuf.ProtoWriter.WriteInt32(-1162, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_CANNOT_CHARGE_ITEM_BROKEN:
                ProtoBuf.ProtoWriter.WriteInt32(-1170, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_CANNOT_CHARGE_ITEM_NOT_MATCH_GEM:
                ProtoBuf.ProtoWriter.WriteInt32(-1171, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_CANNOT_CHARGE_ITEM_NOT_MATCH_ITEM:
                ProtoBuf.ProtoWriter.WriteInt32(-1172, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_CANNOT_CHARGE_ITEM_NOT_MATCH_LEVEL:
                ProtoBuf.ProtoWriter.WriteInt32(-1173, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_CANNOT_CHARGE_ITEM_NOT_NORMAL_GEM:
                ProtoBuf.ProtoWriter.WriteInt32(-1174, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_CANNOT_CHARGE_ITEM_INIT_POWERITEM:
                ProtoBuf.ProtoWriter.WriteInt32(-1175, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_CANNOT_CHARGE_ITEM_ALREADY_USED_GEM:
                ProtoBuf.ProtoWriter.WriteInt32(-1176, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_CANNOT_BAPTIZ_ITEM_NOT_EQUIP_GEN_WEAPON:
                ProtoBuf.ProtoWriter.WriteInt32(-1180, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_CANNOT_BAPTIZ_ITEM_NOT_GEM17:
                ProtoBuf.ProtoWriter.WriteInt32(-1181, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_CANNOT_BAPTIZ_ITEM_NO_POWER_INIT_ITEM:
                ProtoBuf.ProtoWriter.WriteInt32(-1190, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_CANNOT_BAPTIZ_ITEM_REINFORCED_LEVEL_MISMATCH:
                ProtoBuf.ProtoWriter.WriteInt32(-1191, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_CANNOT_DEMATERIALIZE_NOT_ENCHANT_ITEM:
                ProtoBuf.ProtoWriter.WriteInt32(-1200, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_CANNOT_DEMATERIALIZE_ALREADY_HAVE_SOCKET_ITEM:
                ProtoBuf.ProtoWriter.WriteInt32(-1201, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_CANNOT_REEVALUATE_BROKEN_ITEM:
                ProtoBuf.ProtoWriter.WriteInt32(-1300, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_CANNOT_REEVALUATE_NOT_PACED_ITEM:
                ProtoBuf.ProtoWriter.WriteInt32(-1301, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_CANNOT_REEVALUATE_ZERO_MEMORY_FRAGMENTS:
                ProtoBuf.ProtoWriter.WriteInt32(-1302, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_CANNOT_REEVALUATE_NORMAL_ATTACH_ITEM:
                ProtoBuf.ProtoWriter.WriteInt32(-1303, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_CANNOT_UPGRADE_GRADE_NOT_POSSIBLE_COMPOSE:
                ProtoBuf.ProtoWriter.WriteInt32(-1400, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_CANNOT_UPGRADE_GRADE_HIGHEST_GRADE_OF_RARE_VEST:
                ProtoBuf.ProtoWriter.WriteInt32(-1401, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_CANNOT_UPGRADE_GRADE_EFFORT_OF_WINTER:
                ProtoBuf.ProtoWriter.WriteInt32(-1402, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_SUCCESS_MORPH:
                ProtoBuf.ProtoWriter.WriteInt32(-1500, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_SUCCESS_BINDING:
                ProtoBuf.ProtoWriter.WriteInt32(-1600, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_INVENTORY_ACTION_DUPLICATED_ID:
                ProtoBuf.ProtoWriter.WriteInt32(-1700, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_INVENTORY_ACTION_INVALID_ACTION:
                ProtoBuf.ProtoWriter.WriteInt32(-1701, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_INVENTORY_ACTION_RELATED_ID_NOT_FOUND:
                ProtoBuf.ProtoWriter.WriteInt32(-1702, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_DICE_SUCCESS:
                ProtoBuf.ProtoWriter.WriteInt32(-1800, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_UPDATE_CHARACTER:
                ProtoBuf.ProtoWriter.WriteInt32(-1900, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_NOT_RULE_CHARACTER_LEVEL:
                ProtoBuf.ProtoWriter.WriteInt32(-1901, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_FAILURE_INVALID_POINT:
                ProtoBuf.ProtoWriter.WriteInt32(-1902, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_UPDATE_CHARACTER_SETTING:
                ProtoBuf.ProtoWriter.WriteInt32(-2000, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_CHARACTER_SETTING_NOT_ENOUGH_POINT:
                ProtoBuf.ProtoWriter.WriteInt32(-2001, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_CHARACTER_SETTING_LOW_LEVEL:
                ProtoBuf.ProtoWriter.WriteInt32(-2100, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_UPDATE_CHARACTER_TITLE:
                ProtoBuf.ProtoWriter.WriteInt32(-2200, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_UPDATE_TRUE_LOVE:
                ProtoBuf.ProtoWriter.WriteInt32(-2300, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_SUCCESS_AUTO_PATH_FINDING:
                ProtoBuf.ProtoWriter.WriteInt32(-2400, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_TRANSFORM_POSITION:
                ProtoBuf.ProtoWriter.WriteInt32(-2500, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_TRANSFORM_POSITION_BY_WARP_ITEM:
                ProtoBuf.ProtoWriter.WriteInt32(-2501, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_TRANSFORM_POSITION_BY_LAST_CHECKPOINT:
                ProtoBuf.ProtoWriter.WriteInt32(-2502, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_TRANSFORM_POSITION_BY_CHECKPOINT_WARP:
                ProtoBuf.ProtoWriter.WriteInt32(-2503, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_TRANSFORM_POSITION_FAIL_BY_LOD_ZONE:
                ProtoBuf.ProtoWriter.WriteInt32(-2504, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_TRANSFORM_POSITION_FAIL_BY_LC_ZONE:
                ProtoBuf.ProtoWriter.WriteInt32(-2505, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_TRANSFORM_POSITION_FAIL_BY_ALREADY_ASSIGNED_WORLD:
                ProtoBuf.ProtoWriter.WriteInt32(-2506, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_NOTIFY_FAILURE_ITEM_INSTALLATION:
                ProtoBuf.ProtoWriter.WriteInt32(-2600, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_NOTIFY_PARTIAL_IN_APP_PURCHASE_RECEIPT_DATA:
                ProtoBuf.ProtoWriter.WriteInt32(-2700, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_PARTIAL_IN_APP_PURCHASE_NOT_ENOUGH_DATA:
                ProtoBuf.ProtoWriter.WriteInt32(-2701, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_NOTIFY_PARTIAL_IN_APP_PURCHASE_RECEIPT_FALIURE:
                ProtoBuf.ProtoWriter.WriteInt32(-2072, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_NOTIFY_PARTIAL_IN_APP_PURCHASE_RECEIPT_FALIURE_BY_INVALID_ITEM:
                ProtoBuf.ProtoWriter.WriteInt32(-2073, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_NOTIFY_PARTIAL_IN_APP_PURCHASE_RECEIPT_FALIURE_BY_NOT_ENOUGH_PUP_CASH:
                ProtoBuf.ProtoWriter.WriteInt32(-2074, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_NOTIFY_FIRST_IN_APP_PURCHASE_RECEIPT_DATA:
                ProtoBuf.ProtoWriter.WriteInt32(-2800, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_FIRST_IN_APP_PURCHASE_NOT_ENOUGH_DATA:
                ProtoBuf.ProtoWriter.WriteInt32(-2900, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_FIRST_IN_APP_PURCHASE_FAILURE_TIMEOUT:
                ProtoBuf.ProtoWriter.WriteInt32(-2901, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_FIRST_IN_APP_PURCHASE_FAILURE_HTTP_HANDLER:
                ProtoBuf.ProtoWriter.WriteInt32(-2902, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_FIRST_IN_APP_PURCHASE_FAILURE_INIT:
                ProtoBuf.ProtoWriter.WriteInt32(-2903, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_FIRST_IN_APP_PURCHASE_FAILURE_PARSING:
                ProtoBuf.ProtoWriter.WriteInt32(-2904, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_FIRST_IN_APP_PURCHASE_FAILURE_ALREADY_ORDERID:
                ProtoBuf.ProtoWriter.WriteInt32(-2905, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_FIRST_IN_APP_PURCHASE_FAILURE_OVER_PAYMENT:
                ProtoBuf.ProtoWriter.WriteInt32(-2906, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_FIRST_IN_APP_PURCHASE_FAILURE_INVALID_USER:
                ProtoBuf.ProtoWriter.WriteInt32(-2907, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_FIRST_IN_APP_PURCHASE_FAILURE_RESTORED_USER:
                ProtoBuf.ProtoWriter.WriteInt32(-2908, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_FIRST_IN_APP_PURCHASE_FAILURE_CANCELED_USER:
                ProtoBuf.ProtoWriter.WriteInt32(-2909, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_FIRST_IN_APP_PURCHASE_FAILURE_PAYMENT_CASH_ERROR:
                ProtoBuf.ProtoWriter.WriteInt32(-2910, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_FIRST_IN_APP_PURCHASE_FAILURE_NOT_VALID_PRODUCTID:
                ProtoBuf.ProtoWriter.WriteInt32(-2911, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_FIRST_IN_APP_PURCHASE_FAILURE_INVALID_SIGNITURE:
                ProtoBuf.ProtoWriter.WriteInt32(-2912, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_FIRST_IN_APP_PURCHASE_FAILURE_UNKNOWN:
                ProtoBuf.ProtoWriter.WriteInt32(-2913, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_FIRST_IN_APP_PURCHASE_FAILURE_GET_PROPERTY:
                ProtoBuf.ProtoWriter.WriteInt32(-2914, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_CONFIRM_FIRST_IN_APP_PURCHASE_RECEIPT:
                ProtoBuf.ProtoWriter.WriteInt32(-2915, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_FIRST_IN_APP_PURCHASE_SYSTEM_ERROR:
                ProtoBuf.ProtoWriter.WriteInt32(-3000, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_FIRST_IN_APP_PURCHASE_BUSY:
                ProtoBuf.ProtoWriter.WriteInt32(-3001, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_FIRST_IN_APP_PURCHASE_DB_FAILURE:
                ProtoBuf.ProtoWriter.WriteInt32(-3002, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_FIRST_IN_APP_PURCHASE_INVALID_PRODUCT:
                ProtoBuf.ProtoWriter.WriteInt32(-3003, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_FIRST_IN_APP_PURCHASE_NOT_ALLOW:
                ProtoBuf.ProtoWriter.WriteInt32(-3004, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_PUP_IN_APP_PURCHASE_MISSING_USER_ID_OR_PRODUCT_ID:
                ProtoBuf.ProtoWriter.WriteInt32(-3005, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_PUP_IN_APP_PURCHASE_INVALID_PUP_RECEIPT:
                ProtoBuf.ProtoWriter.WriteInt32(-3006, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_PUP_IN_APP_PURCHASE_FAILED_TO_ISSUE_PUP_CASH:
                ProtoBuf.ProtoWriter.WriteInt32(-3007, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_PUP_IN_APP_PURCHASE_DUPLICATED_ORDER_ID:
                ProtoBuf.ProtoWriter.WriteInt32(-3008, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_PUP_IN_APP_PURCHASE_AUTHENTICATION_FAIL:
                ProtoBuf.ProtoWriter.WriteInt32(-3009, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_NOT_AVAILABLE_NOW_MONEY_HALL:
                ProtoBuf.ProtoWriter.WriteInt32(-3100, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_NOT_AVAILABLE_NOW:
                ProtoBuf.ProtoWriter.WriteInt32(-3101, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_FAILURE_COOLTIME:
                ProtoBuf.ProtoWriter.WriteInt32(-3102, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_HIT_MAX_SEND_COUNT:
                ProtoBuf.ProtoWriter.WriteInt32(-3200, writer);
                break;
            // Any PACKETRESULT value without a case here throws, including a number cast to the
            // enum that has no named member. Field 1's header has already been written by then, so
            // the writer holds a partial message and the exception must abandon the whole reply. A
            // new enum member serializes only after a case with its wire number is added here.
            default:
                ProtoBuf.ProtoWriter.ThrowEnumException(writer, result);
                break;
        }
        // The item is read once so that the null check and the write both use the same reference.
        var item = message.reevaluate_item;
        // When no item is chosen, field 2 is left out entirely rather than written empty, so a
        // reader sees the field as absent. An empty sub-message would read back as a present item
        // with default values.
        if (item != null)
        {
            // An embedded message has to use the length-delimited wire type (WireType.String),
            // because the reader skips or parses it by that length prefix.
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            // The token returned here ties the length prefix of field 2 to the bytes written until
            // EndSubItem. Every StartSubItem must be matched by exactly one EndSubItem with this
            // same token, in nesting order.
            var token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
            // The nested item is written by the Write overload chosen by the static type of
            // reevaluate_item. It goes inside the sub-item bracket so that its bytes are counted
            // in field 2's length.
            Write(item, writer);
            // Closing with the same token completes the length prefix for field 2. If it is left
            // out or a different token is passed, the sub-message length is never resolved and the
            // output cannot be read.
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        // Unknown fields kept on the message from an earlier read are appended after the known
        // fields so they survive a read-then-write round trip. They are written last, but protobuf
        // readers accept fields in any order.
        ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }
}
