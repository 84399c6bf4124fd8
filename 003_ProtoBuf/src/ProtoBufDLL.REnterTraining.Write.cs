#pragma warning disable CS1591, CS0612, CS3021, IDE1006
    public sealed partial class ProtoBufDLL : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// obj must not be null, because obj.GetType() runs before anything else and would throw
        /// NullReferenceException. The writer supplies all state, so fields land in whatever
        /// message the writer currently has open. For a nested use that is a region opened by
        /// StartSubItem, as this method itself does for the wallet.
        /// </summary>
        private static void Write(dystopia.protocol.stage.REnterTraining obj, global::ProtoBuf.ProtoWriter writer)
        {
            // This is an exact type comparison, not an is-check, so an instance of any subclass
            // fails and ThrowUnexpectedSubtype throws. The subclass's own members are therefore
            // never dropped without notice by a writer that knows only this type's fields. The
            // empty then-branch is the success path.
            if (object.ReferenceEquals(obj.GetType(), typeof(dystopia.protocol.stage.REnterTraining))) { }
            else { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.stage.REnterTraining), obj.GetType()); }

            dystopia.protocol.packetresult.PACKETRESULT val0;
            // Reading obj.result once into val0 means every case test and the default branch's
            // exception all see the same value.
            val0 = obj.result;
            // Field 1 uses the varint wire type, so its tag is (1 << 3) | 0 = 0x08. Unlike fields
            // 3 to 5 it is written unconditionally, so even RESULT_OK, written as 0, produces the
            // two bytes 08 00.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            // Each named enum member is mapped to an explicit wire number instead of casting the
            // enum to int, so the numbers on the wire come from these cases and not from the
            // enum's underlying values. Because the header above is written before the switch, a
            // throw from default leaves a field-1 header with no value in the writer.
            switch(val0)
            {
                // Zero fits in a single varint byte, which makes a success result the cheapest
                // case at two bytes including the tag.
                case dystopia.protocol.packetresult.PACKETRESULT.RESULT_OK: global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                break;
                // WriteInt32 sign-extends negative values to 64 bits before varint encoding, so -1
                // becomes nine 0xFF bytes followed by 0x01. With the tag, UNKNOWN_ERROR takes 11
                // bytes, and any negative number in this switch costs the same 10-byte body
                // whatever its magnitude.
                case dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32(-1, writer);
                // C# does not let a non-empty case section fall through into the next one, so each
                // of these breaks is required. Deleting one is a compile error rather than a
                // second value written after the first.
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.VERSION_IS_LOWER: global::ProtoBuf.ProtoWriter.WriteInt32(-2, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.GAMEDATA_VERSION_IS_NOT_MATCHED: global::ProtoBuf.ProtoWriter.WriteInt32(-3, writer);
                break;
                // The step from -3 to -10 has no effect on encoding; only the number named in the
                // matching case is written, and -10 costs the same 10 bytes as -3.
                case dystopia.protocol.packetresult.PACKETRESULT.PACKET_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32(-10, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.INVALIDE_PLATFORM_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32(-11, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.DB_SELECTION_FAILED: global::ProtoBuf.ProtoWriter.WriteInt32(-12, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.COST_NOT_ENOUGH: global::ProtoBuf.ProtoWriter.WriteInt32(-13, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.COST_LIMIT_OVER: global::ProtoBuf.ProtoWriter.WriteInt32(-14, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.COST_NOT_MATCHED: global::ProtoBuf.ProtoWriter.WriteInt32(-15, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.COST_TYPE_NOT_MATCHED: global::ProtoBuf.ProtoWriter.WriteInt32(-16, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.NOT_END_TIME: global::ProtoBuf.ProtoWriter.WriteInt32(-17, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_STATUS_IS_NOT_NORMAL: global::ProtoBuf.ProtoWriter.WriteInt32(-18, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.STATUS_NOT_ENTER: global::ProtoBuf.ProtoWriter.WriteInt32(-19, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ABNORMAL_VALUES: global::ProtoBuf.ProtoWriter.WriteInt32(-20, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.REQUESTDATA_NOT_MATCHED: global::ProtoBuf.ProtoWriter.WriteInt32(-21, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.DATA_SELECTION_FAILED: global::ProtoBuf.ProtoWriter.WriteInt32(-22, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_REWARD_TYPE: global::ProtoBuf.ProtoWriter.WriteInt32(-23, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_NOT_MATCHED: global::ProtoBuf.ProtoWriter.WriteInt32(-24, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ITEM_NOT_MATCHED: global::ProtoBuf.ProtoWriter.WriteInt32(-25, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.EXPIRE_TIME_OUT: global::ProtoBuf.ProtoWriter.WriteInt32(-26, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.EXCEEDING_USE_COUNT: global::ProtoBuf.ProtoWriter.WriteInt32(-27, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_LOCKED: global::ProtoBuf.ProtoWriter.WriteInt32(-28, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ITEM_STATUS_IS_EQUIP: global::ProtoBuf.ProtoWriter.WriteInt32(-29, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.USE_COUNT_REMAINS: global::ProtoBuf.ProtoWriter.WriteInt32(-30, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_LEVEL_IS_NOT_UNLOCKED: global::ProtoBuf.ProtoWriter.WriteInt32(-31, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_NOT_MATCHED: global::ProtoBuf.ProtoWriter.WriteInt32(-32, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_IS_NOT_MATERIALTYPE: global::ProtoBuf.ProtoWriter.WriteInt32(-33, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_NOT_ENOUGH: global::ProtoBuf.ProtoWriter.WriteInt32(-34, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_COUNT_DIFFERENT: global::ProtoBuf.ProtoWriter.WriteInt32(-35, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.INVENTORY_IS_FULL: global::ProtoBuf.ProtoWriter.WriteInt32(-36, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_USER: global::ProtoBuf.ProtoWriter.WriteInt32(-37, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ITEM_DOES_NOT_EXIST: global::ProtoBuf.ProtoWriter.WriteInt32(-38, writer);
                break;
                // Numbers jump from -38 to -100 between these cases, which matters only to a
                // reader that maps numbers back to members. That reader must use the same pairs
                // listed here, since the enum's own values are never consulted.
                case dystopia.protocol.packetresult.PACKETRESULT.ACCOUNT_INFO_IS_NONE: global::ProtoBuf.ProtoWriter.WriteInt32(-100, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.PASSWORD_NOT_MATCHED: global::ProtoBuf.ProtoWriter.WriteInt32(-101, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ALEADY_GENERATED_ACCOUNT_ID: global::ProtoBuf.ProtoWriter.WriteInt32(-200, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.DUPLICATED_NICKNAME: global::ProtoBuf.ProtoWriter.WriteInt32(-201, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.CAN_TAKES_GOLD_OVER: global::ProtoBuf.ProtoWriter.WriteInt32(-300, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.STAGE_STATUS_IS_NOT_NORMAL: global::ProtoBuf.ProtoWriter.WriteInt32(-301, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.CAN_TAKES_EXP_OVER: global::ProtoBuf.ProtoWriter.WriteInt32(-302, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_ENEMY_DROP_ITEM: global::ProtoBuf.ProtoWriter.WriteInt32(-303, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.BEFORE_STAGE_NOT_CLEARED: global::ProtoBuf.ProtoWriter.WriteInt32(-304, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ENEMY_DROP_ITEM_LIMIT_OVER: global::ProtoBuf.ProtoWriter.WriteInt32(-305, writer);
                break;
                // Lookup is by enum member, so the order of cases does not affect which number is
                // written for ALREADY_ENTER_TRAINING. A duplicate case label for the same member
                // would be rejected at compile time.
                case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_ENTER_TRAINING: global::ProtoBuf.ProtoWriter.WriteInt32(-400, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.TRAINING_STATUS_IS_NOT_TRAINING: global::ProtoBuf.ProtoWriter.WriteInt32(-401, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_TRAINING_CHARACTER_LEVEL: global::ProtoBuf.ProtoWriter.WriteInt32(-402, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.SKILLPOINT_NOT_ENOUGH: global::ProtoBuf.ProtoWriter.WriteInt32(500, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_LEARNED_SKILL: global::ProtoBuf.ProtoWriter.WriteInt32(-501, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ACTIVE_LEVEL_IS_OVER: global::ProtoBuf.ProtoWriter.WriteInt32(-502, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.DUPLICATED_LEADING_SKILL: global::ProtoBuf.ProtoWriter.WriteInt32(-503, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.NOT_LEARN_LEADINGSKILL: global::ProtoBuf.ProtoWriter.WriteInt32(-504, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.SKILL_POINT_NOT_MATCHED: global::ProtoBuf.ProtoWriter.WriteInt32(-505, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.SKILL_CATEGORY_NOT_MATCHED: global::ProtoBuf.ProtoWriter.WriteInt32(-506, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.SKILL_CHARACTERID_NOT_MATCHED: global::ProtoBuf.ProtoWriter.WriteInt32(-507, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.QUEST_STATUS_IS_NOT_STANBY: global::ProtoBuf.ProtoWriter.WriteInt32(-600, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ITEM_SELL_COUNT_NOT_ENOUGH: global::ProtoBuf.ProtoWriter.WriteInt32(-700, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_REINFORCE_ITEM: global::ProtoBuf.ProtoWriter.WriteInt32(-800, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_MATERIAL_ITEM: global::ProtoBuf.ProtoWriter.WriteInt32(-801, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_ITEM_ISLOCK: global::ProtoBuf.ProtoWriter.WriteInt32(-802, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_ITEM_MAXIMUN_REINFORCENUM: global::ProtoBuf.ProtoWriter.WriteInt32(-803, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_ITEMCOLUMNTYPE: global::ProtoBuf.ProtoWriter.WriteInt32(-804, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ENTERED_PRESET_IS_NOT_MATCHED: global::ProtoBuf.ProtoWriter.WriteInt32(-900, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.TAKEGOLD_IS_UNDER_THAN_KILLINFO: global::ProtoBuf.ProtoWriter.WriteInt32(-901, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.TAKEGOLD_IS_OVER_THAN_KILLINFO: global::ProtoBuf.ProtoWriter.WriteInt32(-902, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_TAKESEXPSUM_AND_TAKEEXP: global::ProtoBuf.ProtoWriter.WriteInt32(-903, writer);
                break;
                // -1000 needs no special handling: WriteInt32 accepts any int, and the varint body
                // stays 10 bytes for every negative value.
                case dystopia.protocol.packetresult.PACKETRESULT.LASTE_CLEARDED_STAGE_IS_NOT_UNLOCKED: global::ProtoBuf.ProtoWriter.WriteInt32(-1000, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.CLEAR_REWARD_INFO_IS_NONE: global::ProtoBuf.ProtoWriter.WriteInt32(-1010, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_TAKED_CLEAR_REWARD: global::ProtoBuf.ProtoWriter.WriteInt32(-1011, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_NOT_EMPTY: global::ProtoBuf.ProtoWriter.WriteInt32(-1110, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.HAVE_SLOT_IS_EMPTY: global::ProtoBuf.ProtoWriter.WriteInt32(-1111, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.HAVE_SLOT_OVER: global::ProtoBuf.ProtoWriter.WriteInt32(-1112, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.IS_FIRST_CHARCTER_SLOT: global::ProtoBuf.ProtoWriter.WriteInt32(-1113, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_MAX: global::ProtoBuf.ProtoWriter.WriteInt32(-1120, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_EMPTY: global::ProtoBuf.ProtoWriter.WriteInt32(-1130, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.SELECTED_CHARACTER_CAN_NOT_DELETE: global::ProtoBuf.ProtoWriter.WriteInt32(-1140, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_MUST_HAVE_ONE_MORE: global::ProtoBuf.ProtoWriter.WriteInt32(-1141, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_REEVALUATE_ITEM: global::ProtoBuf.ProtoWriter.WriteInt32(-1150, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.EVOLUTION_ITEM_GRADE_IS_S: global::ProtoBuf.ProtoWriter.WriteInt32(-1160, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_IS_NOT_FIVE: global::ProtoBuf.ProtoWriter.WriteInt32(-1161, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.EVOLUTION_ID_DOSE_NOT_EXISTS: global::ProtoBuf.ProtoWriter.WriteInt32(-1162, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_AVAILABLE_LEVEL: global::ProtoBuf.ProtoWriter.WriteInt32(-1170, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_SYNAPSE_EQUIPPED: global::ProtoBuf.ProtoWriter.WriteInt32(-1171, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_SYNAPSE_CLEAR: global::ProtoBuf.ProtoWriter.WriteInt32(-1172, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_ANOTHER_SYNAPSE_EQUIPPED: global::ProtoBuf.ProtoWriter.WriteInt32(-1173, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.NOT_OPEN_SYNAPSE_SLOT: global::ProtoBuf.ProtoWriter.WriteInt32(-1174, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.NOT_MATCHED_CATEGORY: global::ProtoBuf.ProtoWriter.WriteInt32(-1175, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.NOT_SLOT_OPEN_LEVEL: global::ProtoBuf.ProtoWriter.WriteInt32(-1176, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_COUNT_NOT_ENOUGH: global::ProtoBuf.ProtoWriter.WriteInt32(-1180, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_ALREADY_MAX_LEVEL: global::ProtoBuf.ProtoWriter.WriteInt32(-1181, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_EVOLUTION_LEVEL_IS_MAX: global::ProtoBuf.ProtoWriter.WriteInt32(-1190, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_SYNAPSE_MATERIAL: global::ProtoBuf.ProtoWriter.WriteInt32(-1191, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.SYNAOSESLOT_PERIOD_LEFT: global::ProtoBuf.ProtoWriter.WriteInt32(-1200, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.NOT_SALE_SLOT_ID: global::ProtoBuf.ProtoWriter.WriteInt32(-1201, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_FRIEND: global::ProtoBuf.ProtoWriter.WriteInt32(-1300, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.FRIEND_REQUESTLIST_MAX: global::ProtoBuf.ProtoWriter.WriteInt32(-1301, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_FRIEND_REQUEST: global::ProtoBuf.ProtoWriter.WriteInt32(-1302, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.RECIVE_FRIEND_RECEIVELIST_MAX: global::ProtoBuf.ProtoWriter.WriteInt32(-1303, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.FRIEND_NOT_HAVE_RECIVELIST: global::ProtoBuf.ProtoWriter.WriteInt32(-1400, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.FRIEND_LIST_MAX: global::ProtoBuf.ProtoWriter.WriteInt32(-1401, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ACCEPT_FRIEND_FRIENDLIST_MAX: global::ProtoBuf.ProtoWriter.WriteInt32(-1402, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.NOT_FRIENDS: global::ProtoBuf.ProtoWriter.WriteInt32(-1500, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.FRIEND_NOT_HAVE_REQUSETLIST: global::ProtoBuf.ProtoWriter.WriteInt32(-1600, writer);
                break;
                // A value such as -1700 still fits easily in int32, so no case in this switch can
                // overflow WriteInt32's parameter.
                case dystopia.protocol.packetresult.PACKETRESULT.DUPLICATE_ROOM_GUID: global::ProtoBuf.ProtoWriter.WriteInt32(-1700, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ROOM_GUID_NOT_FOUNDED: global::ProtoBuf.ProtoWriter.WriteInt32(-1701, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.PLAYER_ENTER_INFO_NOT_FOUNDED: global::ProtoBuf.ProtoWriter.WriteInt32(-1702, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_MAX_EXTENDED_INVEN: global::ProtoBuf.ProtoWriter.WriteInt32(-1800, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_RESEARCH_TIME: global::ProtoBuf.ProtoWriter.WriteInt32(-1900, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTER_BEFORE_RESEARCH: global::ProtoBuf.ProtoWriter.WriteInt32(-1901, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_REGISTERED_RESEARCH: global::ProtoBuf.ProtoWriter.WriteInt32(-1902, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_APPLIED_RESEARCH: global::ProtoBuf.ProtoWriter.WriteInt32(-2000, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTERED_RESEARCH: global::ProtoBuf.ProtoWriter.WriteInt32(-2001, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.SKIP_BEFORE_RESEARCH: global::ProtoBuf.ProtoWriter.WriteInt32(-2100, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_MOSTLATE_RESEARCH: global::ProtoBuf.ProtoWriter.WriteInt32(-2200, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.NOT_EQUIP_ITEM: global::ProtoBuf.ProtoWriter.WriteInt32(-2300, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ATTENDANCE_NOT_TIME: global::ProtoBuf.ProtoWriter.WriteInt32(-2400, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ONE_AREA_IS_NOT_ABLE_TO_TRANSFER: global::ProtoBuf.ProtoWriter.WriteInt32(-2500, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.IS_NO_DIFFERENCE_OF_ONEAREA: global::ProtoBuf.ProtoWriter.WriteInt32(-2501, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_ITEMTYPE: global::ProtoBuf.ProtoWriter.WriteInt32(-2502, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_NOT_TRANSFER_MATERIAL: global::ProtoBuf.ProtoWriter.WriteInt32(-2503, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_NOT_TOP_GRADE: global::ProtoBuf.ProtoWriter.WriteInt32(-2504, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_IS_D_GRADE: global::ProtoBuf.ProtoWriter.WriteInt32(-2505, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_IS_NOT_MACHED: global::ProtoBuf.ProtoWriter.WriteInt32(-2506, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.RESEND_GIFT: global::ProtoBuf.ProtoWriter.WriteInt32(-2600, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_STATUS_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32(-2700, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_RESULT_IS_NONE: global::ProtoBuf.ProtoWriter.WriteInt32(-2701, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_EXCEPTION: global::ProtoBuf.ProtoWriter.WriteInt32(-2072, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_RESULT_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32(-2073, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.REQUEST_DATA_IS_NONE: global::ProtoBuf.ProtoWriter.WriteInt32(-2074, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_SAFETY_STAGE: global::ProtoBuf.ProtoWriter.WriteInt32(-2800, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_INVENTORY_IS_MAX: global::ProtoBuf.ProtoWriter.WriteInt32(-2900, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.CASH_IS_MAX: global::ProtoBuf.ProtoWriter.WriteInt32(-2901, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.GOLD_IS_MAX: global::ProtoBuf.ProtoWriter.WriteInt32(-2902, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.SOCIALPOINT_IS_MAX: global::ProtoBuf.ProtoWriter.WriteInt32(-2903, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.TICKE_IS_MAX: global::ProtoBuf.ProtoWriter.WriteInt32(-2904, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.MEDAL_IS_MAX: global::ProtoBuf.ProtoWriter.WriteInt32(-2905, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.COUPON_IS_MAX: global::ProtoBuf.ProtoWriter.WriteInt32(-2906, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.WALLET_IS_MAX: global::ProtoBuf.ProtoWriter.WriteInt32(-2907, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.TICKET_IS_MAXIMUM_VALUE: global::ProtoBuf.ProtoWriter.WriteInt32(-2908, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_BUY: global::ProtoBuf.ProtoWriter.WriteInt32(-2909, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.IS_REWARD_PERIOD_REMAINS: global::ProtoBuf.ProtoWriter.WriteInt32(-2910, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.IS_OVER_BUY_LEVEL: global::ProtoBuf.ProtoWriter.WriteInt32(-2911, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.IS_OVER_FREE_BUY_COUNT: global::ProtoBuf.ProtoWriter.WriteInt32(-2912, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_ORDERID: global::ProtoBuf.ProtoWriter.WriteInt32(-2913, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_RECEIPT: global::ProtoBuf.ProtoWriter.WriteInt32(-2914, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_COMPLETED_STATUS: global::ProtoBuf.ProtoWriter.WriteInt32(-2915, writer);
                break;
                // The -3000 range continues the pattern of one case per named member, each writing
                // exactly one varint and nothing else.
                case dystopia.protocol.packetresult.PACKETRESULT.REQUEST_PARAMETER_IS_NOT_NORMAL: global::ProtoBuf.ProtoWriter.WriteInt32(-3000, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.CAN_NOT_REVENGE: global::ProtoBuf.ProtoWriter.WriteInt32(-3001, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.DUEL_ENTER_INFO_IS_NONE: global::ProtoBuf.ProtoWriter.WriteInt32(-3002, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.DUEL_RESULT_IS_NOT_MATCH_ON_SERVER: global::ProtoBuf.ProtoWriter.WriteInt32(-3003, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.DUEL_STATUS_IS_NOT_MATCHED: global::ProtoBuf.ProtoWriter.WriteInt32(-3004, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.DUEL_STATUS_IS_NOT_PREPARE: global::ProtoBuf.ProtoWriter.WriteInt32(-3005, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.AI_MATCHING_FAIL: global::ProtoBuf.ProtoWriter.WriteInt32(-3006, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.REJECTED_DUEL_REVENGE: global::ProtoBuf.ProtoWriter.WriteInt32(-3007, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.MATCH_USERINFO_IS_NONE: global::ProtoBuf.ProtoWriter.WriteInt32(-3008, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.MATCH_USER_ENTER_INFO_IS_NONE: global::ProtoBuf.ProtoWriter.WriteInt32(-3009, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.UNKOWN_REGTYPE: global::ProtoBuf.ProtoWriter.WriteInt32(-3100, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_INSERTED_REGID: global::ProtoBuf.ProtoWriter.WriteInt32(-3101, writer);
                break;
                case dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTERED_ID: global::ProtoBuf.ProtoWriter.WriteInt32(-3102, writer);
                break;
                // This is the last named member handled. An enum member without a case of its own
                // here falls into default, so every write of it throws.
                case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_COMPLETE_TUTORIAL: global::ProtoBuf.ProtoWriter.WriteInt32(-3200, writer);
                break;
                default:
                // Reached for any value that matches none of the cases, for example an int cast to
                // PACKETRESULT that names no member. ThrowEnumException throws, so nothing after
                // the switch runs and fields 2 to 5 and any extension data are not written.
                global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, val0);
                break;
            }
            dystopia.protocol.constant.Wallet val1;
            val1 = obj.wallet;
            // A null wallet omits field 2 entirely and no empty sub-message is written, so the
            // output is identical to that of an object that never had a wallet.
            if ((val1 != null))
            {
                // Field 2 uses wire type String, protobuf's length-delimited type, giving the tag
                // (2 << 3) | 2 = 0x12. The length prefix and the nested bytes come from the three
                // calls below.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token1;
                // StartSubItem opens the length-delimited region and returns a token. The length
                // can only be settled once the wallet's bytes are known, and EndSubItem does that
                // with this same token. Start and End must pair exactly and nest in order, or the
                // framing of everything after them breaks.
                token1 = global::ProtoBuf.ProtoWriter.StartSubItem(val1, writer);
                // This call resolves by overload to the Write method taking a Wallet, which emits
                // the wallet's own fields inside the region just opened. An exception there
                // propagates before EndSubItem runs.
                Write(val1, writer);
                // Closes the region opened above. For example, a wallet whose fields total 5 bytes
                // ends up framed as 12 05 followed by those 5 bytes.
                global::ProtoBuf.ProtoWriter.EndSubItem(token1, writer);
            }
            int val2;
            val2 = obj.start_time;
            // Zero is treated as unset and skipped, so start_time = 0 adds no bytes. Any other
            // value, negatives included, is written.
            if (val2 != default(int))
            {
                // The tag is (3 << 3) | 0 = 0x18. For start_time = 300 the varint body is AC 02:
                // the low seven bits, 0x2C, get the continuation bit to make 0xAC, and 300 >> 7 =
                // 2 follows, so the field takes three bytes.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(val2, writer);
            }
            int val3;
            val3 = obj.end_time;
            // The same zero-skipping rule as field 3 applies, so a zero end_time and a missing one
            // look alike on the wire.
            if (val3 != default(int))
            {
                // The tag is (4 << 3) | 0 = 0x20. A value from 1 to 127, such as 60, gives the two
                // bytes 20 3C, while a negative end_time costs 11 bytes, like a negative result
                // code.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(val3, writer);
            }
            int val4;
            val4 = obj.noti_id;
            // noti_id follows the same pattern as fields 3 and 4 and is skipped when it is zero.
            if (val4 != default(int))
            {
                // The tag is (5 << 3) | 0 = 0x28, so noti_id = 1 writes the two bytes 28 01.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(val4, writer);
            }
            // This runs last, so any extension data carried by obj through protobuf-net's
            // IExtensible support is re-emitted after fields 1 to 5 rather than lost. An object
            // carrying none adds nothing here.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

    }
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
