/*
 * Serializes an REquipSynapse message into a protobuf stream through protobuf-net's ProtoWriter.
 * It is one part of a partial TypeModel class whose Write overloads each handle one message type.
 * The method always writes field 1, a varint result code looked up in a fixed table keyed by enum
 * member. It then writes field 2 as a nested SynapseInventory when present, field 3 once for each
 * element of quests, and finally any extension data the object carries. Nested messages go to
 * other Write overloads of the same class, chosen by the static type of the argument, and each is
 * bracketed by a StartSubItem/EndSubItem pair on the caller's writer, which is neither flushed nor
 * closed here.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoBufDLL : global::ProtoBuf.Meta.TypeModel
{

    /// <summary>
    /// Writes the fields of obj in ascending field order (1, 2, 3), then any extension data. obj
    /// must not be null, because its GetType() call runs before anything else. dest must be
    /// positioned where a REquipSynapse body belongs; when this is called for a nested message, the
    /// caller has already opened the sub-item.
    /// </summary>
    private static void Write(global::dystopia.protocol.synapseinventory.REquipSynapse obj, ProtoWriter dest)
    {
        // The check compares exact runtime types, so a subclass of REquipSynapse is rejected
        // rather than written with only the base fields. It runs before any byte is emitted, so a
        // rejected object leaves dest untouched.
        if (obj.GetType() != typeof(global::dystopia.protocol.synapseinventory.REquipSynapse)) TypeModel.ThrowUnexpectedSubtype(typeof(global::dystopia.protocol.synapseinventory.REquipSynapse), obj.GetType());
        // The enum is read into a local once, so the switch and the default branch's exception
        // both see the same value even if obj.result changes meanwhile.
        global::dystopia.protocol.packetresult.PACKETRESULT val = obj.result;
        // Field 1 is written unconditionally, even for RESULT_OK, so the result code is always on
        // the wire and is never left to a reader's default. The tag is (1 << 3) | 0 for Variant,
        // which is the single byte 0x08. The header goes out before the switch, so the value
        // written by the chosen case follows it directly.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        // The mapping is keyed by enum member, not by the enum's underlying number, so the integer
        // on the wire is whatever this table says for that member. Any reader of field 1 needs the
        // same member-to-number table to recover the member. For example, INVENTORY_IS_FULL is
        // written as -36 wherever it sits in the C# enum.
        switch (val)
        {
            // RESULT_OK is the only member mapped to zero. It encodes as the one varint byte 0x00,
            // so the whole field is 08 00.
            case global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_OK:
                ProtoWriter.WriteInt32((Int32)(0), dest); break;
            // Negative Int32 values are written as sign-extended 64-bit varints under the protobuf
            // standard, so every negative code takes ten bytes. For -1 the field is 08, then nine
            // FF bytes, then 01, which is eleven bytes in all.
            case global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_ERROR:
                ProtoWriter.WriteInt32((Int32)(-1), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.VERSION_IS_LOWER:
                ProtoWriter.WriteInt32((Int32)(-2), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.GAMEDATA_VERSION_IS_NOT_MATCHED:
                ProtoWriter.WriteInt32((Int32)(-3), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.PACKET_ERROR:
                ProtoWriter.WriteInt32((Int32)(-10), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.INVALIDE_PLATFORM_ERROR:
                ProtoWriter.WriteInt32((Int32)(-11), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.DB_SELECTION_FAILED:
                ProtoWriter.WriteInt32((Int32)(-12), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.COST_NOT_ENOUGH:
                ProtoWriter.WriteInt32((Int32)(-13), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.COST_LIMIT_OVER:
                ProtoWriter.WriteInt32((Int32)(-14), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.COST_NOT_MATCHED:
                ProtoWriter.WriteInt32((Int32)(-15), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.COST_TYPE_NOT_MATCHED:
                ProtoWriter.WriteInt32((Int32)(-16), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_END_TIME:
                ProtoWriter.WriteInt32((Int32)(-17), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_STATUS_IS_NOT_NORMAL:
                ProtoWriter.WriteInt32((Int32)(-18), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.STATUS_NOT_ENTER:
                ProtoWriter.WriteInt32((Int32)(-19), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ABNORMAL_VALUES:
                ProtoWriter.WriteInt32((Int32)(-20), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.REQUESTDATA_NOT_MATCHED:
                ProtoWriter.WriteInt32((Int32)(-21), dest); break;
            // Each case calls WriteInt32 exactly once and then breaks, so one result value always
            // yields exactly one varint after the header.
            case global::dystopia.protocol.packetresult.PACKETRESULT.DATA_SELECTION_FAILED:
                ProtoWriter.WriteInt32((Int32)(-22), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_REWARD_TYPE:
                ProtoWriter.WriteInt32((Int32)(-23), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_NOT_MATCHED:
                ProtoWriter.WriteInt32((Int32)(-24), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_NOT_MATCHED:
                ProtoWriter.WriteInt32((Int32)(-25), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.EXPIRE_TIME_OUT:
                ProtoWriter.WriteInt32((Int32)(-26), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.EXCEEDING_USE_COUNT:
                ProtoWriter.WriteInt32((Int32)(-27), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_LOCKED:
                ProtoWriter.WriteInt32((Int32)(-28), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_STATUS_IS_EQUIP:
                ProtoWriter.WriteInt32((Int32)(-29), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.USE_COUNT_REMAINS:
                ProtoWriter.WriteInt32((Int32)(-30), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_LEVEL_IS_NOT_UNLOCKED:
                ProtoWriter.WriteInt32((Int32)(-31), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_NOT_MATCHED:
                ProtoWriter.WriteInt32((Int32)(-32), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_IS_NOT_MATERIALTYPE:
                ProtoWriter.WriteInt32((Int32)(-33), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_NOT_ENOUGH:
                ProtoWriter.WriteInt32((Int32)(-34), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_COUNT_DIFFERENT:
                ProtoWriter.WriteInt32((Int32)(-35), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.INVENTORY_IS_FULL:
                ProtoWriter.WriteInt32((Int32)(-36), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_USER:
                ProtoWriter.WriteInt32((Int32)(-37), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_DOES_NOT_EXIST:
                ProtoWriter.WriteInt32((Int32)(-38), dest); break;
            // The codes are not contiguous. After -38 the table continues at -100, then -200, -300
            // and so on, so a member cannot be derived from its position in this switch; only this
            // table gives the number.
            case global::dystopia.protocol.packetresult.PACKETRESULT.ACCOUNT_INFO_IS_NONE:
                ProtoWriter.WriteInt32((Int32)(-100), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.PASSWORD_NOT_MATCHED:
                ProtoWriter.WriteInt32((Int32)(-101), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ALEADY_GENERATED_ACCOUNT_ID:
                ProtoWriter.WriteInt32((Int32)(-200), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.DUPLICATED_NICKNAME:
                ProtoWriter.WriteInt32((Int32)(-201), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.CAN_TAKES_GOLD_OVER:
                ProtoWriter.WriteInt32((Int32)(-300), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.STAGE_STATUS_IS_NOT_NORMAL:
                ProtoWriter.WriteInt32((Int32)(-301), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.CAN_TAKES_EXP_OVER:
                ProtoWriter.WriteInt32((Int32)(-302), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_ENEMY_DROP_ITEM:
                ProtoWriter.WriteInt32((Int32)(-303), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.BEFORE_STAGE_NOT_CLEARED:
                ProtoWriter.WriteInt32((Int32)(-304), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ENEMY_DROP_ITEM_LIMIT_OVER:
                ProtoWriter.WriteInt32((Int32)(-305), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_ENTER_TRAINING:
                ProtoWriter.WriteInt32((Int32)(-400), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.TRAINING_STATUS_IS_NOT_TRAINING:
                ProtoWriter.WriteInt32((Int32)(-401), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_TRAINING_CHARACTER_LEVEL:
                ProtoWriter.WriteInt32((Int32)(-402), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.SKILLPOINT_NOT_ENOUGH:
                ProtoWriter.WriteInt32((Int32)(500), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_LEARNED_SKILL:
                ProtoWriter.WriteInt32((Int32)(-501), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ACTIVE_LEVEL_IS_OVER:
                ProtoWriter.WriteInt32((Int32)(-502), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.DUPLICATED_LEADING_SKILL:
                ProtoWriter.WriteInt32((Int32)(-503), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_LEARN_LEADINGSKILL:
                ProtoWriter.WriteInt32((Int32)(-504), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.SKILL_POINT_NOT_MATCHED:
                ProtoWriter.WriteInt32((Int32)(-505), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.SKILL_CATEGORY_NOT_MATCHED:
                ProtoWriter.WriteInt32((Int32)(-506), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.SKILL_CHARACTERID_NOT_MATCHED:
                ProtoWriter.WriteInt32((Int32)(-507), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.QUEST_STATUS_IS_NOT_STANBY:
                ProtoWriter.WriteInt32((Int32)(-600), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_SELL_COUNT_NOT_ENOUGH:
                ProtoWriter.WriteInt32((Int32)(-700), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_REINFORCE_ITEM:
                ProtoWriter.WriteInt32((Int32)(-800), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_MATERIAL_ITEM:
                ProtoWriter.WriteInt32((Int32)(-801), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_ITEM_ISLOCK:
                ProtoWriter.WriteInt32((Int32)(-802), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_ITEM_MAXIMUN_REINFORCENUM:
                ProtoWriter.WriteInt32((Int32)(-803), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_ITEMCOLUMNTYPE:
                ProtoWriter.WriteInt32((Int32)(-804), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ENTERED_PRESET_IS_NOT_MATCHED:
                ProtoWriter.WriteInt32((Int32)(-900), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.TAKEGOLD_IS_UNDER_THAN_KILLINFO:
                ProtoWriter.WriteInt32((Int32)(-901), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.TAKEGOLD_IS_OVER_THAN_KILLINFO:
                ProtoWriter.WriteInt32((Int32)(-902), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_TAKESEXPSUM_AND_TAKEEXP:
                ProtoWriter.WriteInt32((Int32)(-903), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.LASTE_CLEARDED_STAGE_IS_NOT_UNLOCKED:
                ProtoWriter.WriteInt32((Int32)(-1000), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.CLEAR_REWARD_INFO_IS_NONE:
                ProtoWriter.WriteInt32((Int32)(-1010), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_TAKED_CLEAR_REWARD:
                ProtoWriter.WriteInt32((Int32)(-1011), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_NOT_EMPTY:
                ProtoWriter.WriteInt32((Int32)(-1110), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.HAVE_SLOT_IS_EMPTY:
                ProtoWriter.WriteInt32((Int32)(-1111), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.HAVE_SLOT_OVER:
                ProtoWriter.WriteInt32((Int32)(-1112), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.IS_FIRST_CHARCTER_SLOT:
                ProtoWriter.WriteInt32((Int32)(-1113), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_MAX:
                ProtoWriter.WriteInt32((Int32)(-1120), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_EMPTY:
                ProtoWriter.WriteInt32((Int32)(-1130), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.SELECTED_CHARACTER_CAN_NOT_DELETE:
                ProtoWriter.WriteInt32((Int32)(-1140), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_MUST_HAVE_ONE_MORE:
                ProtoWriter.WriteInt32((Int32)(-1141), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_REEVALUATE_ITEM:
                ProtoWriter.WriteInt32((Int32)(-1150), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.EVOLUTION_ITEM_GRADE_IS_S:
                ProtoWriter.WriteInt32((Int32)(-1160), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_IS_NOT_FIVE:
                ProtoWriter.WriteInt32((Int32)(-1161), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.EVOLUTION_ID_DOSE_NOT_EXISTS:
                ProtoWriter.WriteInt32((Int32)(-1162), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_AVAILABLE_LEVEL:
                ProtoWriter.WriteInt32((Int32)(-1170), dest); break;
            // The synapse-related results used by this message's surrounding feature sit in the
            // -1170 to -1200 range of the same shared table. They are written exactly like every
            // other member.
            case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_SYNAPSE_EQUIPPED:
                ProtoWriter.WriteInt32((Int32)(-1171), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_SYNAPSE_CLEAR:
                ProtoWriter.WriteInt32((Int32)(-1172), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_ANOTHER_SYNAPSE_EQUIPPED:
                ProtoWriter.WriteInt32((Int32)(-1173), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_OPEN_SYNAPSE_SLOT:
                ProtoWriter.WriteInt32((Int32)(-1174), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_MATCHED_CATEGORY:
                ProtoWriter.WriteInt32((Int32)(-1175), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_SLOT_OPEN_LEVEL:
                ProtoWriter.WriteInt32((Int32)(-1176), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_COUNT_NOT_ENOUGH:
                ProtoWriter.WriteInt32((Int32)(-1180), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_ALREADY_MAX_LEVEL:
                ProtoWriter.WriteInt32((Int32)(-1181), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_EVOLUTION_LEVEL_IS_MAX:
                ProtoWriter.WriteInt32((Int32)(-1190), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_SYNAPSE_MATERIAL:
                ProtoWriter.WriteInt32((Int32)(-1191), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.SYNAOSESLOT_PERIOD_LEFT:
                ProtoWriter.WriteInt32((Int32)(-1200), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_SALE_SLOT_ID:
                ProtoWriter.WriteInt32((Int32)(-1201), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_FRIEND:
                ProtoWriter.WriteInt32((Int32)(-1300), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.FRIEND_REQUESTLIST_MAX:
                ProtoWriter.WriteInt32((Int32)(-1301), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_FRIEND_REQUEST:
                ProtoWriter.WriteInt32((Int32)(-1302), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.RECIVE_FRIEND_RECEIVELIST_MAX:
                ProtoWriter.WriteInt32((Int32)(-1303), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.FRIEND_NOT_HAVE_RECIVELIST:
                ProtoWriter.WriteInt32((Int32)(-1400), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.FRIEND_LIST_MAX:
                ProtoWriter.WriteInt32((Int32)(-1401), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ACCEPT_FRIEND_FRIENDLIST_MAX:
                ProtoWriter.WriteInt32((Int32)(-1402), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_FRIENDS:
                ProtoWriter.WriteInt32((Int32)(-1500), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.FRIEND_NOT_HAVE_REQUSETLIST:
                ProtoWriter.WriteInt32((Int32)(-1600), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.DUPLICATE_ROOM_GUID:
                ProtoWriter.WriteInt32((Int32)(-1700), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ROOM_GUID_NOT_FOUNDED:
                ProtoWriter.WriteInt32((Int32)(-1701), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.PLAYER_ENTER_INFO_NOT_FOUNDED:
                ProtoWriter.WriteInt32((Int32)(-1702), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_MAX_EXTENDED_INVEN:
                ProtoWriter.WriteInt32((Int32)(-1800), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_RESEARCH_TIME:
                ProtoWriter.WriteInt32((Int32)(-1900), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTER_BEFORE_RESEARCH:
                ProtoWriter.WriteInt32((Int32)(-1901), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_REGISTERED_RESEARCH:
                ProtoWriter.WriteInt32((Int32)(-1902), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_APPLIED_RESEARCH:
                ProtoWriter.WriteInt32((Int32)(-2000), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTERED_RESEARCH:
                ProtoWriter.WriteInt32((Int32)(-2001), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.SKIP_BEFORE_RESEARCH:
                ProtoWriter.WriteInt32((Int32)(-2100), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_MOSTLATE_RESEARCH:
                ProtoWriter.WriteInt32((Int32)(-2200), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_EQUIP_ITEM:
                ProtoWriter.WriteInt32((Int32)(-2300), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ATTENDANCE_NOT_TIME:
                ProtoWriter.WriteInt32((Int32)(-2400), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ONE_AREA_IS_NOT_ABLE_TO_TRANSFER:
                ProtoWriter.WriteInt32((Int32)(-2500), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.IS_NO_DIFFERENCE_OF_ONEAREA:
                ProtoWriter.WriteInt32((Int32)(-2501), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_ITEMTYPE:
                ProtoWriter.WriteInt32((Int32)(-2502), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_NOT_TRANSFER_MATERIAL:
                ProtoWriter.WriteInt32((Int32)(-2503), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_NOT_TOP_GRADE:
                ProtoWriter.WriteInt32((Int32)(-2504), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_IS_D_GRADE:
                ProtoWriter.WriteInt32((Int32)(-2505), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_IS_NOT_MACHED:
                ProtoWriter.WriteInt32((Int32)(-2506), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.RESEND_GIFT:
                ProtoWriter.WriteInt32((Int32)(-2600), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_STATUS_ERROR:
                ProtoWriter.WriteInt32((Int32)(-2700), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_RESULT_IS_NONE:
                ProtoWriter.WriteInt32((Int32)(-2701), dest); break;
            // This case and the next two write -2072, -2073 and -2074 as they stand. Each number
            // comes from its case alone, not from the order of the cases.
            case global::dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_EXCEPTION:
                ProtoWriter.WriteInt32((Int32)(-2072), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_RESULT_ERROR:
                ProtoWriter.WriteInt32((Int32)(-2073), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.REQUEST_DATA_IS_NONE:
                ProtoWriter.WriteInt32((Int32)(-2074), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_SAFETY_STAGE:
                ProtoWriter.WriteInt32((Int32)(-2800), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_INVENTORY_IS_MAX:
                ProtoWriter.WriteInt32((Int32)(-2900), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.CASH_IS_MAX:
                ProtoWriter.WriteInt32((Int32)(-2901), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.GOLD_IS_MAX:
                ProtoWriter.WriteInt32((Int32)(-2902), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.SOCIALPOINT_IS_MAX:
                ProtoWriter.WriteInt32((Int32)(-2903), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.TICKE_IS_MAX:
                ProtoWriter.WriteInt32((Int32)(-2904), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.MEDAL_IS_MAX:
                ProtoWriter.WriteInt32((Int32)(-2905), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.COUPON_IS_MAX:
                ProtoWriter.WriteInt32((Int32)(-2906), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.WALLET_IS_MAX:
                ProtoWriter.WriteInt32((Int32)(-2907), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.TICKET_IS_MAXIMUM_VALUE:
                ProtoWriter.WriteInt32((Int32)(-2908), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_BUY:
                ProtoWriter.WriteInt32((Int32)(-2909), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.IS_REWARD_PERIOD_REMAINS:
                ProtoWriter.WriteInt32((Int32)(-2910), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.IS_OVER_BUY_LEVEL:
                ProtoWriter.WriteInt32((Int32)(-2911), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.IS_OVER_FREE_BUY_COUNT:
                ProtoWriter.WriteInt32((Int32)(-2912), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_ORDERID:
                ProtoWriter.WriteInt32((Int32)(-2913), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_RECEIPT:
                ProtoWriter.WriteInt32((Int32)(-2914), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_COMPLETED_STATUS:
                ProtoWriter.WriteInt32((Int32)(-2915), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.REQUEST_PARAMETER_IS_NOT_NORMAL:
                ProtoWriter.WriteInt32((Int32)(-3000), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.CAN_NOT_REVENGE:
                ProtoWriter.WriteInt32((Int32)(-3001), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.DUEL_ENTER_INFO_IS_NONE:
                ProtoWriter.WriteInt32((Int32)(-3002), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.DUEL_RESULT_IS_NOT_MATCH_ON_SERVER:
                ProtoWriter.WriteInt32((Int32)(-3003), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.DUEL_STATUS_IS_NOT_MATCHED:
                ProtoWriter.WriteInt32((Int32)(-3004), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.DUEL_STATUS_IS_NOT_PREPARE:
                ProtoWriter.WriteInt32((Int32)(-3005), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.AI_MATCHING_FAIL:
                ProtoWriter.WriteInt32((Int32)(-3006), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.REJECTED_DUEL_REVENGE:
                ProtoWriter.WriteInt32((Int32)(-3007), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.MATCH_USERINFO_IS_NONE:
                ProtoWriter.WriteInt32((Int32)(-3008), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.MATCH_USER_ENTER_INFO_IS_NONE:
                ProtoWriter.WriteInt32((Int32)(-3009), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.UNKOWN_REGTYPE:
                ProtoWriter.WriteInt32((Int32)(-3100), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_INSERTED_REGID:
                ProtoWriter.WriteInt32((Int32)(-3101), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTERED_ID:
                ProtoWriter.WriteInt32((Int32)(-3102), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_COMPLETE_TUTORIAL:
                ProtoWriter.WriteInt32((Int32)(-3200), dest); break;
            // This branch is reached for any value that matches no case, such as an integer cast
            // to PACKETRESULT that names no member. The field-1 header has already been written by
            // then, so dest holds a header with no value when the exception is raised. A caller
            // that catches it should discard the output rather than keep writing.
            default:
                ProtoWriter.ThrowEnumException(dest, val); break;
        }

        // Field 2 is optional. A null synapse_inventory writes nothing at all, not even a header,
        // so a reader sees the field as absent.
        global::dystopia.protocol.synapseinventory.SynapseInventory list_1 = obj.synapse_inventory;
        if (list_1 != null)
        {
            // WireType.String marks a length-delimited payload, which is how protobuf carries a
            // nested message. The tag for field 2 is (2 << 3) | 2, the single byte 0x12.
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            // The token ties this nested message to its matching EndSubItem call. Every byte the
            // nested Write emits before EndSubItem belongs to the sub-message's length-delimited
            // body.
            var token = ProtoWriter.StartSubItem(list_1, dest);
            // Overload resolution on the static type SynapseInventory picks that type's Write
            // overload in this class. The recursion therefore writes the inner fields into the
            // same dest.
            Write(list_1, dest);
            // EndSubItem closes the sub-item opened with this exact token, which completes the
            // length prefix for the bytes written since StartSubItem. Skipping it, or closing the
            // wrong token, leaves the nested length unfinished and shifts the framing of every
            // later field.
            ProtoWriter.EndSubItem(token, dest);
        }

        // The element type of quests is inferred through var. The per-element Write call below
        // binds to the overload for that element type.
        var list_2 = obj.quests;
        // Field 3 is repeated. Both a null collection and an empty one write nothing, because all
        // the writing happens inside the loop body, so a reader cannot tell them apart.
        if (list_2 != null)
        {
            var arr_2 = list_2;
            // Elements are written in enumeration order. A reader that appends repeated fields
            // gets them back in that same order.
            foreach (var obj_2 in arr_2)
            {
                // The header is written once per element, so each quest is a separate field-3
                // entry with tag byte 0x1A, which is (3 << 3) | 2. Nested messages are never
                // packed under protobuf, so this per-element framing is the only form a repeated
                // message field can take.
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                // Each element gets its own token, so every quest is framed and closed
                // independently of the others.
                var token = ProtoWriter.StartSubItem(obj_2, dest);
                // The nested Write overload for the element type writes the element's fields
                // inside the sub-item opened just above.
                Write(obj_2, dest);
                // The token must be closed inside the loop, before the next element's header.
                // Moving this call after the loop would nest every later quest inside the first
                // one.
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        
        // Extension data comes last, after all known fields. It carries fields held on obj that
        // this writer has no case for, such as fields kept from an earlier read, and writes them
        // back unchanged into dest.
        ProtoWriter.AppendExtensionData(obj, dest);
    }



}
