/*
 * Serializes an RFriendRequestDelete message with protobuf-net's ProtoWriter. The object's result
 * goes out as protobuf field 1 with varint wire type, and any extension data held by the object
 * follows it. The PACKETRESULT value is not cast straight to an integer: a switch picks the number
 * written for each named member, so the wire values come from the case lines and not from the
 * enum's own underlying numbers. The method expects a non-null object of exactly this type. A
 * result value with no case ends in an exception after the field header has already gone to the
 * writer.
 */
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class ProtoBufDLL : TypeModel
{
/// <summary>
/// Writes one message body into writer in two steps: the result field, then the object's extension
/// data. The method writes no message length or group markers around the body, so it can only
/// produce the fields themselves. A reader must map the integers back through the same numbers
/// listed in the switch. If it does not, a value such as -1300 will not come back as the member
/// that produced it.
/// </summary>
private static void Write(dystopia.protocol.friend.RFriendRequestDelete obj, ProtoWriter writer)
{
// Only the exact type is accepted. An instance of a subclass makes ThrowUnexpectedSubtype throw
// before any bytes are written, so the output stays untouched. A null obj fails earlier, with a
// NullReferenceException from obj.GetType(), since nothing here checks for null.
if (obj.GetType() != typeof(global::dystopia.protocol.friend.RFriendRequestDelete)) TypeModel.ThrowUnexpectedSubtype(typeof(global::dystopia.protocol.friend.RFriendRequestDelete), obj.GetType());
// The result is read once into val. The switch below and the default branch's exception both use
// this single read value.
global::dystopia.protocol.packetresult.PACKETRESULT val = obj.result;
// The tag is field number 1 shifted left three bits, OR'd with wire type 0 (varint), which gives
// the single byte 0x08. It is written before the switch and no branch skips it, so field 1 is
// present even when the result is RESULT_OK and its value is 0. If the switch reaches its default
// branch, this tag is already in the output with no value after it.
ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
// Each case writes one fixed integer as the varint payload for the tag above. Comparison is by
// enum member, so two members with equal underlying values would match the first listed case.
// Adding a PACKETRESULT member without adding a case here sends that member to the default branch.
switch (val)
{
// Traced example: a result of RESULT_OK produces exactly two bytes, the tag 0x08 followed by the
// varint 0x00. This is the shortest output the method can produce when the object carries no
// extension data.
case global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_OK: ProtoWriter.WriteInt32((int)0, writer); break;
// WriteInt32 sign-extends negative values to 64 bits before varint encoding, so a negative value
// always costs ten bytes. For -1 the output is 0x08, then nine bytes of 0xFF, then 0x01. Every
// negative case below produces the same ten-byte length, whatever its size.
case global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_ERROR: ProtoWriter.WriteInt32((int)-1, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.VERSION_IS_LOWER: ProtoWriter.WriteInt32((int)-2, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.GAMEDATA_VERSION_IS_NOT_MATCHED: ProtoWriter.WriteInt32((int)-3, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.PACKET_ERROR: ProtoWriter.WriteInt32((int)-10, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.INVALIDE_PLATFORM_ERROR: ProtoWriter.WriteInt32((int)-11, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.DB_SELECTION_FAILED: ProtoWriter.WriteInt32((int)-12, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.COST_NOT_ENOUGH: ProtoWriter.WriteInt32((int)-13, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.COST_LIMIT_OVER: ProtoWriter.WriteInt32((int)-14, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.COST_NOT_MATCHED: ProtoWriter.WriteInt32((int)-15, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.COST_TYPE_NOT_MATCHED: ProtoWriter.WriteInt32((int)-16, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_END_TIME: ProtoWriter.WriteInt32((int)-17, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_STATUS_IS_NOT_NORMAL: ProtoWriter.WriteInt32((int)-18, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.STATUS_NOT_ENTER: ProtoWriter.WriteInt32((int)-19, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ABNORMAL_VALUES: ProtoWriter.WriteInt32((int)-20, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.REQUESTDATA_NOT_MATCHED: ProtoWriter.WriteInt32((int)-21, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.DATA_SELECTION_FAILED: ProtoWriter.WriteInt32((int)-22, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_REWARD_TYPE: ProtoWriter.WriteInt32((int)-23, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_NOT_MATCHED: ProtoWriter.WriteInt32((int)-24, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_NOT_MATCHED: ProtoWriter.WriteInt32((int)-25, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.EXPIRE_TIME_OUT: ProtoWriter.WriteInt32((int)-26, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.EXCEEDING_USE_COUNT: ProtoWriter.WriteInt32((int)-27, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_LOCKED: ProtoWriter.WriteInt32((int)-28, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_STATUS_IS_EQUIP: ProtoWriter.WriteInt32((int)-29, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.USE_COUNT_REMAINS: ProtoWriter.WriteInt32((int)-30, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_LEVEL_IS_NOT_UNLOCKED: ProtoWriter.WriteInt32((int)-31, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_NOT_MATCHED: ProtoWriter.WriteInt32((int)-32, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_IS_NOT_MATERIALTYPE: ProtoWriter.WriteInt32((int)-33, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_NOT_ENOUGH: ProtoWriter.WriteInt32((int)-34, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_COUNT_DIFFERENT: ProtoWriter.WriteInt32((int)-35, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.INVENTORY_IS_FULL: ProtoWriter.WriteInt32((int)-36, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_USER: ProtoWriter.WriteInt32((int)-37, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_DOES_NOT_EXIST: ProtoWriter.WriteInt32((int)-38, writer); break;
// From here on, the written values jump in blocks of hundreds: -100, -200, -300 and upward. Within
// a block the numbers climb by one for each member. A new member therefore needs a number that is
// not already used in its block, or two members would map to one wire value.
case global::dystopia.protocol.packetresult.PACKETRESULT.ACCOUNT_INFO_IS_NONE: ProtoWriter.WriteInt32((int)-100, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.PASSWORD_NOT_MATCHED: ProtoWriter.WriteInt32((int)-101, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ALEADY_GENERATED_ACCOUNT_ID: ProtoWriter.WriteInt32((int)-200, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.DUPLICATED_NICKNAME: ProtoWriter.WriteInt32((int)-201, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.CAN_TAKES_GOLD_OVER: ProtoWriter.WriteInt32((int)-300, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.STAGE_STATUS_IS_NOT_NORMAL: ProtoWriter.WriteInt32((int)-301, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.CAN_TAKES_EXP_OVER: ProtoWriter.WriteInt32((int)-302, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_ENEMY_DROP_ITEM: ProtoWriter.WriteInt32((int)-303, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.BEFORE_STAGE_NOT_CLEARED: ProtoWriter.WriteInt32((int)-304, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ENEMY_DROP_ITEM_LIMIT_OVER: ProtoWriter.WriteInt32((int)-305, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_ENTER_TRAINING: ProtoWriter.WriteInt32((int)-400, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.TRAINING_STATUS_IS_NOT_TRAINING: ProtoWriter.WriteInt32((int)-401, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_TRAINING_CHARACTER_LEVEL: ProtoWriter.WriteInt32((int)-402, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.SKILLPOINT_NOT_ENOUGH: ProtoWriter.WriteInt32((int)500, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_LEARNED_SKILL: ProtoWriter.WriteInt32((int)-501, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ACTIVE_LEVEL_IS_OVER: ProtoWriter.WriteInt32((int)-502, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.DUPLICATED_LEADING_SKILL: ProtoWriter.WriteInt32((int)-503, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_LEARN_LEADINGSKILL: ProtoWriter.WriteInt32((int)-504, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.SKILL_POINT_NOT_MATCHED: ProtoWriter.WriteInt32((int)-505, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.SKILL_CATEGORY_NOT_MATCHED: ProtoWriter.WriteInt32((int)-506, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.SKILL_CHARACTERID_NOT_MATCHED: ProtoWriter.WriteInt32((int)-507, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.QUEST_STATUS_IS_NOT_STANBY: ProtoWriter.WriteInt32((int)-600, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_SELL_COUNT_NOT_ENOUGH: ProtoWriter.WriteInt32((int)-700, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_REINFORCE_ITEM: ProtoWriter.WriteInt32((int)-800, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_MATERIAL_ITEM: ProtoWriter.WriteInt32((int)-801, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_ITEM_ISLOCK: ProtoWriter.WriteInt32((int)-802, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_ITEM_MAXIMUN_REINFORCENUM: ProtoWriter.WriteInt32((int)-803, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_ITEMCOLUMNTYPE: ProtoWriter.WriteInt32((int)-804, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ENTERED_PRESET_IS_NOT_MATCHED: ProtoWriter.WriteInt32((int)-900, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.TAKEGOLD_IS_UNDER_THAN_KILLINFO: ProtoWriter.WriteInt32((int)-901, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.TAKEGOLD_IS_OVER_THAN_KILLINFO: ProtoWriter.WriteInt32((int)-902, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_TAKESEXPSUM_AND_TAKEEXP: ProtoWriter.WriteInt32((int)-903, writer); break;
// In some blocks the values step by tens rather than ones, as -1000 goes to -1010. Each case still
// writes exactly the integer shown, and the encoder adds no spacing or offset of its own.
case global::dystopia.protocol.packetresult.PACKETRESULT.LASTE_CLEARDED_STAGE_IS_NOT_UNLOCKED: ProtoWriter.WriteInt32((int)-1000, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.CLEAR_REWARD_INFO_IS_NONE: ProtoWriter.WriteInt32((int)-1010, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_TAKED_CLEAR_REWARD: ProtoWriter.WriteInt32((int)-1011, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_NOT_EMPTY: ProtoWriter.WriteInt32((int)-1110, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.HAVE_SLOT_IS_EMPTY: ProtoWriter.WriteInt32((int)-1111, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.HAVE_SLOT_OVER: ProtoWriter.WriteInt32((int)-1112, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.IS_FIRST_CHARCTER_SLOT: ProtoWriter.WriteInt32((int)-1113, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_MAX  : ProtoWriter.WriteInt32((int)-1120, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_EMPTY: ProtoWriter.WriteInt32((int)-1130, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.SELECTED_CHARACTER_CAN_NOT_DELETE: ProtoWriter.WriteInt32((int)-1140, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_MUST_HAVE_ONE_MORE: ProtoWriter.WriteInt32((int)-1141, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_REEVALUATE_ITEM: ProtoWriter.WriteInt32((int)-1150, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.EVOLUTION_ITEM_GRADE_IS_S: ProtoWriter.WriteInt32((int)-1160, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_IS_NOT_FIVE: ProtoWriter.WriteInt32((int)-1161, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.EVOLUTION_ID_DOSE_NOT_EXISTS: ProtoWriter.WriteInt32((int)-1162, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_AVAILABLE_LEVEL: ProtoWriter.WriteInt32((int)-1170, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_SYNAPSE_EQUIPPED: ProtoWriter.WriteInt32((int)-1171, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_SYNAPSE_CLEAR: ProtoWriter.WriteInt32((int)-1172, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_ANOTHER_SYNAPSE_EQUIPPED: ProtoWriter.WriteInt32((int)-1173, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_OPEN_SYNAPSE_SLOT: ProtoWriter.WriteInt32((int)-1174, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_MATCHED_CATEGORY: ProtoWriter.WriteInt32((int)-1175, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_SLOT_OPEN_LEVEL: ProtoWriter.WriteInt32((int)-1176, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_COUNT_NOT_ENOUGH: ProtoWriter.WriteInt32((int)-1180, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_ALREADY_MAX_LEVEL: ProtoWriter.WriteInt32((int)-1181, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_EVOLUTION_LEVEL_IS_MAX: ProtoWriter.WriteInt32((int)-1190, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_SYNAPSE_MATERIAL: ProtoWriter.WriteInt32((int)-1191, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.SYNAOSESLOT_PERIOD_LEFT: ProtoWriter.WriteInt32((int)-1200, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_SALE_SLOT_ID: ProtoWriter.WriteInt32((int)-1201, writer); break;
// The friend-related results use the values -1300 to -1600. They are encoded exactly like the
// other negative codes: the 0x08 tag followed by a ten-byte varint, eleven bytes in total.
case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_FRIEND: ProtoWriter.WriteInt32((int)-1300, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.FRIEND_REQUESTLIST_MAX: ProtoWriter.WriteInt32((int)-1301, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_FRIEND_REQUEST: ProtoWriter.WriteInt32((int)-1302, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.RECIVE_FRIEND_RECEIVELIST_MAX: ProtoWriter.WriteInt32((int)-1303, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.FRIEND_NOT_HAVE_RECIVELIST: ProtoWriter.WriteInt32((int)-1400, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.FRIEND_LIST_MAX: ProtoWriter.WriteInt32((int)-1401, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ACCEPT_FRIEND_FRIENDLIST_MAX: ProtoWriter.WriteInt32((int)-1402, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_FRIENDS: ProtoWriter.WriteInt32((int)-1500, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.FRIEND_NOT_HAVE_REQUSETLIST: ProtoWriter.WriteInt32((int)-1600, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.DUPLICATE_ROOM_GUID: ProtoWriter.WriteInt32((int)-1700, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ROOM_GUID_NOT_FOUNDED: ProtoWriter.WriteInt32((int)-1701, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.PLAYER_ENTER_INFO_NOT_FOUNDED: ProtoWriter.WriteInt32((int)-1702, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_MAX_EXTENDED_INVEN: ProtoWriter.WriteInt32((int)-1800, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_RESEARCH_TIME: ProtoWriter.WriteInt32((int)-1900, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTER_BEFORE_RESEARCH: ProtoWriter.WriteInt32((int)-1901, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_REGISTERED_RESEARCH: ProtoWriter.WriteInt32((int)-1902, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_APPLIED_RESEARCH: ProtoWriter.WriteInt32((int)-2000, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTERED_RESEARCH: ProtoWriter.WriteInt32((int)-2001, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.SKIP_BEFORE_RESEARCH: ProtoWriter.WriteInt32((int)-2100, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_MOSTLATE_RESEARCH: ProtoWriter.WriteInt32((int)-2200, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_EQUIP_ITEM: ProtoWriter.WriteInt32((int)-2300, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ATTENDANCE_NOT_TIME: ProtoWriter.WriteInt32((int)-2400, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ONE_AREA_IS_NOT_ABLE_TO_TRANSFER: ProtoWriter.WriteInt32((int)-2500, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.IS_NO_DIFFERENCE_OF_ONEAREA: ProtoWriter.WriteInt32((int)-2501, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_ITEMTYPE: ProtoWriter.WriteInt32((int)-2502, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_NOT_TRANSFER_MATERIAL: ProtoWriter.WriteInt32((int)-2503, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_NOT_TOP_GRADE: ProtoWriter.WriteInt32((int)-2504, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_IS_D_GRADE: ProtoWriter.WriteInt32((int)-2505, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_IS_NOT_MACHED: ProtoWriter.WriteInt32((int)-2506, writer); break;
// The numbers keep descending into the -2600 to -2900 blocks. The switch compares enum members,
// not integers, so the order of the case lines has no effect on which value is written.
case global::dystopia.protocol.packetresult.PACKETRESULT.RESEND_GIFT: ProtoWriter.WriteInt32((int)-2600, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_STATUS_ERROR: ProtoWriter.WriteInt32((int)-2700, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_RESULT_IS_NONE: ProtoWriter.WriteInt32((int)-2701, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_EXCEPTION: ProtoWriter.WriteInt32((int)-2072, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_RESULT_ERROR: ProtoWriter.WriteInt32((int)-2073, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.REQUEST_DATA_IS_NONE: ProtoWriter.WriteInt32((int)-2074, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_SAFETY_STAGE: ProtoWriter.WriteInt32((int)-2800, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_INVENTORY_IS_MAX: ProtoWriter.WriteInt32((int)-2900, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.CASH_IS_MAX: ProtoWriter.WriteInt32((int)-2901, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.GOLD_IS_MAX: ProtoWriter.WriteInt32((int)-2902, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.SOCIALPOINT_IS_MAX: ProtoWriter.WriteInt32((int)-2903, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.TICKE_IS_MAX: ProtoWriter.WriteInt32((int)-2904, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.MEDAL_IS_MAX: ProtoWriter.WriteInt32((int)-2905, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.COUPON_IS_MAX: ProtoWriter.WriteInt32((int)-2906, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.WALLET_IS_MAX: ProtoWriter.WriteInt32((int)-2907, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.TICKET_IS_MAXIMUM_VALUE: ProtoWriter.WriteInt32((int)-2908, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_BUY: ProtoWriter.WriteInt32((int)-2909, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.IS_REWARD_PERIOD_REMAINS: ProtoWriter.WriteInt32((int)-2910, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.IS_OVER_BUY_LEVEL: ProtoWriter.WriteInt32((int)-2911, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.IS_OVER_FREE_BUY_COUNT: ProtoWriter.WriteInt32((int)-2912, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_ORDERID: ProtoWriter.WriteInt32((int)-2913, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_RECEIPT: ProtoWriter.WriteInt32((int)-2914, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_COMPLETED_STATUS: ProtoWriter.WriteInt32((int)-2915, writer); break;
// The -3000 block holds the request-parameter and duel results. As before, each case writes its
// constant and leaves the switch, so exactly one value follows the field header.
case global::dystopia.protocol.packetresult.PACKETRESULT.REQUEST_PARAMETER_IS_NOT_NORMAL: ProtoWriter.WriteInt32((int)-3000, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.CAN_NOT_REVENGE: ProtoWriter.WriteInt32((int)-3001, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.DUEL_ENTER_INFO_IS_NONE: ProtoWriter.WriteInt32((int)-3002, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.DUEL_RESULT_IS_NOT_MATCH_ON_SERVER: ProtoWriter.WriteInt32((int)-3003, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.DUEL_STATUS_IS_NOT_MATCHED: ProtoWriter.WriteInt32((int)-3004, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.DUEL_STATUS_IS_NOT_PREPARE: ProtoWriter.WriteInt32((int)-3005, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.AI_MATCHING_FAIL: ProtoWriter.WriteInt32((int)-3006, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.REJECTED_DUEL_REVENGE: ProtoWriter.WriteInt32((int)-3007, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.MATCH_USERINFO_IS_NONE: ProtoWriter.WriteInt32((int)-3008, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.MATCH_USER_ENTER_INFO_IS_NONE: ProtoWriter.WriteInt32((int)-3009, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.UNKOWN_REGTYPE: ProtoWriter.WriteInt32((int)-3100, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_INSERTED_REGID: ProtoWriter.WriteInt32((int)-3101, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTERED_ID: ProtoWriter.WriteInt32((int)-3102, writer); break;
// This is the last named member given a wire value, -3200. Any PACKETRESULT value not listed above
// reaches the default branch below.
case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_COMPLETE_TUTORIAL: ProtoWriter.WriteInt32((int)-3200, writer); break;
// Reached for any value with no case, for example an integer cast to PACKETRESULT that matches no
// member. ThrowEnumException throws, so the method never reaches AppendExtensionData. The output
// is left holding the field-1 tag with no value after it.
default: ProtoWriter.ThrowEnumException(writer, val); break;
}
// Runs only after field 1 has been written successfully. It passes obj to protobuf-net, which
// writes back any extension data stored on an object that keeps such data. This lets fields that
// this method does not name survive a read-and-write round trip, placed after field 1.
ProtoWriter.AppendExtensionData(obj, writer); }
}
