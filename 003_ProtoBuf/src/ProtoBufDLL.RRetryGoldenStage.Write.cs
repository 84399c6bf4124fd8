/*
 * Serializes an RRetryGoldenStage message to a protobuf stream through protobuf-net's ProtoWriter,
 * as one static Write overload in the partial ProtoBufDLL type model. It first rejects subtypes,
 * then writes field 1 (result) as a varint whose number comes from an explicit switch over the
 * PACKETRESULT members. Field 2 (wallet) goes out as a length-delimited nested message whose body
 * is produced by the Wallet overload of Write, and field 3 (retry_count) as a varint. Fields are
 * written in ascending number order, followed by any extension data the object carries. result is
 * always written, wallet is skipped when null and retry_count is skipped when zero.
 */
using System;
using dystopia.protocol.constant;
using dystopia.protocol.packetresult;
using dystopia.protocol.stage;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class ProtoBufDLL : TypeModel
{private static void Write(global::dystopia.protocol.stage.RRetryGoldenStage obj, ProtoBuf.ProtoWriter dest)
{
// The type check runs before any byte reaches dest, so a rejected subtype leaves the stream
// untouched. An exact type match is required, so a derived instance throws rather than being
// written as its base. obj must not be null, because GetType on a null reference throws before
// anything else happens.
if(obj.GetType() != typeof(global::dystopia.protocol.stage.RRetryGoldenStage)) TypeModel.ThrowUnexpectedSubtype(typeof(global::dystopia.protocol.stage.RRetryGoldenStage), obj.GetType());
// result is read once into a local so the header and the switch below both work from the same
// value.
global::dystopia.protocol.packetresult.PACKETRESULT field_result = obj.result;
// Field 1 is written with no default check, so even RESULT_OK appears on the wire. Its tag byte is
// (1 << 3) | 0 = 0x08, meaning field number 1 with varint wire type. The header must come before
// the value and cannot be withdrawn, so an unmapped value caught by the default branch still
// leaves this header in dest.
ProtoBuf.ProtoWriter.WriteFieldHeader((int)1, ProtoBuf.WireType.Variant, dest);
// Each member is written as the literal number in its case, not by casting the enum, so the number
// on the wire is whatever the case states. Changing or adding a member therefore needs its own
// case here. Any member left out falls to the default branch and throws.
switch((global::dystopia.protocol.packetresult.PACKETRESULT)(field_result))
{case global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_OK: ProtoBuf.ProtoWriter.WriteInt32((int)0, dest);
break;
// Under the protobuf int32 varint rule, a negative value is sign-extended to 64 bits. -1 therefore
// takes ten bytes, so this result costs eleven bytes with its tag, and every negative case below
// has the same size.
case global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_ERROR: ProtoBuf.ProtoWriter.WriteInt32((int)-1, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.VERSION_IS_LOWER: ProtoBuf.ProtoWriter.WriteInt32((int)-2, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.GAMEDATA_VERSION_IS_NOT_MATCHED: ProtoBuf.ProtoWriter.WriteInt32((int)-3, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.PACKET_ERROR: ProtoBuf.ProtoWriter.WriteInt32((int)-10, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.INVALIDE_PLATFORM_ERROR: ProtoBuf.ProtoWriter.WriteInt32((int)-11, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.DB_SELECTION_FAILED: ProtoBuf.ProtoWriter.WriteInt32((int)-12, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.COST_NOT_ENOUGH: ProtoBuf.ProtoWriter.WriteInt32((int)-13, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.COST_LIMIT_OVER: ProtoBuf.ProtoWriter.WriteInt32((int)-14, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.COST_NOT_MATCHED: ProtoBuf.ProtoWriter.WriteInt32((int)-15, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.COST_TYPE_NOT_MATCHED: ProtoBuf.ProtoWriter.WriteInt32((int)-16, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_END_TIME: ProtoBuf.ProtoWriter.WriteInt32((int)-17, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_STATUS_IS_NOT_NORMAL: ProtoBuf.ProtoWriter.WriteInt32((int)-18, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.STATUS_NOT_ENTER: ProtoBuf.ProtoWriter.WriteInt32((int)-19, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ABNORMAL_VALUES: ProtoBuf.ProtoWriter.WriteInt32((int)-20, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.REQUESTDATA_NOT_MATCHED: ProtoBuf.ProtoWriter.WriteInt32((int)-21, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.DATA_SELECTION_FAILED: ProtoBuf.ProtoWriter.WriteInt32((int)-22, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_REWARD_TYPE: ProtoBuf.ProtoWriter.WriteInt32((int)-23, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_NOT_MATCHED: ProtoBuf.ProtoWriter.WriteInt32((int)-24, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_NOT_MATCHED: ProtoBuf.ProtoWriter.WriteInt32((int)-25, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.EXPIRE_TIME_OUT: ProtoBuf.ProtoWriter.WriteInt32((int)-26, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.EXCEEDING_USE_COUNT: ProtoBuf.ProtoWriter.WriteInt32((int)-27, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_LOCKED: ProtoBuf.ProtoWriter.WriteInt32((int)-28, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_STATUS_IS_EQUIP: ProtoBuf.ProtoWriter.WriteInt32((int)-29, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.USE_COUNT_REMAINS: ProtoBuf.ProtoWriter.WriteInt32((int)-30, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_LEVEL_IS_NOT_UNLOCKED: ProtoBuf.ProtoWriter.WriteInt32((int)-31, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_NOT_MATCHED: ProtoBuf.ProtoWriter.WriteInt32((int)-32, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_IS_NOT_MATERIALTYPE: ProtoBuf.ProtoWriter.WriteInt32((int)-33, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_NOT_ENOUGH: ProtoBuf.ProtoWriter.WriteInt32((int)-34, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_COUNT_DIFFERENT: ProtoBuf.ProtoWriter.WriteInt32((int)-35, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.INVENTORY_IS_FULL: ProtoBuf.ProtoWriter.WriteInt32((int)-36, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_USER: ProtoBuf.ProtoWriter.WriteInt32((int)-37, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_DOES_NOT_EXIST: ProtoBuf.ProtoWriter.WriteInt32((int)-38, dest);
break;
// The wire numbers are not contiguous: after -38 the next value is -100, and later groups start at
// -200, -300, -400 and so on. A new member's number therefore cannot be inferred from its position
// in this list and must be read from its own case.
case global::dystopia.protocol.packetresult.PACKETRESULT.ACCOUNT_INFO_IS_NONE: ProtoBuf.ProtoWriter.WriteInt32((int)-100, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.PASSWORD_NOT_MATCHED: ProtoBuf.ProtoWriter.WriteInt32((int)-101, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ALEADY_GENERATED_ACCOUNT_ID: ProtoBuf.ProtoWriter.WriteInt32((int)-200, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.DUPLICATED_NICKNAME: ProtoBuf.ProtoWriter.WriteInt32((int)-201, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.CAN_TAKES_GOLD_OVER: ProtoBuf.ProtoWriter.WriteInt32((int)-300, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.STAGE_STATUS_IS_NOT_NORMAL: ProtoBuf.ProtoWriter.WriteInt32((int)-301, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.CAN_TAKES_EXP_OVER: ProtoBuf.ProtoWriter.WriteInt32((int)-302, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_ENEMY_DROP_ITEM: ProtoBuf.ProtoWriter.WriteInt32((int)-303, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.BEFORE_STAGE_NOT_CLEARED: ProtoBuf.ProtoWriter.WriteInt32((int)-304, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ENEMY_DROP_ITEM_LIMIT_OVER: ProtoBuf.ProtoWriter.WriteInt32((int)-305, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_ENTER_TRAINING: ProtoBuf.ProtoWriter.WriteInt32((int)-400, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.TRAINING_STATUS_IS_NOT_TRAINING: ProtoBuf.ProtoWriter.WriteInt32((int)-401, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_TRAINING_CHARACTER_LEVEL: ProtoBuf.ProtoWriter.WriteInt32((int)-402, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.SKILLPOINT_NOT_ENOUGH: ProtoBuf.ProtoWriter.WriteInt32((int)500, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_LEARNED_SKILL: ProtoBuf.ProtoWriter.WriteInt32((int)-501, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ACTIVE_LEVEL_IS_OVER: ProtoBuf.ProtoWriter.WriteInt32((int)-502, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.DUPLICATED_LEADING_SKILL: ProtoBuf.ProtoWriter.WriteInt32((int)-503, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_LEARN_LEADINGSKILL: ProtoBuf.ProtoWriter.WriteInt32((int)-504, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.SKILL_POINT_NOT_MATCHED: ProtoBuf.ProtoWriter.WriteInt32((int)-505, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.SKILL_CATEGORY_NOT_MATCHED: ProtoBuf.ProtoWriter.WriteInt32((int)-506, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.SKILL_CHARACTERID_NOT_MATCHED: ProtoBuf.ProtoWriter.WriteInt32((int)-507, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.QUEST_STATUS_IS_NOT_STANBY: ProtoBuf.ProtoWriter.WriteInt32((int)-600, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_SELL_COUNT_NOT_ENOUGH: ProtoBuf.ProtoWriter.WriteInt32((int)-700, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_REINFORCE_ITEM: ProtoBuf.ProtoWriter.WriteInt32((int)-800, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_MATERIAL_ITEM: ProtoBuf.ProtoWriter.WriteInt32((int)-801, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_ITEM_ISLOCK: ProtoBuf.ProtoWriter.WriteInt32((int)-802, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_ITEM_MAXIMUN_REINFORCENUM: ProtoBuf.ProtoWriter.WriteInt32((int)-803, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_ITEMCOLUMNTYPE: ProtoBuf.ProtoWriter.WriteInt32((int)-804, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ENTERED_PRESET_IS_NOT_MATCHED: ProtoBuf.ProtoWriter.WriteInt32((int)-900, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.TAKEGOLD_IS_UNDER_THAN_KILLINFO: ProtoBuf.ProtoWriter.WriteInt32((int)-901, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.TAKEGOLD_IS_OVER_THAN_KILLINFO: ProtoBuf.ProtoWriter.WriteInt32((int)-902, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_TAKESEXPSUM_AND_TAKEEXP: ProtoBuf.ProtoWriter.WriteInt32((int)-903, dest);
break;
// Values in the thousands still fit comfortably in int32. Because they are negative, they cost the
// same ten bytes as -1 rather than growing with their magnitude.
case global::dystopia.protocol.packetresult.PACKETRESULT.LASTE_CLEARDED_STAGE_IS_NOT_UNLOCKED: ProtoBuf.ProtoWriter.WriteInt32((int)-1000, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.CLEAR_REWARD_INFO_IS_NONE: ProtoBuf.ProtoWriter.WriteInt32((int)-1010, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_TAKED_CLEAR_REWARD: ProtoBuf.ProtoWriter.WriteInt32((int)-1011, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_NOT_EMPTY: ProtoBuf.ProtoWriter.WriteInt32((int)-1110, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.HAVE_SLOT_IS_EMPTY: ProtoBuf.ProtoWriter.WriteInt32((int)-1111, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.HAVE_SLOT_OVER: ProtoBuf.ProtoWriter.WriteInt32((int)-1112, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.IS_FIRST_CHARCTER_SLOT: ProtoBuf.ProtoWriter.WriteInt32((int)-1113, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_MAX: ProtoBuf.ProtoWriter.WriteInt32((int)-1120, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_EMPTY: ProtoBuf.ProtoWriter.WriteInt32((int)-1130, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.SELECTED_CHARACTER_CAN_NOT_DELETE: ProtoBuf.ProtoWriter.WriteInt32((int)-1140, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_MUST_HAVE_ONE_MORE: ProtoBuf.ProtoWriter.WriteInt32((int)-1141, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_REEVALUATE_ITEM: ProtoBuf.ProtoWriter.WriteInt32((int)-1150, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.EVOLUTION_ITEM_GRADE_IS_S: ProtoBuf.ProtoWriter.WriteInt32((int)-1160, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_IS_NOT_FIVE: ProtoBuf.ProtoWriter.WriteInt32((int)-1161, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.EVOLUTION_ID_DOSE_NOT_EXISTS: ProtoBuf.ProtoWriter.WriteInt32((int)-1162, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_AVAILABLE_LEVEL: ProtoBuf.ProtoWriter.WriteInt32((int)-1170, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_SYNAPSE_EQUIPPED: ProtoBuf.ProtoWriter.WriteInt32((int)-1171, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_SYNAPSE_CLEAR: ProtoBuf.ProtoWriter.WriteInt32((int)-1172, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_ANOTHER_SYNAPSE_EQUIPPED: ProtoBuf.ProtoWriter.WriteInt32((int)-1173, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_OPEN_SYNAPSE_SLOT: ProtoBuf.ProtoWriter.WriteInt32((int)-1174, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_MATCHED_CATEGORY: ProtoBuf.ProtoWriter.WriteInt32((int)-1175, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_SLOT_OPEN_LEVEL: ProtoBuf.ProtoWriter.WriteInt32((int)-1176, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_COUNT_NOT_ENOUGH: ProtoBuf.ProtoWriter.WriteInt32((int)-1180, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_ALREADY_MAX_LEVEL: ProtoBuf.ProtoWriter.WriteInt32((int)-1181, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_EVOLUTION_LEVEL_IS_MAX: ProtoBuf.ProtoWriter.WriteInt32((int)-1190, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_SYNAPSE_MATERIAL: ProtoBuf.ProtoWriter.WriteInt32((int)-1191, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.SYNAOSESLOT_PERIOD_LEFT: ProtoBuf.ProtoWriter.WriteInt32((int)-1200, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_SALE_SLOT_ID: ProtoBuf.ProtoWriter.WriteInt32((int)-1201, dest);
break;
// The friend-related members map to -1300 through -1303, then to -1400 through -1402. Both groups
// follow the same rule: one explicit literal per member and no arithmetic.
case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_FRIEND: ProtoBuf.ProtoWriter.WriteInt32((int)-1300, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.FRIEND_REQUESTLIST_MAX: ProtoBuf.ProtoWriter.WriteInt32((int)-1301, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_FRIEND_REQUEST: ProtoBuf.ProtoWriter.WriteInt32((int)-1302, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.RECIVE_FRIEND_RECEIVELIST_MAX: ProtoBuf.ProtoWriter.WriteInt32((int)-1303, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.FRIEND_NOT_HAVE_RECIVELIST: ProtoBuf.ProtoWriter.WriteInt32((int)-1400, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.FRIEND_LIST_MAX: ProtoBuf.ProtoWriter.WriteInt32((int)-1401, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ACCEPT_FRIEND_FRIENDLIST_MAX: ProtoBuf.ProtoWriter.WriteInt32((int)-1402, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_FRIENDS: ProtoBuf.ProtoWriter.WriteInt32((int)-1500, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.FRIEND_NOT_HAVE_REQUSETLIST: ProtoBuf.ProtoWriter.WriteInt32((int)-1600, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.DUPLICATE_ROOM_GUID: ProtoBuf.ProtoWriter.WriteInt32((int)-1700, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ROOM_GUID_NOT_FOUNDED: ProtoBuf.ProtoWriter.WriteInt32((int)-1701, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.PLAYER_ENTER_INFO_NOT_FOUNDED: ProtoBuf.ProtoWriter.WriteInt32((int)-1702, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_MAX_EXTENDED_INVEN: ProtoBuf.ProtoWriter.WriteInt32((int)-1800, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_RESEARCH_TIME: ProtoBuf.ProtoWriter.WriteInt32((int)-1900, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTER_BEFORE_RESEARCH: ProtoBuf.ProtoWriter.WriteInt32((int)-1901, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_REGISTERED_RESEARCH: ProtoBuf.ProtoWriter.WriteInt32((int)-1902, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_APPLIED_RESEARCH: ProtoBuf.ProtoWriter.WriteInt32((int)-2000, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTERED_RESEARCH: ProtoBuf.ProtoWriter.WriteInt32((int)-2001, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.SKIP_BEFORE_RESEARCH: ProtoBuf.ProtoWriter.WriteInt32((int)-2100, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_MOSTLATE_RESEARCH: ProtoBuf.ProtoWriter.WriteInt32((int)-2200, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_EQUIP_ITEM: ProtoBuf.ProtoWriter.WriteInt32((int)-2300, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ATTENDANCE_NOT_TIME: ProtoBuf.ProtoWriter.WriteInt32((int)-2400, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ONE_AREA_IS_NOT_ABLE_TO_TRANSFER: ProtoBuf.ProtoWriter.WriteInt32((int)-2500, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.IS_NO_DIFFERENCE_OF_ONEAREA: ProtoBuf.ProtoWriter.WriteInt32((int)-2501, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_ITEMTYPE: ProtoBuf.ProtoWriter.WriteInt32((int)-2502, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_NOT_TRANSFER_MATERIAL: ProtoBuf.ProtoWriter.WriteInt32((int)-2503, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_NOT_TOP_GRADE: ProtoBuf.ProtoWriter.WriteInt32((int)-2504, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_IS_D_GRADE: ProtoBuf.ProtoWriter.WriteInt32((int)-2505, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_IS_NOT_MACHED: ProtoBuf.ProtoWriter.WriteInt32((int)-2506, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.RESEND_GIFT: ProtoBuf.ProtoWriter.WriteInt32((int)-2600, dest);
break;
// From here the cases run in the order they appear in the switch, not in numeric order. To find
// the member that produces a given number on the wire, search every case rather than relying on
// sorted order.
case global::dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_STATUS_ERROR: ProtoBuf.ProtoWriter.WriteInt32((int)-2700, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_RESULT_IS_NONE: ProtoBuf.ProtoWriter.WriteInt32((int)-2701, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_EXCEPTION: ProtoBuf.ProtoWriter.WriteInt32((int)-2072, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_RESULT_ERROR: ProtoBuf.ProtoWriter.WriteInt32((int)-2073, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.REQUEST_DATA_IS_NONE: ProtoBuf.ProtoWriter.WriteInt32((int)-2074, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_SAFETY_STAGE: ProtoBuf.ProtoWriter.WriteInt32((int)-2800, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_INVENTORY_IS_MAX: ProtoBuf.ProtoWriter.WriteInt32((int)-2900, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.CASH_IS_MAX: ProtoBuf.ProtoWriter.WriteInt32((int)-2901, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.GOLD_IS_MAX: ProtoBuf.ProtoWriter.WriteInt32((int)-2902, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.SOCIALPOINT_IS_MAX: ProtoBuf.ProtoWriter.WriteInt32((int)-2903, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.TICKE_IS_MAX: ProtoBuf.ProtoWriter.WriteInt32((int)-2904, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.MEDAL_IS_MAX: ProtoBuf.ProtoWriter.WriteInt32((int)-2905, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.COUPON_IS_MAX: ProtoBuf.ProtoWriter.WriteInt32((int)-2906, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.WALLET_IS_MAX: ProtoBuf.ProtoWriter.WriteInt32((int)-2907, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.TICKET_IS_MAXIMUM_VALUE: ProtoBuf.ProtoWriter.WriteInt32((int)-2908, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_BUY: ProtoBuf.ProtoWriter.WriteInt32((int)-2909, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.IS_REWARD_PERIOD_REMAINS: ProtoBuf.ProtoWriter.WriteInt32((int)-2910, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.IS_OVER_BUY_LEVEL: ProtoBuf.ProtoWriter.WriteInt32((int)-2911, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.IS_OVER_FREE_BUY_COUNT: ProtoBuf.ProtoWriter.WriteInt32((int)-2912, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_ORDERID: ProtoBuf.ProtoWriter.WriteInt32((int)-2913, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_RECEIPT: ProtoBuf.ProtoWriter.WriteInt32((int)-2914, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_COMPLETED_STATUS: ProtoBuf.ProtoWriter.WriteInt32((int)-2915, dest);
break;
// The duel and matching members occupy -3000 through -3009. Like every other case, each writes
// only its literal and then breaks, so exactly one varint follows the field 1 header.
case global::dystopia.protocol.packetresult.PACKETRESULT.REQUEST_PARAMETER_IS_NOT_NORMAL: ProtoBuf.ProtoWriter.WriteInt32((int)-3000, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.CAN_NOT_REVENGE: ProtoBuf.ProtoWriter.WriteInt32((int)-3001, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.DUEL_ENTER_INFO_IS_NONE: ProtoBuf.ProtoWriter.WriteInt32((int)-3002, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.DUEL_RESULT_IS_NOT_MATCH_ON_SERVER: ProtoBuf.ProtoWriter.WriteInt32((int)-3003, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.DUEL_STATUS_IS_NOT_MATCHED: ProtoBuf.ProtoWriter.WriteInt32((int)-3004, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.DUEL_STATUS_IS_NOT_PREPARE: ProtoBuf.ProtoWriter.WriteInt32((int)-3005, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.AI_MATCHING_FAIL: ProtoBuf.ProtoWriter.WriteInt32((int)-3006, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.REJECTED_DUEL_REVENGE: ProtoBuf.ProtoWriter.WriteInt32((int)-3007, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.MATCH_USERINFO_IS_NONE: ProtoBuf.ProtoWriter.WriteInt32((int)-3008, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.MATCH_USER_ENTER_INFO_IS_NONE: ProtoBuf.ProtoWriter.WriteInt32((int)-3009, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.UNKOWN_REGTYPE: ProtoBuf.ProtoWriter.WriteInt32((int)-3100, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_INSERTED_REGID: ProtoBuf.ProtoWriter.WriteInt32((int)-3101, dest);
break;
case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTERED_ID: ProtoBuf.ProtoWriter.WriteInt32((int)-3102, dest);
break;
// ALREADY_COMPLETE_TUTORIAL, at -3200, is the last listed member. Any PACKETRESULT value beyond
// those listed, including an integer cast into the enum, reaches the default branch.
case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_COMPLETE_TUTORIAL: ProtoBuf.ProtoWriter.WriteInt32((int)-3200, dest);
break;
// ThrowEnumException aborts the write for an unlisted value. Since the field 1 header has already
// been written, dest holds a header with no value. A caller that catches this exception should
// discard the partial output rather than keep writing to it.
default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, field_result); break;
}
// wallet is read once into a local, so the null check and the nested write see the same reference.
global::dystopia.protocol.constant.Wallet field_wallet = obj.wallet;
// A null wallet omits field 2 entirely, with no header and no length. A reader that finds no field
// 2 sees it as absent, which is different from an empty Wallet. An empty Wallet would still
// produce a tag and a zero length.
if (field_wallet != null)
{ProtoBuf.ProtoWriter.WriteFieldHeader((int)2, ProtoBuf.WireType.String, dest);
// StartSubItem opens a length-delimited region and returns a token that must be passed to the
// matching EndSubItem. The writer uses that pairing to fix the length prefix once the nested bytes
// are known, so the two calls must not be split, reordered or skipped.
ProtoBuf.SubItemToken token_wallet = ProtoBuf.ProtoWriter.StartSubItem(field_wallet, dest);
// The Wallet overload is chosen by the static type of field_wallet. Its output lands inside the
// open sub-item and counts toward the length prefix that EndSubItem settles. If it throws, the
// sub-item is never closed and dest is left in an unfinished state.
Write(field_wallet, dest);
// Closing the sub-item here, before field 3 is written, keeps retry_count outside the wallet's
// length. Otherwise a reader would parse retry_count as part of the nested Wallet.
ProtoBuf.ProtoWriter.EndSubItem(token_wallet, dest);
}
// retry_count is read once into a local, like the other fields.
int field_retry_count = obj.retry_count;
// Zero is the int default and is not written, which saves two bytes. A reader that finds no field
// 3 sees 0, so nothing is lost. Any nonzero value, including a negative one, is written.
if (field_retry_count != default(int))
{ProtoBuf.ProtoWriter.WriteFieldHeader((int)3, ProtoBuf.WireType.Variant, dest);
// WriteInt32 on a varint field uses the plain int32 encoding, not zigzag. A small positive count
// takes one byte for values up to 127 and two bytes from 128.
ProtoBuf.ProtoWriter.WriteInt32(field_retry_count, dest);
}
// Extension data goes out last, after the three known fields. obj is cast to IExtensible, so the
// type must implement that interface or the cast throws here. Fields that an earlier read kept
// without recognizing are written back, so they are preserved through a read-then-write cycle.
ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
}
}
