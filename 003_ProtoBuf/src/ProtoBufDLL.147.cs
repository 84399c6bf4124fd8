using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using dystopia.protocol.packetresult;
using static dystopia.protocol.packetresult.PACKETRESULT;

#pragma warning disable CS1591, CS0612, CS3021, IDE1006

public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes one RRetryClearReward as protobuf fields in a fixed order: result (1), wallet (2),
    /// each clear_reward entry (3), then any extension data. The field numbers and wire types must
    /// match the reader's schema exactly.
    /// </summary>
    private static void Write(global::dystopia.protocol.stage.RRetryClearReward obj, ProtoWriter dest)
    {
        // Only the exact type is accepted. A derived instance would have members this writer never
        // visits, so it throws instead of silently dropping them.
        if(obj.GetType() != typeof(global::dystopia.protocol.stage.RRetryClearReward)) TypeModel.ThrowUnexpectedSubtype(typeof(global::dystopia.protocol.stage.RRetryClearReward), obj.GetType());
        // Field 1 is always written, even for PACKETRESULT_SUCCESS (0). A reader therefore always
        // sees an explicit result rather than relying on a default.
        ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest);
        // Each case maps an enum member to the wire number written for it. The reader maps the
        // number back, so changing a number here changes what every peer decodes. Members are
        // matched by name, not by their underlying value.
        switch((dystopia.protocol.packetresult.PACKETRESULT)obj.result)
        {
            // WriteInt32 on a negative value sign-extends it to 64 bits before varint encoding.
            // For example, -1 takes 10 bytes on the wire, while 0 takes 1 byte. Almost every code
            // below is negative, so this field is usually 10 bytes plus its 1-byte header.
            case PACKETRESULT_SUCCESS: ProtoWriter.WriteInt32(0, dest); break;
            case PACKETRESULT_FAIL_NOT_RETRY_USER: ProtoWriter.WriteInt32(-1, dest); break;
            case PACKETRESULT_FAIL_RETRY_USER: ProtoWriter.WriteInt32(-2, dest); break;
            case PACKETRESULT_FAIL_UNKNOWN: ProtoWriter.WriteInt32(-3, dest); break;
            case PACKETRESULT_FAIL_LOAD_CONTENTS_ERROR: ProtoWriter.WriteInt32(-10, dest); break;
            case PACKETRESULT_ACTION_HACK_SUSPECT: ProtoWriter.WriteInt32(-11, dest); break;
            case PACKETRESULT_ACTION_USER_KICKED: ProtoWriter.WriteInt32(-12, dest); break;
            case PACKETRESULT_ACTION_CHAT_NO_ALLOW: ProtoWriter.WriteInt32(-13, dest); break;
            case PACKETRESULT_ACTION_HACK_SUSPECT_REWARD: ProtoWriter.WriteInt32(-14, dest); break;
            case PACKETRESULT_ACTION_HACK_SUSPECT_LEVEL: ProtoWriter.WriteInt32(-15, dest); break;
            case PACKETRESULT_ACTION_HACK_SUSPECT_MASTERY: ProtoWriter.WriteInt32(-16, dest); break;
            case PACKETRESULT_ACTION_HACK_SUSPECT_SKILL: ProtoWriter.WriteInt32(-17, dest); break;
            case PACKETRESULT_ACTION_HACK_SUSPECT_EXP: ProtoWriter.WriteInt32(-18, dest); break;
            case PACKETRESULT_ACTION_HACK_SUSPECT_BUFF: ProtoWriter.WriteInt32(-19, dest); break;
            case PACKETRESULT_ACTION_HACK_SUSPECT_MABI: ProtoWriter.WriteInt32(-20, dest); break;
            case PACKETRESULT_ACTION_HACK_SUSPECT_MOB: ProtoWriter.WriteInt32(-21, dest); break;
            case PACKETRESULT_ACTION_HACK_SUSPECT_BF_HANDICAP: ProtoWriter.WriteInt32(-22, dest); break;
            case PACKETRESULT_ACTION_HACK_SUSPECT_GAMEDATA: ProtoWriter.WriteInt32(-23, dest); break;
            case PACKETRESULT_ACTION_HACK_SUSPECT_GIVE_REWARD: ProtoWriter.WriteInt32(-24, dest); break;
            case PACKETRESULT_ACTION_HACK_SUSPECT_DAMGE_DUCK: ProtoWriter.WriteInt32(-25, dest); break;
            case PACKETRESULT_ACTION_HACK_SUSPECT_RACE_LEVEL: ProtoWriter.WriteInt32(-26, dest); break;
            case PACKETRESULT_ACTION_HACK_SUSPECT_RACE_ACLASS: ProtoWriter.WriteInt32(-27, dest); break;
            case PACKETRESULT_ACTION_HACK_SUSPECT_RACE_ELEMENT: ProtoWriter.WriteInt32(-28, dest); break;
            case PACKETRESULT_ACTION_HACK_SUSPECT_RACE: ProtoWriter.WriteInt32(-29, dest); break;
            case PACKETRESULT_ACTION_HACK_SUSPECT_RACE_ACTIONS: ProtoWriter.WriteInt32(-30, dest); break;
            case PACKETRESULT_ACTION_HACK_SUSPECT_RACE_SKILL: ProtoWriter.WriteInt32(-31, dest); break;
            case PACKETRESULT_ACTION_HACK_SUSPECT_RACE_MATCH: ProtoWriter.WriteInt32(-32, dest); break;
            case PACKETRESULT_ACTION_HACK_SUSPECT_RACE_HEALTH: ProtoWriter.WriteInt32(-33, dest); break;
            case PACKETRESULT_ACTION_HACK_SUSPECT_TEAM_MERCENARY: ProtoWriter.WriteInt32(-34, dest); break;
            case PACKETRESULT_ACTION_HACK_SUSPECT_TEAM_SP: ProtoWriter.WriteInt32(-35, dest); break;
            case PACKETRESULT_ACTION_HACK_SUSPECT_TEAM_HP: ProtoWriter.WriteInt32(-36, dest); break;
            case PACKETRESULT_ACTION_HACK_SUSPECT_TEAM_VOTALSP: ProtoWriter.WriteInt32(-37, dest); break;
            case PACKETRESULT_ACTION_HACK_SUSPECT_DUNGEON_ADVENTURE: ProtoWriter.WriteInt32(-38, dest); break;
            case PACKETRESULT_ACTION_HACK_SUSPECT_DUNGEON_CLEAR: ProtoWriter.WriteInt32(-100, dest); break;
            case PACKETRESULT_ACTION_HACK_SUSPECT_DUNGEON_TIME: ProtoWriter.WriteInt32(-101, dest); break;
            case PACKETRESULT_CRYPT_UNKNOWN: ProtoWriter.WriteInt32(-200, dest); break;
            case PACKETRESULT_CRYPT_DECODING: ProtoWriter.WriteInt32(-201, dest); break;
            case PACKETRESULT_TIMEOUT_RESET_REQUESTID: ProtoWriter.WriteInt32(-300, dest); break;
            case PACKETRESULT_TIMEOUT_PACKET: ProtoWriter.WriteInt32(-301, dest); break;
            case PACKETRESULT_TIMEOUT_PACKET_EXTEND: ProtoWriter.WriteInt32(-302, dest); break;
            case PACKETRESULT_TIMEOUT_HEARTBEAT: ProtoWriter.WriteInt32(-303, dest); break;
            case PACKETRESULT_TIMEOUT_RESTAPI_READ: ProtoWriter.WriteInt32(-304, dest); break;
            case PACKETRESULT_TIMEOUT_RESTAPI_WRITE: ProtoWriter.WriteInt32(-305, dest); break;
            case PACKETRESULT_CHECK_AUTHID: ProtoWriter.WriteInt32(-400, dest); break;
            case PACKETRESULT_CHECK_SESSIONID: ProtoWriter.WriteInt32(-401, dest); break;
            case PACKETRESULT_CHECK_REQUESTID: ProtoWriter.WriteInt32(-402, dest); break;
            case PACKETRESULT_LOGIN_FAIL_GAMEDATA_VERSION: ProtoWriter.WriteInt32(500, dest); break;
            case PACKETRESULT_LOGIN_FAIL_UDID: ProtoWriter.WriteInt32(-501, dest); break;
            case PACKETRESULT_LOGIN_FAIL_ANDROIDID: ProtoWriter.WriteInt32(-502, dest); break;
            case PACKETRESULT_LOGIN_FAIL_FACEBOOKID: ProtoWriter.WriteInt32(-503, dest); break;
            case PACKETRESULT_LOGIN_FAIL_GOOGLEID: ProtoWriter.WriteInt32(-504, dest); break;
            case PACKETRESULT_LOGIN_FAIL_PID: ProtoWriter.WriteInt32(-505, dest); break;
            case PACKETRESULT_LOGIN_FAIL_MASTERDATA_VERSION: ProtoWriter.WriteInt32(-506, dest); break;
            case PACKETRESULT_LOGIN_FAIL_TOKEN: ProtoWriter.WriteInt32(-507, dest); break;
            case PACKETRESULT_TUTORIAL_ALREADY: ProtoWriter.WriteInt32(-600, dest); break;
            case PACKETRESULT_SEQUENCE_NO_ERROR: ProtoWriter.WriteInt32(-700, dest); break;
            case PACKETRESULT_SESSION_NO_MATCHED: ProtoWriter.WriteInt32(-800, dest); break;
            case PACKETRESULT_SESSION_NO_AUTH: ProtoWriter.WriteInt32(-801, dest); break;
            case PACKETRESULT_SESSION_BLACKLIST: ProtoWriter.WriteInt32(-802, dest); break;
            case PACKETRESULT_SESSION_REMOVEHANDLE: ProtoWriter.WriteInt32(-803, dest); break;
            case PACKETRESULT_SESSION_ERROR: ProtoWriter.WriteInt32(-804, dest); break;
            case PACKETRESULT_USER_NOT_FIND: ProtoWriter.WriteInt32(-900, dest); break;
            case PACKETRESULT_USER_ALREADY_EXIST: ProtoWriter.WriteInt32(-901, dest); break;
            case PACKETRESULT_USER_NOT_LOAD_ISPECIAL: ProtoWriter.WriteInt32(-902, dest); break;
            case PACKETRESULT_USER_KICKED: ProtoWriter.WriteInt32(-903, dest); break;
            case PACKETRESULT_LOBBY_NOT_FIND: ProtoWriter.WriteInt32(-1000, dest); break;
            case PACKETRESULT_LOBBY_INVITE_ME: ProtoWriter.WriteInt32(-1010, dest); break;
            case PACKETRESULT_LOBBY_INVITE_NOT_FIND: ProtoWriter.WriteInt32(-1011, dest); break;
            case PACKETRESULT_SHOP_BUY_LIMIT: ProtoWriter.WriteInt32(-1110, dest); break;
            case PACKETRESULT_SHOP_BUY_LIMIT_GUILD: ProtoWriter.WriteInt32(-1111, dest); break;
            case PACKETRESULT_SHOP_BUY_MONEY: ProtoWriter.WriteInt32(-1112, dest); break;
            case PACKETRESULT_SHOP_COST_ZERO: ProtoWriter.WriteInt32(-1113, dest); break;
            case PACKETRESULT_SHOP_SOLD_ALL: ProtoWriter.WriteInt32(-1120, dest); break;
            case PACKETRESULT_SHOP_NOT_SOLD: ProtoWriter.WriteInt32(-1130, dest); break;
            case PACKETRESULT_DUNGEON_STAGE_NOT_FIND: ProtoWriter.WriteInt32(-1140, dest); break;
            case PACKETRESULT_DUNGEON_STAGE_OVER: ProtoWriter.WriteInt32(-1141, dest); break;
            case PACKETRESULT_DUNGEON_ENTER_COMMUNITY: ProtoWriter.WriteInt32(-1150, dest); break;
            case PACKETRESULT_CHARACTER_NEXT_REWARD_NOT_EXIST: ProtoWriter.WriteInt32(-1160, dest); break;
            case PACKETRESULT_CHARACTER_REWARD_ALREADY_PICKUP: ProtoWriter.WriteInt32(-1161, dest); break;
            case PACKETRESULT_CHARATCER_CANT_AGAIN_REWARD: ProtoWriter.WriteInt32(-1162, dest); break;
            case PACKETRESULT_QUEST_DAILY_NOT_FIND: ProtoWriter.WriteInt32(-1170, dest); break;
            case PACKETRESULT_QUEST_ACHIEVE_NOT_FIND: ProtoWriter.WriteInt32(-1171, dest); break;
            case PACKETRESULT_QUEST_ACHIEVE_NOT_ENOUGH: ProtoWriter.WriteInt32(-1172, dest); break;
            case PACKETRESULT_QUEST_ACHIEVE_ALREADY_RECIEVE: ProtoWriter.WriteInt32(-1173, dest); break;
            case PACKETRESULT_QUEST_DAILY_ALREADY_COMPLETE: ProtoWriter.WriteInt32(-1174, dest); break;
            case PACKETRESULT_QUEST_DAILY_NOT_COMPLETE: ProtoWriter.WriteInt32(-1175, dest); break;
            case PACKETRESULT_QUEST_DAILY_POINT_NOT_ENOUGH: ProtoWriter.WriteInt32(-1176, dest); break;
            case PACKETRESULT_ACTION_ABNORMAL_QUEST: ProtoWriter.WriteInt32(-1180, dest); break;
            case PACKETRESULT_ACTION_ABNORMAL_QUEST_TYPE: ProtoWriter.WriteInt32(-1181, dest); break;
            case PACKETRESULT_ACTION_ABNORMAL_SHOP_CHANGE_MONEY: ProtoWriter.WriteInt32(-1190, dest); break;
            case PACKETRESULT_ACTION_ABNORMAL_SHOP_BUY_LIMIT_FAILED: ProtoWriter.WriteInt32(-1191, dest); break;
            case PACKETRESULT_WORLD_USER_MANAGER_USER_NOT_FIND: ProtoWriter.WriteInt32(-1200, dest); break;
            case PACKETRESULT_WORLD_USER_MANAGER_USER_EXIST: ProtoWriter.WriteInt32(-1201, dest); break;
            case PACKETRESULT_USER_MATCHING_PLAYER_DATA_NOT_FIND: ProtoWriter.WriteInt32(-1300, dest); break;
            case PACKETRESULT_USER_MATCHING_MERCENARY_DATA_NOT_FIND: ProtoWriter.WriteInt32(-1301, dest); break;
            case PACKETRESULT_USER_MATCHING_INVALID_TEAM_CHARACTER: ProtoWriter.WriteInt32(-1302, dest); break;
            case PACKETRESULT_USER_MATCHING_INVALID_TEAM_CHARACTER_STATE: ProtoWriter.WriteInt32(-1303, dest); break;
            case PACKETRESULT_PRODUCT_STAGE_NOT_FIND: ProtoWriter.WriteInt32(-1400, dest); break;
            case PACKETRESULT_PRODUCT_STAGE_CANT_ENTER: ProtoWriter.WriteInt32(-1401, dest); break;
            case PACKETRESULT_PRODUCT_STAGE_FAILED: ProtoWriter.WriteInt32(-1402, dest); break;
            case PACKETRESULT_DUNGEON_ALREADY_CLEAR: ProtoWriter.WriteInt32(-1500, dest); break;
            case PACKETRESULT_CONTENTS_TYPE_NOT_FIND: ProtoWriter.WriteInt32(-1600, dest); break;
            case PACKETRESULT_SUPER_STAGE_NOT_FIND: ProtoWriter.WriteInt32(-1700, dest); break;
            case PACKETRESULT_SUPER_STAGE_NOT_CLEAR: ProtoWriter.WriteInt32(-1701, dest); break;
            case PACKETRESULT_SUPER_STAGE_CANT_ENTER: ProtoWriter.WriteInt32(-1702, dest); break;
            case PACKETRESULT_COMPENSATION_NOT_FIND: ProtoWriter.WriteInt32(-1800, dest); break;
            case PACKETRESULT_CODE_REDEEM_NOT_ALLOWED: ProtoWriter.WriteInt32(-1900, dest); break;
            case PACKETRESULT_CODE_REDEEM_PLATFORM_CONDITION: ProtoWriter.WriteInt32(-1901, dest); break;
            case PACKETRESULT_CODE_REDEEM_USER_CHARACTER_LEVEL_CONDITION: ProtoWriter.WriteInt32(-1902, dest); break;
            case PACKETRESULT_DUNGEON_STAGE_TYPE_INVALID: ProtoWriter.WriteInt32(-2000, dest); break;
            case PACKETRESULT_DUNGEON_STAGE_RANK_GRADE_ERROR: ProtoWriter.WriteInt32(-2001, dest); break;
            case PACKETRESULT_BATTLEFIELD_ERROR: ProtoWriter.WriteInt32(-2100, dest); break;
            case PACKETRESULT_RACE_USER_ERROR: ProtoWriter.WriteInt32(-2200, dest); break;
            case PACKETRESULT_TEAM_CHARACTER_LEVEL_NOT_ENOUGH: ProtoWriter.WriteInt32(-2300, dest); break;
            case PACKETRESULT_SHOP_BUY_LIMIT_USER: ProtoWriter.WriteInt32(-2400, dest); break;
            case PACKETRESULT_DAILY_DUNGEON_NOT_OPEN: ProtoWriter.WriteInt32(-2500, dest); break;
            case PACKETRESULT_DAILY_DUNGEON_NO_COST: ProtoWriter.WriteInt32(-2501, dest); break;
            case PACKETRESULT_DAILY_DUNGEON_STAGE_ERROR: ProtoWriter.WriteInt32(-2502, dest); break;
            case PACKETRESULT_DAILY_DUNGEON_ALREADY_CLEAR: ProtoWriter.WriteInt32(-2503, dest); break;
            case PACKETRESULT_DAILY_DUNGEON_CLEAR_TIMEOUT: ProtoWriter.WriteInt32(-2504, dest); break;
            case PACKETRESULT_SUPER_STAGE_ALREADY_CLEAR: ProtoWriter.WriteInt32(-2505, dest); break;
            case PACKETRESULT_NOT_FIND_DUNGEON_CONTENTS: ProtoWriter.WriteInt32(-2506, dest); break;
            case PACKETRESULT_ACTION_HACK_SUSPECT_MOB_SPAWN: ProtoWriter.WriteInt32(-2600, dest); break;
            case PACKETRESULT_NOT_FIND_QUEST: ProtoWriter.WriteInt32(-2700, dest); break;
            case PACKETRESULT_QUEST_NOT_ENOUGH: ProtoWriter.WriteInt32(-2701, dest); break;
            case PACKETRESULT_ACTION_ABNORMAL_DUNGEON_STAGE_INFO: ProtoWriter.WriteInt32(-2072, dest); break;
            case PACKETRESULT_ACTION_ABNORMAL_DUNGEON_STAGE_TIME: ProtoWriter.WriteInt32(-2073, dest); break;
            case PACKETRESULT_ACTION_ABNORMAL_DUNGEON_TIME_REWARD: ProtoWriter.WriteInt32(-2074, dest); break;
            case PACKETRESULT_INVALID_CHARACTER_ID: ProtoWriter.WriteInt32(-2800, dest); break;
            case PACKETRESULT_LAW_S1_NOT_ENOUGH_BONUS_COST: ProtoWriter.WriteInt32(-2900, dest); break;
            case PACKETRESULT_LAW_S1_NOT_ENOUGH_ENHANCE_COST: ProtoWriter.WriteInt32(-2901, dest); break;
            case PACKETRESULT_LAW_S1_FAIL: ProtoWriter.WriteInt32(-2902, dest); break;
            case PACKETRESULT_LAW_S1_MAX_LEVEL: ProtoWriter.WriteInt32(-2903, dest); break;
            case PACKETRESULT_LAW_S2_NOT_ENOUGH_BONUS_COST: ProtoWriter.WriteInt32(-2904, dest); break;
            case PACKETRESULT_LAW_S2_NOT_ENOUGH_ENHANCE_COST: ProtoWriter.WriteInt32(-2905, dest); break;
            case PACKETRESULT_LAW_S2_FAIL: ProtoWriter.WriteInt32(-2906, dest); break;
            case PACKETRESULT_LAW_S2_MAX_LEVEL: ProtoWriter.WriteInt32(-2907, dest); break;
            case PACKETRESULT_LAW_S3_NOT_ENOUGH_BONUS_COST: ProtoWriter.WriteInt32(-2908, dest); break;
            case PACKETRESULT_LAW_S3_NOT_ENOUGH_ENHANCE_COST: ProtoWriter.WriteInt32(-2909, dest); break;
            case PACKETRESULT_LAW_S3_FAIL: ProtoWriter.WriteInt32(-2910, dest); break;
            case PACKETRESULT_LAW_S3_MAX_LEVEL: ProtoWriter.WriteInt32(-2911, dest); break;
            case PACKETRESULT_LAW_S4_NOT_ENOUGH_BONUS_COST: ProtoWriter.WriteInt32(-2912, dest); break;
            case PACKETRESULT_LAW_S4_NOT_ENOUGH_ENHANCE_COST: ProtoWriter.WriteInt32(-2913, dest); break;
            case PACKETRESULT_LAW_S4_FAIL: ProtoWriter.WriteInt32(-2914, dest); break;
            case PACKETRESULT_LAW_S4_MAX_LEVEL: ProtoWriter.WriteInt32(-2915, dest); break;
            case PACKETRESULT_DB_TABLE_INSERT_ERROR: ProtoWriter.WriteInt32(-3000, dest); break;
            case PACKETRESULT_DB_TABLE_DELETE_ERROR: ProtoWriter.WriteInt32(-3001, dest); break;
            case PACKETRESULT_DB_TABLE_UPDATE_ERROR: ProtoWriter.WriteInt32(-3002, dest); break;
            case PACKETRESULT_DB_TABLE_SELECT_ERROR: ProtoWriter.WriteInt32(-3003, dest); break;
            case PACKETRESULT_POST_CUSTOM_SYSTEM_SYMBOL: ProtoWriter.WriteInt32(-3004, dest); break;
            case PACKETRESULT_POST_EXCEED_MAX_SEND_COUNT: ProtoWriter.WriteInt32(-3005, dest); break;
            case PACKETRESULT_POST_EXCEED_MAX_RECEIVE_COUNT: ProtoWriter.WriteInt32(-3006, dest); break;
            case PACKETRESULT_POST_NOT_EXIST: ProtoWriter.WriteInt32(-3007, dest); break;
            case PACKETRESULT_POST_ALREADY_RECEIVE: ProtoWriter.WriteInt32(-3008, dest); break;
            case PACKETRESULT_POST_ALREADY_DELETE: ProtoWriter.WriteInt32(-3009, dest); break;
            case PACKETRESULT_CHARACTER_ALREADY_USE_SESSION_CHARACTER: ProtoWriter.WriteInt32(-3100, dest); break;
            case PACKETRESULT_EXCHANGED_CHARACTER: ProtoWriter.WriteInt32(-3101, dest); break;
            case PACKETRESULT_WRONG_LOGIN: ProtoWriter.WriteInt32(-3102, dest); break;
            case PACKETRESULT_FRIEND_CANT_SEND_MYSELF: ProtoWriter.WriteInt32(-3200, dest); break;
            // Any value without a case above never reaches the stream. ThrowEnumException aborts
            // the write, and the bytes already written for the field header stay in dest, so a
            // failed call leaves a partial message behind. When a member is added to PACKETRESULT,
            // it needs a case here before it can be sent.
            default:
                ProtoWriter.ThrowEnumException(dest, (PACKETRESULT)obj.result); break;
        }

        // A null wallet writes nothing for field 2, so the reader sees the field as absent rather
        // than as an empty message.
        if(obj.wallet != null)
        {
            // A wallet is a nested message, so it is sent length-delimited (WireType.String) under
            // field 2.
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            // StartSubItem reserves room for the length prefix. The nested Write fills in the
            // body, and EndSubItem then patches the length. These three calls must stay paired and
            // in this order, or every later field is misframed.
            SubItemToken token = ProtoWriter.StartSubItem(obj.wallet, dest);
            // This resolves to the Write overload for the wallet's own type. It is a separate
            // method in this partial class, not a recursive call to this one.
            Write(obj.wallet, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        // Both a null list and an empty list write no field 3 at all, so a reader cannot tell them
        // apart.
        if(obj.clear_reward != null)
        {
            List<global::dystopia.protocol.reward.Reward> items = obj.clear_reward;
            // Entries are written in list order. A repeated message field keeps its order on the
            // wire, so the reader gets the rewards in the same sequence.
            foreach(var item in items)
            {
                // Each reward gets its own field-3 header. Messages cannot be packed, so a list of
                // three rewards produces three separate field-3 entries. A null entry in the list
                // is handed to StartSubItem as it stands.
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                // Same framing as the wallet: the length prefix is reserved, the body is written,
                // and the length is patched when the reward is closed.
                SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        // Extension data goes last, after all known fields. Fields this type does not declare, but
        // which were kept from an earlier read, are passed through unchanged instead of being
        // dropped.
        ProtoWriter.AppendExtensionData(obj, dest);
    }
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
