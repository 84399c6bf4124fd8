public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel
{

    /// <summary>
    /// Decodes one REnterNonstopStage reply from the current position of the reader. Field 1 is the
    /// result code, field 2 the preset, field 3 the wallet and field 4 the repeated quests. Any
    /// other field number is kept as extension data. An instance passed in is filled in place;
    /// otherwise one is created the first time a field needs it. The method never returns null,
    /// even for an empty message.
    /// </summary>
    private static global::dystopia.protocol.stage.REnterNonstopStage Read(global::dystopia.protocol.stage.REnterNonstopStage instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        // This holds the decoded code until the switch below finishes. It is written to the
        // instance only after a listed value matches. If field 1 occurs more than once in a
        // message, the last occurrence wins. If field 1 never occurs, this default value is never
        // assigned, and instance.result keeps whatever it already held.
        global::dystopia.protocol.packetresult.PACKETRESULT _result = default(global::dystopia.protocol.packetresult.PACKETRESULT);
        // ReadFieldHeader returns 0 at the end of the message or of the current sub-item bounds,
        // which ends the loop. Fields may arrive in any order and may repeat.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    // The object is created only when the first field arrives. NoteObject
                    // registers it with the reader before any nested reads happen, which
                    // protobuf-net's reference tracking relies on. The same guard is repeated in
                    // every case because any field can be the first one on the wire.
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new global::dystopia.protocol.stage.REnterNonstopStage(), source);
                    }
                    {
                        // The result travels as a plain int32 varint and is mapped to the enum one
                        // value at a time, so the enum's numeric values do not need to match the
                        // wire values. For example, a wire value of -13 becomes INSUFFICIENT_GOLD,
                        // and 0 becomes Success. Case order has no effect on matching.
                        int token = source.ReadInt32();
                        switch (token)
                        {
                            case 0:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.Success;
                                break;
                            case -1:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN;
                                break;
                            case -2:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.NETWORK_FAIL;
                                break;
                            case -3:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.BATTLE_INVALID_ROUND;
                                break;
                            case -10:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.USER_RECORD_ALREADY_DEPLOYED;
                                break;
                            case -11:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.INSUFFICIENT_AP;
                                break;
                            case -12:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.INSUFFICIENT_CP;
                                break;
                            case -13:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.INSUFFICIENT_GOLD;
                                break;
                            case -14:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.INSUFFICIENT_CRYSTAL;
                                break;
                            case -15:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.INSUFFICIENT_ENERGY_ITEM;
                                break;
                            case -16:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.INSUFFICIENT_ITEM;
                                break;
                            case -17:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.ACTIVE_DECK_BODY_NOT_EXIST;
                                break;
                            case -18:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.INVALID_ACTIVE_SKILL_COUNT;
                                break;
                            case -19:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.MISMATCH_CEHCKSUM;
                                break;
                            case -20:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.BATTLE_ROUND_ALREADY_FINISHED;
                                break;
                            case -21:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.INSUFFICIENT_CONDITION;
                                break;
                            case -22:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.WRONG_CONSENSUS_PARAMETER;
                                break;
                            case -23:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.INVALID_REQUEST_DATE;
                                break;
                            case -24:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.INSUFFICIENT_HEART;
                                break;
                            case -25:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.NO_MORE_USER_PET;
                                break;
                            case -26:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.NO_MORE_USER_SKILL;
                                break;
                            case -27:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.NO_MORE_USER_CHAR;
                                break;
                            case -28:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.NO_MORE_USER_EQUIP;
                                break;
                            case -29:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.SHOP_AD_LIMIT;
                                break;
                            case -30:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.INSUFFICIENT_MIDDLE_CRYSTAL;
                                break;
                            case -31:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.INSUFFICIENT_REALCASH_CRYSTAL;
                                break;
                            case -32:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.INSUFFICIENT_FREE_CRYSTAL;
                                break;
                            case -33:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.INSUFFICIENT_SKILL_POINT;
                                break;
                            case -34:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.USER_SKILL_ALREADY_DEPLOYED;
                                break;
                            case -35:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.PASSIVE_SKILL_MAX_LEVEL;
                                break;
                            case -36:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.PASSIVE_SKILL_CANT_UPGRADE;
                                break;
                            case -37:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.INVALID_SKILL_CELL_INDEX;
                                break;
                            case -38:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.SKILL_NOT_EQUIPED;
                                break;
                            case -100:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.INVALID_ITEM;
                                break;
                            case -101:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.INSUFFICIENT_USABLE_ITEM;
                                break;
                            case -200:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.INVALID_ENCHANT_GRADE;
                                break;
                            case -201:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.ENCHANT_FAIL;
                                break;
                            case -300:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.UNKWOWN_GACHA;
                                break;
                            case -301:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_AVAILABLE_GACHA_TIME;
                                break;
                            case -302:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.LACK_OF_GACHA_INVENTORY;
                                break;
                            case -303:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_GACHA_PRODUCT;
                                break;
                            case -304:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.INVALID_GACHA_PRODUCT_TYPE;
                                break;
                            case -305:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_HAVE_PET;
                                break;
                            case -400:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_QUEST;
                                break;
                            case -401:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_QUEST_VALUE;
                                break;
                            case -402:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.FAIL_TO_COMPLETE_QUEST;
                                break;
                            case 500:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.INVALID_ATTENDENCE_CHECK;
                                break;
                            case -501:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.PHASE_NOT_OVER;
                                break;
                            case -502:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.FREE_CONTEST_WRONG_SCORE;
                                break;
                            case -503:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.FREE_CONTEST_TIME_OVER;
                                break;
                            case -504:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.MISDEED_CONTEST_WRONG_BATTLE_KEY;
                                break;
                            case -505:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.MISDEED_CONTEST_WRONG_SCORE;
                                break;
                            case -506:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.MISDEED_CONTEST_TIME_NOT_FILL_CONDITION;
                                break;
                            case -507:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.MISDEED_CONTEST_TIME_OVER;
                                break;
                            case -600:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.TODAY_INVENTORY_IS_EMPTY;
                                break;
                            case -700:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.USER_NOT_EXIST;
                                break;
                            case -800:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.INVALID_COUPON_KEY;
                                break;
                            case -801:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.INVALID_COUPON_KEYWORD;
                                break;
                            case -802:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_APPLIED_COUPON;
                                break;
                            case -803:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.INVALID_DATE;
                                break;
                            case -804:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.COUPON_MAX_COUNT_OVER;
                                break;
                            case -900:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.COMIC_FLAG_NOT_EXIST;
                                break;
                            case -901:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.COMIC_POINT_NOT_ENOUGH;
                                break;
                            case -902:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.COMIC_POINT_LIMIT;
                                break;
                            case -903:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.COMIC_NOT_OPENED;
                                break;
                            case -1000:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.VERSION_ERROR;
                                break;
                            case -1010:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.DEVICE_INVALID;
                                break;
                            case -1011:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.DEVICE_ACCOUNT_TRANSFER_NEEDED;
                                break;
                            case -1110:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.WORLD_BOSS_SERVER_NOT_OPEN;
                                break;
                            case -1111:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.WORLD_BOSS_ALREADY_DONE_TODAY;
                                break;
                            case -1112:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.WORLD_BOSS_SCHEDULE_NOT_FOUND;
                                break;
                            case -1113:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.WORLD_BOSS_BATTLE_KEY_INVALID;
                                break;
                            case -1120:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.OUT_OF_COMMENT_CONTENTS;
                                break;
                            case -1130:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_TERMS;
                                break;
                            case -1140:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.RETENTION_PROMOTION_INVALID;
                                break;
                            case -1141:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.RETENTION_PROMOTION_LESS_LEVEL;
                                break;
                            case -1150:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.COUPON_INSTALLTYPE_NOT_MATCH;
                                break;
                            case -1160:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.POINTRECT_OUTOFRANGE;
                                break;
                            case -1161:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.POINTRECT_NOT_FOUND;
                                break;
                            case -1162:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.POINTRECT_DOUBLE_WRITE_ERROR;
                                break;
                            case -1170:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.POINTRECT_SCORE_NOT_FILL_CONDITION;
                                break;
                            case -1171:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.POINTRECT_DIFFERENT_SEASON;
                                break;
                            case -1172:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.POINTRECT_DUPLICATED;
                                break;
                            case -1173:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.POINTRECT_NICKNAME_ERROR;
                                break;
                            case -1174:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.POINTRECT_WRONG_DATE;
                                break;
                            case -1175:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.POINTRECT_ALREADY_TOP;
                                break;
                            case -1176:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.POINTRECT_TIME_OVER;
                                break;
                            case -1180:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.ACHIEVEMENT_ALREADY_REWARDED;
                                break;
                            case -1181:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.ACHIEVEMENT_ISNT_YET_ARCHIVED;
                                break;
                            case -1190:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.TICKETING_PRODUCTID_ERROR;
                                break;
                            case -1191:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.TICKETING_ZERO_PURCHASE;
                                break;
                            case -1200:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.LARGE_NUMBER_OF_REQUEST;
                                break;
                            case -1201:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.TRY_AGAIN_LATER;
                                break;
                            case -1300:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.RANDOM_USERS_NOT_FOUND;
                                break;
                            case -1301:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.INVALID_USER_PAR;
                                break;
                            case -1302:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.INVALID_INQUIRY_COUNT;
                                break;
                            case -1303:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.INVALID_INQUIRY_CONTENT_LENGTH;
                                break;
                            case -1400:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.READ_ONLY_SERVER;
                                break;
                            case -1401:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.SERVER_CHECKING;
                                break;
                            case -1402:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.SERVER_NOT_CHECKED;
                                break;
                            case -1500:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_MAX_EXP;
                                break;
                            case -1600:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.INVALID_CHAT_TYPE;
                                break;
                            case -1700:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.INVALID_KINGDOM_INDEX;
                                break;
                            case -1701:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.INVAILD_UPGRADE_KINGDOM;
                                break;
                            case -1702:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.INVALID_RECOVER_KINGDOM;
                                break;
                            case -1800:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_VALUE;
                                break;
                            case -1900:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.PRESET_NOT_INSTALLED_YET;
                                break;
                            case -1901:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.INVALID_PRESET_ID;
                                break;
                            case -1902:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.INCORRECT_BODY;
                                break;
                            case -2000:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_MAX_SLOT;
                                break;
                            case -2001:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_APPLICABLE_SAVE_DATA;
                                break;
                            case -2100:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.UNREGISTERED_CHARACTER_TO_LEADER;
                                break;
                            case -2200:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_HOLE_INSTALLED;
                                break;
                            case -2300:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.ARRANGEMENT_FAIL_DAMAGE_NUMBER_EXCEEDED;
                                break;
                            case -2400:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.CRUSADE_IS_NOT_CURRENT_PERIOD;
                                break;
                            case -2500:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.DOJO_NOT_JOIN;
                                break;
                            case -2501:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.DOJO_NOT_READY_FOR_ENTER;
                                break;
                            case -2502:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.DOJO_IS_FIGHTING;
                                break;
                            case -2503:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.DOJO_ONJO_ON_WAITING;
                                break;
                            case -2504:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.DOJO_MINIMUM_USERLIST_VOLUME;
                                break;
                            case -2505:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.DOJO_MAXIMUM_USERLIST_VOLUME;
                                break;
                            case -2506:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.DOJO_NOT_EXIST_ANY_ENEMY;
                                break;
                            case -2600:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.PLAYER_REPORT_TIME_OVER;
                                break;
                            case -2700:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.REPORT_FAIL;
                                break;
                            case -2701:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_REPORT_COMPLETED;
                                break;
                            case -2072:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.BLOCK_COUNT_EXCEED;
                                break;
                            case -2073:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.ENTER_RP_COUNT_EXCEED;
                                break;
                            case -2074:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_SEND_RP;
                                break;
                            case -2800:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_PERMIT_RACE;
                                break;
                            case -2900:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.NO_MORE_SKILL_UPGRADE;
                                break;
                            case -2901:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.NO_MORE_LV_POINT;
                                break;
                            case -2902:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.NO_MORE_SKILL_POINT;
                                break;
                            case -2903:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.UPGRADE_NOT_LEARNED_SKILL;
                                break;
                            case -2904:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.NEW_SKILL_ALREADY_LEARNED;
                                break;
                            case -2905:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.NO_MORE_SKILL_PER_A_PAGE;
                                break;
                            case -2906:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.WRONG_NEW_SKILL_PAGE;
                                break;
                            case -2907:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.NEW_SKILL_SLOT_ALREADY_EMPTY;
                                break;
                            case -2908:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.UPGRADE_SKILL_IS_BASIC;
                                break;
                            case -2909:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.DEPRECATED_SKILL_ID;
                                break;
                            case -2910:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.NEW_SKILL_ID_NOT_EXIST;
                                break;
                            case -2911:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.NEW_SKILL_NEED_PLUS_GRADE;
                                break;
                            case -2912:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.NEW_SKILL_MUST_BE_LEARNED;
                                break;
                            case -2913:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_LEARNABLE_SKILL_PAGE;
                                break;
                            case -2914:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.SKILL_EQUIPED_OTHER_CHAR;
                                break;
                            case -2915:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.SWAP_SKILL_IS_PASSIVE;
                                break;
                            case -3000:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.FAIL_TO_CREATE_INVENTORY;
                                break;
                            case -3001:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.INSUFFICIENT_SPACE_ON_INVENTORY;
                                break;
                            case -3002:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.INVALID_ID_ON_INVENTORY;
                                break;
                            case -3003:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.UNEXPECTED_NULL_ON_INVENTORY;
                                break;
                            case -3004:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.DELETE_FAIL_ITEM_ON_INVENTORY;
                                break;
                            case -3005:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.INSUFFICIENT_ITEM_ON_INVENTORY;
                                break;
                            case -3006:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.NEW_INVENTORY_LENGTH_IS_ZERO;
                                break;
                            case -3007:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.NO_INVENTORY;
                                break;
                            case -3008:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.INCOMPLETE_NUM_SLOT_ON_INVENTORY;
                                break;
                            case -3009:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.FAIL_TO_DELETE_INVENTORY;
                                break;
                            case -3100:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.INVALID_CHARACTER_ID;
                                break;
                            case -3101:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_MOBILE_RESTRICT;
                                break;
                            case -3102:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_PC_RESTRICT;
                                break;
                            case -3200:
                                _result = global::dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_ID_MISMATCH;
                                break;
                            default:
                                // Any wire value not listed above makes the reader throw instead
                                // of storing a fallback value. A result code that this client does
                                // not know therefore fails the whole reply, not just this field.
                                // Adding a new code means adding a case here as well as an enum
                                // member.
                                source.ThrowEnumException(typeof(global::dystopia.protocol.packetresult.PACKETRESULT), token);
                                break;
                        }
                    }
                    // The assignment sits outside the inner switch, so it runs only after a
                    // recognised code has been mapped. An unrecognised code throws first, and the
                    // instance is left unchanged.
                    instance.result = _result;
                    break;
                case 2:
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new global::dystopia.protocol.stage.REnterNonstopStage(), source);
                    }
                    // The preset is read as a signed int32 varint and stored unchanged, with no
                    // range check. If it repeats, the last value wins. A negative value takes ten
                    // bytes on the wire, because protobuf sign-extends negative int32 values to 64
                    // bits.
                    int val = source.ReadInt32();
                    instance.preset = val;
                    break;
                case 3:
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new global::dystopia.protocol.stage.REnterNonstopStage(), source);
                    }
                    // The current wallet is passed into the nested reader rather than null. A
                    // wallet that is already present is therefore merged field by field, not
                    // replaced. This is the protobuf rule for a sub-message that is repeated or
                    // merged into an existing object.
                    global::dystopia.protocol.constant.Wallet value = instance.wallet;
                    // StartSubItem reads the length prefix of the embedded wallet message and
                    // limits the reader to those bytes. The token it returns must go back to the
                    // matching EndSubItem. That call checks that the nested read stopped exactly
                    // at the end of the sub-message, and restores the outer limit.
                    var __key0 = ProtoBuf.ProtoReader.StartSubItem(source);
                    // The nested reader for Wallet is chosen by overload from the static type of
                    // value, not from this message type.
                    value = Read(value, source);
                    ProtoBuf.ProtoReader.EndSubItem(__key0, source);
                    global::dystopia.protocol.constant.Wallet value0 = value;
                    // A null result from the nested reader leaves any wallet already on the
                    // instance in place, so a null is never written over it.
                    if (value0 != null)
                    {
                        instance.wallet = value0;
                    }
                    // Inside the field loop, continue and break both go on to the next field
                    // header, so the two behave the same here.
                    continue;
                case 4:
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new global::dystopia.protocol.stage.REnterNonstopStage(), source);
                    }
                    // Any quests already in the list are kept, and new entries are added after
                    // them. A list is created here only when the instance has none.
                    System.Collections.Generic.List<dystopia.protocol.quest.Quest> list5 = instance.quests;
                    if (list5 == null)
                    {
                        list5 = new System.Collections.Generic.List<dystopia.protocol.quest.Quest>();
                    }
                    // The header for field 4 has already been read, so its number is captured
                    // here. TryReadFieldHeader then consumes the next header only if it carries
                    // the same number. This lets a run of back-to-back quest entries be decoded in
                    // one pass. An entry for another field ends the run and goes back to the outer
                    // loop. A later, separate run of field 4 comes back through this case and is
                    // added to the same list variable.
                    fieldNumber = source.FieldNumber;
                    do
                    {
                        // Each quest is a separate length-delimited sub-message, so each one gets
                        // its own Start/EndSubItem pair. The pairs must not overlap or be
                        // reordered.
                        var __key1 = ProtoBuf.ProtoReader.StartSubItem(source);
                        // Passing null makes the nested reader build a new Quest for every entry.
                        // Repeated entries are therefore added as separate objects and are never
                        // merged into one.
                        dystopia.protocol.quest.Quest value1 = Read((dystopia.protocol.quest.Quest)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(__key1, source);
                        // Entries are appended in the order they arrive on the wire. Duplicates
                        // are kept, and nothing is removed or sorted.
                        list5.Add(value1);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    break;
                default:
                    {
                        if (instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(instance = new global::dystopia.protocol.stage.REnterNonstopStage(), source);
                        }
                        // The message type must implement IExtensible for this assignment to
                        // compile. Unknown fields are stored through that interface.
                        global::ProtoBuf.IExtensible extensionObject = instance;
                        // The raw bytes of an unrecognised field, header included, are kept on the
                        // instance rather than skipped. A later serialization can then write them
                        // out again. This is how fields added on the server stay intact on a
                        // client that does not know them.
                        source.AppendExtensionData(extensionObject);
                        continue;
                    }
            }
        }
        // This covers a reply with no fields at all, such as a zero-length message. The caller
        // still gets a registered object, with every member at its default value.
        if (instance == null)
        {
            ProtoBuf.ProtoReader.NoteObject(instance = new global::dystopia.protocol.stage.REnterNonstopStage(), source);
        }
        // This is either the object that was passed in, now updated, or the one created above. It
        // is never null.
        return instance;
    }
}
