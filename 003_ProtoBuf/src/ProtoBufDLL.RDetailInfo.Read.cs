/*
 * Reads one RDetailInfo message from a protobuf-net ProtoReader by looping over field headers
 * until the reader reports the end of the current message. Field 1 carries a signed integer that
 * an explicit table turns into a PACKETRESULT value, which is stored as the result. Field 2 is a
 * repeated nested message; each element is read by the Character overload of Read inside its own
 * sub-item and appended to the character list. Any other field number is kept as extension data on
 * the instance rather than dropped. The instance is created lazily on the first field and
 * registered with the reader, and one is also created at the end for empty input, so every normal
 * return hands back a non-null object.
 */
#pragma warning disable CS1591, CS0612, CS3021
using ProtoBuf;
    public sealed partial class ProtoBufDLL : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Merges fields into instance when the caller passes one, and otherwise builds a new
        /// RDetailInfo. The returned reference is the caller's own object unless null was passed
        /// in. source must be positioned at the first field of this message, for example just after
        /// StartSubItem when this message is nested inside another.
        /// </summary>
        private static dystopia.protocol.friend.RDetailInfo Read(dystopia.protocol.friend.RDetailInfo instance, ProtoReader source)
        {
            // Holds the translated enum value between the table lookup and the store into
            // instance.result. Because it is a local, a message with no field 1 leaves
            // instance.result as it was on the passed-in instance instead of resetting it.
            dystopia.protocol.packetresult.PACKETRESULT result = default;
            // Field number of the header just read; it selects the case below and is 0 or less
            // only when the loop is about to stop.
            int num;
            // ReadFieldHeader returns the next field number, or 0 once the current message or
            // sub-item has no bytes left, which ends the loop. One pass handles one field-1 value,
            // one run of consecutive field-2 elements, or one unknown field.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                // Cases for known field numbers end with continue, so they skip the extension-data
                // step after the switch; any other number falls out of the switch to that step.
                switch (num)
                    {
                        // Field 1: the result code. The explicit table below decides which
                        // PACKETRESULT each wire integer becomes, so the mapping goes by member
                        // name and does not depend on the enum's own underlying numbers.
                        case 1: {
                        // The instance is created only when the first field arrives, and
                        // NoteObject registers it with the reader straight away, before any value
                        // is read, so protobuf-net's reference tracking knows about the object.
                        // The same guard repeats in every branch because any field may be the
                        // first one.
                        if (instance == null) { instance = new dystopia.protocol.friend.RDetailInfo(); ProtoReader.NoteObject((object)instance, source); }
                        // ReadInt32 decodes according to the wire type recorded in the header, so
                        // a negative code such as -13 comes back as -13.
                        int value = source.ReadInt32();
                        // Each listed integer selects one named member; for example -13 selects
                        // COST_NOT_ENOUGH and -1300 selects ALREADY_FRIEND. A new code has to be
                        // added here by hand, or it reaches the default branch.
                        switch (value)
                        {
                            // Wire value 0 is the only entry that selects RESULT_OK.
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
                            // The table is sparse: after -38 the next entry is -100, so a value in
                            // the gap such as -50 has no case and goes to default.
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
                            // An integer missing from the table is not coerced to a member:
                            // ThrowEnumException raises a protobuf-net error naming the enum type
                            // and the value. For -39 the read therefore fails before
                            // instance.result is assigned.
                            default: source.ThrowEnumException(typeof (dystopia.protocol.packetresult.PACKETRESULT), value); break;
                        }
                        // A repeated field 1 overwrites the earlier value, so the last occurrence
                        // in the stream wins, as protobuf rules require for scalar fields.
                        instance.result = result;
                        // Restarts the header loop and bypasses AppendExtensionData, which is only
                        // meant for field numbers that have no case.
                        continue;
                    }
                    // Field 2: a repeated Character message. Consecutive elements with the same
                    // number are read in the inner loop rather than one per pass of the outer
                    // loop.
                    case 2:
                        // Same lazy creation and registration as for field 1, needed when the
                        // character list is the first field in the stream.
                        if (instance == null) { instance = new dystopia.protocol.friend.RDetailInfo(); ProtoReader.NoteObject((object)instance, source); }
                        // When the instance already has a character list, elements are appended to
                        // it, so reading into a prefilled instance extends that list instead of
                        // replacing it.
                        var list = instance.character ?? new global::System.Collections.Generic.List<dystopia.protocol.character.Character>();
                        // Saves the current field number, 2 here, so the inner loop can recognise
                        // further elements of the same field.
                        var fieldNumber = source.FieldNumber;
                        // A do-while loop is used because the outer loop has already consumed the
                        // first element's header, so the body must run at least once before any
                        // new header is checked.
                        do
                        {
                            // StartSubItem limits the reader to this element's length-delimited
                            // bytes, so the nested Read sees the element's end as ReadFieldHeader
                            // returning 0. The token records where the enclosing message resumes.
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            // The Character overload of Read is given null instead of an existing
                            // Character to merge into.
                            var item = Read((dystopia.protocol.character.Character) null, source);
                            // EndSubItem must be paired with the token from StartSubItem before
                            // anything else is read. It restores the enclosing message's limit;
                            // without it the reader would stay confined to the element's bytes.
                            ProtoReader.EndSubItem(token, source);
                            // Elements keep the order in which they appear in the stream.
                            list.Add(item);
                        } while (source.TryReadFieldHeader(fieldNumber));
                        // Like field 1, skips the extension-data step.
                        continue;
                }
                // Reached only for field numbers without a case. An instance is made here as well,
                // because the extension data needs an object to be stored on.
                if (instance == null) { instance = new dystopia.protocol.friend.RDetailInfo(); ProtoReader.NoteObject((object)instance, source); }
                // The unknown field is kept in the instance's IExtensible storage instead of being
                // skipped, so protobuf-net can write it back out when the object is serialized
                // again.
                source.AppendExtensionData((IExtensible) instance);
            }
            // For an empty message, where ReadFieldHeader returns 0 at once and no instance was
            // passed in, this creates and registers a fresh RDetailInfo, so the method does not
            // return null.
            if (instance == null) { instance = new dystopia.protocol.friend.RDetailInfo(); ProtoReader.NoteObject((object)instance, source); }
            return instance;
        }
    }

#pragma warning restore CS1591, CS0612, CS3021
