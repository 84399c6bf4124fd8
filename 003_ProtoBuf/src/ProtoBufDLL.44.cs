using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class ProtoBufDLL : TypeModel
{
/// <summary>
/// Writes one RFriendRequestDelete: field 1 holds the result as a varint, and any stored extension
/// data follows it. The object must be exactly this type, and result must be one of the members
/// listed in the switch.
/// </summary>
private static void Write(dystopia.protocol.friend.RFriendRequestDelete obj, ProtoWriter writer)
{
// The check uses exact type equality, not "is", so a subclass of RFriendRequestDelete is rejected
// rather than written as its base. This method writes only field 1 and extension data, so any
// fields a subclass added would otherwise be dropped without notice. ThrowUnexpectedSubtype
// throws, so nothing after this line runs for such an object.
if (obj.GetType() != typeof(global::dystopia.protocol.friend.RFriendRequestDelete)) TypeModel.ThrowUnexpectedSubtype(typeof(global::dystopia.protocol.friend.RFriendRequestDelete), obj.GetType());
// The result is read once into a local, so the header and the switch both act on that one value.
global::dystopia.protocol.packetresult.PACKETRESULT val = obj.result;
// The header for field 1 goes out before the value is matched. If the switch reaches its default
// and throws, the writer already holds a header with no value after it. A writer that has seen
// that exception should be treated as unusable for this message rather than continued.
ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
// Each member maps to a wire number listed here, not to the enum's underlying value by a cast. The
// number on the wire therefore depends only on this table. A reader has to use the same
// member-to-number pairs to get the same member back.
switch (val)
{
// Field 1 is written for every listed member, this zero value included, so the message always
// carries field 1.
case global::dystopia.protocol.packetresult.PACKETRESULT.NOTHING: ProtoWriter.WriteInt32((int)0, writer); break;
// Negative numbers are written as a sign-extended 64-bit varint, as protobuf does for int32. So 0
// takes one byte after the header, while -1 or any other negative code takes ten bytes.
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_SENDING_MSG: ProtoWriter.WriteInt32((int)-1, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_DATABASE: ProtoWriter.WriteInt32((int)-2, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_INVALID_DATA: ProtoWriter.WriteInt32((int)-3, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_ALREADY_PARTYLEADER: ProtoWriter.WriteInt32((int)-10, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_NOT_FOUND_USER: ProtoWriter.WriteInt32((int)-11, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_NOT_FOUND_PARTY: ProtoWriter.WriteInt32((int)-12, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_ALREADY_INVITED: ProtoWriter.WriteInt32((int)-13, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_ALREADY_IN_PARTY: ProtoWriter.WriteInt32((int)-14, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_IS_NOT_LEADER: ProtoWriter.WriteInt32((int)-15, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_CANNOT_LEAVE: ProtoWriter.WriteInt32((int)-16, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_INVITATION_DENIED: ProtoWriter.WriteInt32((int)-17, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_ALREADY_INVITED_OTHER: ProtoWriter.WriteInt32((int)-18, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_NOT_ENOUGH_PLAYER: ProtoWriter.WriteInt32((int)-19, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_CANT_KICK: ProtoWriter.WriteInt32((int)-20, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_IS_CREATING: ProtoWriter.WriteInt32((int)-21, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_NOT_LEADER: ProtoWriter.WriteInt32((int)-22, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_NOT_ENOUGH_MONEY: ProtoWriter.WriteInt32((int)-23, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_MAX_MEMBER: ProtoWriter.WriteInt32((int)-24, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_INVALID_COUNT: ProtoWriter.WriteInt32((int)-25, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_WRONG_COL_TYPE: ProtoWriter.WriteInt32((int)-26, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_WRONG_CLASS_TYPE: ProtoWriter.WriteInt32((int)-27, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_DEATH: ProtoWriter.WriteInt32((int)-28, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_DUEL_REFUSED: ProtoWriter.WriteInt32((int)-29, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_DUEL_END_CANCELED: ProtoWriter.WriteInt32((int)-30, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_DIFFERENT_ROOM: ProtoWriter.WriteInt32((int)-31, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_FULL_ROOM: ProtoWriter.WriteInt32((int)-32, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_WRONG_VALUE: ProtoWriter.WriteInt32((int)-33, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_CANT_TALK_TO_SELF: ProtoWriter.WriteInt32((int)-34, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_NOT_ENOUGH_LEVEL: ProtoWriter.WriteInt32((int)-35, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_NOT_ENOUGH_ITEM: ProtoWriter.WriteInt32((int)-36, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_WRONG_ITEM_GRADE: ProtoWriter.WriteInt32((int)-37, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_OTHER: ProtoWriter.WriteInt32((int)-38, writer); break;
// The numbers are not consecutive and jump between blocks, for example -38 to -100 and -101 to
// -200. A new case needs its number written out by hand, because nothing here derives it from its
// neighbours.
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_ALREADY_REGISTER: ProtoWriter.WriteInt32((int)-100, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_NOT_FOUND_USERID: ProtoWriter.WriteInt32((int)-101, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_NOT_EXIST_ARENA: ProtoWriter.WriteInt32((int)-200, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_FULL_ARENA: ProtoWriter.WriteInt32((int)-201, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_OUT_OF_RANK_RANGE: ProtoWriter.WriteInt32((int)-300, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_END_OF_MATCH: ProtoWriter.WriteInt32((int)-301, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_EXIST_MATCH: ProtoWriter.WriteInt32((int)-302, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_NOT_ENOUGH_CASH: ProtoWriter.WriteInt32((int)-303, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_WRONG_USER_ARENA: ProtoWriter.WriteInt32((int)-304, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_INVITED_OTHER: ProtoWriter.WriteInt32((int)-305, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_EXIST_GUILD_NAME: ProtoWriter.WriteInt32((int)-400, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_INVALID_GUILD_NAME: ProtoWriter.WriteInt32((int)-401, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_QUIT_OTHER_GUILD: ProtoWriter.WriteInt32((int)-402, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_FORCED_QUIT_GUILD: ProtoWriter.WriteInt32((int)500, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_NOT_LEADER_OF_GUILD: ProtoWriter.WriteInt32((int)-501, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_ALREADY_GUILD_MEMBER_INVITATION: ProtoWriter.WriteInt32((int)-502, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_ALREADY_GUILD_MEMBER: ProtoWriter.WriteInt32((int)-503, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_INVALID_GUILD_AUTHORITY: ProtoWriter.WriteInt32((int)-504, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_GUILD_WITHDRAW_LACK_GUILD_MONEY: ProtoWriter.WriteInt32((int)-505, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_CHATBAN: ProtoWriter.WriteInt32((int)-506, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_GUILD_WITHDRAW_COLOSSEUM_CLAIM: ProtoWriter.WriteInt32((int)-507, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_CANNOT_EXPEL_GUILD_LEADER: ProtoWriter.WriteInt32((int)-600, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_LESS_MIN_COIN_COUNT: ProtoWriter.WriteInt32((int)-700, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_SUBSCRIPTION_ITEM_TYPE: ProtoWriter.WriteInt32((int)-800, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_OVERLAP_SUBSCRIPTION: ProtoWriter.WriteInt32((int)-801, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_NOT_FOUND_SUBSCRIPTION_ID: ProtoWriter.WriteInt32((int)-802, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_NOT_FOUND_SUBSCRIPTION_GROUP: ProtoWriter.WriteInt32((int)-803, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_NOT_MATCH_SUBSCRIPTION_GROUP: ProtoWriter.WriteInt32((int)-804, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_DRESSROOM_ALREADY_GET: ProtoWriter.WriteInt32((int)-900, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_DRESSROOM_NOT_GET: ProtoWriter.WriteInt32((int)-901, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_DRESSROOM_CANT_USER_TYPE: ProtoWriter.WriteInt32((int)-902, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_DRESSROOM_WRONG_VALUE: ProtoWriter.WriteInt32((int)-903, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_UPGRADE_MAX: ProtoWriter.WriteInt32((int)-1000, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_RATING_CONDITION: ProtoWriter.WriteInt32((int)-1010, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_UPGRADE_FAIL: ProtoWriter.WriteInt32((int)-1011, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_NOT_FOUND_RANKING: ProtoWriter.WriteInt32((int)-1110, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_OUT_OF_GROUP_RANKING: ProtoWriter.WriteInt32((int)-1111, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_OUT_OF_INDEX_RANKING: ProtoWriter.WriteInt32((int)-1112, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_INVALID_INDEX_RANKING: ProtoWriter.WriteInt32((int)-1113, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_OUTOFDATE_RANKING  : ProtoWriter.WriteInt32((int)-1120, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_FIND_INVEN_POSITION: ProtoWriter.WriteInt32((int)-1130, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_EXCHANGE_DENIED: ProtoWriter.WriteInt32((int)-1140, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_ALREADY_EXCHANGE_MONEY: ProtoWriter.WriteInt32((int)-1141, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_NOT_ADD_ITEM_IN_EXCHANGE: ProtoWriter.WriteInt32((int)-1150, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_BASIC_TOURNAMENT_GROUP: ProtoWriter.WriteInt32((int)-1160, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_OUT_OF_RANK_LEVEL_RANGE: ProtoWriter.WriteInt32((int)-1161, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_FULL_RANK_LEVEL_TOURNAMENT: ProtoWriter.WriteInt32((int)-1162, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_NOT_REGISTER_TOURNAMENT: ProtoWriter.WriteInt32((int)-1170, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_CONTROLLER_POINT_REGISTER: ProtoWriter.WriteInt32((int)-1171, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_FIND_TOURNAMENT_TAM_INFO: ProtoWriter.WriteInt32((int)-1172, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_FIND_TOURNAMENT_PLAYER_INFO: ProtoWriter.WriteInt32((int)-1173, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_REMAIN_COUNTDOWN: ProtoWriter.WriteInt32((int)-1174, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_FIND_WORLD: ProtoWriter.WriteInt32((int)-1175, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_NO_MATCH: ProtoWriter.WriteInt32((int)-1176, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_NOT_CLAIM: ProtoWriter.WriteInt32((int)-1180, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_NOT_ENOUGH_WORLDMAP_DURABILITY: ProtoWriter.WriteInt32((int)-1181, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_BAD_TROOP_COUNT: ProtoWriter.WriteInt32((int)-1190, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_ALREADY_TROOP: ProtoWriter.WriteInt32((int)-1191, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_NOT_EQUIP_ITEM: ProtoWriter.WriteInt32((int)-1200, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_FULL_EQUIP: ProtoWriter.WriteInt32((int)-1201, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_RESET_STAT_NOT_CLASSTYPE: ProtoWriter.WriteInt32((int)-1300, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_RESET_STAT_WRONG_STAT: ProtoWriter.WriteInt32((int)-1301, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_RESET_STAT_NOT_ENOUGH_STAT: ProtoWriter.WriteInt32((int)-1302, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_RESET_STAT_NOT_CHANGE: ProtoWriter.WriteInt32((int)-1303, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_NOT_ENOUGH_DUNGEON_ENTRANCE_TICKET: ProtoWriter.WriteInt32((int)-1400, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_NOT_FOUND_FREE_COLOSSEUM_TIME: ProtoWriter.WriteInt32((int)-1401, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_NOT_FOUND_COLOSSEUM_TIME: ProtoWriter.WriteInt32((int)-1402, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_ENABLE_ENTERTICKET: ProtoWriter.WriteInt32((int)-1500, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_EVENTSTEP_UPDATE: ProtoWriter.WriteInt32((int)-1600, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_WRONG_BOOST_TYPE: ProtoWriter.WriteInt32((int)-1700, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_WRONG_TIME_LIMIT_BOOST_TYPE: ProtoWriter.WriteInt32((int)-1701, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_EXIST_TIME_LIMIT_BOOST: ProtoWriter.WriteInt32((int)-1702, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_NOT_ENOUGH_WORLDMAP_STAMINA: ProtoWriter.WriteInt32((int)-1800, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_NOT_FOUND_MAIL: ProtoWriter.WriteInt32((int)-1900, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_ALREADY_FRIEND: ProtoWriter.WriteInt32((int)-1901, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_FULL_FRIEND: ProtoWriter.WriteInt32((int)-1902, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_NOT_ACTIVE_FRIEND: ProtoWriter.WriteInt32((int)-2000, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_NOT_DO_BOSS_PLAY: ProtoWriter.WriteInt32((int)-2001, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_UPDATE_QUEST_PROGRESS: ProtoWriter.WriteInt32((int)-2100, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_WRONG_MAIL_ITEM: ProtoWriter.WriteInt32((int)-2200, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_INVALID_PROVIDEDCONTENTREWARD_TYPE: ProtoWriter.WriteInt32((int)-2300, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_PROVIDEDCONTENTREWARD_EXECUTION_TIME_IS_NOT_VALID: ProtoWriter.WriteInt32((int)-2400, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_INVALID_ITEM_UPGRADE_COST: ProtoWriter.WriteInt32((int)-2500, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_ALREADY_STAP_REWARD: ProtoWriter.WriteInt32((int)-2501, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_OVER_STEP_REWARD: ProtoWriter.WriteInt32((int)-2502, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_NO_CURRENT_STEP: ProtoWriter.WriteInt32((int)-2503, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_NOT_FOUND_COMMUNITY_STEP: ProtoWriter.WriteInt32((int)-2504, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_NOT_FOUND_COMMUNITY: ProtoWriter.WriteInt32((int)-2505, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_NOT_INGAME_USER: ProtoWriter.WriteInt32((int)-2506, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_NOT_ENOUGH_ITEM_COUNT: ProtoWriter.WriteInt32((int)-2600, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_NOT_ENOUGH_LEVELUP_MONEY: ProtoWriter.WriteInt32((int)-2700, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_SUPREMACY: ProtoWriter.WriteInt32((int)-2701, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_NOT_FOUND_WORLD_TREASURE_SLOT: ProtoWriter.WriteInt32((int)-2072, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_NOT_ENOUGH_WORLD_TREASURE_TICKET: ProtoWriter.WriteInt32((int)-2073, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_WORLD_TREASURE_MAX: ProtoWriter.WriteInt32((int)-2074, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_DAILY_TICKET_LIMIT_EXCESS: ProtoWriter.WriteInt32((int)-2800, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_BOOST_CARD_ALREADY_USED: ProtoWriter.WriteInt32((int)-2900, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_BOOST_CARD_PICK_MORE_THAN_LIMIT: ProtoWriter.WriteInt32((int)-2901, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_BOOST_CARD_ALREADY_REFRESHED: ProtoWriter.WriteInt32((int)-2902, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_BOOST_CARD_SHOW_MORE_THAN_LIMIT: ProtoWriter.WriteInt32((int)-2903, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_BOOST_CARD_BEFORE_CHOOICE: ProtoWriter.WriteInt32((int)-2904, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_BOOST_CARD_NOT_KEY: ProtoWriter.WriteInt32((int)-2905, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_BOOST_CARD_NOT_FINAL: ProtoWriter.WriteInt32((int)-2906, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_BOOST_CARD_HAS_ACTIVATION_EFFECT: ProtoWriter.WriteInt32((int)-2907, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_BOOST_CARD_NOT_USE_ITEM: ProtoWriter.WriteInt32((int)-2908, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_BOOST_CARD_NOT_USE_RESOLUTION: ProtoWriter.WriteInt32((int)-2909, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_BOOST_CARD_USE_ALREADY_COMPLETE: ProtoWriter.WriteInt32((int)-2910, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_BOOST_CARD_RESULT_NOT_EXIST: ProtoWriter.WriteInt32((int)-2911, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_BOOST_CARD_USER_DATA_NOT_EXIST: ProtoWriter.WriteInt32((int)-2912, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_BOOST_CARD_ALREADY_CLOSE_BOX: ProtoWriter.WriteInt32((int)-2913, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_BOOST_CARD_NOT_CLOSE_BOX: ProtoWriter.WriteInt32((int)-2914, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_BOOST_CARD_ALREADY_TENTH_REWARD_RECEIVED: ProtoWriter.WriteInt32((int)-2915, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_ITEM_TRADE_NOT_EXIST_ITEM: ProtoWriter.WriteInt32((int)-3000, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_ITEM_TRADE_COUNT_EXCEEDED: ProtoWriter.WriteInt32((int)-3001, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_TICKET_BINDING_TERM_COUNT_EXCEEDED: ProtoWriter.WriteInt32((int)-3002, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_NOT_TRADABLE: ProtoWriter.WriteInt32((int)-3003, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_TRADE_ITEM_EXPIRED_BINDING_TERM: ProtoWriter.WriteInt32((int)-3004, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_TRADE_ITEM_IS_EQUIP: ProtoWriter.WriteInt32((int)-3005, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_TRADE_ITEM_IS_UPGRADED: ProtoWriter.WriteInt32((int)-3006, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_TRADE_ITEM_IS_PERMANENTITEM: ProtoWriter.WriteInt32((int)-3007, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_TRADE_ITEM_IS_EVENTITEM: ProtoWriter.WriteInt32((int)-3008, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_NEW_COMMUNITY_USER_REWARD_ALREADY_RECEIVED: ProtoWriter.WriteInt32((int)-3009, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_NEW_COMMUNITY_USER_REWARD_LACK_CONDITION: ProtoWriter.WriteInt32((int)-3100, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_PROMOTION_OPEN_ALREADY_OPENED: ProtoWriter.WriteInt32((int)-3101, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_PROMOTION_OPEN_EVENT_AD_IS_NOT_OPEN_YET: ProtoWriter.WriteInt32((int)-3102, writer); break;
case global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_PROMOTION_RANK_REWARD_USER_COUNT_OVER: ProtoWriter.WriteInt32((int)-3200, writer); break;
// Any value with no case here, such as an integer cast to PACKETRESULT or a member added to the
// enum later, ends in ThrowEnumException. A new member needs its own case above before it can be
// sent in this message.
default: ProtoWriter.ThrowEnumException(writer, val); break;
}
// Extension data goes after field 1, so unknown fields kept from an earlier read of this object
// are sent again along with the result.
ProtoWriter.AppendExtensionData(obj, writer); }
}
