using dystopia.protocol.constant;
using dystopia.protocol.packetresult;
using dystopia.protocol.stage;

public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes the fields in tag order: result (1), wallet (2), retry count (3), then any retained
    /// extension data. This must be called while the writer sits inside the message it belongs to,
    /// either top level or inside an open sub-item.
    /// </summary>
    private static void Write(RRetryNonStopStage message, ProtoBuf.ProtoWriter writer)
    {
        // Only the exact type is accepted. A subclass would carry members this field layout cannot
        // hold, so it fails here before any bytes are written.
        if (message.GetType() != typeof(RRetryNonStopStage))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(RRetryNonStopStage), message.GetType());
        }
        // The header for field 1 is always written, even for SUCCESS. That means a reader always
        // finds a result, unlike field 3, which is dropped when it is zero.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Varint, writer);
        // Each case maps an enum member to a fixed wire number, not to the enum's own underlying
        // value. Peers decode by these numbers, so changing one changes the meaning of replies for
        // every existing client. Negative numbers go through WriteInt32 as sign-extended varints
        // and take ten bytes each; -1 is ten bytes, while 0 is one byte.
        switch (message.result)
        {
            case PACKETRESULT.SUCCESS:
                // SUCCESS is the only zero wire value. Every failure code in this list is sent as
                // a number other than zero.
                ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                break;

            case PACKETRESULT.ERROR_UNKNOWN:
                ProtoBuf.ProtoWriter.WriteInt32(-1, writer);
                break;

            case PACKETRESULT.ERROR_SYSTEM:
                ProtoBuf.ProtoWriter.WriteInt32(-2, writer);
                break;

            case PACKETRESULT.ERROR_DB:
                ProtoBuf.ProtoWriter.WriteInt32(-3, writer);
                break;

            case PACKETRESULT.ERROR_ALREADY_EXIST_OBJECT:
                ProtoBuf.ProtoWriter.WriteInt32(-10, writer);
                break;

            case PACKETRESULT.ERROR_NOT_EXIST_OBJECT:
                ProtoBuf.ProtoWriter.WriteInt32(-11, writer);
                break;

            case PACKETRESULT.ERROR_UNEXPECTED_OBJECT:
                ProtoBuf.ProtoWriter.WriteInt32(-12, writer);
                break;

            case PACKETRESULT.ERROR_NOT_CREATED_DB_OBJECT:
                ProtoBuf.ProtoWriter.WriteInt32(-13, writer);
                break;

            case PACKETRESULT.ERROR_DELETED_DB_OBJECT:
                ProtoBuf.ProtoWriter.WriteInt32(-14, writer);
                break;

            case PACKETRESULT.ERROR_NOT_EXIST_DB_OBJECT:
                ProtoBuf.ProtoWriter.WriteInt32(-15, writer);
                break;

            case PACKETRESULT.ERROR_ALREADY_EXIST_DB_OBJECT:
                ProtoBuf.ProtoWriter.WriteInt32(-16, writer);
                break;

            case PACKETRESULT.ERROR_NOT_IMPLEMENT_OBJECT_TYPE:
                ProtoBuf.ProtoWriter.WriteInt32(-17, writer);
                break;

            case PACKETRESULT.ERROR_NOT_EXIST_KEY:
                ProtoBuf.ProtoWriter.WriteInt32(-18, writer);
                break;

            case PACKETRESULT.ERROR_NOT_EXIST_OBJECT_G_IDX:
                ProtoBuf.ProtoWriter.WriteInt32(-19, writer);
                break;

            case PACKETRESULT.ERROR_NOT_EXIST_OBJECT_GAME_ID:
                ProtoBuf.ProtoWriter.WriteInt32(-20, writer);
                break;

            case PACKETRESULT.ERROR_ALREADY_EXIST_OBJECT_G_IDX:
                ProtoBuf.ProtoWriter.WriteInt32(-21, writer);
                break;

            case PACKETRESULT.ERROR_ALREADY_EXIST_OBJECT_GAME_ID:
                ProtoBuf.ProtoWriter.WriteInt32(-22, writer);
                break;

            case PACKETRESULT.ERROR_AUTH_DB_FAIL:
                ProtoBuf.ProtoWriter.WriteInt32(-23, writer);
                break;

            case PACKETRESULT.ERROR_AUTH_NOT_EXIST_USER:
                ProtoBuf.ProtoWriter.WriteInt32(-24, writer);
                break;

            case PACKETRESULT.ERROR_AUTH_ALREADY_EXIST_USER:
                ProtoBuf.ProtoWriter.WriteInt32(-25, writer);
                break;

            case PACKETRESULT.ERROR_AUTH_NORMAL_USER:
                ProtoBuf.ProtoWriter.WriteInt32(-26, writer);
                break;

            case PACKETRESULT.ERROR_AUTH_INVALID_USER:
                ProtoBuf.ProtoWriter.WriteInt32(-27, writer);
                break;

            case PACKETRESULT.ERROR_AUTH_BAN_USER:
                ProtoBuf.ProtoWriter.WriteInt32(-28, writer);
                break;

            case PACKETRESULT.ERROR_AUTH_SLEEP_USER:
                ProtoBuf.ProtoWriter.WriteInt32(-29, writer);
                break;

            case PACKETRESULT.ERROR_AUTH_END_USER:
                ProtoBuf.ProtoWriter.WriteInt32(-30, writer);
                break;

            case PACKETRESULT.ERROR_AUTH_GUEST:
                ProtoBuf.ProtoWriter.WriteInt32(-31, writer);
                break;

            case PACKETRESULT.ERROR_OFFLINE_LOGIN:
                ProtoBuf.ProtoWriter.WriteInt32(-32, writer);
                break;

            case PACKETRESULT.ERROR_OFFLINE_PROCESSING:
                ProtoBuf.ProtoWriter.WriteInt32(-33, writer);
                break;

            case PACKETRESULT.ERROR_OFFLINE_PROCESS_DROP_USER:
                ProtoBuf.ProtoWriter.WriteInt32(-34, writer);
                break;

            case PACKETRESULT.ERROR_OFFLINE_INTERNAL_SERVER_CONNECTION:
                ProtoBuf.ProtoWriter.WriteInt32(-35, writer);
                break;

            case PACKETRESULT.STATUS_OFFLINE_AUTHORITY:
                ProtoBuf.ProtoWriter.WriteInt32(-36, writer);
                break;

            case PACKETRESULT.STATUS_OFFLINE_BATTLE_READY:
                ProtoBuf.ProtoWriter.WriteInt32(-37, writer);
                break;

            case PACKETRESULT.STATUS_OFFLINE_BATTLE_TIMEOUT:
                ProtoBuf.ProtoWriter.WriteInt32(-38, writer);
                break;

            case PACKETRESULT.ERROR_COMMON:
                ProtoBuf.ProtoWriter.WriteInt32(-100, writer);
                break;

            case PACKETRESULT.ERROR_DUPLICATE_PACKET:
                ProtoBuf.ProtoWriter.WriteInt32(-101, writer);
                break;

            case PACKETRESULT.ERROR_NOT_ENOUGH_GOODS:
                ProtoBuf.ProtoWriter.WriteInt32(-200, writer);
                break;

            case PACKETRESULT.ERROR_ALREADY_BUY_ITEM:
                ProtoBuf.ProtoWriter.WriteInt32(-201, writer);
                break;

            case PACKETRESULT.ERROR_ALREADY_GET_ITEM:
                ProtoBuf.ProtoWriter.WriteInt32(-300, writer);
                break;

            case PACKETRESULT.ERROR_ITEM_INVENTORY_FULL:
                ProtoBuf.ProtoWriter.WriteInt32(-301, writer);
                break;

            case PACKETRESULT.ERROR_ENCHANT_SAME_ITEM:
                ProtoBuf.ProtoWriter.WriteInt32(-302, writer);
                break;

            case PACKETRESULT.ERROR_ENCHANT_MATERIAL_ITEMS_TYPE:
                ProtoBuf.ProtoWriter.WriteInt32(-303, writer);
                break;

            case PACKETRESULT.ERROR_ENCHANT_MATERIAL_ITEMS_EXCEED:
                ProtoBuf.ProtoWriter.WriteInt32(-304, writer);
                break;

            case PACKETRESULT.ERROR_ENCHANT_MATERIAL_ITEM_EXCEED:
                ProtoBuf.ProtoWriter.WriteInt32(-305, writer);
                break;

            case PACKETRESULT.ERROR_ENCHANT_PROTECTOR_ITEM_EXCEED:
                ProtoBuf.ProtoWriter.WriteInt32(-400, writer);
                break;

            case PACKETRESULT.ERROR_INVALID_SERIAL_NUMBER:
                ProtoBuf.ProtoWriter.WriteInt32(-401, writer);
                break;

            case PACKETRESULT.ERROR_ALREADY_USED_SERIAL_NUMBER:
                ProtoBuf.ProtoWriter.WriteInt32(-402, writer);
                break;

            case PACKETRESULT.ERROR_FRIEND_NICKNAME_NOT_FOUND:
                ProtoBuf.ProtoWriter.WriteInt32(0x1f4, writer);
                break;

            case PACKETRESULT.ERROR_INVALID_FRIEND_REQUEST:
                ProtoBuf.ProtoWriter.WriteInt32(-501, writer);
                break;

            case PACKETRESULT.ERROR_FRIEND_IS_DELETED:
                ProtoBuf.ProtoWriter.WriteInt32(-502, writer);
                break;

            case PACKETRESULT.ERROR_FRIEND_IS_ALREADY_ADDED:
                ProtoBuf.ProtoWriter.WriteInt32(-503, writer);
                break;

            case PACKETRESULT.ERROR_FRIEND_ADD_MAX:
                ProtoBuf.ProtoWriter.WriteInt32(-504, writer);
                break;

            case PACKETRESULT.ERROR_FRIEND_YOUR_FRIEND_ADD_MAX:
                ProtoBuf.ProtoWriter.WriteInt32(-505, writer);
                break;

            case PACKETRESULT.ERROR_FRIEND_IS_ALREADY_REQUESTED:
                ProtoBuf.ProtoWriter.WriteInt32(-506, writer);
                break;

            case PACKETRESULT.ERROR_FRIEND_IS_SUGGESTED_FRIEND:
                ProtoBuf.ProtoWriter.WriteInt32(-507, writer);
                break;

            case PACKETRESULT.ERROR_NOT_EXIST_FRIEND:
                ProtoBuf.ProtoWriter.WriteInt32(-600, writer);
                break;

            case PACKETRESULT.ERROR_TBL_MapInfo:
                ProtoBuf.ProtoWriter.WriteInt32(-700, writer);
                break;

            case PACKETRESULT.ERROR_SEARCH_BATTLE_USER:
                ProtoBuf.ProtoWriter.WriteInt32(-800, writer);
                break;

            case PACKETRESULT.ERROR_SEARCH_BATTLE_USER_INVALID_WIN_COUNT:
                ProtoBuf.ProtoWriter.WriteInt32(-801, writer);
                break;

            case PACKETRESULT.ERROR_SEARCH_BATTLE_USER_INVALID_CARDDECK_COUNT:
                ProtoBuf.ProtoWriter.WriteInt32(-802, writer);
                break;

            case PACKETRESULT.ERROR_SEARCH_BATTLE_USER_INVALID_RATING:
                ProtoBuf.ProtoWriter.WriteInt32(-803, writer);
                break;

            case PACKETRESULT.ERROR_SEARCH_BATTLE_USER_INVALID_SCORE:
                ProtoBuf.ProtoWriter.WriteInt32(-804, writer);
                break;

            case PACKETRESULT.ERROR_ATTENDANCE_FAIL_BY_ALREADY_ATTENDANCE:
                ProtoBuf.ProtoWriter.WriteInt32(-900, writer);
                break;

            case PACKETRESULT.ERROR_ATTENDANCE_EVENT_INFO_ERROR:
                ProtoBuf.ProtoWriter.WriteInt32(-901, writer);
                break;

            case PACKETRESULT.ERROR_ATTENDANCE_USER_DB_ERROR:
                ProtoBuf.ProtoWriter.WriteInt32(-902, writer);
                break;

            case PACKETRESULT.ERROR_ATTENDANCE_FAIL_BY_NO_LEVELUP_REWARD:
                ProtoBuf.ProtoWriter.WriteInt32(-903, writer);
                break;

            case PACKETRESULT.ERROR_DOMINION_INSERT_REVIVE_WAIT_LIST_FAIL:
                ProtoBuf.ProtoWriter.WriteInt32(-1000, writer);
                break;

            case PACKETRESULT.ERROR_MINIGAME_LOBBY_NOT_EXIST:
                ProtoBuf.ProtoWriter.WriteInt32(-1010, writer);
                break;

            case PACKETRESULT.ERROR_MINIGAME_LOBBY_UNEXPECTED_PARTICIPANTS:
                ProtoBuf.ProtoWriter.WriteInt32(-1011, writer);
                break;

            case PACKETRESULT.ERROR_SPOOF_USER_DOMINION_BALANCE:
                ProtoBuf.ProtoWriter.WriteInt32(-1110, writer);
                break;

            case PACKETRESULT.ERROR_USER_SELECT_FAIL:
                ProtoBuf.ProtoWriter.WriteInt32(-1111, writer);
                break;

            case PACKETRESULT.ERROR_INVALID_HERO_DECK_MINIMUM_COUNT:
                ProtoBuf.ProtoWriter.WriteInt32(-1112, writer);
                break;

            case PACKETRESULT.ERROR_EXCEED_HERO_DECK_NORMAL_COUNT:
                ProtoBuf.ProtoWriter.WriteInt32(-1113, writer);
                break;

            case PACKETRESULT.ERROR_EXCEED_HERO_DECK_EPIC_COUNT:
                ProtoBuf.ProtoWriter.WriteInt32(-1120, writer);
                break;

            case PACKETRESULT.ERROR_INVALID_HERO_DECK_MY_HERO:
                ProtoBuf.ProtoWriter.WriteInt32(-1130, writer);
                break;

            case PACKETRESULT.ERROR_INVALID_HERODECK_COMMON_CARD:
                ProtoBuf.ProtoWriter.WriteInt32(-1140, writer);
                break;

            case PACKETRESULT.ERROR_INVALID_HERODECK_EPIC_CARD:
                ProtoBuf.ProtoWriter.WriteInt32(-1141, writer);
                break;

            case PACKETRESULT.ERROR_INVALID_HERODECK_HERO_CARD:
                ProtoBuf.ProtoWriter.WriteInt32(-1150, writer);
                break;

            case PACKETRESULT.ERROR_INVALID_STAGE:
                ProtoBuf.ProtoWriter.WriteInt32(-1160, writer);
                break;

            case PACKETRESULT.ERROR_NOT_COMPLETED_STAGE:
                ProtoBuf.ProtoWriter.WriteInt32(-1161, writer);
                break;

            case PACKETRESULT.ERROR_STAGE_RETRY_COUNT:
                ProtoBuf.ProtoWriter.WriteInt32(-1162, writer);
                break;

            case PACKETRESULT.ERROR_PARTY_EXCEED_NICKNAME_COUNT:
                ProtoBuf.ProtoWriter.WriteInt32(-1170, writer);
                break;

            case PACKETRESULT.ERROR_PARTY_CROSS_NICKNAME:
                ProtoBuf.ProtoWriter.WriteInt32(-1171, writer);
                break;

            case PACKETRESULT.ERROR_PARTY_NOT_EXIST_NICKNAME:
                ProtoBuf.ProtoWriter.WriteInt32(-1172, writer);
                break;

            case PACKETRESULT.ERROR_PARTY_NOT_EXIST_INVITER:
                ProtoBuf.ProtoWriter.WriteInt32(-1173, writer);
                break;

            case PACKETRESULT.ERROR_PARTY_NOT_FOUND_INVITATION:
                ProtoBuf.ProtoWriter.WriteInt32(-1174, writer);
                break;

            case PACKETRESULT.ERROR_PARTY_EXCEED_COUNT_OF_ACCEPTED:
                ProtoBuf.ProtoWriter.WriteInt32(-1175, writer);
                break;

            case PACKETRESULT.ERROR_NOT_EXIST_USER_NICKNAME:
                ProtoBuf.ProtoWriter.WriteInt32(-1176, writer);
                break;

            case PACKETRESULT.ERROR_MISSING_TAG:
                ProtoBuf.ProtoWriter.WriteInt32(-1180, writer);
                break;

            case PACKETRESULT.ERROR_INVALID_TAG:
                ProtoBuf.ProtoWriter.WriteInt32(-1181, writer);
                break;

            case PACKETRESULT.ERROR_MISSING_KEY:
                ProtoBuf.ProtoWriter.WriteInt32(-1190, writer);
                break;

            case PACKETRESULT.ERROR_INVALID_VALUE:
                ProtoBuf.ProtoWriter.WriteInt32(-1191, writer);
                break;

            case PACKETRESULT.ERROR_EVENT_NOT_EXIST:
                ProtoBuf.ProtoWriter.WriteInt32(-1200, writer);
                break;

            case PACKETRESULT.ERROR_EVENT_NOT_IN_PROGRESS:
                ProtoBuf.ProtoWriter.WriteInt32(-1201, writer);
                break;

            case PACKETRESULT.ERROR_USER_NOT_FOUND:
                ProtoBuf.ProtoWriter.WriteInt32(-1300, writer);
                break;

            case PACKETRESULT.ERROR_USER_NOT_EQUAL_SESSION:
                ProtoBuf.ProtoWriter.WriteInt32(-1301, writer);
                break;

            case PACKETRESULT.ERROR_USER_NOT_EQUAL_PACKET_COUNT:
                ProtoBuf.ProtoWriter.WriteInt32(-1302, writer);
                break;

            case PACKETRESULT.ERROR_USER_EXCEED_MAX_LEVEL:
                ProtoBuf.ProtoWriter.WriteInt32(-1303, writer);
                break;

            case PACKETRESULT.ERROR_OFFLINE_NOT_FOUND:
                ProtoBuf.ProtoWriter.WriteInt32(-1400, writer);
                break;

            case PACKETRESULT.ERROR_OFFLINE_ALREADY_ENDED:
                ProtoBuf.ProtoWriter.WriteInt32(-1401, writer);
                break;

            case PACKETRESULT.ERROR_OFFLINE_CHEATING:
                ProtoBuf.ProtoWriter.WriteInt32(-1402, writer);
                break;

            case PACKETRESULT.ERROR_GUILD_IS_USER_GUILD:
                ProtoBuf.ProtoWriter.WriteInt32(-1500, writer);
                break;

            case PACKETRESULT.ERROR_ACHIEVEMENT_NOT_FOUND:
                ProtoBuf.ProtoWriter.WriteInt32(-1600, writer);
                break;

            case PACKETRESULT.ERROR_RALLY_NOT_FOUND:
                ProtoBuf.ProtoWriter.WriteInt32(-1700, writer);
                break;

            case PACKETRESULT.ERROR_RALLY_ALREADY_PARTICIPATED:
                ProtoBuf.ProtoWriter.WriteInt32(-1701, writer);
                break;

            case PACKETRESULT.ERROR_RALLY_NOT_ENOUGH_INVITED:
                ProtoBuf.ProtoWriter.WriteInt32(-1702, writer);
                break;

            case PACKETRESULT.ERROR_RALLY_DUPLICATE_REWARD:
                ProtoBuf.ProtoWriter.WriteInt32(-1800, writer);
                break;

            case PACKETRESULT.ERROR_MAIL_NOT_FOUND:
                ProtoBuf.ProtoWriter.WriteInt32(-1900, writer);
                break;

            case PACKETRESULT.ERROR_MAIL_NO_RECEIVE_AUTHORITY:
                ProtoBuf.ProtoWriter.WriteInt32(-1901, writer);
                break;

            case PACKETRESULT.ERROR_MAIL_ALREADY_END:
                ProtoBuf.ProtoWriter.WriteInt32(-1902, writer);
                break;

            case PACKETRESULT.ERROR_SHOP_LIST_EMPTY:
                ProtoBuf.ProtoWriter.WriteInt32(-2000, writer);
                break;

            case PACKETRESULT.ERROR_SHOP_NOT_FOUND:
                ProtoBuf.ProtoWriter.WriteInt32(-2001, writer);
                break;

            case PACKETRESULT.ERROR_EXCHANGE_SHOP_NOT_FOUND:
                ProtoBuf.ProtoWriter.WriteInt32(-2100, writer);
                break;

            case PACKETRESULT.ERROR_ATTENDNACE_ALREADY_RECEIVED:
                ProtoBuf.ProtoWriter.WriteInt32(-2200, writer);
                break;

            case PACKETRESULT.ERROR_PACT_SEAL_ALREADY_COMPLETED:
                ProtoBuf.ProtoWriter.WriteInt32(-2300, writer);
                break;

            case PACKETRESULT.ERROR_FLEXIBLEEVENT_EVENT_LIST_TIMEOUT:
                ProtoBuf.ProtoWriter.WriteInt32(-2400, writer);
                break;

            case PACKETRESULT.ERROR_LEVEL_NOT_FOUND:
                ProtoBuf.ProtoWriter.WriteInt32(-2500, writer);
                break;

            case PACKETRESULT.ERROR_LEVEL_ALREADY_MAX:
                ProtoBuf.ProtoWriter.WriteInt32(-2501, writer);
                break;

            case PACKETRESULT.ERROR_LEVEL_LACK_OF_GOODS:
                ProtoBuf.ProtoWriter.WriteInt32(-2502, writer);
                break;

            case PACKETRESULT.ERROR_GUILD_NOT_FOUND:
                ProtoBuf.ProtoWriter.WriteInt32(-2503, writer);
                break;

            case PACKETRESULT.ERROR_GUILD_ALREADY_JOIN:
                ProtoBuf.ProtoWriter.WriteInt32(-2504, writer);
                break;

            case PACKETRESULT.ERROR_GUILD_ALREADY_REQUEST:
                ProtoBuf.ProtoWriter.WriteInt32(-2505, writer);
                break;

            case PACKETRESULT.ERROR_GUILD_MEMBER_FULL:
                ProtoBuf.ProtoWriter.WriteInt32(-2506, writer);
                break;

            case PACKETRESULT.ERROR_GUILD_LOCKED:
                ProtoBuf.ProtoWriter.WriteInt32(-2600, writer);
                break;

            case PACKETRESULT.ERROR_GUILD_NEED_LEVEL:
                ProtoBuf.ProtoWriter.WriteInt32(-2700, writer);
                break;

            case PACKETRESULT.ERROR_GUILD_INVALID_NOTE:
                ProtoBuf.ProtoWriter.WriteInt32(-2701, writer);
                break;

            case PACKETRESULT.ERROR_GUILD_INVALID_AUTHORITY:
                ProtoBuf.ProtoWriter.WriteInt32(-2072, writer);
                break;

            case PACKETRESULT.ERROR_GUILD_ALREADY_JOIN_ANOTHER_GUILD:
                ProtoBuf.ProtoWriter.WriteInt32(-2073, writer);
                break;

            case PACKETRESULT.ERROR_GUILD_ALREADY_REQUEST_ANOTHER_GUILD:
                ProtoBuf.ProtoWriter.WriteInt32(-2074, writer);
                break;

            case PACKETRESULT.ERROR_GUILD_NOT_MORE_ENOUGH_CONTRIBUTION:
                ProtoBuf.ProtoWriter.WriteInt32(-2800, writer);
                break;

            case PACKETRESULT.ERROR_GUILD_MANAGER_NOTFOUND:
                ProtoBuf.ProtoWriter.WriteInt32(-2900, writer);
                break;

            case PACKETRESULT.ERROR_GUILD_TRANSFER_NOTFOUND:
                ProtoBuf.ProtoWriter.WriteInt32(-2901, writer);
                break;

            case PACKETRESULT.ERROR_GUILD_EXCEED_MAX_MEMBER:
                ProtoBuf.ProtoWriter.WriteInt32(-2902, writer);
                break;

            case PACKETRESULT.ERROR_GUILD_ONGOING_RESTORING:
                ProtoBuf.ProtoWriter.WriteInt32(-2903, writer);
                break;

            case PACKETRESULT.ERROR_GUILD_ONGOING_CREATION:
                ProtoBuf.ProtoWriter.WriteInt32(-2904, writer);
                break;

            case PACKETRESULT.ERROR_GUILD_CANT_TRANSFER_CREATOR_ROLE_USER_WHO_ARE_IN_CREATION:
                ProtoBuf.ProtoWriter.WriteInt32(-2905, writer);
                break;

            case PACKETRESULT.ERROR_GUILD_ONGOING_DISBAND_PROCESS:
                ProtoBuf.ProtoWriter.WriteInt32(-2906, writer);
                break;

            case PACKETRESULT.ERROR_GUILD_ONGOING_RECOVERY_PROCESS:
                ProtoBuf.ProtoWriter.WriteInt32(-2907, writer);
                break;

            case PACKETRESULT.ERROR_GUILD_DISBAND_LIMIT_COUNT_EXCEEDED:
                ProtoBuf.ProtoWriter.WriteInt32(-2908, writer);
                break;

            case PACKETRESULT.ERROR_GUILD_NOT_ACHIEVE_POINT_YET:
                ProtoBuf.ProtoWriter.WriteInt32(-2909, writer);
                break;

            case PACKETRESULT.ERROR_GUILD_CANT_TRANSFER_CREATOR_ROLE_IN_CREATION:
                ProtoBuf.ProtoWriter.WriteInt32(-2910, writer);
                break;

            case PACKETRESULT.ERROR_GUILD_CANT_TRANSFER_CREATOR_ROLE_DISBAND_STATE:
                ProtoBuf.ProtoWriter.WriteInt32(-2911, writer);
                break;

            case PACKETRESULT.ERROR_GUILD_NOT_EXIST_IN_WAIT_LIST:
                ProtoBuf.ProtoWriter.WriteInt32(-2912, writer);
                break;

            case PACKETRESULT.ERROR_GUILD_ALREADY_EXIST_IN_WAIT_LIST:
                ProtoBuf.ProtoWriter.WriteInt32(-2913, writer);
                break;

            case PACKETRESULT.ERROR_GUILD_COMMON_INSTANT_JOIN_FAIL_BY_ASIA_PACIFIC:
                ProtoBuf.ProtoWriter.WriteInt32(-2914, writer);
                break;

            case PACKETRESULT.ERROR_GUILD_ALREADY_JOINED_IN_SPECIAL_REGION_GUILD_ANOTHER_S_GUILD:
                ProtoBuf.ProtoWriter.WriteInt32(-2915, writer);
                break;

            case PACKETRESULT.ERROR_ACHIEVEMENT_ALREADY_COMPLETE:
                ProtoBuf.ProtoWriter.WriteInt32(-3000, writer);
                break;

            case PACKETRESULT.ERROR_ACHIEVEMENT_INCOMPLETE:
                ProtoBuf.ProtoWriter.WriteInt32(-3001, writer);
                break;

            case PACKETRESULT.ERROR_ACHIEVEMENT_ALREADY_REWARD:
                ProtoBuf.ProtoWriter.WriteInt32(-3002, writer);
                break;

            case PACKETRESULT.ERROR_REVENGE_TARGET_NOT_EXISTS:
                ProtoBuf.ProtoWriter.WriteInt32(-3003, writer);
                break;

            case PACKETRESULT.ERROR_DOMINION_NORMAL_ALREADY_CROSSED:
                ProtoBuf.ProtoWriter.WriteInt32(-3004, writer);
                break;

            case PACKETRESULT.ERROR_DOMINION_NORMAL_PLAY_LIMIT:
                ProtoBuf.ProtoWriter.WriteInt32(-3005, writer);
                break;

            case PACKETRESULT.ERROR_DOMINION_NORMAL_NOT_QUALIFIED:
                ProtoBuf.ProtoWriter.WriteInt32(-3006, writer);
                break;

            case PACKETRESULT.ERROR_DOMINION_NORMAL_CANT_GIVEUP_BENEFIT_COIN:
                ProtoBuf.ProtoWriter.WriteInt32(-3007, writer);
                break;

            case PACKETRESULT.ERROR_DOMINION_NORMAL_SERIAL_NUMBER_INVALID_GRANTEE:
                ProtoBuf.ProtoWriter.WriteInt32(-3008, writer);
                break;

            case PACKETRESULT.ERROR_DOMINION_NORMAL_RESPITE_BENEFIT_ALREADY_EXISTS:
                ProtoBuf.ProtoWriter.WriteInt32(-3009, writer);
                break;

            case PACKETRESULT.ERROR_RACE_NOT_TOUCH_MAX_GIVENCOUNT:
                ProtoBuf.ProtoWriter.WriteInt32(-3100, writer);
                break;

            case PACKETRESULT.ERROR_RACE_ALREADY_GET_S_POINT:
                ProtoBuf.ProtoWriter.WriteInt32(-3101, writer);
                break;

            case PACKETRESULT.ERROR_RACE_NOT_TOUCH_HEARTS:
                ProtoBuf.ProtoWriter.WriteInt32(-3102, writer);
                break;

            case PACKETRESULT.ERROR_HEROGACHA_INVALID_POLL:
                ProtoBuf.ProtoWriter.WriteInt32(-3200, writer);
                break;

            // An unlisted result value throws here. Its field header has already gone into the
            // writer, so the partial output must be thrown away rather than sent.
            default:
                ProtoBuf.ProtoWriter.ThrowEnumException(writer, message.result);
                break;
        }
        // A null wallet produces no field 2 at all. A reader then sees no wallet, which is
        // different from an empty one.
        Wallet wallet = message.wallet;
        if (wallet != null)
        {
            // The wallet is length-delimited, so its bytes are wrapped between StartSubItem and
            // EndSubItem. The token must be passed back unchanged, and the pair must not be split
            // by an early return, or the length prefix is left unfinished.
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(wallet, writer);
            // Calls the Wallet overload of Write in this partial class, which writes the nested
            // fields inside the open sub-item.
            Write(wallet, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        // Zero is the protocol-buffer default, so it is left off the wire. A reader that finds no
        // field 3 gets 0, so nothing is lost for zero. Any value other than zero, negative ones
        // included, is written; a negative count takes ten bytes.
        int retry_count = message.retry_count;
        if (retry_count != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Varint, writer);
            ProtoBuf.ProtoWriter.WriteInt32(retry_count, writer);
        }
        // Appended last so that unknown fields kept from an earlier read go back out after the
        // known ones. An object built fresh has none, so nothing is added for it.
        ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }
}
