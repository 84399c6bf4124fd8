/*
 * Decodes one RRetryGoldenStage message from a protobuf-net ProtoReader, one field at a time. It
 * returns the caller's object, or a new one created on first need. Field 1 is read as an integer
 * and mapped through an explicit table onto a PACKETRESULT member. Field 2 is a nested Wallet
 * message read between StartSubItem and EndSubItem. Field 3 is the retry count, and any other
 * field number is kept as extension data. The reader's position, the nested-item tokens and the
 * single instance reference are the state that every branch shares, so each step must finish its
 * field before the loop asks for the next header.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
#region Designer generated code

using pbc = global::ProtoBuf.Meta;

public sealed partial class ProtoBufDLL : pbc::TypeModel {
    /// <summary>
    /// Merges fields from the stream into the given object, which may be null, and returns it. When
    /// instance is null, the object is built by whichever field arrives first, or after the loop if
    /// no field arrives. A later occurrence of a scalar field overwrites an earlier one, so the
    /// last value on the wire wins. The return value is never null.
    /// </summary>
    private static global::dystopia.protocol.stage.RRetryGoldenStage Read(global::dystopia.protocol.stage.RRetryGoldenStage instance, global::ProtoBuf.ProtoReader source) {
        // Holds the number of the field whose header was just read; the loop and the switch both
        // test it.
        int fieldNumber;
        // ReadFieldHeader gives a positive field number for each field and zero once the message
        // or the current sub-item is used up, which ends the loop. For example, a stream holding
        // field 3 and then nothing yields 3 and then 0, so the body runs once.
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            // Picks the decoding for each field number. Numbers 1 to 3 are known fields; every
            // other number goes to the default branch and is stored rather than discarded.
            switch (fieldNumber) {
                case 1:
                    // The same lazy creation opens every branch, so the object exists before any
                    // value is written into it, whatever field comes first.
                    if (instance == null) {
                        instance = new global::dystopia.protocol.stage.RRetryGoldenStage();
                        // Registers the new object with the reader right after it is built and
                        // before any of its fields are read, following the same pattern used for
                        // every creation in this method.
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Reads the raw integer of the result field; it may be negative, because most
                    // codes below are negative. The value is converted by the switch below rather
                    // than by a cast, so a number outside the table never reaches instance.result.
                    int value = source.ReadInt32();
                    // Maps each accepted wire number to one PACKETRESULT member. The order of the
                    // case labels does not matter to C#, and a number matches at most one label.
                    switch(value) {
                        // Any number not listed here, for example 7 or -39, goes to
                        // ThrowEnumException, which reports the PACKETRESULT type and the
                        // offending value. The read is aborted instead of storing an undefined
                        // enum value.
                        default: source.ThrowEnumException(typeof(global::dystopia.protocol.packetresult.PACKETRESULT), value); break;
                        // Zero stores RESULT_OK. Each other label stores a code; a value seen a
                        // second time in the same message simply overwrites result again.
                        case 0: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_OK;
                            break;
                        }
                        // Values -1 through -3 form the first small run. For example, a wire value
                        // of -2 stores VERSION_IS_LOWER.
                        case -1: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_ERROR;
                            break;
                        }
                        case -2: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.VERSION_IS_LOWER;
                            break;
                        }
                        case -3: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.GAMEDATA_VERSION_IS_NOT_MATCHED;
                            break;
                        }
                        // From -10 through -38 every integer has a label, so there is no gap in
                        // this run. For example, -13 lands on COST_NOT_ENOUGH and -36 on
                        // INVENTORY_IS_FULL. Numbers -4 through -9 are not listed and fall to the
                        // default branch.
                        case -10: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.PACKET_ERROR;
                            break;
                        }
                        case -11: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.INVALIDE_PLATFORM_ERROR;
                            break;
                        }
                        case -12: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.DB_SELECTION_FAILED;
                            break;
                        }
                        case -13: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.COST_NOT_ENOUGH;
                            break;
                        }
                        case -14: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.COST_LIMIT_OVER;
                            break;
                        }
                        case -15: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.COST_NOT_MATCHED;
                            break;
                        }
                        case -16: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.COST_TYPE_NOT_MATCHED;
                            break;
                        }
                        case -17: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_END_TIME;
                            break;
                        }
                        case -18: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_STATUS_IS_NOT_NORMAL;
                            break;
                        }
                        case -19: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.STATUS_NOT_ENTER;
                            break;
                        }
                        case -20: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.ABNORMAL_VALUES;
                            break;
                        }
                        case -21: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.REQUESTDATA_NOT_MATCHED;
                            break;
                        }
                        case -22: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.DATA_SELECTION_FAILED;
                            break;
                        }
                        case -23: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_REWARD_TYPE;
                            break;
                        }
                        case -24: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_NOT_MATCHED;
                            break;
                        }
                        case -25: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_NOT_MATCHED;
                            break;
                        }
                        case -26: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.EXPIRE_TIME_OUT;
                            break;
                        }
                        case -27: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.EXCEEDING_USE_COUNT;
                            break;
                        }
                        case -28: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_LOCKED;
                            break;
                        }
                        case -29: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_STATUS_IS_EQUIP;
                            break;
                        }
                        case -30: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.USE_COUNT_REMAINS;
                            break;
                        }
                        case -31: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_LEVEL_IS_NOT_UNLOCKED;
                            break;
                        }
                        case -32: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_NOT_MATCHED;
                            break;
                        }
                        case -33: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_IS_NOT_MATERIALTYPE;
                            break;
                        }
                        case -34: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_NOT_ENOUGH;
                            break;
                        }
                        case -35: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_COUNT_DIFFERENT;
                            break;
                        }
                        case -36: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.INVENTORY_IS_FULL;
                            break;
                        }
                        case -37: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_USER;
                            break;
                        }
                        case -38: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_DOES_NOT_EXIST;
                            break;
                        }
                        // The codes then jump to blocks spaced about a hundred apart. Here -100
                        // and -101 form one pair; numbers between -39 and -99 have no label and
                        // throw.
                        case -100: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.ACCOUNT_INFO_IS_NONE;
                            break;
                        }
                        case -101: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.PASSWORD_NOT_MATCHED;
                            break;
                        }
                        // The -200 block has two members. For example, -201 stores
                        // DUPLICATED_NICKNAME.
                        case -200: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.ALEADY_GENERATED_ACCOUNT_ID;
                            break;
                        }
                        case -201: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.DUPLICATED_NICKNAME;
                            break;
                        }
                        // The -300 block runs from -300 through -305 with no gaps. For example,
                        // -304 stores BEFORE_STAGE_NOT_CLEARED.
                        case -300: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.CAN_TAKES_GOLD_OVER;
                            break;
                        }
                        case -301: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.STAGE_STATUS_IS_NOT_NORMAL;
                            break;
                        }
                        case -302: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.CAN_TAKES_EXP_OVER;
                            break;
                        }
                        case -303: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_ENEMY_DROP_ITEM;
                            break;
                        }
                        case -304: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.BEFORE_STAGE_NOT_CLEARED;
                            break;
                        }
                        case -305: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.ENEMY_DROP_ITEM_LIMIT_OVER;
                            break;
                        }
                        // The -400 block holds -400, -401 and -402. A value such as -403 matches
                        // nothing and reaches the exception branch.
                        case -400: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_ENTER_TRAINING;
                            break;
                        }
                        case -401: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.TRAINING_STATUS_IS_NOT_TRAINING;
                            break;
                        }
                        case -402: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_TRAINING_CHARACTER_LEVEL;
                            break;
                        }
                        case 500: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.SKILLPOINT_NOT_ENOUGH;
                            break;
                        }
                        // Labels -501 through -507 are contiguous. For example, -503 stores
                        // DUPLICATED_LEADING_SKILL.
                        case -501: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_LEARNED_SKILL;
                            break;
                        }
                        case -502: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.ACTIVE_LEVEL_IS_OVER;
                            break;
                        }
                        case -503: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.DUPLICATED_LEADING_SKILL;
                            break;
                        }
                        case -504: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_LEARN_LEADINGSKILL;
                            break;
                        }
                        case -505: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.SKILL_POINT_NOT_MATCHED;
                            break;
                        }
                        case -506: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.SKILL_CATEGORY_NOT_MATCHED;
                            break;
                        }
                        case -507: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.SKILL_CHARACTERID_NOT_MATCHED;
                            break;
                        }
                        // Single-entry blocks follow: -600, then -700, each mapped to exactly one
                        // member.
                        case -600: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.QUEST_STATUS_IS_NOT_STANBY;
                            break;
                        }
                        case -700: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_SELL_COUNT_NOT_ENOUGH;
                            break;
                        }
                        // The -800 block runs from -800 to -804. For example, -802 stores
                        // REINFORCE_ITEM_ISLOCK.
                        case -800: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_REINFORCE_ITEM;
                            break;
                        }
                        case -801: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_MATERIAL_ITEM;
                            break;
                        }
                        case -802: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_ITEM_ISLOCK;
                            break;
                        }
                        case -803: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_ITEM_MAXIMUN_REINFORCENUM;
                            break;
                        }
                        case -804: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_ITEMCOLUMNTYPE;
                            break;
                        }
                        // The -900 block covers -900 through -903. For example, -902 stores
                        // TAKEGOLD_IS_OVER_THAN_KILLINFO.
                        case -900: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.ENTERED_PRESET_IS_NOT_MATCHED;
                            break;
                        }
                        case -901: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.TAKEGOLD_IS_UNDER_THAN_KILLINFO;
                            break;
                        }
                        case -902: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.TAKEGOLD_IS_OVER_THAN_KILLINFO;
                            break;
                        }
                        case -903: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_TAKESEXPSUM_AND_TAKEEXP;
                            break;
                        }
                        // Past -1000 the blocks are spaced by tens as well as hundreds. -1000
                        // stands alone, and -1010 and -1011 form the next pair.
                        case -1000: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.LASTE_CLEARDED_STAGE_IS_NOT_UNLOCKED;
                            break;
                        }
                        case -1010: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.CLEAR_REWARD_INFO_IS_NONE;
                            break;
                        }
                        case -1011: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_TAKED_CLEAR_REWARD;
                            break;
                        }
                        // Labels -1110 through -1113 are contiguous, followed by single labels at
                        // -1120 and -1130. For example, -1112 stores HAVE_SLOT_OVER.
                        case -1110: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_NOT_EMPTY;
                            break;
                        }
                        case -1111: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.HAVE_SLOT_IS_EMPTY;
                            break;
                        }
                        case -1112: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.HAVE_SLOT_OVER;
                            break;
                        }
                        case -1113: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.IS_FIRST_CHARCTER_SLOT;
                            break;
                        }
                        case -1120: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_MAX;
                            break;
                        }
                        case -1130: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_EMPTY;
                            break;
                        }
                        // -1140 and -1141 form a pair, and -1150 stands alone. A value such as
                        // -1142 has no label and throws.
                        case -1140: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.SELECTED_CHARACTER_CAN_NOT_DELETE;
                            break;
                        }
                        case -1141: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_MUST_HAVE_ONE_MORE;
                            break;
                        }
                        case -1150: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_REEVALUATE_ITEM;
                            break;
                        }
                        // -1160 through -1162 are contiguous. For example, -1161 stores
                        // REINFORCE_IS_NOT_FIVE.
                        case -1160: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.EVOLUTION_ITEM_GRADE_IS_S;
                            break;
                        }
                        case -1161: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_IS_NOT_FIVE;
                            break;
                        }
                        case -1162: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.EVOLUTION_ID_DOSE_NOT_EXISTS;
                            break;
                        }
                        // -1170 through -1176 form a run of seven. For example, -1174 stores
                        // NOT_OPEN_SYNAPSE_SLOT.
                        case -1170: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_AVAILABLE_LEVEL;
                            break;
                        }
                        case -1171: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_SYNAPSE_EQUIPPED;
                            break;
                        }
                        case -1172: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_SYNAPSE_CLEAR;
                            break;
                        }
                        case -1173: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_ANOTHER_SYNAPSE_EQUIPPED;
                            break;
                        }
                        case -1174: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_OPEN_SYNAPSE_SLOT;
                            break;
                        }
                        case -1175: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_MATCHED_CATEGORY;
                            break;
                        }
                        case -1176: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_SLOT_OPEN_LEVEL;
                            break;
                        }
                        // Pairs follow at -1180/-1181, -1190/-1191 and -1200/-1201. For example,
                        // -1191 stores UNKNOW_SYNAPSE_MATERIAL.
                        case -1180: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_COUNT_NOT_ENOUGH;
                            break;
                        }
                        case -1181: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_ALREADY_MAX_LEVEL;
                            break;
                        }
                        case -1190: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_EVOLUTION_LEVEL_IS_MAX;
                            break;
                        }
                        case -1191: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_SYNAPSE_MATERIAL;
                            break;
                        }
                        case -1200: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.SYNAOSESLOT_PERIOD_LEFT;
                            break;
                        }
                        case -1201: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_SALE_SLOT_ID;
                            break;
                        }
                        // -1300 through -1303 are contiguous, then -1400 through -1402. For
                        // example, -1401 stores FRIEND_LIST_MAX.
                        case -1300: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_FRIEND;
                            break;
                        }
                        case -1301: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.FRIEND_REQUESTLIST_MAX;
                            break;
                        }
                        case -1302: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_FRIEND_REQUEST;
                            break;
                        }
                        case -1303: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.RECIVE_FRIEND_RECEIVELIST_MAX;
                            break;
                        }
                        case -1400: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.FRIEND_NOT_HAVE_RECIVELIST;
                            break;
                        }
                        case -1401: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.FRIEND_LIST_MAX;
                            break;
                        }
                        case -1402: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.ACCEPT_FRIEND_FRIENDLIST_MAX;
                            break;
                        }
                        // Single labels at -1500 and -1600, then -1700 through -1702 as a run. For
                        // example, -1701 stores ROOM_GUID_NOT_FOUNDED.
                        case -1500: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_FRIENDS;
                            break;
                        }
                        case -1600: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.FRIEND_NOT_HAVE_REQUSETLIST;
                            break;
                        }
                        case -1700: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.DUPLICATE_ROOM_GUID;
                            break;
                        }
                        case -1701: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.ROOM_GUID_NOT_FOUNDED;
                            break;
                        }
                        case -1702: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.PLAYER_ENTER_INFO_NOT_FOUNDED;
                            break;
                        }
                        // -1800 stands alone; -1900 through -1902 are contiguous. For example,
                        // -1902 stores ALREADY_REGISTERED_RESEARCH.
                        case -1800: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_MAX_EXTENDED_INVEN;
                            break;
                        }
                        case -1900: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_RESEARCH_TIME;
                            break;
                        }
                        case -1901: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTER_BEFORE_RESEARCH;
                            break;
                        }
                        case -1902: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_REGISTERED_RESEARCH;
                            break;
                        }
                        // -2000 and -2001 pair up, and single labels follow at -2100, -2200, -2300
                        // and -2400.
                        case -2000: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_APPLIED_RESEARCH;
                            break;
                        }
                        case -2001: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTERED_RESEARCH;
                            break;
                        }
                        case -2100: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.SKIP_BEFORE_RESEARCH;
                            break;
                        }
                        case -2200: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_MOSTLATE_RESEARCH;
                            break;
                        }
                        case -2300: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_EQUIP_ITEM;
                            break;
                        }
                        case -2400: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.ATTENDANCE_NOT_TIME;
                            break;
                        }
                        // -2500 through -2506 form a run of seven. For example, -2504 stores
                        // ITEM_IS_NOT_TOP_GRADE and -2505 stores MATERIAL_ITEM_IS_D_GRADE.
                        case -2500: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.ONE_AREA_IS_NOT_ABLE_TO_TRANSFER;
                            break;
                        }
                        case -2501: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.IS_NO_DIFFERENCE_OF_ONEAREA;
                            break;
                        }
                        case -2502: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_ITEMTYPE;
                            break;
                        }
                        case -2503: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_NOT_TRANSFER_MATERIAL;
                            break;
                        }
                        case -2504: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_NOT_TOP_GRADE;
                            break;
                        }
                        case -2505: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_IS_D_GRADE;
                            break;
                        }
                        case -2506: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_IS_NOT_MACHED;
                            break;
                        }
                        // -2600 maps alone to RESEND_GIFT.
                        case -2600: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.RESEND_GIFT;
                            break;
                        }
                        case -2700: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_STATUS_ERROR;
                            break;
                        }
                        case -2701: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_RESULT_IS_NONE;
                            break;
                        }
                        case -2072: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_EXCEPTION;
                            break;
                        }
                        case -2073: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_RESULT_ERROR;
                            break;
                        }
                        case -2074: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.REQUEST_DATA_IS_NONE;
                            break;
                        }
                        // -2800 stands alone, then -2900 through -2915 form the longest run after
                        // the first one. For example, -2902 stores GOLD_IS_MAX and -2913 stores
                        // UNKNOW_ORDERID.
                        case -2800: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_SAFETY_STAGE;
                            break;
                        }
                        case -2900: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_INVENTORY_IS_MAX;
                            break;
                        }
                        case -2901: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.CASH_IS_MAX;
                            break;
                        }
                        case -2902: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.GOLD_IS_MAX;
                            break;
                        }
                        case -2903: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.SOCIALPOINT_IS_MAX;
                            break;
                        }
                        case -2904: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.TICKE_IS_MAX;
                            break;
                        }
                        case -2905: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.MEDAL_IS_MAX;
                            break;
                        }
                        case -2906: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.COUPON_IS_MAX;
                            break;
                        }
                        case -2907: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.WALLET_IS_MAX;
                            break;
                        }
                        case -2908: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.TICKET_IS_MAXIMUM_VALUE;
                            break;
                        }
                        case -2909: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_BUY;
                            break;
                        }
                        case -2910: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.IS_REWARD_PERIOD_REMAINS;
                            break;
                        }
                        case -2911: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.IS_OVER_BUY_LEVEL;
                            break;
                        }
                        case -2912: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.IS_OVER_FREE_BUY_COUNT;
                            break;
                        }
                        case -2913: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_ORDERID;
                            break;
                        }
                        case -2914: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_RECEIPT;
                            break;
                        }
                        case -2915: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_COMPLETED_STATUS;
                            break;
                        }
                        // -3000 through -3009 are contiguous. For example, -3006 stores
                        // AI_MATCHING_FAIL.
                        case -3000: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.REQUEST_PARAMETER_IS_NOT_NORMAL;
                            break;
                        }
                        case -3001: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.CAN_NOT_REVENGE;
                            break;
                        }
                        case -3002: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.DUEL_ENTER_INFO_IS_NONE;
                            break;
                        }
                        case -3003: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.DUEL_RESULT_IS_NOT_MATCH_ON_SERVER;
                            break;
                        }
                        case -3004: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.DUEL_STATUS_IS_NOT_MATCHED;
                            break;
                        }
                        case -3005: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.DUEL_STATUS_IS_NOT_PREPARE;
                            break;
                        }
                        case -3006: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.AI_MATCHING_FAIL;
                            break;
                        }
                        case -3007: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.REJECTED_DUEL_REVENGE;
                            break;
                        }
                        case -3008: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.MATCH_USERINFO_IS_NONE;
                            break;
                        }
                        case -3009: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.MATCH_USER_ENTER_INFO_IS_NONE;
                            break;
                        }
                        // -3100 through -3102 form the next run. For example, -3101 stores
                        // ALREADY_INSERTED_REGID.
                        case -3100: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.UNKOWN_REGTYPE;
                            break;
                        }
                        case -3101: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_INSERTED_REGID;
                            break;
                        }
                        case -3102: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTERED_ID;
                            break;
                        }
                        // -3200 is the lowest label. Anything below it, for example -3201, reaches
                        // the exception branch.
                        case -3200: {
                            instance.result = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_COMPLETE_TUTORIAL;
                            break;
                        }
                    }
                    // Leaves the outer field switch. The breaks inside the result table only exit
                    // the inner switch, so without this one control would fall into case 2, which
                    // C# rejects.
                    break;
                // Field 2 carries a nested Wallet message rather than a scalar.
                case 2:
                    // Same lazy creation as the other branches, so a message whose first field is
                    // the wallet still gets an object to hold it.
                    if (instance == null) {
                        instance = new global::dystopia.protocol.stage.RRetryGoldenStage();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // StartSubItem opens the nested message and returns a token that marks its
                    // scope. That token must be handed back to EndSubItem once the nested read is
                    // done.
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    // Passes the current wallet, which is null the first time, to the Wallet
                    // overload of Read in this class. A second occurrence of field 2 is therefore
                    // read against the wallet left by the first rather than starting from nothing.
                    global::dystopia.protocol.constant.Wallet wallet = Read(instance.wallet, source);
                    // Closes the nested scope with the same token, so the loop's next
                    // ReadFieldHeader reads RRetryGoldenStage headers again rather than stopping
                    // at the end of the wallet. Skipping this call or passing a different token
                    // would desynchronise the outer loop.
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    // Only a non-null result replaces the stored wallet, so a null from the nested
                    // read never clears a wallet already set.
                    if (wallet != null) {
                        instance.wallet = wallet;
                    }
                    break;
                // Field 3 is a plain integer with no conversion table.
                case 3:
                    if (instance == null) {
                        instance = new global::dystopia.protocol.stage.RRetryGoldenStage();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Any int32 is accepted, including zero and negatives. If the field appears
                    // twice, the later value replaces the earlier one.
                    instance.retry_count = source.ReadInt32();
                    break;
                // Any other field number, such as 4 or 99, lands here.
                default:
                    if (instance == null) {
                        instance = new global::dystopia.protocol.stage.RRetryGoldenStage();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // AppendExtensionData copies the unread field into the object's extension
                    // storage. Unknown fields are thus kept with the object instead of being
                    // skipped, and the loop moves on to the next header.
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // Reached when the stream holds no fields at all, for example an empty sub-item. A new
        // object is still built and registered, so callers never receive null.
        if (instance == null) {
            instance = new global::dystopia.protocol.stage.RRetryGoldenStage();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        // Returns either the object the caller passed in, now updated, or the one created in this
        // call.
        return instance;
    }
}

#endregion
