/*
 * Serializes one RResultStage message into the protocol buffer wire format through a ProtoWriter,
 * as one part of a partial TypeModel subclass. A single static Write method emits the fields in
 * tag order. It starts with the result code, which is always written and is mapped to a wire
 * number through an explicit case table. Then come optional nested messages for wallet, character
 * and three rewards, two repeated message lists, and two integers that are left out when zero. It
 * ends with any extension data the object carries. Each nested message is written by another Write
 * overload of the same class, bracketed by StartSubItem and EndSubItem, so sub-item tokens must
 * open and close in strict nesting order.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;


#pragma warning disable CS1591, CS0612, CS3021
public sealed partial class ProtoBufDLL: global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes only the body of one message. There is no key or length prefix for the message
    /// itself, which matches how this method wraps each child in its own key and sub-item below.
    /// Steps run in the same order the bytes appear on the wire: tags 1 through 10, then extension
    /// data. Reordering blocks changes the byte layout but not the decoded content, since readers
    /// match fields by tag.
    /// </summary>
    private static void Write(dystopia.protocol.stage.RResultStage obj, global::ProtoBuf.ProtoWriter writer) {
        // Only the exact RResultStage type is accepted. An instance of a derived type is rejected
        // through ThrowUnexpectedSubtype before any byte is written, so the writer is left
        // untouched on rejection. A null obj fails here too, because GetType is called on it.
        if ((object)obj.GetType() != (object)typeof(global::dystopia.protocol.stage.RResultStage)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dystopia.protocol.stage.RResultStage), obj.GetType());
        // The enum is read into a local once, and both the switch and the ThrowEnumException call
        // in the default case use this same value.
        dystopia.protocol.packetresult.PACKETRESULT val = obj.result;
        // This is the key for field 1 as a varint: (1 << 3) | 0 gives the single byte 0x08. It is
        // written unconditionally, unlike fields 9 and 10, so even a zero result reaches the wire.
        // It also comes before the value is checked, so a value that falls into the default case
        // throws with this key already in the writer's output.
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);


        // Each enum member is translated to an explicit wire number through this table rather than
        // by casting val. The number sent therefore depends on these cases alone: changing a
        // number here changes the bytes sent for that member, and a member with no case here
        // cannot be serialized at all.
        switch (val)
        {
            // Zero encodes as the single varint byte 0x00, so a RESULT_OK result costs two bytes
            // on the wire including its key.
            case global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_OK: global::ProtoBuf.ProtoWriter.WriteInt32((int)0, writer); break;
            // Negative values are written as int32 varints, which protocol buffers sign-extend to
            // 64 bits. As a result -1 takes ten bytes, FF FF FF FF FF FF FF FF FF 01, and every
            // negative code in this table takes ten bytes as well.
            case global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.VERSION_IS_LOWER: global::ProtoBuf.ProtoWriter.WriteInt32((int)-2, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.GAMEDATA_VERSION_IS_NOT_MATCHED: global::ProtoBuf.ProtoWriter.WriteInt32((int)-3, writer); break;
            // Nothing in this switch depends on the numbers being contiguous: each case is matched
            // by enum member, not by range, so gaps between codes have no effect on how the switch
            // behaves.
            case global::dystopia.protocol.packetresult.PACKETRESULT.PACKET_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32((int)-10, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.INVALIDE_PLATFORM_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32((int)-11, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.DB_SELECTION_FAILED: global::ProtoBuf.ProtoWriter.WriteInt32((int)-12, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.COST_NOT_ENOUGH: global::ProtoBuf.ProtoWriter.WriteInt32((int)-13, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.COST_LIMIT_OVER: global::ProtoBuf.ProtoWriter.WriteInt32((int)-14, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.COST_NOT_MATCHED: global::ProtoBuf.ProtoWriter.WriteInt32((int)-15, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.COST_TYPE_NOT_MATCHED: global::ProtoBuf.ProtoWriter.WriteInt32((int)-16, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_END_TIME: global::ProtoBuf.ProtoWriter.WriteInt32((int)-17, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_STATUS_IS_NOT_NORMAL: global::ProtoBuf.ProtoWriter.WriteInt32((int)-18, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.STATUS_NOT_ENTER: global::ProtoBuf.ProtoWriter.WriteInt32((int)-19, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ABNORMAL_VALUES: global::ProtoBuf.ProtoWriter.WriteInt32((int)-20, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.REQUESTDATA_NOT_MATCHED: global::ProtoBuf.ProtoWriter.WriteInt32((int)-21, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.DATA_SELECTION_FAILED: global::ProtoBuf.ProtoWriter.WriteInt32((int)-22, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_REWARD_TYPE: global::ProtoBuf.ProtoWriter.WriteInt32((int)-23, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_NOT_MATCHED: global::ProtoBuf.ProtoWriter.WriteInt32((int)-24, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_NOT_MATCHED: global::ProtoBuf.ProtoWriter.WriteInt32((int)-25, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.EXPIRE_TIME_OUT: global::ProtoBuf.ProtoWriter.WriteInt32((int)-26, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.EXCEEDING_USE_COUNT: global::ProtoBuf.ProtoWriter.WriteInt32((int)-27, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_LOCKED: global::ProtoBuf.ProtoWriter.WriteInt32((int)-28, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_STATUS_IS_EQUIP: global::ProtoBuf.ProtoWriter.WriteInt32((int)-29, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.USE_COUNT_REMAINS: global::ProtoBuf.ProtoWriter.WriteInt32((int)-30, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_LEVEL_IS_NOT_UNLOCKED: global::ProtoBuf.ProtoWriter.WriteInt32((int)-31, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_NOT_MATCHED: global::ProtoBuf.ProtoWriter.WriteInt32((int)-32, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_IS_NOT_MATERIALTYPE: global::ProtoBuf.ProtoWriter.WriteInt32((int)-33, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_NOT_ENOUGH: global::ProtoBuf.ProtoWriter.WriteInt32((int)-34, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_COUNT_DIFFERENT: global::ProtoBuf.ProtoWriter.WriteInt32((int)-35, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.INVENTORY_IS_FULL: global::ProtoBuf.ProtoWriter.WriteInt32((int)-36, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_USER: global::ProtoBuf.ProtoWriter.WriteInt32((int)-37, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_DOES_NOT_EXIST: global::ProtoBuf.ProtoWriter.WriteInt32((int)-38, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ACCOUNT_INFO_IS_NONE: global::ProtoBuf.ProtoWriter.WriteInt32((int)-100, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.PASSWORD_NOT_MATCHED: global::ProtoBuf.ProtoWriter.WriteInt32((int)-101, writer); break;
            // Worked example of the sign extension: -200 becomes the 64-bit value
            // 0xFFFFFFFFFFFFFF38. Its varint is B8 FE followed by seven FF bytes and a final 01,
            // ten bytes in all.
            case global::dystopia.protocol.packetresult.PACKETRESULT.ALEADY_GENERATED_ACCOUNT_ID: global::ProtoBuf.ProtoWriter.WriteInt32((int)-200, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.DUPLICATED_NICKNAME: global::ProtoBuf.ProtoWriter.WriteInt32((int)-201, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.CAN_TAKES_GOLD_OVER: global::ProtoBuf.ProtoWriter.WriteInt32((int)-300, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.STAGE_STATUS_IS_NOT_NORMAL: global::ProtoBuf.ProtoWriter.WriteInt32((int)-301, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.CAN_TAKES_EXP_OVER: global::ProtoBuf.ProtoWriter.WriteInt32((int)-302, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_ENEMY_DROP_ITEM: global::ProtoBuf.ProtoWriter.WriteInt32((int)-303, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.BEFORE_STAGE_NOT_CLEARED: global::ProtoBuf.ProtoWriter.WriteInt32((int)-304, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ENEMY_DROP_ITEM_LIMIT_OVER: global::ProtoBuf.ProtoWriter.WriteInt32((int)-305, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_ENTER_TRAINING: global::ProtoBuf.ProtoWriter.WriteInt32((int)-400, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.TRAINING_STATUS_IS_NOT_TRAINING: global::ProtoBuf.ProtoWriter.WriteInt32((int)-401, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_TRAINING_CHARACTER_LEVEL: global::ProtoBuf.ProtoWriter.WriteInt32((int)-402, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.SKILLPOINT_NOT_ENOUGH: global::ProtoBuf.ProtoWriter.WriteInt32((int)500, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_LEARNED_SKILL: global::ProtoBuf.ProtoWriter.WriteInt32((int)-501, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ACTIVE_LEVEL_IS_OVER: global::ProtoBuf.ProtoWriter.WriteInt32((int)-502, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.DUPLICATED_LEADING_SKILL: global::ProtoBuf.ProtoWriter.WriteInt32((int)-503, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_LEARN_LEADINGSKILL: global::ProtoBuf.ProtoWriter.WriteInt32((int)-504, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.SKILL_POINT_NOT_MATCHED: global::ProtoBuf.ProtoWriter.WriteInt32((int)-505, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.SKILL_CATEGORY_NOT_MATCHED: global::ProtoBuf.ProtoWriter.WriteInt32((int)-506, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.SKILL_CHARACTERID_NOT_MATCHED: global::ProtoBuf.ProtoWriter.WriteInt32((int)-507, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.QUEST_STATUS_IS_NOT_STANBY: global::ProtoBuf.ProtoWriter.WriteInt32((int)-600, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_SELL_COUNT_NOT_ENOUGH: global::ProtoBuf.ProtoWriter.WriteInt32((int)-700, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_REINFORCE_ITEM: global::ProtoBuf.ProtoWriter.WriteInt32((int)-800, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_MATERIAL_ITEM: global::ProtoBuf.ProtoWriter.WriteInt32((int)-801, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_ITEM_ISLOCK: global::ProtoBuf.ProtoWriter.WriteInt32((int)-802, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_ITEM_MAXIMUN_REINFORCENUM: global::ProtoBuf.ProtoWriter.WriteInt32((int)-803, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_ITEMCOLUMNTYPE: global::ProtoBuf.ProtoWriter.WriteInt32((int)-804, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ENTERED_PRESET_IS_NOT_MATCHED: global::ProtoBuf.ProtoWriter.WriteInt32((int)-900, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.TAKEGOLD_IS_UNDER_THAN_KILLINFO: global::ProtoBuf.ProtoWriter.WriteInt32((int)-901, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.TAKEGOLD_IS_OVER_THAN_KILLINFO: global::ProtoBuf.ProtoWriter.WriteInt32((int)-902, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_TAKESEXPSUM_AND_TAKEEXP: global::ProtoBuf.ProtoWriter.WriteInt32((int)-903, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.LASTE_CLEARDED_STAGE_IS_NOT_UNLOCKED: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1000, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.CLEAR_REWARD_INFO_IS_NONE: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1010, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_TAKED_CLEAR_REWARD: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1011, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_NOT_EMPTY: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1110, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.HAVE_SLOT_IS_EMPTY: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1111, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.HAVE_SLOT_OVER: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1112, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.IS_FIRST_CHARCTER_SLOT: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1113, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_MAX: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1120, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_EMPTY: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1130, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.SELECTED_CHARACTER_CAN_NOT_DELETE: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1140, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_MUST_HAVE_ONE_MORE: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1141, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_REEVALUATE_ITEM: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1150, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.EVOLUTION_ITEM_GRADE_IS_S: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1160, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_IS_NOT_FIVE: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1161, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.EVOLUTION_ID_DOSE_NOT_EXISTS: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1162, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_AVAILABLE_LEVEL: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1170, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_SYNAPSE_EQUIPPED: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1171, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_SYNAPSE_CLEAR: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1172, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_ANOTHER_SYNAPSE_EQUIPPED: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1173, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_OPEN_SYNAPSE_SLOT: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1174, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_MATCHED_CATEGORY: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1175, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_SLOT_OPEN_LEVEL: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1176, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_COUNT_NOT_ENOUGH: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1180, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_ALREADY_MAX_LEVEL: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1181, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_EVOLUTION_LEVEL_IS_MAX: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1190, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_SYNAPSE_MATERIAL: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1191, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.SYNAOSESLOT_PERIOD_LEFT: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1200, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_SALE_SLOT_ID: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1201, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_FRIEND: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1300, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.FRIEND_REQUESTLIST_MAX: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1301, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_FRIEND_REQUEST: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1302, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.RECIVE_FRIEND_RECEIVELIST_MAX: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1303, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.FRIEND_NOT_HAVE_RECIVELIST: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1400, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.FRIEND_LIST_MAX: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1401, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ACCEPT_FRIEND_FRIENDLIST_MAX: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1402, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_FRIENDS: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1500, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.FRIEND_NOT_HAVE_REQUSETLIST: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1600, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.DUPLICATE_ROOM_GUID: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1700, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ROOM_GUID_NOT_FOUNDED: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1701, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.PLAYER_ENTER_INFO_NOT_FOUNDED: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1702, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_MAX_EXTENDED_INVEN: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1800, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_RESEARCH_TIME: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1900, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTER_BEFORE_RESEARCH: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1901, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_REGISTERED_RESEARCH: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1902, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_APPLIED_RESEARCH: global::ProtoBuf.ProtoWriter.WriteInt32((int)-2000, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTERED_RESEARCH: global::ProtoBuf.ProtoWriter.WriteInt32((int)-2001, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.SKIP_BEFORE_RESEARCH: global::ProtoBuf.ProtoWriter.WriteInt32((int)-2100, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_MOSTLATE_RESEARCH: global::ProtoBuf.ProtoWriter.WriteInt32((int)-2200, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_EQUIP_ITEM: global::ProtoBuf.ProtoWriter.WriteInt32((int)-2300, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ATTENDANCE_NOT_TIME: global::ProtoBuf.ProtoWriter.WriteInt32((int)-2400, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ONE_AREA_IS_NOT_ABLE_TO_TRANSFER: global::ProtoBuf.ProtoWriter.WriteInt32((int)-2500, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.IS_NO_DIFFERENCE_OF_ONEAREA: global::ProtoBuf.ProtoWriter.WriteInt32((int)-2501, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_ITEMTYPE: global::ProtoBuf.ProtoWriter.WriteInt32((int)-2502, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_NOT_TRANSFER_MATERIAL: global::ProtoBuf.ProtoWriter.WriteInt32((int)-2503, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_NOT_TOP_GRADE: global::ProtoBuf.ProtoWriter.WriteInt32((int)-2504, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_IS_D_GRADE: global::ProtoBuf.ProtoWriter.WriteInt32((int)-2505, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_IS_NOT_MACHED: global::ProtoBuf.ProtoWriter.WriteInt32((int)-2506, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.RESEND_GIFT: global::ProtoBuf.ProtoWriter.WriteInt32((int)-2600, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_STATUS_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32((int)-2700, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_RESULT_IS_NONE: global::ProtoBuf.ProtoWriter.WriteInt32((int)-2701, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_EXCEPTION: global::ProtoBuf.ProtoWriter.WriteInt32((int)-2072, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_RESULT_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32((int)-2073, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.REQUEST_DATA_IS_NONE: global::ProtoBuf.ProtoWriter.WriteInt32((int)-2074, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_SAFETY_STAGE: global::ProtoBuf.ProtoWriter.WriteInt32((int)-2800, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_INVENTORY_IS_MAX: global::ProtoBuf.ProtoWriter.WriteInt32((int)-2900, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.CASH_IS_MAX: global::ProtoBuf.ProtoWriter.WriteInt32((int)-2901, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.GOLD_IS_MAX: global::ProtoBuf.ProtoWriter.WriteInt32((int)-2902, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.SOCIALPOINT_IS_MAX: global::ProtoBuf.ProtoWriter.WriteInt32((int)-2903, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.TICKE_IS_MAX: global::ProtoBuf.ProtoWriter.WriteInt32((int)-2904, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.MEDAL_IS_MAX: global::ProtoBuf.ProtoWriter.WriteInt32((int)-2905, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.COUPON_IS_MAX: global::ProtoBuf.ProtoWriter.WriteInt32((int)-2906, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.WALLET_IS_MAX: global::ProtoBuf.ProtoWriter.WriteInt32((int)-2907, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.TICKET_IS_MAXIMUM_VALUE: global::ProtoBuf.ProtoWriter.WriteInt32((int)-2908, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_BUY: global::ProtoBuf.ProtoWriter.WriteInt32((int)-2909, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.IS_REWARD_PERIOD_REMAINS: global::ProtoBuf.ProtoWriter.WriteInt32((int)-2910, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.IS_OVER_BUY_LEVEL: global::ProtoBuf.ProtoWriter.WriteInt32((int)-2911, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.IS_OVER_FREE_BUY_COUNT: global::ProtoBuf.ProtoWriter.WriteInt32((int)-2912, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_ORDERID: global::ProtoBuf.ProtoWriter.WriteInt32((int)-2913, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_RECEIPT: global::ProtoBuf.ProtoWriter.WriteInt32((int)-2914, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_COMPLETED_STATUS: global::ProtoBuf.ProtoWriter.WriteInt32((int)-2915, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.REQUEST_PARAMETER_IS_NOT_NORMAL: global::ProtoBuf.ProtoWriter.WriteInt32((int)-3000, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.CAN_NOT_REVENGE: global::ProtoBuf.ProtoWriter.WriteInt32((int)-3001, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.DUEL_ENTER_INFO_IS_NONE: global::ProtoBuf.ProtoWriter.WriteInt32((int)-3002, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.DUEL_RESULT_IS_NOT_MATCH_ON_SERVER: global::ProtoBuf.ProtoWriter.WriteInt32((int)-3003, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.DUEL_STATUS_IS_NOT_MATCHED: global::ProtoBuf.ProtoWriter.WriteInt32((int)-3004, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.DUEL_STATUS_IS_NOT_PREPARE: global::ProtoBuf.ProtoWriter.WriteInt32((int)-3005, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.AI_MATCHING_FAIL: global::ProtoBuf.ProtoWriter.WriteInt32((int)-3006, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.REJECTED_DUEL_REVENGE: global::ProtoBuf.ProtoWriter.WriteInt32((int)-3007, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.MATCH_USERINFO_IS_NONE: global::ProtoBuf.ProtoWriter.WriteInt32((int)-3008, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.MATCH_USER_ENTER_INFO_IS_NONE: global::ProtoBuf.ProtoWriter.WriteInt32((int)-3009, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.UNKOWN_REGTYPE: global::ProtoBuf.ProtoWriter.WriteInt32((int)-3100, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_INSERTED_REGID: global::ProtoBuf.ProtoWriter.WriteInt32((int)-3101, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTERED_ID: global::ProtoBuf.ProtoWriter.WriteInt32((int)-3102, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_COMPLETE_TUTORIAL: global::ProtoBuf.ProtoWriter.WriteInt32((int)-3200, writer); break;
            // Reached by any value not listed above, such as an integer cast to the enum type that
            // matches no member. ThrowEnumException throws, so none of fields 2 to 10 or the
            // extension data are written after the field 1 key.
            default: global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, val); break;
        }


        // Optional sub-message: a null wallet writes no key at all, and a reader sees that the
        // same as an absent field 2.
        global::dystopia.protocol.constant.Wallet val2 = obj.wallet;
        // One token serves every nested message below. This works only because each StartSubItem
        // is closed by its EndSubItem before the next one opens; the token records where the open
        // sub-item began, so interleaving pairs or skipping an EndSubItem would leave the length
        // prefixes wrong.
        global::ProtoBuf.SubItemToken token;
        // The null test is the only presence check for message fields. A non-null wallet whose own
        // fields are all defaults is still written, as its key plus whatever its Write emits,
        // possibly with a zero length.
        if (val2 != null)
        {
            // Field 2 uses wire type String, meaning length-delimited, which is how embedded
            // messages travel. The key is (2 << 3) | 2 = 18, byte 0x12, followed by a length and
            // the wallet's bytes.
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            // StartSubItem opens the length-delimited body. The byte count is not known until the
            // nested Write has run, so EndSubItem is the call that settles the length in front of
            // the body. Anything written between the two calls is counted as part of the wallet.
            token = global::ProtoBuf.ProtoWriter.StartSubItem(val2, writer);
            // Overload resolution picks the Write for the Wallet type from the static type of
            // val2. That overload writes only the wallet's own fields, since its key and length
            // are handled here.
            Write(val2, writer);
            // EndSubItem must receive the token from the matching StartSubItem on the same writer.
            // After it returns, the writer is back at the level of this message, ready for field
            // 3.
            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        global::dystopia.protocol.character.Character val6 = obj.character;
        if (val6 != null)
        {
            // The field 3 key is (3 << 3) | 2 = 26, byte 0x1A. The same open, write, close pattern
            // as the wallet applies.
            ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
            token = global::ProtoBuf.ProtoWriter.StartSubItem(val6, writer);
            // The character's own fields are encoded by its Write overload between the pair,
            // nested one level below this message.
            Write(val6, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        // One Reward local is reused for the three single reward fields 4, 5 and 6. Each is
        // re-read from obj and null-checked on its own, so any mix of the three may be present or
        // absent.
        global::dystopia.protocol.reward.Reward val3 = obj.first_clear_reward;
        if (val3 != null)
        {
            // The keys are 0x22, 0x2A and 0x32 for fields 4, 5 and 6 respectively. All three share
            // the Reward type, so only the field number tells them apart on the wire.
            ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
            token = global::ProtoBuf.ProtoWriter.StartSubItem(val3, writer);
            Write(val3, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        // Reusing val3 is fine because the first-clear reward's sub-item has already been fully
        // closed, so the earlier value is no longer needed.
        val3 = obj.safety_reward;
        if (val3 != null)
        {
            ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
            token = global::ProtoBuf.ProtoWriter.StartSubItem(val3, writer);
            Write(val3, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        // clear_reward goes out as field 6 and follows the same skip-if-null rule as the two
        // rewards before it.
        val3 = obj.clear_reward;
        if (val3 != null)
        {
            ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
            token = global::ProtoBuf.ProtoWriter.StartSubItem(val3, writer);
            Write(val3, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }

        // This is repeated field 7. A null list and an empty list produce identical output, no
        // field 7 entries at all, so a reader cannot tell them apart.
        global::System.Collections.Generic.List<dystopia.protocol.reward.Reward> list = obj.drop_item_reward;
        if (list != null)
        {
            // The struct enumerator of List<T> is used directly. If the list is changed while this
            // loop runs, MoveNext throws InvalidOperationException and the message is left partly
            // written.
            global::System.Collections.Generic.List<dystopia.protocol.reward.Reward>.Enumerator enumerator = list.GetEnumerator();
            while (enumerator.MoveNext())
            {
                global::dystopia.protocol.reward.Reward val4 = enumerator.Current;

                // Each element gets its own key, (7 << 3) | 2 = 58, byte 0x3A, and its own length
                // prefix, since embedded messages cannot be packed. Three rewards give three
                // consecutive field 7 records, and list order is kept because readers append
                // repeated entries in the order they meet them.
                ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, writer);
                token = global::ProtoBuf.ProtoWriter.StartSubItem(val4, writer);
                Write(val4, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Quests follow the same repeated pattern as field 7, with key (8 << 3) | 2 = 66, byte
        // 0x42, for each element.
        global::System.Collections.Generic.List<dystopia.protocol.quest.Quest> list2 = obj.quests;
        if (list2 != null)
        {
            // A new enumerator in a separate scope starts only after the field 7 loop has
            // finished, so the two repeated fields come out as contiguous runs: all 7s, then all
            // 8s.
            global::System.Collections.Generic.List<dystopia.protocol.quest.Quest>.Enumerator enumerator = list2.GetEnumerator();
            while (enumerator.MoveNext())
            {
                global::dystopia.protocol.quest.Quest val5 = enumerator.Current;

                ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, writer);
                token = global::ProtoBuf.ProtoWriter.StartSubItem(val5, writer);
                // Each quest is handed to the Quest overload of Write, chosen by the static type
                // of val5, and is bounded by its own sub-item pair.
                Write(val5, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Zero is the protocol buffer default for an int, so it is left out entirely, and a reader
        // that finds no field 9 gets zero back. For safety_time = 30 the output is key 0x48, from
        // (9 << 3) | 0 = 72, followed by the varint 0x1E.
        int num = obj.safety_time;
        if (num != 0)
        {
            // Negative values pass the != 0 test and, as int32 varints, take ten bytes, like the
            // negative result codes.
            ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
            // WriteInt32 emits the value as a varint: 30 fits in one byte, while 300 needs two,
            // 0xAC 0x02.
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
        // safety_rtime reuses num under the same skip-if-zero rule. Its key is (10 << 3) | 0 = 80,
        // byte 0x50.
        num = obj.safety_rtime;
        if (num != 0)
        {
            ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
        // Written last, so that any unrecognised fields obj carries from an earlier
        // deserialization are appended after the known ones and survive a read-then-write round
        // trip. This call follows field 10 and closes this message's body, since there is no end
        // marker for a length-delimited message.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

}

#pragma warning restore CS1591, CS0612, CS3021
