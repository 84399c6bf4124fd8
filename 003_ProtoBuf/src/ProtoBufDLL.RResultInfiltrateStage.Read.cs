/*
 * Decodes one RResultInfiltrateStage message from a protobuf-net ProtoReader. It is one of the
 * Read overloads on this partial ProtoBufDLL TypeModel, and it calls the other overloads for its
 * nested types. A single loop pulls field headers and dispatches on the field number. Field 1 is a
 * PACKETRESULT enum. Fields 2 and 3 are nested messages, each decoded between StartSubItem and
 * EndSubItem. Fields 4 and 5 are repeated nested messages, and any other field is kept as
 * extension data. The target object is created the first time any field arrives, or after the loop
 * if none did, so a null input still yields an instance; a caller-supplied instance has the
 * decoded fields written into it.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoBufDLL : TypeModel
{
        /// <summary>
        /// Fills value from the reader's current message and returns it; value may be null, in
        /// which case a new instance is built. Every branch creates the instance before touching
        /// it, and so does the block after the loop, so the returned reference is never null. The
        /// reader must already be positioned at the first field of this message, for example inside
        /// a StartSubItem issued by a caller.
        /// </summary>
        private static dystopia.protocol.stage.RResultInfiltrateStage Read(dystopia.protocol.stage.RResultInfiltrateStage value, ProtoReader source)
        {
            // Holds the decoded enum between the switch and the store into value.result. It is
            // overwritten on every field 1 read, so if the field appears twice in one message the
            // later value wins.
            dystopia.protocol.packetresult.PACKETRESULT result = default(dystopia.protocol.packetresult.PACKETRESULT);
            // Declared outside the loop because the while condition both assigns and tests it.
            int fieldNumber;
            // Each header on the wire is a protobuf key: the field number shifted left three bits,
            // plus the wire type. ReadFieldHeader hands back only the field number, so the key
            // byte 0x22 (field 4, wire type 2) arrives here as 4. A result of 0 means the current
            // message or sub-item has no more fields, which ends the loop.
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                // Cases 1 to 5 are the known fields. Their order in the stream does not matter,
                // since each case handles its field whenever it arrives, and a field may arrive
                // more than once.
                switch (fieldNumber)
                {
                    // Field 1 is the packet result code, sent as a varint and read as an int32
                    // that is cast straight to PACKETRESULT.
                    case 1:
                        // The object is created at the first field seen rather than before the
                        // loop. A caller-supplied instance is therefore reused, and a fresh one is
                        // allocated only when none was given. The same block repeats at the top of
                        // every case.
                        if (value == null)
                        {
                            var obj = new dystopia.protocol.stage.RResultInfiltrateStage();
                            // NoteObject tells the reader about the new instance as soon as it
                            // exists, before any nested sub-message is read; every creation site
                            // in this method does the same.
                            ProtoReader.NoteObject(obj, source);
                            value = obj;
                        }
                        // The cast performs no range check, so x1 can hold an integer that matches
                        // no declared member of PACKETRESULT; the default branch below is where
                        // that case is handled.
                        dystopia.protocol.packetresult.PACKETRESULT x1 = (dystopia.protocol.packetresult.PACKETRESULT)source.ReadInt32();
                        // Each named case assigns the same member it matched, so for a listed
                        // value result ends equal to x1. Only the default branch does any
                        // checking.
                        switch (x1)
                        {
                            case dystopia.protocol.packetresult.PACKETRESULT.RESULT_OK:
                                result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_OK;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_ERROR:
								result = dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_ERROR;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.VERSION_IS_LOWER:
								result = dystopia.protocol.packetresult.PACKETRESULT.VERSION_IS_LOWER;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.GAMEDATA_VERSION_IS_NOT_MATCHED:
								result = dystopia.protocol.packetresult.PACKETRESULT.GAMEDATA_VERSION_IS_NOT_MATCHED;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.PACKET_ERROR:
								result = dystopia.protocol.packetresult.PACKETRESULT.PACKET_ERROR;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.INVALIDE_PLATFORM_ERROR:
								result = dystopia.protocol.packetresult.PACKETRESULT.INVALIDE_PLATFORM_ERROR;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.DB_SELECTION_FAILED:
								result = dystopia.protocol.packetresult.PACKETRESULT.DB_SELECTION_FAILED;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.COST_NOT_ENOUGH:
								result = dystopia.protocol.packetresult.PACKETRESULT.COST_NOT_ENOUGH;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.COST_LIMIT_OVER:
								result = dystopia.protocol.packetresult.PACKETRESULT.COST_LIMIT_OVER;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.COST_NOT_MATCHED:
								result = dystopia.protocol.packetresult.PACKETRESULT.COST_NOT_MATCHED;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.COST_TYPE_NOT_MATCHED:
								result = dystopia.protocol.packetresult.PACKETRESULT.COST_TYPE_NOT_MATCHED;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.NOT_END_TIME:
								result = dystopia.protocol.packetresult.PACKETRESULT.NOT_END_TIME;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_STATUS_IS_NOT_NORMAL:
								result = dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_STATUS_IS_NOT_NORMAL;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.STATUS_NOT_ENTER:
								result = dystopia.protocol.packetresult.PACKETRESULT.STATUS_NOT_ENTER;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.ABNORMAL_VALUES:
								result = dystopia.protocol.packetresult.PACKETRESULT.ABNORMAL_VALUES;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.REQUESTDATA_NOT_MATCHED:
								result = dystopia.protocol.packetresult.PACKETRESULT.REQUESTDATA_NOT_MATCHED;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.DATA_SELECTION_FAILED:
								result = dystopia.protocol.packetresult.PACKETRESULT.DATA_SELECTION_FAILED;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_REWARD_TYPE:
								result = dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_REWARD_TYPE;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_NOT_MATCHED:
								result = dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_NOT_MATCHED;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.ITEM_NOT_MATCHED:
								result = dystopia.protocol.packetresult.PACKETRESULT.ITEM_NOT_MATCHED;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.EXPIRE_TIME_OUT:
								result = dystopia.protocol.packetresult.PACKETRESULT.EXPIRE_TIME_OUT;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.EXCEEDING_USE_COUNT:
								result = dystopia.protocol.packetresult.PACKETRESULT.EXCEEDING_USE_COUNT;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_LOCKED:
								result = dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_LOCKED;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.ITEM_STATUS_IS_EQUIP:
								result = dystopia.protocol.packetresult.PACKETRESULT.ITEM_STATUS_IS_EQUIP;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.USE_COUNT_REMAINS:
								result = dystopia.protocol.packetresult.PACKETRESULT.USE_COUNT_REMAINS;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_LEVEL_IS_NOT_UNLOCKED:
								result = dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_LEVEL_IS_NOT_UNLOCKED;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_NOT_MATCHED:
								result = dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_NOT_MATCHED;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_IS_NOT_MATERIALTYPE:
								result = dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_IS_NOT_MATERIALTYPE;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_NOT_ENOUGH:
								result = dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_NOT_ENOUGH;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_COUNT_DIFFERENT:
								result = dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_COUNT_DIFFERENT;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.INVENTORY_IS_FULL:
								result = dystopia.protocol.packetresult.PACKETRESULT.INVENTORY_IS_FULL;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_USER:
								result = dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_USER;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.ITEM_DOES_NOT_EXIST:
								result = dystopia.protocol.packetresult.PACKETRESULT.ITEM_DOES_NOT_EXIST;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.ACCOUNT_INFO_IS_NONE:
								result = dystopia.protocol.packetresult.PACKETRESULT.ACCOUNT_INFO_IS_NONE;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.PASSWORD_NOT_MATCHED:
								result = dystopia.protocol.packetresult.PACKETRESULT.PASSWORD_NOT_MATCHED;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.ALEADY_GENERATED_ACCOUNT_ID:
								result = dystopia.protocol.packetresult.PACKETRESULT.ALEADY_GENERATED_ACCOUNT_ID;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.DUPLICATED_NICKNAME:
								result = dystopia.protocol.packetresult.PACKETRESULT.DUPLICATED_NICKNAME;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.CAN_TAKES_GOLD_OVER:
								result = dystopia.protocol.packetresult.PACKETRESULT.CAN_TAKES_GOLD_OVER;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.STAGE_STATUS_IS_NOT_NORMAL:
								result = dystopia.protocol.packetresult.PACKETRESULT.STAGE_STATUS_IS_NOT_NORMAL;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.CAN_TAKES_EXP_OVER:
								result = dystopia.protocol.packetresult.PACKETRESULT.CAN_TAKES_EXP_OVER;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_ENEMY_DROP_ITEM:
								result = dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_ENEMY_DROP_ITEM;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.BEFORE_STAGE_NOT_CLEARED:
								result = dystopia.protocol.packetresult.PACKETRESULT.BEFORE_STAGE_NOT_CLEARED;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.ENEMY_DROP_ITEM_LIMIT_OVER:
								result = dystopia.protocol.packetresult.PACKETRESULT.ENEMY_DROP_ITEM_LIMIT_OVER;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_ENTER_TRAINING:
								result = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_ENTER_TRAINING;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.TRAINING_STATUS_IS_NOT_TRAINING:
								result = dystopia.protocol.packetresult.PACKETRESULT.TRAINING_STATUS_IS_NOT_TRAINING;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_TRAINING_CHARACTER_LEVEL:
								result = dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_TRAINING_CHARACTER_LEVEL;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.SKILLPOINT_NOT_ENOUGH:
								result = dystopia.protocol.packetresult.PACKETRESULT.SKILLPOINT_NOT_ENOUGH;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_LEARNED_SKILL:
								result = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_LEARNED_SKILL;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.ACTIVE_LEVEL_IS_OVER:
								result = dystopia.protocol.packetresult.PACKETRESULT.ACTIVE_LEVEL_IS_OVER;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.DUPLICATED_LEADING_SKILL:
								result = dystopia.protocol.packetresult.PACKETRESULT.DUPLICATED_LEADING_SKILL;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.NOT_LEARN_LEADINGSKILL:
								result = dystopia.protocol.packetresult.PACKETRESULT.NOT_LEARN_LEADINGSKILL;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.SKILL_POINT_NOT_MATCHED:
								result = dystopia.protocol.packetresult.PACKETRESULT.SKILL_POINT_NOT_MATCHED;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.SKILL_CATEGORY_NOT_MATCHED:
								result = dystopia.protocol.packetresult.PACKETRESULT.SKILL_CATEGORY_NOT_MATCHED;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.SKILL_CHARACTERID_NOT_MATCHED:
								result = dystopia.protocol.packetresult.PACKETRESULT.SKILL_CHARACTERID_NOT_MATCHED;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.QUEST_STATUS_IS_NOT_STANBY:
								result = dystopia.protocol.packetresult.PACKETRESULT.QUEST_STATUS_IS_NOT_STANBY;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.ITEM_SELL_COUNT_NOT_ENOUGH:
								result = dystopia.protocol.packetresult.PACKETRESULT.ITEM_SELL_COUNT_NOT_ENOUGH;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_REINFORCE_ITEM:
								result = dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_REINFORCE_ITEM;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_MATERIAL_ITEM:
								result = dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_MATERIAL_ITEM;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_ITEM_ISLOCK:
								result = dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_ITEM_ISLOCK;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_ITEM_MAXIMUN_REINFORCENUM:
								result = dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_ITEM_MAXIMUN_REINFORCENUM;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_ITEMCOLUMNTYPE:
								result = dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_ITEMCOLUMNTYPE;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.ENTERED_PRESET_IS_NOT_MATCHED:
								result = dystopia.protocol.packetresult.PACKETRESULT.ENTERED_PRESET_IS_NOT_MATCHED;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.TAKEGOLD_IS_UNDER_THAN_KILLINFO:
								result = dystopia.protocol.packetresult.PACKETRESULT.TAKEGOLD_IS_UNDER_THAN_KILLINFO;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.TAKEGOLD_IS_OVER_THAN_KILLINFO:
								result = dystopia.protocol.packetresult.PACKETRESULT.TAKEGOLD_IS_OVER_THAN_KILLINFO;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_TAKESEXPSUM_AND_TAKEEXP:
								result = dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_TAKESEXPSUM_AND_TAKEEXP;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.LASTE_CLEARDED_STAGE_IS_NOT_UNLOCKED:
								result = dystopia.protocol.packetresult.PACKETRESULT.LASTE_CLEARDED_STAGE_IS_NOT_UNLOCKED;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.CLEAR_REWARD_INFO_IS_NONE:
								result = dystopia.protocol.packetresult.PACKETRESULT.CLEAR_REWARD_INFO_IS_NONE;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_TAKED_CLEAR_REWARD:
								result = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_TAKED_CLEAR_REWARD;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_NOT_EMPTY:
								result = dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_NOT_EMPTY;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.HAVE_SLOT_IS_EMPTY:
								result = dystopia.protocol.packetresult.PACKETRESULT.HAVE_SLOT_IS_EMPTY;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.HAVE_SLOT_OVER:
								result = dystopia.protocol.packetresult.PACKETRESULT.HAVE_SLOT_OVER;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.IS_FIRST_CHARCTER_SLOT:
								result = dystopia.protocol.packetresult.PACKETRESULT.IS_FIRST_CHARCTER_SLOT;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_MAX:
								result = dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_MAX;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_EMPTY:
								result = dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_EMPTY;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.SELECTED_CHARACTER_CAN_NOT_DELETE:
								result = dystopia.protocol.packetresult.PACKETRESULT.SELECTED_CHARACTER_CAN_NOT_DELETE;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_MUST_HAVE_ONE_MORE:
								result = dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_MUST_HAVE_ONE_MORE;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_REEVALUATE_ITEM:
								result = dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_REEVALUATE_ITEM;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.EVOLUTION_ITEM_GRADE_IS_S:
								result = dystopia.protocol.packetresult.PACKETRESULT.EVOLUTION_ITEM_GRADE_IS_S;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_IS_NOT_FIVE:
								result = dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_IS_NOT_FIVE;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.EVOLUTION_ID_DOSE_NOT_EXISTS:
								result = dystopia.protocol.packetresult.PACKETRESULT.EVOLUTION_ID_DOSE_NOT_EXISTS;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_AVAILABLE_LEVEL:
								result = dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_AVAILABLE_LEVEL;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_SYNAPSE_EQUIPPED:
								result = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_SYNAPSE_EQUIPPED;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_SYNAPSE_CLEAR:
								result = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_SYNAPSE_CLEAR;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_ANOTHER_SYNAPSE_EQUIPPED:
								result = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_ANOTHER_SYNAPSE_EQUIPPED;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.NOT_OPEN_SYNAPSE_SLOT:
								result = dystopia.protocol.packetresult.PACKETRESULT.NOT_OPEN_SYNAPSE_SLOT;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.NOT_MATCHED_CATEGORY:
								result = dystopia.protocol.packetresult.PACKETRESULT.NOT_MATCHED_CATEGORY;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.NOT_SLOT_OPEN_LEVEL:
								result = dystopia.protocol.packetresult.PACKETRESULT.NOT_SLOT_OPEN_LEVEL;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_COUNT_NOT_ENOUGH:
								result = dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_COUNT_NOT_ENOUGH;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_ALREADY_MAX_LEVEL:
								result = dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_ALREADY_MAX_LEVEL;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_EVOLUTION_LEVEL_IS_MAX:
								result = dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_EVOLUTION_LEVEL_IS_MAX;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_SYNAPSE_MATERIAL:
								result = dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_SYNAPSE_MATERIAL;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.SYNAOSESLOT_PERIOD_LEFT:
								result = dystopia.protocol.packetresult.PACKETRESULT.SYNAOSESLOT_PERIOD_LEFT;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.NOT_SALE_SLOT_ID:
								result = dystopia.protocol.packetresult.PACKETRESULT.NOT_SALE_SLOT_ID;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_FRIEND:
								result = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_FRIEND;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.FRIEND_REQUESTLIST_MAX:
								result = dystopia.protocol.packetresult.PACKETRESULT.FRIEND_REQUESTLIST_MAX;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_FRIEND_REQUEST:
								result = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_FRIEND_REQUEST;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RECIVE_FRIEND_RECEIVELIST_MAX:
								result = dystopia.protocol.packetresult.PACKETRESULT.RECIVE_FRIEND_RECEIVELIST_MAX;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.FRIEND_NOT_HAVE_RECIVELIST:
								result = dystopia.protocol.packetresult.PACKETRESULT.FRIEND_NOT_HAVE_RECIVELIST;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.FRIEND_LIST_MAX:
								result = dystopia.protocol.packetresult.PACKETRESULT.FRIEND_LIST_MAX;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.ACCEPT_FRIEND_FRIENDLIST_MAX:
								result = dystopia.protocol.packetresult.PACKETRESULT.ACCEPT_FRIEND_FRIENDLIST_MAX;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.NOT_FRIENDS:
								result = dystopia.protocol.packetresult.PACKETRESULT.NOT_FRIENDS;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.FRIEND_NOT_HAVE_REQUSETLIST:
								result = dystopia.protocol.packetresult.PACKETRESULT.FRIEND_NOT_HAVE_REQUSETLIST;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.DUPLICATE_ROOM_GUID:
								result = dystopia.protocol.packetresult.PACKETRESULT.DUPLICATE_ROOM_GUID;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.ROOM_GUID_NOT_FOUNDED:
								result = dystopia.protocol.packetresult.PACKETRESULT.ROOM_GUID_NOT_FOUNDED;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.PLAYER_ENTER_INFO_NOT_FOUNDED:
								result = dystopia.protocol.packetresult.PACKETRESULT.PLAYER_ENTER_INFO_NOT_FOUNDED;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_MAX_EXTENDED_INVEN:
								result = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_MAX_EXTENDED_INVEN;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_RESEARCH_TIME:
								result = dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_RESEARCH_TIME;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTER_BEFORE_RESEARCH:
								result = dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTER_BEFORE_RESEARCH;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_REGISTERED_RESEARCH:
								result = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_REGISTERED_RESEARCH;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.ALREADY_APPLIED_RESEARCH:
								result = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_APPLIED_RESEARCH;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTERED_RESEARCH:
								result = dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTERED_RESEARCH;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.SKIP_BEFORE_RESEARCH:
								result = dystopia.protocol.packetresult.PACKETRESULT.SKIP_BEFORE_RESEARCH;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_MOSTLATE_RESEARCH:
								result = dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_MOSTLATE_RESEARCH;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.NOT_EQUIP_ITEM:
								result = dystopia.protocol.packetresult.PACKETRESULT.NOT_EQUIP_ITEM;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.ATTENDANCE_NOT_TIME:
								result = dystopia.protocol.packetresult.PACKETRESULT.ATTENDANCE_NOT_TIME;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.ONE_AREA_IS_NOT_ABLE_TO_TRANSFER:
								result = dystopia.protocol.packetresult.PACKETRESULT.ONE_AREA_IS_NOT_ABLE_TO_TRANSFER;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.IS_NO_DIFFERENCE_OF_ONEAREA:
								result = dystopia.protocol.packetresult.PACKETRESULT.IS_NO_DIFFERENCE_OF_ONEAREA;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_ITEMTYPE:
								result = dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_ITEMTYPE;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_NOT_TRANSFER_MATERIAL:
								result = dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_NOT_TRANSFER_MATERIAL;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_NOT_TOP_GRADE:
								result = dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_NOT_TOP_GRADE;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_IS_D_GRADE:
								result = dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_IS_D_GRADE;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_IS_NOT_MACHED:
								result = dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_IS_NOT_MACHED;
							break;
							case dystopia.protocol.packetresult.PACKETRESULT.RESEND_GIFT:
								result = dystopia.protocol.packetresult.PACKETRESULT.RESEND_GIFT;
							break;
							// Reached for any value not listed above. Enum.IsDefined still accepts
							// a declared member that is missing from the list, and that value is
							// copied through unchanged as x1. An integer with no declared member
							// is passed to ThrowEnumException together with its raw int value.
							default:
                                if (!Enum.IsDefined(typeof(dystopia.protocol.packetresult.PACKETRESULT), x1))
                                    source.ThrowEnumException(typeof(dystopia.protocol.packetresult.PACKETRESULT), (int)x1);
                                result = x1;
                                break;
                        }
                        // Stored directly on the message. Unlike fields 2 and 3 there is no null
                        // guard, because an enum value cannot be null.
                        value.result = result;
                        break;
                    // Field 2 is a nested wallet message, sent length-delimited on the wire.
                    case 2:
                        if (value == null)
                        {
                            var obj = new dystopia.protocol.stage.RResultInfiltrateStage();
                            ProtoReader.NoteObject(obj, source);
                            value = obj;
                        }
                        // The current wallet, possibly null, is handed to the nested Read. A
                        // second field 2 in the same stream therefore merges into the wallet
                        // already decoded instead of replacing it, matching protobuf's merge rule
                        // for singular message fields.
                        var tmp1 = value.wallet;
                        // StartSubItem reads the length prefix and confines the reader to that
                        // many bytes. The nested Read's loop therefore stops at the sub-message
                        // boundary instead of running into this message's later fields. The
                        // returned token must be handed back to EndSubItem.
                        SubItemToken token1 = ProtoReader.StartSubItem(source);
                        // The overload is chosen by the static type of tmp1, the wallet field's
                        // type, not by its runtime value, so the call resolves the same way even
                        // when tmp1 is null.
                        var newValue0 = Read(tmp1, source);
                        // EndSubItem checks that the sub-message was fully consumed and restores
                        // the outer message's limit. It must run before the next header of this
                        // message is read.
                        ProtoReader.EndSubItem(token1, source);
                        var newValue1 = newValue0;
                        // value.wallet is overwritten only by a non-null result, so a null return
                        // leaves whatever wallet was already there.
                        if (newValue1 != null) value.wallet = newValue1;
                        break;
                    // Field 3 is the character message, handled the same way as field 2. The
                    // existing instance is passed in for merging, read inside its own sub-item,
                    // and stored only when the result is non-null.
                    case 3:
                        if (value == null)
                        {
                            var obj = new dystopia.protocol.stage.RResultInfiltrateStage();
                            ProtoReader.NoteObject(obj, source);
                            value = obj;
                        }
                        var tmp2 = value.character;
                        SubItemToken token2 = ProtoReader.StartSubItem(source);
                        var newValue2 = Read(tmp2, source);
                        ProtoReader.EndSubItem(token2, source);
                        var newValue3 = newValue2;
                        if (newValue3 != null) value.character = newValue3;
                        break;
                    // Field 4 holds repeated Reward entries for dropped items. Protobuf writes a
                    // repeated message field as one key and length-prefixed entry per element,
                    // with no element count up front.
                    case 4:
                        if (value == null)
                        {
                            var obj = new dystopia.protocol.stage.RResultInfiltrateStage();
                            ProtoReader.NoteObject(obj, source);
                            value = obj;
                        }
                        // Elements are added to the list the message already holds; when it holds
                        // none, a new list becomes the target instead.
                        var tmp0 = value.drop_item_reward ?? new List<dystopia.protocol.reward.Reward>();
                        // Remembers the field number just read (4) so the inner loop can recognise
                        // further entries of the same field.
                        int tmp0field = source.FieldNumber;
                        // The first element's header was already consumed by the outer loop, so a
                        // do-while reads that element before testing for more.
                        do
                        {
                            SubItemToken token0 = ProtoReader.StartSubItem(source);
                            // The typed null picks the Reward overload and makes it build a fresh
                            // Reward for each element. Passing an existing element instead would
                            // merge consecutive entries into one object.
                            tmp0.Add(Read((dystopia.protocol.reward.Reward)null, source));
                            ProtoReader.EndSubItem(token0, source);
                        } while(source.TryReadFieldHeader(tmp0field));
                        break;
                    // Field 5 holds repeated Quest messages and uses the same pattern as field 4:
                    // one sub-item per element, with adjacent entries consumed by
                    // TryReadFieldHeader.
                    case 5:
                        if (value == null)
                        {
                            var obj = new dystopia.protocol.stage.RResultInfiltrateStage();
                            ProtoReader.NoteObject(obj, source);
                            value = obj;
                        }
                        // As with field 4, the quests list already on the message is the target
                        // when present, otherwise a new list is used.
                        var tmp5 = value.quests ?? new List<dystopia.protocol.quest.Quest>();
                        int tmp5field = source.FieldNumber;
                        do
                        {
                            SubItemToken token5 = ProtoReader.StartSubItem(source);
                            // The typed null selects the Quest overload and gives each element its
                            // own new Quest.
                            tmp5.Add(Read((dystopia.protocol.quest.Quest)null, source));
                            ProtoReader.EndSubItem(token5, source);
                        } while(source.TryReadFieldHeader(tmp5field));
                        break;
                    // Any field number other than 1 to 5 lands here.
                    default:
                        if (value == null)
                        {
                            var obj = new dystopia.protocol.stage.RResultInfiltrateStage();
                            ProtoReader.NoteObject(obj, source);
                            value = obj;
                        }
                        // AppendExtensionData copies the raw bytes of the current field into the
                        // message's extension storage instead of skipping them, so unknown fields
                        // stay attached to the object. This requires the message type to support
                        // extension data.
                        source.AppendExtensionData(value);
                        break;
                }
            }
            // Reached only when the message had no fields at all, such as a zero-length sub-item,
            // and no instance was passed in. An empty instance is created so that callers never
            // receive null.
            if (value == null) {
                var obj = new dystopia.protocol.stage.RResultInfiltrateStage();
                ProtoReader.NoteObject(obj, source);
                value = obj;
            }
            // Returns the caller's own instance when one was supplied, otherwise the one created
            // inside the loop or just above.
            return value;
        }
}
