/*
 * Serializes an REvolutionSynapse message into protobuf wire format through a protobuf-net
 * ProtoWriter, as one member of the partial ProtoBufDLL type model. Write emits the fields in
 * ascending number. The result code goes first as a varint in field 1. The synapse inventory and
 * the wallet follow as embedded length-delimited messages in fields 2 and 3. Each quest is then
 * written as its own field 4 entry, and any captured extension data comes last. Each nested
 * message is handed to another Write overload of this class between StartSubItem and EndSubItem,
 * all on the one shared writer, so the writer's position and nesting state carry through every
 * call in order.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoBufDLL : TypeModel
{
    /// <summary>
    /// The method's whole result is the bytes appended to writer; it returns nothing. value is
    /// dereferenced at once by GetType, so a null value ends in a NullReferenceException before
    /// anything is written. After that check, output is produced field by field, so an exception
    /// thrown partway leaves the bytes already written in the writer.
    /// </summary>
    static void Write(dystopia.protocol.synapseinventory.REvolutionSynapse value , ProtoBuf.ProtoWriter writer)
    {
        // The check compares exact runtime types, not assignability. An instance of any class
        // derived from REvolutionSynapse is therefore rejected here instead of being written
        // through this method, which handles only the base type's fields.
        if(value.GetType() != typeof(dystopia.protocol.synapseinventory.REvolutionSynapse)) {
            // This runs before any field header is written, so a rejected subtype leaves the
            // writer exactly as the caller passed it in. The exception names both the expected
            // type and the actual type.
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.synapseinventory.REvolutionSynapse), value.GetType());
        }
        // Reading the field once into a local means the switch and the default branch's exception
        // both work from the same value, even if value.result is changed elsewhere during the
        // call.
        dystopia.protocol.packetresult.PACKETRESULT result = value.result;
        // The header is written unconditionally, before the value is matched, so field 1 appears
        // in every message, including when the result is RESULT_OK and its number is 0; no default
        // value is skipped here. Field 1 with wire type Variant is the single tag byte 0x08, from
        // (1 << 3) | 0.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        // Each case writes a literal integer instead of casting result to int, so the number on
        // the wire comes from this table, not from how PACKETRESULT declares its members.
        // Renumbering the enum would leave the output unchanged. A new enum member with no
        // matching case goes to the default branch and throws.
        switch (result)
        {
            // Zero is the cheapest varint, so RESULT_OK serializes as just the two bytes 08 00.
            case dystopia.protocol.packetresult.PACKETRESULT.RESULT_OK:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)0, writer);
                break;
			// WriteInt32 under a Variant header sign-extends a negative value to 64 bits before
			// varint encoding, as the protobuf standard does for int32. Every negative code
			// therefore takes ten bytes after the tag. For -1 the whole field is 08 FF FF FF FF FF
			// FF FF FF FF 01.
			case dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_ERROR:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-1), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.VERSION_IS_LOWER:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-2), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.GAMEDATA_VERSION_IS_NOT_MATCHED:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-3), writer);
                break;
			// The codes are not contiguous: this case jumps from -3 to -10, and later cases jump
			// by hundreds. A reader has to map each number exactly and cannot derive it from the
			// member's position in the list.
			case dystopia.protocol.packetresult.PACKETRESULT.PACKET_ERROR:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-10), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.INVALIDE_PLATFORM_ERROR:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-11), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.DB_SELECTION_FAILED:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-12), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.COST_NOT_ENOUGH:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-13), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.COST_LIMIT_OVER:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-14), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.COST_NOT_MATCHED:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-15), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.COST_TYPE_NOT_MATCHED:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-16), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.NOT_END_TIME:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-17), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_STATUS_IS_NOT_NORMAL:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-18), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.STATUS_NOT_ENTER:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-19), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ABNORMAL_VALUES:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-20), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.REQUESTDATA_NOT_MATCHED:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-21), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.DATA_SELECTION_FAILED:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-22), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_REWARD_TYPE:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-23), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_NOT_MATCHED:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-24), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ITEM_NOT_MATCHED:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-25), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.EXPIRE_TIME_OUT:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-26), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.EXCEEDING_USE_COUNT:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-27), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_LOCKED:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-28), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ITEM_STATUS_IS_EQUIP:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-29), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.USE_COUNT_REMAINS:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-30), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_LEVEL_IS_NOT_UNLOCKED:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-31), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_NOT_MATCHED:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-32), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_IS_NOT_MATERIALTYPE:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-33), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_NOT_ENOUGH:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-34), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_COUNT_DIFFERENT:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-35), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.INVENTORY_IS_FULL:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-36), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_USER:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-37), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ITEM_DOES_NOT_EXIST:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-38), writer);
                break;
			// A larger magnitude costs no more space. -100 and -3200 each take ten bytes after the
			// tag, because sign extension fills all 64 bits whatever the value.
			case dystopia.protocol.packetresult.PACKETRESULT.ACCOUNT_INFO_IS_NONE:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-100), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PASSWORD_NOT_MATCHED:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-101), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ALEADY_GENERATED_ACCOUNT_ID:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-200), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.DUPLICATED_NICKNAME:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-201), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.CAN_TAKES_GOLD_OVER:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-300), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.STAGE_STATUS_IS_NOT_NORMAL:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-301), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.CAN_TAKES_EXP_OVER:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-302), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_ENEMY_DROP_ITEM:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-303), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.BEFORE_STAGE_NOT_CLEARED:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-304), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ENEMY_DROP_ITEM_LIMIT_OVER:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-305), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_ENTER_TRAINING:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-400), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.TRAINING_STATUS_IS_NOT_TRAINING:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-401), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_TRAINING_CHARACTER_LEVEL:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-402), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.SKILLPOINT_NOT_ENOUGH:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)500, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_LEARNED_SKILL:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-501), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ACTIVE_LEVEL_IS_OVER:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-502), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.DUPLICATED_LEADING_SKILL:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-503), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.NOT_LEARN_LEADINGSKILL:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-504), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.SKILL_POINT_NOT_MATCHED:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-505), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.SKILL_CATEGORY_NOT_MATCHED:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-506), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.SKILL_CHARACTERID_NOT_MATCHED:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-507), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.QUEST_STATUS_IS_NOT_STANBY:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-600), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ITEM_SELL_COUNT_NOT_ENOUGH:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-700), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_REINFORCE_ITEM:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-800), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_MATERIAL_ITEM:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-801), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_ITEM_ISLOCK:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-802), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_ITEM_MAXIMUN_REINFORCENUM:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-803), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_ITEMCOLUMNTYPE:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-804), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ENTERED_PRESET_IS_NOT_MATCHED:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-900), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.TAKEGOLD_IS_UNDER_THAN_KILLINFO:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-901), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.TAKEGOLD_IS_OVER_THAN_KILLINFO:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-902), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_TAKESEXPSUM_AND_TAKEEXP:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-903), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.LASTE_CLEARDED_STAGE_IS_NOT_UNLOCKED:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-1000), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.CLEAR_REWARD_INFO_IS_NONE:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-1010), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_TAKED_CLEAR_REWARD:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-1011), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_NOT_EMPTY:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-1110), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.HAVE_SLOT_IS_EMPTY:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-1111), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.HAVE_SLOT_OVER:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-1112), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.IS_FIRST_CHARCTER_SLOT:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-1113), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_MAX:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-1120), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_EMPTY:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-1130), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.SELECTED_CHARACTER_CAN_NOT_DELETE:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-1140), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_MUST_HAVE_ONE_MORE:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-1141), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_REEVALUATE_ITEM:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-1150), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.EVOLUTION_ITEM_GRADE_IS_S:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-1160), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_IS_NOT_FIVE:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-1161), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.EVOLUTION_ID_DOSE_NOT_EXISTS:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-1162), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_AVAILABLE_LEVEL:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-1170), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_SYNAPSE_EQUIPPED:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-1171), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_SYNAPSE_CLEAR:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-1172), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_ANOTHER_SYNAPSE_EQUIPPED:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-1173), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.NOT_OPEN_SYNAPSE_SLOT:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-1174), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.NOT_MATCHED_CATEGORY:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-1175), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.NOT_SLOT_OPEN_LEVEL:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-1176), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_COUNT_NOT_ENOUGH:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-1180), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_ALREADY_MAX_LEVEL:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-1181), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_EVOLUTION_LEVEL_IS_MAX:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-1190), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_SYNAPSE_MATERIAL:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-1191), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.SYNAOSESLOT_PERIOD_LEFT:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-1200), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.NOT_SALE_SLOT_ID:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-1201), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_FRIEND:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-1300), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.FRIEND_REQUESTLIST_MAX:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-1301), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_FRIEND_REQUEST:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-1302), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.RECIVE_FRIEND_RECEIVELIST_MAX:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-1303), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.FRIEND_NOT_HAVE_RECIVELIST:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-1400), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.FRIEND_LIST_MAX:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-1401), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ACCEPT_FRIEND_FRIENDLIST_MAX:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-1402), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.NOT_FRIENDS:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-1500), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.FRIEND_NOT_HAVE_REQUSETLIST:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-1600), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.DUPLICATE_ROOM_GUID:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-1700), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ROOM_GUID_NOT_FOUNDED:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-1701), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PLAYER_ENTER_INFO_NOT_FOUNDED:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-1702), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_MAX_EXTENDED_INVEN:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-1800), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_RESEARCH_TIME:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-1900), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTER_BEFORE_RESEARCH:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-1901), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_REGISTERED_RESEARCH:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-1902), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_APPLIED_RESEARCH:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-2000), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTERED_RESEARCH:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-2001), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.SKIP_BEFORE_RESEARCH:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-2100), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_MOSTLATE_RESEARCH:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-2200), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.NOT_EQUIP_ITEM:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-2300), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ATTENDANCE_NOT_TIME:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-2400), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ONE_AREA_IS_NOT_ABLE_TO_TRANSFER:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-2500), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.IS_NO_DIFFERENCE_OF_ONEAREA:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-2501), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_ITEMTYPE:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-2502), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_NOT_TRANSFER_MATERIAL:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-2503), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_NOT_TOP_GRADE:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-2504), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_IS_D_GRADE:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-2505), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_IS_NOT_MACHED:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-2506), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.RESEND_GIFT:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-2600), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_STATUS_ERROR:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-2700), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_RESULT_IS_NONE:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-2701), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_EXCEPTION:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-2072), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_RESULT_ERROR:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-2073), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.REQUEST_DATA_IS_NONE:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-2074), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_SAFETY_STAGE:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-2800), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_INVENTORY_IS_MAX:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-2900), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.CASH_IS_MAX:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-2901), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.GOLD_IS_MAX:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-2902), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.SOCIALPOINT_IS_MAX:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-2903), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.TICKE_IS_MAX:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-2904), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.MEDAL_IS_MAX:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-2905), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.COUPON_IS_MAX:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-2906), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.WALLET_IS_MAX:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-2907), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.TICKET_IS_MAXIMUM_VALUE:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-2908), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_BUY:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-2909), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.IS_REWARD_PERIOD_REMAINS:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-2910), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.IS_OVER_BUY_LEVEL:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-2911), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.IS_OVER_FREE_BUY_COUNT:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-2912), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_ORDERID:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-2913), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_RECEIPT:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-2914), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_COMPLETED_STATUS:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-2915), writer);
                break;
			// Cases here sit in a band from -3000 to -3009. Bands like this exist only in the
			// literals; the writer treats each case as an independent integer, and a reader must
			// too.
			case dystopia.protocol.packetresult.PACKETRESULT.REQUEST_PARAMETER_IS_NOT_NORMAL:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-3000), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.CAN_NOT_REVENGE:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-3001), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.DUEL_ENTER_INFO_IS_NONE:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-3002), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.DUEL_RESULT_IS_NOT_MATCH_ON_SERVER:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-3003), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.DUEL_STATUS_IS_NOT_MATCHED:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-3004), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.DUEL_STATUS_IS_NOT_PREPARE:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-3005), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.AI_MATCHING_FAIL:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-3006), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.REJECTED_DUEL_REVENGE:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-3007), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.MATCH_USERINFO_IS_NONE:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-3008), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.MATCH_USER_ENTER_INFO_IS_NONE:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-3009), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.UNKOWN_REGTYPE:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-3100), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_INSERTED_REGID:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-3101), writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTERED_ID:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-3102), writer);
                break;
			// This is the last listed case. Any PACKETRESULT member not named in the switch, and
			// any raw integer cast to the enum that matches no case, reaches the default branch
			// below.
			case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_COMPLETE_TUTORIAL:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)(-3200), writer);
                break;
            default:
                // The exception stops serialization for an unmatched value, so no guessed number
                // is ever sent in field 1. The header written before the switch is already in the
                // writer at this point.
                ProtoBuf.ProtoWriter.ThrowEnumException(writer, result);
                break;
        }
        // Fields 2 and 3 follow one pattern: read the member once into a local, skip it entirely
        // when null, and otherwise write it as an embedded message. On the wire, null is shown by
        // the field being absent, so a reader sees no field 2 rather than an empty inventory.
        dystopia.protocol.synapseinventory.SynapseInventory synapseInventory = value.synapse_inventory;
        if(synapseInventory != null)
        {
            // Wire type String is protobuf's length-delimited type, used for embedded messages as
            // well as text. The tag byte for field 2 is 0x12, from (2 << 3) | 2.
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            // StartSubItem opens a nested region and returns a token that must be handed back to
            // EndSubItem on the same writer. The length prefix that the String wire type needs is
            // settled when the region closes, so the nested bytes can be written before their size
            // is known.
            ProtoBuf.SubItemToken synapseInventoryToken = ProtoBuf.ProtoWriter.StartSubItem((object) synapseInventory, writer);
            // Overload resolution on the static type SynapseInventory picks that overload of
            // Write, a sibling member of this partial class. It writes the inventory's own fields
            // into the open region using the same writer.
            Write(synapseInventory, writer);
            // Every StartSubItem in this method is closed by EndSubItem before the next field
            // header. This keeps each embedded message's bytes separate from the fields that
            // follow it; fields 3 and 4 must not be written while this token is still open.
            ProtoBuf.ProtoWriter.EndSubItem(synapseInventoryToken, writer);
        }
        // The wallet is handled exactly like the inventory: it is omitted when null and nested
        // when present.
        dystopia.protocol.constant.Wallet wallet = value.wallet;
        if(wallet != null)
        {
            // The tag byte for field 3 is 0x1A, from (3 << 3) | 2. It always follows any field 2
            // bytes, because the method writes fields in ascending order.
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken walletToken = ProtoBuf.ProtoWriter.StartSubItem((object) wallet, writer);
            // The declared type of the local, Wallet, decides which Write overload runs, so the
            // wallet's own fields are written inside the region opened above.
            Write(wallet, writer);
            ProtoBuf.ProtoWriter.EndSubItem(walletToken, writer);
        }
        // The quests list is a repeated field. A null list and an empty list both produce no field
        // 4 bytes at all, so a reader cannot tell the two apart.
        System.Collections.Generic.List<dystopia.protocol.quest.Quest> quests = value.quests;
        if(quests != null)
        {
            // This second local refers to the same list object as value.quests. Adding or removing
            // elements of that list from elsewhere during the loop makes the List enumerator throw
            // InvalidOperationException.
            System.Collections.Generic.List<dystopia.protocol.quest.Quest> questList = quests;
            // Elements are written in list order. Protobuf readers keep repeated entries in the
            // order they arrive, so each quest's position in the list survives a round trip.
            foreach (dystopia.protocol.quest.Quest quest in questList)
            {
                // The header is repeated for every element, each one tagged 0x22 from (4 << 3) |
                // 2, because embedded messages cannot use packed encoding. Three quests give three
                // separate field 4 entries, each with its own length prefix.
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
                // Each quest gets its own token, opened and closed within one pass of the loop, so
                // a nested region never spans two elements.
                ProtoBuf.SubItemToken questToken = ProtoBuf.ProtoWriter.StartSubItem((object) quest, writer);
                // Overload resolution on Quest dispatches to that overload of Write, which fills
                // the region opened just above.
                Write(quest, writer);
                ProtoBuf.ProtoWriter.EndSubItem(questToken, writer);
            }
        }
        // Extension data is appended after all known fields, so fields this model does not name
        // but that are kept on the instance as IExtensible data are re-emitted. The cast requires
        // REvolutionSynapse to implement IExtensible; otherwise it throws InvalidCastException
        // here, after every other field is already written. Worked example: a RESULT_OK message
        // with a null inventory, a wallet and two quests writes 08 00, then 1A with the wallet's
        // length and bytes, then 22 with its length and bytes twice, then any extension bytes.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) value, writer);
    }
}
