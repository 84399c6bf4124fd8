using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;


public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Reads one RReinforceSynapse message from the stream, reusing the passed instance when it is
    /// not null so repeated fields merge into it. An empty message still yields a new, registered
    /// instance.
    /// </summary>
    private static dystopia.protocol.synapseinventory.RReinforceSynapse Read(dystopia.protocol.synapseinventory.RReinforceSynapse value, ProtoBuf.ProtoReader source)
    {
        // Holds the decoded result code until it is stored on the message. It starts at the enum's
        // default, so a message without field 1 leaves whatever result the instance already had
        // untouched, because the assignment happens only inside case 1.
        dystopia.protocol.packetresult.PACKETRESULT nrResult = default;
        int num;
        // ReadFieldHeader returns zero at the end of the current message or sub-item, which ends
        // the loop. Fields may arrive in any order and may repeat.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case 1:
                    {
                        // The instance is created lazily on the first field and passed to
                        // NoteObject straight away, so reference tracking sees the same object
                        // that later fields fill in.
                        if(value == null)
                        {
                        value = new dystopia.protocol.synapseinventory.RReinforceSynapse();
                        ProtoReader.NoteObject(value, source);
                        }
                        // The result travels as a plain varint int32 and is mapped explicitly to
                        // enum members rather than cast, so only values listed below are accepted.
                        int x = source.ReadInt32();
                        // Each wire value maps to exactly one PACKETRESULT member. Zero is success
                        // and failures are negative, grouped by hundreds per feature area, for
                        // example -400 to -402 for wallet errors and -2900 to -2915 for action
                        // points.
                        switch (x)
                        {
                            case 0:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_SUCCESS;
            break;
                            case -1:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_UNKNOWN;
            break;
                            case -2:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_ERROR;
            break;
                            case -3:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_INVALID_REQUEST;
            break;
                            case -10:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_NICK_TOO_LONG;
            break;
                            case -11:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_NICK_TOO_SHORT;
            break;
                            case -12:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_NICK_HAS_INFO;
            break;
                            case -13:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_NICK_HAS_NOT_ALLOWED_CHARACTERS;
            break;
                            case -14:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_NICK_CONTAINS_BAD_WORD;
            break;
                            case -15:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_NICK_ALREADY_USED;
            break;
                            case -16:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_CODENAME_TOO_LONG;
            break;
                            case -17:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_CODENAME_TOO_SHORT;
            break;
                            case -18:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_CODENAME_ALREADY_USED;
            break;
                            case -19:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_CODENAME_CONTAINS_BAD_WORD;
            break;
                            case -20:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_WRONG_PASSWORD;
            break;
                            case -21:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_CREDENTIAL_NOT_EXIST_;
            break;
                            case -22:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_NUMBER_NOT_FOUND;
            break;
                            case -23:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_NOT_YET_CERTIFIED_NUMBER;
            break;
                            case -24:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_NOT_FOUND_CERTIFY_NUMBER_REQUEST;
            break;
                            case -25:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_CERTIFY_NUMBER_WRONG;
            break;
                            case -26:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_CERTIFY_NUMBER_EXPIRATION;
            break;
                            case -27:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_INVALID_GENDER;
            break;
                            case -28:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_INVALID_NATION;
            break;
                            case -29:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_ALREADY_CONNECTED;
            break;
                            case -30:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_DISCORD_ID_ALREADY_USED;
            break;
                            case -31:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_INVALID_REFERRAL_CODE;
            break;
                            case -32:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_INVALID_REFERRAL_CODE_SELF_REQ;
            break;
                            case -33:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_ALREADY_REQUEST_REFERRAL_CODE_REWARD;
            break;
                            case -34:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_INVALID_PERMISSION;
            break;
                            case -35:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_INVALID_STATE;
            break;
                            case -36:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_INVALID_PARAMETER;
            break;
                            case -37:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_INVALID_IP;
            break;
                            case -38:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_RANDOM_BOX_NOT_FOUND;
            break;
                            case -100:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_ACCUMULATE_POINT_NOT_FOUND_DAILY;
            break;
                            case -101:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_ACCUMULATE_POINT_ALREADY_REQ_OR_REWARD;
            break;
                            case -200:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_LOGIN_INVALID_STAGE;
            break;
                            case -201:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_LOGIN_INVALID_ACCESS_TOKEN_TYPE;
            break;
                            case -300:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_MYROOM_CHARACTER_NOT_FOUND;
            break;
                            case -301:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_MYROOM_CHARACTER_VIEW_ID_DUPLICATION;
            break;
                            case -302:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_MYROOM_CHARACTER_INVENTORY_NOT_USABLE;
            break;
                            case -303:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_MYROOM_CHARACTER_INVENTORY_NOT_PREMIUM;
            break;
                            case -304:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_MYROOM_CHARACTER_INVENTORY_ALREADY_EXIST;
            break;
                            case -305:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_SYNAPSE_INVENTORY_NOT_FOUND;
            break;
                            case -400:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_WALLET_NOT_FOUND;
            break;
                            case -401:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_WALLET_INVALID_CURRENCY;
            break;
                            case -402:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_WALLET_INSUFFICIENT_BALANCE;
            break;
                            // This entry is positive 500, unlike its neighbours -501 to -507. A
                            // wire value of -500 therefore falls through to the default branch and
                            // throws, while +500 decodes to this member.
                            case 500:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_SHOP_ALREADY_EXIST_WHITE_LIST;
            break;
                            case -501:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_SHOP_FAILED_ADD_WHITE_LIST_DB;
            break;
                            case -502:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_SHOP_ALREADY_REQ_OR_REWARD_WHITE_LIST;
            break;
                            case -503:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_SEND_MAIL_SYSTEM_REWARD;
            break;
                            case -504:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_REWARD_RECEIVED_OR_RECEIVING;
            break;
                            case -505:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_PURCHASE_ITEM_POINT_STATE_ITEM;
            break;
                            case -506:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_WALLET_EXCEPTION;
            break;
                            case -507:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_SHOP_EXPIRED_PRODUCT_ITEM;
            break;
                            case -600:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_CASH_POINT_NOT_FOUND;
            break;
                            case -700:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_TITLE_PERMISSION;
            break;
                            case -800:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_INVALID_JSON_FORMAT;
            break;
                            case -801:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_INVALID_JSON_KEY_NODE_NAME_ERROR;
            break;
                            case -802:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_INVALID_JSON_KEY;
            break;
                            case -803:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_INVALID_DEVICE_INFO;
            break;
                            case -804:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_ARENA_RECORD_RESULT;
            break;
                            case -900:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_QUEST_QUEST_ID;
            break;
                            case -901:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_QUEST_FAIL_REWARD;
            break;
                            case -902:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_QUEST_PROGRESS_COMPLETE;
            break;
                            case -903:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_QUEST_PREVIOUS_CONDITION;
            break;
                            case -1000:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_REINFORCE_SYNAPSE_ACTIVATED;
            break;
                            case -1010:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_SYNAPSE_NO_LINKED_TFX;
            break;
                            case -1011:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_SYNAPSE_TIER_INVALID_SYNAPSE_TIER;
            break;
                            case -1110:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_FORGE_BIOTROPE_ACTION_INVALID_TYPE;
            break;
                            case -1111:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_SYNAPSE_BIOTROPE_TYPE_INSUFFICIENT;
            break;
                            case -1112:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_SYNAPSE_INVALID_BIOTROPE_SOURCE_TYPE;
            break;
                            case -1113:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_SYNAPSE_NOT_ENOUGH_ENERGY;
            break;
                            case -1120:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_FORGE_INVALID_TIER;
            break;
                            case -1130:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_CORE_NOT_ACTIVATE;
            break;
                            case -1140:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_FORGE_MODEL_SKIN_DUPLICATE_RANK_0;
            break;
                            case -1141:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_FORGE_MODEL_SKIN_ALREADY_BASIC;
            break;
                            case -1150:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_FORGE_EFFECT_SYNAPSE_NOT_ACTIVATE;
            break;
                            case -1160:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_RIBBON_SYNAPSE_NONE_EQUIPPED;
            break;
                            case -1161:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_RIBBON_ALREADY_HAVE;
            break;
                            case -1162:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_RIBBON_INVALID_ITEM;
            break;
                            case -1170:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_TFX_EQUIPPED_ALREADY;
            break;
                            case -1171:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_BIOTROPE_ENERGY_MAXIMUM;
            break;
                            case -1172:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_FORGE_TFX_STATUS_INVALID_SKILL_USER_SLOT;
            break;
                            case -1173:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_FORGE_TFX_STATUS_NOT_ENOUGH_ENERGY;
            break;
                            case -1174:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_FORGE_TFX_STATUS_ALREADY_MAX_LEVEL;
            break;
                            case -1175:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_FORGE_TFX_STATUS_NOT_ENOUGH_GOLD;
            break;
                            case -1176:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_FORGE_TFX_STATUS_SKILL_USER_SLOT_NONE_IN_SLOT_0;
            break;
                            case -1180:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_APPEARANCE_EMPTY_APPEARANCE;
            break;
                            case -1181:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_APPEARANCE_INVALID_COLOR;
            break;
                            case -1190:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_FORGE_BOARD_GAME_INVALID_TIER_FOR_ACTIVATION;
            break;
                            case -1191:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_FORGE_BOARD_GAME_CONSUMABLE_GIMMICK_APPLY_RULE_VIOLATION;
            break;
                            case -1200:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_REINFORCE_TRACE_DATA_TREE_CYCLE_DETECTED;
            break;
                            case -1201:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_REINFORCE_TRACE_DATA_TREE_PARENT_NOT_FOUND;
            break;
                            case -1300:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_EXPLORER_EXPLORE_NOT_EXIST_EXPLORER;
            break;
                            case -1301:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_EXPLORER_EXPLORE_NOT_EXIST_LOCATION;
            break;
                            case -1302:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_EXPLORER_EXPLORE_COMPLETED_LOCATION;
            break;
                            case -1303:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_EXPLORER_SYNAPSE_NOT_ENOUGH_BIOTROPE;
            break;
                            case -1400:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_IPS_RANDOM_BOX_NOT_FOUND_BOX_INFO;
            break;
                            case -1401:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_IPS_RANDOM_OPEN;
            break;
                            case -1402:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_IPS_RANDOM_OPEN_IN_TODAY;
            break;
                            case -1500:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_RELAY_EXPIRE_PROGRESS_TIME;
            break;
                            case -1600:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_WHISPER_UID_IT_SELF;
            break;
                            case -1700:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_MOVING_INIT_ALREADY_EXIST_AID;
            break;
                            case -1701:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_MOVING_INIT_NOT_FOUND_CHARACTER_INVENTORY_AID;
            break;
                            case -1702:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_MOVING_INIT_PROGRESS_ALREADY_EXIST_WORK;
            break;
                            case -1800:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_PATCH_ALREADY_GIVE_REWARD;
            break;
                            case -1900:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_RANK_RANK_NO_DATA;
            break;
                            case -1901:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_RANK_RANK_TYPE_NOT_EXIST_HISTORY;
            break;
                            case -1902:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_RANK_LAST_SEASON_HISTORY_NOT_EXIST;
            break;
                            case -2000:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_SYNAPSE_SET_ACTIVATE_INVALID_KEY;
            break;
                            case -2001:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_SYNAPSE_SET_ACTIVATE_INVALID_POSITION;
            break;
                            case -2100:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_GUILD_MARK_INVALID_MARK_ID;
            break;
                            case -2200:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_PLAYER_STATUS_INVALID_STATUS_STATE;
            break;
                            case -2300:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_TFX_STATUS_OVER_PROMOTION_CONDITION;
            break;
                            case -2400:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_GMAIL_INVALID_ID;
            break;
                            case -2500:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_FORGE_TWILIGHT_NOT_OWN;
            break;
                            case -2501:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_FORGE_TWILIGHT_WRONG_INDEX;
            break;
                            case -2502:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_TWILIGHT_NOT_OPENS;
            break;
                            case -2503:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_TWILIGHT_WRONG_COMMAND;
            break;
                            case -2504:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_TWILIGHT_NOT_SPEAKING_STAGE;
            break;
                            case -2505:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_TWILIGHT_NOT_ACTIVE;
            break;
                            case -2506:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_TWILIGHT_WILL_EXPIRE;
            break;
                            case -2600:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_INVENTORY_SIZE_NOT_ENOUGH;
            break;
                            case -2700:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_TFX_ALREADY_MAX_LEVEL;
            break;
                            case -2701:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_TFX_ALREADY_PROMOTION;
            break;
                            // The values -2072 to -2074 sit here between the -2700 and -2800
                            // groups. Matching depends only on the number, so their position in
                            // the switch has no effect.
                            case -2072:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_KICKOUT_SAME_IP;
            break;
                            case -2073:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_KICKOUT_NAME_NOT_FOUND;
            break;
                            case -2074:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_TWILIGHT_NOT_ALL_BROKEN;
            break;
                            case -2800:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_LOCAL_CLIENT_VERSION_MISSING;
            break;
                            case -2900:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_ACTION_POINT_NOT_ENOUGH;
            break;
                            case -2901:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_ACTION_POINT_INVALID_STATE;
            break;
                            case -2902:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_ACTION_POINT_EXPIRED;
            break;
                            case -2903:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_ACTION_POINT_EXPIRED_PRODUCT;
            break;
                            case -2904:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_ACTION_POINT_ALREADY_ACTIVATED;
            break;
                            case -2905:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_ACTION_POINT_ALREADY_EXTENDED;
            break;
                            case -2906:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_ACTION_POINT_UNAVAILABLE_PRODUCT;
            break;
                            case -2907:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_ACTION_POINT_METADATA_PARSE_FAIL;
            break;
                            case -2908:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_ACTION_POINT_METADATA_FIELD_MISSING;
            break;
                            case -2909:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_ACTION_POINT_METADATA_INVALID_VALUE;
            break;
                            case -2910:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_ACTION_POINT_METADATA_INVALID_PAYLOAD;
            break;
                            case -2911:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_ACTION_POINT_METADATA_MISSING_PAYLOAD;
            break;
                            case -2912:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_ACTION_POINT_REINFORCE_LOCK;
            break;
                            case -2913:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_ACTION_POINT_GIFT_CARD_NOT_OWNED;
            break;
                            case -2914:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_REQUEST_BATTLE_PASS_INFO_DUPLICATED;
            break;
                            case -2915:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_REQUEST_BATTLE_PASS_REWARD_DUPLICATED;
            break;
                            case -3000:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_TEAMMATCH_NO_SPECIAL_AREA;
            break;
                            case -3001:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_TEAMMATCH_IN_SPECIAL_AREA;
            break;
                            case -3002:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_TEAMMATCH_NOT_FILLED_EVENT_JOIN_MEMBER;
            break;
                            case -3003:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_TEAMMATCH_INVALID_TEAM_MARK;
            break;
                            case -3004:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_TEAMMATCH_FAKE_TEAM;
            break;
                            case -3005:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_TEAMMATCH_BROKEN_TEAM_DATA;
            break;
                            case -3006:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_TEAMMATCH_ALREADY_ENTERED_TEAM;
            break;
                            case -3007:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_TEAMMATCH_INVALID_AREA;
            break;
                            case -3008:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_TEAMMATCH_ONLY_TEAM_LEADER;
            break;
                            case -3009:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_TEAMMATCH_CANNOT_AUTO_DETECT_TEAM;
            break;
                            case -3100:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_GAME_STATE_UNSTABLE;
            break;
                            case -3101:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_GAME_STATE_NOT_ALLOWED_REQUEST;
            break;
                            case -3102:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_GAME_PLAYER_REPORT_ONLY_AVAILABLE_IN_BR;
            break;
                            case -3200:
                            nrResult = dystopia.protocol.packetresult.PACKETRESULT.PR_TURING_TEST_INVALID_TOKEN_GSM_RESULT;
            break;
                            // Any value not listed raises an enum exception through the reader, so
                            // a server that sends a newer code fails the whole read instead of
                            // producing an unnamed enum value.
                            default:
                            source.ThrowEnumException(typeof(dystopia.protocol.packetresult.PACKETRESULT), x);
            break;
                        }
                    }
                    // Assigned after the switch, so the last occurrence of field 1 wins when the
                    // field repeats.
                    value.result = nrResult;
                    break;
                case 2:
                    {
                        if(value == null)
                        {
                        value = new dystopia.protocol.synapseinventory.RReinforceSynapse();
                        ProtoReader.NoteObject(value, source);
                        }
                        // The existing inventory is handed to the nested Read so that a repeated
                        // field 2 merges into the same object instead of replacing it.
                        dystopia.protocol.synapseinventory.SynapseInventory old = value.synapse_inventory;
                            // StartSubItem bounds the nested read to the length-prefixed payload;
                            // EndSubItem must follow in that order to restore the outer position,
                            // or later fields would be read from the wrong offset.
                            SubItemToken subItemToken = ProtoReader.StartSubItem(source);
                            var nrValue = Read(old, source);
                            ProtoReader.EndSubItem(subItemToken, source);
                            dystopia.protocol.synapseinventory.SynapseInventory newValue = nrValue;
                            // The existing inventory is replaced only when the nested read returns
                            // an object, so a null result keeps the previous value.
                            if(newValue != null)
                            {
                            value.synapse_inventory = newValue;
                            }
                    }
                    break;
                case 3:
                    {
                        if(value == null)
                        {
                        value = new dystopia.protocol.synapseinventory.RReinforceSynapse();
                        ProtoReader.NoteObject(value, source);
                        }
                        // The wallet follows the same merge pattern as the inventory: the existing
                        // object is passed in and filled in place.
                        dystopia.protocol.constant.Wallet old = value.wallet;
                            SubItemToken subItemToken = ProtoReader.StartSubItem(source);
                            var nrValue = Read(old, source);
                            ProtoReader.EndSubItem(subItemToken, source);
                            dystopia.protocol.constant.Wallet newValue = nrValue;
                            if(newValue != null)
                            {
                            value.wallet = newValue;
                            }
                    }
                    break;
                case 4:
                    {
                        if(value == null)
                        {
                        value = new dystopia.protocol.synapseinventory.RReinforceSynapse();
                        ProtoReader.NoteObject(value, source);
                        }
                        // Quests accumulate: items are appended to the existing list rather than
                        // replacing it, so the list keeps entries already present on a reused
                        // instance.
                        List<dystopia.protocol.quest.Quest> list = value.quests;
                        if(list == null)
                        {
                        // A fresh list is created when none exists. It is only reached through the
                        // local variable here, so it becomes visible on the message only if the
                        // quests property already held a list.
                        list = new List<dystopia.protocol.quest.Quest>();
                        }
                        // The current field number is saved so TryReadFieldHeader can keep
                        // consuming consecutive entries of the same repeated field in one pass.
                        int field = source.FieldNumber;
                        do
                         {
                            List<dystopia.protocol.quest.Quest> obj = list;
                                SubItemToken subItemToken = ProtoReader.StartSubItem(source);
                                // Each quest is read into a new instance by passing null, so list
                                // entries never share state with one another.
                                var nrValue = Read((dystopia.protocol.quest.Quest)null, source);
                                ProtoReader.EndSubItem(subItemToken, source);
                                dystopia.protocol.quest.Quest item = nrValue;
                                // The read result is added even when it is null, so the list can
                                // hold null entries.
                                obj.Add(item);
                        }
                         while (source.TryReadFieldHeader(field));
                    }
                    break;
                default:
                {
                    if(value == null)
                    {
                    value = new dystopia.protocol.synapseinventory.RReinforceSynapse();
                    ProtoReader.NoteObject(value, source);
                    }
                    // Unknown field numbers are kept as extension data on the message instead of
                    // being discarded, so they survive a later write of the same object.
                    source.AppendExtensionData(value); }
                    break;


            }
        }
        // Reached when the message had no fields at all; an empty payload still returns a
        // non-null, registered instance.
        if(value == null)

        {
        value = new dystopia.protocol.synapseinventory.RReinforceSynapse();
        ProtoReader.NoteObject(value, source);
        }
        return value;
    }
/// <summary>
/// Writes a SynapseInventory as field 1 for each synapse and field 2 for each bought slot, then any
/// stored extension data. The value must not be null, since its type is read first.
/// </summary>
private static void Write(dystopia.protocol.synapseinventory.SynapseInventory value, ProtoWriter dest)
{
    // Only the exact type is written; a derived subtype throws instead of being serialized with
    // this base-type layout.
    if((object)value.GetType() != (object)typeof(dystopia.protocol.synapseinventory.SynapseInventory)) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.synapseinventory.SynapseInventory), value.GetType()); }

        {
        List<dystopia.protocol.synapse.Synapse> list = value.synapses;
        // A null list writes nothing, the same as an empty one, so a reader cannot tell the two
        // apart.
        if(list != null)
        {
            {
            var list2 = list;
            foreach (dystopia.protocol.synapse.Synapse x in list2) {
                    // Each element gets its own header with the length-delimited wire type,
                    // matching how the repeated message field is read back one element at a time.
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    // StartSubItem reserves the length prefix and EndSubItem fills it in after the
                    // nested write, so the two calls must stay paired around the nested Write.
                    SubItemToken subItemToken = ProtoWriter.StartSubItem(x, dest);
                        Write(x, dest);
                        ProtoWriter.EndSubItem(subItemToken, dest);
                    }
            }
            }
        List<dystopia.protocol.synapse.BuySynapseSlot> list3 = value.buy_slots;
        if(list3 != null)
        {
            {
            var list4 = list3;
            foreach (dystopia.protocol.synapse.BuySynapseSlot x in list4) {
                    // Bought slots use field number 2 and are written after all synapses, so on
                    // the wire every field 1 entry comes before any field 2 entry.
                    ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                    SubItemToken subItemToken = ProtoWriter.StartSubItem(x, dest);
                        Write(x, dest);
                        ProtoWriter.EndSubItem(subItemToken, dest);
                    }
            }
            }
        // Extension data captured while reading is written last, after the known fields, which
        // keeps unknown fields in the output.
        ProtoWriter.AppendExtensionData(value, dest); }
    }
}
