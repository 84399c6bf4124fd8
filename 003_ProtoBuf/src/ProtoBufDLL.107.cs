public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes one RBuyShop message as protobuf fields 1 to 4 in ascending field order, followed by
    /// any retained extension data. The reader matches fields by number, so order is not required
    /// on the wire. Keeping it ascending makes the output match what a standard protobuf encoder
    /// would produce for the same message.
    /// </summary>
    private static void Write(dystopia.protocol.shop.RBuyShop value, ProtoBuf.ProtoWriter writer)
    {
        // Only the exact RBuyShop type is accepted. A derived type could carry members that this
        // method never writes, so it is rejected here instead of being silently truncated.
        if (value.GetType() != typeof(dystopia.protocol.shop.RBuyShop)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.shop.RBuyShop), value.GetType());

        // The result is read once into a local so that the switch and the error path report the
        // same value.
        var pop = value.result;
        // The header for field 1 goes out before the value is known to be mappable. If the default
        // branch throws, the writer is left holding a header with no value, so the caller must
        // discard the whole output on failure.
        ProtoBuf.ProtoWriter.WriteFieldHeader((int)1, global::ProtoBuf.WireType.Variant, writer);
        // Each enum member maps to an explicit wire integer instead of being cast. The value on
        // the wire therefore depends only on this table, not on the enum's own underlying numbers.
        // A new PACKETRESULT member needs its own case here, or writing it will throw.
        switch (pop)
        {
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_SUCCESS:
                // Success is sent as 0, which encodes as the single byte 0x00.
                ProtoBuf.ProtoWriter.WriteInt32((int)0, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_ALREADY_DID:
                // Negative results are written as Int32 varints, which are sign-extended to 64
                // bits. Each one therefore takes ten bytes: -1 becomes nine 0xFF bytes followed by
                // 0x01, while 0 takes only one byte.
                ProtoBuf.ProtoWriter.WriteInt32((int)-1, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_UNKNOWN:
                ProtoBuf.ProtoWriter.WriteInt32((int)-2, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_SYSTEM:
                ProtoBuf.ProtoWriter.WriteInt32((int)-3, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_SHOP_MIN_LEVEL:
                ProtoBuf.ProtoWriter.WriteInt32((int)-10, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_NOT_DATA:
                ProtoBuf.ProtoWriter.WriteInt32((int)-11, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_SHOP_UNKNOWN:
                ProtoBuf.ProtoWriter.WriteInt32((int)-12, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_INVALID_BUY_COUNT:
                ProtoBuf.ProtoWriter.WriteInt32((int)-13, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_SHOP_ITEM_UNKNOWN:
                ProtoBuf.ProtoWriter.WriteInt32((int)-14, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_NOT_EXIST_ITEM:
                ProtoBuf.ProtoWriter.WriteInt32((int)-15, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_SHOP_ITEM_PRICE:
                ProtoBuf.ProtoWriter.WriteInt32((int)-16, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_SHOP_CANNOT_BUY_ITEM:
                ProtoBuf.ProtoWriter.WriteInt32((int)-17, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_SHOP_ITEM_TYPE:
                ProtoBuf.ProtoWriter.WriteInt32((int)-18, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_ARITHMETIC:
                ProtoBuf.ProtoWriter.WriteInt32((int)-19, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_NOT_ENOUGH_CASH:
                ProtoBuf.ProtoWriter.WriteInt32((int)-20, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_NOT_ENOUGH_MONEY:
                ProtoBuf.ProtoWriter.WriteInt32((int)-21, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_NOT_ENOUGH_AP:
                ProtoBuf.ProtoWriter.WriteInt32((int)-22, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_ARITHMETIC_FIGHT_POWER:
                ProtoBuf.ProtoWriter.WriteInt32((int)-23, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_USER_LOCK_TYPE:
                ProtoBuf.ProtoWriter.WriteInt32((int)-24, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_USER_UNLOCK_TYPE:
                ProtoBuf.ProtoWriter.WriteInt32((int)-25, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_MARKET_NOT_ENOUGH_AP:
                ProtoBuf.ProtoWriter.WriteInt32((int)-26, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_MARKET_SHOP_UNKNOWN:
                ProtoBuf.ProtoWriter.WriteInt32((int)-27, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_MARKET_SHOP_ITEM_UNKNOWN:
                ProtoBuf.ProtoWriter.WriteInt32((int)-28, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_MARKET_SHOP_ITEM_COUNT:
                ProtoBuf.ProtoWriter.WriteInt32((int)-29, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_MARKET_SHOP_ITEM_VERIFY:
                ProtoBuf.ProtoWriter.WriteInt32((int)-30, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_MARKET_SHOP_ITEM_PRICE:
                ProtoBuf.ProtoWriter.WriteInt32((int)-31, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_MARKET_EQUIP_ITEM_USE:
                ProtoBuf.ProtoWriter.WriteInt32((int)-32, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_MARKET_SELL_PRICE:
                ProtoBuf.ProtoWriter.WriteInt32((int)-33, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_MARKET_BUY_PRICE:
                ProtoBuf.ProtoWriter.WriteInt32((int)-34, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_MARKET_RESALE_PRICE:
                ProtoBuf.ProtoWriter.WriteInt32((int)-35, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_MARKET_ARITHMETIC_FIGHT_POWER:
                ProtoBuf.ProtoWriter.WriteInt32((int)-36, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_MARKET_SELL_ITEM:
                ProtoBuf.ProtoWriter.WriteInt32((int)-37, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_MARKET_CANNOT_SELL_ITEM:
                ProtoBuf.ProtoWriter.WriteInt32((int)-38, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_SHOP_ITEM_BUY_TYPE:
                ProtoBuf.ProtoWriter.WriteInt32((int)-100, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_SHOP_ITEM_BUY_FAIL:
                ProtoBuf.ProtoWriter.WriteInt32((int)-101, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_CARD_UNKNOWN:
                ProtoBuf.ProtoWriter.WriteInt32((int)-200, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_CARD_EQ:
                ProtoBuf.ProtoWriter.WriteInt32((int)-201, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_NOT_EXIST_CITY:
                ProtoBuf.ProtoWriter.WriteInt32((int)-300, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_INVALID_CITY_ID:
                ProtoBuf.ProtoWriter.WriteInt32((int)-301, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_INVALID_TOWN_ID:
                ProtoBuf.ProtoWriter.WriteInt32((int)-302, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_INVALID_LAND_ID:
                ProtoBuf.ProtoWriter.WriteInt32((int)-303, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_INVALID_BUILDING_KIND:
                ProtoBuf.ProtoWriter.WriteInt32((int)-304, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_MAXHOLD_CITY_ID:
                ProtoBuf.ProtoWriter.WriteInt32((int)-305, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_NOT_ENOUGH_BUILDING_ELEMENT_COUNT:
                ProtoBuf.ProtoWriter.WriteInt32((int)-400, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_ALREADY_BUILDING:
                ProtoBuf.ProtoWriter.WriteInt32((int)-401, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_MAXHOLD_BUILD_ELEMENT:
                ProtoBuf.ProtoWriter.WriteInt32((int)-402, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_HAPPENED_NOT_ABLE_EXECUTE:
                ProtoBuf.ProtoWriter.WriteInt32((int)500, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_QUEST_UNKNOWN:
                ProtoBuf.ProtoWriter.WriteInt32((int)-501, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_QUEST_CLEAR:
                ProtoBuf.ProtoWriter.WriteInt32((int)-502, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_NOT_EXIST_QUEST:
                ProtoBuf.ProtoWriter.WriteInt32((int)-503, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_UNKNOWN_QUEST_STATUS:
                ProtoBuf.ProtoWriter.WriteInt32((int)-504, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_ALREADY_USED_AUTO_TOWN_NOT_QUEST_RESET:
                ProtoBuf.ProtoWriter.WriteInt32((int)-505, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_ENABLE_QUEST_RESET_BUT_NOT_AUTO_TOWN:
                ProtoBuf.ProtoWriter.WriteInt32((int)-506, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_NOT_ALLOWED_QUEST_RESET:
                ProtoBuf.ProtoWriter.WriteInt32((int)-507, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_INVALID_EVENT_ID:
                ProtoBuf.ProtoWriter.WriteInt32((int)-600, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_INVALID_GUILD_ID:
                ProtoBuf.ProtoWriter.WriteInt32((int)-700, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_NOT_EXIST_FRIEND:
                ProtoBuf.ProtoWriter.WriteInt32((int)-800, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_WAS_FRIEND:
                ProtoBuf.ProtoWriter.WriteInt32((int)-801, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_MAX_FRIEND:
                ProtoBuf.ProtoWriter.WriteInt32((int)-802, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_MAX_REQUEST:
                ProtoBuf.ProtoWriter.WriteInt32((int)-803, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_RESPONSE_UNKNOWN:
                ProtoBuf.ProtoWriter.WriteInt32((int)-804, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_ALREADY_SELECT_MAINLAND:
                ProtoBuf.ProtoWriter.WriteInt32((int)-900, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_LACK_MONEY:
                ProtoBuf.ProtoWriter.WriteInt32((int)-901, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_INVALID_MONEY_CHANGE:
                ProtoBuf.ProtoWriter.WriteInt32((int)-902, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_LACK_CASH:
                ProtoBuf.ProtoWriter.WriteInt32((int)-903, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_ALREADY_PRAISED:
                ProtoBuf.ProtoWriter.WriteInt32((int)-1000, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_USER_SLOT_FULL:
                ProtoBuf.ProtoWriter.WriteInt32((int)-1010, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_ALREADY_INVITE_USER:
                ProtoBuf.ProtoWriter.WriteInt32((int)-1011, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_VERIFY_TARGET_CITY:
                ProtoBuf.ProtoWriter.WriteInt32((int)-1110, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_VERIFY_IS_MY_CITY:
                ProtoBuf.ProtoWriter.WriteInt32((int)-1111, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_VERIFY_DISTANCE:
                ProtoBuf.ProtoWriter.WriteInt32((int)-1112, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_VERIFY_ACTION:
                ProtoBuf.ProtoWriter.WriteInt32((int)-1113, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_INCREASE_HAPPINESS:
                ProtoBuf.ProtoWriter.WriteInt32((int)-1120, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_DECREASE_HAPPINESS:
                ProtoBuf.ProtoWriter.WriteInt32((int)-1130, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_ALREADY_COLONIZE:
                ProtoBuf.ProtoWriter.WriteInt32((int)-1140, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_VERIFY_COLONIZE_CITY:
                ProtoBuf.ProtoWriter.WriteInt32((int)-1141, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_ALREADY_CONQUER_CITY:
                ProtoBuf.ProtoWriter.WriteInt32((int)-1150, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_VERIFY_CONQUER_CITY:
                ProtoBuf.ProtoWriter.WriteInt32((int)-1160, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_VERIFY_CONQUER_CITY_BY_HAPPINESS:
                ProtoBuf.ProtoWriter.WriteInt32((int)-1161, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_VERIFY_NOT_MY_CITY:
                ProtoBuf.ProtoWriter.WriteInt32((int)-1162, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_CONSUME_ENERGY:
                ProtoBuf.ProtoWriter.WriteInt32((int)-1170, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_CONSUME_PARTS:
                ProtoBuf.ProtoWriter.WriteInt32((int)-1171, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_CONSUME_SHARD:
                ProtoBuf.ProtoWriter.WriteInt32((int)-1172, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_LACK_PARTS:
                ProtoBuf.ProtoWriter.WriteInt32((int)-1173, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_LACK_SHARD:
                ProtoBuf.ProtoWriter.WriteInt32((int)-1174, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_LACK_ENERGY:
                ProtoBuf.ProtoWriter.WriteInt32((int)-1175, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_VERIFY_CONQUER_NOT_COMPLETE:
                ProtoBuf.ProtoWriter.WriteInt32((int)-1176, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_INCREASE_ORGANIZATION:
                ProtoBuf.ProtoWriter.WriteInt32((int)-1180, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_DECREASE_ORGANIZATION:
                ProtoBuf.ProtoWriter.WriteInt32((int)-1181, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_INCREASE_ZONE_PUBLIC_ORDER:
                ProtoBuf.ProtoWriter.WriteInt32((int)-1190, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_DECREASE_ZONE_PUBLIC_ORDER:
                ProtoBuf.ProtoWriter.WriteInt32((int)-1191, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_INCREASE_CITY_ALLIANCE_ORGANIZATION:
                ProtoBuf.ProtoWriter.WriteInt32((int)-1200, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_DECREASE_CITY_ALLIANCE_ORGANIZATION:
                ProtoBuf.ProtoWriter.WriteInt32((int)-1201, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_INCREASE_WALL_HP_ROM:
                ProtoBuf.ProtoWriter.WriteInt32((int)-1300, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_DECREASE_WALL_HP_ROM:
                ProtoBuf.ProtoWriter.WriteInt32((int)-1301, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_REPAIR_WALL_HP_ROM_BY_GUILD_MEMBER_COUNT:
                ProtoBuf.ProtoWriter.WriteInt32((int)-1302, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_VERIFY_INCREASE_HAPPINESS_ALREADY_COMPLETED:
                ProtoBuf.ProtoWriter.WriteInt32((int)-1303, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_INCREASE_POPULATION:
                ProtoBuf.ProtoWriter.WriteInt32((int)-1400, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_DECREASE_POPULATION:
                ProtoBuf.ProtoWriter.WriteInt32((int)-1401, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_POPULATION_MAX:
                ProtoBuf.ProtoWriter.WriteInt32((int)-1402, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_CONSUME_AP:
                ProtoBuf.ProtoWriter.WriteInt32((int)-1500, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_NOT_ENOUGH_CITY_UI_FIGHT_POWER:
                ProtoBuf.ProtoWriter.WriteInt32((int)-1600, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_INSUFFICIENT_TRADABLE_ITEM:
                ProtoBuf.ProtoWriter.WriteInt32((int)-1700, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_EXCEED_USER_SLOT_LIMIT:
                ProtoBuf.ProtoWriter.WriteInt32((int)-1701, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_NOT_ENOUGH_FORCE_AND_NOT_USED_ITEM_TO_OCCUPATION:
                ProtoBuf.ProtoWriter.WriteInt32((int)-1702, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_OVER_NAVY:
                ProtoBuf.ProtoWriter.WriteInt32((int)-1800, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_SELECT_CAMP:
                ProtoBuf.ProtoWriter.WriteInt32((int)-1900, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_NOT_EXIST_CAMP:
                ProtoBuf.ProtoWriter.WriteInt32((int)-1901, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_TIMEOUT_CHANGE_CAMP:
                ProtoBuf.ProtoWriter.WriteInt32((int)-1902, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_DISCLAIMER:
                ProtoBuf.ProtoWriter.WriteInt32((int)-2000, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_ALREADY_SELECT_SUBCAMP:
                ProtoBuf.ProtoWriter.WriteInt32((int)-2001, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_SIEGE:
                ProtoBuf.ProtoWriter.WriteInt32((int)-2100, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_NOT_ENOUGH_USER_FIGHT_POWER:
                ProtoBuf.ProtoWriter.WriteInt32((int)-2200, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_ALREADY_OCCUPIED:
                ProtoBuf.ProtoWriter.WriteInt32((int)-2300, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_NOT_ENOUGH_FORCE_USER:
                ProtoBuf.ProtoWriter.WriteInt32((int)-2400, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_NOT_FIRST_DEPARTURE:
                ProtoBuf.ProtoWriter.WriteInt32((int)-2500, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_INCREASE_OPEN_TIME:
                ProtoBuf.ProtoWriter.WriteInt32((int)-2501, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_CLEAR_OPEN_TIME:
                ProtoBuf.ProtoWriter.WriteInt32((int)-2502, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_NOT_MATCH_OPEN_TIME_CHANGE:
                ProtoBuf.ProtoWriter.WriteInt32((int)-2503, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_NOT_MATCH_DELIVERY_SKILL_CAMP:
                ProtoBuf.ProtoWriter.WriteInt32((int)-2504, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_NOT_MATCH_DELIVERY_SKILL_SUCC_TYPE:
                ProtoBuf.ProtoWriter.WriteInt32((int)-2505, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_NOT_MATCH_CHANGE_EFFECT_SKILL:
                ProtoBuf.ProtoWriter.WriteInt32((int)-2506, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_USE_PREMIUM_PASS:
                ProtoBuf.ProtoWriter.WriteInt32((int)-2600, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_RESTORE_WAR_POINT_MAX:
                ProtoBuf.ProtoWriter.WriteInt32((int)-2700, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_MISSING_BIND_INFO:
                ProtoBuf.ProtoWriter.WriteInt32((int)-2701, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_PLAY_SOLO_CAMP:
                ProtoBuf.ProtoWriter.WriteInt32((int)-2072, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_CHICKEN:
                ProtoBuf.ProtoWriter.WriteInt32((int)-2073, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_NOT_ENOUGH_GOLD:
                ProtoBuf.ProtoWriter.WriteInt32((int)-2074, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_VMOVE_NOT_YET:
                ProtoBuf.ProtoWriter.WriteInt32((int)-2800, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_VMOVE_OVER_CNT:
                ProtoBuf.ProtoWriter.WriteInt32((int)-2900, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_VMOVE_NO_PATH:
                ProtoBuf.ProtoWriter.WriteInt32((int)-2901, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_VMOVE_USE_STEP:
                ProtoBuf.ProtoWriter.WriteInt32((int)-2902, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_VMOVE_FULL_TEAM:
                ProtoBuf.ProtoWriter.WriteInt32((int)-2903, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_VMOVE_INVALID_DIST:
                ProtoBuf.ProtoWriter.WriteInt32((int)-2904, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_VMOVE_INVALID_DIR:
                ProtoBuf.ProtoWriter.WriteInt32((int)-2905, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_VMOVE_NEIGHBORHOOD_CITY:
                ProtoBuf.ProtoWriter.WriteInt32((int)-2906, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_VMOVE_LEAVE_STEP:
                ProtoBuf.ProtoWriter.WriteInt32((int)-2907, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_VMOVE_INVALID_CAMP:
                ProtoBuf.ProtoWriter.WriteInt32((int)-2908, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_VMOVE_SPECIAL_CITY:
                ProtoBuf.ProtoWriter.WriteInt32((int)-2909, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_VMOVE_TIME_INTERVAL:
                ProtoBuf.ProtoWriter.WriteInt32((int)-2910, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_VMOVE_UNKNOWN:
                ProtoBuf.ProtoWriter.WriteInt32((int)-2911, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_VMOVE_DAILY_LIMIT_CNT_OVER:
                ProtoBuf.ProtoWriter.WriteInt32((int)-2912, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_VMOVE_IN_COLONIZING:
                ProtoBuf.ProtoWriter.WriteInt32((int)-2913, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_NOT_MOVE_VMOVE_CITY:
                ProtoBuf.ProtoWriter.WriteInt32((int)-2914, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_AUCTION_VMOVE:
                ProtoBuf.ProtoWriter.WriteInt32((int)-2915, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_SHUTDOWN_USER:
                ProtoBuf.ProtoWriter.WriteInt32((int)-3000, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_SILENCED_USER:
                ProtoBuf.ProtoWriter.WriteInt32((int)-3001, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_SHUTDOWN_CAMP:
                ProtoBuf.ProtoWriter.WriteInt32((int)-3002, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_SHUTDOWN_PLAYCUP:
                ProtoBuf.ProtoWriter.WriteInt32((int)-3003, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_SILENCED_CAMP:
                ProtoBuf.ProtoWriter.WriteInt32((int)-3004, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_SHUTDOWN_REGION:
                ProtoBuf.ProtoWriter.WriteInt32((int)-3005, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_SILENCED_REGION:
                ProtoBuf.ProtoWriter.WriteInt32((int)-3006, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_SHUTDOWN_TUTORIAL:
                ProtoBuf.ProtoWriter.WriteInt32((int)-3007, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_SILENCED_TUTORIAL:
                ProtoBuf.ProtoWriter.WriteInt32((int)-3008, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_SHUTDOWN_SYSTEM:
                ProtoBuf.ProtoWriter.WriteInt32((int)-3009, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_EMISSION_BEGIN:
                ProtoBuf.ProtoWriter.WriteInt32((int)-3100, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_EMISSION_END:
                ProtoBuf.ProtoWriter.WriteInt32((int)-3101, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_EMISSION_GUILD_BATTLE_ZONE:
                ProtoBuf.ProtoWriter.WriteInt32((int)-3102, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PKTRES_ERR_GAMECORE_AREA:
                ProtoBuf.ProtoWriter.WriteInt32((int)-3200, writer);
                break;
            default:
                // This branch is reached for any value without a case, including integers cast
                // into the enum. It throws rather than sending a code the client could not map
                // back.
                ProtoBuf.ProtoWriter.ThrowEnumException(writer, pop);
                break;
        }

        // The wallet is optional. When it is null, field 2 is left out entirely, so the reader
        // sees the field as absent rather than as an empty wallet.
        dystopia.protocol.constant.Wallet _value = value.wallet;
        if (_value != null)
        {
            // Field 2 is length-delimited, so the String wire type is used even though the content
            // is a nested message.
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            // StartSubItem reserves room for the length prefix, and the matching EndSubItem fills
            // it in once the nested bytes are known. The token ties each start to its own end, so
            // the pairs must stay nested in this order.
            ProtoBuf.SubItemToken token_ = ProtoBuf.ProtoWriter.StartSubItem(_value, writer);
            // This calls the Write overload for Wallet, chosen by the static type of the argument.
            Write(_value, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token_, writer);
        }
        // buy_products is a repeated field. A null list and an empty list both produce no bytes
        // for field 3, so the reader cannot tell them apart.
        System.Collections.Generic.List<dystopia.protocol.reward.Reward> _value2 = value.buy_products;
        if (_value2 != null)
        {
            // Elements are written in list order, and the reader gets them back in the same order.
            foreach (dystopia.protocol.reward.Reward _childvalue in _value2)
            {
                // Every element gets its own header for field 3, which is the unpacked form
                // protobuf uses for repeated messages.
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                // Each element gets its own token, so every element's length prefix is closed
                // before the next element starts.
                ProtoBuf.SubItemToken token_2 = ProtoBuf.ProtoWriter.StartSubItem(_childvalue, writer);
                Write(_childvalue, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token_2, writer);
            }
        }
        // support_shop is optional like the wallet. When it is null, field 4 is omitted.
        var _values3 = value.support_shop;
        if (_values3 != null)
        {
            // Field 4 is also length-delimited because it holds a nested message.
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
            // This uses the same start and end pairing as fields 2 and 3, and it must be closed
            // before the extension data is appended.
            ProtoBuf.SubItemToken token_3 = ProtoBuf.ProtoWriter.StartSubItem(_values3, writer);
            Write(_values3, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token_3, writer);
        }
        // Extension data is written last, after all known fields. Unknown fields kept from an
        // earlier read of this object are sent back out unchanged, so a round trip does not drop
        // them.
        ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }
}
