/*
 * Serializes an RTransferItem into protobuf wire format through a protobuf-net ProtoWriter, as one
 * piece of a partial TypeModel whose other members supply the Write overloads for the nested
 * Wallet and Item types. The method first checks the exact runtime type. It then emits field 1 as
 * a varint whose number comes from a switch mapping each PACKETRESULT member to a fixed integer.
 * Next come field 2 (a Wallet) and field 3 (an Item) as length-delimited sub-messages when they
 * are non-null, and finally any extension data the object carries. Fields go out in ascending
 * order 1, 2, 3, and each nested write is bracketed by a StartSubItem/EndSubItem pair on the same
 * writer, so the writer's nesting state is balanced again when the method returns normally.
 */
using System;
using ProtoBuf;

public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes only the body of the message: the caller owns dest and supplies whatever tag or
    /// length prefix surrounds this message, in the same way this method wraps its own nested
    /// Wallet and Item. obj must be non-null, because the first step calls obj.GetType(), which
    /// throws NullReferenceException on null before anything reaches dest.
    /// </summary>
    private static void Write(global::dystopia.protocol.inventory.RTransferItem obj, ProtoWriter dest)
    {
        // Uses exact type equality rather than an is-check, so an instance of any class derived
        // from RTransferItem is rejected through ThrowUnexpectedSubtype instead of being written
        // as its base type. Because this check runs before any output, a rejected object leaves
        // dest untouched.
        if (obj.GetType() != typeof(global::dystopia.protocol.inventory.RTransferItem)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dystopia.protocol.inventory.RTransferItem), obj.GetType());
        // The enum is read from obj once into a local, and that local, not the property, is what
        // the switch and the default branch work from.
        global::dystopia.protocol.packetresult.PACKETRESULT result = obj.result;
        // The header for field 1 is written unconditionally, so the result is always present on
        // the wire, even when it is RESULT_OK, and a reader never has to fall back on a default
        // for it. With field number 1 and the varint wire type, the tag is (1 << 3) | 0, which
        // encodes as the single byte 0x08.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        // resultValue holds the same value as result; the switch tests this copy while the default
        // branch passes result, so both refer to one and the same enum value.
        global::dystopia.protocol.packetresult.PACKETRESULT resultValue = result;
        // The integer sent for each member is spelled out case by case rather than obtained by
        // casting the enum, so the wire value depends only on this table. A PACKETRESULT member
        // with no case here falls to the default branch and throws. Changing a number here changes
        // what every reader receives, so the reading side must use the same mapping.
        switch (resultValue)
        {
            case global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_OK:
                // RESULT_OK maps to 0, which as a varint is the single byte 0x00, so a successful
                // result costs two bytes for field 1 including its tag byte.
                ProtoWriter.WriteInt32(0, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_ERROR:
                // WriteInt32 of a negative value under the varint wire type is sign-extended to 64
                // bits, as the protobuf standard requires for int32. For example, -1 is written as
                // ten bytes: nine 0xFF followed by 0x01. Every negative code in this switch
                // therefore takes ten bytes plus the tag byte, however small its magnitude.
                ProtoWriter.WriteInt32(-1, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.VERSION_IS_LOWER:
                ProtoWriter.WriteInt32(-2, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.GAMEDATA_VERSION_IS_NOT_MATCHED:
                ProtoWriter.WriteInt32(-3, dest);
                break;
            // The numbers are not contiguous: after -3 the next is -10, and later runs start at
            // -100, -200, -300 and so on. No code can be worked out from its neighbour; each has
            // to be read from this table.
            case global::dystopia.protocol.packetresult.PACKETRESULT.PACKET_ERROR:
                ProtoWriter.WriteInt32(-10, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.INVALIDE_PLATFORM_ERROR:
                ProtoWriter.WriteInt32(-11, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.DB_SELECTION_FAILED:
                ProtoWriter.WriteInt32(-12, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.COST_NOT_ENOUGH:
                ProtoWriter.WriteInt32(-13, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.COST_LIMIT_OVER:
                ProtoWriter.WriteInt32(-14, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.COST_NOT_MATCHED:
                ProtoWriter.WriteInt32(-15, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.COST_TYPE_NOT_MATCHED:
                ProtoWriter.WriteInt32(-16, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_END_TIME:
                ProtoWriter.WriteInt32(-17, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_STATUS_IS_NOT_NORMAL:
                ProtoWriter.WriteInt32(-18, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.STATUS_NOT_ENTER:
                ProtoWriter.WriteInt32(-19, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ABNORMAL_VALUES:
                ProtoWriter.WriteInt32(-20, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.REQUESTDATA_NOT_MATCHED:
                ProtoWriter.WriteInt32(-21, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.DATA_SELECTION_FAILED:
                ProtoWriter.WriteInt32(-22, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_REWARD_TYPE:
                ProtoWriter.WriteInt32(-23, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_NOT_MATCHED:
                ProtoWriter.WriteInt32(-24, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_NOT_MATCHED:
                ProtoWriter.WriteInt32(-25, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.EXPIRE_TIME_OUT:
                ProtoWriter.WriteInt32(-26, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.EXCEEDING_USE_COUNT:
                ProtoWriter.WriteInt32(-27, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_LOCKED:
                ProtoWriter.WriteInt32(-28, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_STATUS_IS_EQUIP:
                ProtoWriter.WriteInt32(-29, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.USE_COUNT_REMAINS:
                ProtoWriter.WriteInt32(-30, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_LEVEL_IS_NOT_UNLOCKED:
                ProtoWriter.WriteInt32(-31, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_NOT_MATCHED:
                ProtoWriter.WriteInt32(-32, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_IS_NOT_MATERIALTYPE:
                ProtoWriter.WriteInt32(-33, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_NOT_ENOUGH:
                ProtoWriter.WriteInt32(-34, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_COUNT_DIFFERENT:
                ProtoWriter.WriteInt32(-35, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.INVENTORY_IS_FULL:
                ProtoWriter.WriteInt32(-36, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_USER:
                ProtoWriter.WriteInt32(-37, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_DOES_NOT_EXIST:
                ProtoWriter.WriteInt32(-38, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ACCOUNT_INFO_IS_NONE:
                // -100 begins a new run of numbers. As with every negative case, the encoded size
                // stays at ten bytes, because sign extension already fills the full varint width.
                ProtoWriter.WriteInt32(-100, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.PASSWORD_NOT_MATCHED:
                ProtoWriter.WriteInt32(-101, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ALEADY_GENERATED_ACCOUNT_ID:
                ProtoWriter.WriteInt32(-200, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.DUPLICATED_NICKNAME:
                ProtoWriter.WriteInt32(-201, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.CAN_TAKES_GOLD_OVER:
                ProtoWriter.WriteInt32(-300, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.STAGE_STATUS_IS_NOT_NORMAL:
                ProtoWriter.WriteInt32(-301, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.CAN_TAKES_EXP_OVER:
                ProtoWriter.WriteInt32(-302, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_ENEMY_DROP_ITEM:
                ProtoWriter.WriteInt32(-303, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.BEFORE_STAGE_NOT_CLEARED:
                ProtoWriter.WriteInt32(-304, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ENEMY_DROP_ITEM_LIMIT_OVER:
                ProtoWriter.WriteInt32(-305, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_ENTER_TRAINING:
                // Each case writes exactly one varint and breaks, so only one value ever follows
                // the field-1 tag, whichever member is matched.
                ProtoWriter.WriteInt32(-400, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.TRAINING_STATUS_IS_NOT_TRAINING:
                ProtoWriter.WriteInt32(-401, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_TRAINING_CHARACTER_LEVEL:
                ProtoWriter.WriteInt32(-402, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.SKILLPOINT_NOT_ENOUGH:
                ProtoWriter.WriteInt32(500, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_LEARNED_SKILL:
                ProtoWriter.WriteInt32(-501, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ACTIVE_LEVEL_IS_OVER:
                ProtoWriter.WriteInt32(-502, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.DUPLICATED_LEADING_SKILL:
                ProtoWriter.WriteInt32(-503, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_LEARN_LEADINGSKILL:
                ProtoWriter.WriteInt32(-504, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.SKILL_POINT_NOT_MATCHED:
                ProtoWriter.WriteInt32(-505, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.SKILL_CATEGORY_NOT_MATCHED:
                ProtoWriter.WriteInt32(-506, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.SKILL_CHARACTERID_NOT_MATCHED:
                ProtoWriter.WriteInt32(-507, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.QUEST_STATUS_IS_NOT_STANBY:
                ProtoWriter.WriteInt32(-600, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_SELL_COUNT_NOT_ENOUGH:
                ProtoWriter.WriteInt32(-700, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_REINFORCE_ITEM:
                ProtoWriter.WriteInt32(-800, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_MATERIAL_ITEM:
                ProtoWriter.WriteInt32(-801, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_ITEM_ISLOCK:
                ProtoWriter.WriteInt32(-802, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_ITEM_MAXIMUN_REINFORCENUM:
                ProtoWriter.WriteInt32(-803, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_ITEMCOLUMNTYPE:
                ProtoWriter.WriteInt32(-804, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ENTERED_PRESET_IS_NOT_MATCHED:
                ProtoWriter.WriteInt32(-900, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.TAKEGOLD_IS_UNDER_THAN_KILLINFO:
                ProtoWriter.WriteInt32(-901, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.TAKEGOLD_IS_OVER_THAN_KILLINFO:
                ProtoWriter.WriteInt32(-902, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_TAKESEXPSUM_AND_TAKEEXP:
                ProtoWriter.WriteInt32(-903, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.LASTE_CLEARDED_STAGE_IS_NOT_UNLOCKED:
                ProtoWriter.WriteInt32(-1000, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.CLEAR_REWARD_INFO_IS_NONE:
                ProtoWriter.WriteInt32(-1010, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_TAKED_CLEAR_REWARD:
                ProtoWriter.WriteInt32(-1011, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_NOT_EMPTY:
                ProtoWriter.WriteInt32(-1110, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.HAVE_SLOT_IS_EMPTY:
                ProtoWriter.WriteInt32(-1111, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.HAVE_SLOT_OVER:
                ProtoWriter.WriteInt32(-1112, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.IS_FIRST_CHARCTER_SLOT:
                ProtoWriter.WriteInt32(-1113, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_MAX:
                ProtoWriter.WriteInt32(-1120, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_EMPTY:
                ProtoWriter.WriteInt32(-1130, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.SELECTED_CHARACTER_CAN_NOT_DELETE:
                ProtoWriter.WriteInt32(-1140, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_MUST_HAVE_ONE_MORE:
                ProtoWriter.WriteInt32(-1141, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_REEVALUATE_ITEM:
                ProtoWriter.WriteInt32(-1150, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.EVOLUTION_ITEM_GRADE_IS_S:
                ProtoWriter.WriteInt32(-1160, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_IS_NOT_FIVE:
                ProtoWriter.WriteInt32(-1161, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.EVOLUTION_ID_DOSE_NOT_EXISTS:
                ProtoWriter.WriteInt32(-1162, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_AVAILABLE_LEVEL:
                ProtoWriter.WriteInt32(-1170, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_SYNAPSE_EQUIPPED:
                ProtoWriter.WriteInt32(-1171, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_SYNAPSE_CLEAR:
                ProtoWriter.WriteInt32(-1172, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_ANOTHER_SYNAPSE_EQUIPPED:
                ProtoWriter.WriteInt32(-1173, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_OPEN_SYNAPSE_SLOT:
                ProtoWriter.WriteInt32(-1174, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_MATCHED_CATEGORY:
                ProtoWriter.WriteInt32(-1175, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_SLOT_OPEN_LEVEL:
                ProtoWriter.WriteInt32(-1176, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_COUNT_NOT_ENOUGH:
                ProtoWriter.WriteInt32(-1180, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_ALREADY_MAX_LEVEL:
                ProtoWriter.WriteInt32(-1181, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_EVOLUTION_LEVEL_IS_MAX:
                ProtoWriter.WriteInt32(-1190, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_SYNAPSE_MATERIAL:
                ProtoWriter.WriteInt32(-1191, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.SYNAOSESLOT_PERIOD_LEFT:
                ProtoWriter.WriteInt32(-1200, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_SALE_SLOT_ID:
                ProtoWriter.WriteInt32(-1201, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_FRIEND:
                ProtoWriter.WriteInt32(-1300, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.FRIEND_REQUESTLIST_MAX:
                ProtoWriter.WriteInt32(-1301, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_FRIEND_REQUEST:
                ProtoWriter.WriteInt32(-1302, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.RECIVE_FRIEND_RECEIVELIST_MAX:
                ProtoWriter.WriteInt32(-1303, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.FRIEND_NOT_HAVE_RECIVELIST:
                ProtoWriter.WriteInt32(-1400, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.FRIEND_LIST_MAX:
                ProtoWriter.WriteInt32(-1401, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ACCEPT_FRIEND_FRIENDLIST_MAX:
                ProtoWriter.WriteInt32(-1402, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_FRIENDS:
                ProtoWriter.WriteInt32(-1500, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.FRIEND_NOT_HAVE_REQUSETLIST:
                ProtoWriter.WriteInt32(-1600, dest);
                break;
            // Cases are matched by enum member, so their textual order has no effect on the
            // output. Each member may appear only once, since a repeated case label would not
            // compile.
            case global::dystopia.protocol.packetresult.PACKETRESULT.DUPLICATE_ROOM_GUID:
                ProtoWriter.WriteInt32(-1700, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ROOM_GUID_NOT_FOUNDED:
                ProtoWriter.WriteInt32(-1701, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.PLAYER_ENTER_INFO_NOT_FOUNDED:
                ProtoWriter.WriteInt32(-1702, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_MAX_EXTENDED_INVEN:
                ProtoWriter.WriteInt32(-1800, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_RESEARCH_TIME:
                ProtoWriter.WriteInt32(-1900, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTER_BEFORE_RESEARCH:
                ProtoWriter.WriteInt32(-1901, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_REGISTERED_RESEARCH:
                ProtoWriter.WriteInt32(-1902, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_APPLIED_RESEARCH:
                ProtoWriter.WriteInt32(-2000, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTERED_RESEARCH:
                ProtoWriter.WriteInt32(-2001, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.SKIP_BEFORE_RESEARCH:
                ProtoWriter.WriteInt32(-2100, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_MOSTLATE_RESEARCH:
                ProtoWriter.WriteInt32(-2200, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_EQUIP_ITEM:
                ProtoWriter.WriteInt32(-2300, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ATTENDANCE_NOT_TIME:
                ProtoWriter.WriteInt32(-2400, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ONE_AREA_IS_NOT_ABLE_TO_TRANSFER:
                ProtoWriter.WriteInt32(-2500, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.IS_NO_DIFFERENCE_OF_ONEAREA:
                ProtoWriter.WriteInt32(-2501, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_ITEMTYPE:
                ProtoWriter.WriteInt32(-2502, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_NOT_TRANSFER_MATERIAL:
                ProtoWriter.WriteInt32(-2503, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_NOT_TOP_GRADE:
                ProtoWriter.WriteInt32(-2504, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_IS_D_GRADE:
                ProtoWriter.WriteInt32(-2505, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_IS_NOT_MACHED:
                ProtoWriter.WriteInt32(-2506, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.RESEND_GIFT:
                ProtoWriter.WriteInt32(-2600, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_STATUS_ERROR:
                ProtoWriter.WriteInt32(-2700, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_RESULT_IS_NONE:
                ProtoWriter.WriteInt32(-2701, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_EXCEPTION:
                ProtoWriter.WriteInt32(-2072, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_RESULT_ERROR:
                ProtoWriter.WriteInt32(-2073, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.REQUEST_DATA_IS_NONE:
                ProtoWriter.WriteInt32(-2074, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_SAFETY_STAGE:
                ProtoWriter.WriteInt32(-2800, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_INVENTORY_IS_MAX:
                ProtoWriter.WriteInt32(-2900, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.CASH_IS_MAX:
                ProtoWriter.WriteInt32(-2901, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.GOLD_IS_MAX:
                ProtoWriter.WriteInt32(-2902, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.SOCIALPOINT_IS_MAX:
                ProtoWriter.WriteInt32(-2903, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.TICKE_IS_MAX:
                ProtoWriter.WriteInt32(-2904, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.MEDAL_IS_MAX:
                ProtoWriter.WriteInt32(-2905, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.COUPON_IS_MAX:
                ProtoWriter.WriteInt32(-2906, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.WALLET_IS_MAX:
                ProtoWriter.WriteInt32(-2907, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.TICKET_IS_MAXIMUM_VALUE:
                ProtoWriter.WriteInt32(-2908, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_BUY:
                ProtoWriter.WriteInt32(-2909, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.IS_REWARD_PERIOD_REMAINS:
                ProtoWriter.WriteInt32(-2910, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.IS_OVER_BUY_LEVEL:
                ProtoWriter.WriteInt32(-2911, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.IS_OVER_FREE_BUY_COUNT:
                ProtoWriter.WriteInt32(-2912, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_ORDERID:
                ProtoWriter.WriteInt32(-2913, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_RECEIPT:
                ProtoWriter.WriteInt32(-2914, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_COMPLETED_STATUS:
                ProtoWriter.WriteInt32(-2915, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.REQUEST_PARAMETER_IS_NOT_NORMAL:
                // The switch has no fall-through between cases. A value matched here writes its
                // number and then continues straight to the wallet step below.
                ProtoWriter.WriteInt32(-3000, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.CAN_NOT_REVENGE:
                ProtoWriter.WriteInt32(-3001, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.DUEL_ENTER_INFO_IS_NONE:
                ProtoWriter.WriteInt32(-3002, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.DUEL_RESULT_IS_NOT_MATCH_ON_SERVER:
                ProtoWriter.WriteInt32(-3003, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.DUEL_STATUS_IS_NOT_MATCHED:
                ProtoWriter.WriteInt32(-3004, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.DUEL_STATUS_IS_NOT_PREPARE:
                ProtoWriter.WriteInt32(-3005, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.AI_MATCHING_FAIL:
                ProtoWriter.WriteInt32(-3006, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.REJECTED_DUEL_REVENGE:
                ProtoWriter.WriteInt32(-3007, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.MATCH_USERINFO_IS_NONE:
                ProtoWriter.WriteInt32(-3008, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.MATCH_USER_ENTER_INFO_IS_NONE:
                ProtoWriter.WriteInt32(-3009, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.UNKOWN_REGTYPE:
                ProtoWriter.WriteInt32(-3100, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_INSERTED_REGID:
                ProtoWriter.WriteInt32(-3101, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTERED_ID:
                ProtoWriter.WriteInt32(-3102, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_COMPLETE_TUTORIAL:
                ProtoWriter.WriteInt32(-3200, dest);
                break;
            // Reached for any value that has no case above, including an integer cast to
            // PACKETRESULT that names no member.
            default:
                // ThrowEnumException raises an exception for the unmatched value. By this point
                // the field-1 tag has already been written to dest, and nothing after the switch
                // runs, so neither sub-message nor the extension data is written.
                ProtoWriter.ThrowEnumException(dest, result);
                break;
        }
        // The Wallet reference is read once. A null wallet means field 2 is left out entirely,
        // which a protobuf reader sees as the field being absent rather than as an empty message.
        global::dystopia.protocol.constant.Wallet wallet = obj.wallet;
        if (wallet != null)
        {
            // Field 2 uses the length-delimited wire type, since an embedded message is sent as a
            // length followed by its bytes. The tag is (2 << 3) | 2 = 0x12.
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            // StartSubItem opens a nested length-delimited region on dest and returns a token
            // marking where it began. The region's length is settled only when EndSubItem is later
            // called with this same token.
            SubItemToken walletToken = ProtoWriter.StartSubItem(wallet, dest);
            // Overload resolution picks the Write member of this partial class that takes a
            // Wallet. It writes only the Wallet's own fields, while the surrounding Start/End pair
            // supplies the length prefix.
            Write(wallet, dest);
            // Must receive the token from the matching StartSubItem, and must run before any other
            // field at this level is written. If field 3 were written first, it would land inside
            // the wallet's region and be read as part of the wallet.
            ProtoWriter.EndSubItem(walletToken, dest);
        }
        // Same pattern as the wallet, now for field 3: the Item is read once and the whole field
        // is omitted when it is null.
        global::dystopia.protocol.item.Item transferItem = obj.transfer_item;
        if (transferItem != null)
        {
            // Field 3 is also length-delimited, giving the tag (3 << 3) | 2 = 0x1A.
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            // A fresh token is taken for this region. The wallet's region was already closed
            // above, so the two sub-messages sit one after the other on the wire rather than one
            // inside the other.
            SubItemToken itemToken = ProtoWriter.StartSubItem(transferItem, dest);
            // Resolves to the Write overload that takes an Item. Any sub-items that overload opens
            // must be closed before it returns, so that the EndSubItem that follows closes this
            // region and not an inner one.
            Write(transferItem, dest);
            // Closing with itemToken completes field 3. If this pair is left unbalanced, dest's
            // nesting stays open and later output at this level would be counted inside the item.
            ProtoWriter.EndSubItem(itemToken, dest);
        }
        // Appends any extension data held by obj, such as fields kept from an earlier read that
        // this model has no member for, so a message passed through read and write keeps them.
        // Because this step runs last, those fields follow field 3 on the wire.
        ProtoWriter.AppendExtensionData(obj, dest);
    }
}
