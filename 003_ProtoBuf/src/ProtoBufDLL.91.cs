using dystopia.protocol.quest;
using ProtoBuf.Meta;
using ProtoBuf;


public sealed partial class ProtoBufDLL : TypeModel
{
    private static void Write(RQuestReward instance, ProtoWriter writer)
    {
        // Only the exact RQuestReward type is accepted. This writer knows only RQuestReward's own
        // fields, so any field a derived type added would be silently dropped from the wire. A
        // derived instance therefore fails here before anything is written.
        if (instance.GetType() != typeof(RQuestReward))
            TypeModel.ThrowUnexpectedSubtype(typeof(RQuestReward), instance.GetType());
        dystopia.protocol.packetresult.PACKETRESULT result = instance.result;
        // The result header goes out unconditionally, before the value is known to be valid.
        // SUCCESS is still written explicitly as 0 rather than left out as a default. If the
        // default branch below throws, this header is already in the output and the partial
        // message must be discarded.
        ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
        // Each enum member is mapped to a fixed wire number, and the peer reading this message
        // decodes by those numbers. Renumbering a case, or reordering the enum, changes what the
        // other side sees. Add a new member only together with its own case and agreed number.
        // Otherwise it falls into the default branch and the whole message fails to serialize.
        switch (result)
        {
            // SUCCESS is the only code written as 0, and as a varint it takes a single byte. The
            // negative codes passed to WriteInt32 are sign-extended to 64 bits under protobuf
            // varint rules. For example, -1 costs ten bytes on the wire, not one.
            case dystopia.protocol.packetresult.PACKETRESULT.SUCCESS:
                ProtoWriter.WriteInt32(0, writer);
                break;
            // Codes are grouped in numeric blocks, such as -1 to -3, -10 to -38, -100s and -200s.
            // A new member of a family should take the next free number in that family's block so
            // that existing numbers stay untouched.
            case dystopia.protocol.packetresult.PACKETRESULT.RELOGIN:
                ProtoWriter.WriteInt32(-1, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.IN_MAINTENANCE:
                ProtoWriter.WriteInt32(-2, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.NOT_SUITABLE_VERSION:
                ProtoWriter.WriteInt32(-3, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.ACCOUNT_DISABLED:
                ProtoWriter.WriteInt32(-10, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.DECRYPTION_FAIL:
                ProtoWriter.WriteInt32(-11, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.INVALID_NAME:
                ProtoWriter.WriteInt32(-12, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.INVALID_DEVICE:
                ProtoWriter.WriteInt32(-13, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.INVALID_GUILD:
                ProtoWriter.WriteInt32(-14, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.NOT_EXIST_ACCOUNT:
                ProtoWriter.WriteInt32(-15, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.INVALID_PREFIXNAME:
                ProtoWriter.WriteInt32(-16, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.INVALID_EMAIL:
                ProtoWriter.WriteInt32(-17, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.INVALID_PASSWORD:
                ProtoWriter.WriteInt32(-18, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.WRONG_PASSWORD:
                ProtoWriter.WriteInt32(-19, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.EXIST_NAME:
                ProtoWriter.WriteInt32(-20, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.EXIST_CHARACTER:
                ProtoWriter.WriteInt32(-21, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.EXIST_ACCOUNT:
                ProtoWriter.WriteInt32(-22, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_ASSIGNED_CHARACTER_INDEX:
                ProtoWriter.WriteInt32(-23, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.CAN_NOT_CREATE_CHARACTER:
                ProtoWriter.WriteInt32(-24, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.INVALID_CHARACTER_INDEX:
                ProtoWriter.WriteInt32(-25, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_AP:
                ProtoWriter.WriteInt32(-26, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_EXP:
                ProtoWriter.WriteInt32(-27, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_GOLD:
                ProtoWriter.WriteInt32(-28, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_JEWEL:
                ProtoWriter.WriteInt32(-29, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_NUT:
                ProtoWriter.WriteInt32(-30, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_MARBLE:
                ProtoWriter.WriteInt32(-31, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.INSUFFICIENT_COMPOSE_MATERIAL:
                ProtoWriter.WriteInt32(-32, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.MAX_TERA_LV_UP:
                ProtoWriter.WriteInt32(-33, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.INVALID_INVEN_SLOT:
                ProtoWriter.WriteInt32(-34, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.INVALID_UPGRADE_ITEM:
                ProtoWriter.WriteInt32(-35, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.INVALID_COST_ENTITY:
                ProtoWriter.WriteInt32(-36, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.INVALID_MM_KEY:
                ProtoWriter.WriteInt32(-37, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.INVALID_MM_COUNT:
                ProtoWriter.WriteInt32(-38, writer);
                break;
            // The jump from -38 to -100 starts a new block. The gap is reserved space, and numbers
            // inside it are not used by any member here.
            case dystopia.protocol.packetresult.PACKETRESULT.NOT_EXIST_CHARACTER:
                ProtoWriter.WriteInt32(-100, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.INVALID_SECTOR_INDEX:
                ProtoWriter.WriteInt32(-101, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.INVALID_MAP_INDEX:
                ProtoWriter.WriteInt32(-200, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.OUT_OF_PORTAL_AREA:
                ProtoWriter.WriteInt32(-201, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.LEVEL_UP_ALREADY:
                ProtoWriter.WriteInt32(-300, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.OBJECT_ACTIVATED_ALREADY:
                ProtoWriter.WriteInt32(-301, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.NOT_EXIST_OBJECT_IN_SECTOR:
                ProtoWriter.WriteInt32(-302, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.NOT_OBJECT_INTO_LOCATION:
                ProtoWriter.WriteInt32(-303, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.TAM_ALREADY:
                ProtoWriter.WriteInt32(-304, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.EQUIP_ALREADY:
                ProtoWriter.WriteInt32(-305, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.CANT_USE_FORCED_RECALL_HERE:
                ProtoWriter.WriteInt32(-400, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_DPS_SERVER:
                ProtoWriter.WriteInt32(-401, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.INVALID_REWARD_CYCLE:
                ProtoWriter.WriteInt32(-402, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.INVALID_COMMAND:
                ProtoWriter.WriteInt32(500, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.NOT_EXIST_CONNECTION:
                ProtoWriter.WriteInt32(-501, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_CONNECTION:
                ProtoWriter.WriteInt32(-502, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.INVALID_MESSENGER_KEY:
                ProtoWriter.WriteInt32(-503, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.SEQUENCE_ERROR:
                ProtoWriter.WriteInt32(-504, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.NETWORK_INIT_FAIL:
                ProtoWriter.WriteInt32(-505, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.DATABASE_ERROR:
                ProtoWriter.WriteInt32(-506, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.INVALID_SERVER_STARTCONFIG:
                ProtoWriter.WriteInt32(-507, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.INVALID_PARAMETER:
                ProtoWriter.WriteInt32(-600, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.NOT_JOIN_GUILD:
                ProtoWriter.WriteInt32(-700, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.CANT_IN_GUILD:
                ProtoWriter.WriteInt32(-800, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_REQUEST_GUILD:
                ProtoWriter.WriteInt32(-801, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.FIND_NOT_GUILD:
                ProtoWriter.WriteInt32(-802, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.FIND_NOT_GUILD_REQUEST:
                ProtoWriter.WriteInt32(-803, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.INVALID_GUILDMARK_INDEX:
                ProtoWriter.WriteInt32(-804, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.EXIST_GUILDMASTER:
                ProtoWriter.WriteInt32(-900, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_INVITE_GUILD:
                ProtoWriter.WriteInt32(-901, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.NOT_IN_GUILD:
                ProtoWriter.WriteInt32(-902, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PERMISSION_DENIED:
                ProtoWriter.WriteInt32(-903, writer);
                break;
            // The market and store blocks, -1000 through -1201, use sub-ranges of ten, such as
            // -1110 to -1113 and -1160 to -1162. The numbers within one sub-range are consecutive.
            case dystopia.protocol.packetresult.PACKETRESULT.INVALID_AUCTION_ITEM:
                ProtoWriter.WriteInt32(-1000, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.INVALID_AUCTION_ITEM_LINK:
                ProtoWriter.WriteInt32(-1010, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.INVALID_AUCTION_ITEM_INDEX:
                ProtoWriter.WriteInt32(-1011, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.INVALID_STORE_ITEM:
                ProtoWriter.WriteInt32(-1110, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.INVALID_STORE_SELLITEM:
                ProtoWriter.WriteInt32(-1111, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.INVALID_STORE_BUYITEM:
                ProtoWriter.WriteInt32(-1112, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.INVALID_STORE_REPURCHASE_SLOT:
                ProtoWriter.WriteInt32(-1113, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.STORE_SELL_ITEM_MAX_OVERFLOW:
                ProtoWriter.WriteInt32(-1120, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.INSUFFICIENT_PURCHASE_MATERIAL:
                ProtoWriter.WriteInt32(-1130, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.MARKET_IN_PROGRESS_BY_OTHER:
                ProtoWriter.WriteInt32(-1140, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.MARKET_ALREADY_IN_PROGRESS:
                ProtoWriter.WriteInt32(-1141, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.MARKET_IS_CLOSED:
                ProtoWriter.WriteInt32(-1150, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.NOT_EXIST_MARKET:
                ProtoWriter.WriteInt32(-1160, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.MISSED_MARKET_SELLITEM:
                ProtoWriter.WriteInt32(-1161, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.INVALID_MARKET_ITEM_KEY:
                ProtoWriter.WriteInt32(-1162, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.INVALID_MARKET_INVENDATA:
                ProtoWriter.WriteInt32(-1170, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.EXIST_MARKET_INVENDATA:
                ProtoWriter.WriteInt32(-1171, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.INVALID_MARKET_PRICE:
                ProtoWriter.WriteInt32(-1172, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.MARKET_MAX_PRICE:
                ProtoWriter.WriteInt32(-1173, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.MARKET_MIN_PRICE:
                ProtoWriter.WriteInt32(-1174, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.MARKET_MAX_TAX:
                ProtoWriter.WriteInt32(-1175, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.MARKET_MIN_TAX:
                ProtoWriter.WriteInt32(-1176, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.INVALID_MARKET_HISTORYDATA:
                ProtoWriter.WriteInt32(-1180, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.INVALID_MARKET_ORDER:
                ProtoWriter.WriteInt32(-1181, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_BUY_MARKET_ITEM:
                ProtoWriter.WriteInt32(-1190, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_REGISTER_MARKET_ITEM:
                ProtoWriter.WriteInt32(-1191, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.EXIST_SELL_ITEM:
                ProtoWriter.WriteInt32(-1200, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.NOT_EXIST_SELL_ITEM:
                ProtoWriter.WriteInt32(-1201, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_IN_CASHSHOP:
                ProtoWriter.WriteInt32(-1300, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.NOT_EXIST_GOODS:
                ProtoWriter.WriteInt32(-1301, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.INVALID_GOODS_COUNT:
                ProtoWriter.WriteInt32(-1302, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_BONUSJEWEL:
                ProtoWriter.WriteInt32(-1303, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.HAS_NOT_PROPERTY:
                ProtoWriter.WriteInt32(-1400, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.INVALID_PROPERTY_COUNT:
                ProtoWriter.WriteInt32(-1401, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.INVALID_PROPERTY_DEADLINE:
                ProtoWriter.WriteInt32(-1402, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_START_RAIDMODE:
                ProtoWriter.WriteInt32(-1500, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.CANNT_ADVANCE_DIFFICULT_LIMIT:
                ProtoWriter.WriteInt32(-1600, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.DUNGEON_DISABLE_FUNCTION:
                ProtoWriter.WriteInt32(-1700, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.CLAER_TIME_OUT_OF_BOUNDS:
                ProtoWriter.WriteInt32(-1701, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.DEATH_COUNT_LIMIT_REACHED:
                ProtoWriter.WriteInt32(-1702, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_DUNGEON_EXIST:
                ProtoWriter.WriteInt32(-1800, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.INVALID_COUPON_NUMBER:
                ProtoWriter.WriteInt32(-1900, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_USED_COUPON:
                ProtoWriter.WriteInt32(-1901, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.INVALID_COUPON_CATEGORY:
                ProtoWriter.WriteInt32(-1902, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PVP_ENTERANCE_ACCOUNT:
                ProtoWriter.WriteInt32(-2000, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.INVALID_PVP_LEAVING_REQUEST:
                ProtoWriter.WriteInt32(-2001, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.INVALID_QUEST:
                ProtoWriter.WriteInt32(-2100, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.INVALID_QUEST_REWARD:
                ProtoWriter.WriteInt32(-2200, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.INVALID_PLAYDATA:
                ProtoWriter.WriteInt32(-2300, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.FRIEND_DUPLICATED:
                ProtoWriter.WriteInt32(-2400, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.INVALID_CHAT_MSG:
                ProtoWriter.WriteInt32(-2500, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.CHANNEL_CHAT_BLOCKED:
                ProtoWriter.WriteInt32(-2501, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.CHANNEL_CHAT_INTERVAL:
                ProtoWriter.WriteInt32(-2502, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.INVALID_MUTE_COMMAND:
                ProtoWriter.WriteInt32(-2503, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.NOT_FOUND_FRIEND_ACCOUNT:
                ProtoWriter.WriteInt32(-2504, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.NOT_FOUND_FRIEND_LIST:
                ProtoWriter.WriteInt32(-2505, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.NOT_FOUND_FRIEND_CHARACTER:
                ProtoWriter.WriteInt32(-2506, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.INVALID_TRADE:
                ProtoWriter.WriteInt32(-2600, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.INVALID_PARTY:
                ProtoWriter.WriteInt32(-2700, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_INVITED_PARTY:
                ProtoWriter.WriteInt32(-2701, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_PARTY_MEMBER:
                ProtoWriter.WriteInt32(-2072, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.NOT_JOIN_PARTY:
                ProtoWriter.WriteInt32(-2073, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.NOT_PARTY_LEADER:
                ProtoWriter.WriteInt32(-2074, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.INVALID_COUPON:
                ProtoWriter.WriteInt32(-2800, writer);
                break;
            // The inventory codes -2900 to -2915 are consecutive. A new inventory code naturally
            // takes -2916, provided the reader is updated to the same number.
            case dystopia.protocol.packetresult.PACKETRESULT.INVALID_INVEN_USE_SLOT:
                ProtoWriter.WriteInt32(-2900, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.INVALID_INVEN_LINK:
                ProtoWriter.WriteInt32(-2901, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.INVALID_INVEN_WTLIST_INDEX:
                ProtoWriter.WriteInt32(-2902, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.INVALID_INVEN_JAM_ITEM:
                ProtoWriter.WriteInt32(-2903, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.INVALID_INVEN_COOLTIME:
                ProtoWriter.WriteInt32(-2904, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.INVALID_INVEN_ITEM:
                ProtoWriter.WriteInt32(-2905, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.INVALID_INVEN_PARAM_ERROR:
                ProtoWriter.WriteInt32(-2906, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.INVALID_INVEN_CONDTION:
                ProtoWriter.WriteInt32(-2907, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.INVALID_INVEN_USE_INDEX:
                ProtoWriter.WriteInt32(-2908, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.INVALID_INVEN_MOV_INDEX:
                ProtoWriter.WriteInt32(-2909, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.INVALID_INVEN_BOX_STATE:
                ProtoWriter.WriteInt32(-2910, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.INVALID_INVEN_BOX_ITEM:
                ProtoWriter.WriteInt32(-2911, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.INVALID_INVEN_BOX_INDEX:
                ProtoWriter.WriteInt32(-2912, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.INVALID_INVEN_ENHANCE_ITEM:
                ProtoWriter.WriteInt32(-2913, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.INVALID_INVEN_ENHANCE_INDEX:
                ProtoWriter.WriteInt32(-2914, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.INVALID_INVEN_ENHANCE_TARGET_ITEM:
                ProtoWriter.WriteInt32(-2915, writer);
                break;
            // The gacha codes -3000 to -3009 follow the same consecutive pattern. -3005 to -3007
            // sit inside this block even though their names do not say gacha.
            case dystopia.protocol.packetresult.PACKETRESULT.INVALID_GACHA_COMMON_GROUP:
                ProtoWriter.WriteInt32(-3000, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.INVALID_GACHA_STEP_GROUP:
                ProtoWriter.WriteInt32(-3001, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.INVALID_GACHA_COUNT:
                ProtoWriter.WriteInt32(-3002, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.NOT_EXIST_GACHA_LIST:
                ProtoWriter.WriteInt32(-3003, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.NOT_FOUND_GACHA_ITEM:
                ProtoWriter.WriteInt32(-3004, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.INVALID_CHANGE_DATA:
                ProtoWriter.WriteInt32(-3005, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.INVALID_REWARD_DATA:
                ProtoWriter.WriteInt32(-3006, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.INVALID_EQUIP_DATA:
                ProtoWriter.WriteInt32(-3007, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.INVALID_GACHA_SINGLE:
                ProtoWriter.WriteInt32(-3008, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.INVALID_GACHA_ITEM:
                ProtoWriter.WriteInt32(-3009, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.INVALID_EVENT_SHOP_ITEM:
                ProtoWriter.WriteInt32(-3100, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.INVALID_EVENT_COURIER_ITEM:
                ProtoWriter.WriteInt32(-3101, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.INVALID_EVENT_SHOP_PULL_COUNT:
                ProtoWriter.WriteInt32(-3102, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.CLOSED_EVENT_SHOP:
                ProtoWriter.WriteInt32(-3200, writer);
                break;
            // Any value without a case, including an integer cast to the enum that matches no
            // member, throws through the library's enum error path. No fallback number is ever
            // sent for an unknown result.
            default:
                ProtoWriter.ThrowEnumException(writer, (object)result);
                break;
        }
        // Wallet, reward and next quest are each optional. A null reference writes nothing at all,
        // neither header nor empty sub-message. The reader sees the field as absent, which is
        // distinct from an empty but present sub-message.
        dystopia.protocol.constant.Wallet wallet = instance.wallet;
        if (wallet != null)
        {
            // The wallet is field 2, written length-delimited because it is a nested message.
            // Fields are emitted in ascending order, 1 through 4, which matches protobuf's
            // canonical ordering for readers that expect it.
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            // StartSubItem and EndSubItem must pair, and the token ties them together so the
            // library can fill in the nested message's length once its body is written. Skipping
            // EndSubItem, or writing another top-level field between the two calls, corrupts the
            // length prefix and every field after it.
            SubItemToken token = ProtoWriter.StartSubItem(wallet, writer);
            // Overload resolution on the static Wallet type picks the matching Write method in
            // this class. That method carries its own exact-type check, so a derived wallet would
            // throw inside the sub-item.
            ProtoBufDLL.Write(wallet, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        // The reward follows the same optional, length-delimited pattern as the wallet, as field
        // 3.
        dystopia.protocol.reward.Reward questReward = instance.quest_reward;
        if (questReward != null)
        {
            // Field 3 must stay length-delimited because Reward is a nested message. Changing the
            // wire type without changing the reader breaks decoding of this field.
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            // This token belongs to the reward sub-item alone. It must be closed before the next
            // quest's sub-item is opened, because nested sub-items are tracked as a stack.
            SubItemToken token = ProtoWriter.StartSubItem(questReward, writer);
            ProtoBufDLL.Write(questReward, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        // The next quest is field 4 and is likewise omitted when null. A null next quest and a
        // null reward are independent, so any combination of the three optional fields can appear.
        dystopia.protocol.quest.Quest nextQuest = instance.next_quest;
        if (nextQuest != null)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            // The same pairing rule applies here. StartSubItem for the quest must be matched by
            // its EndSubItem before the extension data below is appended.
            SubItemToken token = ProtoWriter.StartSubItem(nextQuest, writer);
            ProtoBufDLL.Write(nextQuest, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        // Extension data is appended after all known fields, so any unknown fields captured when
        // this message was read are passed on unchanged. The cast requires RQuestReward to
        // implement IExtensible. Moving this call before the known fields would still decode, but
        // would break the ascending field order the known fields keep.
        ProtoWriter.AppendExtensionData((IExtensible)instance, writer);
    }
}
