public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Serializes one RChooseReevaluateItem into the writer as protobuf fields. It writes field 1
    /// (the result code), then field 2 (the nested item) only when that item is present, then any
    /// extension data the message carries. The method is static and reads message members directly,
    /// so a null message fails at the first GetType call. It writes no length or outer framing of
    /// its own; whatever calls it decides how this message is embedded.
    /// </summary>
    private static void Write(dystopia.protocol.inventory.RChooseReevaluateItem message, ProtoBuf.ProtoWriter writer)
    {
        // Only the exact RChooseReevaluateItem type may be written here. An instance of a derived
        // class is rejected through ThrowUnexpectedSubtype before any bytes reach the writer. This
        // field-by-field layout has no way to record a subtype's extra members, so they would
        // otherwise be dropped without notice.
        if (message.GetType() != typeof(dystopia.protocol.inventory.RChooseReevaluateItem)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.inventory.RChooseReevaluateItem), message.GetType());
        // The result is read once into a local, so the switch and the default branch both see the
        // same value even if the field is reassigned during the call.
        var result = message.result;
        // The tag for field 1 is written before the value is known to be valid, and it is written
        // for every message, including RESULT_OK. With field number 1 and the Variant wire type,
        // the tag byte is (1 << 3) | 0 = 0x08.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        // Each enum member is turned into an explicit wire number by the case that names it; the
        // member's own underlying enum value is never cast or used. No two cases write the same
        // number, so a reader that applies the inverse table can recover exactly one member from
        // each value it sees.
        switch (result)
        {
            // RESULT_OK is the only case that writes zero, and the switch contains no other zero.
            case dystopia.protocol.packetresult.PACKETRESULT.RESULT_OK:
                // Zero encodes as the single varint byte 0x00, so a RESULT_OK message starts with
                // the two bytes 08 00. The field is present even though zero is the proto default.
                ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_ERROR:
                // A negative Int32 written as a Variant is sign-extended to 64 bits before varint
                // encoding. As an example, -1 becomes 0xFFFFFFFFFFFFFFFF, which encodes as nine
                // 0xFF bytes followed by 0x01, ten bytes in all.
                ProtoBuf.ProtoWriter.WriteInt32(-1, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.VERSION_IS_LOWER:
                ProtoBuf.ProtoWriter.WriteInt32(-2, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.GAMEDATA_VERSION_IS_NOT_MATCHED:
                ProtoBuf.ProtoWriter.WriteInt32(-3, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PACKET_ERROR:
                // -10 also takes ten bytes. Plain varints do not get shorter for small negative
                // numbers, because only ZigZag (sint32) encoding does that, and it is not used
                // here. Every negative code in this table therefore costs ten bytes plus the tag.
                ProtoBuf.ProtoWriter.WriteInt32(-10, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.INVALIDE_PLATFORM_ERROR:
                ProtoBuf.ProtoWriter.WriteInt32(-11, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.DB_SELECTION_FAILED:
                ProtoBuf.ProtoWriter.WriteInt32(-12, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.COST_NOT_ENOUGH:
                ProtoBuf.ProtoWriter.WriteInt32(-13, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.COST_LIMIT_OVER:
                ProtoBuf.ProtoWriter.WriteInt32(-14, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.COST_NOT_MATCHED:
                ProtoBuf.ProtoWriter.WriteInt32(-15, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.COST_TYPE_NOT_MATCHED:
                ProtoBuf.ProtoWriter.WriteInt32(-16, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.NOT_END_TIME:
                ProtoBuf.ProtoWriter.WriteInt32(-17, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_STATUS_IS_NOT_NORMAL:
                ProtoBuf.ProtoWriter.WriteInt32(-18, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.STATUS_NOT_ENTER:
                ProtoBuf.ProtoWriter.WriteInt32(-19, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.ABNORMAL_VALUES:
                ProtoBuf.ProtoWriter.WriteInt32(-20, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.REQUESTDATA_NOT_MATCHED:
                ProtoBuf.ProtoWriter.WriteInt32(-21, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.DATA_SELECTION_FAILED:
                ProtoBuf.ProtoWriter.WriteInt32(-22, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_REWARD_TYPE:
                ProtoBuf.ProtoWriter.WriteInt32(-23, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_NOT_MATCHED:
                ProtoBuf.ProtoWriter.WriteInt32(-24, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.ITEM_NOT_MATCHED:
                ProtoBuf.ProtoWriter.WriteInt32(-25, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.EXPIRE_TIME_OUT:
                ProtoBuf.ProtoWriter.WriteInt32(-26, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.EXCEEDING_USE_COUNT:
                ProtoBuf.ProtoWriter.WriteInt32(-27, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_LOCKED:
                ProtoBuf.ProtoWriter.WriteInt32(-28, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.ITEM_STATUS_IS_EQUIP:
                ProtoBuf.ProtoWriter.WriteInt32(-29, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.USE_COUNT_REMAINS:
                ProtoBuf.ProtoWriter.WriteInt32(-30, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_LEVEL_IS_NOT_UNLOCKED:
                ProtoBuf.ProtoWriter.WriteInt32(-31, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_NOT_MATCHED:
                ProtoBuf.ProtoWriter.WriteInt32(-32, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_IS_NOT_MATERIALTYPE:
                ProtoBuf.ProtoWriter.WriteInt32(-33, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_NOT_ENOUGH:
                ProtoBuf.ProtoWriter.WriteInt32(-34, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_COUNT_DIFFERENT:
                ProtoBuf.ProtoWriter.WriteInt32(-35, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.INVENTORY_IS_FULL:
                ProtoBuf.ProtoWriter.WriteInt32(-36, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_USER:
                ProtoBuf.ProtoWriter.WriteInt32(-37, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.ITEM_DOES_NOT_EXIST:
                ProtoBuf.ProtoWriter.WriteInt32(-38, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.ACCOUNT_INFO_IS_NONE:
                // The wire numbers jump from -38 to -100. No case covers the values in the gap, so
                // a value such as -50 never comes out of this method.
                ProtoBuf.ProtoWriter.WriteInt32(-100, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PASSWORD_NOT_MATCHED:
                ProtoBuf.ProtoWriter.WriteInt32(-101, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.ALEADY_GENERATED_ACCOUNT_ID:
                // Member names are matched exactly as spelled in the enum, for example
                // ALEADY_GENERATED_ACCOUNT_ID. Renaming a member breaks this case label at compile
                // time, but it does not change the number written.
                ProtoBuf.ProtoWriter.WriteInt32(-200, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.DUPLICATED_NICKNAME:
                ProtoBuf.ProtoWriter.WriteInt32(-201, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.CAN_TAKES_GOLD_OVER:
                // The tables that read these numbers back are tied to the values in this switch,
                // not to the enum names. If a number here changes, a peer that still expects the
                // old number will decode a different member or none at all.
                ProtoBuf.ProtoWriter.WriteInt32(-300, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.STAGE_STATUS_IS_NOT_NORMAL:
                ProtoBuf.ProtoWriter.WriteInt32(-301, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.CAN_TAKES_EXP_OVER:
                ProtoBuf.ProtoWriter.WriteInt32(-302, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_ENEMY_DROP_ITEM:
                ProtoBuf.ProtoWriter.WriteInt32(-303, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.BEFORE_STAGE_NOT_CLEARED:
                ProtoBuf.ProtoWriter.WriteInt32(-304, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.ENEMY_DROP_ITEM_LIMIT_OVER:
                ProtoBuf.ProtoWriter.WriteInt32(-305, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_ENTER_TRAINING:
                // C# matches a switch by value, so the order of the cases has no effect on the
                // output. Cases can be regrouped without changing a single byte on the wire.
                ProtoBuf.ProtoWriter.WriteInt32(-400, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.TRAINING_STATUS_IS_NOT_TRAINING:
                ProtoBuf.ProtoWriter.WriteInt32(-401, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_TRAINING_CHARACTER_LEVEL:
                ProtoBuf.ProtoWriter.WriteInt32(-402, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.SKILLPOINT_NOT_ENOUGH:
                ProtoBuf.ProtoWriter.WriteInt32(500, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_LEARNED_SKILL:
                // Only message.result decides what field 1 contains. No other member of the
                // message affects the number chosen here.
                ProtoBuf.ProtoWriter.WriteInt32(-501, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.ACTIVE_LEVEL_IS_OVER:
                ProtoBuf.ProtoWriter.WriteInt32(-502, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.DUPLICATED_LEADING_SKILL:
                ProtoBuf.ProtoWriter.WriteInt32(-503, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.NOT_LEARN_LEADINGSKILL:
                ProtoBuf.ProtoWriter.WriteInt32(-504, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.SKILL_POINT_NOT_MATCHED:
                ProtoBuf.ProtoWriter.WriteInt32(-505, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.SKILL_CATEGORY_NOT_MATCHED:
                ProtoBuf.ProtoWriter.WriteInt32(-506, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.SKILL_CHARACTERID_NOT_MATCHED:
                ProtoBuf.ProtoWriter.WriteInt32(-507, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.QUEST_STATUS_IS_NOT_STANBY:
                // Each case ends in break, and C# does not allow falling through into the next
                // case. So for any named member exactly one WriteInt32 call runs after the field 1
                // header.
                ProtoBuf.ProtoWriter.WriteInt32(-600, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.ITEM_SELL_COUNT_NOT_ENOUGH:
                ProtoBuf.ProtoWriter.WriteInt32(-700, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_REINFORCE_ITEM:
                ProtoBuf.ProtoWriter.WriteInt32(-800, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_MATERIAL_ITEM:
                ProtoBuf.ProtoWriter.WriteInt32(-801, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_ITEM_ISLOCK:
                ProtoBuf.ProtoWriter.WriteInt32(-802, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_ITEM_MAXIMUN_REINFORCENUM:
                ProtoBuf.ProtoWriter.WriteInt32(-803, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_ITEMCOLUMNTYPE:
                ProtoBuf.ProtoWriter.WriteInt32(-804, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.ENTERED_PRESET_IS_NOT_MATCHED:
                ProtoBuf.ProtoWriter.WriteInt32(-900, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.TAKEGOLD_IS_UNDER_THAN_KILLINFO:
                ProtoBuf.ProtoWriter.WriteInt32(-901, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.TAKEGOLD_IS_OVER_THAN_KILLINFO:
                ProtoBuf.ProtoWriter.WriteInt32(-902, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_TAKESEXPSUM_AND_TAKEEXP:
                ProtoBuf.ProtoWriter.WriteInt32(-903, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.LASTE_CLEARDED_STAGE_IS_NOT_UNLOCKED:
                // Every value in this table fits easily in an Int32. The largest magnitude is
                // -3200 and the largest positive value is 500, so WriteInt32 never has to narrow
                // or overflow a value.
                ProtoBuf.ProtoWriter.WriteInt32(-1000, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.CLEAR_REWARD_INFO_IS_NONE:
                ProtoBuf.ProtoWriter.WriteInt32(-1010, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_TAKED_CLEAR_REWARD:
                ProtoBuf.ProtoWriter.WriteInt32(-1011, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_NOT_EMPTY:
                ProtoBuf.ProtoWriter.WriteInt32(-1110, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.HAVE_SLOT_IS_EMPTY:
                ProtoBuf.ProtoWriter.WriteInt32(-1111, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.HAVE_SLOT_OVER:
                ProtoBuf.ProtoWriter.WriteInt32(-1112, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.IS_FIRST_CHARCTER_SLOT:
                ProtoBuf.ProtoWriter.WriteInt32(-1113, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_MAX:
                ProtoBuf.ProtoWriter.WriteInt32(-1120, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_EMPTY:
                ProtoBuf.ProtoWriter.WriteInt32(-1130, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.SELECTED_CHARACTER_CAN_NOT_DELETE:
                ProtoBuf.ProtoWriter.WriteInt32(-1140, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_MUST_HAVE_ONE_MORE:
                ProtoBuf.ProtoWriter.WriteInt32(-1141, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_REEVALUATE_ITEM:
                // Like the other failure codes, this case writes a ten-byte negative varint. A
                // result of this member therefore adds eleven bytes for field 1: one tag byte and
                // ten value bytes.
                ProtoBuf.ProtoWriter.WriteInt32(-1150, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.EVOLUTION_ITEM_GRADE_IS_S:
                ProtoBuf.ProtoWriter.WriteInt32(-1160, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_IS_NOT_FIVE:
                ProtoBuf.ProtoWriter.WriteInt32(-1161, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.EVOLUTION_ID_DOSE_NOT_EXISTS:
                ProtoBuf.ProtoWriter.WriteInt32(-1162, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_AVAILABLE_LEVEL:
                ProtoBuf.ProtoWriter.WriteInt32(-1170, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_SYNAPSE_EQUIPPED:
                ProtoBuf.ProtoWriter.WriteInt32(-1171, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_SYNAPSE_CLEAR:
                ProtoBuf.ProtoWriter.WriteInt32(-1172, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_ANOTHER_SYNAPSE_EQUIPPED:
                ProtoBuf.ProtoWriter.WriteInt32(-1173, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.NOT_OPEN_SYNAPSE_SLOT:
                ProtoBuf.ProtoWriter.WriteInt32(-1174, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.NOT_MATCHED_CATEGORY:
                ProtoBuf.ProtoWriter.WriteInt32(-1175, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.NOT_SLOT_OPEN_LEVEL:
                ProtoBuf.ProtoWriter.WriteInt32(-1176, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_COUNT_NOT_ENOUGH:
                ProtoBuf.ProtoWriter.WriteInt32(-1180, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_ALREADY_MAX_LEVEL:
                ProtoBuf.ProtoWriter.WriteInt32(-1181, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_EVOLUTION_LEVEL_IS_MAX:
                ProtoBuf.ProtoWriter.WriteInt32(-1190, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_SYNAPSE_MATERIAL:
                ProtoBuf.ProtoWriter.WriteInt32(-1191, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.SYNAOSESLOT_PERIOD_LEFT:
                ProtoBuf.ProtoWriter.WriteInt32(-1200, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.NOT_SALE_SLOT_ID:
                ProtoBuf.ProtoWriter.WriteInt32(-1201, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_FRIEND:
                ProtoBuf.ProtoWriter.WriteInt32(-1300, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.FRIEND_REQUESTLIST_MAX:
                ProtoBuf.ProtoWriter.WriteInt32(-1301, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_FRIEND_REQUEST:
                ProtoBuf.ProtoWriter.WriteInt32(-1302, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.RECIVE_FRIEND_RECEIVELIST_MAX:
                ProtoBuf.ProtoWriter.WriteInt32(-1303, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.FRIEND_NOT_HAVE_RECIVELIST:
                // The numbers climb by blocks of hundreds with small offsets within each block,
                // and each block is listed in ascending magnitude.
                ProtoBuf.ProtoWriter.WriteInt32(-1400, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.FRIEND_LIST_MAX:
                ProtoBuf.ProtoWriter.WriteInt32(-1401, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.ACCEPT_FRIEND_FRIENDLIST_MAX:
                ProtoBuf.ProtoWriter.WriteInt32(-1402, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.NOT_FRIENDS:
                ProtoBuf.ProtoWriter.WriteInt32(-1500, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.FRIEND_NOT_HAVE_REQUSETLIST:
                ProtoBuf.ProtoWriter.WriteInt32(-1600, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.DUPLICATE_ROOM_GUID:
                ProtoBuf.ProtoWriter.WriteInt32(-1700, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.ROOM_GUID_NOT_FOUNDED:
                ProtoBuf.ProtoWriter.WriteInt32(-1701, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PLAYER_ENTER_INFO_NOT_FOUNDED:
                ProtoBuf.ProtoWriter.WriteInt32(-1702, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_MAX_EXTENDED_INVEN:
                ProtoBuf.ProtoWriter.WriteInt32(-1800, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_RESEARCH_TIME:
                ProtoBuf.ProtoWriter.WriteInt32(-1900, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTER_BEFORE_RESEARCH:
                ProtoBuf.ProtoWriter.WriteInt32(-1901, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_REGISTERED_RESEARCH:
                ProtoBuf.ProtoWriter.WriteInt32(-1902, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_APPLIED_RESEARCH:
                ProtoBuf.ProtoWriter.WriteInt32(-2000, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTERED_RESEARCH:
                ProtoBuf.ProtoWriter.WriteInt32(-2001, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.SKIP_BEFORE_RESEARCH:
                ProtoBuf.ProtoWriter.WriteInt32(-2100, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_MOSTLATE_RESEARCH:
                ProtoBuf.ProtoWriter.WriteInt32(-2200, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.NOT_EQUIP_ITEM:
                ProtoBuf.ProtoWriter.WriteInt32(-2300, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.ATTENDANCE_NOT_TIME:
                ProtoBuf.ProtoWriter.WriteInt32(-2400, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.ONE_AREA_IS_NOT_ABLE_TO_TRANSFER:
                ProtoBuf.ProtoWriter.WriteInt32(-2500, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.IS_NO_DIFFERENCE_OF_ONEAREA:
                ProtoBuf.ProtoWriter.WriteInt32(-2501, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_ITEMTYPE:
                ProtoBuf.ProtoWriter.WriteInt32(-2502, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_NOT_TRANSFER_MATERIAL:
                ProtoBuf.ProtoWriter.WriteInt32(-2503, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_NOT_TOP_GRADE:
                ProtoBuf.ProtoWriter.WriteInt32(-2504, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_IS_D_GRADE:
                ProtoBuf.ProtoWriter.WriteInt32(-2505, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_IS_NOT_MACHED:
                ProtoBuf.ProtoWriter.WriteInt32(-2506, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.RESEND_GIFT:
                ProtoBuf.ProtoWriter.WriteInt32(-2600, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_STATUS_ERROR:
                ProtoBuf.ProtoWriter.WriteInt32(-2700, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_RESULT_IS_NONE:
                ProtoBuf.ProtoWriter.WriteInt32(-2701, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_EXCEPTION:
                ProtoBuf.ProtoWriter.WriteInt32(-2072, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_RESULT_ERROR:
                ProtoBuf.ProtoWriter.WriteInt32(-2073, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.REQUEST_DATA_IS_NONE:
                ProtoBuf.ProtoWriter.WriteInt32(-2074, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_SAFETY_STAGE:
                ProtoBuf.ProtoWriter.WriteInt32(-2800, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_INVENTORY_IS_MAX:
                // Numbers from -2900 to -2915 are assigned one after another with no gaps, so a
                // new member added to this block needs a number that no other case in the switch
                // already writes.
                ProtoBuf.ProtoWriter.WriteInt32(-2900, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.CASH_IS_MAX:
                ProtoBuf.ProtoWriter.WriteInt32(-2901, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.GOLD_IS_MAX:
                ProtoBuf.ProtoWriter.WriteInt32(-2902, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.SOCIALPOINT_IS_MAX:
                ProtoBuf.ProtoWriter.WriteInt32(-2903, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.TICKE_IS_MAX:
                ProtoBuf.ProtoWriter.WriteInt32(-2904, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.MEDAL_IS_MAX:
                ProtoBuf.ProtoWriter.WriteInt32(-2905, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.COUPON_IS_MAX:
                ProtoBuf.ProtoWriter.WriteInt32(-2906, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.WALLET_IS_MAX:
                ProtoBuf.ProtoWriter.WriteInt32(-2907, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.TICKET_IS_MAXIMUM_VALUE:
                ProtoBuf.ProtoWriter.WriteInt32(-2908, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_BUY:
                ProtoBuf.ProtoWriter.WriteInt32(-2909, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.IS_REWARD_PERIOD_REMAINS:
                ProtoBuf.ProtoWriter.WriteInt32(-2910, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.IS_OVER_BUY_LEVEL:
                ProtoBuf.ProtoWriter.WriteInt32(-2911, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.IS_OVER_FREE_BUY_COUNT:
                ProtoBuf.ProtoWriter.WriteInt32(-2912, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_ORDERID:
                ProtoBuf.ProtoWriter.WriteInt32(-2913, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_RECEIPT:
                ProtoBuf.ProtoWriter.WriteInt32(-2914, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_COMPLETED_STATUS:
                ProtoBuf.ProtoWriter.WriteInt32(-2915, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.REQUEST_PARAMETER_IS_NOT_NORMAL:
                // Because the mapping is one-to-one, a test can serialize each member and check
                // that the decoded number maps back to that same member.
                ProtoBuf.ProtoWriter.WriteInt32(-3000, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.CAN_NOT_REVENGE:
                ProtoBuf.ProtoWriter.WriteInt32(-3001, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.DUEL_ENTER_INFO_IS_NONE:
                ProtoBuf.ProtoWriter.WriteInt32(-3002, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.DUEL_RESULT_IS_NOT_MATCH_ON_SERVER:
                ProtoBuf.ProtoWriter.WriteInt32(-3003, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.DUEL_STATUS_IS_NOT_MATCHED:
                ProtoBuf.ProtoWriter.WriteInt32(-3004, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.DUEL_STATUS_IS_NOT_PREPARE:
                ProtoBuf.ProtoWriter.WriteInt32(-3005, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.AI_MATCHING_FAIL:
                ProtoBuf.ProtoWriter.WriteInt32(-3006, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.REJECTED_DUEL_REVENGE:
                ProtoBuf.ProtoWriter.WriteInt32(-3007, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.MATCH_USERINFO_IS_NONE:
                ProtoBuf.ProtoWriter.WriteInt32(-3008, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.MATCH_USER_ENTER_INFO_IS_NONE:
                ProtoBuf.ProtoWriter.WriteInt32(-3009, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.UNKOWN_REGTYPE:
                ProtoBuf.ProtoWriter.WriteInt32(-3100, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_INSERTED_REGID:
                ProtoBuf.ProtoWriter.WriteInt32(-3101, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTERED_ID:
                ProtoBuf.ProtoWriter.WriteInt32(-3102, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_COMPLETE_TUTORIAL:
                // This is the last named case. Any enum member added later needs its own case
                // above default, or serializing a message that holds it will throw.
                ProtoBuf.ProtoWriter.WriteInt32(-3200, writer);
                break;
            // Default catches every value that has no case. That includes enum members without a
            // mapping and integers cast to PACKETRESULT that match no named member.
            default:
                // ThrowEnumException receives the writer and the unmapped value. The tag for field
                // 1 has already gone out at this point, so the writer is left holding a tag with
                // no value behind it, and its contents do not form a complete message after the
                // throw.
                ProtoBuf.ProtoWriter.ThrowEnumException(writer, result);
                break;
        }
        // The nested item is read once into a local, so the null check and the write both use the
        // same reference.
        var item = message.reevaluate_item;
        // When the item is null, field 2 is left out completely, with neither a tag nor a length.
        // A reader then sees only field 1 and any extension data.
        if (item != null)
        {
            // The String wire type is protobuf's length-delimited type, which nested messages also
            // use. For field 2 the tag byte is (2 << 3) | 2 = 0x12.
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            // StartSubItem opens a length-prefixed section for the nested message and returns a
            // token. The token must be passed unchanged to EndSubItem on this same writer.
            // Sections nest, so any sub-item opened while writing the item has to be closed before
            // this one is.
            var token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
            // Overload resolution picks the Write overload that matches the static type of
            // reevaluate_item. That overload writes the item's fields into the open section, so
            // every byte it produces is counted in field 2's length prefix.
            Write(item, writer);
            // EndSubItem closes the section and settles its length. If this call is skipped, or
            // made with a different token, field 2's length no longer matches its content and the
            // sub-item nesting is left unbalanced.
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        // Extension data comes last, after both known fields. Any unrecognised fields the message
        // kept from an earlier read are written back out, so a message that is read and then
        // written again keeps them.
        ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }
}
