using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoBufDLL : global::ProtoBuf.Meta.TypeModel
{

    private static void Write(global::dystopia.protocol.synapseinventory.REquipSynapse obj, ProtoWriter dest)
    {
        // Only the exact REquipSynapse type is accepted, so a derived instance fails here before
        // anything is written, rather than being encoded without its extra members.
        if (obj.GetType() != typeof(global::dystopia.protocol.synapseinventory.REquipSynapse)) TypeModel.ThrowUnexpectedSubtype(typeof(global::dystopia.protocol.synapseinventory.REquipSynapse), obj.GetType());
        // The outcome is read once into a local, so the switch and the exception in the default
        // branch both see the same value.
        global::dystopia.protocol.packetresult.PACKETRESULT val = obj.result;
        // Field 1 is always written, even for SUCCESS (0). Any reader therefore always finds the
        // outcome and never has to fall back to a default.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        // Each enum member is mapped to an explicit wire number rather than cast. The wire value
        // then stays fixed even if the members are reordered or renumbered in C#, provided the
        // case for each member is left unchanged.
        switch (val)
        {
            case global::dystopia.protocol.packetresult.PACKETRESULT.SUCCESS:
                // Negative Int32 values written as varints are sign-extended to 64 bits, so every
                // negative code below takes ten bytes on the wire. For example, -1 is encoded as
                // nine 0xFF bytes followed by 0x01.
                ProtoWriter.WriteInt32((Int32)(0), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.INVALID_REQUEST:
                ProtoWriter.WriteInt32((Int32)(-1), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_EXISTS:
                ProtoWriter.WriteInt32((Int32)(-2), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_GOLD:
                ProtoWriter.WriteInt32((Int32)(-3), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NO_PRODUCT_DATA:
                // The codes are grouped in blocks by feature (-10s, -100s, -200s and so on). A new
                // member needs both its own case here and the same number on the reading side, or
                // the two ends will disagree.
                ProtoWriter.WriteInt32((Int32)(-10), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.INVALID_DATA:
                ProtoWriter.WriteInt32((Int32)(-11), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.FAIL_TO_SET:
                ProtoWriter.WriteInt32((Int32)(-12), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NO_ITEM_BY_UID:
                ProtoWriter.WriteInt32((Int32)(-13), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.EQUIP_SLOT_EMPTY:
                ProtoWriter.WriteInt32((Int32)(-14), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.EQUIP_ERROR_DATA:
                ProtoWriter.WriteInt32((Int32)(-15), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.EQUIP_SYNAPSE_FULL:
                ProtoWriter.WriteInt32((Int32)(-16), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_KEEP:
                ProtoWriter.WriteInt32((Int32)(-17), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.UNEXPECTED_DATA:
                ProtoWriter.WriteInt32((Int32)(-18), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.TYPE_NOT_MATCHED:
                ProtoWriter.WriteInt32((Int32)(-19), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.SOURCE_TYPE_NOT_MATCHED:
                ProtoWriter.WriteInt32((Int32)(-20), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.TARGET_TYPE_NOT_MATCHED:
                ProtoWriter.WriteInt32((Int32)(-21), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.SIZE_NOT_MATCHED:
                ProtoWriter.WriteInt32((Int32)(-22), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.LIMIT_COUNT:
                ProtoWriter.WriteInt32((Int32)(-23), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.LIMIT_PRICE:
                ProtoWriter.WriteInt32((Int32)(-24), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.LIMIT_ENHANCEMENT:
                ProtoWriter.WriteInt32((Int32)(-25), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.LIMIT_EXP:
                ProtoWriter.WriteInt32((Int32)(-26), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.LIMIT_GOLD:
                ProtoWriter.WriteInt32((Int32)(-27), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.LIMIT_CASH:
                ProtoWriter.WriteInt32((Int32)(-28), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.LIMIT_STAT:
                ProtoWriter.WriteInt32((Int32)(-29), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NEED_OPTION_SKILL:
                ProtoWriter.WriteInt32((Int32)(-30), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NEED_OPTION_ITEM:
                ProtoWriter.WriteInt32((Int32)(-31), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_CASH:
                ProtoWriter.WriteInt32((Int32)(-32), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.OVER_MAX_COUNT:
                ProtoWriter.WriteInt32((Int32)(-33), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.BALANCE_MISMATCH:
                ProtoWriter.WriteInt32((Int32)(-34), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.STAT_ERROR:
                ProtoWriter.WriteInt32((Int32)(-35), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.EXCEED_QUEST:
                ProtoWriter.WriteInt32((Int32)(-36), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_FIRST_RESET:
                ProtoWriter.WriteInt32((Int32)(-37), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.REQUIRED_DEPENDS:
                ProtoWriter.WriteInt32((Int32)(-38), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.STAT_FULL:
                // This case starts a new hundred-block. The jump from -38 to -100 is what the wire
                // carries, and readers match on the exact number.
                ProtoWriter.WriteInt32((Int32)(-100), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.STAT_NOT_FULL:
                ProtoWriter.WriteInt32((Int32)(-101), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.EQUIPMENT_IDENTIFY_COMPLETED:
                ProtoWriter.WriteInt32((Int32)(-200), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.EQUIPMENT_MANAGE_COMPLETED:
                ProtoWriter.WriteInt32((Int32)(-201), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.DEST_STAT_EQUIPMENT_IS_EXIST:
                ProtoWriter.WriteInt32((Int32)(-300), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.EQUIPMENT_IS_NOT_EQUIPPED_AVATAR:
                ProtoWriter.WriteInt32((Int32)(-301), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_POSSIBLE_EQUIPMENT:
                ProtoWriter.WriteInt32((Int32)(-302), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.STAT_EQUIPPED:
                ProtoWriter.WriteInt32((Int32)(-303), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.STAT_IS_NOT_IN_INVENTORY:
                ProtoWriter.WriteInt32((Int32)(-304), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ACHIEVEMENT_NOT_COMPLETED:
                ProtoWriter.WriteInt32((Int32)(-305), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.MGAME_NOT_ENOUGH_POINT:
                ProtoWriter.WriteInt32((Int32)(-400), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.MGAME_NOT_CLEARED_PREV_CHALLENGE:
                ProtoWriter.WriteInt32((Int32)(-401), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.MGAME_NOT_EXIST:
                ProtoWriter.WriteInt32((Int32)(-402), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.MGAME_CANNOT_PLAY:
                ProtoWriter.WriteInt32((Int32)(500), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.MGAME_ALREADY_FINISHED:
                ProtoWriter.WriteInt32((Int32)(-501), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.MGAME_PROGRESS:
                ProtoWriter.WriteInt32((Int32)(-502), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.MGAME_STARTED_NEED_SHOW_AD:
                ProtoWriter.WriteInt32((Int32)(-503), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.MGAME_CANNOT_PAUSE:
                ProtoWriter.WriteInt32((Int32)(-504), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.MGAME_PAUSE_NOT_EXIST:
                ProtoWriter.WriteInt32((Int32)(-505), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_PAUSED_GAME:
                ProtoWriter.WriteInt32((Int32)(-506), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.MGAME_CANNOT_CONTINUE:
                ProtoWriter.WriteInt32((Int32)(-507), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_CONTINUE_LIFE:
                ProtoWriter.WriteInt32((Int32)(-600), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_ACQUIRED_DAILY_QUEST:
                ProtoWriter.WriteInt32((Int32)(-700), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_EXIST_PACKAGE_ID:
                ProtoWriter.WriteInt32((Int32)(-800), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.SHOP_END:
                ProtoWriter.WriteInt32((Int32)(-801), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.SHOP_BEFORE_START:
                ProtoWriter.WriteInt32((Int32)(-802), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.TIMEITEM_NOT_IN_TIME:
                ProtoWriter.WriteInt32((Int32)(-803), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.TIMEITEM_INDIAN_NAME:
                ProtoWriter.WriteInt32((Int32)(-804), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.TROOPER_IS_NOT_ON_BATTLE:
                ProtoWriter.WriteInt32((Int32)(-900), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_WIN_TESTER_STATUS:
                ProtoWriter.WriteInt32((Int32)(-901), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NEED_TUTORIAL_CLEAR:
                ProtoWriter.WriteInt32((Int32)(-902), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.SERVER_AND_PUBLIC_DB_CONTENT_MINIMUM_MISMATCH:
                ProtoWriter.WriteInt32((Int32)(-903), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.QUEST_CLEARED:
                // Quest codes begin at -1000, and the later blocks step by hundreds (-1100s,
                // -1200s and so on) per feature area.
                ProtoWriter.WriteInt32((Int32)(-1000), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.QUEST_ALREADY_CLEARED:
                ProtoWriter.WriteInt32((Int32)(-1010), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.QUEST_NOT_CLEARED:
                ProtoWriter.WriteInt32((Int32)(-1011), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.DEST_TROOPER_IS_EXIST:
                ProtoWriter.WriteInt32((Int32)(-1110), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.TROOPER_IS_SOLDIER:
                ProtoWriter.WriteInt32((Int32)(-1111), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.TROOPER_EXIST_IN_OTHER_BOARD:
                ProtoWriter.WriteInt32((Int32)(-1112), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.TROOPER_ALREADY_BATTLE:
                ProtoWriter.WriteInt32((Int32)(-1113), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_POSSIBLE_TROOPER:
                ProtoWriter.WriteInt32((Int32)(-1120), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.TROOPER_IS_NOT_ON_FORMATION:
                ProtoWriter.WriteInt32((Int32)(-1130), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.TROOPER_IS_NOT_IN_INVENTORY:
                ProtoWriter.WriteInt32((Int32)(-1140), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.TROOPER_WAS_USED_TO_UPGRADE:
                ProtoWriter.WriteInt32((Int32)(-1141), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.TROOPER_IS_NOT_ON_BenchMarking:
                ProtoWriter.WriteInt32((Int32)(-1150), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.FORMATION_ALREADY_CLEARED:
                ProtoWriter.WriteInt32((Int32)(-1160), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.FORMATION_ALREADY_FILLED:
                ProtoWriter.WriteInt32((Int32)(-1161), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.FORMATION_NOT_FILLED:
                ProtoWriter.WriteInt32((Int32)(-1162), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_IS_EXIST:
                ProtoWriter.WriteInt32((Int32)(-1170), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_IS_NOT_ON_SYNAPSE_SLOT:
                ProtoWriter.WriteInt32((Int32)(-1171), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_IS_NOT_IN_INVENTORY:
                ProtoWriter.WriteInt32((Int32)(-1172), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_DO_NOT_KEEP:
                ProtoWriter.WriteInt32((Int32)(-1173), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_ALREADY_KEEP:
                ProtoWriter.WriteInt32((Int32)(-1174), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_INVENTORY_OVERFLOW:
                ProtoWriter.WriteInt32((Int32)(-1175), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_LEVELUP_STAT_ERROR:
                ProtoWriter.WriteInt32((Int32)(-1176), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_SLOT_IS_EXIST:
                ProtoWriter.WriteInt32((Int32)(-1180), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_SLOT_IS_EMPTY:
                ProtoWriter.WriteInt32((Int32)(-1181), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.BUDDY_ALREADY_LOAD:
                ProtoWriter.WriteInt32((Int32)(-1190), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.BUDDY_HAS_NOT_LOADED:
                ProtoWriter.WriteInt32((Int32)(-1191), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.TROOPER_POSSIBLE_NOT_NPC:
                ProtoWriter.WriteInt32((Int32)(-1200), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.TROOPER_IS_NPC:
                ProtoWriter.WriteInt32((Int32)(-1201), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.INSUFFICIENT_SALVAGE:
                ProtoWriter.WriteInt32((Int32)(-1300), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.REVERT_MATERIAL_CODE_IS_INVALID:
                ProtoWriter.WriteInt32((Int32)(-1301), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.THE_SLOT_IS_NOT_EJECTING:
                ProtoWriter.WriteInt32((Int32)(-1302), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.THE_SLOT_IS_ALREADY_EJECTING:
                ProtoWriter.WriteInt32((Int32)(-1303), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.INVALID_STAGE_ID:
                ProtoWriter.WriteInt32((Int32)(-1400), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.UNPROCESSABLE_STAGE_ID:
                ProtoWriter.WriteInt32((Int32)(-1401), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.STAGE_LIST_EXCEED:
                ProtoWriter.WriteInt32((Int32)(-1402), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.EXCEEDED_REVERT_LIMIT:
                ProtoWriter.WriteInt32((Int32)(-1500), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.EXCEED_SELECTABLE_ITEM_COUNT:
                ProtoWriter.WriteInt32((Int32)(-1600), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.REQUIRED_LEVEL_LIMIT:
                ProtoWriter.WriteInt32((Int32)(-1700), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.REQUIRED_GOLD_LIMIT:
                ProtoWriter.WriteInt32((Int32)(-1701), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.REQUIRED_STAGE_LIMIT:
                ProtoWriter.WriteInt32((Int32)(-1702), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.TARGET_ITEM_CANNOT_BE_UPGRADE:
                ProtoWriter.WriteInt32((Int32)(-1800), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.INVALID_SYNAPSE_ENIGCODE_FORMAT:
                ProtoWriter.WriteInt32((Int32)(-1900), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ENIGCODE_ALREADY_REGISTERED:
                ProtoWriter.WriteInt32((Int32)(-1901), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.INVALID_AFFILIATE_ID:
                ProtoWriter.WriteInt32((Int32)(-1902), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.INVALID_TF_BC_MATERIAL_UID:
                ProtoWriter.WriteInt32((Int32)(-2000), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.INVALID_TF_DEST_UID:
                ProtoWriter.WriteInt32((Int32)(-2001), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.INVALID_REROLL_MATERIAL_UID:
                ProtoWriter.WriteInt32((Int32)(-2100), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.SHOP_EXPIRED:
                ProtoWriter.WriteInt32((Int32)(-2200), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.UNIT_IS_NOT_IN_BENCHMARK_INVENTORY:
                ProtoWriter.WriteInt32((Int32)(-2300), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.UNIT_IS_NOT_ON_BENCHMARK:
                ProtoWriter.WriteInt32((Int32)(-2400), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.INVALID_MERGE_BIOCHIP_MATERIAL_UID:
                ProtoWriter.WriteInt32((Int32)(-2500), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.INVALID_CHANGE_BIOCHIP_BIOCHIP_UID:
                ProtoWriter.WriteInt32((Int32)(-2501), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.INVALID_CHANGE_BIOCHIP_CATEGORY:
                ProtoWriter.WriteInt32((Int32)(-2502), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.INVALID_SWAP_BIOCHIP_INVENTORY_FROM_UID:
                ProtoWriter.WriteInt32((Int32)(-2503), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.INVALID_SWAP_BIOCHIP_INVENTORY_DEST_UID:
                ProtoWriter.WriteInt32((Int32)(-2504), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.INVALID_CHANGE_BIOCHIP_MATERIAL_UID:
                ProtoWriter.WriteInt32((Int32)(-2505), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.INVALID_CHANGE_BIOCHIP_OPTION_COST:
                ProtoWriter.WriteInt32((Int32)(-2506), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.TIME_NOT_ARRIVED:
                ProtoWriter.WriteInt32((Int32)(-2600), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.INVALID_USE_COUPON_CODE:
                ProtoWriter.WriteInt32((Int32)(-2700), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.REQUIRED_PLAYER_LIMIT:
                ProtoWriter.WriteInt32((Int32)(-2701), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.YOU_CAN_TAKE_A_REWARD_ONLY_TWICE:
                // The number written is whatever the case states. Readers decode by exact value,
                // so these three codes must match on both ends as written.
                ProtoWriter.WriteInt32((Int32)(-2072), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.PROBABILITY_ERROR:
                ProtoWriter.WriteInt32((Int32)(-2073), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.PROBABILITY_OVER_ERROR:
                ProtoWriter.WriteInt32((Int32)(-2074), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_JOIN_PLANET:
                ProtoWriter.WriteInt32((Int32)(-2800), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.TROOPER_IS_NOT_ON_RAID_OPERATION:
                ProtoWriter.WriteInt32((Int32)(-2900), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NEED_CAPTAIN_AT_RAID_OPERATION_1:
                ProtoWriter.WriteInt32((Int32)(-2901), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NEED_CAPTAIN_AT_RAID_OPERATION_2:
                ProtoWriter.WriteInt32((Int32)(-2902), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NEED_CAPTAIN_AT_RAID_OPERATION_3:
                ProtoWriter.WriteInt32((Int32)(-2903), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NEED_CAPTAIN_AT_RAID_OPERATION_4:
                ProtoWriter.WriteInt32((Int32)(-2904), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NEED_CAPTAIN_AT_RAID_OPERATION_5:
                ProtoWriter.WriteInt32((Int32)(-2905), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NEED_CAPTAIN_AT_RAID_OPERATION_6:
                ProtoWriter.WriteInt32((Int32)(-2906), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NEED_CAPTAIN_AT_RAID_OPERATION_7:
                ProtoWriter.WriteInt32((Int32)(-2907), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NEED_CAPTAIN_AT_RAID_OPERATION_8:
                ProtoWriter.WriteInt32((Int32)(-2908), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NEED_CAPTAIN_AT_RAID_OPERATION_9:
                ProtoWriter.WriteInt32((Int32)(-2909), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NEED_CAPTAIN_AT_RAID_OPERATION_10:
                ProtoWriter.WriteInt32((Int32)(-2910), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NEED_CAPTAIN_AT_RAID_OPERATION_11:
                ProtoWriter.WriteInt32((Int32)(-2911), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NEED_CAPTAIN_AT_RAID_OPERATION_12:
                ProtoWriter.WriteInt32((Int32)(-2912), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NEED_CAPTAIN_AT_RAID_OPERATION_13:
                ProtoWriter.WriteInt32((Int32)(-2913), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NEED_CAPTAIN_AT_RAID_OPERATION_14:
                ProtoWriter.WriteInt32((Int32)(-2914), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NEED_CAPTAIN_AT_RAID_OPERATION_15:
                ProtoWriter.WriteInt32((Int32)(-2915), dest); break;
            // The buff codes take the -3000 and -3100 blocks.
            case global::dystopia.protocol.packetresult.PACKETRESULT.EXIST_BUFF_ID:
                ProtoWriter.WriteInt32((Int32)(-3000), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.EXIST_BUFF_GROUP_ID:
                ProtoWriter.WriteInt32((Int32)(-3001), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.INVALID_BUFF_TYPE:
                ProtoWriter.WriteInt32((Int32)(-3002), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.INVALID_BUFF_SKILL:
                ProtoWriter.WriteInt32((Int32)(-3003), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.INVALID_BUFF_ITEM:
                ProtoWriter.WriteInt32((Int32)(-3004), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.BUFF_FIND_FAIL:
                ProtoWriter.WriteInt32((Int32)(-3005), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.BUFF_TYPE_MISMATCH:
                ProtoWriter.WriteInt32((Int32)(-3006), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.INVALID_BUFF_TROOPER:
                ProtoWriter.WriteInt32((Int32)(-3007), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.INVALID_BUFF_SKILL_USEAGE:
                ProtoWriter.WriteInt32((Int32)(-3008), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.INVALID_BUFF_CANNOT_USE:
                ProtoWriter.WriteInt32((Int32)(-3009), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.BUFF_SET_FAIL:
                ProtoWriter.WriteInt32((Int32)(-3100), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.EXCEED_BUFF_LIMIT:
                ProtoWriter.WriteInt32((Int32)(-3101), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_EXIST_BUFF:
                ProtoWriter.WriteInt32((Int32)(-3102), dest); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.EXOCORTEX_MIXING_RANDOM:
                ProtoWriter.WriteInt32((Int32)(-3200), dest); break;
            // The field header for field 1 has already been written by this point. An unmapped
            // value therefore throws with the stream partly written, and the output must not be
            // used after this exception.
            default:
                ProtoWriter.ThrowEnumException(dest, val); break;
        }

        // The add-on inventory is field 2, written as a length-prefixed nested message. If it is
        // null, nothing is written, and a reader sees the field as absent rather than empty.
        global::dystopia.protocol.synapseinventory.SynapseInventory list_1 = obj.synapse_inventory;
        if (list_1 != null)
        {
            // WireType.String is the length-delimited wire type, which protobuf uses for nested
            // messages as well as for strings and bytes.
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            // StartSubItem reserves room for the length prefix, and EndSubItem fills it in once
            // the nested bytes are known. The two calls must stay paired around the nested Write,
            // with the same token.
            var token = ProtoWriter.StartSubItem(list_1, dest);
            // This call resolves to the SynapseInventory overload of Write, not back into this
            // method.
            Write(list_1, dest);
            ProtoWriter.EndSubItem(token, dest);
        }

        // The quests are field 3, written as a repeated field of nested messages. A null list and
        // an empty list both write nothing, so a reader cannot tell the two apart.
        var list_2 = obj.quests;
        if (list_2 != null)
        {
            var arr_2 = list_2;
            // Each element gets its own header and length prefix, not one packed block. The
            // elements are written in the order the collection enumerates them.
            foreach (var obj_2 in arr_2)
            {
                // The header is repeated inside the loop because non-packed repeated messages need
                // a tag before every element.
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                var token = ProtoWriter.StartSubItem(obj_2, dest);
                // The element's static type picks which Write overload runs for it.
                Write(obj_2, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        
        // Extension data goes last, after the known fields 1 to 3. Unknown fields kept from an
        // earlier read are then re-emitted, so fields this model does not know about survive a
        // round trip. Protobuf readers accept fields in any order, but keeping the known fields
        // first in ascending order matches what a standard encoder produces.
        ProtoWriter.AppendExtensionData(obj, dest);
    }



}
