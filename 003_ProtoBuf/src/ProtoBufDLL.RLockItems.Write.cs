/*
 * Serializes an RLockItems message into a protobuf-net ProtoWriter, as one overload of Write on a
 * TypeModel subclass. It first rejects any runtime subtype, then writes field 1 as a varint whose
 * integer comes from a fixed table that maps each PACKETRESULT member to a literal wire value.
 * Next, for each element of the items list, it writes field 2 as a length-delimited nested message
 * whose body comes from the Item overload of Write. Finally, it appends any extension data carried
 * by the message. All output goes through the single writer d, so the order of the calls here is
 * the order of bytes on the wire.
 */
using dystopia.protocol.packetresult;
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoBufDLL : TypeModel
{
    /// <summary>
    /// Writes r to d in field order 1, 2, then extension data. A caller must hold d positioned
    /// where this message's body belongs, such as inside a sub-item opened by an outer writer. The
    /// method returns nothing and reports problems only by throwing.
    /// </summary>
    private static void Write(dystopia.protocol.inventory.RLockItems r, ProtoBuf.ProtoWriter d)
    {
        // The check is exact type equality, not assignability, so an instance of any class derived
        // from RLockItems is refused. This overload writes only the fields it knows, so a
        // subclass's own fields would otherwise be dropped without notice.
        if (r.GetType() != typeof(dystopia.protocol.inventory.RLockItems))
        {
            // TypeModel.ThrowUnexpectedSubtype throws, which ends the method before any byte of
            // this message is written to d.
            TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.inventory.RLockItems), r.GetType());
        }
        // The result is read once into val, so the field header and the switch below both work
        // from the same value.
        PACKETRESULT val = r.result;
        // Field 1 is written on every call, even for RESULT_OK, so the result is always present in
        // the output. The tag byte is (1 << 3) | 0 = 0x08, with wire type 0 for varint. The value
        // written after it comes from the switch, so the header must come first.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, d);
        // Each case writes a literal integer, not the enum's own numeric value. The wire format
        // therefore depends only on this table, and renumbering PACKETRESULT members leaves the
        // bytes unchanged. A member added to PACKETRESULT needs a matching case here, or it
        // reaches the default branch.
        switch (val)
        {
            // RESULT_OK is written as 0, which fits in a single varint byte, so the whole field
            // takes two bytes: 0x08 0x00.
            case PACKETRESULT.RESULT_OK:
                ProtoWriter.WriteInt32(0, d);
                break;
            // Negative values written with WriteInt32 as a varint are sign-extended to 64 bits
            // under the protobuf encoding, so each takes ten bytes. For example, -1 encodes as
            // nine 0xFF bytes followed by 0x01.
            case PACKETRESULT.UNKNOWN_ERROR:
                ProtoWriter.WriteInt32(-1, d);
                break;
            case PACKETRESULT.VERSION_IS_LOWER:
                ProtoWriter.WriteInt32(-2, d);
                break;
            case PACKETRESULT.GAMEDATA_VERSION_IS_NOT_MATCHED:
                ProtoWriter.WriteInt32(-3, d);
                break;
            case PACKETRESULT.PACKET_ERROR:
                ProtoWriter.WriteInt32(-10, d);
                break;
            case PACKETRESULT.INVALIDE_PLATFORM_ERROR:
                ProtoWriter.WriteInt32(-11, d);
                break;
            case PACKETRESULT.DB_SELECTION_FAILED:
                ProtoWriter.WriteInt32(-12, d);
                break;
            case PACKETRESULT.COST_NOT_ENOUGH:
                ProtoWriter.WriteInt32(-13, d);
                break;
            case PACKETRESULT.COST_LIMIT_OVER:
                ProtoWriter.WriteInt32(-14, d);
                break;
            case PACKETRESULT.COST_NOT_MATCHED:
                ProtoWriter.WriteInt32(-15, d);
                break;
            case PACKETRESULT.COST_TYPE_NOT_MATCHED:
                ProtoWriter.WriteInt32(-16, d);
                break;
            case PACKETRESULT.NOT_END_TIME:
                ProtoWriter.WriteInt32(-17, d);
                break;
            case PACKETRESULT.CHARACTER_STATUS_IS_NOT_NORMAL:
                ProtoWriter.WriteInt32(-18, d);
                break;
            case PACKETRESULT.STATUS_NOT_ENTER:
                ProtoWriter.WriteInt32(-19, d);
                break;
            case PACKETRESULT.ABNORMAL_VALUES:
                ProtoWriter.WriteInt32(-20, d);
                break;
            case PACKETRESULT.REQUESTDATA_NOT_MATCHED:
                ProtoWriter.WriteInt32(-21, d);
                break;
            case PACKETRESULT.DATA_SELECTION_FAILED:
                ProtoWriter.WriteInt32(-22, d);
                break;
            case PACKETRESULT.UNKNOWN_REWARD_TYPE:
                ProtoWriter.WriteInt32(-23, d);
                break;
            case PACKETRESULT.CHARACTER_NOT_MATCHED:
                ProtoWriter.WriteInt32(-24, d);
                break;
            case PACKETRESULT.ITEM_NOT_MATCHED:
                ProtoWriter.WriteInt32(-25, d);
                break;
            case PACKETRESULT.EXPIRE_TIME_OUT:
                ProtoWriter.WriteInt32(-26, d);
                break;
            case PACKETRESULT.EXCEEDING_USE_COUNT:
                ProtoWriter.WriteInt32(-27, d);
                break;
            // Example trace: with r.result set to ITEM_IS_LOCKED, this case writes -28, so field 1
            // becomes the tag byte 0x08 followed by a ten-byte varint for -28.
            case PACKETRESULT.ITEM_IS_LOCKED:
                ProtoWriter.WriteInt32(-28, d);
                break;
            case PACKETRESULT.ITEM_STATUS_IS_EQUIP:
                ProtoWriter.WriteInt32(-29, d);
                break;
            case PACKETRESULT.USE_COUNT_REMAINS:
                ProtoWriter.WriteInt32(-30, d);
                break;
            case PACKETRESULT.CHARACTER_LEVEL_IS_NOT_UNLOCKED:
                ProtoWriter.WriteInt32(-31, d);
                break;
            case PACKETRESULT.SYNAPSE_NOT_MATCHED:
                ProtoWriter.WriteInt32(-32, d);
                break;
            case PACKETRESULT.MATERIAL_IS_NOT_MATERIALTYPE:
                ProtoWriter.WriteInt32(-33, d);
                break;
            case PACKETRESULT.MATERIAL_ITEM_NOT_ENOUGH:
                ProtoWriter.WriteInt32(-34, d);
                break;
            case PACKETRESULT.MATERIAL_ITEM_COUNT_DIFFERENT:
                ProtoWriter.WriteInt32(-35, d);
                break;
            case PACKETRESULT.INVENTORY_IS_FULL:
                ProtoWriter.WriteInt32(-36, d);
                break;
            case PACKETRESULT.UNKNOWN_USER:
                ProtoWriter.WriteInt32(-37, d);
                break;
            case PACKETRESULT.ITEM_DOES_NOT_EXIST:
                ProtoWriter.WriteInt32(-38, d);
                break;
            // Codes from here on stop running one by one and jump in larger steps. Only the
            // literal in each case decides what is sent, so a new member must be given its value
            // explicitly.
            case PACKETRESULT.ACCOUNT_INFO_IS_NONE:
                ProtoWriter.WriteInt32(-100, d);
                break;
            case PACKETRESULT.PASSWORD_NOT_MATCHED:
                ProtoWriter.WriteInt32(-101, d);
                break;
            case PACKETRESULT.ALEADY_GENERATED_ACCOUNT_ID:
                ProtoWriter.WriteInt32(-200, d);
                break;
            case PACKETRESULT.DUPLICATED_NICKNAME:
                ProtoWriter.WriteInt32(-201, d);
                break;
            case PACKETRESULT.CAN_TAKES_GOLD_OVER:
                ProtoWriter.WriteInt32(-300, d);
                break;
            case PACKETRESULT.STAGE_STATUS_IS_NOT_NORMAL:
                ProtoWriter.WriteInt32(-301, d);
                break;
            case PACKETRESULT.CAN_TAKES_EXP_OVER:
                ProtoWriter.WriteInt32(-302, d);
                break;
            case PACKETRESULT.UNKNOWN_ENEMY_DROP_ITEM:
                ProtoWriter.WriteInt32(-303, d);
                break;
            case PACKETRESULT.BEFORE_STAGE_NOT_CLEARED:
                ProtoWriter.WriteInt32(-304, d);
                break;
            case PACKETRESULT.ENEMY_DROP_ITEM_LIMIT_OVER:
                ProtoWriter.WriteInt32(-305, d);
                break;
            case PACKETRESULT.ALREADY_ENTER_TRAINING:
                ProtoWriter.WriteInt32(-400, d);
                break;
            case PACKETRESULT.TRAINING_STATUS_IS_NOT_TRAINING:
                ProtoWriter.WriteInt32(-401, d);
                break;
            case PACKETRESULT.IMPOSSIBLE_TRAINING_CHARACTER_LEVEL:
                ProtoWriter.WriteInt32(-402, d);
                break;
            case PACKETRESULT.SKILLPOINT_NOT_ENOUGH:
                // This case writes the literal exactly as it stands, and a value of 0 to 127 such
                // as 500 here takes two varint bytes, not ten. The value on the wire is whatever
                // literal appears in the case.
                ProtoWriter.WriteInt32(500, d);
                break;
            case PACKETRESULT.ALREADY_LEARNED_SKILL:
                ProtoWriter.WriteInt32(-501, d);
                break;
            case PACKETRESULT.ACTIVE_LEVEL_IS_OVER:
                ProtoWriter.WriteInt32(-502, d);
                break;
            case PACKETRESULT.DUPLICATED_LEADING_SKILL:
                ProtoWriter.WriteInt32(-503, d);
                break;
            case PACKETRESULT.NOT_LEARN_LEADINGSKILL:
                ProtoWriter.WriteInt32(-504, d);
                break;
            case PACKETRESULT.SKILL_POINT_NOT_MATCHED:
                ProtoWriter.WriteInt32(-505, d);
                break;
            case PACKETRESULT.SKILL_CATEGORY_NOT_MATCHED:
                ProtoWriter.WriteInt32(-506, d);
                break;
            case PACKETRESULT.SKILL_CHARACTERID_NOT_MATCHED:
                ProtoWriter.WriteInt32(-507, d);
                break;
            case PACKETRESULT.QUEST_STATUS_IS_NOT_STANBY:
                ProtoWriter.WriteInt32(-600, d);
                break;
            case PACKETRESULT.ITEM_SELL_COUNT_NOT_ENOUGH:
                ProtoWriter.WriteInt32(-700, d);
                break;
            case PACKETRESULT.IMPOSSIBLE_REINFORCE_ITEM:
                ProtoWriter.WriteInt32(-800, d);
                break;
            case PACKETRESULT.IMPOSSIBLE_MATERIAL_ITEM:
                ProtoWriter.WriteInt32(-801, d);
                break;
            case PACKETRESULT.REINFORCE_ITEM_ISLOCK:
                ProtoWriter.WriteInt32(-802, d);
                break;
            case PACKETRESULT.REINFORCE_ITEM_MAXIMUN_REINFORCENUM:
                ProtoWriter.WriteInt32(-803, d);
                break;
            case PACKETRESULT.DIFFERENT_ITEMCOLUMNTYPE:
                ProtoWriter.WriteInt32(-804, d);
                break;
            case PACKETRESULT.ENTERED_PRESET_IS_NOT_MATCHED:
                ProtoWriter.WriteInt32(-900, d);
                break;
            case PACKETRESULT.TAKEGOLD_IS_UNDER_THAN_KILLINFO:
                ProtoWriter.WriteInt32(-901, d);
                break;
            case PACKETRESULT.TAKEGOLD_IS_OVER_THAN_KILLINFO:
                ProtoWriter.WriteInt32(-902, d);
                break;
            case PACKETRESULT.DIFFERENT_TAKESEXPSUM_AND_TAKEEXP:
                ProtoWriter.WriteInt32(-903, d);
                break;
            case PACKETRESULT.LASTE_CLEARDED_STAGE_IS_NOT_UNLOCKED:
                ProtoWriter.WriteInt32(-1000, d);
                break;
            case PACKETRESULT.CLEAR_REWARD_INFO_IS_NONE:
                ProtoWriter.WriteInt32(-1010, d);
                break;
            case PACKETRESULT.ALREADY_TAKED_CLEAR_REWARD:
                ProtoWriter.WriteInt32(-1011, d);
                break;
            case PACKETRESULT.SLOT_IS_NOT_EMPTY:
                ProtoWriter.WriteInt32(-1110, d);
                break;
            case PACKETRESULT.HAVE_SLOT_IS_EMPTY:
                ProtoWriter.WriteInt32(-1111, d);
                break;
            case PACKETRESULT.HAVE_SLOT_OVER:
                ProtoWriter.WriteInt32(-1112, d);
                break;
            case PACKETRESULT.IS_FIRST_CHARCTER_SLOT:
                ProtoWriter.WriteInt32(-1113, d);
                break;
            case PACKETRESULT.SLOT_IS_MAX:
                ProtoWriter.WriteInt32(-1120, d);
                break;
            case PACKETRESULT.SLOT_IS_EMPTY:
                ProtoWriter.WriteInt32(-1130, d);
                break;
            case PACKETRESULT.SELECTED_CHARACTER_CAN_NOT_DELETE:
                ProtoWriter.WriteInt32(-1140, d);
                break;
            case PACKETRESULT.CHARACTER_MUST_HAVE_ONE_MORE:
                ProtoWriter.WriteInt32(-1141, d);
                break;
            case PACKETRESULT.IMPOSSIBLE_REEVALUATE_ITEM:
                ProtoWriter.WriteInt32(-1150, d);
                break;
            case PACKETRESULT.EVOLUTION_ITEM_GRADE_IS_S:
                ProtoWriter.WriteInt32(-1160, d);
                break;
            case PACKETRESULT.REINFORCE_IS_NOT_FIVE:
                ProtoWriter.WriteInt32(-1161, d);
                break;
            case PACKETRESULT.EVOLUTION_ID_DOSE_NOT_EXISTS:
                ProtoWriter.WriteInt32(-1162, d);
                break;
            case PACKETRESULT.IS_NOT_AVAILABLE_LEVEL:
                ProtoWriter.WriteInt32(-1170, d);
                break;
            case PACKETRESULT.ALREADY_SYNAPSE_EQUIPPED:
                ProtoWriter.WriteInt32(-1171, d);
                break;
            case PACKETRESULT.ALREADY_SYNAPSE_CLEAR:
                ProtoWriter.WriteInt32(-1172, d);
                break;
            case PACKETRESULT.ALREADY_ANOTHER_SYNAPSE_EQUIPPED:
                ProtoWriter.WriteInt32(-1173, d);
                break;
            case PACKETRESULT.NOT_OPEN_SYNAPSE_SLOT:
                ProtoWriter.WriteInt32(-1174, d);
                break;
            case PACKETRESULT.NOT_MATCHED_CATEGORY:
                ProtoWriter.WriteInt32(-1175, d);
                break;
            case PACKETRESULT.NOT_SLOT_OPEN_LEVEL:
                ProtoWriter.WriteInt32(-1176, d);
                break;
            case PACKETRESULT.SYNAPSE_COUNT_NOT_ENOUGH:
                ProtoWriter.WriteInt32(-1180, d);
                break;
            case PACKETRESULT.SYNAPSE_ALREADY_MAX_LEVEL:
                ProtoWriter.WriteInt32(-1181, d);
                break;
            case PACKETRESULT.SYNAPSE_EVOLUTION_LEVEL_IS_MAX:
                ProtoWriter.WriteInt32(-1190, d);
                break;
            case PACKETRESULT.UNKNOW_SYNAPSE_MATERIAL:
                ProtoWriter.WriteInt32(-1191, d);
                break;
            case PACKETRESULT.SYNAOSESLOT_PERIOD_LEFT:
                ProtoWriter.WriteInt32(-1200, d);
                break;
            case PACKETRESULT.NOT_SALE_SLOT_ID:
                ProtoWriter.WriteInt32(-1201, d);
                break;
            case PACKETRESULT.ALREADY_FRIEND:
                ProtoWriter.WriteInt32(-1300, d);
                break;
            case PACKETRESULT.FRIEND_REQUESTLIST_MAX:
                ProtoWriter.WriteInt32(-1301, d);
                break;
            case PACKETRESULT.ALREADY_FRIEND_REQUEST:
                ProtoWriter.WriteInt32(-1302, d);
                break;
            case PACKETRESULT.RECIVE_FRIEND_RECEIVELIST_MAX:
                ProtoWriter.WriteInt32(-1303, d);
                break;
            case PACKETRESULT.FRIEND_NOT_HAVE_RECIVELIST:
                ProtoWriter.WriteInt32(-1400, d);
                break;
            case PACKETRESULT.FRIEND_LIST_MAX:
                ProtoWriter.WriteInt32(-1401, d);
                break;
            case PACKETRESULT.ACCEPT_FRIEND_FRIENDLIST_MAX:
                ProtoWriter.WriteInt32(-1402, d);
                break;
            case PACKETRESULT.NOT_FRIENDS:
                ProtoWriter.WriteInt32(-1500, d);
                break;
            case PACKETRESULT.FRIEND_NOT_HAVE_REQUSETLIST:
                ProtoWriter.WriteInt32(-1600, d);
                break;
            case PACKETRESULT.DUPLICATE_ROOM_GUID:
                ProtoWriter.WriteInt32(-1700, d);
                break;
            case PACKETRESULT.ROOM_GUID_NOT_FOUNDED:
                ProtoWriter.WriteInt32(-1701, d);
                break;
            case PACKETRESULT.PLAYER_ENTER_INFO_NOT_FOUNDED:
                ProtoWriter.WriteInt32(-1702, d);
                break;
            case PACKETRESULT.ALREADY_MAX_EXTENDED_INVEN:
                ProtoWriter.WriteInt32(-1800, d);
                break;
            case PACKETRESULT.NOT_ENOUGH_RESEARCH_TIME:
                ProtoWriter.WriteInt32(-1900, d);
                break;
            case PACKETRESULT.NOT_REGISTER_BEFORE_RESEARCH:
                ProtoWriter.WriteInt32(-1901, d);
                break;
            case PACKETRESULT.ALREADY_REGISTERED_RESEARCH:
                ProtoWriter.WriteInt32(-1902, d);
                break;
            case PACKETRESULT.ALREADY_APPLIED_RESEARCH:
                ProtoWriter.WriteInt32(-2000, d);
                break;
            case PACKETRESULT.NOT_REGISTERED_RESEARCH:
                ProtoWriter.WriteInt32(-2001, d);
                break;
            case PACKETRESULT.SKIP_BEFORE_RESEARCH:
                ProtoWriter.WriteInt32(-2100, d);
                break;
            case PACKETRESULT.IS_NOT_MOSTLATE_RESEARCH:
                ProtoWriter.WriteInt32(-2200, d);
                break;
            case PACKETRESULT.NOT_EQUIP_ITEM:
                ProtoWriter.WriteInt32(-2300, d);
                break;
            case PACKETRESULT.ATTENDANCE_NOT_TIME:
                ProtoWriter.WriteInt32(-2400, d);
                break;
            case PACKETRESULT.ONE_AREA_IS_NOT_ABLE_TO_TRANSFER:
                ProtoWriter.WriteInt32(-2500, d);
                break;
            case PACKETRESULT.IS_NO_DIFFERENCE_OF_ONEAREA:
                ProtoWriter.WriteInt32(-2501, d);
                break;
            case PACKETRESULT.DIFFERENT_ITEMTYPE:
                ProtoWriter.WriteInt32(-2502, d);
                break;
            case PACKETRESULT.ITEM_IS_NOT_TRANSFER_MATERIAL:
                ProtoWriter.WriteInt32(-2503, d);
                break;
            case PACKETRESULT.ITEM_IS_NOT_TOP_GRADE:
                ProtoWriter.WriteInt32(-2504, d);
                break;
            case PACKETRESULT.MATERIAL_ITEM_IS_D_GRADE:
                ProtoWriter.WriteInt32(-2505, d);
                break;
            case PACKETRESULT.MATERIAL_IS_NOT_MACHED:
                ProtoWriter.WriteInt32(-2506, d);
                break;
            case PACKETRESULT.RESEND_GIFT:
                ProtoWriter.WriteInt32(-2600, d);
                break;
            case PACKETRESULT.RESPONSE_STATUS_ERROR:
                ProtoWriter.WriteInt32(-2700, d);
                break;
            case PACKETRESULT.RESPONSE_RESULT_IS_NONE:
                ProtoWriter.WriteInt32(-2701, d);
                break;
            // This literal and the next two are written exactly as they appear in their cases, no
            // matter where they sit in the table. Each case stands alone, and the switch does not
            // check for duplicate or ordered values.
            case PACKETRESULT.RESPONSE_EXCEPTION:
                ProtoWriter.WriteInt32(-2072, d);
                break;
            case PACKETRESULT.RESPONSE_RESULT_ERROR:
                ProtoWriter.WriteInt32(-2073, d);
                break;
            case PACKETRESULT.REQUEST_DATA_IS_NONE:
                ProtoWriter.WriteInt32(-2074, d);
                break;
            case PACKETRESULT.IS_NOT_SAFETY_STAGE:
                ProtoWriter.WriteInt32(-2800, d);
                break;
            case PACKETRESULT.SYNAPSE_INVENTORY_IS_MAX:
                ProtoWriter.WriteInt32(-2900, d);
                break;
            case PACKETRESULT.CASH_IS_MAX:
                ProtoWriter.WriteInt32(-2901, d);
                break;
            case PACKETRESULT.GOLD_IS_MAX:
                ProtoWriter.WriteInt32(-2902, d);
                break;
            case PACKETRESULT.SOCIALPOINT_IS_MAX:
                ProtoWriter.WriteInt32(-2903, d);
                break;
            case PACKETRESULT.TICKE_IS_MAX:
                ProtoWriter.WriteInt32(-2904, d);
                break;
            case PACKETRESULT.MEDAL_IS_MAX:
                ProtoWriter.WriteInt32(-2905, d);
                break;
            case PACKETRESULT.COUPON_IS_MAX:
                ProtoWriter.WriteInt32(-2906, d);
                break;
            case PACKETRESULT.WALLET_IS_MAX:
                ProtoWriter.WriteInt32(-2907, d);
                break;
            case PACKETRESULT.TICKET_IS_MAXIMUM_VALUE:
                ProtoWriter.WriteInt32(-2908, d);
                break;
            case PACKETRESULT.ALREADY_BUY:
                ProtoWriter.WriteInt32(-2909, d);
                break;
            case PACKETRESULT.IS_REWARD_PERIOD_REMAINS:
                ProtoWriter.WriteInt32(-2910, d);
                break;
            case PACKETRESULT.IS_OVER_BUY_LEVEL:
                ProtoWriter.WriteInt32(-2911, d);
                break;
            case PACKETRESULT.IS_OVER_FREE_BUY_COUNT:
                ProtoWriter.WriteInt32(-2912, d);
                break;
            case PACKETRESULT.UNKNOW_ORDERID:
                ProtoWriter.WriteInt32(-2913, d);
                break;
            case PACKETRESULT.UNKNOW_RECEIPT:
                ProtoWriter.WriteInt32(-2914, d);
                break;
            case PACKETRESULT.ALREADY_COMPLETED_STATUS:
                ProtoWriter.WriteInt32(-2915, d);
                break;
            case PACKETRESULT.REQUEST_PARAMETER_IS_NOT_NORMAL:
                ProtoWriter.WriteInt32(-3000, d);
                break;
            case PACKETRESULT.CAN_NOT_REVENGE:
                ProtoWriter.WriteInt32(-3001, d);
                break;
            case PACKETRESULT.DUEL_ENTER_INFO_IS_NONE:
                ProtoWriter.WriteInt32(-3002, d);
                break;
            case PACKETRESULT.DUEL_RESULT_IS_NOT_MATCH_ON_SERVER:
                ProtoWriter.WriteInt32(-3003, d);
                break;
            case PACKETRESULT.DUEL_STATUS_IS_NOT_MATCHED:
                ProtoWriter.WriteInt32(-3004, d);
                break;
            case PACKETRESULT.DUEL_STATUS_IS_NOT_PREPARE:
                ProtoWriter.WriteInt32(-3005, d);
                break;
            case PACKETRESULT.AI_MATCHING_FAIL:
                ProtoWriter.WriteInt32(-3006, d);
                break;
            case PACKETRESULT.REJECTED_DUEL_REVENGE:
                ProtoWriter.WriteInt32(-3007, d);
                break;
            case PACKETRESULT.MATCH_USERINFO_IS_NONE:
                ProtoWriter.WriteInt32(-3008, d);
                break;
            case PACKETRESULT.MATCH_USER_ENTER_INFO_IS_NONE:
                ProtoWriter.WriteInt32(-3009, d);
                break;
            case PACKETRESULT.UNKOWN_REGTYPE:
                ProtoWriter.WriteInt32(-3100, d);
                break;
            case PACKETRESULT.ALREADY_INSERTED_REGID:
                ProtoWriter.WriteInt32(-3101, d);
                break;
            case PACKETRESULT.NOT_REGISTERED_ID:
                ProtoWriter.WriteInt32(-3102, d);
                break;
            case PACKETRESULT.ALREADY_COMPLETE_TUTORIAL:
                ProtoWriter.WriteInt32(-3200, d);
                break;
            // The default branch catches any value not listed above. That includes a PACKETRESULT
            // member that has no case and any integer cast to PACKETRESULT that names no member.
            default:
                // ProtoWriter.ThrowEnumException throws. The field 1 header has already been
                // written to d at this point, so the writer is left partway through a field when
                // the exception propagates.
                ProtoWriter.ThrowEnumException(d, val);
                break;
        }
        // When items is null, nothing is written for field 2, and the same is true for an empty
        // list. Both cases produce the same bytes, so the output does not keep the difference
        // between them.
        List<dystopia.protocol.item.Item> items = r.items;
        if (items != null)
        {
            // Iterating through the List<T> enumerator means that adding or removing elements
            // during the loop makes MoveNext throw InvalidOperationException. No one may change
            // the list while it is being written.
            List<dystopia.protocol.item.Item>.Enumerator enumerator = items.GetEnumerator();
            // The try/finally makes sure the enumerator is disposed even if writing an element
            // throws partway through the list.
            try
            {
                // Elements are written in list order, one field 2 entry per element, and the count
                // is not written separately. A list of three items yields three separate field 2
                // records.
                while (enumerator.MoveNext())
                {
                    // A null element is passed straight to StartSubItem and to the Item overload
                    // of Write, and this loop does not check for it.
                    dystopia.protocol.item.Item current = enumerator.Current;
                    // The field 2 header is repeated before every element, so the entries are not
                    // packed. The tag byte is (2 << 3) | 2 = 0x12, with wire type 2 for
                    // length-delimited data. Example: two items produce 0x12, a length, and a
                    // body, and then the same sequence again.
                    ProtoWriter.WriteFieldHeader(2, WireType.String, d);
                    // StartSubItem opens the length-delimited body that matches the header just
                    // written. The returned token identifies that nesting level and must be passed
                    // back to EndSubItem, with nothing from another level closed in between.
                    SubItemToken val2 = ProtoWriter.StartSubItem((object)current, d);
                    // The Item overload of Write fills the body of the sub-item. Its bytes land
                    // inside the length-delimited region opened on the line above.
                    Write(current, d);
                    // EndSubItem closes the body using the token from StartSubItem, which settles
                    // the element's length. It must run once for each StartSubItem before the next
                    // field 2 header, or the nested lengths in d stop lining up.
                    ProtoWriter.EndSubItem(val2, d);
                }
            }
            finally
            {
                ((IDisposable)enumerator).Dispose();
            }
        }
        // Any extension data held by the message is appended after the known fields, so it follows
        // field 2 in the output. The double cast only compiles through object, and at run time it
        // succeeds only if RLockItems implements IExtensible, otherwise it throws
        // InvalidCastException.
        ProtoWriter.AppendExtensionData((IExtensible)(object)r, d);
    }
}
