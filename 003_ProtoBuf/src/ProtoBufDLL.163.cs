using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoBufDLL : TypeModel
{
    static void Write(dystopia.protocol.synapseinventory.REvolutionSynapse value , ProtoBuf.ProtoWriter writer)
    {
        // The check demands the exact type, so a subclass is rejected too. This method writes only
        // the four fields declared here, and any extra members of a derived type would be silently
        // dropped.
        if(value.GetType() != typeof(dystopia.protocol.synapseinventory.REvolutionSynapse)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.synapseinventory.REvolutionSynapse), value.GetType());
        }
        dystopia.protocol.packetresult.PACKETRESULT result = value.result;
        // The tag for field 1 goes out before the switch, so it is already in the writer when the
        // default case throws. After that exception the buffer holds a field header with no value
        // and has to be thrown away, not sent. With field 1 and Varint the tag is the single byte
        // 0x08.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Varint, writer);
        // This maps each result enum member to the number the peer expects on the wire. The wire
        // number is the contract, not the enum's own ordinal. Changing a number here changes how
        // every reader decodes that result, so existing entries must keep their values. A new enum
        // member needs its own case, or it falls into the default and throws.
        switch (result)
        {
            case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_SUCCESS:
                // Success is written as zero. A varint zero takes one byte, so field 1 of a
                // success reply is the two bytes 0x08 0x00.
                ProtoBuf.ProtoWriter.WriteInt32((Int32)0, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_UPDATED_FIELD_INVALID:
                // Negative values sent through WriteInt32 as a varint are sign-extended to 64
                // bits. Each negative code therefore costs ten bytes after the tag. For example,
                // -1 goes out as nine 0xFF bytes followed by 0x01.
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-1, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_LOGIN_FAIL:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-2, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_LOGIN_EMAIL_NOT_VALIDATED:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-3, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_LOGIN_MISSING_FULFILLMENT:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-10, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_LOGIN_PACKET_TOO_LARGE:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-11, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_LOGIN_OUTDATED:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-12, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_INVALID_LOGIN_ATTEMPT:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-13, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_EMAIL_CLASH:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-14, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_EMAIL_UPDATE_FAIL:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-15, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_EMAIL_UPDATE_INTERVAL:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-16, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_EMAIL_NOT_VALIDATED:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-17, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_REGISTER_SCRIPTED_EMAIL:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-18, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_REGISTER_INVALID_EMAIL:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-19, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_REGISTER_CONFIRM_EMAIL_MISMATCH:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-20, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_REGISTER_INVALID_PASSWORD:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-21, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_REGISTER_CONFIRM_PASSWORD_MISMATCH:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-22, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_REGISTER_INVALID_NICK:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-23, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_REGISTER_SCRIPTED_NICK:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-24, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_REGISTER_NICK_TAKEN:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-25, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_REGISTER_INVALID_TOSID:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-26, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_REGISTER_BANNED_ACCOUNT:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-27, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_REGISTER_SENT_VALIDATION:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-28, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_REGISTER_COLORCONFLICT:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-29, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_REGISTER_COLORMISSING:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-30, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_DEACTIVATION_FAIL:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-31, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_RESERVATION_FAILED:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-32, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_MISSING_PILE:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-33, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_UNIQUE_NICK_FAILED:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-34, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ALREADY_VALIDATED:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-35, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_TIME_LIMIT_NOT_REACHED:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-36, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_SYNAPSE_NOT_LIVE:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-37, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_SYNAPSE_ALREADY_LIVE:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-38, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_INVALID_PLATFORM:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-100, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_INVALID_USER:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-101, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_MESSAGE_MISSING_DATA:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-200, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_USER_NOT_IN_MESSAGE_CHANNEL:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-201, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_GUILD_INVALID_NAME:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-300, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_GUILD_NAME_TAKEN:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-301, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_GUILD_NO_FOUNDER:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-302, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_GUILD_NO_MEMBER:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-303, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_GUILD_FOUNDING_FEE_MISSING:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-304, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_GUILD_INVALID_PRIVILEGES:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-305, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_BID_NO_MARKET:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-400, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_BID_WRONG_CURRENCY:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-401, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_BID_BALANCE_BELOW:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-402, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_BALANCE_COHERENCY_FAILED:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)500, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ITEM_MISSING_FROM_WALLET:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-501, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ITEM_CANNOT_BE_CONSUMED:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-502, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ITEM_AMOUNT_FAIL:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-503, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_QUEST_NO_QUEST_FOUND:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-504, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_QUEST_INVALID_CALLBACK:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-505, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_QUEST_NO_REAL_STARTER:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-506, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_QUEST_HAS_DIRECT_STARTER:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-507, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_TOURNAMENT_TICKET_MISSING:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-600, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_PARTNER_CODE_MISSING:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-700, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_SOCIAL_SEND_FRIEND_REQUEST_NICK:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-800, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_SOCIAL_BLOCK_FRIEND:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-801, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_SOCIAL_SEND_FRIEND_REQUEST_ALREADY_EXISTING:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-802, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_SOCIAL_SEND_FRIEND_REQUEST_ALREADY_ESTABLISHED:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-803, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_SOCIAL_INCOME_FRIEND_REQUEST_NONEXISTING:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-804, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_USERDATA_NOT_FOUND:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-900, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_USERDATA_FILE_TOO_SMALL:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-901, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_USERDATA_FILE_TOO_LARGE:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-902, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_USERDATA_FILE_INVALID:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-903, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_REPLAY_NOT_FOUND:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-1000, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_QUERY_USERNAME_TAKEN:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-1010, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_QUERY_USERNAME_IS_FREE:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-1011, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_LEAGUE_MATCH_SCORE_TIE:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-1110, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_LEAGUE_MATCH_TIERED_DRAW:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-1111, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_LEAGUE_MATCH_TIERRED_RESULT_COINCIDE:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-1112, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_LEAGUE_LIMIT_KARMA_REACHED:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-1113, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_LEAGUE_BAD_PLATFORM:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-1120, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_LEAGUE_DEACTIVATION_FAIL:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-1130, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_LEAGUE_SYSTEM_MATCH_NOT_FOUND:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-1140, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_LEAGUE_SYSTEM_MATCH_TOO_MANY_ATTEMPTS:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-1141, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_LEAGUE_PVP_INVALID_CHALLENGE:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-1150, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_LEAGUE_GAME_SERVER_CANNOT_ALLOCATE:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-1160, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_LEAGUE_GAME_SERVER_TOKEN_MISSING:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-1161, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_LEAGUE_GAME_SERVER_REGISTER_FAIL:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-1162, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_LEAGUE_TOURNAMENT_CODE_INVALID:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-1170, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_LEAGUE_TOURNAMENT_CANNOT_PARTICIPATE:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-1171, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_LEAGUE_TOURNAMENT_IS_FULL:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-1172, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_LEAGUE_TOURNAMENT_BAD_PLATFORM:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-1173, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_LEAGUE_TOURNAMENT_IS_FINISHED:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-1174, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_LEAGUE_TOURNAMENT_BAD_ROUND:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-1175, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_LEAGUE_TOURNAMENT_INVALID_LIVE_ID:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-1176, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_LEAGUE_INVALID_PERSONAL_RULE_RULESET:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-1180, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_LEAGUE_INSUFFICIENT_PERSONAL_RULE_AMOUNT:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-1181, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_LEAGUE_PERSONAL_RULE_DATA_MISSING:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-1190, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_LEAGUE_PERSONAL_RULE_EMPTY_QUEUE:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-1191, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_LEAGUE_SURRENDER_MATCH_CHECKING:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-1200, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_LEAGUE_SURRENDER_MATCH_COOLDOWN:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-1201, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_LEAGUE_GAME_TOKEN_INVALID:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-1300, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_LEAGUE_GAME_CONTEXT_INVALID:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-1301, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_LEAGUE_GAME_PLAYER_DATA_INVALID:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-1302, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_LEAGUE_GAME_NOT_WHITELISTED:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-1303, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_MYSTERY_CRATE_EMPTY_POOL:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-1400, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CANT_FIND_CARD_ELEMENTS:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-1401, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_INVALID_CARD_GROUP_ID:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-1402, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_SHADE_UPGRADE_INVALID_CATEGORIES:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-1500, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_PROMO_DATA_MISSING:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-1600, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHARACTER_CONVERSION_NOT_EXIST:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-1700, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHARACTER_CONVERSION_ALREADY_CONVERTED:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-1701, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHARACTER_CONVERSION_COOLDOWN:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-1702, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHARACTER_QUEST_REWARDING_COOLDOWN:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-1800, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_LUCKY_WHEEL_INSUFFICIENT_COIN:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-1900, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_LUCKY_WHEEL_ALREADY_FULL:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-1901, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_LUCKY_WHEEL_NO_GUARANTEED_POOL:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-1902, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHERRY_SPIN_INSUFFICIENT_COIN:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-2000, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHERRY_SPIN_NO_GUARANTEED_POOL:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-2001, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_HIT_IT_UP_INSUFFICIENT_COIN:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-2100, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_SWING_IT_UP_INSUFFICIENT_COIN:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-2200, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_BLACK_HOLE_INSUFFICIENT_COIN:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-2300, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_TUTORIAL_REPLAY_COULDNT_SAVE:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-2400, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_POOL_EXTRACTING_CARD_INSUFFICIENT_COIN:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-2500, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_POOL_PICK_A_PICK_INSUFFICIENT_COIN:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-2501, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_POOL_GAMBLE_A_TILE_INSUFFICIENT_COIN:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-2502, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_POOL_SHUFFLE_PICK_INSUFFICIENT_COIN:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-2503, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_POOL_LUCKY_PICK_INSUFFICIENT_COIN:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-2504, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_POOL_GAMBLE_GEM_INSUFFICIENT_COIN:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-2505, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_POOL_DOUBLE_UP_INSUFFICIENT_COIN:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-2506, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_REWARD_SYSTEM_INVALID_TASK_ID:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-2600, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_REWARD_SYSTEM_DAILY_REWARDED:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-2700, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_REWARD_SYSTEM_DAILY_REQUIREMENT_NOT_MET:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-2701, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_LUCKY_WHEEL_INSUFFICIENT_CODE_NIB:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-2072, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHERRY_SPIN_INSUFFICIENT_CODE_NIB:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-2073, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_HIT_IT_UP_INSUFFICIENT_CODE_NIB:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-2074, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_RARITY_CAP_LIMIT_REACHED:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-2800, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_PURCHASE_DELIVERY_MATERIAL_NOT_FOUND:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-2900, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_PURCHASE_DELIVERY_ITEM_PER_ACCOUNT_LIMIT:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-2901, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_PURCHASE_DELIVERY_ITEM_PER_DAY_LIMIT:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-2902, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_PURCHASE_DELIVERY_EMPTY_GEMPACK:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-2903, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_PURCHASE_DELIVERY_PURCHASE_NOT_FOUND:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-2904, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_PURCHASE_DELIVERY_PURCHASE_ALREADY_REDEEMED:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-2905, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_PURCHASE_DELIVERY_MATERIAL_TIMEOUT:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-2906, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_PURCHASE_DELIVERY_NO_DESCRIPTION:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-2907, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_PURCHASE_DELIVERY_NO_PURCHASE_DESCRIPTION:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-2908, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_PURCHASE_DELIVERY_MISSING_ORIGINAL_REQUEST:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-2909, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_PURCHASE_DELIVERY_ADJUST_FAIL:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-2910, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_PURCHASE_DELIVERY_PURCHASE_PROCEED:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-2911, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_PURCHASE_DELIVERY_MISSING_LANGUAGE:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-2912, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_PURCHASE_DELIVERY_MISSING_PRODUCT:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-2913, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_PURCHASE_DELIVERY_INVALID_AMOUNT:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-2914, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_PURCHASE_DELIVERY_PARTNER_NOT_AVAILABLE:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-2915, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_TROPHIES_SYSTEM_MALFORMED_SYNAPSE_STATE:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-3000, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_TROPHIES_SYSTEM_SAVE_FAILED:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-3001, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_TROPHIES_SYSTEM_CHEST_SEQUENCE_INVALID:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-3002, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_TROPHIES_SYSTEM_CHEST_SEQUENCE_FAILED:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-3003, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_TROPHIES_SYSTEM_CHEST_STATUS_FAILED:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-3004, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_TROPHIES_SYSTEM_CHEST_TOKEN_INVALID:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-3005, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_TROPHIES_SYSTEM_TRANSACTION_ID_MISSING:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-3006, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_TROPHIES_SYSTEM_IAP_ERROR:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-3007, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_REWARD_TRACK_SYSTEM_TRIGGERED_ALREADY:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-3008, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_SERVICEMAN_CONDITION_NOT_MET:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-3009, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_SEASON_LEADERBOARD_QUERY_FETCH_FAILED:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-3100, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_SEASON_LADDER_QUERY_FETCH_FAILED:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-3101, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_SEASON_LADDER_QUERY_RESPONSE_FAILED:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-3102, writer);
                break;
			case dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_SYNAPSE_CUSTOM_ERROR:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)-3200, writer);
                break;
            // Every result not listed above stops serialization here. No fallback number is ever
            // written, so a reader never receives a code it could misinterpret.
            default:
                ProtoBuf.ProtoWriter.ThrowEnumException(writer, result);
                break;
        }
        // The inventory is optional. When it is null, field 2 is left out entirely, and the reader
        // sees the field as absent rather than as an empty inventory.
        dystopia.protocol.synapseinventory.SynapseInventory synapseInventory = value.synapse_inventory;
        if(synapseInventory != null)
        {
            // Field 2 is length-delimited, so its tag byte is (2 << 3) | 2 = 0x12.
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            // StartSubItem and EndSubItem must pair around the nested Write. The token ties the
            // length prefix to the bytes written in between. Leaving out EndSubItem, or nesting
            // the pairs out of order, corrupts the length of this field and of everything after
            // it.
            ProtoBuf.SubItemToken synapseInventoryToken = ProtoBuf.ProtoWriter.StartSubItem((object) synapseInventory, writer);
            // This call goes to the overload for SynapseInventory, chosen by the variable's static
            // type, not back into this method.
            Write(synapseInventory, writer);
            ProtoBuf.ProtoWriter.EndSubItem(synapseInventoryToken, writer);
        }
        // The wallet follows the same rule as the inventory: it is written only when non-null, and
        // leaving it out is how absence is signalled.
        dystopia.protocol.constant.Wallet wallet = value.wallet;
        if(wallet != null)
        {
            // Field 3 is length-delimited, so its tag byte is (3 << 3) | 2 = 0x1A.
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken walletToken = ProtoBuf.ProtoWriter.StartSubItem((object) wallet, writer);
            // This call resolves to the Wallet overload, chosen by static type.
            Write(wallet, writer);
            ProtoBuf.ProtoWriter.EndSubItem(walletToken, writer);
        }
        // A null list and an empty list give the same bytes: no field 4 at all. A reader cannot
        // tell the two apart.
        System.Collections.Generic.List<dystopia.protocol.quest.Quest> quests = value.quests;
        if(quests != null)
        {
            System.Collections.Generic.List<dystopia.protocol.quest.Quest> questList = quests;
            // Quests form a repeated field. Each element gets its own tag and length prefix, not
            // one packed block, so a list of three quests writes three separate field-4 entries in
            // list order. Changing the list while this loop runs makes the enumerator throw
            // partway through, leaving a partial message in the writer.
            foreach (dystopia.protocol.quest.Quest quest in questList)
            {
                // Field 4 is length-delimited, so each element starts with the tag byte (4 << 3) |
                // 2 = 0x22.
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
                // The pairing rule is the same as for the inventory: each quest's StartSubItem
                // must be closed by its own EndSubItem before the next element's header is
                // written.
                ProtoBuf.SubItemToken questToken = ProtoBuf.ProtoWriter.StartSubItem((object) quest, writer);
                Write(quest, writer);
                ProtoBuf.ProtoWriter.EndSubItem(questToken, writer);
            }
        }
        // Extension data is written last, after all known fields. The cast requires the value's
        // type to implement IExtensible; if it does not, the cast throws InvalidCastException,
        // after fields 1 to 4 are already in the writer.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) value, writer);
    }
}
