/*
 * Decodes a protocol-buffers RLogin message from a ProtoReader, through one static Read method on
 * the ProtoBufDLL type model. The method loops over field headers until the reader reports that
 * none are left, and sends each field number to its own branch. Field 1 is an int32 that is turned
 * into a PACKETRESULT member through a fixed table of codes. Field 2 is an unsigned 64-bit value
 * stored in useruid, field 3 is an int32 stored in server_time, field 4 is a boolean stored in
 * is_add_newcharacter, and any other field is kept as extension data. The target object is created
 * lazily by whichever field arrives first, or at the end if there were no fields, and each new
 * object is registered with the reader through NoteObject, so the method never returns null.
 */
#pragma warning disable CS1591

#pragma warning disable CS0612

#pragma warning disable CS0618

#pragma warning disable CS1573

#pragma warning disable CS1591

#pragma warning disable CS8981

    public sealed partial class ProtoBufDLL : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Merges the fields found in source into instance and returns the result. The caller may
        /// pass an existing RLogin, whose fields are overwritten only where the stream carries them
        /// and are otherwise left as they were. The caller may also pass null, and then a new
        /// RLogin is created and returned. When instance is non-null, the same object comes back.
        /// </summary>
        private static dystopia.protocol.login.RLogin Read(dystopia.protocol.login.RLogin instance, global::ProtoBuf.ProtoReader source)
        {
            // This local is declared outside the loop and starts at the enum's zero value. It is
            // written only inside the field-1 switch and is stored into instance.result right
            // after that switch. A code the table does not know never reaches that store, because
            // the default branch throws first.
            dystopia.protocol.packetresult.PACKETRESULT packetResult = default(dystopia.protocol.packetresult.PACKETRESULT);
            // Holds the field number returned by the most recent header. The switch below compares
            // it against 1 to 4.
            int fieldNumber;
            // ReadFieldHeader reads the next tag and returns its field number, or 0 when the
            // message or group has ended, which stops the loop. Fields may come in any order and
            // may repeat, and a repeated field simply overwrites the earlier value, so the last
            // one wins. For example, a tag byte 0x08 gives field 1 with a varint, 0x10 gives field
            // 2, and 0x18 gives field 3.
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                // Shared scratch for the raw int32 read in the field-1 and field-3 branches. Field
                // 1 also needs it after its switch, to pass to ThrowEnumException.
                int value;
                switch (fieldNumber)
                {
                    // Field 1 is the result code. Every branch repeats the null check and the
                    // creation step, because any field can be the first one in the stream, and the
                    // object must exist before a value can be stored on it.
                    case 1:
                        // Lazy creation. The object is built only when a field actually needs a
                        // target, so a caller-supplied instance is never replaced.
                        if (instance == null)
                        {
                            dystopia.protocol.login.RLogin rLogin;
                            // NoteObject registers the new object with the reader before any of
                            // its fields are set, so the reader's object tracking sees the same
                            // instance that is then filled in and returned.
                            global::ProtoBuf.ProtoReader.NoteObject(rLogin = new dystopia.protocol.login.RLogin(), source);
                            instance = rLogin;
                        }
                        // The raw wire integer is matched exactly against the table of codes. Each
                        // case only sets the local and breaks, and the single store to
                        // instance.result comes after the switch. For example, a wire value of
                        // -101 selects PASSWORD_NOT_MATCHED. On the wire, a negative int32 like
                        // that is a 10-byte varint, because protocol buffers sign-extends it to 64
                        // bits.
                        switch (value = source.ReadInt32())
                        {
                            // A wire value of 0 maps to RESULT_OK. Since 0 is also the enum's zero
                            // value, this branch leaves packetResult at the same value it started
                            // with.
                            case 0:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.RESULT_OK;
                                break;
                            case -1:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_ERROR;
                                break;
                            case -2:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.VERSION_IS_LOWER;
                                break;
                            case -3:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.GAMEDATA_VERSION_IS_NOT_MATCHED;
                                break;
                            // The codes jump from -3 to -10. A value in that gap, such as -5,
                            // matches no case and falls through to the default branch, which
                            // rejects it rather than storing anything.
                            case -10:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKET_ERROR;
                                break;
                            case -11:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.INVALIDE_PLATFORM_ERROR;
                                break;
                            case -12:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.DB_SELECTION_FAILED;
                                break;
                            case -13:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.COST_NOT_ENOUGH;
                                break;
                            case -14:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.COST_LIMIT_OVER;
                                break;
                            case -15:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.COST_NOT_MATCHED;
                                break;
                            case -16:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.COST_TYPE_NOT_MATCHED;
                                break;
                            case -17:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.NOT_END_TIME;
                                break;
                            case -18:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_STATUS_IS_NOT_NORMAL;
                                break;
                            case -19:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.STATUS_NOT_ENTER;
                                break;
                            case -20:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.ABNORMAL_VALUES;
                                break;
                            case -21:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.REQUESTDATA_NOT_MATCHED;
                                break;
                            case -22:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.DATA_SELECTION_FAILED;
                                break;
                            case -23:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_REWARD_TYPE;
                                break;
                            case -24:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_NOT_MATCHED;
                                break;
                            case -25:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.ITEM_NOT_MATCHED;
                                break;
                            case -26:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.EXPIRE_TIME_OUT;
                                break;
                            case -27:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.EXCEEDING_USE_COUNT;
                                break;
                            case -28:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_LOCKED;
                                break;
                            case -29:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.ITEM_STATUS_IS_EQUIP;
                                break;
                            case -30:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.USE_COUNT_REMAINS;
                                break;
                            case -31:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_LEVEL_IS_NOT_UNLOCKED;
                                break;
                            case -32:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_NOT_MATCHED;
                                break;
                            case -33:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_IS_NOT_MATERIALTYPE;
                                break;
                            case -34:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_NOT_ENOUGH;
                                break;
                            case -35:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_COUNT_DIFFERENT;
                                break;
                            case -36:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.INVENTORY_IS_FULL;
                                break;
                            case -37:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_USER;
                                break;
                            case -38:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.ITEM_DOES_NOT_EXIST;
                                break;
                            // From -100 downward, the codes come in blocks that share a hundreds
                            // value, such as -100 and -101, or -200 and -201. Each block's codes
                            // are matched one by one, never by range.
                            case -100:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.ACCOUNT_INFO_IS_NONE;
                                break;
                            case -101:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PASSWORD_NOT_MATCHED;
                                break;
                            case -200:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.ALEADY_GENERATED_ACCOUNT_ID;
                                break;
                            case -201:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.DUPLICATED_NICKNAME;
                                break;
                            case -300:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.CAN_TAKES_GOLD_OVER;
                                break;
                            case -301:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.STAGE_STATUS_IS_NOT_NORMAL;
                                break;
                            case -302:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.CAN_TAKES_EXP_OVER;
                                break;
                            case -303:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_ENEMY_DROP_ITEM;
                                break;
                            case -304:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.BEFORE_STAGE_NOT_CLEARED;
                                break;
                            case -305:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.ENEMY_DROP_ITEM_LIMIT_OVER;
                                break;
                            // The -400 block covers the training results. As with every other
                            // block, a value such as -403 that is not listed goes to the default
                            // branch.
                            case -400:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_ENTER_TRAINING;
                                break;
                            case -401:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.TRAINING_STATUS_IS_NOT_TRAINING;
                                break;
                            case -402:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_TRAINING_CHARACTER_LEVEL;
                                break;
                            case 500:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.SKILLPOINT_NOT_ENOUGH;
                                break;
                            case -501:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_LEARNED_SKILL;
                                break;
                            case -502:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.ACTIVE_LEVEL_IS_OVER;
                                break;
                            case -503:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.DUPLICATED_LEADING_SKILL;
                                break;
                            case -504:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.NOT_LEARN_LEADINGSKILL;
                                break;
                            case -505:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.SKILL_POINT_NOT_MATCHED;
                                break;
                            case -506:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.SKILL_CATEGORY_NOT_MATCHED;
                                break;
                            case -507:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.SKILL_CHARACTERID_NOT_MATCHED;
                                break;
                            case -600:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.QUEST_STATUS_IS_NOT_STANBY;
                                break;
                            case -700:
                                // Some blocks hold a single code, like -700 here. Any neighbouring
                                // value, such as -701, is not accepted.
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.ITEM_SELL_COUNT_NOT_ENOUGH;
                                break;
                            case -800:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_REINFORCE_ITEM;
                                break;
                            case -801:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_MATERIAL_ITEM;
                                break;
                            case -802:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_ITEM_ISLOCK;
                                break;
                            case -803:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_ITEM_MAXIMUN_REINFORCENUM;
                                break;
                            case -804:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_ITEMCOLUMNTYPE;
                                break;
                            case -900:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.ENTERED_PRESET_IS_NOT_MATCHED;
                                break;
                            case -901:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.TAKEGOLD_IS_UNDER_THAN_KILLINFO;
                                break;
                            case -902:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.TAKEGOLD_IS_OVER_THAN_KILLINFO;
                                break;
                            case -903:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_TAKESEXPSUM_AND_TAKEEXP;
                                break;
                            case -1000:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.LASTE_CLEARDED_STAGE_IS_NOT_UNLOCKED;
                                break;
                            case -1010:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.CLEAR_REWARD_INFO_IS_NONE;
                                break;
                            case -1011:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_TAKED_CLEAR_REWARD;
                                break;
                            case -1110:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_NOT_EMPTY;
                                break;
                            case -1111:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.HAVE_SLOT_IS_EMPTY;
                                break;
                            case -1112:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.HAVE_SLOT_OVER;
                                break;
                            case -1113:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.IS_FIRST_CHARCTER_SLOT;
                                break;
                            case -1120:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_MAX;
                                break;
                            case -1130:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_EMPTY;
                                break;
                            case -1140:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.SELECTED_CHARACTER_CAN_NOT_DELETE;
                                break;
                            case -1141:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_MUST_HAVE_ONE_MORE;
                                break;
                            case -1150:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_REEVALUATE_ITEM;
                                break;
                            case -1160:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.EVOLUTION_ITEM_GRADE_IS_S;
                                break;
                            case -1161:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_IS_NOT_FIVE;
                                break;
                            case -1162:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.EVOLUTION_ID_DOSE_NOT_EXISTS;
                                break;
                            case -1170:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_AVAILABLE_LEVEL;
                                break;
                            case -1171:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_SYNAPSE_EQUIPPED;
                                break;
                            case -1172:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_SYNAPSE_CLEAR;
                                break;
                            case -1173:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_ANOTHER_SYNAPSE_EQUIPPED;
                                break;
                            case -1174:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.NOT_OPEN_SYNAPSE_SLOT;
                                break;
                            case -1175:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.NOT_MATCHED_CATEGORY;
                                break;
                            case -1176:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.NOT_SLOT_OPEN_LEVEL;
                                break;
                            case -1180:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_COUNT_NOT_ENOUGH;
                                break;
                            case -1181:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_ALREADY_MAX_LEVEL;
                                break;
                            case -1190:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_EVOLUTION_LEVEL_IS_MAX;
                                break;
                            case -1191:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_SYNAPSE_MATERIAL;
                                break;
                            case -1200:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.SYNAOSESLOT_PERIOD_LEFT;
                                break;
                            case -1201:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.NOT_SALE_SLOT_ID;
                                break;
                            case -1300:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_FRIEND;
                                break;
                            case -1301:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.FRIEND_REQUESTLIST_MAX;
                                break;
                            case -1302:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_FRIEND_REQUEST;
                                break;
                            case -1303:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.RECIVE_FRIEND_RECEIVELIST_MAX;
                                break;
                            case -1400:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.FRIEND_NOT_HAVE_RECIVELIST;
                                break;
                            case -1401:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.FRIEND_LIST_MAX;
                                break;
                            case -1402:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.ACCEPT_FRIEND_FRIENDLIST_MAX;
                                break;
                            case -1500:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.NOT_FRIENDS;
                                break;
                            case -1600:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.FRIEND_NOT_HAVE_REQUSETLIST;
                                break;
                            case -1700:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.DUPLICATE_ROOM_GUID;
                                break;
                            case -1701:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.ROOM_GUID_NOT_FOUNDED;
                                break;
                            case -1702:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PLAYER_ENTER_INFO_NOT_FOUNDED;
                                break;
                            case -1800:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_MAX_EXTENDED_INVEN;
                                break;
                            case -1900:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_RESEARCH_TIME;
                                break;
                            case -1901:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTER_BEFORE_RESEARCH;
                                break;
                            case -1902:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_REGISTERED_RESEARCH;
                                break;
                            case -2000:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_APPLIED_RESEARCH;
                                break;
                            case -2001:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTERED_RESEARCH;
                                break;
                            case -2100:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.SKIP_BEFORE_RESEARCH;
                                break;
                            case -2200:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_MOSTLATE_RESEARCH;
                                break;
                            case -2300:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.NOT_EQUIP_ITEM;
                                break;
                            case -2400:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.ATTENDANCE_NOT_TIME;
                                break;
                            case -2500:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.ONE_AREA_IS_NOT_ABLE_TO_TRANSFER;
                                break;
                            case -2501:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.IS_NO_DIFFERENCE_OF_ONEAREA;
                                break;
                            case -2502:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_ITEMTYPE;
                                break;
                            case -2503:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_NOT_TRANSFER_MATERIAL;
                                break;
                            case -2504:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_NOT_TOP_GRADE;
                                break;
                            case -2505:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_IS_D_GRADE;
                                break;
                            case -2506:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_IS_NOT_MACHED;
                                break;
                            case -2600:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.RESEND_GIFT;
                                break;
                            case -2700:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_STATUS_ERROR;
                                break;
                            case -2701:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_RESULT_IS_NONE;
                                break;
                            // Matching is by exact value, so the order in which the case labels
                            // are written has no effect on which member is chosen for a given
                            // code.
                            case -2072:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_EXCEPTION;
                                break;
                            case -2073:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_RESULT_ERROR;
                                break;
                            case -2074:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.REQUEST_DATA_IS_NONE;
                                break;
                            case -2800:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_SAFETY_STAGE;
                                break;
                            case -2900:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_INVENTORY_IS_MAX;
                                break;
                            case -2901:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.CASH_IS_MAX;
                                break;
                            case -2902:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.GOLD_IS_MAX;
                                break;
                            case -2903:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.SOCIALPOINT_IS_MAX;
                                break;
                            case -2904:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.TICKE_IS_MAX;
                                break;
                            case -2905:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.MEDAL_IS_MAX;
                                break;
                            case -2906:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.COUPON_IS_MAX;
                                break;
                            case -2907:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.WALLET_IS_MAX;
                                break;
                            case -2908:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.TICKET_IS_MAXIMUM_VALUE;
                                break;
                            case -2909:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_BUY;
                                break;
                            case -2910:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.IS_REWARD_PERIOD_REMAINS;
                                break;
                            case -2911:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.IS_OVER_BUY_LEVEL;
                                break;
                            case -2912:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.IS_OVER_FREE_BUY_COUNT;
                                break;
                            case -2913:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_ORDERID;
                                break;
                            case -2914:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_RECEIPT;
                                break;
                            case -2915:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_COMPLETED_STATUS;
                                break;
                            // The -3000 block runs from -3000 to -3009. A value such as -3010 is
                            // not listed and goes to the default branch.
                            case -3000:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.REQUEST_PARAMETER_IS_NOT_NORMAL;
                                break;
                            case -3001:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.CAN_NOT_REVENGE;
                                break;
                            case -3002:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.DUEL_ENTER_INFO_IS_NONE;
                                break;
                            case -3003:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.DUEL_RESULT_IS_NOT_MATCH_ON_SERVER;
                                break;
                            case -3004:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.DUEL_STATUS_IS_NOT_MATCHED;
                                break;
                            case -3005:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.DUEL_STATUS_IS_NOT_PREPARE;
                                break;
                            case -3006:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.AI_MATCHING_FAIL;
                                break;
                            case -3007:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.REJECTED_DUEL_REVENGE;
                                break;
                            case -3008:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.MATCH_USERINFO_IS_NONE;
                                break;
                            case -3009:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.MATCH_USER_ENTER_INFO_IS_NONE;
                                break;
                            case -3100:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.UNKOWN_REGTYPE;
                                break;
                            case -3101:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_INSERTED_REGID;
                                break;
                            case -3102:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTERED_ID;
                                break;
                            case -3200:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_COMPLETE_TUTORIAL;
                                break;
                            // Any int32 that no case names, for example -4 or 1, reaches this
                            // branch. In protobuf-net, ThrowEnumException throws a ProtoException
                            // that names the enum type and the value, so reading stops here and
                            // instance.result is not changed.
                            default:
                                source.ThrowEnumException(typeof(dystopia.protocol.packetresult.PACKETRESULT), value);
                                break;
                        }
                        // This store is reached only after a listed code matched. If a later
                        // field-1 header appears in the same stream, it overwrites this value.
                        instance.result = packetResult;
                        // Ends the field-1 branch and returns to the loop for the next header.
                        break;
                    // Field 2 carries the user identifier as an unsigned 64-bit value.
                    case 2:
                        if (instance == null)
                        {
                            dystopia.protocol.login.RLogin rLogin2;
                            // Same lazy creation and NoteObject registration as in field 1.
                            // Whichever branch runs first creates the object, and later branches
                            // find it non-null.
                            global::ProtoBuf.ProtoReader.NoteObject(rLogin2 = new dystopia.protocol.login.RLogin(), source);
                            instance = rLogin2;
                        }
                        
                        // The value is stored as read, with no check. A zero, or any other value,
                        // is kept on the object.
                        var useruid = source.ReadUInt64();
                        instance.useruid = useruid;
                        break;
                    // Field 3 carries the server time as a plain int32.
                    case 3:
                        if (instance == null)
                        {
                            dystopia.protocol.login.RLogin rLogin3;
                            global::ProtoBuf.ProtoReader.NoteObject(rLogin3 = new dystopia.protocol.login.RLogin(), source);
                            instance = rLogin3;
                        }
                        // The shared value local is reused here. The int32 is stored into
                        // server_time as it stands, with no conversion, range check or enum
                        // mapping, so negative values are kept too.
                        value = source.ReadInt32();
                        instance.server_time = value;
                        break;
                    // Field 4 carries a flag about adding a new character.
                    case 4:
                        if (instance == null)
                        {
                            dystopia.protocol.login.RLogin rLogin4;
                            global::ProtoBuf.ProtoReader.NoteObject(rLogin4 = new dystopia.protocol.login.RLogin(), source);
                            instance = rLogin4;
                        }

                        // On the wire, a protocol-buffers bool is a varint. A nonzero varint
                        // becomes true and zero becomes false.
                        var isAddNewcharacter = source.ReadBoolean();
                        instance.is_add_newcharacter = isAddNewcharacter;
                        break;
                    // Any field number other than 1 to 4 lands here. The field is not dropped: it
                    // is preserved on the object.
                    default:
                        if (instance == null)
                        {
                            dystopia.protocol.login.RLogin rLogin5;
                            global::ProtoBuf.ProtoReader.NoteObject(rLogin5 = new dystopia.protocol.login.RLogin(), source);
                            instance = rLogin5;
                        }
                        // AppendExtensionData copies the current field's raw bytes into the
                        // object's extension storage, so the field is kept instead of being
                        // skipped. This relies on RLogin supporting protobuf-net extension data.
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            // Holds the object that is returned. It is either the instance filled above or a new
            // empty one.
            dystopia.protocol.login.RLogin rLogin6;
            // After the loop, instance is null only when no instance was passed in and the stream
            // held no fields at all.
            if (instance != null)
            {
                rLogin6 = instance;
            }
            else
            {
                // With a zero-length payload and a null instance, ReadFieldHeader returns 0 at
                // once, no branch runs, and this line creates and registers an RLogin with all
                // fields at their defaults.
                global::ProtoBuf.ProtoReader.NoteObject(rLogin6 = new dystopia.protocol.login.RLogin(), source);
            }
            // The returned object is never null. When the caller passed an instance, it is the
            // same object, updated in place.
            return rLogin6;
        }
    }

#pragma warning restore CS1591

#pragma warning restore CS0612

#pragma warning restore CS0618

#pragma warning restore CS1573

#pragma warning restore CS1591

#pragma warning restore CS8981
