using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoBufDLL : TypeModel
{
        /// <summary>
        /// Builds or extends an RResultInfiltrateStage from the reader. A null value is allowed.
        /// The instance is created on the first field, or at the end if the stream has no fields,
        /// so the method never returns null. Fields merge into an existing instance instead of
        /// replacing it.
        /// </summary>
        private static dystopia.protocol.stage.RResultInfiltrateStage Read(dystopia.protocol.stage.RResultInfiltrateStage value, ProtoReader source)
        {
            // Holds the last accepted result code across the loop. If field 1 appears more than
            // once, each one overwrites the previous value, so the last one wins. If field 1 never
            // appears, value.result is left as it was.
            dystopia.protocol.packetresult.PACKETRESULT result = default(dystopia.protocol.packetresult.PACKETRESULT);
            int fieldNumber;
            // ReadFieldHeader returns 0 at the end of the message or sub-item, which ends the
            // loop. Fields may arrive in any order and may repeat.
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        // The object is created lazily in every branch, so a message made only of
                        // fields this reader does not know still produces an instance to hold
                        // them.
                        if (value == null)
                        {
                            var obj = new dystopia.protocol.stage.RResultInfiltrateStage();
                            // NoteObject registers the new instance with the reader before any
                            // field is filled in. This has to happen before the nested reads so
                            // that reference tracking can resolve the object while it is being
                            // built.
                            ProtoReader.NoteObject(obj, source);
                            value = obj;
                        }
                        // The raw varint is cast straight to the enum. Any int passes the cast, so
                        // x1 can hold a value that has no enum member until the default case
                        // checks it.
                        dystopia.protocol.packetresult.PACKETRESULT x1 = (dystopia.protocol.packetresult.PACKETRESULT)source.ReadInt32();
                        // Each listed member is copied to result unchanged. The switch only sorts
                        // values into listed and unlisted. An unlisted value is not rejected just
                        // for being unlisted; only an undefined one is.
                        switch (x1)
                        {
                            case dystopia.protocol.packetresult.PACKETRESULT.RESULT_SUCCESS:
                                result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_SUCCESS;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_COMMON_INVALID_ACCOUNT:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_COMMON_INVALID_ACCOUNT;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_COMMON_INVALID_CHARACTER:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_COMMON_INVALID_CHARACTER;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_COMMON_INVALID_STAGE:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_COMMON_INVALID_STAGE;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_COMMON_INVALID_STAGE_TYPE:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_COMMON_INVALID_STAGE_TYPE;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_COMMON_INVALID_SKILL:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_COMMON_INVALID_SKILL;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_COMMON_INVALID_PARTSLOT:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_COMMON_INVALID_PARTSLOT;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_COMMON_INVALID_CHARACTER_SKIN:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_COMMON_INVALID_CHARACTER_SKIN;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_COMMON_INVALID_CHARACTER_CLASS:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_COMMON_INVALID_CHARACTER_CLASS;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_COMMON_INVALID_SKILL_LEVEL:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_COMMON_INVALID_SKILL_LEVEL;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_COMMON_INVALID_SKILL_TYPE:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_COMMON_INVALID_SKILL_TYPE;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_COMMON_INVALID_SIGN:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_COMMON_INVALID_SIGN;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_COMMON_INVALID_PARTS:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_COMMON_INVALID_PARTS;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_COMMON_INVALID_TIER:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_COMMON_INVALID_TIER;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_COMMON_INVALID_FACTION:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_COMMON_INVALID_FACTION;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_COMMON_INVALID_REWARD_KEY:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_COMMON_INVALID_REWARD_KEY;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_COMMON_INVALID_COLLECTION:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_COMMON_INVALID_COLLECTION;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_COMMON_INVALID_GOODS:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_COMMON_INVALID_GOODS;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_COMMON_INVALID_TOWN:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_COMMON_INVALID_TOWN;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_COMMON_INVALID_PART:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_COMMON_INVALID_PART;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_COMMON_INVALID_CHARGE_ITEM:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_COMMON_INVALID_CHARGE_ITEM;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_COMMON_INVALID_CATACOMB:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_COMMON_INVALID_CATACOMB;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_COMMON_INVALID_CATACOMB_HP_TYPE:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_COMMON_INVALID_CATACOMB_HP_TYPE;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_COMMON_INVALID_CATACOMB_HP_GRADE:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_COMMON_INVALID_CATACOMB_HP_GRADE;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_COMMON_INVALID_CATACOMB_HP_COUNT:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_COMMON_INVALID_CATACOMB_HP_COUNT;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_COMMON_INVALID_CATACOMB_HP_ITEM:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_COMMON_INVALID_CATACOMB_HP_ITEM;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_COMMON_INVALID_CATACOMB_TYPE:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_COMMON_INVALID_CATACOMB_TYPE;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_COMMON_INVALID_CATACOMB_DIFFICULT:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_COMMON_INVALID_CATACOMB_DIFFICULT;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_COMMON_INVALID_CATACOMB_SCORE_GRADE:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_COMMON_INVALID_CATACOMB_SCORE_GRADE;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_COMMON_INVALID_CATACOMB_RANK:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_COMMON_INVALID_CATACOMB_RANK;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_COMMON_INVALID_UTIL_LOBBY_MONSTER_COLLECTION_LEVEL:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_COMMON_INVALID_UTIL_LOBBY_MONSTER_COLLECTION_LEVEL;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_COMMON_INVALID_UTIL_LOBBY_MONSTER_COLLECTION_REWARD_KEY:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_COMMON_INVALID_UTIL_LOBBY_MONSTER_COLLECTION_REWARD_KEY;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_COMMON_INVALID_PARTSEFFECT:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_COMMON_INVALID_PARTSEFFECT;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_COMMON_INVALID_PARTSEFFECT_TYPE:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_COMMON_INVALID_PARTSEFFECT_TYPE;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_HELL_CONTROLLER_IS_NULL:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_HELL_CONTROLLER_IS_NULL;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_DB_BINDING_PARAMETER_IS_NULL:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_DB_BINDING_PARAMETER_IS_NULL;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_ITEM_NOT_EXIST:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_ITEM_NOT_EXIST;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_STAGE_NOT_EXIST:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_STAGE_NOT_EXIST;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_STAGE_GRADE_NOT_EXIST:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_STAGE_GRADE_NOT_EXIST;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_STAGE_REWARD_ALREADY_REQUEST:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_STAGE_REWARD_ALREADY_REQUEST;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_COLLECTION_NOT_EXIST:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_COLLECTION_NOT_EXIST;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_SKILL_NOT_EXIST:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_SKILL_NOT_EXIST;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_ITEM_CHARGE_AMOUNT_MISMATCH:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_ITEM_CHARGE_AMOUNT_MISMATCH;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_ITEM_CHARGEABLE_AMOUNT:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_ITEM_CHARGEABLE_AMOUNT;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_ITEM_USE_AMOUNT_MISMATCH:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_ITEM_USE_AMOUNT_MISMATCH;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_ITEM_ALREADY_USED:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_ITEM_ALREADY_USED;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_ITEM_TYPE:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_ITEM_TYPE;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_ITEM_TIER:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_ITEM_TIER;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_TOWN_TIER:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_TOWN_TIER;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_ITEM_NOT_ENOUGH:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_ITEM_NOT_ENOUGH;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_CHARACTER_NOT_EXIST:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_CHARACTER_NOT_EXIST;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_CHARACTER_MONEY_NOT_ENOUGH:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_CHARACTER_MONEY_NOT_ENOUGH;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_CHARACTER_CASH_NOT_ENOUGH:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_CHARACTER_CASH_NOT_ENOUGH;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_CHARACTER_NAME_ALREADY_EXIST:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_CHARACTER_NAME_ALREADY_EXIST;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_HELL_CONTROLLER_NOT_ENOUGH:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_HELL_CONTROLLER_NOT_ENOUGH;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_ALAM_NOT_ENOUGH:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_ALAM_NOT_ENOUGH;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_MONSTER_NOT_EXIST:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_MONSTER_NOT_EXIST;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_MONSTER_ALREADY_EXIST:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_MONSTER_ALREADY_EXIST;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_SIGN_ALREADY_REGIST:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_SIGN_ALREADY_REGIST;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_INITIAL_PART_EQUIP_FAILED:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_INITIAL_PART_EQUIP_FAILED;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_EQUIP_IN_PROGRESS:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_EQUIP_IN_PROGRESS;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_UPGRADE_MATERIAL_ALREADY:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_UPGRADE_MATERIAL_ALREADY;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_CHARACTER_ALREADY_MAXLEVEL:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_CHARACTER_ALREADY_MAXLEVEL;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_CHARGE_NEED_SHOPPING:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_CHARGE_NEED_SHOPPING;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_CHARACTER_CURRENCY_MISMATCH:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_CHARACTER_CURRENCY_MISMATCH;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_INFILTRATE_NOT_REQUEST:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_INFILTRATE_NOT_REQUEST;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_INFILTRATE_ALREADY_REQUEST:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_INFILTRATE_ALREADY_REQUEST;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_TOWERDEFENSE_IS_NOT_REQUESTED:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_TOWERDEFENSE_IS_NOT_REQUESTED;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_TOWERDEFENSE_ALREADY_REQUESTED:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_TOWERDEFENSE_ALREADY_REQUESTED;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_TOWERDEFENSE_PET_IS_NO_MATCH:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_TOWERDEFENSE_PET_IS_NO_MATCH;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_QUEST_ALREADY_COMPLETE:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_QUEST_ALREADY_COMPLETE;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_QUEST_ALREADY_REWARDED:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_QUEST_ALREADY_REWARDED;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_TOWN_LEVEL_UP_NOT_FOUND_CONDITION:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_TOWN_LEVEL_UP_NOT_FOUND_CONDITION;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_TOWN_LEVEL_UP_NOT_ENOUGH_TIME:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_TOWN_LEVEL_UP_NOT_ENOUGH_TIME;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_TOWN_LEVEL_UP_ALREADY_MAX:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_TOWN_LEVEL_UP_ALREADY_MAX;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_TOWN_NOT_ACCUMULATE_RESOURCE:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_TOWN_NOT_ACCUMULATE_RESOURCE;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_LOBBY_MONSTER_COLLECTION_LEVEL_MAX_REQUIRED:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_LOBBY_MONSTER_COLLECTION_LEVEL_MAX_REQUIRED;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_LOBBY_MONSTER_COLLECTION_ALREADY_MAX_LEVEL:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_LOBBY_MONSTER_COLLECTION_ALREADY_MAX_LEVEL;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_CATACOMB_CONDITION_NOT_FOUND:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_CATACOMB_CONDITION_NOT_FOUND;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_CATACOMB_PASSIVECOUNT_NOT_FOUND:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_CATACOMB_PASSIVECOUNT_NOT_FOUND;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_CATACOMB_NOT_REQUEST_SEASON:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_CATACOMB_NOT_REQUEST_SEASON;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_CATACOMB_ALEADY_REQUEST_SEASON:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_CATACOMB_ALEADY_REQUEST_SEASON;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_PVP_NOT_REQUSTED:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_PVP_NOT_REQUSTED;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_PVP_ALREADY_END:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_PVP_ALREADY_END;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_PVP_ALREADY_REWARDED:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_PVP_ALREADY_REWARDED;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_PVP_OPPONENT_NOT_EXIST:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_PVP_OPPONENT_NOT_EXIST;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_PVP_OPPONENT_IS_LEVEL_LOWER:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_PVP_OPPONENT_IS_LEVEL_LOWER;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_PVP_SCORE_NOT_ENOUGH:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_PVP_SCORE_NOT_ENOUGH;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_PVP_DOUBLELOG:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_PVP_DOUBLELOG;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_POINT_NOT_ENOUGH:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_POINT_NOT_ENOUGH;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_POINT_ALREADY_EXCEEDED:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_POINT_ALREADY_EXCEEDED;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_SHOPPING_INVALID_SHOP_TYPE:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_SHOPPING_INVALID_SHOP_TYPE;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_SHOPPING_NO_MERCENARY_SHOP_INFO:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_SHOPPING_NO_MERCENARY_SHOP_INFO;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_SHOPPING_MERCENARY_SHOP_ALREADY_GET_REWARD:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_SHOPPING_MERCENARY_SHOP_ALREADY_GET_REWARD;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_CHARGE_ALREADY_BUY_MONTHLY_ITEM:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_CHARGE_ALREADY_BUY_MONTHLY_ITEM;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_CHARACTER_TASK_REWARD_CLEAR_FAILED:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_CHARACTER_TASK_REWARD_CLEAR_FAILED;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_SQLITE_NOT_OPEN:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_SQLITE_NOT_OPEN;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_SQLITE_DATABSE_IS_NULL:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_SQLITE_DATABSE_IS_NULL;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_NOT_CONNECTED_GAME_SERVER:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_NOT_CONNECTED_GAME_SERVER;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_LOGIN_REQUEST_FAIL:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_LOGIN_REQUEST_FAIL;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_LOGIN_REQUEST_RECEIVED_FAIL:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_LOGIN_REQUEST_RECEIVED_FAIL;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_QUERY_FAIL:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_QUERY_FAIL;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_POSTMAN_SAVE_ACCOUNT_FAIL:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_POSTMAN_SAVE_ACCOUNT_FAIL;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_LOGIN_RECEIVED_FAIL:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_LOGIN_RECEIVED_FAIL;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_ALREADY_LOGIN:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_ALREADY_LOGIN;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_INVALID_ACCOUNT:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_INVALID_ACCOUNT;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_INVALID_USERKEY:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_INVALID_USERKEY;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_EXPIRED_USERKEY:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_EXPIRED_USERKEY;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_INVALID_AUTHKEY:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_INVALID_AUTHKEY;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_HELLO_REQUEST_FAIL:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_HELLO_REQUEST_FAIL;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_HELLO_RECEIVED_FAIL:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_HELLO_RECEIVED_FAIL;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_INVALID_APPLICATION:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_INVALID_APPLICATION;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_BLOCKED_ACCOUNT:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_BLOCKED_ACCOUNT;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_ENTER_REQUEST_FAIL:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_ENTER_REQUEST_FAIL;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_ENTER_RECEIVED_FAIL:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_ENTER_RECEIVED_FAIL;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_INVALID_PROTOCOL:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_INVALID_PROTOCOL;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_CHANNEL_LIMIT_OVER:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_CHANNEL_LIMIT_OVER;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_PLAYER_TABLE_MEMORY_IS_NULL:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_PLAYER_TABLE_MEMORY_IS_NULL;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_DISCONNECT_REQUEST_FAIL:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_DISCONNECT_REQUEST_FAIL;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_DISCONNECT_RECEIVED_FAIL:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_DISCONNECT_RECEIVED_FAIL;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_LEAVE_REQUEST_FAIL:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_LEAVE_REQUEST_FAIL;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_LEAVE_RECEIVED_FAIL:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_LEAVE_RECEIVED_FAIL;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_SHUTDOWN_REQUEST_FAIL:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_ERROR_SHUTDOWN_REQUEST_FAIL;
							break;
							default:
                                // A value that is a declared PACKETRESULT member but has no case
                                // above still gets here and is accepted. Only numbers with no enum
                                // member throw. For example, a negative code or one above every
                                // declared member stops the read with an exception, and
                                // value.result keeps its earlier content.
                                if (!Enum.IsDefined(typeof(dystopia.protocol.packetresult.PACKETRESULT), x1))
                                    source.ThrowEnumException(typeof(dystopia.protocol.packetresult.PACKETRESULT), (int)x1);
                                // Reached only when Enum.IsDefined is true, or if
                                // ThrowEnumException were to return. The code is stored as read.
                                result = x1;
                                break;
                        }
                        // Assigned after the range check, so a rejected code never reaches the
                        // object.
                        value.result = result;
                        break;
                    case 2:
                        if (value == null)
                        {
                            var obj = new dystopia.protocol.stage.RResultInfiltrateStage();
                            ProtoReader.NoteObject(obj, source);
                            value = obj;
                        }
                        // The current wallet is passed into the nested Read so that a repeated
                        // field 2 merges into the same object instead of starting over.
                        var tmp1 = value.wallet;
                        // StartSubItem limits the reader to this field's length-delimited bytes.
                        // EndSubItem must be called with the same token, or the outer reader loses
                        // its position. Keep the two paired even if code is added between them.
                        SubItemToken token1 = ProtoReader.StartSubItem(source);
                        // This is a different Read overload, chosen by the static type of tmp1. It
                        // may return the object it was given or a new one when tmp1 is null.
                        var newValue0 = Read(tmp1, source);
                        ProtoReader.EndSubItem(token1, source);
                        var newValue1 = newValue0;
                        // The null check keeps an existing wallet from being cleared by a result
                        // that came back empty.
                        if (newValue1 != null) value.wallet = newValue1;
                        break;
                    case 3:
                        if (value == null)
                        {
                            var obj = new dystopia.protocol.stage.RResultInfiltrateStage();
                            ProtoReader.NoteObject(obj, source);
                            value = obj;
                        }
                        // Same merge pattern as the wallet. The existing character is handed to
                        // its own Read overload, and a repeated field 3 refines it.
                        var tmp2 = value.character;
                        SubItemToken token2 = ProtoReader.StartSubItem(source);
                        var newValue2 = Read(tmp2, source);
                        ProtoReader.EndSubItem(token2, source);
                        var newValue3 = newValue2;
                        // Overwrites only with a non-null result, so a previously read character
                        // is never replaced by null.
                        if (newValue3 != null) value.character = newValue3;
                        break;
                    case 4:
                        if (value == null)
                        {
                            var obj = new dystopia.protocol.stage.RResultInfiltrateStage();
                            ProtoReader.NoteObject(obj, source);
                            value = obj;
                        }
                        // Appends to the existing reward list when there is one. A repeated field
                        // 4 adds elements and never clears earlier ones. If the property is null,
                        // a fresh list is used.
                        var tmp0 = value.drop_item_reward ?? new List<dystopia.protocol.reward.Reward>();
                        // Saves the current field number so the loop below keeps going only while
                        // the next header is the same field.
                        int tmp0field = source.FieldNumber;
                        // Each pass reads one Reward sub-message. With three consecutive field-4
                        // entries, the body runs three times and adds three rewards in order.
                        do
                        {
                            SubItemToken token0 = ProtoReader.StartSubItem(source);
                            // Each element starts from null, so every reward is a separate new
                            // object and is never merged with an earlier element.
                            tmp0.Add(Read((dystopia.protocol.reward.Reward)null, source));
                            ProtoReader.EndSubItem(token0, source);
                        } while(source.TryReadFieldHeader(tmp0field));
                        break;
                    case 5:
                        if (value == null)
                        {
                            var obj = new dystopia.protocol.stage.RResultInfiltrateStage();
                            ProtoReader.NoteObject(obj, source);
                            value = obj;
                        }
                        // Quests follow the same append rule as rewards. Earlier entries stay, and
                        // a null property falls back to a new list.
                        var tmp5 = value.quests ?? new List<dystopia.protocol.quest.Quest>();
                        // The field number is captured before the loop so the TryReadFieldHeader
                        // check compares against field 5 and nothing else.
                        int tmp5field = source.FieldNumber;
                        do
                        {
                            SubItemToken token5 = ProtoReader.StartSubItem(source);
                            // A null start gives every Quest element its own new instance.
                            // Elements are added in wire order.
                            tmp5.Add(Read((dystopia.protocol.quest.Quest)null, source));
                            ProtoReader.EndSubItem(token5, source);
                        } while(source.TryReadFieldHeader(tmp5field));
                        break;
                    // Any field number other than 1 to 5 is kept rather than dropped.
                    default:
                        if (value == null)
                        {
                            var obj = new dystopia.protocol.stage.RResultInfiltrateStage();
                            ProtoReader.NoteObject(obj, source);
                            value = obj;
                        }
                        // AppendExtensionData copies the raw bytes of the unknown field onto the
                        // object, so writing the object back out later can include fields this
                        // reader does not know. This needs a non-null value, which is why the
                        // instance is created just above.
                        source.AppendExtensionData(value);
                        break;
                }
            }
            // Covers an empty message, where the loop body never ran. Callers therefore always get
            // an instance, with every field at its default.
            if (value == null) {
                var obj = new dystopia.protocol.stage.RResultInfiltrateStage();
                // Registered with the reader the same way as in the loop branches, so reference
                // tracking treats an empty message like any other object.
                ProtoReader.NoteObject(obj, source);
                value = obj;
            }
            return value;
        }
}
