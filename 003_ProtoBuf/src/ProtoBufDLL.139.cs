using System;
using System.Collections.Generic;
using ProtoBuf;

public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel {
	/// <summary>
	/// Serializes an RResultNonstopStage reply as fields 1, 2, 3, 4 and 6, written in ascending
	/// field order. The field numbers and wire types here must match what the reading side expects,
	/// so changing any of them changes the protocol.
	/// </summary>
	private static void Write(dystopia.protocol.stage.RResultNonstopStage message, ProtoBuf.ProtoWriter writer) {
		// Only the exact type is accepted. A subclass would carry members this method never
		// writes, so it is rejected with an exception instead of being silently truncated.
		if((object)message.GetType() != typeof(dystopia.protocol.stage.RResultNonstopStage)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.stage.RResultNonstopStage), message.GetType());
		dystopia.protocol.packetresult.PACKETRESULT result = message.result;
		// The result is always written, including RESULT_SUCCESS as 0, so a reader never has to
		// infer a default from an absent field 1.
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		// Each case writes the number listed beside it, not the enum member's CLR value, so
		// reordering or renumbering the enum does not change the wire value. Adding a new enum
		// member also needs a case here, or it falls into the default and throws.
		switch(result) {
		// A negative Int32 sent as a varint is sign-extended to 64 bits, so every negative code
		// costs 10 bytes, while 0 costs 1 byte.
		case dystopia.protocol.packetresult.PACKETRESULT.RESULT_SUCCESS: ProtoBuf.ProtoWriter.WriteInt32(0, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_NONSTOP_NOT_ENABLED: ProtoBuf.ProtoWriter.WriteInt32(-1, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_NONSTOP_ALREADY_CLEAR: ProtoBuf.ProtoWriter.WriteInt32(-2, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_NONSTOP_NO_PERMISSION: ProtoBuf.ProtoWriter.WriteInt32(-3, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_CHARACTER_NOT_FOUND: ProtoBuf.ProtoWriter.WriteInt32(-10, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_CHARACTER_ALREADY_UNLOCKED: ProtoBuf.ProtoWriter.WriteInt32(-11, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_CHARACTER_ALREADY_UPGRADED: ProtoBuf.ProtoWriter.WriteInt32(-12, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_CHARACTER_UPGRADE_LV_LIMIT: ProtoBuf.ProtoWriter.WriteInt32(-13, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_CHARACTER_UPGRADE_NO_PERMISSION: ProtoBuf.ProtoWriter.WriteInt32(-14, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_CHARACTER_UPGRADE_GOLD_INSUFFICICENT: ProtoBuf.ProtoWriter.WriteInt32(-15, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_CHARACTER_UPGRADE_CHARACTER_NOT_FOUND: ProtoBuf.ProtoWriter.WriteInt32(-16, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_CHARACTER_COMPOSE_NO_PERMISSION: ProtoBuf.ProtoWriter.WriteInt32(-17, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_CHARACTER_RANK_UP_NO_PERMISSION: ProtoBuf.ProtoWriter.WriteInt32(-18, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_CHARACTER_LV_UP_NO_PERMISSION: ProtoBuf.ProtoWriter.WriteInt32(-19, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_CHARACTER_RANK_UP_INSUFFICIENT_MATERIAL: ProtoBuf.ProtoWriter.WriteInt32(-20, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_CHARACTER_RANK_UP_GOLD_INSUFFICICENT: ProtoBuf.ProtoWriter.WriteInt32(-21, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_CHARACTER_LV_UP_INSUFFICIENT_MATERIAL: ProtoBuf.ProtoWriter.WriteInt32(-22, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_CHARACTER_LV_UP_GOLD_INSUFFICICENT: ProtoBuf.ProtoWriter.WriteInt32(-23, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_CHARACTER_GET_NO_PERMISSION: ProtoBuf.ProtoWriter.WriteInt32(-24, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_CHARACTER_SELL_NO_PERMISSION: ProtoBuf.ProtoWriter.WriteInt32(-25, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_FAVORITE_CHARACTER_NO_PERMISSION: ProtoBuf.ProtoWriter.WriteInt32(-26, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_ALREADY_FAVORITE_AND_LEADER_CHARACTER: ProtoBuf.ProtoWriter.WriteInt32(-27, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_NOT_FAVORITE_CHARACTER: ProtoBuf.ProtoWriter.WriteInt32(-28, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_GLAMOUR_CHARACTER_REMOVE_IS_NOT_FORMATION_INCLUDED: ProtoBuf.ProtoWriter.WriteInt32(-29, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_NOT_EQUIPMENT_CHARACTER: ProtoBuf.ProtoWriter.WriteInt32(-30, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_CHARACTER_EVOLVE_NO_PERMISSION: ProtoBuf.ProtoWriter.WriteInt32(-31, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_CHARACTER_EVOLVE_INSUFFICICIENT_MATERIAL: ProtoBuf.ProtoWriter.WriteInt32(-32, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_CHARACTER_EVOLVE_GOLD_INSUFFICICENT: ProtoBuf.ProtoWriter.WriteInt32(-33, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_CHARACTER_SWITCH_NO_PERMISSION: ProtoBuf.ProtoWriter.WriteInt32(-34, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_CHARACTER_COMPOSE_NO_SUCH_MAX_GRADE: ProtoBuf.ProtoWriter.WriteInt32(-35, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_CHARACTER_SWITCH_DONT_HAVE_CARD: ProtoBuf.ProtoWriter.WriteInt32(-36, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_CHARACTER_SWITCH_INVENTORY_IS_FULL: ProtoBuf.ProtoWriter.WriteInt32(-37, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_CHARACTER_UPGRADE_POLICY_NOT_NORMAL: ProtoBuf.ProtoWriter.WriteInt32(-38, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_QUEST_DATA_IS_NOT_FOUND: ProtoBuf.ProtoWriter.WriteInt32(-100, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_QUEST_ALREADY_CLEARED: ProtoBuf.ProtoWriter.WriteInt32(-101, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_RESULT_REWARD_ALREADY_HAVE: ProtoBuf.ProtoWriter.WriteInt32(-200, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_STAGE_KEEP_COUNT_DOEST_EXIST: ProtoBuf.ProtoWriter.WriteInt32(-201, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_STAGE_SECTOR_INFO_DOEST_EXIST: ProtoBuf.ProtoWriter.WriteInt32(-300, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_STAGE_SECTOR_EVENT_DOEST_EXIST: ProtoBuf.ProtoWriter.WriteInt32(-301, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_STAGE_SECTOR_INFO_STEP_SALE_INFO_DOEST_EXIST: ProtoBuf.ProtoWriter.WriteInt32(-302, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_STAGE_SECTOR_INFO_STEP_DURATION_DOEST_EXIST: ProtoBuf.ProtoWriter.WriteInt32(-303, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_STAGE_SECTOR_INFO_STEP_REWARD_BONUS_DOEST_EXIST: ProtoBuf.ProtoWriter.WriteInt32(-304, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_STAGE_SECTOR_INFO_STEP_BOSS_DATA_DOEST_EXIST: ProtoBuf.ProtoWriter.WriteInt32(-305, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_SHOP_NOT_ENOUGH_ITEM: ProtoBuf.ProtoWriter.WriteInt32(-400, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_SHOP_NOT_ENOUGH_CASH: ProtoBuf.ProtoWriter.WriteInt32(-401, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_SHOP_SEASON_NO_MATCH: ProtoBuf.ProtoWriter.WriteInt32(-402, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_EQUIPMENT_DOES_EXIST: ProtoBuf.ProtoWriter.WriteInt32(500, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_IS_SELECTED_CHARACTER: ProtoBuf.ProtoWriter.WriteInt32(-501, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_EQUIP_EQUIPMENT: ProtoBuf.ProtoWriter.WriteInt32(-502, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_UNEQUIP_EQUIPMENT: ProtoBuf.ProtoWriter.WriteInt32(-503, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_SELECTED_CHARACTER_IS_FAVORITE: ProtoBuf.ProtoWriter.WriteInt32(-504, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_CANNT_SELL_EQUIPED_CHARACTER: ProtoBuf.ProtoWriter.WriteInt32(-505, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_NOT_ENOUGH_EQUIPMENT_COUNT: ProtoBuf.ProtoWriter.WriteInt32(-506, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_CHARACTER_IS_REWARD: ProtoBuf.ProtoWriter.WriteInt32(-507, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_SELECT_CHARACTER_INFO_INVALID: ProtoBuf.ProtoWriter.WriteInt32(-600, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_COLLECT_MONEY_RESULT_IS_ZERO_OR_LESS: ProtoBuf.ProtoWriter.WriteInt32(-700, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_RETURN_PACKAGE_PRODUCT_NOT_FOUND: ProtoBuf.ProtoWriter.WriteInt32(-800, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_RETURN_PACKAGE_NO_PERMISSION: ProtoBuf.ProtoWriter.WriteInt32(-801, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_RETURN_PACKAGE_NOT_PURCHASED_PRODUCT: ProtoBuf.ProtoWriter.WriteInt32(-802, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_RETURN_PACKAGE_ALREADY_USE_REWARD: ProtoBuf.ProtoWriter.WriteInt32(-803, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_RETURN_PACKAGE_NOT_ENOUGH_ITEM: ProtoBuf.ProtoWriter.WriteInt32(-804, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_RETURN_PACKAGE_PRODUCT_BEFORE_PURCHASE: ProtoBuf.ProtoWriter.WriteInt32(-900, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_RETURN_PACKAGE_PRODUCT_BEFORE_FIRST_ENTER_GAME: ProtoBuf.ProtoWriter.WriteInt32(-901, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_RETURN_PACKAGE_PRODUCT_ALREADY_ENDED: ProtoBuf.ProtoWriter.WriteInt32(-902, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_RETURN_PACKAGE_EXPIRED_HAS_NO_PERMISSION: ProtoBuf.ProtoWriter.WriteInt32(-903, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_ITEM_PRODUCT_NO_MATCH_PERMISSION: ProtoBuf.ProtoWriter.WriteInt32(-1000, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_ITEM_PRODUCT_NEW_DAY_NO_SUPPLY: ProtoBuf.ProtoWriter.WriteInt32(-1010, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_ITEM_PRODUCT_MONTH_NO_SUPPLY: ProtoBuf.ProtoWriter.WriteInt32(-1011, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_BONUS_TICKET_PRODUCT_NO_MATCH_PERMISSION: ProtoBuf.ProtoWriter.WriteInt32(-1110, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_BONUS_TICKET_NEW_DAY_NO_SUPPLY: ProtoBuf.ProtoWriter.WriteInt32(-1111, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_BONUS_TICKET_MONTH_NO_SUPPLY: ProtoBuf.ProtoWriter.WriteInt32(-1112, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_BONUS_TICKET_USE_INSUFFICIENT_BONUS_TICKET: ProtoBuf.ProtoWriter.WriteInt32(-1113, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_CHARACTER_PRODUCT_NO_MATCH_PERMISSION: ProtoBuf.ProtoWriter.WriteInt32(-1120, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_VIP_LEVEL_PRODUCT_NO_MATCH_PERMISSION: ProtoBuf.ProtoWriter.WriteInt32(-1130, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_VIP_EXP_PRODUCT_NO_MATCH_PERMISSION: ProtoBuf.ProtoWriter.WriteInt32(-1140, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_VIP_EXP_ADD_LIMIT_EXCEEDED: ProtoBuf.ProtoWriter.WriteInt32(-1141, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_BUFF_PRODUCT_NO_MATCH_PERMISSION: ProtoBuf.ProtoWriter.WriteInt32(-1150, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_PURCHASE_TOKEN_ALREADY_EXIST: ProtoBuf.ProtoWriter.WriteInt32(-1160, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_PURCHASE_PRODUCT_NOT_SALE: ProtoBuf.ProtoWriter.WriteInt32(-1161, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_PURCHASE_NO_MATCH_PERMISSION: ProtoBuf.ProtoWriter.WriteInt32(-1162, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_CARD_BINGO_ALREADY_BINGOED_A_COLUMN: ProtoBuf.ProtoWriter.WriteInt32(-1170, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_CARD_BINGO_ALREADY_BINGOED_A_LINE: ProtoBuf.ProtoWriter.WriteInt32(-1171, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_OUT_OF_RANGE_DIRECTION_STATUS: ProtoBuf.ProtoWriter.WriteInt32(-1172, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_FAIL_TO_ROLL_THE_DICE: ProtoBuf.ProtoWriter.WriteInt32(-1173, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_NEED_TO_ROLL_THE_DICE_FIRST: ProtoBuf.ProtoWriter.WriteInt32(-1174, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_INSUFFICIENT_RAID_TICKET_ITEM_COUNT: ProtoBuf.ProtoWriter.WriteInt32(-1175, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_CARD_BINGO_NOT_SET_DIRECTION_STATUS: ProtoBuf.ProtoWriter.WriteInt32(-1176, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_GOLD_RAID_ALREADY_ENTERED_TODAY: ProtoBuf.ProtoWriter.WriteInt32(-1180, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_WORLD_RAID_TOP_LIST_DOES_NOT_EXIST: ProtoBuf.ProtoWriter.WriteInt32(-1181, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_SUMMON_NO_PERMISSION: ProtoBuf.ProtoWriter.WriteInt32(-1190, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_SUMMON_NO_MATCH_MONSTER_COSTUME: ProtoBuf.ProtoWriter.WriteInt32(-1191, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_SUMMON_ALREADY_SUMMONED_MAX_TIMES: ProtoBuf.ProtoWriter.WriteInt32(-1200, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_SUMMON_ALREADY_SUMMONED: ProtoBuf.ProtoWriter.WriteInt32(-1201, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_SUMMON_ACHIEVED_ALL_QUEST: ProtoBuf.ProtoWriter.WriteInt32(-1300, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_SUMMON_HURDLE_INDEX_DOES_NOT_EXIST: ProtoBuf.ProtoWriter.WriteInt32(-1301, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_SUMMON_HURDLE_INDEX_ALREADY_RECEIVED_REWARD: ProtoBuf.ProtoWriter.WriteInt32(-1302, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_SUMMON_CANNOT_ACHIEVED_QUEST: ProtoBuf.ProtoWriter.WriteInt32(-1303, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_VIP_LEVELUP_NOT_ENOUGH_MONEY: ProtoBuf.ProtoWriter.WriteInt32(-1400, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_VIP_LEVELUP_NOT_DEFINED_VIP_DATA: ProtoBuf.ProtoWriter.WriteInt32(-1401, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_VIP_LEVELUP_NOT_DEFINED_NEXT_LEVEL_VIP_DATA: ProtoBuf.ProtoWriter.WriteInt32(-1402, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_PERIOD_ITEM_NOT_FOUND: ProtoBuf.ProtoWriter.WriteInt32(-1500, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_WEEK_BUFF_ALREADY_CHECKED: ProtoBuf.ProtoWriter.WriteInt32(-1600, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_HUNTING_SUPPORT_NOTHING_TO_PROCESS: ProtoBuf.ProtoWriter.WriteInt32(-1700, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_HUNTING_SUPPORT_NOT_FOUND_PROGRESSING: ProtoBuf.ProtoWriter.WriteInt32(-1701, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_HUNTING_SUPPORT_INCOMPLETE: ProtoBuf.ProtoWriter.WriteInt32(-1702, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_EVENT_STICKER_OPEN_OVER_ERROR: ProtoBuf.ProtoWriter.WriteInt32(-1800, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_SECRET_SHOP_NEED_TO_REROLL: ProtoBuf.ProtoWriter.WriteInt32(-1900, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_SECRET_SHOP_NOT_ENOUGH_CASH: ProtoBuf.ProtoWriter.WriteInt32(-1901, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_SECRET_SHOP_NOT_ENOUGH_ITEM: ProtoBuf.ProtoWriter.WriteInt32(-1902, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_MAX_CLEAR_DAY_FAIN_COUNT: ProtoBuf.ProtoWriter.WriteInt32(-2000, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_MAX_CLEAR_DAY_FAIN_ITEM_COUNT: ProtoBuf.ProtoWriter.WriteInt32(-2001, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_NOT_ENOUGH_SIZE_THE_INVENTORY: ProtoBuf.ProtoWriter.WriteInt32(-2100, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_CHARACTER_EXTRA_MAX_LEVEL: ProtoBuf.ProtoWriter.WriteInt32(-2200, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_AFFECTION_MAX_LEVEL: ProtoBuf.ProtoWriter.WriteInt32(-2300, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_REDUCE_STRESS_NOT_ENOUGH_CURRENCY: ProtoBuf.ProtoWriter.WriteInt32(-2400, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_TUTORIAL_ABORTED: ProtoBuf.ProtoWriter.WriteInt32(-2500, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_TUTORIAL_ALREADY_FINISHED: ProtoBuf.ProtoWriter.WriteInt32(-2501, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_TUTORIAL_GACHA_ALREADY_FINISHED: ProtoBuf.ProtoWriter.WriteInt32(-2502, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_TUTORIAL_FIRST_CLEAR_STAGE_ALREADY_FINISHED: ProtoBuf.ProtoWriter.WriteInt32(-2503, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_TUTORIAL_FIRST_SUMMON_CHARACTER_ALREADY_FINISHED: ProtoBuf.ProtoWriter.WriteInt32(-2504, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_TUTORIAL_FIRST_CLEAR_RAID_ALREADY_FINISHED: ProtoBuf.ProtoWriter.WriteInt32(-2505, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_TUTORIAL_ENTERED_WORLD_RAID: ProtoBuf.ProtoWriter.WriteInt32(-2506, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_GHOST_USER_CHARACTER_INFO_NOT_FOUND: ProtoBuf.ProtoWriter.WriteInt32(-2600, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_USING_EXPIRED_YOUTH_PASS: ProtoBuf.ProtoWriter.WriteInt32(-2700, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_YOUTH_PASS_NO_PERMISSION: ProtoBuf.ProtoWriter.WriteInt32(-2701, writer); break;
		// These three codes are written exactly as listed, even though their values fall among the
		// -2000 to -2100 range used by other cases. Readers map them by these numbers.
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_SERVER_ERROR: ProtoBuf.ProtoWriter.WriteInt32(-2072, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_RETRY_BUY: ProtoBuf.ProtoWriter.WriteInt32(-2073, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.ERROR_CHANGE_FACE_TYPE: ProtoBuf.ProtoWriter.WriteInt32(-2074, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_PURCHASE_CHARACTER_ITEM_IS_NOT_THE_ONE: ProtoBuf.ProtoWriter.WriteInt32(-2800, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_CHARACTER_IS_MAX_EVOLVE_ALREADY: ProtoBuf.ProtoWriter.WriteInt32(-2900, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_CHARACTER_EVOLVE_GRADE_IS_NOT_ENOUGH: ProtoBuf.ProtoWriter.WriteInt32(-2901, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_CHARACTER_MERGE_INVALID_NEW_EVOLVE: ProtoBuf.ProtoWriter.WriteInt32(-2902, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_CHARACTER_MERGE_NOT_ENOUGH_MATERIAL: ProtoBuf.ProtoWriter.WriteInt32(-2903, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_CHARACTER_MERGE_ALREADY_STARTED_MERGE: ProtoBuf.ProtoWriter.WriteInt32(-2904, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_CHARACTER_COMPOSE_NOT_ENOUGH_MATERIAL: ProtoBuf.ProtoWriter.WriteInt32(-2905, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_CHARACTER_COMPOSE_NOT_DEFINED_NEXT_MAX_GRADE: ProtoBuf.ProtoWriter.WriteInt32(-2906, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_CHARACTER_COMPOSE_NOT_DEFINED_CURRENT_MAX_GRADE: ProtoBuf.ProtoWriter.WriteInt32(-2907, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_CHARACTER_COMPOSE_NOT_DEFINED_NEW_MAX_GRADE: ProtoBuf.ProtoWriter.WriteInt32(-2908, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_CHARACTER_SWITCH_NOT_DEFINED_NEW_MAX_GRADE: ProtoBuf.ProtoWriter.WriteInt32(-2909, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_CHARACTER_SWITCH_DIG_PICKEL_ITEM_COUNT_IS_NOT_ENOUGH: ProtoBuf.ProtoWriter.WriteInt32(-2910, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_CHARACTER_SWITCH_IMPOSSIBLE: ProtoBuf.ProtoWriter.WriteInt32(-2911, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_CHARACTER_MERGE_IS_NOT_MATERIALIZATION_ALREADY_STARTED_MERGE: ProtoBuf.ProtoWriter.WriteInt32(-2912, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_CHARACTER_MERGE_IS_MATERIALIZATION_ALREADY_STARTED_MERGE: ProtoBuf.ProtoWriter.WriteInt32(-2913, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_CHARACTER_MERGE_REUQEST_NOT_EXIST: ProtoBuf.ProtoWriter.WriteInt32(-2914, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_CHARACTER_MERGE_NOT_ENOUGH_LEADER_GRADE: ProtoBuf.ProtoWriter.WriteInt32(-2915, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_CROWN_EVENT_DAY_COUNT_EXCEEDED: ProtoBuf.ProtoWriter.WriteInt32(-3000, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_CROWN_EVENT_NOT_ENOUGH_PIECE: ProtoBuf.ProtoWriter.WriteInt32(-3001, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_CROWN_EVENT_BATTLE_FAILED: ProtoBuf.ProtoWriter.WriteInt32(-3002, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_CROWN_EVENT_ALREADY_BUY_TODAY: ProtoBuf.ProtoWriter.WriteInt32(-3003, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_HERO_LIST_REWARD_NOT_EXISTS: ProtoBuf.ProtoWriter.WriteInt32(-3004, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_HERO_LIST_REWARD_ALREADY_RECIVED: ProtoBuf.ProtoWriter.WriteInt32(-3005, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_USE_ALREADY_LISTED_COUNT: ProtoBuf.ProtoWriter.WriteInt32(-3006, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_EVENT_IS_NOT_IN_PROGRESS: ProtoBuf.ProtoWriter.WriteInt32(-3007, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_SKIP_IS_NOT_ALLOWED: ProtoBuf.ProtoWriter.WriteInt32(-3008, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_ATTENDANCE_IS_NOT_IN_PROGRESS: ProtoBuf.ProtoWriter.WriteInt32(-3009, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_ALREADY_BUY_ITEM: ProtoBuf.ProtoWriter.WriteInt32(-3100, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_DYNAMIC_DECK_HURDLE_INFO_NOT_EXIST: ProtoBuf.ProtoWriter.WriteInt32(-3101, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_DYNAMIC_DECK_VALUE_IS_LIMIT_POPULATION_RESTRICTION: ProtoBuf.ProtoWriter.WriteInt32(-3102, writer); break;
		case dystopia.protocol.packetresult.PACKETRESULT.WARNING_CROWN_GRADE_DAILY_LIMIT_REMAIN: ProtoBuf.ProtoWriter.WriteInt32(-3200, writer); break;
		// An unrecognized result throws after the field 1 header has already been emitted, so the
		// writer's output is incomplete and must not be used.
		default: ProtoBuf.ProtoWriter.ThrowEnumException(writer, result); break;
		}
		// The character is optional. When it is null, field 2 is left out entirely rather than
		// written as an empty message.
		dystopia.protocol.character.Character character = message.character;
		if((object)character != null) {
			// Sub-messages are length-delimited, which is why they use WireType.String.
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
			// StartSubItem and EndSubItem must stay paired around the nested Write so the length
			// prefix covers exactly the nested bytes. An exception between them leaves the writer
			// unusable.
			SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(character, writer);
			Write(character, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		// Rewards go out as a repeated field 3, with one header per element and no packing. A null
		// list and an empty list both write nothing, so a reader cannot tell them apart.
		List<dystopia.protocol.reward.Reward> rewards = message.nonstop_reward;
		if(rewards != null) {
			List<dystopia.protocol.reward.Reward> rewardList = rewards;
			// Elements are written in list order, and a reader rebuilding the list sees that same
			// order.
			for(int rewardIndex = 0; rewardIndex < rewardList.Count; ++rewardIndex) {
				dystopia.protocol.reward.Reward reward = rewardList[rewardIndex];
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
				SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(reward, writer);
				Write(reward, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
		}
		// The wallet is optional like the character. When it is null, field 4 is absent.
		dystopia.protocol.constant.Wallet wallet = message.wallet;
		if((object)wallet != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
			SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(wallet, writer);
			Write(wallet, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		// Quests use repeated field 6, with the same per-element header scheme as the rewards. A
		// null or empty list emits no bytes.
		List<dystopia.protocol.quest.Quest> quests = message.quests;
		if(quests != null) {
			List<dystopia.protocol.quest.Quest> questList = quests;
			for(int questIndex = 0; questIndex < questList.Count; ++questIndex) {
				dystopia.protocol.quest.Quest quest = questList[questIndex];
				ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
				SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(quest, writer);
				Write(quest, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
		}
		// Fields kept from an earlier parse that this type does not model are appended after all
		// known fields. This lets a message pass through this code without losing data it does not
		// understand.
		ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
	}
}
