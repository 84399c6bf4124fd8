using dystopia.protocol.packetresult;
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoBufDLL : TypeModel
{
    /// <summary>
    /// Writes one RLockItems reply as protobuf fields, in this order: field 1 is the result code,
    /// field 2 repeats once per item, and any extension data comes last. The field numbers and wire
    /// types must match what the reader expects, or the peer will misread or skip the data.
    /// </summary>
    private static void Write(dystopia.protocol.inventory.RLockItems r, ProtoBuf.ProtoWriter d)
    {
        // Only the exact RLockItems type is accepted. A derived instance throws here, because this
        // writer knows only this type's fields and would silently drop anything a subclass adds.
        if (r.GetType() != typeof(dystopia.protocol.inventory.RLockItems))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.inventory.RLockItems), r.GetType());
        }
        // The enum is read once into a local, so the header and the value written below always
        // come from the same result.
        PACKETRESULT val = r.result;
        // The field 1 header goes out before the value is known to be valid. If the switch below
        // throws, the writer already holds a header with no value, so the whole output has to be
        // thrown away.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, d);
        // Each enum member maps to a fixed integer that is part of the wire contract, not the
        // member's position in the enum. Changing a number here breaks every peer that decodes the
        // old number. A negative Int32 written as a varint takes ten bytes: -1 becomes ten bytes,
        // while 0 for success takes one.
        switch (val)
        {
            // Success is the only code that maps to zero. Protobuf readers treat zero as the
            // default value for an int field.
            case PACKETRESULT.PACKET_SUCCESS:
                ProtoWriter.WriteInt32(0, d);
                break;
            case PACKETRESULT.PACKET_FAIL_PERMISSION:
                ProtoWriter.WriteInt32(-1, d);
                break;
            case PACKETRESULT.PACKET_FAIL_AT_THE_SAME_TIME:
                ProtoWriter.WriteInt32(-2, d);
                break;
            case PACKETRESULT.PACKET_FAIL_REQUEST_AGAIN:
                ProtoWriter.WriteInt32(-3, d);
                break;
            case PACKETRESULT.PACKET_FAIL_SET_PASSWORD:
                ProtoWriter.WriteInt32(-10, d);
                break;
            case PACKETRESULT.PACKET_FAIL_ALREADY_SET_PASSWORD:
                ProtoWriter.WriteInt32(-11, d);
                break;
            case PACKETRESULT.PACKET_FAIL_NOT_SET_PASSWORD:
                ProtoWriter.WriteInt32(-12, d);
                break;
            case PACKETRESULT.PACKET_FAIL_LENGTH_PASSWORD:
                ProtoWriter.WriteInt32(-13, d);
                break;
            case PACKETRESULT.PACKET_FAIL_INCORRECT_PASSWORD:
                ProtoWriter.WriteInt32(-14, d);
                break;
            case PACKETRESULT.PACKET_FAIL_ALREADY_LOCKED:
                ProtoWriter.WriteInt32(-15, d);
                break;
            case PACKETRESULT.PACKET_FAIL_NOT_LOCKED_ITEM:
                ProtoWriter.WriteInt32(-16, d);
                break;
            case PACKETRESULT.PACKET_FAIL_UNLOCK_ITEM:
                ProtoWriter.WriteInt32(-17, d);
                break;
            case PACKETRESULT.PACKET_FAIL_LOCK_ITEM:
                ProtoWriter.WriteInt32(-18, d);
                break;
            case PACKETRESULT.PACKET_FAIL_NOT_LOCKED_ITEM_ANYTHING:
                ProtoWriter.WriteInt32(-19, d);
                break;
            case PACKETRESULT.PACKET_FAIL_ALREADY_LOCKED_ANYTHING:
                ProtoWriter.WriteInt32(-20, d);
                break;
            case PACKETRESULT.PACKET_FAIL_PRACTICAL_ITEM:
                ProtoWriter.WriteInt32(-21, d);
                break;
            case PACKETRESULT.PACKET_FAIL_SEAL_ITEM:
                ProtoWriter.WriteInt32(-22, d);
                break;
            case PACKETRESULT.PACKET_FAIL_NOT_SEAL_ITEM:
                ProtoWriter.WriteInt32(-23, d);
                break;
            case PACKETRESULT.PACKET_FAIL_SEAL_ITEM_ALREADY:
                ProtoWriter.WriteInt32(-24, d);
                break;
            case PACKETRESULT.PACKET_FAIL_SEAL_RESTORE_FORBID:
                ProtoWriter.WriteInt32(-25, d);
                break;
            case PACKETRESULT.PACKET_FAIL_LACK_GOLD:
                ProtoWriter.WriteInt32(-26, d);
                break;
            case PACKETRESULT.PACKET_FAIL_LACK_CROWN:
                ProtoWriter.WriteInt32(-27, d);
                break;
            case PACKETRESULT.PACKET_FAIL_IS_NOT_WEAR:
                ProtoWriter.WriteInt32(-28, d);
                break;
            case PACKETRESULT.PACKET_PASSWORD_ALREADY_CHANGED:
                ProtoWriter.WriteInt32(-29, d);
                break;
            case PACKETRESULT.PACKET_FASSWORD_CHANGE_ACCOUNT_NOT_FOUNT_ACCOUNT:
                ProtoWriter.WriteInt32(-30, d);
                break;
            case PACKETRESULT.PACKET_FASSWORD_CHANGE_ACCOUNT_INVALID_PASSWORD:
                ProtoWriter.WriteInt32(-31, d);
                break;
            case PACKETRESULT.PACKET_FASSWORD_CHANGE_CHANGE_FAIL:
                ProtoWriter.WriteInt32(-32, d);
                break;
            case PACKETRESULT.PACKET_FASSWORD_CHANGE_ACCOUNT_ALREADY_CHANGE_PASSWORD:
                ProtoWriter.WriteInt32(-33, d);
                break;
            case PACKETRESULT.PACKET_FASSWORD_CHANGE_ACCOUNT_ALREADY_REQUEST_PASSWORD:
                ProtoWriter.WriteInt32(-34, d);
                break;
            case PACKETRESULT.PACKET_FASSWORD_CHANGE_ACCOUNT_NOT_FOUNT_REQUEST_PASSWORD:
                ProtoWriter.WriteInt32(-35, d);
                break;
            case PACKETRESULT.PACKET_FASSWORD_CHANGE_ACCOUNT_NOT_REQUEST_PASSWORD:
                ProtoWriter.WriteInt32(-36, d);
                break;
            case PACKETRESULT.PACKET_FASSWORD_CHANGE_ACCOUNT_INVALID_ID:
                ProtoWriter.WriteInt32(-37, d);
                break;
            case PACKETRESULT.PACKET_FASSWORD_CHANGE_DB_FAIL:
                ProtoWriter.WriteInt32(-38, d);
                break;
            case PACKETRESULT.PACKET_FAIL_INVALID_ITEM_INFO:
                ProtoWriter.WriteInt32(-100, d);
                break;
            case PACKETRESULT.PACKET_FAIL_NOT_ITEM_REINFORCE:
                ProtoWriter.WriteInt32(-101, d);
                break;
            case PACKETRESULT.PACKET_FAIL_NOT_METAL:
                ProtoWriter.WriteInt32(-200, d);
                break;
            case PACKETRESULT.PACKET_FAIL_ALREADY_ENCHANT:
                ProtoWriter.WriteInt32(-201, d);
                break;
            case PACKETRESULT.PACKET_FAIL_NOT_ENCHANT_ITEM:
                ProtoWriter.WriteInt32(-300, d);
                break;
            case PACKETRESULT.PACKET_FAIL_NOT_METAL_FOR_ENCHANT:
                ProtoWriter.WriteInt32(-301, d);
                break;
            case PACKETRESULT.PACKET_FAIL_NOT_EXIST_ENCHANT_TYPE:
                ProtoWriter.WriteInt32(-302, d);
                break;
            case PACKETRESULT.PACKET_FAIL_ENCHANT_COUNT:
                ProtoWriter.WriteInt32(-303, d);
                break;
            case PACKETRESULT.PACKET_FAIL_NOT_HAVE_HOLY:
                ProtoWriter.WriteInt32(-304, d);
                break;
            case PACKETRESULT.PACKET_FAIL_NOT_HAVE_SCROLL:
                ProtoWriter.WriteInt32(-305, d);
                break;
            case PACKETRESULT.PACKET_FAIL_NOT_ITEM_UNENCHANT:
                ProtoWriter.WriteInt32(-400, d);
                break;
            case PACKETRESULT.PACKET_FAIL_NOT_MATCH_ENCHANT_TYPE:
                ProtoWriter.WriteInt32(-401, d);
                break;
            case PACKETRESULT.PACKET_FAIL_NOT_ENCHANT:
                ProtoWriter.WriteInt32(-402, d);
                break;
            case PACKETRESULT.PACKET_FAIL_NOT_ITEM_CRYSTAL:
                ProtoWriter.WriteInt32(500, d);
                break;
            case PACKETRESULT.PACKET_FAIL_NOT_ITEM_HAVE_EMPTY_SOCKET:
                ProtoWriter.WriteInt32(-501, d);
                break;
            case PACKETRESULT.PACKET_FAIL_MATCH_CRYSTAL_TO_EMPTY_SOCKET:
                ProtoWriter.WriteInt32(-502, d);
                break;
            case PACKETRESULT.PACKET_FAIL_RIGHT_CRYSTAL:
                ProtoWriter.WriteInt32(-503, d);
                break;
            case PACKETRESULT.PACKET_FAIL_ALREADY_SOCKETING:
                ProtoWriter.WriteInt32(-504, d);
                break;
            case PACKETRESULT.PACKET_FAIL_UNSOCKET:
                ProtoWriter.WriteInt32(-505, d);
                break;
            case PACKETRESULT.PACKET_FAIL_CRYSTAL_COUNT:
                ProtoWriter.WriteInt32(-506, d);
                break;
            case PACKETRESULT.PACKET_FAIL_NOT_HAVE_CRYSTAL:
                ProtoWriter.WriteInt32(-507, d);
                break;
            case PACKETRESULT.PACKET_FAIL_ITEM_INFO:
                ProtoWriter.WriteInt32(-600, d);
                break;
            case PACKETRESULT.PACKET_FAIL_ITEM_IS_NOT_BATTERY:
                ProtoWriter.WriteInt32(-700, d);
                break;
            case PACKETRESULT.PACKET_FAIL_EXCEEDED_SLOT:
                ProtoWriter.WriteInt32(-800, d);
                break;
            case PACKETRESULT.PACKET_FAIL_NOTENOUGH_UPGRADE:
                ProtoWriter.WriteInt32(-801, d);
                break;
            case PACKETRESULT.ITEM_ADD_SLOT_FAIL:
                ProtoWriter.WriteInt32(-802, d);
                break;
            case PACKETRESULT.PACKET_FAIL_NOT_CHARGEABLE:
                ProtoWriter.WriteInt32(-803, d);
                break;
            case PACKETRESULT.PACKET_FAIL_ALREADY_CHARGED:
                ProtoWriter.WriteInt32(-804, d);
                break;
            case PACKETRESULT.ITEM_CONSIGN_INVALID:
                ProtoWriter.WriteInt32(-900, d);
                break;
            case PACKETRESULT.ITEM_CONSIGN_LACK_CROWN:
                ProtoWriter.WriteInt32(-901, d);
                break;
            case PACKETRESULT.ITEM_CONSIGN_LOW_PRICE:
                ProtoWriter.WriteInt32(-902, d);
                break;
            case PACKETRESULT.ITEM_CONSIGN_HIGH_PRICE:
                ProtoWriter.WriteInt32(-903, d);
                break;
            case PACKETRESULT.RISK_SLOT_CRUX:
                ProtoWriter.WriteInt32(-1000, d);
                break;
            case PACKETRESULT.ITEM_RECALL_FALI_TIMEOUT:
                ProtoWriter.WriteInt32(-1010, d);
                break;
            case PACKETRESULT.ITEM_RECALL_FAIL_ALREADY:
                ProtoWriter.WriteInt32(-1011, d);
                break;
            case PACKETRESULT.PACKET_FAIL_ENERGY_BI_UNDEFINED_ERROR:
                ProtoWriter.WriteInt32(-1110, d);
                break;
            case PACKETRESULT.PACKET_FAIL_ENERGY_BI_INVALID_OPCODE:
                ProtoWriter.WriteInt32(-1111, d);
                break;
            case PACKETRESULT.PACKET_FAIL_NO_SIMPLE_INFO:
                ProtoWriter.WriteInt32(-1112, d);
                break;
            case PACKETRESULT.PACKET_FAIL_NOT_ENOUGH_ENERGY_BI:
                ProtoWriter.WriteInt32(-1113, d);
                break;
            case PACKETRESULT.ITEM_RISK_UNDEFINED_ERROR:
                ProtoWriter.WriteInt32(-1120, d);
                break;
            case PACKETRESULT.ITEM_RISK_INVALID_SLOT:
                ProtoWriter.WriteInt32(-1130, d);
                break;
            case PACKETRESULT.PACKET_FAIL_NOT_SOCCER_ITEM:
                ProtoWriter.WriteInt32(-1140, d);
                break;
            case PACKETRESULT.PACKET_FAIL_NOT_FIND_ITEM:
                ProtoWriter.WriteInt32(-1141, d);
                break;
            case PACKETRESULT.EREDIVIA_RESTORE_INVALID_NORMAL_FIELD_POS:
                ProtoWriter.WriteInt32(-1150, d);
                break;
            case PACKETRESULT.EREDIVIA_RESTORE_INVALID_INDIEVIDUAL_FIELD_POS:
                ProtoWriter.WriteInt32(-1160, d);
                break;
            case PACKETRESULT.KAKAO_PCBANG_INVALID_FIELD:
                ProtoWriter.WriteInt32(-1161, d);
                break;
            case PACKETRESULT.KAKAO_PCBANG_AUTH_FAIL:
                ProtoWriter.WriteInt32(-1162, d);
                break;
            case PACKETRESULT.ALREADY_BOSSRUSH_MAX_STATE:
                ProtoWriter.WriteInt32(-1170, d);
                break;
            case PACKETRESULT.NOT_ENOUGH_BOSSRUSH_LVUP_ITEM:
                ProtoWriter.WriteInt32(-1171, d);
                break;
            case PACKETRESULT.ALREADY_BOSSRUSH_LVUP:
                ProtoWriter.WriteInt32(-1172, d);
                break;
            case PACKETRESULT.NOT_ENOUGH_BOSSRUSH_PART_FOR_LV:
                ProtoWriter.WriteInt32(-1173, d);
                break;
            case PACKETRESULT.NOT_ENOUGH_BOSSRUSH_COLLECT_POINT:
                ProtoWriter.WriteInt32(-1174, d);
                break;
            case PACKETRESULT.NOT_ENOUGH_BOSSRUSH_CROWN:
                ProtoWriter.WriteInt32(-1175, d);
                break;
            case PACKETRESULT.BOSSRUSH_FREE_SLOT_EXIST:
                ProtoWriter.WriteInt32(-1176, d);
                break;
            case PACKETRESULT.BOSSRUSH_NO_FREE_SLOT_EXIST:
                ProtoWriter.WriteInt32(-1180, d);
                break;
            case PACKETRESULT.BOSSRUSH_EQUIP_NOT_LISTED:
                ProtoWriter.WriteInt32(-1181, d);
                break;
            case PACKETRESULT.BOSSRUSH_NO_LEVELUP_STONE:
                ProtoWriter.WriteInt32(-1190, d);
                break;
            case PACKETRESULT.BOSSRUSH_ALREADY_MAX:
                ProtoWriter.WriteInt32(-1191, d);
                break;
            case PACKETRESULT.BOSSRUSH_REMOVE_SOCKET_FAIL:
                ProtoWriter.WriteInt32(-1200, d);
                break;
            case PACKETRESULT.BOSSRUSH_REMOVE_SOCKET_EXIST:
                ProtoWriter.WriteInt32(-1201, d);
                break;
            case PACKETRESULT.ACCESSORY_ALREADY_WEARING:
                ProtoWriter.WriteInt32(-1300, d);
                break;
            case PACKETRESULT.ACCESSORY_AMULET_FILTER_FAIL:
                ProtoWriter.WriteInt32(-1301, d);
                break;
            case PACKETRESULT.ACCESSORY_RING_FILTER_FAIL:
                ProtoWriter.WriteInt32(-1302, d);
                break;
            case PACKETRESULT.ACCESSORY_NO_AMULET_CASH_SLOT:
                ProtoWriter.WriteInt32(-1303, d);
                break;
            case PACKETRESULT.ITEM_CHANGE_OWNERSHIP_FORBIDABLE:
                ProtoWriter.WriteInt32(-1400, d);
                break;
            case PACKETRESULT.ITEM_CHANGE_OWNERSHIP_NO_ITEM:
                ProtoWriter.WriteInt32(-1401, d);
                break;
            case PACKETRESULT.ITEM_CHANGE_OWNERSHIP_PARTNERSHIP_FOULT:
                ProtoWriter.WriteInt32(-1402, d);
                break;
            case PACKETRESULT.ARTIFACT_LACK_MATERIAL:
                ProtoWriter.WriteInt32(-1500, d);
                break;
            case PACKETRESULT.ARTIFACT_PART_DUPLICATION_ERROR:
                ProtoWriter.WriteInt32(-1600, d);
                break;
            case PACKETRESULT.ARTIFACT_REQUIRE_DNA_REPORT_FAILED:
                ProtoWriter.WriteInt32(-1700, d);
                break;
            case PACKETRESULT.ARTIFACT_REQUIRE_DNA_REPORT_INVALID:
                ProtoWriter.WriteInt32(-1701, d);
                break;
            case PACKETRESULT.ARTIFACT_NO_REMAIN_POINTS:
                ProtoWriter.WriteInt32(-1702, d);
                break;
            case PACKETRESULT.ARTIFACT_PART_VALUE_UPDATE:
                ProtoWriter.WriteInt32(-1800, d);
                break;
            case PACKETRESULT.ITEM_DIMENSION_FAIL:
                ProtoWriter.WriteInt32(-1900, d);
                break;
            case PACKETRESULT.ITEM_DIMENSION_FAIL_WEAR_CHARACTER:
                ProtoWriter.WriteInt32(-1901, d);
                break;
            case PACKETRESULT.ITEM_DIMENSION_TARGET_CHARACTER_IS_EMPTY:
                ProtoWriter.WriteInt32(-1902, d);
                break;
            case PACKETRESULT.LACK_OF_ENERGY:
                ProtoWriter.WriteInt32(-2000, d);
                break;
            case PACKETRESULT.ITEM_COMBINE_LACK_CROWN:
                ProtoWriter.WriteInt32(-2001, d);
                break;
            case PACKETRESULT.ITEM_COMBINE_STONE_INSUFFICIENT:
                ProtoWriter.WriteInt32(-2100, d);
                break;
            case PACKETRESULT.ITEM_DIFFERENT_INFO:
                ProtoWriter.WriteInt32(-2200, d);
                break;
            case PACKETRESULT.ITEM_NOT_ENOUGH_RESULT_ITEM_COUNT:
                ProtoWriter.WriteInt32(-2300, d);
                break;
            case PACKETRESULT.ITEM_PICKUP_OPEN_FAIL:
                ProtoWriter.WriteInt32(-2400, d);
                break;
            case PACKETRESULT.PVP_ENABLE_FAIL_EXIST_PVP_ENABLED_ITEM:
                ProtoWriter.WriteInt32(-2500, d);
                break;
            case PACKETRESULT.PVP_ENABLE_FAIL_EXIST_NON_PVP_ITEM:
                ProtoWriter.WriteInt32(-2501, d);
                break;
            case PACKETRESULT.PVP_ENABLE_FAIL_EXIST_UNSEALED_ITEM:
                ProtoWriter.WriteInt32(-2502, d);
                break;
            case PACKETRESULT.PVP_ENABLE_FAIL_EXIST_WORN_ITEM:
                ProtoWriter.WriteInt32(-2503, d);
                break;
            case PACKETRESULT.PVP_ENABLE_FAIL_EXIST_LOCKED_ITEM:
                ProtoWriter.WriteInt32(-2504, d);
                break;
            case PACKETRESULT.PVP_ENABLE_FAIL_EXIST_CONSIGNED_ITEM:
                ProtoWriter.WriteInt32(-2505, d);
                break;
            case PACKETRESULT.PVP_ENABLE_FAIL_LACK_CROWN:
                ProtoWriter.WriteInt32(-2506, d);
                break;
            case PACKETRESULT.PVP_DISABLE_FAIL_ENABLED:
                ProtoWriter.WriteInt32(-2600, d);
                break;
            case PACKETRESULT.SEPARATE_UPGRADABLE_STORE_FAIL_ALREADY_EXIST:
                ProtoWriter.WriteInt32(-2700, d);
                break;
            case PACKETRESULT.SEPARATE_UPGRADABLE_STORE_FAIL_NOT_EXIST:
                ProtoWriter.WriteInt32(-2701, d);
                break;
            case PACKETRESULT.SEPARATE_UPGRADABLE_STORE_FAIL_INVALID_ITEM:
                ProtoWriter.WriteInt32(-2072, d);
                break;
            case PACKETRESULT.SEPARATE_UPGRADABLE_STORE_FAIL_LACK_CROWN:
                ProtoWriter.WriteInt32(-2073, d);
                break;
            case PACKETRESULT.SEPARATE_UPGRADABLE_STORE_FAIL_FULL:
                ProtoWriter.WriteInt32(-2074, d);
                break;
            case PACKETRESULT.ITEM_WEAR_FAIL_TRADED_AFTER_ATTACK:
                ProtoWriter.WriteInt32(-2800, d);
                break;
            case PACKETRESULT.AT5_WAR_FAIL_NOT_ENOUGH_HISTORY:
                ProtoWriter.WriteInt32(-2900, d);
                break;
            case PACKETRESULT.AT5_WAR_FAIL_ALREADY_EXIST:
                ProtoWriter.WriteInt32(-2901, d);
                break;
            case PACKETRESULT.AT5_WAR_FAIL_INVALID_OWNER:
                ProtoWriter.WriteInt32(-2902, d);
                break;
            case PACKETRESULT.AT5_WAR_SECOND:
                ProtoWriter.WriteInt32(-2903, d);
                break;
            case PACKETRESULT.AT5_WAR_THIRD:
                ProtoWriter.WriteInt32(-2904, d);
                break;
            case PACKETRESULT.AT5_WAR_FAIL_OWNER_IS_OFFLINE:
                ProtoWriter.WriteInt32(-2905, d);
                break;
            case PACKETRESULT.AT5_WAR_FAIL_TARGET_IS_OFFLINE:
                ProtoWriter.WriteInt32(-2906, d);
                break;
            case PACKETRESULT.AT5_WAR_FAIL_INVALID_TARGET:
                ProtoWriter.WriteInt32(-2907, d);
                break;
            case PACKETRESULT.AT5_WAR_FAIL_ALREADY_WAR:
                ProtoWriter.WriteInt32(-2908, d);
                break;
            case PACKETRESULT.AT5_WAR_FAIL_EXIST_OWNER_EQUIP:
                ProtoWriter.WriteInt32(-2909, d);
                break;
            case PACKETRESULT.AT5_WAR_FAIL_EQUIP_DIE:
                ProtoWriter.WriteInt32(-2910, d);
                break;
            case PACKETRESULT.AT5_WAR_FAIL_EXIST_CASH_ITEM:
                ProtoWriter.WriteInt32(-2911, d);
                break;
            case PACKETRESULT.AT5_WAR_FAIL_OWNER_NO_WINNING_HISTORY:
                ProtoWriter.WriteInt32(-2912, d);
                break;
            case PACKETRESULT.AT5_WAR_FAIL_NOT_ENOUGH_STONE:
                ProtoWriter.WriteInt32(-2913, d);
                break;
            case PACKETRESULT.AT5_WAR_FAIL_LACK_CROWN:
                ProtoWriter.WriteInt32(-2914, d);
                break;
            case PACKETRESULT.AT5_WAR_FAIL_TIMEOUT:
                ProtoWriter.WriteInt32(-2915, d);
                break;
            case PACKETRESULT.LEGEND_EQUIP_ONE_CLICK:
                ProtoWriter.WriteInt32(-3000, d);
                break;
            case PACKETRESULT.LEGEND_EQUIP_ALL_LEVEL_UP:
                ProtoWriter.WriteInt32(-3001, d);
                break;
            case PACKETRESULT.LEGEND_EQUIP_GRADE_OVER_683:
                ProtoWriter.WriteInt32(-3002, d);
                break;
            case PACKETRESULT.LEGEND_EQUIP_EFFECT_DIFFERENT:
                ProtoWriter.WriteInt32(-3003, d);
                break;
            case PACKETRESULT.LEGEND_EQUIP_NO_STONE_OPTION_EXIST:
                ProtoWriter.WriteInt32(-3004, d);
                break;
            case PACKETRESULT.LEGEND_EQUIP_CASH_ITEM_NOT_EXIST:
                ProtoWriter.WriteInt32(-3005, d);
                break;
            case PACKETRESULT.MERGE_EQUIPMENT_FAIL_ITEM_SIZE:
                ProtoWriter.WriteInt32(-3006, d);
                break;
            case PACKETRESULT.MERGE_EQUIPMENT_FAIL_NOT_ITEM:
                ProtoWriter.WriteInt32(-3007, d);
                break;
            case PACKETRESULT.MERGE_EQUIPMENT_FAIL_INVALID_ITEM:
                ProtoWriter.WriteInt32(-3008, d);
                break;
            case PACKETRESULT.MERGE_EQUIPMENT_FAIL_NOT_MERGE:
                ProtoWriter.WriteInt32(-3009, d);
                break;
            case PACKETRESULT.SUCCESSDECOMPOSE:
                ProtoWriter.WriteInt32(-3100, d);
                break;
            case PACKETRESULT.LACKCROWN:
                ProtoWriter.WriteInt32(-3101, d);
                break;
            case PACKETRESULT.NOTFOUNDITEM:
                ProtoWriter.WriteInt32(-3102, d);
                break;
            case PACKETRESULT.FailDecompose:
                ProtoWriter.WriteInt32(-3200, d);
                break;
            // Any enum value without a case throws here, including values cast from integers and
            // new members added to PACKETRESULT. A new result code therefore needs its own case
            // before it can be sent in this reply.
            default:
                ProtoWriter.ThrowEnumException(d, val);
                break;
        }
        // A null list writes no field 2 at all. An empty list also writes nothing, so the reader
        // cannot tell null from empty, and both read back as no items.
        List<dystopia.protocol.item.Item> items = r.items;
        if (items != null)
        {
            // The list is walked in order, and each item becomes its own field 2 entry, so the
            // reader rebuilds the items in the same order. Adding or removing items from the list
            // while it is being written makes the enumerator throw InvalidOperationException.
            List<dystopia.protocol.item.Item>.Enumerator enumerator = items.GetEnumerator();
            // The finally block disposes the enumerator even when writing an item throws partway
            // through the list.
            try
            {
                while (enumerator.MoveNext())
                {
                    dystopia.protocol.item.Item current = enumerator.Current;
                    // The String wire type marks a length-delimited entry. Each item is a nested
                    // message, so its byte length must come before its body.
                    ProtoWriter.WriteFieldHeader(2, WireType.String, d);
                    // StartSubItem and EndSubItem must bracket exactly one nested write. The token
                    // ties the length prefix to the bytes written in between, so every start needs
                    // its matching end, even with other writes nested inside.
                    SubItemToken val2 = ProtoWriter.StartSubItem((object)current, d);
                    // This call resolves to the Item overload, which writes the nested item's own
                    // fields inside the length-delimited entry.
                    Write(current, d);
                    ProtoWriter.EndSubItem(val2, d);
                }
            }
            finally
            {
                ((IDisposable)enumerator).Dispose();
            }
        }
        // Fields carried by the object that this writer does not know, such as those kept from an
        // earlier decode, are written back after the known fields. This lets a reply pass through
        // this code without losing data. The call has to come last so the known fields keep their
        // order ahead of it.
        ProtoWriter.AppendExtensionData((IExtensible)(object)r, d);
    }
}
