#pragma warning disable CS1591, CS0612, CS3021, IDE1006
#region Designer generated code

using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using dystopia.protocol.packetresult;

public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes fields in ascending field-number order 1, 2, 3, 4, 5, then the extension data, so the
    /// output follows the canonical protobuf field order. obj must be non-null: GetType is called
    /// on it before anything else, and a null reference throws NullReferenceException there, before
    /// any byte is written.
    /// </summary>
    private static void Write(dystopia.protocol.stage.RResultTraining obj, ProtoWriter writer)
    {
        // The check is an exact type comparison, not an is-test, so an instance of any class
        // derived from RResultTraining is rejected through ThrowUnexpectedSubtype. This method
        // only knows the fields listed here and would otherwise write a subtype as if it were the
        // base type. Nothing has reached the writer when this throws.
        if (obj.GetType() != typeof(dystopia.protocol.stage.RResultTraining)) ThrowUnexpectedSubtype(typeof(dystopia.protocol.stage.RResultTraining), obj.GetType());
        // The enum is read once into a local, so the switch and the enum exception in the default
        // branch both see the same value.
        dystopia.protocol.packetresult.PACKETRESULT val_result = obj.result;
        // The result header is written unconditionally, even for RESULT_OK, so field 1 is present
        // in every message this method produces. For field 1 with varint wire type the header is
        // the single byte 0x08, computed as (1 << 3) | 0.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        PACKETRESULT _result = val_result;
        // Each enum member is mapped to an explicit wire integer instead of casting the enum, so
        // the numbers on the wire are fixed by this table alone. Changing one changes the
        // protocol, and any reader must map the same integer back to the same member. Two members
        // mapped to the same integer could not be told apart after reading.
        switch (_result)
        {
            // Success encodes as 0, the shortest possible varint, so an OK result costs two bytes
            // in total: 0x08 0x00.
            case PACKETRESULT.RESULT_OK:
                ProtoWriter.WriteInt32((int) 0, writer);
                break;
            // Negative values are written as int32 varints, which protobuf sign-extends to 64
            // bits. So -1 becomes ten bytes, 0xFF nine times and then 0x01, eleven bytes with the
            // header. Each negative code in this table takes the same ten-byte body, whatever its
            // magnitude.
            case PACKETRESULT.UNKNOWN_ERROR:
                ProtoWriter.WriteInt32((int) -1, writer);
                break;
            case PACKETRESULT.VERSION_IS_LOWER:
                ProtoWriter.WriteInt32((int) -2, writer);
                break;
            case PACKETRESULT.GAMEDATA_VERSION_IS_NOT_MATCHED:
                ProtoWriter.WriteInt32((int) -3, writer);
                break;
            case PACKETRESULT.PACKET_ERROR:
                ProtoWriter.WriteInt32((int) -10, writer);
                break;
            case PACKETRESULT.INVALIDE_PLATFORM_ERROR:
                ProtoWriter.WriteInt32((int) -11, writer);
                break;
            case PACKETRESULT.DB_SELECTION_FAILED:
                ProtoWriter.WriteInt32((int) -12, writer);
                break;
            case PACKETRESULT.COST_NOT_ENOUGH:
                ProtoWriter.WriteInt32((int) -13, writer);
                break;
            case PACKETRESULT.COST_LIMIT_OVER:
                ProtoWriter.WriteInt32((int) -14, writer);
                break;
            case PACKETRESULT.COST_NOT_MATCHED:
                ProtoWriter.WriteInt32((int) -15, writer);
                break;
            case PACKETRESULT.COST_TYPE_NOT_MATCHED:
                ProtoWriter.WriteInt32((int) -16, writer);
                break;
            case PACKETRESULT.NOT_END_TIME:
                ProtoWriter.WriteInt32((int) -17, writer);
                break;
            case PACKETRESULT.CHARACTER_STATUS_IS_NOT_NORMAL:
                ProtoWriter.WriteInt32((int) -18, writer);
                break;
            case PACKETRESULT.STATUS_NOT_ENTER:
                ProtoWriter.WriteInt32((int) -19, writer);
                break;
            case PACKETRESULT.ABNORMAL_VALUES:
                ProtoWriter.WriteInt32((int) -20, writer);
                break;
            case PACKETRESULT.REQUESTDATA_NOT_MATCHED:
                ProtoWriter.WriteInt32((int) -21, writer);
                break;
            case PACKETRESULT.DATA_SELECTION_FAILED:
                ProtoWriter.WriteInt32((int) -22, writer);
                break;
            case PACKETRESULT.UNKNOWN_REWARD_TYPE:
                ProtoWriter.WriteInt32((int) -23, writer);
                break;
            case PACKETRESULT.CHARACTER_NOT_MATCHED:
                ProtoWriter.WriteInt32((int) -24, writer);
                break;
            case PACKETRESULT.ITEM_NOT_MATCHED:
                ProtoWriter.WriteInt32((int) -25, writer);
                break;
            case PACKETRESULT.EXPIRE_TIME_OUT:
                ProtoWriter.WriteInt32((int) -26, writer);
                break;
            case PACKETRESULT.EXCEEDING_USE_COUNT:
                ProtoWriter.WriteInt32((int) -27, writer);
                break;
            case PACKETRESULT.ITEM_IS_LOCKED:
                ProtoWriter.WriteInt32((int) -28, writer);
                break;
            case PACKETRESULT.ITEM_STATUS_IS_EQUIP:
                ProtoWriter.WriteInt32((int) -29, writer);
                break;
            case PACKETRESULT.USE_COUNT_REMAINS:
                ProtoWriter.WriteInt32((int) -30, writer);
                break;
            case PACKETRESULT.CHARACTER_LEVEL_IS_NOT_UNLOCKED:
                ProtoWriter.WriteInt32((int) -31, writer);
                break;
            case PACKETRESULT.SYNAPSE_NOT_MATCHED:
                ProtoWriter.WriteInt32((int) -32, writer);
                break;
            case PACKETRESULT.MATERIAL_IS_NOT_MATERIALTYPE:
                ProtoWriter.WriteInt32((int) -33, writer);
                break;
            case PACKETRESULT.MATERIAL_ITEM_NOT_ENOUGH:
                ProtoWriter.WriteInt32((int) -34, writer);
                break;
            case PACKETRESULT.MATERIAL_ITEM_COUNT_DIFFERENT:
                ProtoWriter.WriteInt32((int) -35, writer);
                break;
            case PACKETRESULT.INVENTORY_IS_FULL:
                ProtoWriter.WriteInt32((int) -36, writer);
                break;
            case PACKETRESULT.UNKNOWN_USER:
                ProtoWriter.WriteInt32((int) -37, writer);
                break;
            case PACKETRESULT.ITEM_DOES_NOT_EXIST:
                ProtoWriter.WriteInt32((int) -38, writer);
                break;
            // The codes do not run on contiguously. After -38 the table jumps to -100, and later
            // groups start at -200, -300 and -400, so a wire value such as -39 is never produced
            // by this method.
            case PACKETRESULT.ACCOUNT_INFO_IS_NONE:
                ProtoWriter.WriteInt32((int) -100, writer);
                break;
            case PACKETRESULT.PASSWORD_NOT_MATCHED:
                ProtoWriter.WriteInt32((int) -101, writer);
                break;
            case PACKETRESULT.ALEADY_GENERATED_ACCOUNT_ID:
                ProtoWriter.WriteInt32((int) -200, writer);
                break;
            case PACKETRESULT.DUPLICATED_NICKNAME:
                ProtoWriter.WriteInt32((int) -201, writer);
                break;
            case PACKETRESULT.CAN_TAKES_GOLD_OVER:
                ProtoWriter.WriteInt32((int) -300, writer);
                break;
            case PACKETRESULT.STAGE_STATUS_IS_NOT_NORMAL:
                ProtoWriter.WriteInt32((int) -301, writer);
                break;
            case PACKETRESULT.CAN_TAKES_EXP_OVER:
                ProtoWriter.WriteInt32((int) -302, writer);
                break;
            case PACKETRESULT.UNKNOWN_ENEMY_DROP_ITEM:
                ProtoWriter.WriteInt32((int) -303, writer);
                break;
            case PACKETRESULT.BEFORE_STAGE_NOT_CLEARED:
                ProtoWriter.WriteInt32((int) -304, writer);
                break;
            case PACKETRESULT.ENEMY_DROP_ITEM_LIMIT_OVER:
                ProtoWriter.WriteInt32((int) -305, writer);
                break;
            // A new member placed in one of these groups needs an integer not already used
            // anywhere in this switch, because the reader distinguishes members only by the number
            // written here.
            case PACKETRESULT.ALREADY_ENTER_TRAINING:
                ProtoWriter.WriteInt32((int) -400, writer);
                break;
            case PACKETRESULT.TRAINING_STATUS_IS_NOT_TRAINING:
                ProtoWriter.WriteInt32((int) -401, writer);
                break;
            case PACKETRESULT.IMPOSSIBLE_TRAINING_CHARACTER_LEVEL:
                ProtoWriter.WriteInt32((int) -402, writer);
                break;
            case PACKETRESULT.SKILLPOINT_NOT_ENOUGH:
                ProtoWriter.WriteInt32((int) 500, writer);
                break;
            case PACKETRESULT.ALREADY_LEARNED_SKILL:
                ProtoWriter.WriteInt32((int) -501, writer);
                break;
            case PACKETRESULT.ACTIVE_LEVEL_IS_OVER:
                ProtoWriter.WriteInt32((int) -502, writer);
                break;
            case PACKETRESULT.DUPLICATED_LEADING_SKILL:
                ProtoWriter.WriteInt32((int) -503, writer);
                break;
            case PACKETRESULT.NOT_LEARN_LEADINGSKILL:
                ProtoWriter.WriteInt32((int) -504, writer);
                break;
            case PACKETRESULT.SKILL_POINT_NOT_MATCHED:
                ProtoWriter.WriteInt32((int) -505, writer);
                break;
            case PACKETRESULT.SKILL_CATEGORY_NOT_MATCHED:
                ProtoWriter.WriteInt32((int) -506, writer);
                break;
            case PACKETRESULT.SKILL_CHARACTERID_NOT_MATCHED:
                ProtoWriter.WriteInt32((int) -507, writer);
                break;
            case PACKETRESULT.QUEST_STATUS_IS_NOT_STANBY:
                ProtoWriter.WriteInt32((int) -600, writer);
                break;
            case PACKETRESULT.ITEM_SELL_COUNT_NOT_ENOUGH:
                ProtoWriter.WriteInt32((int) -700, writer);
                break;
            case PACKETRESULT.IMPOSSIBLE_REINFORCE_ITEM:
                ProtoWriter.WriteInt32((int) -800, writer);
                break;
            case PACKETRESULT.IMPOSSIBLE_MATERIAL_ITEM:
                ProtoWriter.WriteInt32((int) -801, writer);
                break;
            case PACKETRESULT.REINFORCE_ITEM_ISLOCK:
                ProtoWriter.WriteInt32((int) -802, writer);
                break;
            case PACKETRESULT.REINFORCE_ITEM_MAXIMUN_REINFORCENUM:
                ProtoWriter.WriteInt32((int) -803, writer);
                break;
            case PACKETRESULT.DIFFERENT_ITEMCOLUMNTYPE:
                ProtoWriter.WriteInt32((int) -804, writer);
                break;
            case PACKETRESULT.ENTERED_PRESET_IS_NOT_MATCHED:
                ProtoWriter.WriteInt32((int) -900, writer);
                break;
            case PACKETRESULT.TAKEGOLD_IS_UNDER_THAN_KILLINFO:
                ProtoWriter.WriteInt32((int) -901, writer);
                break;
            case PACKETRESULT.TAKEGOLD_IS_OVER_THAN_KILLINFO:
                ProtoWriter.WriteInt32((int) -902, writer);
                break;
            case PACKETRESULT.DIFFERENT_TAKESEXPSUM_AND_TAKEEXP:
                ProtoWriter.WriteInt32((int) -903, writer);
                break;
            case PACKETRESULT.LASTE_CLEARDED_STAGE_IS_NOT_UNLOCKED:
                ProtoWriter.WriteInt32((int) -1000, writer);
                break;
            case PACKETRESULT.CLEAR_REWARD_INFO_IS_NONE:
                ProtoWriter.WriteInt32((int) -1010, writer);
                break;
            case PACKETRESULT.ALREADY_TAKED_CLEAR_REWARD:
                ProtoWriter.WriteInt32((int) -1011, writer);
                break;
            case PACKETRESULT.SLOT_IS_NOT_EMPTY:
                ProtoWriter.WriteInt32((int) -1110, writer);
                break;
            case PACKETRESULT.HAVE_SLOT_IS_EMPTY:
                ProtoWriter.WriteInt32((int) -1111, writer);
                break;
            case PACKETRESULT.HAVE_SLOT_OVER:
                ProtoWriter.WriteInt32((int) -1112, writer);
                break;
            case PACKETRESULT.IS_FIRST_CHARCTER_SLOT:
                ProtoWriter.WriteInt32((int) -1113, writer);
                break;
            case PACKETRESULT.SLOT_IS_MAX:
                ProtoWriter.WriteInt32((int) -1120, writer);
                break;
            case PACKETRESULT.SLOT_IS_EMPTY:
                ProtoWriter.WriteInt32((int) -1130, writer);
                break;
            case PACKETRESULT.SELECTED_CHARACTER_CAN_NOT_DELETE:
                ProtoWriter.WriteInt32((int) -1140, writer);
                break;
            case PACKETRESULT.CHARACTER_MUST_HAVE_ONE_MORE:
                ProtoWriter.WriteInt32((int) -1141, writer);
                break;
            case PACKETRESULT.IMPOSSIBLE_REEVALUATE_ITEM:
                ProtoWriter.WriteInt32((int) -1150, writer);
                break;
            case PACKETRESULT.EVOLUTION_ITEM_GRADE_IS_S:
                ProtoWriter.WriteInt32((int) -1160, writer);
                break;
            case PACKETRESULT.REINFORCE_IS_NOT_FIVE:
                ProtoWriter.WriteInt32((int) -1161, writer);
                break;
            case PACKETRESULT.EVOLUTION_ID_DOSE_NOT_EXISTS:
                ProtoWriter.WriteInt32((int) -1162, writer);
                break;
            case PACKETRESULT.IS_NOT_AVAILABLE_LEVEL:
                ProtoWriter.WriteInt32((int) -1170, writer);
                break;
            case PACKETRESULT.ALREADY_SYNAPSE_EQUIPPED:
                ProtoWriter.WriteInt32((int) -1171, writer);
                break;
            case PACKETRESULT.ALREADY_SYNAPSE_CLEAR:
                ProtoWriter.WriteInt32((int) -1172, writer);
                break;
            case PACKETRESULT.ALREADY_ANOTHER_SYNAPSE_EQUIPPED:
                ProtoWriter.WriteInt32((int) -1173, writer);
                break;
            case PACKETRESULT.NOT_OPEN_SYNAPSE_SLOT:
                ProtoWriter.WriteInt32((int) -1174, writer);
                break;
            case PACKETRESULT.NOT_MATCHED_CATEGORY:
                ProtoWriter.WriteInt32((int) -1175, writer);
                break;
            case PACKETRESULT.NOT_SLOT_OPEN_LEVEL:
                ProtoWriter.WriteInt32((int) -1176, writer);
                break;
            case PACKETRESULT.SYNAPSE_COUNT_NOT_ENOUGH:
                ProtoWriter.WriteInt32((int) -1180, writer);
                break;
            case PACKETRESULT.SYNAPSE_ALREADY_MAX_LEVEL:
                ProtoWriter.WriteInt32((int) -1181, writer);
                break;
            case PACKETRESULT.SYNAPSE_EVOLUTION_LEVEL_IS_MAX:
                ProtoWriter.WriteInt32((int) -1190, writer);
                break;
            case PACKETRESULT.UNKNOW_SYNAPSE_MATERIAL:
                ProtoWriter.WriteInt32((int) -1191, writer);
                break;
            case PACKETRESULT.SYNAOSESLOT_PERIOD_LEFT:
                ProtoWriter.WriteInt32((int) -1200, writer);
                break;
            case PACKETRESULT.NOT_SALE_SLOT_ID:
                ProtoWriter.WriteInt32((int) -1201, writer);
                break;
            case PACKETRESULT.ALREADY_FRIEND:
                ProtoWriter.WriteInt32((int) -1300, writer);
                break;
            case PACKETRESULT.FRIEND_REQUESTLIST_MAX:
                ProtoWriter.WriteInt32((int) -1301, writer);
                break;
            case PACKETRESULT.ALREADY_FRIEND_REQUEST:
                ProtoWriter.WriteInt32((int) -1302, writer);
                break;
            case PACKETRESULT.RECIVE_FRIEND_RECEIVELIST_MAX:
                ProtoWriter.WriteInt32((int) -1303, writer);
                break;
            case PACKETRESULT.FRIEND_NOT_HAVE_RECIVELIST:
                ProtoWriter.WriteInt32((int) -1400, writer);
                break;
            case PACKETRESULT.FRIEND_LIST_MAX:
                ProtoWriter.WriteInt32((int) -1401, writer);
                break;
            case PACKETRESULT.ACCEPT_FRIEND_FRIENDLIST_MAX:
                ProtoWriter.WriteInt32((int) -1402, writer);
                break;
            case PACKETRESULT.NOT_FRIENDS:
                ProtoWriter.WriteInt32((int) -1500, writer);
                break;
            case PACKETRESULT.FRIEND_NOT_HAVE_REQUSETLIST:
                ProtoWriter.WriteInt32((int) -1600, writer);
                break;
            case PACKETRESULT.DUPLICATE_ROOM_GUID:
                ProtoWriter.WriteInt32((int) -1700, writer);
                break;
            case PACKETRESULT.ROOM_GUID_NOT_FOUNDED:
                ProtoWriter.WriteInt32((int) -1701, writer);
                break;
            case PACKETRESULT.PLAYER_ENTER_INFO_NOT_FOUNDED:
                ProtoWriter.WriteInt32((int) -1702, writer);
                break;
            case PACKETRESULT.ALREADY_MAX_EXTENDED_INVEN:
                ProtoWriter.WriteInt32((int) -1800, writer);
                break;
            case PACKETRESULT.NOT_ENOUGH_RESEARCH_TIME:
                ProtoWriter.WriteInt32((int) -1900, writer);
                break;
            case PACKETRESULT.NOT_REGISTER_BEFORE_RESEARCH:
                ProtoWriter.WriteInt32((int) -1901, writer);
                break;
            case PACKETRESULT.ALREADY_REGISTERED_RESEARCH:
                ProtoWriter.WriteInt32((int) -1902, writer);
                break;
            case PACKETRESULT.ALREADY_APPLIED_RESEARCH:
                ProtoWriter.WriteInt32((int) -2000, writer);
                break;
            case PACKETRESULT.NOT_REGISTERED_RESEARCH:
                ProtoWriter.WriteInt32((int) -2001, writer);
                break;
            case PACKETRESULT.SKIP_BEFORE_RESEARCH:
                ProtoWriter.WriteInt32((int) -2100, writer);
                break;
            case PACKETRESULT.IS_NOT_MOSTLATE_RESEARCH:
                ProtoWriter.WriteInt32((int) -2200, writer);
                break;
            case PACKETRESULT.NOT_EQUIP_ITEM:
                ProtoWriter.WriteInt32((int) -2300, writer);
                break;
            case PACKETRESULT.ATTENDANCE_NOT_TIME:
                ProtoWriter.WriteInt32((int) -2400, writer);
                break;
            case PACKETRESULT.ONE_AREA_IS_NOT_ABLE_TO_TRANSFER:
                ProtoWriter.WriteInt32((int) -2500, writer);
                break;
            case PACKETRESULT.IS_NO_DIFFERENCE_OF_ONEAREA:
                ProtoWriter.WriteInt32((int) -2501, writer);
                break;
            case PACKETRESULT.DIFFERENT_ITEMTYPE:
                ProtoWriter.WriteInt32((int) -2502, writer);
                break;
            case PACKETRESULT.ITEM_IS_NOT_TRANSFER_MATERIAL:
                ProtoWriter.WriteInt32((int) -2503, writer);
                break;
            case PACKETRESULT.ITEM_IS_NOT_TOP_GRADE:
                ProtoWriter.WriteInt32((int) -2504, writer);
                break;
            case PACKETRESULT.MATERIAL_ITEM_IS_D_GRADE:
                ProtoWriter.WriteInt32((int) -2505, writer);
                break;
            case PACKETRESULT.MATERIAL_IS_NOT_MACHED:
                ProtoWriter.WriteInt32((int) -2506, writer);
                break;
            case PACKETRESULT.RESEND_GIFT:
                ProtoWriter.WriteInt32((int) -2600, writer);
                break;
            case PACKETRESULT.RESPONSE_STATUS_ERROR:
                ProtoWriter.WriteInt32((int) -2700, writer);
                break;
            case PACKETRESULT.RESPONSE_RESULT_IS_NONE:
                ProtoWriter.WriteInt32((int) -2701, writer);
                break;
            case PACKETRESULT.RESPONSE_EXCEPTION:
                ProtoWriter.WriteInt32((int) -2072, writer);
                break;
            case PACKETRESULT.RESPONSE_RESULT_ERROR:
                ProtoWriter.WriteInt32((int) -2073, writer);
                break;
            case PACKETRESULT.REQUEST_DATA_IS_NONE:
                ProtoWriter.WriteInt32((int) -2074, writer);
                break;
            case PACKETRESULT.IS_NOT_SAFETY_STAGE:
                ProtoWriter.WriteInt32((int) -2800, writer);
                break;
            case PACKETRESULT.SYNAPSE_INVENTORY_IS_MAX:
                ProtoWriter.WriteInt32((int) -2900, writer);
                break;
            case PACKETRESULT.CASH_IS_MAX:
                ProtoWriter.WriteInt32((int) -2901, writer);
                break;
            case PACKETRESULT.GOLD_IS_MAX:
                ProtoWriter.WriteInt32((int) -2902, writer);
                break;
            case PACKETRESULT.SOCIALPOINT_IS_MAX:
                ProtoWriter.WriteInt32((int) -2903, writer);
                break;
            case PACKETRESULT.TICKE_IS_MAX:
                ProtoWriter.WriteInt32((int) -2904, writer);
                break;
            case PACKETRESULT.MEDAL_IS_MAX:
                ProtoWriter.WriteInt32((int) -2905, writer);
                break;
            case PACKETRESULT.COUPON_IS_MAX:
                ProtoWriter.WriteInt32((int) -2906, writer);
                break;
            case PACKETRESULT.WALLET_IS_MAX:
                ProtoWriter.WriteInt32((int) -2907, writer);
                break;
            case PACKETRESULT.TICKET_IS_MAXIMUM_VALUE:
                ProtoWriter.WriteInt32((int) -2908, writer);
                break;
            case PACKETRESULT.ALREADY_BUY:
                ProtoWriter.WriteInt32((int) -2909, writer);
                break;
            case PACKETRESULT.IS_REWARD_PERIOD_REMAINS:
                ProtoWriter.WriteInt32((int) -2910, writer);
                break;
            case PACKETRESULT.IS_OVER_BUY_LEVEL:
                ProtoWriter.WriteInt32((int) -2911, writer);
                break;
            case PACKETRESULT.IS_OVER_FREE_BUY_COUNT:
                ProtoWriter.WriteInt32((int) -2912, writer);
                break;
            case PACKETRESULT.UNKNOW_ORDERID:
                ProtoWriter.WriteInt32((int) -2913, writer);
                break;
            case PACKETRESULT.UNKNOW_RECEIPT:
                ProtoWriter.WriteInt32((int) -2914, writer);
                break;
            case PACKETRESULT.ALREADY_COMPLETED_STATUS:
                ProtoWriter.WriteInt32((int) -2915, writer);
                break;
            case PACKETRESULT.REQUEST_PARAMETER_IS_NOT_NORMAL:
                ProtoWriter.WriteInt32((int) -3000, writer);
                break;
            case PACKETRESULT.CAN_NOT_REVENGE:
                ProtoWriter.WriteInt32((int) -3001, writer);
                break;
            case PACKETRESULT.DUEL_ENTER_INFO_IS_NONE:
                ProtoWriter.WriteInt32((int) -3002, writer);
                break;
            case PACKETRESULT.DUEL_RESULT_IS_NOT_MATCH_ON_SERVER:
                ProtoWriter.WriteInt32((int) -3003, writer);
                break;
            case PACKETRESULT.DUEL_STATUS_IS_NOT_MATCHED:
                ProtoWriter.WriteInt32((int) -3004, writer);
                break;
            case PACKETRESULT.DUEL_STATUS_IS_NOT_PREPARE:
                ProtoWriter.WriteInt32((int) -3005, writer);
                break;
            case PACKETRESULT.AI_MATCHING_FAIL:
                ProtoWriter.WriteInt32((int) -3006, writer);
                break;
            case PACKETRESULT.REJECTED_DUEL_REVENGE:
                ProtoWriter.WriteInt32((int) -3007, writer);
                break;
            case PACKETRESULT.MATCH_USERINFO_IS_NONE:
                ProtoWriter.WriteInt32((int) -3008, writer);
                break;
            case PACKETRESULT.MATCH_USER_ENTER_INFO_IS_NONE:
                ProtoWriter.WriteInt32((int) -3009, writer);
                break;
            case PACKETRESULT.UNKOWN_REGTYPE:
                ProtoWriter.WriteInt32((int) -3100, writer);
                break;
            case PACKETRESULT.ALREADY_INSERTED_REGID:
                ProtoWriter.WriteInt32((int) -3101, writer);
                break;
            case PACKETRESULT.NOT_REGISTERED_ID:
                ProtoWriter.WriteInt32((int) -3102, writer);
                break;
            case PACKETRESULT.ALREADY_COMPLETE_TUTORIAL:
                ProtoWriter.WriteInt32((int) -3200, writer);
                break;
            // Any value not matched above reaches ThrowEnumException, for example an integer cast
            // to PACKETRESULT that names no member. The header for field 1 has already gone into
            // the writer, so after this throw the output ends in an incomplete field and should be
            // discarded rather than sent.
            default:
                ProtoWriter.ThrowEnumException(writer, _result);
                break;
        }
        // A null wallet omits field 2 completely, header included, so a reader sees the field as
        // absent rather than as an empty message. A non-null wallet always produces the header and
        // a length prefix, even when its own fields write nothing.
        dystopia.protocol.constant.Wallet val_wallet = obj.wallet;
        if (val_wallet != null)
        {
            // Field 2 with the length-delimited String wire type gives the header byte 0x12, from
            // (2 << 3) | 2. The body length is not known at this point, so the sub-item token
            // supplies it once the nested message is finished.
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            // StartSubItem and EndSubItem must be called as a matched pair with the same token and
            // in nesting order, because the nested message's length prefix is completed only when
            // EndSubItem runs. If the nested Write throws in between, the sub-item is never closed
            // and the writer's content should not be used.
            var token = ProtoWriter.StartSubItem(val_wallet, writer);
            // Overload resolution on the static type Wallet selects the matching Write. The field
            // header and length framing around it belong to this method, not to the callee.
            Write(val_wallet, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        // Same pattern as the wallet, with field number 3 and header byte 0x1A from (3 << 3) | 2.
        // A null character leaves field 3 out entirely.
        dystopia.protocol.character.Character val_character = obj.character;
        if (val_character != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            var token = ProtoWriter.StartSubItem(val_character, writer);
            Write(val_character, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        // Zero is treated as the default and skipped, so noti_id 0 produces no bytes, and a reader
        // that defaults a missing int32 to 0 recovers the same value. noti_id 5 produces 0x20
        // 0x05, the header being (4 << 3) | 0. A negative id would take ten bytes after the
        // header, as the negative result codes do.
        int val_noti_id = obj.noti_id;
        if (val_noti_id != (int)0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(val_noti_id, writer);
        }
        // Quests form a repeated message field, so each element gets its own header byte 0x2A,
        // from (5 << 3) | 2, and its own length-delimited body. Messages cannot be packed, so the
        // list as a whole has no single length. A null list and an empty list both write nothing,
        // and a reader cannot tell them apart.
        System.Collections.Generic.List<dystopia.protocol.quest.Quest> val_quests = obj.quests;
        if (val_quests != null)
        {
            // Items go out in list order, which is the order a reader appends them back. The list
            // must not be modified while this loop runs: List<T> enumeration then throws
            // InvalidOperationException partway through, leaving a partially written field 5 in
            // the writer.
            foreach (var item in val_quests)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                // Each quest gets its own token from its own StartSubItem. A token belongs only to
                // the iteration that created it and must be closed before the next header is
                // written.
                var token = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Runs last, so any extension fields come after field 5. It writes back data the object
        // holds through IExtensible, such as fields read earlier that this type does not declare,
        // which preserves them across a read-and-write round trip. The cast requires
        // RResultTraining to implement IExtensible. Otherwise it throws InvalidCastException here,
        // after all declared fields have already been written.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
    }
}
#endregion
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
