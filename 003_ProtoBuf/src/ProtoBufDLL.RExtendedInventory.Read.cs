public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel
{
    #pragma warning disable 1591, 0612, 3021
    /// <summary>
    /// Merges one RExtendedInventory message from the reader into the given instance, or into a new
    /// one when instance is null, and returns it. Fields are handled in whatever order they appear
    /// on the wire. Field 1 sets result, field 2 merges wallet through the Wallet overload of Read,
    /// and any other field number is kept as extension data. The method never returns null, because
    /// every path that touches the object creates it first.
    /// </summary>
    private static dystopia.protocol.inventory.RExtendedInventory Read(dystopia.protocol.inventory.RExtendedInventory instance, ProtoBuf.ProtoReader source)
    {
        // Holds the last decoded result code between loop passes. It is only copied into
        // instance.result when field 1 is read, so its default value never reaches the object if
        // field 1 is absent. In that case result keeps whatever value the passed-in instance
        // already had.
        dystopia.protocol.packetresult.PACKETRESULT packetResult = default(dystopia.protocol.packetresult.PACKETRESULT);
        // Field number of the header just read, which picks the branch below.
        int num;
        // ReadFieldHeader returns the next field number and returns 0 at the end of the message or
        // of the enclosing sub-item, which ends the loop. Each pass consumes exactly one field, so
        // fields may arrive in any order and any number of times, with later values overwriting or
        // merging into earlier ones.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            // Fields 1 and 2 are the only known fields. The nested checks test 1 first, then 2,
            // and send everything else to the extension branch.
            if (num != 1)
            {
                // Any field number other than 1 or 2 falls through here.
                if (num != 2)
                {
                    // The object is created lazily, only once a field actually arrives. This same
                    // guard is repeated in all three branches and once more after the loop, so
                    // whichever path runs first allocates the single instance and the later ones
                    // reuse it.
                    if (instance == null)
                    {
                        instance = new dystopia.protocol.inventory.RExtendedInventory();
                        // Registers the new object with the reader straight after it is built,
                        // before any of its contents are read. protobuf-net uses this to record
                        // the object for reference tracking, so the call has to stay immediately
                        // after the allocation.
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Unknown fields are not skipped. The reader copies the raw field into the
                    // object's extension storage through the IExtensible interface, so that data
                    // survives a later write of the same object. The cast requires
                    // RExtendedInventory to implement IExtensible.
                    source.AppendExtensionData((ProtoBuf.IExtensible)instance);
                }
                else
                {
                    // Same lazy creation as the other branches. The wallet can only be merged once
                    // the owning object exists.
                    if (instance == null)
                    {
                        instance = new dystopia.protocol.inventory.RExtendedInventory();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // The current wallet, possibly null, is passed into the nested reader so that
                    // its fields merge into the existing object rather than replacing it. If field
                    // 2 appears twice, the second occurrence therefore updates the wallet built by
                    // the first.
                    dystopia.protocol.constant.Wallet subItemImpl = instance.wallet;
                    // Field 2 is a nested message. StartSubItem reads its length or group start
                    // and limits the reader to that sub-message, so the nested loop's
                    // ReadFieldHeader returns 0 at the end of the wallet instead of the end of the
                    // outer message.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    // Calls the Wallet overload of Read in this class, which follows the same
                    // merge pattern on the nested fields and returns either the merged existing
                    // wallet or a newly created one.
                    dystopia.protocol.constant.Wallet wallet = ProtoBufDLL.Read(subItemImpl, source);
                    // Closes the sub-message using the token from StartSubItem and returns the
                    // reader to the outer message. Without this pairing, the outer loop would read
                    // past or short of the wallet's bytes and misread every later field.
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    dystopia.protocol.constant.Wallet wallet2 = wallet;
                    // Only a non-null result replaces the stored wallet. When the nested read
                    // yields null, the previous instance.wallet is left untouched.
                    if (wallet2 != null)
                    {
                        // The assignment also covers the case where the wallet was null before and
                        // the nested read created a new one.
                        instance.wallet = wallet2;
                    }
                }
            }
            else
            {
                // Field 1 branch, with the same lazy creation of the target object before the
                // value is stored.
                if (instance == null)
                {
                    instance = new dystopia.protocol.inventory.RExtendedInventory();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                // The result code travels as a 32-bit integer on the wire, and ReadInt32 decodes
                // it according to the field's wire type. Negative values are expected here, since
                // almost every case below is negative.
                int num2 = source.ReadInt32();
                // Each wire number is matched against an explicit list instead of being cast to
                // the enum, so only listed numbers become PACKETRESULT values. For example, a wire
                // value of -13 follows the -13 case, sets packetResult to COST_NOT_ENOUGH, and
                // then that value is stored in instance.result after the switch.
                switch (num2)
                {
                    // Zero is the only non-error code and maps to RESULT_OK. The remaining cases
                    // map one wire number to one named code each.
                    case 0: packetResult = dystopia.protocol.packetresult.PACKETRESULT.RESULT_OK; break;
                    case -1: packetResult = dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_ERROR; break;
                    case -2: packetResult = dystopia.protocol.packetresult.PACKETRESULT.VERSION_IS_LOWER; break;
                    case -3: packetResult = dystopia.protocol.packetresult.PACKETRESULT.GAMEDATA_VERSION_IS_NOT_MATCHED; break;
                    case -10: packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKET_ERROR; break;
                    case -11: packetResult = dystopia.protocol.packetresult.PACKETRESULT.INVALIDE_PLATFORM_ERROR; break;
                    case -12: packetResult = dystopia.protocol.packetresult.PACKETRESULT.DB_SELECTION_FAILED; break;
                    case -13: packetResult = dystopia.protocol.packetresult.PACKETRESULT.COST_NOT_ENOUGH; break;
                    case -14: packetResult = dystopia.protocol.packetresult.PACKETRESULT.COST_LIMIT_OVER; break;
                    case -15: packetResult = dystopia.protocol.packetresult.PACKETRESULT.COST_NOT_MATCHED; break;
                    case -16: packetResult = dystopia.protocol.packetresult.PACKETRESULT.COST_TYPE_NOT_MATCHED; break;
                    case -17: packetResult = dystopia.protocol.packetresult.PACKETRESULT.NOT_END_TIME; break;
                    case -18: packetResult = dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_STATUS_IS_NOT_NORMAL; break;
                    case -19: packetResult = dystopia.protocol.packetresult.PACKETRESULT.STATUS_NOT_ENTER; break;
                    case -20: packetResult = dystopia.protocol.packetresult.PACKETRESULT.ABNORMAL_VALUES; break;
                    case -21: packetResult = dystopia.protocol.packetresult.PACKETRESULT.REQUESTDATA_NOT_MATCHED; break;
                    case -22: packetResult = dystopia.protocol.packetresult.PACKETRESULT.DATA_SELECTION_FAILED; break;
                    case -23: packetResult = dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_REWARD_TYPE; break;
                    case -24: packetResult = dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_NOT_MATCHED; break;
                    case -25: packetResult = dystopia.protocol.packetresult.PACKETRESULT.ITEM_NOT_MATCHED; break;
                    case -26: packetResult = dystopia.protocol.packetresult.PACKETRESULT.EXPIRE_TIME_OUT; break;
                    case -27: packetResult = dystopia.protocol.packetresult.PACKETRESULT.EXCEEDING_USE_COUNT; break;
                    case -28: packetResult = dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_LOCKED; break;
                    case -29: packetResult = dystopia.protocol.packetresult.PACKETRESULT.ITEM_STATUS_IS_EQUIP; break;
                    case -30: packetResult = dystopia.protocol.packetresult.PACKETRESULT.USE_COUNT_REMAINS; break;
                    case -31: packetResult = dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_LEVEL_IS_NOT_UNLOCKED; break;
                    case -32: packetResult = dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_NOT_MATCHED; break;
                    case -33: packetResult = dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_IS_NOT_MATERIALTYPE; break;
                    case -34: packetResult = dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_NOT_ENOUGH; break;
                    case -35: packetResult = dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_COUNT_DIFFERENT; break;
                    case -36: packetResult = dystopia.protocol.packetresult.PACKETRESULT.INVENTORY_IS_FULL; break;
                    case -37: packetResult = dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_USER; break;
                    case -38: packetResult = dystopia.protocol.packetresult.PACKETRESULT.ITEM_DOES_NOT_EXIST; break;
                    // The account, nickname, stage, training, skill and later groups continue the
                    // same one-to-one pattern. Each block of cases shares a leading range such as
                    // -100, -200 or -300.
                    case -100: packetResult = dystopia.protocol.packetresult.PACKETRESULT.ACCOUNT_INFO_IS_NONE; break;
                    case -101: packetResult = dystopia.protocol.packetresult.PACKETRESULT.PASSWORD_NOT_MATCHED; break;
                    case -200: packetResult = dystopia.protocol.packetresult.PACKETRESULT.ALEADY_GENERATED_ACCOUNT_ID; break;
                    case -201: packetResult = dystopia.protocol.packetresult.PACKETRESULT.DUPLICATED_NICKNAME; break;
                    case -300: packetResult = dystopia.protocol.packetresult.PACKETRESULT.CAN_TAKES_GOLD_OVER; break;
                    case -301: packetResult = dystopia.protocol.packetresult.PACKETRESULT.STAGE_STATUS_IS_NOT_NORMAL; break;
                    case -302: packetResult = dystopia.protocol.packetresult.PACKETRESULT.CAN_TAKES_EXP_OVER; break;
                    case -303: packetResult = dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_ENEMY_DROP_ITEM; break;
                    case -304: packetResult = dystopia.protocol.packetresult.PACKETRESULT.BEFORE_STAGE_NOT_CLEARED; break;
                    case -305: packetResult = dystopia.protocol.packetresult.PACKETRESULT.ENEMY_DROP_ITEM_LIMIT_OVER; break;
                    case -400: packetResult = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_ENTER_TRAINING; break;
                    case -401: packetResult = dystopia.protocol.packetresult.PACKETRESULT.TRAINING_STATUS_IS_NOT_TRAINING; break;
                    case -402: packetResult = dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_TRAINING_CHARACTER_LEVEL; break;
                    // This case matches positive 500 exactly as written. A wire value of -500 is
                    // not listed and therefore reaches the default branch.
                    case 500: packetResult = dystopia.protocol.packetresult.PACKETRESULT.SKILLPOINT_NOT_ENOUGH; break;
                    case -501: packetResult = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_LEARNED_SKILL; break;
                    case -502: packetResult = dystopia.protocol.packetresult.PACKETRESULT.ACTIVE_LEVEL_IS_OVER; break;
                    case -503: packetResult = dystopia.protocol.packetresult.PACKETRESULT.DUPLICATED_LEADING_SKILL; break;
                    case -504: packetResult = dystopia.protocol.packetresult.PACKETRESULT.NOT_LEARN_LEADINGSKILL; break;
                    case -505: packetResult = dystopia.protocol.packetresult.PACKETRESULT.SKILL_POINT_NOT_MATCHED; break;
                    case -506: packetResult = dystopia.protocol.packetresult.PACKETRESULT.SKILL_CATEGORY_NOT_MATCHED; break;
                    case -507: packetResult = dystopia.protocol.packetresult.PACKETRESULT.SKILL_CHARACTERID_NOT_MATCHED; break;
                    case -600: packetResult = dystopia.protocol.packetresult.PACKETRESULT.QUEST_STATUS_IS_NOT_STANBY; break;
                    case -700: packetResult = dystopia.protocol.packetresult.PACKETRESULT.ITEM_SELL_COUNT_NOT_ENOUGH; break;
                    case -800: packetResult = dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_REINFORCE_ITEM; break;
                    case -801: packetResult = dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_MATERIAL_ITEM; break;
                    case -802: packetResult = dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_ITEM_ISLOCK; break;
                    case -803: packetResult = dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_ITEM_MAXIMUN_REINFORCENUM; break;
                    case -804: packetResult = dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_ITEMCOLUMNTYPE; break;
                    case -900: packetResult = dystopia.protocol.packetresult.PACKETRESULT.ENTERED_PRESET_IS_NOT_MATCHED; break;
                    case -901: packetResult = dystopia.protocol.packetresult.PACKETRESULT.TAKEGOLD_IS_UNDER_THAN_KILLINFO; break;
                    case -902: packetResult = dystopia.protocol.packetresult.PACKETRESULT.TAKEGOLD_IS_OVER_THAN_KILLINFO; break;
                    case -903: packetResult = dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_TAKESEXPSUM_AND_TAKEEXP; break;
                    case -1000: packetResult = dystopia.protocol.packetresult.PACKETRESULT.LASTE_CLEARDED_STAGE_IS_NOT_UNLOCKED; break;
                    case -1010: packetResult = dystopia.protocol.packetresult.PACKETRESULT.CLEAR_REWARD_INFO_IS_NONE; break;
                    case -1011: packetResult = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_TAKED_CLEAR_REWARD; break;
                    case -1110: packetResult = dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_NOT_EMPTY; break;
                    case -1111: packetResult = dystopia.protocol.packetresult.PACKETRESULT.HAVE_SLOT_IS_EMPTY; break;
                    case -1112: packetResult = dystopia.protocol.packetresult.PACKETRESULT.HAVE_SLOT_OVER; break;
                    case -1113: packetResult = dystopia.protocol.packetresult.PACKETRESULT.IS_FIRST_CHARCTER_SLOT; break;
                    case -1120: packetResult = dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_MAX; break;
                    case -1130: packetResult = dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_EMPTY; break;
                    case -1140: packetResult = dystopia.protocol.packetresult.PACKETRESULT.SELECTED_CHARACTER_CAN_NOT_DELETE; break;
                    case -1141: packetResult = dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_MUST_HAVE_ONE_MORE; break;
                    case -1150: packetResult = dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_REEVALUATE_ITEM; break;
                    case -1160: packetResult = dystopia.protocol.packetresult.PACKETRESULT.EVOLUTION_ITEM_GRADE_IS_S; break;
                    case -1161: packetResult = dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_IS_NOT_FIVE; break;
                    case -1162: packetResult = dystopia.protocol.packetresult.PACKETRESULT.EVOLUTION_ID_DOSE_NOT_EXISTS; break;
                    case -1170: packetResult = dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_AVAILABLE_LEVEL; break;
                    case -1171: packetResult = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_SYNAPSE_EQUIPPED; break;
                    case -1172: packetResult = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_SYNAPSE_CLEAR; break;
                    case -1173: packetResult = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_ANOTHER_SYNAPSE_EQUIPPED; break;
                    case -1174: packetResult = dystopia.protocol.packetresult.PACKETRESULT.NOT_OPEN_SYNAPSE_SLOT; break;
                    case -1175: packetResult = dystopia.protocol.packetresult.PACKETRESULT.NOT_MATCHED_CATEGORY; break;
                    case -1176: packetResult = dystopia.protocol.packetresult.PACKETRESULT.NOT_SLOT_OPEN_LEVEL; break;
                    case -1180: packetResult = dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_COUNT_NOT_ENOUGH; break;
                    case -1181: packetResult = dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_ALREADY_MAX_LEVEL; break;
                    case -1190: packetResult = dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_EVOLUTION_LEVEL_IS_MAX; break;
                    case -1191: packetResult = dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_SYNAPSE_MATERIAL; break;
                    case -1200: packetResult = dystopia.protocol.packetresult.PACKETRESULT.SYNAOSESLOT_PERIOD_LEFT; break;
                    case -1201: packetResult = dystopia.protocol.packetresult.PACKETRESULT.NOT_SALE_SLOT_ID; break;
                    case -1300: packetResult = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_FRIEND; break;
                    case -1301: packetResult = dystopia.protocol.packetresult.PACKETRESULT.FRIEND_REQUESTLIST_MAX; break;
                    case -1302: packetResult = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_FRIEND_REQUEST; break;
                    case -1303: packetResult = dystopia.protocol.packetresult.PACKETRESULT.RECIVE_FRIEND_RECEIVELIST_MAX; break;
                    case -1400: packetResult = dystopia.protocol.packetresult.PACKETRESULT.FRIEND_NOT_HAVE_RECIVELIST; break;
                    case -1401: packetResult = dystopia.protocol.packetresult.PACKETRESULT.FRIEND_LIST_MAX; break;
                    case -1402: packetResult = dystopia.protocol.packetresult.PACKETRESULT.ACCEPT_FRIEND_FRIENDLIST_MAX; break;
                    case -1500: packetResult = dystopia.protocol.packetresult.PACKETRESULT.NOT_FRIENDS; break;
                    case -1600: packetResult = dystopia.protocol.packetresult.PACKETRESULT.FRIEND_NOT_HAVE_REQUSETLIST; break;
                    case -1700: packetResult = dystopia.protocol.packetresult.PACKETRESULT.DUPLICATE_ROOM_GUID; break;
                    case -1701: packetResult = dystopia.protocol.packetresult.PACKETRESULT.ROOM_GUID_NOT_FOUNDED; break;
                    case -1702: packetResult = dystopia.protocol.packetresult.PACKETRESULT.PLAYER_ENTER_INFO_NOT_FOUNDED; break;
                    case -1800: packetResult = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_MAX_EXTENDED_INVEN; break;
                    case -1900: packetResult = dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_RESEARCH_TIME; break;
                    case -1901: packetResult = dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTER_BEFORE_RESEARCH; break;
                    case -1902: packetResult = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_REGISTERED_RESEARCH; break;
                    case -2000: packetResult = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_APPLIED_RESEARCH; break;
                    case -2001: packetResult = dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTERED_RESEARCH; break;
                    case -2100: packetResult = dystopia.protocol.packetresult.PACKETRESULT.SKIP_BEFORE_RESEARCH; break;
                    case -2200: packetResult = dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_MOSTLATE_RESEARCH; break;
                    case -2300: packetResult = dystopia.protocol.packetresult.PACKETRESULT.NOT_EQUIP_ITEM; break;
                    case -2400: packetResult = dystopia.protocol.packetresult.PACKETRESULT.ATTENDANCE_NOT_TIME; break;
                    case -2500: packetResult = dystopia.protocol.packetresult.PACKETRESULT.ONE_AREA_IS_NOT_ABLE_TO_TRANSFER; break;
                    case -2501: packetResult = dystopia.protocol.packetresult.PACKETRESULT.IS_NO_DIFFERENCE_OF_ONEAREA; break;
                    case -2502: packetResult = dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_ITEMTYPE; break;
                    case -2503: packetResult = dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_NOT_TRANSFER_MATERIAL; break;
                    case -2504: packetResult = dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_NOT_TOP_GRADE; break;
                    case -2505: packetResult = dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_IS_D_GRADE; break;
                    case -2506: packetResult = dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_IS_NOT_MACHED; break;
                    case -2600: packetResult = dystopia.protocol.packetresult.PACKETRESULT.RESEND_GIFT; break;
                    case -2700: packetResult = dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_STATUS_ERROR; break;
                    case -2701: packetResult = dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_RESULT_IS_NONE; break;
                    // These three cases match -2072, -2073 and -2074 exactly as written, which lie
                    // between the -2000 and -2100 groups in numeric terms. They are placed among
                    // the -2700 cases in source order only.
                    case -2072: packetResult = dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_EXCEPTION; break;
                    case -2073: packetResult = dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_RESULT_ERROR; break;
                    case -2074: packetResult = dystopia.protocol.packetresult.PACKETRESULT.REQUEST_DATA_IS_NONE; break;
                    case -2800: packetResult = dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_SAFETY_STAGE; break;
                    case -2900: packetResult = dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_INVENTORY_IS_MAX; break;
                    case -2901: packetResult = dystopia.protocol.packetresult.PACKETRESULT.CASH_IS_MAX; break;
                    case -2902: packetResult = dystopia.protocol.packetresult.PACKETRESULT.GOLD_IS_MAX; break;
                    case -2903: packetResult = dystopia.protocol.packetresult.PACKETRESULT.SOCIALPOINT_IS_MAX; break;
                    case -2904: packetResult = dystopia.protocol.packetresult.PACKETRESULT.TICKE_IS_MAX; break;
                    case -2905: packetResult = dystopia.protocol.packetresult.PACKETRESULT.MEDAL_IS_MAX; break;
                    case -2906: packetResult = dystopia.protocol.packetresult.PACKETRESULT.COUPON_IS_MAX; break;
                    case -2907: packetResult = dystopia.protocol.packetresult.PACKETRESULT.WALLET_IS_MAX; break;
                    case -2908: packetResult = dystopia.protocol.packetresult.PACKETRESULT.TICKET_IS_MAXIMUM_VALUE; break;
                    case -2909: packetResult = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_BUY; break;
                    case -2910: packetResult = dystopia.protocol.packetresult.PACKETRESULT.IS_REWARD_PERIOD_REMAINS; break;
                    case -2911: packetResult = dystopia.protocol.packetresult.PACKETRESULT.IS_OVER_BUY_LEVEL; break;
                    case -2912: packetResult = dystopia.protocol.packetresult.PACKETRESULT.IS_OVER_FREE_BUY_COUNT; break;
                    case -2913: packetResult = dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_ORDERID; break;
                    case -2914: packetResult = dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_RECEIPT; break;
                    case -2915: packetResult = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_COMPLETED_STATUS; break;
                    case -3000: packetResult = dystopia.protocol.packetresult.PACKETRESULT.REQUEST_PARAMETER_IS_NOT_NORMAL; break;
                    case -3001: packetResult = dystopia.protocol.packetresult.PACKETRESULT.CAN_NOT_REVENGE; break;
                    case -3002: packetResult = dystopia.protocol.packetresult.PACKETRESULT.DUEL_ENTER_INFO_IS_NONE; break;
                    case -3003: packetResult = dystopia.protocol.packetresult.PACKETRESULT.DUEL_RESULT_IS_NOT_MATCH_ON_SERVER; break;
                    case -3004: packetResult = dystopia.protocol.packetresult.PACKETRESULT.DUEL_STATUS_IS_NOT_MATCHED; break;
                    case -3005: packetResult = dystopia.protocol.packetresult.PACKETRESULT.DUEL_STATUS_IS_NOT_PREPARE; break;
                    case -3006: packetResult = dystopia.protocol.packetresult.PACKETRESULT.AI_MATCHING_FAIL; break;
                    case -3007: packetResult = dystopia.protocol.packetresult.PACKETRESULT.REJECTED_DUEL_REVENGE; break;
                    case -3008: packetResult = dystopia.protocol.packetresult.PACKETRESULT.MATCH_USERINFO_IS_NONE; break;
                    case -3009: packetResult = dystopia.protocol.packetresult.PACKETRESULT.MATCH_USER_ENTER_INFO_IS_NONE; break;
                    case -3100: packetResult = dystopia.protocol.packetresult.PACKETRESULT.UNKOWN_REGTYPE; break;
                    case -3101: packetResult = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_INSERTED_REGID; break;
                    case -3102: packetResult = dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTERED_ID; break;
                    case -3200: packetResult = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_COMPLETE_TUTORIAL; break;
                    // Any number not listed above, for example -39 or 1, reaches this branch, and
                    // decoding of the whole message stops here.
                    default:
                        // Raises a protobuf-net exception naming the PACKETRESULT type and the
                        // unmatched value. Because the call throws, the break and the assignment
                        // after the switch are not reached for an unknown code, so instance.result
                        // is never set to a stale or default value by that field.
                        source.ThrowEnumException(typeof(dystopia.protocol.packetresult.PACKETRESULT), num2);
                        break;
                }
                // Stores the decoded code on every occurrence of field 1. If the field appears
                // twice, the last occurrence wins because each pass overwrites the property.
                instance.result = packetResult;
            }
        }
        // Handles an empty message, or an empty sub-item when this type is nested. The loop body
        // never ran, so no branch created the object, and it is created here so that callers
        // always receive a non-null instance.
        if (instance == null)
        {
            // The same registration as in the branches, so an object created for an empty message
            // is tracked in the same way as one created while reading a field.
            instance = new dystopia.protocol.inventory.RExtendedInventory();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        // Returns either the caller's instance, now updated in place, or the newly created object.
        // Callers such as the nested-read pattern for wallet rely on this return value instead of
        // assuming the passed-in reference was used.
        return instance;
    }
    #pragma warning restore 1591, 0612, 3021
}
