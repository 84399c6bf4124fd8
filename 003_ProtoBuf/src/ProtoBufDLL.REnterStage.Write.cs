#pragma warning disable 1591
using ProtoBuf;
using ProtoBuf.Meta;

    using dystopia.protocol.constant;
    using dystopia.protocol.packetresult;
    using dystopia.protocol.reward;
    using dystopia.protocol.stage;
    using System;
    using System.Collections.Generic;
    
    
    public sealed partial class ProtoBufDLL : TypeModel {
        
        /// <summary>
        /// The caller owns ctx and must already have it positioned inside the message that should
        /// hold these fields. This method writes only field headers and field values, never a
        /// length for the REnterStage itself, so any outer framing belongs to the caller. Every
        /// write goes straight to ctx in the order shown, and nothing is buffered locally.
        /// </summary>
        private static void Write(dystopia.protocol.stage.REnterStage obj, ProtoWriter ctx) {
            // The test compares the exact runtime type, so an instance of any class derived from
            // REnterStage fails here even though the parameter would accept it. The fields written
            // below cover only REnterStage's own members. If obj is null, GetType throws
            // NullReferenceException before anything reaches the writer.
            if ((obj.GetType() != typeof(dystopia.protocol.stage.REnterStage))) {
                // ThrowUnexpectedSubtype raises an exception. Because no header has been written
                // yet, a mismatched object leaves ctx exactly as it was.
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.stage.REnterStage), obj.GetType());
            }
            // The result is read once into val. The same value is tested by the chain below and,
            // if it matches no named member, handed to ThrowEnumException.
            PACKETRESULT val = obj.result;
            // Field 1 is written every time, with no check against a default value, so even
            // RESULT_OK always appears on the wire. Under the standard protobuf tag formula (field
            // number shifted left three bits, OR the wire type), field 1 with Variant (wire type
            // 0) gives the single tag byte 0x08. This header goes out before the value is checked,
            // so the throwing branch at the end of the chain leaves the tag already in the writer.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, ctx);
            // i is a second copy used only for the comparisons, while val is kept for the error
            // path.
            PACKETRESULT i = val;
            // Each branch compares against one named PACKETRESULT member and writes that member's
            // own integer value. A value equal to a declared member is therefore emitted as its
            // underlying number, while anything else reaches the final else, for example a number
            // cast from an arbitrary int. The branches are tested top to bottom: a value matching
            // this first member costs one comparison, and one matching the last member costs 159.
            if ((i == PACKETRESULT.RESULT_OK)) {
                // WriteInt32 encodes the number as a varint. A member whose value is 5 would
                // become the single byte 0x05, giving 0x08 0x05 for the whole field, while a value
                // of 300 takes two bytes, 0xAC 0x02. Under the protobuf int32 rules, a negative
                // member value would be sign-extended and take ten bytes.
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.RESULT_OK)), ctx);
            }
            else if ((i == PACKETRESULT.UNKNOWN_ERROR)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.UNKNOWN_ERROR)), ctx);
            }
            else if ((i == PACKETRESULT.VERSION_IS_LOWER)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.VERSION_IS_LOWER)), ctx);
            }
            else if ((i == PACKETRESULT.GAMEDATA_VERSION_IS_NOT_MATCHED)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.GAMEDATA_VERSION_IS_NOT_MATCHED)), ctx);
            }
            else if ((i == PACKETRESULT.PACKET_ERROR)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.PACKET_ERROR)), ctx);
            }
            else if ((i == PACKETRESULT.INVALIDE_PLATFORM_ERROR)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.INVALIDE_PLATFORM_ERROR)), ctx);
            }
            else if ((i == PACKETRESULT.DB_SELECTION_FAILED)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.DB_SELECTION_FAILED)), ctx);
            }
            else if ((i == PACKETRESULT.COST_NOT_ENOUGH)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.COST_NOT_ENOUGH)), ctx);
            }
            else if ((i == PACKETRESULT.COST_LIMIT_OVER)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.COST_LIMIT_OVER)), ctx);
            }
            else if ((i == PACKETRESULT.COST_NOT_MATCHED)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.COST_NOT_MATCHED)), ctx);
            }
            else if ((i == PACKETRESULT.COST_TYPE_NOT_MATCHED)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.COST_TYPE_NOT_MATCHED)), ctx);
            }
            else if ((i == PACKETRESULT.NOT_END_TIME)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.NOT_END_TIME)), ctx);
            }
            else if ((i == PACKETRESULT.CHARACTER_STATUS_IS_NOT_NORMAL)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.CHARACTER_STATUS_IS_NOT_NORMAL)), ctx);
            }
            else if ((i == PACKETRESULT.STATUS_NOT_ENTER)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.STATUS_NOT_ENTER)), ctx);
            }
            else if ((i == PACKETRESULT.ABNORMAL_VALUES)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.ABNORMAL_VALUES)), ctx);
            }
            else if ((i == PACKETRESULT.REQUESTDATA_NOT_MATCHED)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.REQUESTDATA_NOT_MATCHED)), ctx);
            }
            else if ((i == PACKETRESULT.DATA_SELECTION_FAILED)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.DATA_SELECTION_FAILED)), ctx);
            }
            else if ((i == PACKETRESULT.UNKNOWN_REWARD_TYPE)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.UNKNOWN_REWARD_TYPE)), ctx);
            }
            else if ((i == PACKETRESULT.CHARACTER_NOT_MATCHED)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.CHARACTER_NOT_MATCHED)), ctx);
            }
            else if ((i == PACKETRESULT.ITEM_NOT_MATCHED)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.ITEM_NOT_MATCHED)), ctx);
            }
            else if ((i == PACKETRESULT.EXPIRE_TIME_OUT)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.EXPIRE_TIME_OUT)), ctx);
            }
            else if ((i == PACKETRESULT.EXCEEDING_USE_COUNT)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.EXCEEDING_USE_COUNT)), ctx);
            }
            else if ((i == PACKETRESULT.ITEM_IS_LOCKED)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.ITEM_IS_LOCKED)), ctx);
            }
            else if ((i == PACKETRESULT.ITEM_STATUS_IS_EQUIP)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.ITEM_STATUS_IS_EQUIP)), ctx);
            }
            else if ((i == PACKETRESULT.USE_COUNT_REMAINS)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.USE_COUNT_REMAINS)), ctx);
            }
            else if ((i == PACKETRESULT.CHARACTER_LEVEL_IS_NOT_UNLOCKED)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.CHARACTER_LEVEL_IS_NOT_UNLOCKED)), ctx);
            }
            else if ((i == PACKETRESULT.SYNAPSE_NOT_MATCHED)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.SYNAPSE_NOT_MATCHED)), ctx);
            }
            else if ((i == PACKETRESULT.MATERIAL_IS_NOT_MATERIALTYPE)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.MATERIAL_IS_NOT_MATERIALTYPE)), ctx);
            }
            else if ((i == PACKETRESULT.MATERIAL_ITEM_NOT_ENOUGH)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.MATERIAL_ITEM_NOT_ENOUGH)), ctx);
            }
            else if ((i == PACKETRESULT.MATERIAL_ITEM_COUNT_DIFFERENT)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.MATERIAL_ITEM_COUNT_DIFFERENT)), ctx);
            }
            else if ((i == PACKETRESULT.INVENTORY_IS_FULL)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.INVENTORY_IS_FULL)), ctx);
            }
            else if ((i == PACKETRESULT.UNKNOWN_USER)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.UNKNOWN_USER)), ctx);
            }
            else if ((i == PACKETRESULT.ITEM_DOES_NOT_EXIST)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.ITEM_DOES_NOT_EXIST)), ctx);
            }
            else if ((i == PACKETRESULT.ACCOUNT_INFO_IS_NONE)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.ACCOUNT_INFO_IS_NONE)), ctx);
            }
            else if ((i == PACKETRESULT.PASSWORD_NOT_MATCHED)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.PASSWORD_NOT_MATCHED)), ctx);
            }
            else if ((i == PACKETRESULT.ALEADY_GENERATED_ACCOUNT_ID)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.ALEADY_GENERATED_ACCOUNT_ID)), ctx);
            }
            else if ((i == PACKETRESULT.DUPLICATED_NICKNAME)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.DUPLICATED_NICKNAME)), ctx);
            }
            else if ((i == PACKETRESULT.CAN_TAKES_GOLD_OVER)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.CAN_TAKES_GOLD_OVER)), ctx);
            }
            else if ((i == PACKETRESULT.STAGE_STATUS_IS_NOT_NORMAL)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.STAGE_STATUS_IS_NOT_NORMAL)), ctx);
            }
            else if ((i == PACKETRESULT.CAN_TAKES_EXP_OVER)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.CAN_TAKES_EXP_OVER)), ctx);
            }
            else if ((i == PACKETRESULT.UNKNOWN_ENEMY_DROP_ITEM)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.UNKNOWN_ENEMY_DROP_ITEM)), ctx);
            }
            else if ((i == PACKETRESULT.BEFORE_STAGE_NOT_CLEARED)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.BEFORE_STAGE_NOT_CLEARED)), ctx);
            }
            else if ((i == PACKETRESULT.ENEMY_DROP_ITEM_LIMIT_OVER)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.ENEMY_DROP_ITEM_LIMIT_OVER)), ctx);
            }
            else if ((i == PACKETRESULT.ALREADY_ENTER_TRAINING)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.ALREADY_ENTER_TRAINING)), ctx);
            }
            else if ((i == PACKETRESULT.TRAINING_STATUS_IS_NOT_TRAINING)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.TRAINING_STATUS_IS_NOT_TRAINING)), ctx);
            }
            else if ((i == PACKETRESULT.IMPOSSIBLE_TRAINING_CHARACTER_LEVEL)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.IMPOSSIBLE_TRAINING_CHARACTER_LEVEL)), ctx);
            }
            else if ((i == PACKETRESULT.SKILLPOINT_NOT_ENOUGH)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.SKILLPOINT_NOT_ENOUGH)), ctx);
            }
            else if ((i == PACKETRESULT.ALREADY_LEARNED_SKILL)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.ALREADY_LEARNED_SKILL)), ctx);
            }
            else if ((i == PACKETRESULT.ACTIVE_LEVEL_IS_OVER)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.ACTIVE_LEVEL_IS_OVER)), ctx);
            }
            else if ((i == PACKETRESULT.DUPLICATED_LEADING_SKILL)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.DUPLICATED_LEADING_SKILL)), ctx);
            }
            else if ((i == PACKETRESULT.NOT_LEARN_LEADINGSKILL)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.NOT_LEARN_LEADINGSKILL)), ctx);
            }
            else if ((i == PACKETRESULT.SKILL_POINT_NOT_MATCHED)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.SKILL_POINT_NOT_MATCHED)), ctx);
            }
            else if ((i == PACKETRESULT.SKILL_CATEGORY_NOT_MATCHED)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.SKILL_CATEGORY_NOT_MATCHED)), ctx);
            }
            else if ((i == PACKETRESULT.SKILL_CHARACTERID_NOT_MATCHED)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.SKILL_CHARACTERID_NOT_MATCHED)), ctx);
            }
            else if ((i == PACKETRESULT.QUEST_STATUS_IS_NOT_STANBY)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.QUEST_STATUS_IS_NOT_STANBY)), ctx);
            }
            else if ((i == PACKETRESULT.ITEM_SELL_COUNT_NOT_ENOUGH)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.ITEM_SELL_COUNT_NOT_ENOUGH)), ctx);
            }
            else if ((i == PACKETRESULT.IMPOSSIBLE_REINFORCE_ITEM)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.IMPOSSIBLE_REINFORCE_ITEM)), ctx);
            }
            else if ((i == PACKETRESULT.IMPOSSIBLE_MATERIAL_ITEM)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.IMPOSSIBLE_MATERIAL_ITEM)), ctx);
            }
            else if ((i == PACKETRESULT.REINFORCE_ITEM_ISLOCK)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.REINFORCE_ITEM_ISLOCK)), ctx);
            }
            else if ((i == PACKETRESULT.REINFORCE_ITEM_MAXIMUN_REINFORCENUM)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.REINFORCE_ITEM_MAXIMUN_REINFORCENUM)), ctx);
            }
            else if ((i == PACKETRESULT.DIFFERENT_ITEMCOLUMNTYPE)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.DIFFERENT_ITEMCOLUMNTYPE)), ctx);
            }
            else if ((i == PACKETRESULT.ENTERED_PRESET_IS_NOT_MATCHED)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.ENTERED_PRESET_IS_NOT_MATCHED)), ctx);
            }
            else if ((i == PACKETRESULT.TAKEGOLD_IS_UNDER_THAN_KILLINFO)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.TAKEGOLD_IS_UNDER_THAN_KILLINFO)), ctx);
            }
            else if ((i == PACKETRESULT.TAKEGOLD_IS_OVER_THAN_KILLINFO)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.TAKEGOLD_IS_OVER_THAN_KILLINFO)), ctx);
            }
            else if ((i == PACKETRESULT.DIFFERENT_TAKESEXPSUM_AND_TAKEEXP)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.DIFFERENT_TAKESEXPSUM_AND_TAKEEXP)), ctx);
            }
            else if ((i == PACKETRESULT.LASTE_CLEARDED_STAGE_IS_NOT_UNLOCKED)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.LASTE_CLEARDED_STAGE_IS_NOT_UNLOCKED)), ctx);
            }
            else if ((i == PACKETRESULT.CLEAR_REWARD_INFO_IS_NONE)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.CLEAR_REWARD_INFO_IS_NONE)), ctx);
            }
            else if ((i == PACKETRESULT.ALREADY_TAKED_CLEAR_REWARD)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.ALREADY_TAKED_CLEAR_REWARD)), ctx);
            }
            else if ((i == PACKETRESULT.SLOT_IS_NOT_EMPTY)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.SLOT_IS_NOT_EMPTY)), ctx);
            }
            else if ((i == PACKETRESULT.HAVE_SLOT_IS_EMPTY)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.HAVE_SLOT_IS_EMPTY)), ctx);
            }
            else if ((i == PACKETRESULT.HAVE_SLOT_OVER)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.HAVE_SLOT_OVER)), ctx);
            }
            else if ((i == PACKETRESULT.IS_FIRST_CHARCTER_SLOT)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.IS_FIRST_CHARCTER_SLOT)), ctx);
            }
            else if ((i == PACKETRESULT.SLOT_IS_MAX)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.SLOT_IS_MAX)), ctx);
            }
            else if ((i == PACKETRESULT.SLOT_IS_EMPTY)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.SLOT_IS_EMPTY)), ctx);
            }
            else if ((i == PACKETRESULT.SELECTED_CHARACTER_CAN_NOT_DELETE)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.SELECTED_CHARACTER_CAN_NOT_DELETE)), ctx);
            }
            else if ((i == PACKETRESULT.CHARACTER_MUST_HAVE_ONE_MORE)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.CHARACTER_MUST_HAVE_ONE_MORE)), ctx);
            }
            else if ((i == PACKETRESULT.IMPOSSIBLE_REEVALUATE_ITEM)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.IMPOSSIBLE_REEVALUATE_ITEM)), ctx);
            }
            else if ((i == PACKETRESULT.EVOLUTION_ITEM_GRADE_IS_S)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.EVOLUTION_ITEM_GRADE_IS_S)), ctx);
            }
            else if ((i == PACKETRESULT.REINFORCE_IS_NOT_FIVE)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.REINFORCE_IS_NOT_FIVE)), ctx);
            }
            else if ((i == PACKETRESULT.EVOLUTION_ID_DOSE_NOT_EXISTS)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.EVOLUTION_ID_DOSE_NOT_EXISTS)), ctx);
            }
            else if ((i == PACKETRESULT.IS_NOT_AVAILABLE_LEVEL)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.IS_NOT_AVAILABLE_LEVEL)), ctx);
            }
            else if ((i == PACKETRESULT.ALREADY_SYNAPSE_EQUIPPED)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.ALREADY_SYNAPSE_EQUIPPED)), ctx);
            }
            else if ((i == PACKETRESULT.ALREADY_SYNAPSE_CLEAR)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.ALREADY_SYNAPSE_CLEAR)), ctx);
            }
            else if ((i == PACKETRESULT.ALREADY_ANOTHER_SYNAPSE_EQUIPPED)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.ALREADY_ANOTHER_SYNAPSE_EQUIPPED)), ctx);
            }
            else if ((i == PACKETRESULT.NOT_OPEN_SYNAPSE_SLOT)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.NOT_OPEN_SYNAPSE_SLOT)), ctx);
            }
            else if ((i == PACKETRESULT.NOT_MATCHED_CATEGORY)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.NOT_MATCHED_CATEGORY)), ctx);
            }
            else if ((i == PACKETRESULT.NOT_SLOT_OPEN_LEVEL)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.NOT_SLOT_OPEN_LEVEL)), ctx);
            }
            else if ((i == PACKETRESULT.SYNAPSE_COUNT_NOT_ENOUGH)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.SYNAPSE_COUNT_NOT_ENOUGH)), ctx);
            }
            else if ((i == PACKETRESULT.SYNAPSE_ALREADY_MAX_LEVEL)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.SYNAPSE_ALREADY_MAX_LEVEL)), ctx);
            }
            else if ((i == PACKETRESULT.SYNAPSE_EVOLUTION_LEVEL_IS_MAX)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.SYNAPSE_EVOLUTION_LEVEL_IS_MAX)), ctx);
            }
            else if ((i == PACKETRESULT.UNKNOW_SYNAPSE_MATERIAL)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.UNKNOW_SYNAPSE_MATERIAL)), ctx);
            }
            else if ((i == PACKETRESULT.SYNAOSESLOT_PERIOD_LEFT)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.SYNAOSESLOT_PERIOD_LEFT)), ctx);
            }
            else if ((i == PACKETRESULT.NOT_SALE_SLOT_ID)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.NOT_SALE_SLOT_ID)), ctx);
            }
            else if ((i == PACKETRESULT.ALREADY_FRIEND)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.ALREADY_FRIEND)), ctx);
            }
            else if ((i == PACKETRESULT.FRIEND_REQUESTLIST_MAX)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.FRIEND_REQUESTLIST_MAX)), ctx);
            }
            else if ((i == PACKETRESULT.ALREADY_FRIEND_REQUEST)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.ALREADY_FRIEND_REQUEST)), ctx);
            }
            else if ((i == PACKETRESULT.RECIVE_FRIEND_RECEIVELIST_MAX)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.RECIVE_FRIEND_RECEIVELIST_MAX)), ctx);
            }
            else if ((i == PACKETRESULT.FRIEND_NOT_HAVE_RECIVELIST)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.FRIEND_NOT_HAVE_RECIVELIST)), ctx);
            }
            else if ((i == PACKETRESULT.FRIEND_LIST_MAX)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.FRIEND_LIST_MAX)), ctx);
            }
            else if ((i == PACKETRESULT.ACCEPT_FRIEND_FRIENDLIST_MAX)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.ACCEPT_FRIEND_FRIENDLIST_MAX)), ctx);
            }
            else if ((i == PACKETRESULT.NOT_FRIENDS)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.NOT_FRIENDS)), ctx);
            }
            else if ((i == PACKETRESULT.FRIEND_NOT_HAVE_REQUSETLIST)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.FRIEND_NOT_HAVE_REQUSETLIST)), ctx);
            }
            else if ((i == PACKETRESULT.DUPLICATE_ROOM_GUID)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.DUPLICATE_ROOM_GUID)), ctx);
            }
            else if ((i == PACKETRESULT.ROOM_GUID_NOT_FOUNDED)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.ROOM_GUID_NOT_FOUNDED)), ctx);
            }
            else if ((i == PACKETRESULT.PLAYER_ENTER_INFO_NOT_FOUNDED)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.PLAYER_ENTER_INFO_NOT_FOUNDED)), ctx);
            }
            else if ((i == PACKETRESULT.ALREADY_MAX_EXTENDED_INVEN)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.ALREADY_MAX_EXTENDED_INVEN)), ctx);
            }
            else if ((i == PACKETRESULT.NOT_ENOUGH_RESEARCH_TIME)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.NOT_ENOUGH_RESEARCH_TIME)), ctx);
            }
            else if ((i == PACKETRESULT.NOT_REGISTER_BEFORE_RESEARCH)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.NOT_REGISTER_BEFORE_RESEARCH)), ctx);
            }
            else if ((i == PACKETRESULT.ALREADY_REGISTERED_RESEARCH)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.ALREADY_REGISTERED_RESEARCH)), ctx);
            }
            else if ((i == PACKETRESULT.ALREADY_APPLIED_RESEARCH)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.ALREADY_APPLIED_RESEARCH)), ctx);
            }
            else if ((i == PACKETRESULT.NOT_REGISTERED_RESEARCH)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.NOT_REGISTERED_RESEARCH)), ctx);
            }
            else if ((i == PACKETRESULT.SKIP_BEFORE_RESEARCH)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.SKIP_BEFORE_RESEARCH)), ctx);
            }
            else if ((i == PACKETRESULT.IS_NOT_MOSTLATE_RESEARCH)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.IS_NOT_MOSTLATE_RESEARCH)), ctx);
            }
            else if ((i == PACKETRESULT.NOT_EQUIP_ITEM)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.NOT_EQUIP_ITEM)), ctx);
            }
            else if ((i == PACKETRESULT.ATTENDANCE_NOT_TIME)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.ATTENDANCE_NOT_TIME)), ctx);
            }
            else if ((i == PACKETRESULT.ONE_AREA_IS_NOT_ABLE_TO_TRANSFER)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.ONE_AREA_IS_NOT_ABLE_TO_TRANSFER)), ctx);
            }
            else if ((i == PACKETRESULT.IS_NO_DIFFERENCE_OF_ONEAREA)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.IS_NO_DIFFERENCE_OF_ONEAREA)), ctx);
            }
            else if ((i == PACKETRESULT.DIFFERENT_ITEMTYPE)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.DIFFERENT_ITEMTYPE)), ctx);
            }
            else if ((i == PACKETRESULT.ITEM_IS_NOT_TRANSFER_MATERIAL)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.ITEM_IS_NOT_TRANSFER_MATERIAL)), ctx);
            }
            else if ((i == PACKETRESULT.ITEM_IS_NOT_TOP_GRADE)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.ITEM_IS_NOT_TOP_GRADE)), ctx);
            }
            else if ((i == PACKETRESULT.MATERIAL_ITEM_IS_D_GRADE)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.MATERIAL_ITEM_IS_D_GRADE)), ctx);
            }
            else if ((i == PACKETRESULT.MATERIAL_IS_NOT_MACHED)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.MATERIAL_IS_NOT_MACHED)), ctx);
            }
            else if ((i == PACKETRESULT.RESEND_GIFT)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.RESEND_GIFT)), ctx);
            }
            else if ((i == PACKETRESULT.RESPONSE_STATUS_ERROR)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.RESPONSE_STATUS_ERROR)), ctx);
            }
            else if ((i == PACKETRESULT.RESPONSE_RESULT_IS_NONE)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.RESPONSE_RESULT_IS_NONE)), ctx);
            }
            else if ((i == PACKETRESULT.RESPONSE_EXCEPTION)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.RESPONSE_EXCEPTION)), ctx);
            }
            else if ((i == PACKETRESULT.RESPONSE_RESULT_ERROR)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.RESPONSE_RESULT_ERROR)), ctx);
            }
            else if ((i == PACKETRESULT.REQUEST_DATA_IS_NONE)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.REQUEST_DATA_IS_NONE)), ctx);
            }
            else if ((i == PACKETRESULT.IS_NOT_SAFETY_STAGE)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.IS_NOT_SAFETY_STAGE)), ctx);
            }
            else if ((i == PACKETRESULT.SYNAPSE_INVENTORY_IS_MAX)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.SYNAPSE_INVENTORY_IS_MAX)), ctx);
            }
            else if ((i == PACKETRESULT.CASH_IS_MAX)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.CASH_IS_MAX)), ctx);
            }
            else if ((i == PACKETRESULT.GOLD_IS_MAX)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.GOLD_IS_MAX)), ctx);
            }
            else if ((i == PACKETRESULT.SOCIALPOINT_IS_MAX)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.SOCIALPOINT_IS_MAX)), ctx);
            }
            else if ((i == PACKETRESULT.TICKE_IS_MAX)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.TICKE_IS_MAX)), ctx);
            }
            else if ((i == PACKETRESULT.MEDAL_IS_MAX)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.MEDAL_IS_MAX)), ctx);
            }
            else if ((i == PACKETRESULT.COUPON_IS_MAX)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.COUPON_IS_MAX)), ctx);
            }
            else if ((i == PACKETRESULT.WALLET_IS_MAX)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.WALLET_IS_MAX)), ctx);
            }
            else if ((i == PACKETRESULT.TICKET_IS_MAXIMUM_VALUE)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.TICKET_IS_MAXIMUM_VALUE)), ctx);
            }
            else if ((i == PACKETRESULT.ALREADY_BUY)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.ALREADY_BUY)), ctx);
            }
            else if ((i == PACKETRESULT.IS_REWARD_PERIOD_REMAINS)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.IS_REWARD_PERIOD_REMAINS)), ctx);
            }
            else if ((i == PACKETRESULT.IS_OVER_BUY_LEVEL)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.IS_OVER_BUY_LEVEL)), ctx);
            }
            else if ((i == PACKETRESULT.IS_OVER_FREE_BUY_COUNT)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.IS_OVER_FREE_BUY_COUNT)), ctx);
            }
            else if ((i == PACKETRESULT.UNKNOW_ORDERID)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.UNKNOW_ORDERID)), ctx);
            }
            else if ((i == PACKETRESULT.UNKNOW_RECEIPT)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.UNKNOW_RECEIPT)), ctx);
            }
            else if ((i == PACKETRESULT.ALREADY_COMPLETED_STATUS)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.ALREADY_COMPLETED_STATUS)), ctx);
            }
            else if ((i == PACKETRESULT.REQUEST_PARAMETER_IS_NOT_NORMAL)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.REQUEST_PARAMETER_IS_NOT_NORMAL)), ctx);
            }
            else if ((i == PACKETRESULT.CAN_NOT_REVENGE)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.CAN_NOT_REVENGE)), ctx);
            }
            else if ((i == PACKETRESULT.DUEL_ENTER_INFO_IS_NONE)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.DUEL_ENTER_INFO_IS_NONE)), ctx);
            }
            else if ((i == PACKETRESULT.DUEL_RESULT_IS_NOT_MATCH_ON_SERVER)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.DUEL_RESULT_IS_NOT_MATCH_ON_SERVER)), ctx);
            }
            else if ((i == PACKETRESULT.DUEL_STATUS_IS_NOT_MATCHED)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.DUEL_STATUS_IS_NOT_MATCHED)), ctx);
            }
            else if ((i == PACKETRESULT.DUEL_STATUS_IS_NOT_PREPARE)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.DUEL_STATUS_IS_NOT_PREPARE)), ctx);
            }
            else if ((i == PACKETRESULT.AI_MATCHING_FAIL)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.AI_MATCHING_FAIL)), ctx);
            }
            else if ((i == PACKETRESULT.REJECTED_DUEL_REVENGE)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.REJECTED_DUEL_REVENGE)), ctx);
            }
            else if ((i == PACKETRESULT.MATCH_USERINFO_IS_NONE)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.MATCH_USERINFO_IS_NONE)), ctx);
            }
            else if ((i == PACKETRESULT.MATCH_USER_ENTER_INFO_IS_NONE)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.MATCH_USER_ENTER_INFO_IS_NONE)), ctx);
            }
            else if ((i == PACKETRESULT.UNKOWN_REGTYPE)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.UNKOWN_REGTYPE)), ctx);
            }
            else if ((i == PACKETRESULT.ALREADY_INSERTED_REGID)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.ALREADY_INSERTED_REGID)), ctx);
            }
            else if ((i == PACKETRESULT.NOT_REGISTERED_ID)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.NOT_REGISTERED_ID)), ctx);
            }
            else if ((i == PACKETRESULT.ALREADY_COMPLETE_TUTORIAL)) {
                // This is the last named member checked. If a member is added to PACKETRESULT
                // without a matching branch in this chain, values of that member fall through to
                // the exception below instead of being written.
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.ALREADY_COMPLETE_TUTORIAL)), ctx);
            }
            else {
                // ThrowEnumException raises an exception carrying the rejected value, so
                // serialization stops here. At that point the field-1 tag has been written with no
                // value after it, the writer holds an incomplete message, and none of the later
                // fields are reached.
                ProtoWriter.ThrowEnumException(ctx, val);
            }
            // presets is written as an unpacked repeated field: each element gets its own field-2
            // header rather than sharing one length-prefixed block. A null list and an empty list
            // both produce no output, so a reader cannot tell them apart.
            List<int> list = obj.presets;
            // Checking for null before enumerating lets a missing list serialize as zero
            // occurrences instead of throwing.
            if ((list != null)) {
                // The List<int> struct enumerator is used directly. It throws
                // InvalidOperationException if the list changes during the loop, so presets must
                // not be modified while this method runs.
                List<int>.Enumerator en = list.GetEnumerator();
                for (
                ; en.MoveNext(); 
                ) {
                    int item = en.Current;
                    // Field 2 with Variant gives tag byte 0x10. The list [3, 300] is written as
                    // 0x10 0x03 0x10 0xAC 0x02, with 300 taking two varint bytes.
                    ProtoWriter.WriteFieldHeader(2, WireType.Variant, ctx);
                    // The cast from int to int has no effect, so every element reaches WriteInt32
                    // unchanged, and each negative entry takes ten bytes.
                    ProtoWriter.WriteInt32(((int)(item)), ctx);
                }
            }
            // Each drop-gold entry becomes its own field-3 occurrence holding an embedded message,
            // so list order is kept on the wire. A null list writes nothing.
            List<dystopia.protocol.stage.EnemyDropGold> enemyDropGold = obj.enemyDropGolds;
            if ((enemyDropGold != null)) {
                List<dystopia.protocol.stage.EnemyDropGold>.Enumerator en = enemyDropGold.GetEnumerator();
                for (
                ; en.MoveNext(); 
                ) {
                    dystopia.protocol.stage.EnemyDropGold item = en.Current;
                    // Wire type String (2) marks a length-delimited payload. For field 3 the tag
                    // byte is 0x1A, followed by a length and then the nested message's bytes.
                    ProtoWriter.WriteFieldHeader(3, WireType.String, ctx);
                    // StartSubItem opens the length-delimited region for item and returns a token,
                    // which must go to the matching EndSubItem on the same writer. The pairs must
                    // nest strictly, because the nested Write below may open sub-items of its own.
                    SubItemToken token = ProtoWriter.StartSubItem(item, ctx);
                    // The overload is picked at compile time from the static type EnemyDropGold,
                    // so the nested bytes follow that type's field layout rather than
                    // REnterStage's.
                    ProtoBufDLL.Write(item, ctx);
                    // EndSubItem closes the region opened by the token and settles the length
                    // prefix to the number of bytes written since StartSubItem. Skipping this
                    // call, or making it out of order, would leave the outer message carrying a
                    // wrong length.
                    ProtoWriter.EndSubItem(token, ctx);
                }
            }
            // This list follows the same pattern as the drop-gold list, but uses field 4 (tag byte
            // 0x22) and the EnemyDropReward overload; entries keep their list order.
            List<dystopia.protocol.stage.EnemyDropReward> enemyDropReward = obj.enemyDropRewards;
            if ((enemyDropReward != null)) {
                List<dystopia.protocol.stage.EnemyDropReward>.Enumerator en = enemyDropReward.GetEnumerator();
                for (
                ; en.MoveNext(); 
                ) {
                    dystopia.protocol.stage.EnemyDropReward item = en.Current;
                    ProtoWriter.WriteFieldHeader(4, WireType.String, ctx);
                    SubItemToken token = ProtoWriter.StartSubItem(item, ctx);
                    // The EnemyDropReward overload writes the entry's own fields inside the region
                    // opened just above.
                    ProtoBufDLL.Write(item, ctx);
                    ProtoWriter.EndSubItem(token, ctx);
                }
            }
            // wallet is a single optional embedded message. When it is null, field 7 is left out
            // entirely, so a reader sees it as absent rather than empty.
            dystopia.protocol.constant.Wallet wallet = obj.wallet;
            if ((wallet != null)) {
                // Field 7 with wire type String gives tag byte 0x3A.
                ProtoWriter.WriteFieldHeader(7, WireType.String, ctx);
                // Unlike the lists, there is exactly one Start/End pair here, so each call writes
                // at most one field-7 occurrence.
                SubItemToken token = ProtoWriter.StartSubItem(wallet, ctx);
                ProtoBufDLL.Write(wallet, ctx);
                ProtoWriter.EndSubItem(token, ctx);
            }
            // safety_reward follows the same optional-singleton rule as wallet, as field 8 with
            // tag byte 0x42. It uses the Reward overload, the same one used for every clear_reward
            // entry below, so both fields share one nested layout.
            dystopia.protocol.reward.Reward safety_reward = obj.safety_reward;
            if ((safety_reward != null)) {
                ProtoWriter.WriteFieldHeader(8, WireType.String, ctx);
                SubItemToken token = ProtoWriter.StartSubItem(safety_reward, ctx);
                ProtoBufDLL.Write(safety_reward, ctx);
                ProtoWriter.EndSubItem(token, ctx);
            }
            // clear_reward is a repeated embedded Reward message under field 9, with tag byte
            // 0x4A. Entries go on the wire in list order, and a null or empty list writes nothing.
            List<dystopia.protocol.reward.Reward> clear_reward = obj.clear_reward;
            if ((clear_reward != null)) {
                List<dystopia.protocol.reward.Reward>.Enumerator en = clear_reward.GetEnumerator();
                for (
                ; en.MoveNext(); 
                ) {
                    dystopia.protocol.reward.Reward item = en.Current;
                    // Each element gets its own header and no count field is written, so a reader
                    // learns how many rewards there are only by counting field-9 occurrences.
                    ProtoWriter.WriteFieldHeader(9, WireType.String, ctx);
                    SubItemToken token = ProtoWriter.StartSubItem(item, ctx);
                    ProtoBufDLL.Write(item, ctx);
                    ProtoWriter.EndSubItem(token, ctx);
                }
            }
            // protobuf-net appends whatever extension data obj carries through IExtensible,
            // typically fields kept from an earlier read that this type did not recognise. These
            // bytes come after all the known fields, and if obj holds no such data, nothing is
            // added.
            ProtoWriter.AppendExtensionData(obj, ctx);
        }
    }
#pragma warning restore 1591
