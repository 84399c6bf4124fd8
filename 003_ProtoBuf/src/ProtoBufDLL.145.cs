#pragma warning disable CS1591, CS0612, CS3021, IDE1006
public sealed partial class ProtoBufDLL : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Encodes one RRetryChallengeStage as fields 1 (result), 2 (wallet) and 3 (retry_count), in
    /// that order. It then appends any extension data. Field 1 is always written. Fields 2 and 3
    /// are written only when they hold a non-default value.
    /// </summary>
    private static void Write(dystopia.protocol.stage.RRetryChallengeStage obj, global::ProtoBuf.ProtoWriter dest)
    {
        // The check requires the exact type, not just assignability. This precompiled layout knows
        // only this type's three fields, so a subclass instance is rejected instead of being
        // written without its extra members.
        if (obj.GetType() != typeof(dystopia.protocol.stage.RRetryChallengeStage))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.stage.RRetryChallengeStage), obj.GetType());
        }

        // Unlike retry_count, the result is written even when it is NONE (0), so field 1 is
        // present in every message this method produces.
        dystopia.protocol.packetresult.PACKETRESULT val = obj.result;

        // The field header goes out before the switch. If the result is unknown, the default
        // branch throws after the header is already in dest. That leaves a dangling tag, so the
        // caller must discard the partial output when the exception is thrown.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, dest);
        switch (val)
        {
            // Any value not listed below throws, including an integer cast to PACKETRESULT that
            // names no member. Adding a member to the enum therefore needs a matching case here
            // before it can be sent.
            default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, val); break;
            // Each case writes an explicit wire number, and that number is what the reader sees,
            // whatever the C# member's underlying value is. A decoder must map numbers back
            // through the same table. Case order has no effect, and each member needs exactly one
            // case.
            case dystopia.protocol.packetresult.PACKETRESULT.NONE: global::ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
            // Negative values are written as Int32 varints. These are sign-extended to 64 bits, so
            // every negative code costs 10 bytes on the wire, while 0 (NONE) costs 1 byte. For
            // example, -1 is written as nine 0xFF bytes followed by 0x01.
            case dystopia.protocol.packetresult.PACKETRESULT.CONFIRMED: global::ProtoBuf.ProtoWriter.WriteInt32(-1, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.CANCEL: global::ProtoBuf.ProtoWriter.WriteInt32(-2, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.IGNORE: global::ProtoBuf.ProtoWriter.WriteInt32(-3, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.TREASURE_BOX_NOT_FOUND: global::ProtoBuf.ProtoWriter.WriteInt32(-10, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.TREASURE_BOX_BROKEN: global::ProtoBuf.ProtoWriter.WriteInt32(-11, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.TREASURE_BOX_DEPRECATED: global::ProtoBuf.ProtoWriter.WriteInt32(-12, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.BOX_BAG_IS_FULL: global::ProtoBuf.ProtoWriter.WriteInt32(-13, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.WRONG_COUPLE_SCORE_CONFIG: global::ProtoBuf.ProtoWriter.WriteInt32(-14, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.ITEM_NOT_ENOUGH: global::ProtoBuf.ProtoWriter.WriteInt32(-15, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.ITEM_CAN_NOT_PURCHASE: global::ProtoBuf.ProtoWriter.WriteInt32(-16, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.ITEM_NO_LONG_SELL: global::ProtoBuf.ProtoWriter.WriteInt32(-17, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_FULL: global::ProtoBuf.ProtoWriter.WriteInt32(-18, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.ITEM_CAN_NOT_DECOMPOSE: global::ProtoBuf.ProtoWriter.WriteInt32(-19, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.ITEM_ENCHANT_MAX: global::ProtoBuf.ProtoWriter.WriteInt32(-20, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.ITEM_HAS_EXPIRED: global::ProtoBuf.ProtoWriter.WriteInt32(-21, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.ITEM_BAG_IS_FULL: global::ProtoBuf.ProtoWriter.WriteInt32(-22, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.ITEM_REMOVE: global::ProtoBuf.ProtoWriter.WriteInt32(-23, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.ITEM_USE_LIMITED: global::ProtoBuf.ProtoWriter.WriteInt32(-24, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.END_TIME_PASSED: global::ProtoBuf.ProtoWriter.WriteInt32(-25, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.DEPRECATED: global::ProtoBuf.ProtoWriter.WriteInt32(-26, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.ITEM_USED_DUPLICATED: global::ProtoBuf.ProtoWriter.WriteInt32(-27, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.ITEM_USED_WRONG_CONTENTS_TYPE: global::ProtoBuf.ProtoWriter.WriteInt32(-28, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.ITEM_USED_CAN_NOT_FIND_CONTENTS: global::ProtoBuf.ProtoWriter.WriteInt32(-29, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.ITEM_USED_CAN_NOT_REMOVE_ITEM: global::ProtoBuf.ProtoWriter.WriteInt32(-30, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.ITEM_UPGRADE_NEED_SURVIVOR: global::ProtoBuf.ProtoWriter.WriteInt32(-31, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.ITEM_UPGRADED_LIMIT_FAILED: global::ProtoBuf.ProtoWriter.WriteInt32(-32, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.ITEM_UPGRADED_DUPLICATED: global::ProtoBuf.ProtoWriter.WriteInt32(-33, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.ITEM_NOT_UPGRADED_SURVIVOR: global::ProtoBuf.ProtoWriter.WriteInt32(-34, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.ITEM_UPGRADED_INSUFFICIENT: global::ProtoBuf.ProtoWriter.WriteInt32(-35, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.STORE_INVALID_ITEM: global::ProtoBuf.ProtoWriter.WriteInt32(-36, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.STORE_INVALID_COUNT: global::ProtoBuf.ProtoWriter.WriteInt32(-37, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.STORE_SLOT_IS_FULL: global::ProtoBuf.ProtoWriter.WriteInt32(-38, dest); break;
            // The numbering is not contiguous: it jumps from -38 to -100 here and leaves further
            // gaps between groups. A code's number cannot be inferred from its position in this
            // list.
            case dystopia.protocol.packetresult.PACKETRESULT.STORE_PRICE_MISMATCH: global::ProtoBuf.ProtoWriter.WriteInt32(-100, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.STORE_POINT_MISMATCH: global::ProtoBuf.ProtoWriter.WriteInt32(-101, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.QUEST_NO_COMMON_SLOT: global::ProtoBuf.ProtoWriter.WriteInt32(-200, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.QUEST_NO_DIRECTIVE_SLOT: global::ProtoBuf.ProtoWriter.WriteInt32(-201, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.MODE_UNLOCK_FAILED: global::ProtoBuf.ProtoWriter.WriteInt32(-300, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.MODE_ALREADY_UNLOCKED: global::ProtoBuf.ProtoWriter.WriteInt32(-301, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.MODE_ALREADY_REMOVED: global::ProtoBuf.ProtoWriter.WriteInt32(-302, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.MODE_LIMIT_REACHED: global::ProtoBuf.ProtoWriter.WriteInt32(-303, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.MODE_INVALID: global::ProtoBuf.ProtoWriter.WriteInt32(-304, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.SURVIVOR_SLOT_ALREADY_EXTENDED: global::ProtoBuf.ProtoWriter.WriteInt32(-305, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.GRID_INVALID_SLOT_INDEX: global::ProtoBuf.ProtoWriter.WriteInt32(-400, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.GRID_INVALID_USING_ITEM: global::ProtoBuf.ProtoWriter.WriteInt32(-401, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.GRID_INVALID_ITEM_TYPE: global::ProtoBuf.ProtoWriter.WriteInt32(-402, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.BDA_CANNOT_FIND_OFFERWALL_ID: global::ProtoBuf.ProtoWriter.WriteInt32(500, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.BDA_NOT_EXPIRED_OFFERWALL: global::ProtoBuf.ProtoWriter.WriteInt32(-501, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.BDA_OFFERWALL_REWARD_INFO_NULL: global::ProtoBuf.ProtoWriter.WriteInt32(-502, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.BDA_OFFERWALL_REWARD_INFO_IS_NOT: global::ProtoBuf.ProtoWriter.WriteInt32(-503, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.BDA_NOT_COMPLETE_OFFERWALL: global::ProtoBuf.ProtoWriter.WriteInt32(-504, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.BDA_ALREADY_OFFERWALL_ITEM_USE: global::ProtoBuf.ProtoWriter.WriteInt32(-505, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.BDA_RECEIVED_OFFERWALL: global::ProtoBuf.ProtoWriter.WriteInt32(-506, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.BDA_OFFERWALL_GET_REWARD_FAILED: global::ProtoBuf.ProtoWriter.WriteInt32(-507, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.SV_INVALID_IS_TIME_RANDOM: global::ProtoBuf.ProtoWriter.WriteInt32(-600, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.ZENDO_INACTIVE_STATE_MODE: global::ProtoBuf.ProtoWriter.WriteInt32(-700, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.MV_CANT_OPEN_RANDOM_ITEM: global::ProtoBuf.ProtoWriter.WriteInt32(-800, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.MV_EXPIRED_RANDOM_ITEM: global::ProtoBuf.ProtoWriter.WriteInt32(-801, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.MV_ALREADY_RANDOM_ITEM_USED: global::ProtoBuf.ProtoWriter.WriteInt32(-802, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.MV_EXPIRED_STARTER: global::ProtoBuf.ProtoWriter.WriteInt32(-803, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.MV_ALREADY_STARTER_ITEM_USED: global::ProtoBuf.ProtoWriter.WriteInt32(-804, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.MC_INVALID_CONTENTS_POINT: global::ProtoBuf.ProtoWriter.WriteInt32(-900, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.MC_HAS_NOT_CONTENTS_ITEM: global::ProtoBuf.ProtoWriter.WriteInt32(-901, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.MC_ALREADY_REWARD_SLOT_FULL: global::ProtoBuf.ProtoWriter.WriteInt32(-902, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.MC_REWARD_FOREVER_IMPOSSIBLE: global::ProtoBuf.ProtoWriter.WriteInt32(-903, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.DST_CANNOT_FIND_CONTENT_DATA: global::ProtoBuf.ProtoWriter.WriteInt32(-1000, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.DST_CANNOT_FIND_OUTFIT: global::ProtoBuf.ProtoWriter.WriteInt32(-1010, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.DST_CANNOT_FIND_SURVIVOR: global::ProtoBuf.ProtoWriter.WriteInt32(-1011, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.SKIN_EQUIP_ALREADY: global::ProtoBuf.ProtoWriter.WriteInt32(-1110, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.SKIN_EQUIP_NOGITEM: global::ProtoBuf.ProtoWriter.WriteInt32(-1111, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.SKIN_EQUIP_GRADE_LOW: global::ProtoBuf.ProtoWriter.WriteInt32(-1112, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.SKIN_EQUIP_PART_INVALID: global::ProtoBuf.ProtoWriter.WriteInt32(-1113, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.SKIN_REMOVE_ALREADY: global::ProtoBuf.ProtoWriter.WriteInt32(-1120, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.SKIN_COLOR_EQUIP_NOGITEM: global::ProtoBuf.ProtoWriter.WriteInt32(-1130, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.SKIN_WEAPON_EQUIP_ALREADY: global::ProtoBuf.ProtoWriter.WriteInt32(-1140, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.SKIN_WEAPON_EQUIP_NOGITEM: global::ProtoBuf.ProtoWriter.WriteInt32(-1141, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.SKIN_TRIGGER_EQUIP_ALREADY: global::ProtoBuf.ProtoWriter.WriteInt32(-1150, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.TG_EQUIP_ALREADY: global::ProtoBuf.ProtoWriter.WriteInt32(-1160, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.TG_EQUIP_NOGITEM: global::ProtoBuf.ProtoWriter.WriteInt32(-1161, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.TG_EQUIP_GRADE_LOW: global::ProtoBuf.ProtoWriter.WriteInt32(-1162, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.TG_REINFORCE_NOGITEM: global::ProtoBuf.ProtoWriter.WriteInt32(-1170, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.TG_REINFORCE_OWNER_NOMATCH: global::ProtoBuf.ProtoWriter.WriteInt32(-1171, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.TG_REINFORCE_PART_NOMATCH: global::ProtoBuf.ProtoWriter.WriteInt32(-1172, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.TG_REINFORCE_MATERIAL_NOMATCH: global::ProtoBuf.ProtoWriter.WriteInt32(-1173, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.SKIN_CHARACTER_INVALID: global::ProtoBuf.ProtoWriter.WriteInt32(-1174, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.SKIN_PART_INVALID: global::ProtoBuf.ProtoWriter.WriteInt32(-1175, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.SKIN_GROUP_INVALID: global::ProtoBuf.ProtoWriter.WriteInt32(-1176, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.SKIN_WASTE_TIME_ALREADY_START: global::ProtoBuf.ProtoWriter.WriteInt32(-1180, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.SKIN_WASTE_TIME_NOT_START: global::ProtoBuf.ProtoWriter.WriteInt32(-1181, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.SV_CANT_UPGRADE: global::ProtoBuf.ProtoWriter.WriteInt32(-1190, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.SV_INSUFFICIENT_UPGRADE: global::ProtoBuf.ProtoWriter.WriteInt32(-1191, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.SV_FIRST_UPGRADE_RESTRICTED: global::ProtoBuf.ProtoWriter.WriteInt32(-1200, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.SV_SKILL_LEVEL_UP_RESTRICTED: global::ProtoBuf.ProtoWriter.WriteInt32(-1201, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.BDA_INVALID_FORTUNE_COOKIE_ID: global::ProtoBuf.ProtoWriter.WriteInt32(-1300, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.BDA_INVALID_FORTUNE_COOKIE_STATE: global::ProtoBuf.ProtoWriter.WriteInt32(-1301, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.BDA_CAN_NOT_FIND_FORTUNE_COOKIE: global::ProtoBuf.ProtoWriter.WriteInt32(-1302, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.BDA_EMPTY_FORTUNE_COOKIE: global::ProtoBuf.ProtoWriter.WriteInt32(-1303, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.BDA_CAN_NOT_FIND_FORTUNE_COOKIE_REWARD: global::ProtoBuf.ProtoWriter.WriteInt32(-1400, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.BDA_INVALID_FORTUNE_COOKIE_REWARD_ID: global::ProtoBuf.ProtoWriter.WriteInt32(-1401, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.BDA_NOT_EXIST_EXPIRE_TIME: global::ProtoBuf.ProtoWriter.WriteInt32(-1402, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.DCI_NOT_FOUND_REWARD_ID: global::ProtoBuf.ProtoWriter.WriteInt32(-1500, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.ATC_MISMATCH_PROMOTION_WALLET: global::ProtoBuf.ProtoWriter.WriteInt32(-1600, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.ADTT_INVALID_TAG_WORD: global::ProtoBuf.ProtoWriter.WriteInt32(-1700, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.ADTT_EMPTY_TAG_WORD: global::ProtoBuf.ProtoWriter.WriteInt32(-1701, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.ADTT_ALREADY_RECEIVED_EVENT_REWARD: global::ProtoBuf.ProtoWriter.WriteInt32(-1702, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.BCP_NOT_EXIST_NAME: global::ProtoBuf.ProtoWriter.WriteInt32(-1800, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.SAKUP_INVALID_GROUP: global::ProtoBuf.ProtoWriter.WriteInt32(-1900, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.SAKUP_INVALID_ITEM: global::ProtoBuf.ProtoWriter.WriteInt32(-1901, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.SAKUP_GROUP_LEVEL_TOO_LOW: global::ProtoBuf.ProtoWriter.WriteInt32(-1902, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.SMO_CAN_NOT_FIND_OUTFIT: global::ProtoBuf.ProtoWriter.WriteInt32(-2000, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.SMO_CAN_NOT_FIND_SURVIVOR: global::ProtoBuf.ProtoWriter.WriteInt32(-2001, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.SMO_INVALID_SKIN_GROUP: global::ProtoBuf.ProtoWriter.WriteInt32(-2100, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.SMO_INVALID_TEMPLATE_CODE: global::ProtoBuf.ProtoWriter.WriteInt32(-2200, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.SMO_INVALID_TEMPLATE_SLOT: global::ProtoBuf.ProtoWriter.WriteInt32(-2300, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.SMO_TG_MAX_COMBINE_COUNT_OVER: global::ProtoBuf.ProtoWriter.WriteInt32(-2400, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.FRIEND_FULL_MAX_FREIND_COUNT: global::ProtoBuf.ProtoWriter.WriteInt32(-2500, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.FRIEND_FULL_MAX_RELATION_FREIND_COUNT: global::ProtoBuf.ProtoWriter.WriteInt32(-2501, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.FRIEND_EXIST_SAME_FEIND: global::ProtoBuf.ProtoWriter.WriteInt32(-2502, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.FRIEND_NOT_FIND_FRIEND: global::ProtoBuf.ProtoWriter.WriteInt32(-2503, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.EMPTY_NICKNAME: global::ProtoBuf.ProtoWriter.WriteInt32(-2504, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.FRIEND_EXPIRED_ORG_RELATION_REQUEST: global::ProtoBuf.ProtoWriter.WriteInt32(-2505, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.FRIEND_EXIST_SAME_ORG_RELATION_REQUEST: global::ProtoBuf.ProtoWriter.WriteInt32(-2506, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.TITLE_NO_TITLE_SLOT: global::ProtoBuf.ProtoWriter.WriteInt32(-2600, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.TITLE_ALREADY_WEAR: global::ProtoBuf.ProtoWriter.WriteInt32(-2700, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.TITLE_NOT_MATCHED_STATE: global::ProtoBuf.ProtoWriter.WriteInt32(-2701, dest); break;
            // These three numbers sit between -2000 and -2100 even though they appear after -2701.
            // The reader matches on the number alone, so their placement in the switch does not
            // matter.
            case dystopia.protocol.packetresult.PACKETRESULT.CHALLENGE_INVALID_COUPLE_SCORE: global::ProtoBuf.ProtoWriter.WriteInt32(-2072, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.BS_INVALID_SLOT_NO: global::ProtoBuf.ProtoWriter.WriteInt32(-2073, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.BS_CANNOT_MOVE_SLOT: global::ProtoBuf.ProtoWriter.WriteInt32(-2074, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.CHALLENGE_EVENT_IS_NOT_PLAYABLE: global::ProtoBuf.ProtoWriter.WriteInt32(-2800, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.CHALLENGE_WRONG_SIZE_OF_PARTICIPANTS: global::ProtoBuf.ProtoWriter.WriteInt32(-2900, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.CHALLENGE_OTHER_ACCOUNT_DIED: global::ProtoBuf.ProtoWriter.WriteInt32(-2901, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.CHALLENGE_YOU_DIED: global::ProtoBuf.ProtoWriter.WriteInt32(-2902, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.CHALLENGE_YOU_ESCAPED: global::ProtoBuf.ProtoWriter.WriteInt32(-2903, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.CHALLENGE_OTHER_ACCOUNT_ESCAPED: global::ProtoBuf.ProtoWriter.WriteInt32(-2904, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.CHALLENGE_NOT_YOUR_CHANNEL: global::ProtoBuf.ProtoWriter.WriteInt32(-2905, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.CHALLENGE_NO_CHANNEL: global::ProtoBuf.ProtoWriter.WriteInt32(-2906, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.CHALLENGE_DUPLICATED_KEY: global::ProtoBuf.ProtoWriter.WriteInt32(-2907, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.CHALLENGE_LINK_SLOT_ALREADY_EXIST: global::ProtoBuf.ProtoWriter.WriteInt32(-2908, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.CHALLENGE_LINK_SLOT_SAME_ACCOUNT: global::ProtoBuf.ProtoWriter.WriteInt32(-2909, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.CHALLENGE_LINK_SLOT_INVALID_ACCOUNT: global::ProtoBuf.ProtoWriter.WriteInt32(-2910, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.CHALLENGE_LINK_SLOT_INVALID_TIME: global::ProtoBuf.ProtoWriter.WriteInt32(-2911, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.CHALLENGE_LINK_SLOT_INVALID_STATE: global::ProtoBuf.ProtoWriter.WriteInt32(-2912, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.CHALLENGE_LINK_SLOT_INVALID_PING: global::ProtoBuf.ProtoWriter.WriteInt32(-2913, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.CHALLENGE_LINK_SLOT_ALREADY_DRAW: global::ProtoBuf.ProtoWriter.WriteInt32(-2914, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.CHALLENGE_LINK_SLOT_INVALID_SELECT_INDEX: global::ProtoBuf.ProtoWriter.WriteInt32(-2915, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.BINGO_NOT_FOUND_DAILY_FULL_FRIEND_EVENT: global::ProtoBuf.ProtoWriter.WriteInt32(-3000, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.BINGO_NOT_FOUND_PROGRESS_STATE: global::ProtoBuf.ProtoWriter.WriteInt32(-3001, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.BINGO_NOT_SET_MISSION_EVENT: global::ProtoBuf.ProtoWriter.WriteInt32(-3002, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.BINGO_INVALID_MISSION_INDEX: global::ProtoBuf.ProtoWriter.WriteInt32(-3003, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.BINGO_INVALID_MISSION_EVENT: global::ProtoBuf.ProtoWriter.WriteInt32(-3004, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.BINGO_NOT_FINISHED_MISSION_EVENT: global::ProtoBuf.ProtoWriter.WriteInt32(-3005, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.BINGO_INVALID_SPECIAL_CARD: global::ProtoBuf.ProtoWriter.WriteInt32(-3006, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.BINGO_INVALID_PLAY_BINGO_COUNT: global::ProtoBuf.ProtoWriter.WriteInt32(-3007, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.BINGO_NOT_MISSION_DONE: global::ProtoBuf.ProtoWriter.WriteInt32(-3008, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.BINGO_NOT_FOUND_PROGRESS_MISSION_EVENT: global::ProtoBuf.ProtoWriter.WriteInt32(-3009, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.CHALLENGE_INVALID_WALLET_TYPE: global::ProtoBuf.ProtoWriter.WriteInt32(-3100, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.CHALLENGE_INVALID_NEW_RECORD_SCORE: global::ProtoBuf.ProtoWriter.WriteInt32(-3101, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.CHALLENGE_STATE_IS_EXIST_RECORD: global::ProtoBuf.ProtoWriter.WriteInt32(-3102, dest); break;
            case dystopia.protocol.packetresult.PACKETRESULT.WALLET_NOT_ENOUGH_TO_RETRY_CHALLENGE: global::ProtoBuf.ProtoWriter.WriteInt32(-3200, dest); break;
        }
        // A null wallet omits field 2 entirely, so the reader sees the field as absent rather than
        // as an empty wallet.
        dystopia.protocol.constant.Wallet wallet = obj.wallet;
        if (wallet != null)
        {
            // Field 2 is length-delimited (WireType.String). The wallet's bytes follow as a nested
            // message whose length prefix is settled by the StartSubItem/EndSubItem pair.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            // The token ties this StartSubItem to the EndSubItem below. The two must stay paired
            // around exactly one nested Write, or the length prefix and the following fields will
            // be misaligned.
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(wallet, dest);
            // This calls the Write overload for Wallet in this partial class. It writes only the
            // wallet's own fields; the surrounding tag and length come from the lines around it.
            Write(wallet, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }

        int val2 = obj.retry_count;

        // Zero is skipped, so a retry_count of 0 produces no field 3, and a reader falls back to
        // its default of 0. Non-zero values, including negative ones, are written. A negative
        // count takes 10 bytes for the same sign-extension reason as the result codes.
        if (val2 != 0)
        {
            // The tag for field 3 as a varint is the single byte 0x18, which is (3 << 3) | 0. A
            // count of 5 is therefore written as 0x18 0x05.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Varint, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val2, dest);
        }
        // Any unknown fields captured when obj was read are appended after the known fields. This
        // lets a message that passed through this code keep data this layout does not define. If
        // there are none, nothing is written.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
