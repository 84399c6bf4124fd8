/*
 * Decodes a protobuf-encoded RFriendRequest by hand. One static Read walks the field headers from
 * a protobuf-net ProtoReader and decodes field 1 as a signed integer. It maps that integer through
 * a fixed table of exact values onto the PACKETRESULT enum and stores it in the message's result
 * member. Every other field number is kept as extension data rather than interpreted. The target
 * message is created and registered with the reader only when one is first needed, so a caller can
 * pass an existing instance to merge into, or null to get a fresh one.
 */
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Reads one message body from the reader's current position and returns the populated
    /// instance, never null. If message is non-null, its result is overwritten only when field 1 is
    /// present, and unknown fields are appended to whatever extension data it already holds.
    /// Nothing else on an existing instance is reset. An unmapped result code throws out of this
    /// method, leaving a caller-supplied instance partly updated with any fields read before it.
    /// </summary>
    private static dystopia.protocol.friend.RFriendRequest Read(dystopia.protocol.friend.RFriendRequest message, ProtoBuf.ProtoReader reader){
        // Declared outside the loop but never read stale: every path through the inner switch
        // either assigns it or throws. So the value stored into message.result always comes from
        // the field-1 occurrence just read.
        dystopia.protocol.packetresult.PACKETRESULT resultCode = default(dystopia.protocol.packetresult.PACKETRESULT);
        // Holds the number from the most recent field header; the wire type that ReadFieldHeader
        // also consumes stays inside the reader and drives ReadInt32 and AppendExtensionData
        // below.
        int fieldNumber;
        
        // ReadFieldHeader returns 0 once the message's data is exhausted, which ends the loop.
        // Fields are handled in whatever order they appear on the wire, not sorted by number. The
        // while has no braces, so its whole body is the switch that follows.
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber) {
                // Field 1 carries the result code. If it occurs more than once, each occurrence
                // overwrites the last, so the final one on the wire wins, as protobuf specifies
                // for a non-repeated scalar field.
                case 1: {
                    // The same create-if-null block appears in each branch and after the loop, so
                    // the instance exists before the first assignment to it. It is created at most
                    // once, because after the first creation message is no longer null.
                    if (object.ReferenceEquals(message, null)) {
                        dystopia.protocol.friend.RFriendRequest created = new dystopia.protocol.friend.RFriendRequest();
                        // Registers the newly built object with the reader straight after
                        // construction, before any more data is consumed, which is how
                        // protobuf-net records each object it materializes during a read.
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    // Reads the field value as a signed 32-bit integer, interpreting it according
                    // to the wire type carried in the header just read. A code such as -1302
                    // therefore arrives as the negative number itself, ready for the exact-value
                    // switch below.
                    int rawValue = reader.ReadInt32();
                    // Converts by matching exact values instead of casting, so only the listed
                    // integers can produce an enum member. For example, a field-1 value of 0 sets
                    // result to RESULT_OK, -37 sets UNKNOWN_USER, and -1302 sets
                    // ALREADY_FRIEND_REQUEST. Any integer without its own label reaches the
                    // default branch and throws.
                    switch (rawValue) {
                        // Zero is the single value that yields RESULT_OK. Every other label below
                        // maps to a member named for some failure or limit.
                        case 0: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_OK;
                            break;
                        }
                        // Labels -1 through -3 are contiguous. After them the table jumps to -10,
                        // so a wire value from -4 to -9 has no label, reaches default and aborts
                        // the read.
                        case -1: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_ERROR;
                            break;
                        }
                        case -2: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.VERSION_IS_LOWER;
                            break;
                        }
                        case -3: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.GAMEDATA_VERSION_IS_NOT_MATCHED;
                            break;
                        }
                        // The block from -10 to -38 is contiguous, with each step of one mapping
                        // to a different member. For instance, -13 gives COST_NOT_ENOUGH and -36
                        // gives INVENTORY_IS_FULL.
                        case -10: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.PACKET_ERROR;
                            break;
                        }
                        case -11: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.INVALIDE_PLATFORM_ERROR;
                            break;
                        }
                        case -12: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.DB_SELECTION_FAILED;
                            break;
                        }
                        case -13: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.COST_NOT_ENOUGH;
                            break;
                        }
                        case -14: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.COST_LIMIT_OVER;
                            break;
                        }
                        case -15: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.COST_NOT_MATCHED;
                            break;
                        }
                        case -16: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.COST_TYPE_NOT_MATCHED;
                            break;
                        }
                        case -17: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_END_TIME;
                            break;
                        }
                        case -18: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_STATUS_IS_NOT_NORMAL;
                            break;
                        }
                        case -19: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.STATUS_NOT_ENTER;
                            break;
                        }
                        case -20: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.ABNORMAL_VALUES;
                            break;
                        }
                        case -21: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.REQUESTDATA_NOT_MATCHED;
                            break;
                        }
                        case -22: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.DATA_SELECTION_FAILED;
                            break;
                        }
                        case -23: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_REWARD_TYPE;
                            break;
                        }
                        case -24: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_NOT_MATCHED;
                            break;
                        }
                        case -25: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_NOT_MATCHED;
                            break;
                        }
                        case -26: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.EXPIRE_TIME_OUT;
                            break;
                        }
                        case -27: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.EXCEEDING_USE_COUNT;
                            break;
                        }
                        case -28: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_LOCKED;
                            break;
                        }
                        case -29: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_STATUS_IS_EQUIP;
                            break;
                        }
                        case -30: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.USE_COUNT_REMAINS;
                            break;
                        }
                        case -31: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_LEVEL_IS_NOT_UNLOCKED;
                            break;
                        }
                        case -32: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_NOT_MATCHED;
                            break;
                        }
                        case -33: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_IS_NOT_MATERIALTYPE;
                            break;
                        }
                        case -34: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_NOT_ENOUGH;
                            break;
                        }
                        case -35: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_COUNT_DIFFERENT;
                            break;
                        }
                        case -36: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.INVENTORY_IS_FULL;
                            break;
                        }
                        case -37: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_USER;
                            break;
                        }
                        case -38: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_DOES_NOT_EXIST;
                            break;
                        }
                        // After -38 the next label is -100, so any value from -39 to -99 is
                        // unmapped and throws. From here on the labels come in small clusters
                        // spaced by hundreds or tens, such as -100 and -101, then -200 and -201.
                        case -100: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.ACCOUNT_INFO_IS_NONE;
                            break;
                        }
                        case -101: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.PASSWORD_NOT_MATCHED;
                            break;
                        }
                        case -200: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.ALEADY_GENERATED_ACCOUNT_ID;
                            break;
                        }
                        case -201: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.DUPLICATED_NICKNAME;
                            break;
                        }
                        // The four-digit-apart clusters continue: -300 to -305 is one contiguous
                        // run. A value like -306 matches nothing and reaches default.
                        case -300: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.CAN_TAKES_GOLD_OVER;
                            break;
                        }
                        case -301: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.STAGE_STATUS_IS_NOT_NORMAL;
                            break;
                        }
                        case -302: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.CAN_TAKES_EXP_OVER;
                            break;
                        }
                        case -303: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_ENEMY_DROP_ITEM;
                            break;
                        }
                        case -304: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.BEFORE_STAGE_NOT_CLEARED;
                            break;
                        }
                        case -305: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.ENEMY_DROP_ITEM_LIMIT_OVER;
                            break;
                        }
                        // -400 to -402 form another short run. The values between -305 and -400
                        // are absent from the table.
                        case -400: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_ENTER_TRAINING;
                            break;
                        }
                        case -401: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.TRAINING_STATUS_IS_NOT_TRAINING;
                            break;
                        }
                        case -402: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_TRAINING_CHARACTER_LEVEL;
                            break;
                        }
                        case 500: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.SKILLPOINT_NOT_ENOUGH;
                            break;
                        }
                        case -501: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_LEARNED_SKILL;
                            break;
                        }
                        case -502: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.ACTIVE_LEVEL_IS_OVER;
                            break;
                        }
                        case -503: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.DUPLICATED_LEADING_SKILL;
                            break;
                        }
                        case -504: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_LEARN_LEADINGSKILL;
                            break;
                        }
                        case -505: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.SKILL_POINT_NOT_MATCHED;
                            break;
                        }
                        case -506: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.SKILL_CATEGORY_NOT_MATCHED;
                            break;
                        }
                        case -507: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.SKILL_CHARACTERID_NOT_MATCHED;
                            break;
                        }
                        // Single-value clusters such as -600, -700 and -2300 each map exactly one
                        // code. Their neighbours, for example -601 or -699, are not accepted.
                        case -600: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.QUEST_STATUS_IS_NOT_STANBY;
                            break;
                        }
                        case -700: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_SELL_COUNT_NOT_ENOUGH;
                            break;
                        }
                        // -800 to -804 map five consecutive codes; -805 is not labelled and would
                        // throw.
                        case -800: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_REINFORCE_ITEM;
                            break;
                        }
                        case -801: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_MATERIAL_ITEM;
                            break;
                        }
                        case -802: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_ITEM_ISLOCK;
                            break;
                        }
                        case -803: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_ITEM_MAXIMUN_REINFORCENUM;
                            break;
                        }
                        case -804: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_ITEMCOLUMNTYPE;
                            break;
                        }
                        // -900 to -903 are contiguous. For example, a wire value of -902 sets
                        // result to TAKEGOLD_IS_OVER_THAN_KILLINFO.
                        case -900: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.ENTERED_PRESET_IS_NOT_MATCHED;
                            break;
                        }
                        case -901: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.TAKEGOLD_IS_UNDER_THAN_KILLINFO;
                            break;
                        }
                        case -902: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.TAKEGOLD_IS_OVER_THAN_KILLINFO;
                            break;
                        }
                        case -903: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_TAKESEXPSUM_AND_TAKEEXP;
                            break;
                        }
                        // From -1000 the clusters are spaced by tens as well as hundreds: -1000,
                        // then -1010 and -1011, then -1110 to -1113, -1120, -1130 and so on. Each
                        // gap between them, for example -1001 to -1009, is unmapped.
                        case -1000: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.LASTE_CLEARDED_STAGE_IS_NOT_UNLOCKED;
                            break;
                        }
                        case -1010: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.CLEAR_REWARD_INFO_IS_NONE;
                            break;
                        }
                        case -1011: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_TAKED_CLEAR_REWARD;
                            break;
                        }
                        case -1110: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_NOT_EMPTY;
                            break;
                        }
                        case -1111: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.HAVE_SLOT_IS_EMPTY;
                            break;
                        }
                        case -1112: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.HAVE_SLOT_OVER;
                            break;
                        }
                        case -1113: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.IS_FIRST_CHARCTER_SLOT;
                            break;
                        }
                        case -1120: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_MAX;
                            break;
                        }
                        case -1130: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_EMPTY;
                            break;
                        }
                        case -1140: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.SELECTED_CHARACTER_CAN_NOT_DELETE;
                            break;
                        }
                        case -1141: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_MUST_HAVE_ONE_MORE;
                            break;
                        }
                        case -1150: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_REEVALUATE_ITEM;
                            break;
                        }
                        case -1160: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.EVOLUTION_ITEM_GRADE_IS_S;
                            break;
                        }
                        case -1161: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_IS_NOT_FIVE;
                            break;
                        }
                        case -1162: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.EVOLUTION_ID_DOSE_NOT_EXISTS;
                            break;
                        }
                        // -1170 to -1176 is the longest consecutive run in this part of the table,
                        // seven values. -1177 and -1179 both fall through to default.
                        case -1170: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_AVAILABLE_LEVEL;
                            break;
                        }
                        case -1171: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_SYNAPSE_EQUIPPED;
                            break;
                        }
                        case -1172: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_SYNAPSE_CLEAR;
                            break;
                        }
                        case -1173: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_ANOTHER_SYNAPSE_EQUIPPED;
                            break;
                        }
                        case -1174: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_OPEN_SYNAPSE_SLOT;
                            break;
                        }
                        case -1175: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_MATCHED_CATEGORY;
                            break;
                        }
                        case -1176: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_SLOT_OPEN_LEVEL;
                            break;
                        }
                        case -1180: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_COUNT_NOT_ENOUGH;
                            break;
                        }
                        case -1181: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_ALREADY_MAX_LEVEL;
                            break;
                        }
                        case -1190: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_EVOLUTION_LEVEL_IS_MAX;
                            break;
                        }
                        case -1191: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_SYNAPSE_MATERIAL;
                            break;
                        }
                        case -1200: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.SYNAOSESLOT_PERIOD_LEFT;
                            break;
                        }
                        case -1201: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_SALE_SLOT_ID;
                            break;
                        }
                        // The codes from -1300 to -1600 map to members whose names mention
                        // friends. -1300 to -1303, -1400 to -1402, -1500 and -1600 are labelled. A
                        // value such as -1350 or -1403 is not, and stops the read with an
                        // exception.
                        case -1300: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_FRIEND;
                            break;
                        }
                        case -1301: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.FRIEND_REQUESTLIST_MAX;
                            break;
                        }
                        case -1302: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_FRIEND_REQUEST;
                            break;
                        }
                        case -1303: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.RECIVE_FRIEND_RECEIVELIST_MAX;
                            break;
                        }
                        case -1400: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.FRIEND_NOT_HAVE_RECIVELIST;
                            break;
                        }
                        case -1401: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.FRIEND_LIST_MAX;
                            break;
                        }
                        case -1402: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.ACCEPT_FRIEND_FRIENDLIST_MAX;
                            break;
                        }
                        case -1500: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_FRIENDS;
                            break;
                        }
                        case -1600: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.FRIEND_NOT_HAVE_REQUSETLIST;
                            break;
                        }
                        // -1700 to -1702 map to members named for room and player-enter lookups.
                        // The value -1703 is unmapped.
                        case -1700: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.DUPLICATE_ROOM_GUID;
                            break;
                        }
                        case -1701: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.ROOM_GUID_NOT_FOUNDED;
                            break;
                        }
                        case -1702: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.PLAYER_ENTER_INFO_NOT_FOUNDED;
                            break;
                        }
                        case -1800: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_MAX_EXTENDED_INVEN;
                            break;
                        }
                        // -1900 to -1902 and -2000 to -2001 are two separate runs. For example,
                        // -1950 or -2002 would reach default.
                        case -1900: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_RESEARCH_TIME;
                            break;
                        }
                        case -1901: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTER_BEFORE_RESEARCH;
                            break;
                        }
                        case -1902: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_REGISTERED_RESEARCH;
                            break;
                        }
                        case -2000: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_APPLIED_RESEARCH;
                            break;
                        }
                        case -2001: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTERED_RESEARCH;
                            break;
                        }
                        case -2100: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.SKIP_BEFORE_RESEARCH;
                            break;
                        }
                        case -2200: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_MOSTLATE_RESEARCH;
                            break;
                        }
                        case -2300: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_EQUIP_ITEM;
                            break;
                        }
                        case -2400: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.ATTENDANCE_NOT_TIME;
                            break;
                        }
                        // -2500 to -2506 form a seven-value run. For instance, -2504 sets result
                        // to ITEM_IS_NOT_TOP_GRADE.
                        case -2500: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.ONE_AREA_IS_NOT_ABLE_TO_TRANSFER;
                            break;
                        }
                        case -2501: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.IS_NO_DIFFERENCE_OF_ONEAREA;
                            break;
                        }
                        case -2502: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_ITEMTYPE;
                            break;
                        }
                        case -2503: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_NOT_TRANSFER_MATERIAL;
                            break;
                        }
                        case -2504: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_NOT_TOP_GRADE;
                            break;
                        }
                        case -2505: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_IS_D_GRADE;
                            break;
                        }
                        case -2506: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_IS_NOT_MACHED;
                            break;
                        }
                        case -2600: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.RESEND_GIFT;
                            break;
                        }
                        case -2700: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_STATUS_ERROR;
                            break;
                        }
                        case -2701: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_RESULT_IS_NONE;
                            break;
                        }
                        case -2072: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_EXCEPTION;
                            break;
                        }
                        case -2073: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_RESULT_ERROR;
                            break;
                        }
                        case -2074: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.REQUEST_DATA_IS_NONE;
                            break;
                        }
                        case -2800: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_SAFETY_STAGE;
                            break;
                        }
                        // -2900 to -2915 is the longest contiguous block in the table, sixteen
                        // values. For example, -2902 sets GOLD_IS_MAX and -2913 sets
                        // UNKNOW_ORDERID.
                        case -2900: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_INVENTORY_IS_MAX;
                            break;
                        }
                        case -2901: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.CASH_IS_MAX;
                            break;
                        }
                        case -2902: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.GOLD_IS_MAX;
                            break;
                        }
                        case -2903: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.SOCIALPOINT_IS_MAX;
                            break;
                        }
                        case -2904: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.TICKE_IS_MAX;
                            break;
                        }
                        case -2905: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.MEDAL_IS_MAX;
                            break;
                        }
                        case -2906: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.COUPON_IS_MAX;
                            break;
                        }
                        case -2907: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.WALLET_IS_MAX;
                            break;
                        }
                        case -2908: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.TICKET_IS_MAXIMUM_VALUE;
                            break;
                        }
                        case -2909: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_BUY;
                            break;
                        }
                        case -2910: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.IS_REWARD_PERIOD_REMAINS;
                            break;
                        }
                        case -2911: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.IS_OVER_BUY_LEVEL;
                            break;
                        }
                        case -2912: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.IS_OVER_FREE_BUY_COUNT;
                            break;
                        }
                        case -2913: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_ORDERID;
                            break;
                        }
                        case -2914: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_RECEIPT;
                            break;
                        }
                        case -2915: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_COMPLETED_STATUS;
                            break;
                        }
                        // -3000 to -3009 form a ten-value run; -3010 is not labelled.
                        case -3000: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.REQUEST_PARAMETER_IS_NOT_NORMAL;
                            break;
                        }
                        case -3001: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.CAN_NOT_REVENGE;
                            break;
                        }
                        case -3002: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.DUEL_ENTER_INFO_IS_NONE;
                            break;
                        }
                        case -3003: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.DUEL_RESULT_IS_NOT_MATCH_ON_SERVER;
                            break;
                        }
                        case -3004: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.DUEL_STATUS_IS_NOT_MATCHED;
                            break;
                        }
                        case -3005: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.DUEL_STATUS_IS_NOT_PREPARE;
                            break;
                        }
                        case -3006: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.AI_MATCHING_FAIL;
                            break;
                        }
                        case -3007: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.REJECTED_DUEL_REVENGE;
                            break;
                        }
                        case -3008: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.MATCH_USERINFO_IS_NONE;
                            break;
                        }
                        case -3009: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.MATCH_USER_ENTER_INFO_IS_NONE;
                            break;
                        }
                        case -3100: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.UNKOWN_REGTYPE;
                            break;
                        }
                        case -3101: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_INSERTED_REGID;
                            break;
                        }
                        case -3102: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTERED_ID;
                            break;
                        }
                        // -3200 is the lowest labelled value. Anything below it, and any positive
                        // value without a label of its own, ends up in default.
                        case -3200: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_COMPLETE_TUTORIAL;
                            break;
                        }
                        // Reached for every integer not listed above. ThrowEnumException raises
                        // protobuf-net's exception naming the PACKETRESULT type and the offending
                        // value, so the read stops and no assignment to message.result happens for
                        // this field. The break after it exists because C# does not allow control
                        // to fall out of a case section.
                        default: {
                            reader.ThrowEnumException(typeof(dystopia.protocol.packetresult.PACKETRESULT), rawValue);
                            break;
                        }
                    }
                    // Stored once, after the mapping, so a single assignment covers every labelled
                    // value. Because default throws first, only a value the table recognised ever
                    // reaches here.
                    message.result = resultCode;
                    break;
                }
                // Every field number other than 1 lands here. Like field 1, it creates the message
                // if needed, because the extension data must be attached to an instance.
                default: {
                    if (object.ReferenceEquals(message, null)) {
                        dystopia.protocol.friend.RFriendRequest created = new dystopia.protocol.friend.RFriendRequest();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    // AppendExtensionData takes an IExtensible, so RFriendRequest implements it.
                    // The raw bytes of this unrecognised field are added to the message's
                    // extension store instead of being skipped, so they remain available when the
                    // message is serialized again. A field number that repeats is appended again,
                    // not replaced.
                    reader.AppendExtensionData(message);
                    break;
                }
            }
        // Covers input that had no fields at all: with a zero-length payload the loop exits at
        // once, and if the caller passed null, message is still null. Creating it here guarantees
        // a non-null return; its result keeps whatever the constructor gave it.
        if (object.ReferenceEquals(message, null)) {
            dystopia.protocol.friend.RFriendRequest created = new dystopia.protocol.friend.RFriendRequest();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            message = created;
        }
        // Returns the caller's instance after mutating it in place, or the one created above.
        // Either way, it is the same object that was registered with the reader.
        return message;
    }
}
