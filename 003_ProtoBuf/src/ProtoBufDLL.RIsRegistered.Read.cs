public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Reads one RIsRegistered message from reader and returns it. If the caller passes an object,
    /// the fields are read into it; if the caller passes null, a new one is built. The loop reads
    /// field headers until the reader reports that none are left. Field 1 is decoded as a
    /// PACKETRESULT enum, and every other field number is kept on the object as extension data.
    /// Unless an exception is thrown, every exit path creates obj if it is still null, so the
    /// caller never gets null back.
    /// </summary>
    private static dystopia.protocol.login.RIsRegistered Read(dystopia.protocol.login.RIsRegistered obj, ProtoBuf.ProtoReader reader)
    {
        // This holds the decoded enum and starts at the enum's default, the member whose
        // underlying value is zero. It is copied into obj only when field 1 is read. A message
        // without field 1 leaves obj.result untouched: a passed-in object keeps its earlier value,
        // and a new one keeps whatever its constructor set.
        dystopia.protocol.packetresult.PACKETRESULT result = default;
        int num;
        // ReadFieldHeader returns the next field number and records its wire type. It returns 0
        // when the message or stream ends, and that ends the loop. Fields can arrive in any order
        // and can repeat, and each one is handled as it comes. For example, the tag byte 0x08 is
        // field 1 (0x08 >> 3) with wire type 0, a varint, and it leads into the case below.
        while ((num = reader.ReadFieldHeader()) > 0)
        { switch (num)
            { case 1:
                {
                    // The cast to object makes this a plain reference check, so a user-defined ==
                    // operator on the type cannot change the outcome. The object is created here,
                    // just before it is needed, because obj.result must have a target before it is
                    // assigned.
                    if ((object)obj == null)
                    {
                        var __typed = new dystopia.protocol.login.RIsRegistered();
                        // The new instance is registered with the reader before any field is
                        // stored into it. The same three steps (create, note, assign) appear
                        // below, both for unknown fields and for a message with no fields, so
                        // whichever path creates obj also registers it.
                        ProtoBuf.ProtoReader.NoteObject(__typed, reader);
                        obj = __typed;
                    }
                    // This reads the field's value as a signed 32-bit integer, using the wire type
                    // recorded by the header. Negative values are the normal case here. Sent as a
                    // plain varint, a negative int32 is sign-extended and takes ten bytes on the
                    // wire; for example, -1 arrives as ff ff ff ff ff ff ff ff ff 01.
                    int num2 = reader.ReadInt32();
                    // The wire integer is mapped to a named PACKETRESULT member through one
                    // explicit case per accepted value, not a cast, so only the integers listed
                    // here are accepted. Example: num2 = -37 matches its case and result becomes
                    // UNKNOWN_USER, while num2 = 7 matches nothing and falls to the default
                    // branch.
                    switch (num2)
                    {
                        // Zero maps to RESULT_OK. This case only runs when field 1 is actually
                        // present with value 0. A message that leaves out field 1 never reaches
                        // this switch, and it leaves obj.result as described above.
                        case 0: result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_OK; break;
                        case -1: result = dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_ERROR; break;
                        case -2: result = dystopia.protocol.packetresult.PACKETRESULT.VERSION_IS_LOWER; break;
                        case -3: result = dystopia.protocol.packetresult.PACKETRESULT.GAMEDATA_VERSION_IS_NOT_MATCHED; break;
                        case -10: result = dystopia.protocol.packetresult.PACKETRESULT.PACKET_ERROR; break;
                        case -11: result = dystopia.protocol.packetresult.PACKETRESULT.INVALIDE_PLATFORM_ERROR; break;
                        case -12: result = dystopia.protocol.packetresult.PACKETRESULT.DB_SELECTION_FAILED; break;
                        case -13: result = dystopia.protocol.packetresult.PACKETRESULT.COST_NOT_ENOUGH; break;
                        case -14: result = dystopia.protocol.packetresult.PACKETRESULT.COST_LIMIT_OVER; break;
                        case -15: result = dystopia.protocol.packetresult.PACKETRESULT.COST_NOT_MATCHED; break;
                        case -16: result = dystopia.protocol.packetresult.PACKETRESULT.COST_TYPE_NOT_MATCHED; break;
                        case -17: result = dystopia.protocol.packetresult.PACKETRESULT.NOT_END_TIME; break;
                        case -18: result = dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_STATUS_IS_NOT_NORMAL; break;
                        case -19: result = dystopia.protocol.packetresult.PACKETRESULT.STATUS_NOT_ENTER; break;
                        case -20: result = dystopia.protocol.packetresult.PACKETRESULT.ABNORMAL_VALUES; break;
                        case -21: result = dystopia.protocol.packetresult.PACKETRESULT.REQUESTDATA_NOT_MATCHED; break;
                        case -22: result = dystopia.protocol.packetresult.PACKETRESULT.DATA_SELECTION_FAILED; break;
                        case -23: result = dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_REWARD_TYPE; break;
                        case -24: result = dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_NOT_MATCHED; break;
                        case -25: result = dystopia.protocol.packetresult.PACKETRESULT.ITEM_NOT_MATCHED; break;
                        case -26: result = dystopia.protocol.packetresult.PACKETRESULT.EXPIRE_TIME_OUT; break;
                        case -27: result = dystopia.protocol.packetresult.PACKETRESULT.EXCEEDING_USE_COUNT; break;
                        case -28: result = dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_LOCKED; break;
                        case -29: result = dystopia.protocol.packetresult.PACKETRESULT.ITEM_STATUS_IS_EQUIP; break;
                        case -30: result = dystopia.protocol.packetresult.PACKETRESULT.USE_COUNT_REMAINS; break;
                        case -31: result = dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_LEVEL_IS_NOT_UNLOCKED; break;
                        case -32: result = dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_NOT_MATCHED; break;
                        case -33: result = dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_IS_NOT_MATERIALTYPE; break;
                        case -34: result = dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_NOT_ENOUGH; break;
                        case -35: result = dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_COUNT_DIFFERENT; break;
                        case -36: result = dystopia.protocol.packetresult.PACKETRESULT.INVENTORY_IS_FULL; break;
                        case -37: result = dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_USER; break;
                        case -38: result = dystopia.protocol.packetresult.PACKETRESULT.ITEM_DOES_NOT_EXIST; break;
                        // The listed codes are not contiguous. After -38 the next accepted value
                        // is -100, and the later groups start near multiples of one hundred. A
                        // value that falls in a gap, such as -39 or -102, matches no case and
                        // takes the default branch.
                        case -100: result = dystopia.protocol.packetresult.PACKETRESULT.ACCOUNT_INFO_IS_NONE; break;
                        case -101: result = dystopia.protocol.packetresult.PACKETRESULT.PASSWORD_NOT_MATCHED; break;
                        case -200: result = dystopia.protocol.packetresult.PACKETRESULT.ALEADY_GENERATED_ACCOUNT_ID; break;
                        case -201: result = dystopia.protocol.packetresult.PACKETRESULT.DUPLICATED_NICKNAME; break;
                        case -300: result = dystopia.protocol.packetresult.PACKETRESULT.CAN_TAKES_GOLD_OVER; break;
                        case -301: result = dystopia.protocol.packetresult.PACKETRESULT.STAGE_STATUS_IS_NOT_NORMAL; break;
                        case -302: result = dystopia.protocol.packetresult.PACKETRESULT.CAN_TAKES_EXP_OVER; break;
                        case -303: result = dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_ENEMY_DROP_ITEM; break;
                        case -304: result = dystopia.protocol.packetresult.PACKETRESULT.BEFORE_STAGE_NOT_CLEARED; break;
                        case -305: result = dystopia.protocol.packetresult.PACKETRESULT.ENEMY_DROP_ITEM_LIMIT_OVER; break;
                        case -400: result = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_ENTER_TRAINING; break;
                        case -401: result = dystopia.protocol.packetresult.PACKETRESULT.TRAINING_STATUS_IS_NOT_TRAINING; break;
                        case -402: result = dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_TRAINING_CHARACTER_LEVEL; break;
                        case 500: result = dystopia.protocol.packetresult.PACKETRESULT.SKILLPOINT_NOT_ENOUGH; break;
                        case -501: result = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_LEARNED_SKILL; break;
                        case -502: result = dystopia.protocol.packetresult.PACKETRESULT.ACTIVE_LEVEL_IS_OVER; break;
                        case -503: result = dystopia.protocol.packetresult.PACKETRESULT.DUPLICATED_LEADING_SKILL; break;
                        case -504: result = dystopia.protocol.packetresult.PACKETRESULT.NOT_LEARN_LEADINGSKILL; break;
                        case -505: result = dystopia.protocol.packetresult.PACKETRESULT.SKILL_POINT_NOT_MATCHED; break;
                        case -506: result = dystopia.protocol.packetresult.PACKETRESULT.SKILL_CATEGORY_NOT_MATCHED; break;
                        case -507: result = dystopia.protocol.packetresult.PACKETRESULT.SKILL_CHARACTERID_NOT_MATCHED; break;
                        case -600: result = dystopia.protocol.packetresult.PACKETRESULT.QUEST_STATUS_IS_NOT_STANBY; break;
                        case -700: result = dystopia.protocol.packetresult.PACKETRESULT.ITEM_SELL_COUNT_NOT_ENOUGH; break;
                        case -800: result = dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_REINFORCE_ITEM; break;
                        case -801: result = dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_MATERIAL_ITEM; break;
                        case -802: result = dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_ITEM_ISLOCK; break;
                        case -803: result = dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_ITEM_MAXIMUN_REINFORCENUM; break;
                        case -804: result = dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_ITEMCOLUMNTYPE; break;
                        case -900: result = dystopia.protocol.packetresult.PACKETRESULT.ENTERED_PRESET_IS_NOT_MATCHED; break;
                        case -901: result = dystopia.protocol.packetresult.PACKETRESULT.TAKEGOLD_IS_UNDER_THAN_KILLINFO; break;
                        case -902: result = dystopia.protocol.packetresult.PACKETRESULT.TAKEGOLD_IS_OVER_THAN_KILLINFO; break;
                        case -903: result = dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_TAKESEXPSUM_AND_TAKEEXP; break;
                        case -1000: result = dystopia.protocol.packetresult.PACKETRESULT.LASTE_CLEARDED_STAGE_IS_NOT_UNLOCKED; break;
                        case -1010: result = dystopia.protocol.packetresult.PACKETRESULT.CLEAR_REWARD_INFO_IS_NONE; break;
                        case -1011: result = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_TAKED_CLEAR_REWARD; break;
                        case -1110: result = dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_NOT_EMPTY; break;
                        case -1111: result = dystopia.protocol.packetresult.PACKETRESULT.HAVE_SLOT_IS_EMPTY; break;
                        case -1112: result = dystopia.protocol.packetresult.PACKETRESULT.HAVE_SLOT_OVER; break;
                        case -1113: result = dystopia.protocol.packetresult.PACKETRESULT.IS_FIRST_CHARCTER_SLOT; break;
                        case -1120: result = dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_MAX; break;
                        case -1130: result = dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_EMPTY; break;
                        case -1140: result = dystopia.protocol.packetresult.PACKETRESULT.SELECTED_CHARACTER_CAN_NOT_DELETE; break;
                        case -1141: result = dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_MUST_HAVE_ONE_MORE; break;
                        case -1150: result = dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_REEVALUATE_ITEM; break;
                        case -1160: result = dystopia.protocol.packetresult.PACKETRESULT.EVOLUTION_ITEM_GRADE_IS_S; break;
                        case -1161: result = dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_IS_NOT_FIVE; break;
                        case -1162: result = dystopia.protocol.packetresult.PACKETRESULT.EVOLUTION_ID_DOSE_NOT_EXISTS; break;
                        case -1170: result = dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_AVAILABLE_LEVEL; break;
                        case -1171: result = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_SYNAPSE_EQUIPPED; break;
                        case -1172: result = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_SYNAPSE_CLEAR; break;
                        case -1173: result = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_ANOTHER_SYNAPSE_EQUIPPED; break;
                        case -1174: result = dystopia.protocol.packetresult.PACKETRESULT.NOT_OPEN_SYNAPSE_SLOT; break;
                        case -1175: result = dystopia.protocol.packetresult.PACKETRESULT.NOT_MATCHED_CATEGORY; break;
                        case -1176: result = dystopia.protocol.packetresult.PACKETRESULT.NOT_SLOT_OPEN_LEVEL; break;
                        case -1180: result = dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_COUNT_NOT_ENOUGH; break;
                        case -1181: result = dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_ALREADY_MAX_LEVEL; break;
                        case -1190: result = dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_EVOLUTION_LEVEL_IS_MAX; break;
                        case -1191: result = dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_SYNAPSE_MATERIAL; break;
                        case -1200: result = dystopia.protocol.packetresult.PACKETRESULT.SYNAOSESLOT_PERIOD_LEFT; break;
                        case -1201: result = dystopia.protocol.packetresult.PACKETRESULT.NOT_SALE_SLOT_ID; break;
                        case -1300: result = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_FRIEND; break;
                        case -1301: result = dystopia.protocol.packetresult.PACKETRESULT.FRIEND_REQUESTLIST_MAX; break;
                        case -1302: result = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_FRIEND_REQUEST; break;
                        case -1303: result = dystopia.protocol.packetresult.PACKETRESULT.RECIVE_FRIEND_RECEIVELIST_MAX; break;
                        case -1400: result = dystopia.protocol.packetresult.PACKETRESULT.FRIEND_NOT_HAVE_RECIVELIST; break;
                        case -1401: result = dystopia.protocol.packetresult.PACKETRESULT.FRIEND_LIST_MAX; break;
                        case -1402: result = dystopia.protocol.packetresult.PACKETRESULT.ACCEPT_FRIEND_FRIENDLIST_MAX; break;
                        case -1500: result = dystopia.protocol.packetresult.PACKETRESULT.NOT_FRIENDS; break;
                        case -1600: result = dystopia.protocol.packetresult.PACKETRESULT.FRIEND_NOT_HAVE_REQUSETLIST; break;
                        case -1700: result = dystopia.protocol.packetresult.PACKETRESULT.DUPLICATE_ROOM_GUID; break;
                        case -1701: result = dystopia.protocol.packetresult.PACKETRESULT.ROOM_GUID_NOT_FOUNDED; break;
                        case -1702: result = dystopia.protocol.packetresult.PACKETRESULT.PLAYER_ENTER_INFO_NOT_FOUNDED; break;
                        case -1800: result = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_MAX_EXTENDED_INVEN; break;
                        case -1900: result = dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_RESEARCH_TIME; break;
                        case -1901: result = dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTER_BEFORE_RESEARCH; break;
                        case -1902: result = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_REGISTERED_RESEARCH; break;
                        case -2000: result = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_APPLIED_RESEARCH; break;
                        case -2001: result = dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTERED_RESEARCH; break;
                        case -2100: result = dystopia.protocol.packetresult.PACKETRESULT.SKIP_BEFORE_RESEARCH; break;
                        case -2200: result = dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_MOSTLATE_RESEARCH; break;
                        case -2300: result = dystopia.protocol.packetresult.PACKETRESULT.NOT_EQUIP_ITEM; break;
                        case -2400: result = dystopia.protocol.packetresult.PACKETRESULT.ATTENDANCE_NOT_TIME; break;
                        case -2500: result = dystopia.protocol.packetresult.PACKETRESULT.ONE_AREA_IS_NOT_ABLE_TO_TRANSFER; break;
                        case -2501: result = dystopia.protocol.packetresult.PACKETRESULT.IS_NO_DIFFERENCE_OF_ONEAREA; break;
                        case -2502: result = dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_ITEMTYPE; break;
                        case -2503: result = dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_NOT_TRANSFER_MATERIAL; break;
                        case -2504: result = dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_NOT_TOP_GRADE; break;
                        case -2505: result = dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_IS_D_GRADE; break;
                        case -2506: result = dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_IS_NOT_MACHED; break;
                        case -2600: result = dystopia.protocol.packetresult.PACKETRESULT.RESEND_GIFT; break;
                        case -2700: result = dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_STATUS_ERROR; break;
                        case -2701: result = dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_RESULT_IS_NONE; break;
                        case -2072: result = dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_EXCEPTION; break;
                        case -2073: result = dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_RESULT_ERROR; break;
                        case -2074: result = dystopia.protocol.packetresult.PACKETRESULT.REQUEST_DATA_IS_NONE; break;
                        case -2800: result = dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_SAFETY_STAGE; break;
                        case -2900: result = dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_INVENTORY_IS_MAX; break;
                        case -2901: result = dystopia.protocol.packetresult.PACKETRESULT.CASH_IS_MAX; break;
                        case -2902: result = dystopia.protocol.packetresult.PACKETRESULT.GOLD_IS_MAX; break;
                        case -2903: result = dystopia.protocol.packetresult.PACKETRESULT.SOCIALPOINT_IS_MAX; break;
                        case -2904: result = dystopia.protocol.packetresult.PACKETRESULT.TICKE_IS_MAX; break;
                        case -2905: result = dystopia.protocol.packetresult.PACKETRESULT.MEDAL_IS_MAX; break;
                        case -2906: result = dystopia.protocol.packetresult.PACKETRESULT.COUPON_IS_MAX; break;
                        case -2907: result = dystopia.protocol.packetresult.PACKETRESULT.WALLET_IS_MAX; break;
                        case -2908: result = dystopia.protocol.packetresult.PACKETRESULT.TICKET_IS_MAXIMUM_VALUE; break;
                        case -2909: result = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_BUY; break;
                        case -2910: result = dystopia.protocol.packetresult.PACKETRESULT.IS_REWARD_PERIOD_REMAINS; break;
                        case -2911: result = dystopia.protocol.packetresult.PACKETRESULT.IS_OVER_BUY_LEVEL; break;
                        case -2912: result = dystopia.protocol.packetresult.PACKETRESULT.IS_OVER_FREE_BUY_COUNT; break;
                        case -2913: result = dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_ORDERID; break;
                        case -2914: result = dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_RECEIPT; break;
                        case -2915: result = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_COMPLETED_STATUS; break;
                        case -3000: result = dystopia.protocol.packetresult.PACKETRESULT.REQUEST_PARAMETER_IS_NOT_NORMAL; break;
                        case -3001: result = dystopia.protocol.packetresult.PACKETRESULT.CAN_NOT_REVENGE; break;
                        case -3002: result = dystopia.protocol.packetresult.PACKETRESULT.DUEL_ENTER_INFO_IS_NONE; break;
                        case -3003: result = dystopia.protocol.packetresult.PACKETRESULT.DUEL_RESULT_IS_NOT_MATCH_ON_SERVER; break;
                        case -3004: result = dystopia.protocol.packetresult.PACKETRESULT.DUEL_STATUS_IS_NOT_MATCHED; break;
                        case -3005: result = dystopia.protocol.packetresult.PACKETRESULT.DUEL_STATUS_IS_NOT_PREPARE; break;
                        case -3006: result = dystopia.protocol.packetresult.PACKETRESULT.AI_MATCHING_FAIL; break;
                        case -3007: result = dystopia.protocol.packetresult.PACKETRESULT.REJECTED_DUEL_REVENGE; break;
                        case -3008: result = dystopia.protocol.packetresult.PACKETRESULT.MATCH_USERINFO_IS_NONE; break;
                        case -3009: result = dystopia.protocol.packetresult.PACKETRESULT.MATCH_USER_ENTER_INFO_IS_NONE; break;
                        case -3100: result = dystopia.protocol.packetresult.PACKETRESULT.UNKOWN_REGTYPE; break;
                        case -3101: result = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_INSERTED_REGID; break;
                        case -3102: result = dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTERED_ID; break;
                        case -3200: result = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_COMPLETE_TUTORIAL; break;
                        // ThrowEnumException throws an exception that reports the enum type and
                        // the offending value. Reading stops there, so obj.result is never set to
                        // an unlisted value, and the break after the call is not reached.
                        default: reader.ThrowEnumException(typeof(dystopia.protocol.packetresult.PACKETRESULT), num2); break;
                    }
                    // The value is stored inside the case, so a repeated field 1 overwrites the
                    // earlier one and the last occurrence in the stream wins. Example: fields 1 =
                    // -37 then 1 = 0 leave obj.result as RESULT_OK.
                    obj.result = result;
                    // continue jumps straight to the next header and skips the extension handling
                    // below. Without it, a field-1 value that has already been read would also be
                    // passed to AppendExtensionData, which would then try to consume a value the
                    // reader has already moved past.
                    continue;
                }
            }
            // Any field number other than 1 lands here, because the switch has only that one case
            // and no default. The object is created first because the extension data has to be
            // stored on an instance.
            if ((object)obj == null)
            {
                var __typed = new dystopia.protocol.login.RIsRegistered();
                ProtoBuf.ProtoReader.NoteObject(__typed, reader);
                obj = __typed;
            }
            // AppendExtensionData consumes the current unrecognised field, value included, and
            // keeps it with obj as extension data. Fields this reader does not know are preserved
            // rather than dropped, and the reader is left at the next header for the loop to
            // continue.
            reader.AppendExtensionData(obj);
        }
        // Execution reaches this check after the loop ends. obj can still be null here only if the
        // caller passed null and the message contained no fields at all, for example a zero-length
        // message. In that case an empty instance is created and registered, just like the ones
        // made inside the loop.
        if ((object)obj == null)
        {
            var __typed = new dystopia.protocol.login.RIsRegistered();
            ProtoBuf.ProtoReader.NoteObject(__typed, reader);
            obj = __typed;
        }
        // When the caller passed a non-null obj, that same instance comes back, updated in place
        // with whatever fields were read. A caller merging into an existing object therefore sees
        // its own object change, not a copy.
        return obj;
    }
}
