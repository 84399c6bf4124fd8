#pragma warning disable CS1591

public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Reads one RLinkingAccount from the reader. A null value creates a new instance. A non-null
    /// value is merged into and returned as the same object. Fields arrive in any order and may
    /// repeat; each one is handled as it is met.
    /// </summary>
    private static dystopia.protocol.login.RLinkingAccount Read(dystopia.protocol.login.RLinkingAccount value, ProtoBuf.ProtoReader source)
    {
        // This local lives outside the loop and is copied into the object only when field 1
        // arrives. A message without field 1 therefore leaves value.result as it was: the
        // constructor's default for a new instance, or the caller's value when merging into an
        // existing one.
        dystopia.protocol.packetresult.PACKETRESULT result = default(dystopia.protocol.packetresult.PACKETRESULT);
        int field;
        // ReadFieldHeader returns zero or less at the end of the current message, and that ends
        // the loop. Every positive field number is handled by the switch, which is the whole loop
        // body.
        while ((field = source.ReadFieldHeader()) > 0) switch (field)
        {
            case 1:
                // The instance is created only when the first field arrives, and the same check is
                // repeated in every branch and after the loop. Whichever path runs first builds
                // the object, and none of them overwrites an instance the caller passed in.
                if (value == null)
                {
                    // Same construction as in the other branches; the first field read, of any
                    // number, decides which branch creates the object.
                    value = new dystopia.protocol.login.RLinkingAccount();
                    // The new instance is registered with the reader straight after construction
                    // and before any field is read into it. Keep this order if more fields are
                    // added. Moving the call after the field reads would register the object only
                    // once it is already filled.
                    ProtoBuf.ProtoReader.NoteObject(value, source);
                }
                // The value is read as a 32-bit integer before mapping. A member's number must fit
                // in int for its case to match.
                int wireValue = source.ReadInt32();
                // The wire integer is never cast straight to the enum. Each known member is
                // matched explicitly, so a value outside this list reaches the default branch and
                // is never stored. Any member added to PACKETRESULT needs its own case here, or
                // messages carrying it will fail to read.
                switch (wireValue)
                {
                    // Each label is a member cast to int. If two members ever share the same
                    // number, this switch will fail to compile with duplicate case labels. That is
                    // not a problem at read time, but it has to be resolved before such an enum
                    // can be used here.
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.RESULT_OK: result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_OK; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_ERROR: result = dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_ERROR; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.VERSION_IS_LOWER: result = dystopia.protocol.packetresult.PACKETRESULT.VERSION_IS_LOWER; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.GAMEDATA_VERSION_IS_NOT_MATCHED: result = dystopia.protocol.packetresult.PACKETRESULT.GAMEDATA_VERSION_IS_NOT_MATCHED; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PACKET_ERROR: result = dystopia.protocol.packetresult.PACKETRESULT.PACKET_ERROR; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.INVALIDE_PLATFORM_ERROR: result = dystopia.protocol.packetresult.PACKETRESULT.INVALIDE_PLATFORM_ERROR; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.DB_SELECTION_FAILED: result = dystopia.protocol.packetresult.PACKETRESULT.DB_SELECTION_FAILED; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.COST_NOT_ENOUGH: result = dystopia.protocol.packetresult.PACKETRESULT.COST_NOT_ENOUGH; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.COST_LIMIT_OVER: result = dystopia.protocol.packetresult.PACKETRESULT.COST_LIMIT_OVER; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.COST_NOT_MATCHED: result = dystopia.protocol.packetresult.PACKETRESULT.COST_NOT_MATCHED; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.COST_TYPE_NOT_MATCHED: result = dystopia.protocol.packetresult.PACKETRESULT.COST_TYPE_NOT_MATCHED; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.NOT_END_TIME: result = dystopia.protocol.packetresult.PACKETRESULT.NOT_END_TIME; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_STATUS_IS_NOT_NORMAL: result = dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_STATUS_IS_NOT_NORMAL; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.STATUS_NOT_ENTER: result = dystopia.protocol.packetresult.PACKETRESULT.STATUS_NOT_ENTER; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.ABNORMAL_VALUES: result = dystopia.protocol.packetresult.PACKETRESULT.ABNORMAL_VALUES; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.REQUESTDATA_NOT_MATCHED: result = dystopia.protocol.packetresult.PACKETRESULT.REQUESTDATA_NOT_MATCHED; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.DATA_SELECTION_FAILED: result = dystopia.protocol.packetresult.PACKETRESULT.DATA_SELECTION_FAILED; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_REWARD_TYPE: result = dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_REWARD_TYPE; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_NOT_MATCHED: result = dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_NOT_MATCHED; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.ITEM_NOT_MATCHED: result = dystopia.protocol.packetresult.PACKETRESULT.ITEM_NOT_MATCHED; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.EXPIRE_TIME_OUT: result = dystopia.protocol.packetresult.PACKETRESULT.EXPIRE_TIME_OUT; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.EXCEEDING_USE_COUNT: result = dystopia.protocol.packetresult.PACKETRESULT.EXCEEDING_USE_COUNT; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_LOCKED: result = dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_LOCKED; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.ITEM_STATUS_IS_EQUIP: result = dystopia.protocol.packetresult.PACKETRESULT.ITEM_STATUS_IS_EQUIP; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.USE_COUNT_REMAINS: result = dystopia.protocol.packetresult.PACKETRESULT.USE_COUNT_REMAINS; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_LEVEL_IS_NOT_UNLOCKED: result = dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_LEVEL_IS_NOT_UNLOCKED; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_NOT_MATCHED: result = dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_NOT_MATCHED; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_IS_NOT_MATERIALTYPE: result = dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_IS_NOT_MATERIALTYPE; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_NOT_ENOUGH: result = dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_NOT_ENOUGH; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_COUNT_DIFFERENT: result = dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_COUNT_DIFFERENT; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.INVENTORY_IS_FULL: result = dystopia.protocol.packetresult.PACKETRESULT.INVENTORY_IS_FULL; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_USER: result = dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_USER; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.ITEM_DOES_NOT_EXIST: result = dystopia.protocol.packetresult.PACKETRESULT.ITEM_DOES_NOT_EXIST; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.ACCOUNT_INFO_IS_NONE: result = dystopia.protocol.packetresult.PACKETRESULT.ACCOUNT_INFO_IS_NONE; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PASSWORD_NOT_MATCHED: result = dystopia.protocol.packetresult.PACKETRESULT.PASSWORD_NOT_MATCHED; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.ALEADY_GENERATED_ACCOUNT_ID: result = dystopia.protocol.packetresult.PACKETRESULT.ALEADY_GENERATED_ACCOUNT_ID; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.DUPLICATED_NICKNAME: result = dystopia.protocol.packetresult.PACKETRESULT.DUPLICATED_NICKNAME; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.CAN_TAKES_GOLD_OVER: result = dystopia.protocol.packetresult.PACKETRESULT.CAN_TAKES_GOLD_OVER; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.STAGE_STATUS_IS_NOT_NORMAL: result = dystopia.protocol.packetresult.PACKETRESULT.STAGE_STATUS_IS_NOT_NORMAL; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.CAN_TAKES_EXP_OVER: result = dystopia.protocol.packetresult.PACKETRESULT.CAN_TAKES_EXP_OVER; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_ENEMY_DROP_ITEM: result = dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_ENEMY_DROP_ITEM; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.BEFORE_STAGE_NOT_CLEARED: result = dystopia.protocol.packetresult.PACKETRESULT.BEFORE_STAGE_NOT_CLEARED; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.ENEMY_DROP_ITEM_LIMIT_OVER: result = dystopia.protocol.packetresult.PACKETRESULT.ENEMY_DROP_ITEM_LIMIT_OVER; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.ALREADY_ENTER_TRAINING: result = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_ENTER_TRAINING; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.TRAINING_STATUS_IS_NOT_TRAINING: result = dystopia.protocol.packetresult.PACKETRESULT.TRAINING_STATUS_IS_NOT_TRAINING; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_TRAINING_CHARACTER_LEVEL: result = dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_TRAINING_CHARACTER_LEVEL; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.SKILLPOINT_NOT_ENOUGH: result = dystopia.protocol.packetresult.PACKETRESULT.SKILLPOINT_NOT_ENOUGH; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.ALREADY_LEARNED_SKILL: result = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_LEARNED_SKILL; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.ACTIVE_LEVEL_IS_OVER: result = dystopia.protocol.packetresult.PACKETRESULT.ACTIVE_LEVEL_IS_OVER; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.DUPLICATED_LEADING_SKILL: result = dystopia.protocol.packetresult.PACKETRESULT.DUPLICATED_LEADING_SKILL; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.NOT_LEARN_LEADINGSKILL: result = dystopia.protocol.packetresult.PACKETRESULT.NOT_LEARN_LEADINGSKILL; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.SKILL_POINT_NOT_MATCHED: result = dystopia.protocol.packetresult.PACKETRESULT.SKILL_POINT_NOT_MATCHED; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.SKILL_CATEGORY_NOT_MATCHED: result = dystopia.protocol.packetresult.PACKETRESULT.SKILL_CATEGORY_NOT_MATCHED; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.SKILL_CHARACTERID_NOT_MATCHED: result = dystopia.protocol.packetresult.PACKETRESULT.SKILL_CHARACTERID_NOT_MATCHED; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.QUEST_STATUS_IS_NOT_STANBY: result = dystopia.protocol.packetresult.PACKETRESULT.QUEST_STATUS_IS_NOT_STANBY; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.ITEM_SELL_COUNT_NOT_ENOUGH: result = dystopia.protocol.packetresult.PACKETRESULT.ITEM_SELL_COUNT_NOT_ENOUGH; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_REINFORCE_ITEM: result = dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_REINFORCE_ITEM; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_MATERIAL_ITEM: result = dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_MATERIAL_ITEM; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_ITEM_ISLOCK: result = dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_ITEM_ISLOCK; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_ITEM_MAXIMUN_REINFORCENUM: result = dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_ITEM_MAXIMUN_REINFORCENUM; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_ITEMCOLUMNTYPE: result = dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_ITEMCOLUMNTYPE; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.ENTERED_PRESET_IS_NOT_MATCHED: result = dystopia.protocol.packetresult.PACKETRESULT.ENTERED_PRESET_IS_NOT_MATCHED; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.TAKEGOLD_IS_UNDER_THAN_KILLINFO: result = dystopia.protocol.packetresult.PACKETRESULT.TAKEGOLD_IS_UNDER_THAN_KILLINFO; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.TAKEGOLD_IS_OVER_THAN_KILLINFO: result = dystopia.protocol.packetresult.PACKETRESULT.TAKEGOLD_IS_OVER_THAN_KILLINFO; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_TAKESEXPSUM_AND_TAKEEXP: result = dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_TAKESEXPSUM_AND_TAKEEXP; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.LASTE_CLEARDED_STAGE_IS_NOT_UNLOCKED: result = dystopia.protocol.packetresult.PACKETRESULT.LASTE_CLEARDED_STAGE_IS_NOT_UNLOCKED; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.CLEAR_REWARD_INFO_IS_NONE: result = dystopia.protocol.packetresult.PACKETRESULT.CLEAR_REWARD_INFO_IS_NONE; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.ALREADY_TAKED_CLEAR_REWARD: result = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_TAKED_CLEAR_REWARD; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_NOT_EMPTY: result = dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_NOT_EMPTY; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.HAVE_SLOT_IS_EMPTY: result = dystopia.protocol.packetresult.PACKETRESULT.HAVE_SLOT_IS_EMPTY; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.HAVE_SLOT_OVER: result = dystopia.protocol.packetresult.PACKETRESULT.HAVE_SLOT_OVER; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.IS_FIRST_CHARCTER_SLOT: result = dystopia.protocol.packetresult.PACKETRESULT.IS_FIRST_CHARCTER_SLOT; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_MAX: result = dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_MAX; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_EMPTY: result = dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_EMPTY; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.SELECTED_CHARACTER_CAN_NOT_DELETE: result = dystopia.protocol.packetresult.PACKETRESULT.SELECTED_CHARACTER_CAN_NOT_DELETE; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_MUST_HAVE_ONE_MORE: result = dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_MUST_HAVE_ONE_MORE; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_REEVALUATE_ITEM: result = dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_REEVALUATE_ITEM; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.EVOLUTION_ITEM_GRADE_IS_S: result = dystopia.protocol.packetresult.PACKETRESULT.EVOLUTION_ITEM_GRADE_IS_S; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_IS_NOT_FIVE: result = dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_IS_NOT_FIVE; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.EVOLUTION_ID_DOSE_NOT_EXISTS: result = dystopia.protocol.packetresult.PACKETRESULT.EVOLUTION_ID_DOSE_NOT_EXISTS; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_AVAILABLE_LEVEL: result = dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_AVAILABLE_LEVEL; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.ALREADY_SYNAPSE_EQUIPPED: result = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_SYNAPSE_EQUIPPED; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.ALREADY_SYNAPSE_CLEAR: result = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_SYNAPSE_CLEAR; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.ALREADY_ANOTHER_SYNAPSE_EQUIPPED: result = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_ANOTHER_SYNAPSE_EQUIPPED; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.NOT_OPEN_SYNAPSE_SLOT: result = dystopia.protocol.packetresult.PACKETRESULT.NOT_OPEN_SYNAPSE_SLOT; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.NOT_MATCHED_CATEGORY: result = dystopia.protocol.packetresult.PACKETRESULT.NOT_MATCHED_CATEGORY; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.NOT_SLOT_OPEN_LEVEL: result = dystopia.protocol.packetresult.PACKETRESULT.NOT_SLOT_OPEN_LEVEL; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_COUNT_NOT_ENOUGH: result = dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_COUNT_NOT_ENOUGH; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_ALREADY_MAX_LEVEL: result = dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_ALREADY_MAX_LEVEL; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_EVOLUTION_LEVEL_IS_MAX: result = dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_EVOLUTION_LEVEL_IS_MAX; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_SYNAPSE_MATERIAL: result = dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_SYNAPSE_MATERIAL; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.SYNAOSESLOT_PERIOD_LEFT: result = dystopia.protocol.packetresult.PACKETRESULT.SYNAOSESLOT_PERIOD_LEFT; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.NOT_SALE_SLOT_ID: result = dystopia.protocol.packetresult.PACKETRESULT.NOT_SALE_SLOT_ID; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.ALREADY_FRIEND: result = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_FRIEND; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.FRIEND_REQUESTLIST_MAX: result = dystopia.protocol.packetresult.PACKETRESULT.FRIEND_REQUESTLIST_MAX; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.ALREADY_FRIEND_REQUEST: result = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_FRIEND_REQUEST; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.RECIVE_FRIEND_RECEIVELIST_MAX: result = dystopia.protocol.packetresult.PACKETRESULT.RECIVE_FRIEND_RECEIVELIST_MAX; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.FRIEND_NOT_HAVE_RECIVELIST: result = dystopia.protocol.packetresult.PACKETRESULT.FRIEND_NOT_HAVE_RECIVELIST; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.FRIEND_LIST_MAX: result = dystopia.protocol.packetresult.PACKETRESULT.FRIEND_LIST_MAX; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.ACCEPT_FRIEND_FRIENDLIST_MAX: result = dystopia.protocol.packetresult.PACKETRESULT.ACCEPT_FRIEND_FRIENDLIST_MAX; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.NOT_FRIENDS: result = dystopia.protocol.packetresult.PACKETRESULT.NOT_FRIENDS; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.FRIEND_NOT_HAVE_REQUSETLIST: result = dystopia.protocol.packetresult.PACKETRESULT.FRIEND_NOT_HAVE_REQUSETLIST; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.DUPLICATE_ROOM_GUID: result = dystopia.protocol.packetresult.PACKETRESULT.DUPLICATE_ROOM_GUID; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.ROOM_GUID_NOT_FOUNDED: result = dystopia.protocol.packetresult.PACKETRESULT.ROOM_GUID_NOT_FOUNDED; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.PLAYER_ENTER_INFO_NOT_FOUNDED: result = dystopia.protocol.packetresult.PACKETRESULT.PLAYER_ENTER_INFO_NOT_FOUNDED; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.ALREADY_MAX_EXTENDED_INVEN: result = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_MAX_EXTENDED_INVEN; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_RESEARCH_TIME: result = dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_RESEARCH_TIME; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTER_BEFORE_RESEARCH: result = dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTER_BEFORE_RESEARCH; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.ALREADY_REGISTERED_RESEARCH: result = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_REGISTERED_RESEARCH; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.ALREADY_APPLIED_RESEARCH: result = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_APPLIED_RESEARCH; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTERED_RESEARCH: result = dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTERED_RESEARCH; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.SKIP_BEFORE_RESEARCH: result = dystopia.protocol.packetresult.PACKETRESULT.SKIP_BEFORE_RESEARCH; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_MOSTLATE_RESEARCH: result = dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_MOSTLATE_RESEARCH; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.NOT_EQUIP_ITEM: result = dystopia.protocol.packetresult.PACKETRESULT.NOT_EQUIP_ITEM; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.ATTENDANCE_NOT_TIME: result = dystopia.protocol.packetresult.PACKETRESULT.ATTENDANCE_NOT_TIME; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.ONE_AREA_IS_NOT_ABLE_TO_TRANSFER: result = dystopia.protocol.packetresult.PACKETRESULT.ONE_AREA_IS_NOT_ABLE_TO_TRANSFER; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.IS_NO_DIFFERENCE_OF_ONEAREA: result = dystopia.protocol.packetresult.PACKETRESULT.IS_NO_DIFFERENCE_OF_ONEAREA; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_ITEMTYPE: result = dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_ITEMTYPE; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_NOT_TRANSFER_MATERIAL: result = dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_NOT_TRANSFER_MATERIAL; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_NOT_TOP_GRADE: result = dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_NOT_TOP_GRADE; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_IS_D_GRADE: result = dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_IS_D_GRADE; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_IS_NOT_MACHED: result = dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_IS_NOT_MACHED; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.RESEND_GIFT: result = dystopia.protocol.packetresult.PACKETRESULT.RESEND_GIFT; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_STATUS_ERROR: result = dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_STATUS_ERROR; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_RESULT_IS_NONE: result = dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_RESULT_IS_NONE; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_EXCEPTION: result = dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_EXCEPTION; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_RESULT_ERROR: result = dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_RESULT_ERROR; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.REQUEST_DATA_IS_NONE: result = dystopia.protocol.packetresult.PACKETRESULT.REQUEST_DATA_IS_NONE; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_SAFETY_STAGE: result = dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_SAFETY_STAGE; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_INVENTORY_IS_MAX: result = dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_INVENTORY_IS_MAX; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.CASH_IS_MAX: result = dystopia.protocol.packetresult.PACKETRESULT.CASH_IS_MAX; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.GOLD_IS_MAX: result = dystopia.protocol.packetresult.PACKETRESULT.GOLD_IS_MAX; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.SOCIALPOINT_IS_MAX: result = dystopia.protocol.packetresult.PACKETRESULT.SOCIALPOINT_IS_MAX; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.TICKE_IS_MAX: result = dystopia.protocol.packetresult.PACKETRESULT.TICKE_IS_MAX; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.MEDAL_IS_MAX: result = dystopia.protocol.packetresult.PACKETRESULT.MEDAL_IS_MAX; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.COUPON_IS_MAX: result = dystopia.protocol.packetresult.PACKETRESULT.COUPON_IS_MAX; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.WALLET_IS_MAX: result = dystopia.protocol.packetresult.PACKETRESULT.WALLET_IS_MAX; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.TICKET_IS_MAXIMUM_VALUE: result = dystopia.protocol.packetresult.PACKETRESULT.TICKET_IS_MAXIMUM_VALUE; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.ALREADY_BUY: result = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_BUY; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.IS_REWARD_PERIOD_REMAINS: result = dystopia.protocol.packetresult.PACKETRESULT.IS_REWARD_PERIOD_REMAINS; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.IS_OVER_BUY_LEVEL: result = dystopia.protocol.packetresult.PACKETRESULT.IS_OVER_BUY_LEVEL; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.IS_OVER_FREE_BUY_COUNT: result = dystopia.protocol.packetresult.PACKETRESULT.IS_OVER_FREE_BUY_COUNT; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_ORDERID: result = dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_ORDERID; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_RECEIPT: result = dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_RECEIPT; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.ALREADY_COMPLETED_STATUS: result = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_COMPLETED_STATUS; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.REQUEST_PARAMETER_IS_NOT_NORMAL: result = dystopia.protocol.packetresult.PACKETRESULT.REQUEST_PARAMETER_IS_NOT_NORMAL; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.CAN_NOT_REVENGE: result = dystopia.protocol.packetresult.PACKETRESULT.CAN_NOT_REVENGE; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.DUEL_ENTER_INFO_IS_NONE: result = dystopia.protocol.packetresult.PACKETRESULT.DUEL_ENTER_INFO_IS_NONE; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.DUEL_RESULT_IS_NOT_MATCH_ON_SERVER: result = dystopia.protocol.packetresult.PACKETRESULT.DUEL_RESULT_IS_NOT_MATCH_ON_SERVER; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.DUEL_STATUS_IS_NOT_MATCHED: result = dystopia.protocol.packetresult.PACKETRESULT.DUEL_STATUS_IS_NOT_MATCHED; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.DUEL_STATUS_IS_NOT_PREPARE: result = dystopia.protocol.packetresult.PACKETRESULT.DUEL_STATUS_IS_NOT_PREPARE; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.AI_MATCHING_FAIL: result = dystopia.protocol.packetresult.PACKETRESULT.AI_MATCHING_FAIL; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.REJECTED_DUEL_REVENGE: result = dystopia.protocol.packetresult.PACKETRESULT.REJECTED_DUEL_REVENGE; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.MATCH_USERINFO_IS_NONE: result = dystopia.protocol.packetresult.PACKETRESULT.MATCH_USERINFO_IS_NONE; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.MATCH_USER_ENTER_INFO_IS_NONE: result = dystopia.protocol.packetresult.PACKETRESULT.MATCH_USER_ENTER_INFO_IS_NONE; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.UNKOWN_REGTYPE: result = dystopia.protocol.packetresult.PACKETRESULT.UNKOWN_REGTYPE; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.ALREADY_INSERTED_REGID: result = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_INSERTED_REGID; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTERED_ID: result = dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTERED_ID; break;
                    case (int)dystopia.protocol.packetresult.PACKETRESULT.ALREADY_COMPLETE_TUTORIAL: result = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_COMPLETE_TUTORIAL; break;
                    // Unlisted numbers go to the reader's enum error path together with the raw
                    // number. A number the sender knows but this build does not will stop the read
                    // here; it is not kept as extension data the way an unknown field is.
                    default: source.ThrowEnumException(typeof(dystopia.protocol.packetresult.PACKETRESULT), wireValue); break;
                }
                // If field 1 appears more than once, each occurrence overwrites the last, so the
                // final value on the wire is the one kept. For example, results read in the order
                // RESULT_OK then UNKNOWN_ERROR leave UNKNOWN_ERROR.
                value.result = result;
                // continue goes back to the loop header to read the next field. Without it,
                // control would leave the switch and fall out of the loop body with no way back.
                continue;
            // This branch handles every field number except 1, including numbers a newer schema
            // may add later. Only the field number decides which branch runs.
            default:
                if (value == null)
                {
                    // Created here when an unknown field comes before field 1, so the extension
                    // data has an object to attach to.
                    value = new dystopia.protocol.login.RLinkingAccount();
                    ProtoBuf.ProtoReader.NoteObject(value, source);
                }
                // Any field number other than 1 is kept on the object as extension data instead of
                // being dropped, so it can be written back out unchanged. The cast needs
                // RLinkingAccount to implement ProtoBuf.IExtensible; without that, the first
                // unknown field fails at run time with an invalid cast.
                source.AppendExtensionData((ProtoBuf.IExtensible)value);
                continue;
        }

        // An empty payload never enters the loop body, so this is the only place where a
        // zero-field message gets an instance. Because of it the method never returns null, even
        // for zero bytes of input.
        if (value == null)
        {
            value = new dystopia.protocol.login.RLinkingAccount();
            ProtoBuf.ProtoReader.NoteObject(value, source);
        }
        return value;
    }
}
#pragma warning restore CS1591
