using System;
using DystopiaProtobuf;
using dystopia.protocol.constant;
using dystopia.protocol.packetresult;
using dystopia.protocol.stage;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class ProtoBufDLL : TypeModel
{private static void Write(global::dystopia.protocol.stage.RRetryGoldenStage obj, ProtoBuf.ProtoWriter dest)
{
// Only the exact type is accepted. A derived instance would carry members this method never
// writes, so any subclass is rejected here, before anything goes into dest.
if(obj.GetType() != typeof(global::dystopia.protocol.stage.RRetryGoldenStage)) TypeModel.ThrowUnexpectedSubtype(typeof(global::dystopia.protocol.stage.RRetryGoldenStage), obj.GetType());
// The result is read once into a local, so the switch and the exception in its default branch both
// see the same value.
global::dystopia.protocol.packetresult.PACKETRESULT field_result = obj.result;
// The header for field 1 is written for every result, including PACKET_OK. A reader therefore
// always finds a result code, even when the code is zero. Contrast this with retry_count, which is
// left out when it is zero.
ProtoBuf.ProtoWriter.WriteFieldHeader((int)1, ProtoBuf.WireType.Variant, dest);
// Each case maps a named result to a fixed number on the wire. The number written comes from this
// table, not from the enum's own numeric value. Renumbering the enum leaves the output unchanged,
// but a new member needs its own case here or it falls to the default branch. Negative numbers are
// written as sign-extended varints, so under the protobuf encoding each one takes ten bytes. For
// example, -1 becomes nine 0xFF bytes followed by 0x01, while 0 takes a single byte.
switch((global::dystopia.protocol.packetresult.PACKETRESULT)(field_result))
{case global::dystopia.protocol.packetresult.PACKETRESULT.PACKET_OK: ProtoBuf.ProtoWriter.WriteInt32((int)0, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.PLATFORM_NOT_FOUND: ProtoBuf.ProtoWriter.WriteInt32((int)-1, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.PLATFORM_SDK_EMPTY: ProtoBuf.ProtoWriter.WriteInt32((int)-2, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.PLATFORM_SDK_NOT_MATCH: ProtoBuf.ProtoWriter.WriteInt32((int)-3, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.PARAMETER_EMPTY: ProtoBuf.ProtoWriter.WriteInt32((int)-10, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.PARAMETER_NOT_ENOUGH: ProtoBuf.ProtoWriter.WriteInt32((int)-11, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.PARAMETER_INVALID: ProtoBuf.ProtoWriter.WriteInt32((int)-12, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.PARAMETER_INCORRECT: ProtoBuf.ProtoWriter.WriteInt32((int)-13, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.PARAMETER_START_TIME_EMPTY: ProtoBuf.ProtoWriter.WriteInt32((int)-14, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.PARAMETER_END_TIME_EMPTY: ProtoBuf.ProtoWriter.WriteInt32((int)-15, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.PARAMETER_TIME_INVALID: ProtoBuf.ProtoWriter.WriteInt32((int)-16, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.PARAMETER_TIME_INCORRECT: ProtoBuf.ProtoWriter.WriteInt32((int)-17, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.PARAMETER_NO_STAGE: ProtoBuf.ProtoWriter.WriteInt32((int)-18, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.PARAMETER_NO_TICKET: ProtoBuf.ProtoWriter.WriteInt32((int)-19, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.PARAMETER_NO_LEVEL: ProtoBuf.ProtoWriter.WriteInt32((int)-20, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.PARAMETER_DIFFERENT_STAGE: ProtoBuf.ProtoWriter.WriteInt32((int)-21, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.PARAMETER_INVALID_ORDER: ProtoBuf.ProtoWriter.WriteInt32((int)-22, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.PARAMETER_INVALID_VALUE: ProtoBuf.ProtoWriter.WriteInt32((int)-23, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.PARAMETER_INVALID_REQUEST: ProtoBuf.ProtoWriter.WriteInt32((int)-24, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.PARAMETER_LARGE_DIFF: ProtoBuf.ProtoWriter.WriteInt32((int)-25, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.PARAMETER_CHEATED_STAGE: ProtoBuf.ProtoWriter.WriteInt32((int)-26, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.PARAMETER_DIFFERENT_LEVEL: ProtoBuf.ProtoWriter.WriteInt32((int)-27, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.PARAMETER_TIMEOUT: ProtoBuf.ProtoWriter.WriteInt32((int)-28, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.PARAMETER_ABUSING: ProtoBuf.ProtoWriter.WriteInt32((int)-29, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.PARAMETER_INVALID_PERIOD_TIME: ProtoBuf.ProtoWriter.WriteInt32((int)-30, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.PARAMETER_INVALID_RETRY: ProtoBuf.ProtoWriter.WriteInt32((int)-31, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.PARAMETER_CHOCO_INVALID_ITEM: ProtoBuf.ProtoWriter.WriteInt32((int)-32, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.PARAMETER_CHOCO_INVALID_VALUE: ProtoBuf.ProtoWriter.WriteInt32((int)-33, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.PARAMETER_ALREADY_CLEAR_STAGE: ProtoBuf.ProtoWriter.WriteInt32((int)-34, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.PARAMETER_NO_RESULT_STAGE: ProtoBuf.ProtoWriter.WriteInt32((int)-35, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.PARAMETER_NO_RETRY_COUNT: ProtoBuf.ProtoWriter.WriteInt32((int)-36, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.PARAMETER_TIMEOUT_TIMEBOMB: ProtoBuf.ProtoWriter.WriteInt32((int)-37, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.PARAMETER_NOT_SUPPORT: ProtoBuf.ProtoWriter.WriteInt32((int)-38, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.PROTOCOL_NOT_FOUND: ProtoBuf.ProtoWriter.WriteInt32((int)-100, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.PROTOCOL_MALFORMED: ProtoBuf.ProtoWriter.WriteInt32((int)-101, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ACCOUNT_NOT_FOUND: ProtoBuf.ProtoWriter.WriteInt32((int)-200, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ACCOUNT_DUPLICATED: ProtoBuf.ProtoWriter.WriteInt32((int)-201, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ACCOUNT_BANNED: ProtoBuf.ProtoWriter.WriteInt32((int)-300, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ACCOUNT_BANNED_ABUSE: ProtoBuf.ProtoWriter.WriteInt32((int)-301, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ACCOUNT_BANNED_MACRO: ProtoBuf.ProtoWriter.WriteInt32((int)-302, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ACCOUNT_BANNED_SHOP_ABUSE: ProtoBuf.ProtoWriter.WriteInt32((int)-303, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ACCOUNT_BANNED_CHOCO: ProtoBuf.ProtoWriter.WriteInt32((int)-304, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ACCOUNT_BANNED_CHAT: ProtoBuf.ProtoWriter.WriteInt32((int)-305, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ACCOUNT_IP_BANNED: ProtoBuf.ProtoWriter.WriteInt32((int)-400, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ACCOUNT_IP_BANNED_ABUSE: ProtoBuf.ProtoWriter.WriteInt32((int)-401, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ACCOUNT_IP_BANNED_MACRO: ProtoBuf.ProtoWriter.WriteInt32((int)-402, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.COMMUNITY_NICKNAME_BAD_WORD: ProtoBuf.ProtoWriter.WriteInt32((int)500, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.COMMUNITY_NICKNAME_WRONG_LENGTH: ProtoBuf.ProtoWriter.WriteInt32((int)-501, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.COMMUNITY_NICKNAME_SPECIAL_TEXT: ProtoBuf.ProtoWriter.WriteInt32((int)-502, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.COMMUNITY_NICKNAME_EMPTY: ProtoBuf.ProtoWriter.WriteInt32((int)-503, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.COMMUNITY_NICKNAME_DUPLICATED: ProtoBuf.ProtoWriter.WriteInt32((int)-504, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.COMMUNITY_NICKNAME_NOT_EXIST: ProtoBuf.ProtoWriter.WriteInt32((int)-505, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.COMMUNITY_NICKNAME_TOO_WORD: ProtoBuf.ProtoWriter.WriteInt32((int)-506, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.COMMUNITY_NICKNAME_NOT_SPACE: ProtoBuf.ProtoWriter.WriteInt32((int)-507, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.SHOP_EXPENDABLE_ITEM_BUY_VALUE_NOT_MATCH: ProtoBuf.ProtoWriter.WriteInt32((int)-600, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.SHOP_NORMAL_COUNT_OVER: ProtoBuf.ProtoWriter.WriteInt32((int)-700, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.INVENTORY_INVALID_ENCHANT: ProtoBuf.ProtoWriter.WriteInt32((int)-800, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.INVENTORY_ITEM_NOT_FOUND: ProtoBuf.ProtoWriter.WriteInt32((int)-801, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.INVENTORY_ITEM_COUNT_NOT_ENOUGH: ProtoBuf.ProtoWriter.WriteInt32((int)-802, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.INVENTORY_LEFT_COUNT_NOT_ENOUGH: ProtoBuf.ProtoWriter.WriteInt32((int)-803, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.INVENTORY_USE_MEMBERSHIP_NOT_FOUND: ProtoBuf.ProtoWriter.WriteInt32((int)-804, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.FRIEND_BLOCK_BY_TARGET_USER: ProtoBuf.ProtoWriter.WriteInt32((int)-900, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.FRIEND_BLOCKED_BY_ME: ProtoBuf.ProtoWriter.WriteInt32((int)-901, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.FRIEND_DUPLICATED: ProtoBuf.ProtoWriter.WriteInt32((int)-902, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.FRIEND_EXCEED_MAX_COUNT: ProtoBuf.ProtoWriter.WriteInt32((int)-903, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.GOLDEN_STAGE_NOT_FOUND: ProtoBuf.ProtoWriter.WriteInt32((int)-1000, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.GOLDEN_STAGE_ALREADY_CLEARED: ProtoBuf.ProtoWriter.WriteInt32((int)-1010, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.GOLDEN_STAGE_RETRY_NOT_MATCH: ProtoBuf.ProtoWriter.WriteInt32((int)-1011, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.EVENT_MARBLE_ALREADY_PLAYED: ProtoBuf.ProtoWriter.WriteInt32((int)-1110, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.EVENT_MARBLE_INSUFFICIENT_MARBLE_COUNT: ProtoBuf.ProtoWriter.WriteInt32((int)-1111, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.EVENT_MARBLE_ANDELECTED: ProtoBuf.ProtoWriter.WriteInt32((int)-1112, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.EVENT_MARBLE_INVALID_POSITION: ProtoBuf.ProtoWriter.WriteInt32((int)-1113, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.EVENT_MARBLE_RESULT_FULL_INVENTORY: ProtoBuf.ProtoWriter.WriteInt32((int)-1120, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.EVENT_MARBLE_NOT_ACCEPT_PERIOD: ProtoBuf.ProtoWriter.WriteInt32((int)-1130, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.EVENT_MARBLE_NOT_FOUND: ProtoBuf.ProtoWriter.WriteInt32((int)-1140, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.EVENT_MARBLE_NOT_PLAYED: ProtoBuf.ProtoWriter.WriteInt32((int)-1141, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.EVENT_MARBLE_MARBLE_P_GRID: ProtoBuf.ProtoWriter.WriteInt32((int)-1150, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.EVENT_ARROW_INSUFFICIENT_MATERIAL_COUNT: ProtoBuf.ProtoWriter.WriteInt32((int)-1160, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.EVENT_ARROW_DICE_ALREADY_PLAYED: ProtoBuf.ProtoWriter.WriteInt32((int)-1161, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.EVENT_ARROW_INVALID_POSITION: ProtoBuf.ProtoWriter.WriteInt32((int)-1162, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.EVENT_BINGO_BINGO_NOT_ENOUGH: ProtoBuf.ProtoWriter.WriteInt32((int)-1170, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.EVENT_BINGO_SELECT_FAILED: ProtoBuf.ProtoWriter.WriteInt32((int)-1171, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.EVENT_BINGO_INVENTORY_FULL: ProtoBuf.ProtoWriter.WriteInt32((int)-1172, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.EVENT_BINGO_INVALID_REQUEST: ProtoBuf.ProtoWriter.WriteInt32((int)-1173, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.EVENT_BINGO_ALREADY_SELECTED_GOAL: ProtoBuf.ProtoWriter.WriteInt32((int)-1174, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.EVENT_BINGO_3LINE_NOT_COMPLETE: ProtoBuf.ProtoWriter.WriteInt32((int)-1175, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.EVENT_BINGO_ALREAD_COMPLETED: ProtoBuf.ProtoWriter.WriteInt32((int)-1176, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.EVENT_DOT_LACK_OF_RESOURCE: ProtoBuf.ProtoWriter.WriteInt32((int)-1180, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.EVENT_DOT_COMPLETED: ProtoBuf.ProtoWriter.WriteInt32((int)-1181, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.EVENT_LUCKY_INSUFFICIENT_COUNT: ProtoBuf.ProtoWriter.WriteInt32((int)-1190, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.EVENT_LUCKY_INVALID_POSITION: ProtoBuf.ProtoWriter.WriteInt32((int)-1191, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.EVENT_ROULETTE_NOT_ENOUGH_COUNT_ERROR: ProtoBuf.ProtoWriter.WriteInt32((int)-1200, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.EVENT_ROULETTE_INVALID_POSITION_ERROR: ProtoBuf.ProtoWriter.WriteInt32((int)-1201, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.COLLECTION_NOT_FOUND: ProtoBuf.ProtoWriter.WriteInt32((int)-1300, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.COLLECTION_NOT_ENOUGH_GRADE: ProtoBuf.ProtoWriter.WriteInt32((int)-1301, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.COLLECTION_ALREADY_CLEARED: ProtoBuf.ProtoWriter.WriteInt32((int)-1302, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.COLLECTION_LIMIT_NOT_REACHED: ProtoBuf.ProtoWriter.WriteInt32((int)-1303, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ATTENDANCE_ALREADY_COMPLETED: ProtoBuf.ProtoWriter.WriteInt32((int)-1400, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ATTENDANCE_UNPROPER_TIMING: ProtoBuf.ProtoWriter.WriteInt32((int)-1401, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ATTENDANCE_NO_MORE_DAILY_CHANCE: ProtoBuf.ProtoWriter.WriteInt32((int)-1402, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.SHOP_NOT_FOUND: ProtoBuf.ProtoWriter.WriteInt32((int)-1500, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.CATALOG_NOT_FOUND: ProtoBuf.ProtoWriter.WriteInt32((int)-1600, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.DEMOCION_NOT_FOUND: ProtoBuf.ProtoWriter.WriteInt32((int)-1700, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.DEMOCION_COUNT_UNDERFLOW: ProtoBuf.ProtoWriter.WriteInt32((int)-1701, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.DEMOCION_COUNT_OVERFLOW: ProtoBuf.ProtoWriter.WriteInt32((int)-1702, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.TRANSFORM_NOT_FOUND: ProtoBuf.ProtoWriter.WriteInt32((int)-1800, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.TUTORIAL_EMPTY_ORDER: ProtoBuf.ProtoWriter.WriteInt32((int)-1900, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.TUTORIAL_INVALID_ORDER: ProtoBuf.ProtoWriter.WriteInt32((int)-1901, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.TUTORIAL_ALREADY_COMPLETED: ProtoBuf.ProtoWriter.WriteInt32((int)-1902, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.LUCKYSHOP_NO_RECOVERY_VALUE: ProtoBuf.ProtoWriter.WriteInt32((int)-2000, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.LUCKYSHOP_INVALID_REQUEST: ProtoBuf.ProtoWriter.WriteInt32((int)-2001, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.HAT_PARTS_OVERLAP: ProtoBuf.ProtoWriter.WriteInt32((int)-2100, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.RECOMMEND_USER_OVER_STAGE: ProtoBuf.ProtoWriter.WriteInt32((int)-2200, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.DAILYMISSION_PERIOD_VALUE_MISMATCH: ProtoBuf.ProtoWriter.WriteInt32((int)-2300, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.COUPON_PROCESS_START_DATE: ProtoBuf.ProtoWriter.WriteInt32((int)-2400, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.COUPON_INVALID_REQUEST: ProtoBuf.ProtoWriter.WriteInt32((int)-2500, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.COUPON_ALREADY_REWARDED: ProtoBuf.ProtoWriter.WriteInt32((int)-2501, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.COUPON_ALREADY_USED: ProtoBuf.ProtoWriter.WriteInt32((int)-2502, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.COUPON_EXPIRED: ProtoBuf.ProtoWriter.WriteInt32((int)-2503, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.COUPON_NOT_FOUND: ProtoBuf.ProtoWriter.WriteInt32((int)-2504, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.GIFTICON_INVALID_REQUEST: ProtoBuf.ProtoWriter.WriteInt32((int)-2505, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.GIFTICON_SEND_FAILED: ProtoBuf.ProtoWriter.WriteInt32((int)-2506, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ATTACH_AD_NO_AD: ProtoBuf.ProtoWriter.WriteInt32((int)-2600, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.EVENT_AGGREGATE_INSUFFICIENT_COUNT: ProtoBuf.ProtoWriter.WriteInt32((int)-2700, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.EVENT_AGGREGATE_COUNT_OVERFLOW: ProtoBuf.ProtoWriter.WriteInt32((int)-2701, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.EVENT_EVERYDAY_NOT_FOUND_EVENT: ProtoBuf.ProtoWriter.WriteInt32((int)-2072, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.EVENT_EVERYDAY_INVALID_DATE: ProtoBuf.ProtoWriter.WriteInt32((int)-2073, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.EVENT_EVERYDAY_ALREADY_CLEARD: ProtoBuf.ProtoWriter.WriteInt32((int)-2074, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.UPGRADE_INVALID_CONDITION: ProtoBuf.ProtoWriter.WriteInt32((int)-2800, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.EVENT_SMASH_GAME_ENDED: ProtoBuf.ProtoWriter.WriteInt32((int)-2900, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.EVENT_SMASH_INVALID_DATE: ProtoBuf.ProtoWriter.WriteInt32((int)-2901, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.EVENT_SMASH_ALREADY_CLEARD: ProtoBuf.ProtoWriter.WriteInt32((int)-2902, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.EVENT_SMASH_GAME_RUNNING: ProtoBuf.ProtoWriter.WriteInt32((int)-2903, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.EVENT_SMASH_COUNT_NOT_ENOUGH: ProtoBuf.ProtoWriter.WriteInt32((int)-2904, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.PET_INVALID_EQUIPMENT: ProtoBuf.ProtoWriter.WriteInt32((int)-2905, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.PET_ALREADY_EQUIPPED: ProtoBuf.ProtoWriter.WriteInt32((int)-2906, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.PET_ALREADY_MAXMUN_LEVEL: ProtoBuf.ProtoWriter.WriteInt32((int)-2907, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.PET_NOT_ENOUGH_MARBLE: ProtoBuf.ProtoWriter.WriteInt32((int)-2908, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.PET_NOT_ENOUGH_POPULARITY: ProtoBuf.ProtoWriter.WriteInt32((int)-2909, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.PET_INVALID_TRADE_COUNT: ProtoBuf.ProtoWriter.WriteInt32((int)-2910, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.PET_ACTIVE_CANT_TRADE: ProtoBuf.ProtoWriter.WriteInt32((int)-2911, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.PET_ALREADY_IN_JAR: ProtoBuf.ProtoWriter.WriteInt32((int)-2912, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.PET_TARGET_NOT_IN_JAR: ProtoBuf.ProtoWriter.WriteInt32((int)-2913, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.PET_FEVER_TARGET_NOT_EXIST: ProtoBuf.ProtoWriter.WriteInt32((int)-2914, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.PET_ALREADY_MAX_STAGE: ProtoBuf.ProtoWriter.WriteInt32((int)-2915, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.RACING_RACE_NOT_OPEN: ProtoBuf.ProtoWriter.WriteInt32((int)-3000, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.RACING_RACE_TERMINATE: ProtoBuf.ProtoWriter.WriteInt32((int)-3001, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.RACING_RACE_RUNNING: ProtoBuf.ProtoWriter.WriteInt32((int)-3002, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.RACING_RACE_IN_GAME: ProtoBuf.ProtoWriter.WriteInt32((int)-3003, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.RACING_ONLY_RACE_MODE: ProtoBuf.ProtoWriter.WriteInt32((int)-3004, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.RACING_ALREADY_JOINED: ProtoBuf.ProtoWriter.WriteInt32((int)-3005, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.RACING_NOT_EXIST: ProtoBuf.ProtoWriter.WriteInt32((int)-3006, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.RACING_INVALID: ProtoBuf.ProtoWriter.WriteInt32((int)-3007, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.RACING_INVALID_POSITION: ProtoBuf.ProtoWriter.WriteInt32((int)-3008, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.RACING_FULL: ProtoBuf.ProtoWriter.WriteInt32((int)-3009, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.TIMEBOMB_ALREADY_USED: ProtoBuf.ProtoWriter.WriteInt32((int)-3100, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.TIMEBOMB_END_OVER_SELECT: ProtoBuf.ProtoWriter.WriteInt32((int)-3101, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.TIMEBOMB_INVALID_REQUEST: ProtoBuf.ProtoWriter.WriteInt32((int)-3102, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.CHOCO_OUT_OF_LIMIT: ProtoBuf.ProtoWriter.WriteInt32((int)-3200, dest);
break;
// Any value with no case, such as a newly added member or an undefined cast integer, raises an
// enum exception. The header for field 1 has already been written to dest by this point, so the
// exception leaves a field header with no value after it.
default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, field_result); break;
}
// The wallet is optional on the wire. When it is null, field 2 is left out entirely and a reader
// sees no wallet at all.
global::dystopia.protocol.constant.Wallet field_wallet = obj.wallet;
if (field_wallet != null)
{ProtoBuf.ProtoWriter.WriteFieldHeader((int)2, ProtoBuf.WireType.String, dest);
// StartSubItem opens the nested message and returns a token. The length prefix is settled only
// when that token is passed back to EndSubItem.
ProtoBuf.SubItemToken token_wallet = ProtoBuf.ProtoWriter.StartSubItem(field_wallet, dest);
// This resolves to the Write overload for Wallet in this same class, so the nested fields are
// produced by that method's own rules.
Write(field_wallet, dest);
// EndSubItem must receive the token from the matching StartSubItem. It closes the nested message
// and fixes its length. If this call were skipped, or given another token, the prefix for field 2
// would not match the bytes that follow it.
ProtoBuf.ProtoWriter.EndSubItem(token_wallet, dest);
}
// Reading the count once means the zero test and the value written cannot disagree.
int field_retry_count = obj.retry_count;
// Zero is the default, so it is not written. A reader that finds no field 3 takes the count as 0,
// which means "0 retries" and "field absent" look the same on the wire. Negative counts are still
// written, each as a ten-byte varint.
if (field_retry_count != default(int))
{ProtoBuf.ProtoWriter.WriteFieldHeader((int)3, ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteInt32(field_retry_count, dest);
}
// Unknown fields that were kept from an earlier read are appended after the known fields 1 to 3.
// The cast requires RRetryGoldenStage to implement IExtensible; if it did not, this line would
// throw InvalidCastException after the rest of the message had already been written.
ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
}
}
