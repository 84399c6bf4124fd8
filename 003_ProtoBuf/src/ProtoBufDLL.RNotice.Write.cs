/*
 * Serializes an RNotice message into a protobuf stream through protobuf-net's ProtoWriter. It
 * writes the result code as field 1, then each notice entry as a length-delimited field 2, then
 * any extension data kept on the object. The one Write method here is a static member of the
 * ProtoBufDLL type model. It hands each nested Notice to the Write overload of the same class that
 * takes a Notice, so RNotice and Notice encoding share one writer and its position. The method
 * writes no tag or length for the RNotice itself, so it expects the writer to be positioned where
 * the RNotice's fields belong.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes the fields of obj into writer at its current position, in ascending field order: 1,
    /// then 2, then extension data. Because no outer tag or length is written here, a caller
    /// nesting an RNotice inside another message must wrap this call in a field header and a
    /// StartSubItem/EndSubItem pair, the way the loop below wraps each Notice. obj must be
    /// non-null, since the first statement calls GetType on it.
    /// </summary>
    private static void Write(dystopia.protocol.notice.RNotice obj, ProtoWriter writer) {
        // Only the exact RNotice type is accepted. An instance of a derived type throws here,
        // before any byte is written, because the steps below encode only RNotice's own fields and
        // have nothing for members a subtype adds.
        if(obj.GetType() != typeof(dystopia.protocol.notice.RNotice)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.notice.RNotice), obj.GetType());
        // The result is read once into a local. The header below and the switch that picks the
        // value then both work from that single read of obj.result.
        dystopia.protocol.packetresult.PACKETRESULT tmp2 = obj.result;
        // Field 1 is written unconditionally, even for RESULT_OK, so every encoded RNotice carries
        // its result on the wire. Field number 1 with wire type Variant (0) gives the tag (1 << 3)
        // | 0 = 0x08, a single byte.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                    // Each enum member is mapped to an explicit integer. The value on the wire
                    // therefore comes from these case literals, not from the enum's own numeric
                    // values, so reordering or renumbering the enum members leaves the encoding
                    // unchanged. A newly added member with no case here reaches the default branch
                    // and throws.
                    switch(tmp2) {
            // Example: RESULT_OK writes 0, which as a varint is the single byte 0x00, so a success
            // result costs two bytes together with its 0x08 tag.
            case dystopia.protocol.packetresult.PACKETRESULT.RESULT_OK: ProtoBuf.ProtoWriter.WriteInt32((int)0, writer); break;
            // WriteInt32 writes negative codes such as -1 as sign-extended 64-bit varints, which
            // under the protobuf encoding always take ten bytes. A negative code therefore costs
            // eleven bytes with its tag, against two for RESULT_OK.
            case dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_ERROR: ProtoBuf.ProtoWriter.WriteInt32((int)-1, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.VERSION_IS_LOWER: ProtoBuf.ProtoWriter.WriteInt32((int)-2, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.GAMEDATA_VERSION_IS_NOT_MATCHED: ProtoBuf.ProtoWriter.WriteInt32((int)-3, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.PACKET_ERROR: ProtoBuf.ProtoWriter.WriteInt32((int)-10, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.INVALIDE_PLATFORM_ERROR: ProtoBuf.ProtoWriter.WriteInt32((int)-11, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.DB_SELECTION_FAILED: ProtoBuf.ProtoWriter.WriteInt32((int)-12, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.COST_NOT_ENOUGH: ProtoBuf.ProtoWriter.WriteInt32((int)-13, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.COST_LIMIT_OVER: ProtoBuf.ProtoWriter.WriteInt32((int)-14, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.COST_NOT_MATCHED: ProtoBuf.ProtoWriter.WriteInt32((int)-15, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.COST_TYPE_NOT_MATCHED: ProtoBuf.ProtoWriter.WriteInt32((int)-16, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.NOT_END_TIME: ProtoBuf.ProtoWriter.WriteInt32((int)-17, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_STATUS_IS_NOT_NORMAL: ProtoBuf.ProtoWriter.WriteInt32((int)-18, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.STATUS_NOT_ENTER: ProtoBuf.ProtoWriter.WriteInt32((int)-19, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.ABNORMAL_VALUES: ProtoBuf.ProtoWriter.WriteInt32((int)-20, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.REQUESTDATA_NOT_MATCHED: ProtoBuf.ProtoWriter.WriteInt32((int)-21, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.DATA_SELECTION_FAILED: ProtoBuf.ProtoWriter.WriteInt32((int)-22, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_REWARD_TYPE: ProtoBuf.ProtoWriter.WriteInt32((int)-23, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_NOT_MATCHED: ProtoBuf.ProtoWriter.WriteInt32((int)-24, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.ITEM_NOT_MATCHED: ProtoBuf.ProtoWriter.WriteInt32((int)-25, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.EXPIRE_TIME_OUT: ProtoBuf.ProtoWriter.WriteInt32((int)-26, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.EXCEEDING_USE_COUNT: ProtoBuf.ProtoWriter.WriteInt32((int)-27, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_LOCKED: ProtoBuf.ProtoWriter.WriteInt32((int)-28, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.ITEM_STATUS_IS_EQUIP: ProtoBuf.ProtoWriter.WriteInt32((int)-29, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.USE_COUNT_REMAINS: ProtoBuf.ProtoWriter.WriteInt32((int)-30, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_LEVEL_IS_NOT_UNLOCKED: ProtoBuf.ProtoWriter.WriteInt32((int)-31, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_NOT_MATCHED: ProtoBuf.ProtoWriter.WriteInt32((int)-32, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_IS_NOT_MATERIALTYPE: ProtoBuf.ProtoWriter.WriteInt32((int)-33, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_NOT_ENOUGH: ProtoBuf.ProtoWriter.WriteInt32((int)-34, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_COUNT_DIFFERENT: ProtoBuf.ProtoWriter.WriteInt32((int)-35, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.INVENTORY_IS_FULL: ProtoBuf.ProtoWriter.WriteInt32((int)-36, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_USER: ProtoBuf.ProtoWriter.WriteInt32((int)-37, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.ITEM_DOES_NOT_EXIST: ProtoBuf.ProtoWriter.WriteInt32((int)-38, writer); break;
            // The codes jump between numeric blocks here and below (the -100s, -200s, -300s and so
            // on) rather than running consecutively. They are not a dense range, so turning an
            // integer back into a PACKETRESULT needs a mapping as explicit as this switch.
            case dystopia.protocol.packetresult.PACKETRESULT.ACCOUNT_INFO_IS_NONE: ProtoBuf.ProtoWriter.WriteInt32((int)-100, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.PASSWORD_NOT_MATCHED: ProtoBuf.ProtoWriter.WriteInt32((int)-101, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.ALEADY_GENERATED_ACCOUNT_ID: ProtoBuf.ProtoWriter.WriteInt32((int)-200, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.DUPLICATED_NICKNAME: ProtoBuf.ProtoWriter.WriteInt32((int)-201, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.CAN_TAKES_GOLD_OVER: ProtoBuf.ProtoWriter.WriteInt32((int)-300, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.STAGE_STATUS_IS_NOT_NORMAL: ProtoBuf.ProtoWriter.WriteInt32((int)-301, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.CAN_TAKES_EXP_OVER: ProtoBuf.ProtoWriter.WriteInt32((int)-302, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_ENEMY_DROP_ITEM: ProtoBuf.ProtoWriter.WriteInt32((int)-303, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.BEFORE_STAGE_NOT_CLEARED: ProtoBuf.ProtoWriter.WriteInt32((int)-304, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.ENEMY_DROP_ITEM_LIMIT_OVER: ProtoBuf.ProtoWriter.WriteInt32((int)-305, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_ENTER_TRAINING: ProtoBuf.ProtoWriter.WriteInt32((int)-400, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.TRAINING_STATUS_IS_NOT_TRAINING: ProtoBuf.ProtoWriter.WriteInt32((int)-401, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_TRAINING_CHARACTER_LEVEL: ProtoBuf.ProtoWriter.WriteInt32((int)-402, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.SKILLPOINT_NOT_ENOUGH: ProtoBuf.ProtoWriter.WriteInt32((int)500, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_LEARNED_SKILL: ProtoBuf.ProtoWriter.WriteInt32((int)-501, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.ACTIVE_LEVEL_IS_OVER: ProtoBuf.ProtoWriter.WriteInt32((int)-502, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.DUPLICATED_LEADING_SKILL: ProtoBuf.ProtoWriter.WriteInt32((int)-503, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.NOT_LEARN_LEADINGSKILL: ProtoBuf.ProtoWriter.WriteInt32((int)-504, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.SKILL_POINT_NOT_MATCHED: ProtoBuf.ProtoWriter.WriteInt32((int)-505, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.SKILL_CATEGORY_NOT_MATCHED: ProtoBuf.ProtoWriter.WriteInt32((int)-506, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.SKILL_CHARACTERID_NOT_MATCHED: ProtoBuf.ProtoWriter.WriteInt32((int)-507, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.QUEST_STATUS_IS_NOT_STANBY: ProtoBuf.ProtoWriter.WriteInt32((int)-600, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.ITEM_SELL_COUNT_NOT_ENOUGH: ProtoBuf.ProtoWriter.WriteInt32((int)-700, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_REINFORCE_ITEM: ProtoBuf.ProtoWriter.WriteInt32((int)-800, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_MATERIAL_ITEM: ProtoBuf.ProtoWriter.WriteInt32((int)-801, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_ITEM_ISLOCK: ProtoBuf.ProtoWriter.WriteInt32((int)-802, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_ITEM_MAXIMUN_REINFORCENUM: ProtoBuf.ProtoWriter.WriteInt32((int)-803, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_ITEMCOLUMNTYPE: ProtoBuf.ProtoWriter.WriteInt32((int)-804, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.ENTERED_PRESET_IS_NOT_MATCHED: ProtoBuf.ProtoWriter.WriteInt32((int)-900, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.TAKEGOLD_IS_UNDER_THAN_KILLINFO: ProtoBuf.ProtoWriter.WriteInt32((int)-901, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.TAKEGOLD_IS_OVER_THAN_KILLINFO: ProtoBuf.ProtoWriter.WriteInt32((int)-902, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_TAKESEXPSUM_AND_TAKEEXP: ProtoBuf.ProtoWriter.WriteInt32((int)-903, writer); break;
            // The ten-byte varint size of a negative int32 does not depend on its magnitude. -1000
            // here occupies exactly as many bytes as -1 above, so the larger codes add no size.
            case dystopia.protocol.packetresult.PACKETRESULT.LASTE_CLEARDED_STAGE_IS_NOT_UNLOCKED: ProtoBuf.ProtoWriter.WriteInt32((int)-1000, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.CLEAR_REWARD_INFO_IS_NONE: ProtoBuf.ProtoWriter.WriteInt32((int)-1010, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_TAKED_CLEAR_REWARD: ProtoBuf.ProtoWriter.WriteInt32((int)-1011, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_NOT_EMPTY: ProtoBuf.ProtoWriter.WriteInt32((int)-1110, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.HAVE_SLOT_IS_EMPTY: ProtoBuf.ProtoWriter.WriteInt32((int)-1111, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.HAVE_SLOT_OVER: ProtoBuf.ProtoWriter.WriteInt32((int)-1112, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.IS_FIRST_CHARCTER_SLOT: ProtoBuf.ProtoWriter.WriteInt32((int)-1113, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_MAX: ProtoBuf.ProtoWriter.WriteInt32((int)-1120, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_EMPTY: ProtoBuf.ProtoWriter.WriteInt32((int)-1130, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.SELECTED_CHARACTER_CAN_NOT_DELETE: ProtoBuf.ProtoWriter.WriteInt32((int)-1140, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_MUST_HAVE_ONE_MORE: ProtoBuf.ProtoWriter.WriteInt32((int)-1141, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_REEVALUATE_ITEM: ProtoBuf.ProtoWriter.WriteInt32((int)-1150, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.EVOLUTION_ITEM_GRADE_IS_S: ProtoBuf.ProtoWriter.WriteInt32((int)-1160, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_IS_NOT_FIVE: ProtoBuf.ProtoWriter.WriteInt32((int)-1161, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.EVOLUTION_ID_DOSE_NOT_EXISTS: ProtoBuf.ProtoWriter.WriteInt32((int)-1162, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_AVAILABLE_LEVEL: ProtoBuf.ProtoWriter.WriteInt32((int)-1170, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_SYNAPSE_EQUIPPED: ProtoBuf.ProtoWriter.WriteInt32((int)-1171, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_SYNAPSE_CLEAR: ProtoBuf.ProtoWriter.WriteInt32((int)-1172, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_ANOTHER_SYNAPSE_EQUIPPED: ProtoBuf.ProtoWriter.WriteInt32((int)-1173, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.NOT_OPEN_SYNAPSE_SLOT: ProtoBuf.ProtoWriter.WriteInt32((int)-1174, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.NOT_MATCHED_CATEGORY: ProtoBuf.ProtoWriter.WriteInt32((int)-1175, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.NOT_SLOT_OPEN_LEVEL: ProtoBuf.ProtoWriter.WriteInt32((int)-1176, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_COUNT_NOT_ENOUGH: ProtoBuf.ProtoWriter.WriteInt32((int)-1180, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_ALREADY_MAX_LEVEL: ProtoBuf.ProtoWriter.WriteInt32((int)-1181, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_EVOLUTION_LEVEL_IS_MAX: ProtoBuf.ProtoWriter.WriteInt32((int)-1190, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_SYNAPSE_MATERIAL: ProtoBuf.ProtoWriter.WriteInt32((int)-1191, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.SYNAOSESLOT_PERIOD_LEFT: ProtoBuf.ProtoWriter.WriteInt32((int)-1200, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.NOT_SALE_SLOT_ID: ProtoBuf.ProtoWriter.WriteInt32((int)-1201, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_FRIEND: ProtoBuf.ProtoWriter.WriteInt32((int)-1300, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.FRIEND_REQUESTLIST_MAX: ProtoBuf.ProtoWriter.WriteInt32((int)-1301, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_FRIEND_REQUEST: ProtoBuf.ProtoWriter.WriteInt32((int)-1302, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.RECIVE_FRIEND_RECEIVELIST_MAX: ProtoBuf.ProtoWriter.WriteInt32((int)-1303, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.FRIEND_NOT_HAVE_RECIVELIST: ProtoBuf.ProtoWriter.WriteInt32((int)-1400, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.FRIEND_LIST_MAX: ProtoBuf.ProtoWriter.WriteInt32((int)-1401, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.ACCEPT_FRIEND_FRIENDLIST_MAX: ProtoBuf.ProtoWriter.WriteInt32((int)-1402, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.NOT_FRIENDS: ProtoBuf.ProtoWriter.WriteInt32((int)-1500, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.FRIEND_NOT_HAVE_REQUSETLIST: ProtoBuf.ProtoWriter.WriteInt32((int)-1600, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.DUPLICATE_ROOM_GUID: ProtoBuf.ProtoWriter.WriteInt32((int)-1700, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.ROOM_GUID_NOT_FOUNDED: ProtoBuf.ProtoWriter.WriteInt32((int)-1701, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.PLAYER_ENTER_INFO_NOT_FOUNDED: ProtoBuf.ProtoWriter.WriteInt32((int)-1702, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_MAX_EXTENDED_INVEN: ProtoBuf.ProtoWriter.WriteInt32((int)-1800, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_RESEARCH_TIME: ProtoBuf.ProtoWriter.WriteInt32((int)-1900, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTER_BEFORE_RESEARCH: ProtoBuf.ProtoWriter.WriteInt32((int)-1901, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_REGISTERED_RESEARCH: ProtoBuf.ProtoWriter.WriteInt32((int)-1902, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_APPLIED_RESEARCH: ProtoBuf.ProtoWriter.WriteInt32((int)-2000, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTERED_RESEARCH: ProtoBuf.ProtoWriter.WriteInt32((int)-2001, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.SKIP_BEFORE_RESEARCH: ProtoBuf.ProtoWriter.WriteInt32((int)-2100, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_MOSTLATE_RESEARCH: ProtoBuf.ProtoWriter.WriteInt32((int)-2200, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.NOT_EQUIP_ITEM: ProtoBuf.ProtoWriter.WriteInt32((int)-2300, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.ATTENDANCE_NOT_TIME: ProtoBuf.ProtoWriter.WriteInt32((int)-2400, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.ONE_AREA_IS_NOT_ABLE_TO_TRANSFER: ProtoBuf.ProtoWriter.WriteInt32((int)-2500, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.IS_NO_DIFFERENCE_OF_ONEAREA: ProtoBuf.ProtoWriter.WriteInt32((int)-2501, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_ITEMTYPE: ProtoBuf.ProtoWriter.WriteInt32((int)-2502, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_NOT_TRANSFER_MATERIAL: ProtoBuf.ProtoWriter.WriteInt32((int)-2503, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_NOT_TOP_GRADE: ProtoBuf.ProtoWriter.WriteInt32((int)-2504, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_IS_D_GRADE: ProtoBuf.ProtoWriter.WriteInt32((int)-2505, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_IS_NOT_MACHED: ProtoBuf.ProtoWriter.WriteInt32((int)-2506, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.RESEND_GIFT: ProtoBuf.ProtoWriter.WriteInt32((int)-2600, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_STATUS_ERROR: ProtoBuf.ProtoWriter.WriteInt32((int)-2700, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_RESULT_IS_NONE: ProtoBuf.ProtoWriter.WriteInt32((int)-2701, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_EXCEPTION: ProtoBuf.ProtoWriter.WriteInt32((int)-2072, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_RESULT_ERROR: ProtoBuf.ProtoWriter.WriteInt32((int)-2073, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.REQUEST_DATA_IS_NONE: ProtoBuf.ProtoWriter.WriteInt32((int)-2074, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_SAFETY_STAGE: ProtoBuf.ProtoWriter.WriteInt32((int)-2800, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_INVENTORY_IS_MAX: ProtoBuf.ProtoWriter.WriteInt32((int)-2900, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.CASH_IS_MAX: ProtoBuf.ProtoWriter.WriteInt32((int)-2901, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.GOLD_IS_MAX: ProtoBuf.ProtoWriter.WriteInt32((int)-2902, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.SOCIALPOINT_IS_MAX: ProtoBuf.ProtoWriter.WriteInt32((int)-2903, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.TICKE_IS_MAX: ProtoBuf.ProtoWriter.WriteInt32((int)-2904, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.MEDAL_IS_MAX: ProtoBuf.ProtoWriter.WriteInt32((int)-2905, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.COUPON_IS_MAX: ProtoBuf.ProtoWriter.WriteInt32((int)-2906, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.WALLET_IS_MAX: ProtoBuf.ProtoWriter.WriteInt32((int)-2907, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.TICKET_IS_MAXIMUM_VALUE: ProtoBuf.ProtoWriter.WriteInt32((int)-2908, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_BUY: ProtoBuf.ProtoWriter.WriteInt32((int)-2909, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.IS_REWARD_PERIOD_REMAINS: ProtoBuf.ProtoWriter.WriteInt32((int)-2910, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.IS_OVER_BUY_LEVEL: ProtoBuf.ProtoWriter.WriteInt32((int)-2911, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.IS_OVER_FREE_BUY_COUNT: ProtoBuf.ProtoWriter.WriteInt32((int)-2912, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_ORDERID: ProtoBuf.ProtoWriter.WriteInt32((int)-2913, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_RECEIPT: ProtoBuf.ProtoWriter.WriteInt32((int)-2914, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_COMPLETED_STATUS: ProtoBuf.ProtoWriter.WriteInt32((int)-2915, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.REQUEST_PARAMETER_IS_NOT_NORMAL: ProtoBuf.ProtoWriter.WriteInt32((int)-3000, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.CAN_NOT_REVENGE: ProtoBuf.ProtoWriter.WriteInt32((int)-3001, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.DUEL_ENTER_INFO_IS_NONE: ProtoBuf.ProtoWriter.WriteInt32((int)-3002, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.DUEL_RESULT_IS_NOT_MATCH_ON_SERVER: ProtoBuf.ProtoWriter.WriteInt32((int)-3003, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.DUEL_STATUS_IS_NOT_MATCHED: ProtoBuf.ProtoWriter.WriteInt32((int)-3004, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.DUEL_STATUS_IS_NOT_PREPARE: ProtoBuf.ProtoWriter.WriteInt32((int)-3005, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.AI_MATCHING_FAIL: ProtoBuf.ProtoWriter.WriteInt32((int)-3006, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.REJECTED_DUEL_REVENGE: ProtoBuf.ProtoWriter.WriteInt32((int)-3007, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.MATCH_USERINFO_IS_NONE: ProtoBuf.ProtoWriter.WriteInt32((int)-3008, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.MATCH_USER_ENTER_INFO_IS_NONE: ProtoBuf.ProtoWriter.WriteInt32((int)-3009, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.UNKOWN_REGTYPE: ProtoBuf.ProtoWriter.WriteInt32((int)-3100, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_INSERTED_REGID: ProtoBuf.ProtoWriter.WriteInt32((int)-3101, writer); break;
            case dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTERED_ID: ProtoBuf.ProtoWriter.WriteInt32((int)-3102, writer); break;
            // ALREADY_COMPLETE_TUTORIAL is the last member with a case. Any member beyond the ones
            // listed cannot be encoded until a case with its wire integer is added above the
            // default.
            case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_COMPLETE_TUTORIAL: ProtoBuf.ProtoWriter.WriteInt32((int)-3200, writer); break;
            // This branch is reached for any value that matches no case, for example an integer
            // cast to PACKETRESULT that is not one of the listed members. The field 1 tag has
            // already been written by then, so the exception leaves a tag with no value in the
            // writer, and the partial output should be discarded rather than sent.
            default: ProtoBuf.ProtoWriter.ThrowEnumException(writer, tmp2); break;
        }

        // The notice list is optional. A null list is skipped entirely and an empty list enters
        // the loop zero times, so in both cases no field 2 appears on the wire and a reader cannot
        // tell null from empty after a round trip.
        System.Collections.Generic.List<dystopia.protocol.notice.Notice> tmp4 = obj.notice;
        // The null check is needed because foreach on a null list would throw
        // NullReferenceException after field 1 has already been written, leaving a truncated
        // message in the writer.
        if(tmp4 != null)
        {
            // Elements go out in list order, each as its own field 2 entry with its own tag,
            // because every element is a nested message and cannot be packed. A list of three
            // notices produces three entries that each start with tag 0x12.
            foreach(dystopia.protocol.notice.Notice tmp5 in tmp4)
            {
                // Wire type String (2) marks a length-delimited entry, which is how nested
                // messages are carried. Field 2 with type 2 gives the tag (2 << 3) | 2 = 0x12.
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                // StartSubItem opens the length-delimited body for this element. The returned
                // token must be passed to the matching EndSubItem so the writer can record the
                // body's length once the element's bytes are known.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(tmp5, writer);
                // Overload resolution on the static type Notice sends the element to the Write
                // overload that takes a Notice. Whatever that call writes lands inside the
                // sub-item just opened, so the element's fields are counted in its length prefix.
                Write(tmp5, writer);
                // The sub-item is closed once per element, inside the loop, which keeps every
                // StartSubItem paired with its own EndSubItem. Moving this call after the loop, or
                // skipping it, would leave the length prefixes wrong and misplace every byte that
                // follows.
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Fields that an earlier protobuf-net read kept on obj as extension data are appended
        // last, after fields 1 and 2. This lets data the fields above do not model survive a
        // read-then-write round trip.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
    }
}
