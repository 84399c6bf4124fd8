using System;
using ProtoBuf;
using ProtoBuf.Meta;


#pragma warning disable CS1591, CS0612, CS3021
public sealed class ProtoBufDLL: global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes one RResultStage as a sequence of protobuf fields numbered 1 to 10, followed by any
    /// extension data. Field order on the wire follows the order of the steps below. Each nested
    /// message uses a length-delimited sub-item.
    /// </summary>
    private static void Write(dystopia.protocol.stage.RResultStage obj, global::ProtoBuf.ProtoWriter writer) {
        // Only the exact RResultStage type is accepted. A derived instance throws here, because
        // this writer knows only the fields declared on RResultStage and would drop the rest
        // without notice.
        if ((object)obj.GetType() != (object)typeof(global::dystopia.protocol.stage.RResultStage)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dystopia.protocol.stage.RResultStage), obj.GetType());
        dystopia.protocol.packetresult.PACKETRESULT val = obj.result;
        // Field 1 is always written, even for PACKET_SUCCESS with wire value 0. A reader therefore
        // always finds a result code. The header must come before the switch, because every branch
        // writes only the value.
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, writer);


        // Each enum member maps to a fixed wire number, so the number sent is not the member's
        // ordinal. For example, PACKET_SUCCESS goes out as 0 and NOT_EXIST_STAGE as -300.
        // Renumbering a case changes what every reader of field 1 decodes. A new member must get
        // its own case here, or the default branch throws.
        switch (val)
        {
            case global::dystopia.protocol.packetresult.PACKETRESULT.PACKET_SUCCESS: global::ProtoBuf.ProtoWriter.WriteInt32((int)0, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.PACKET_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.PACKET_PARAM_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32((int)-2, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.MASTERDATA_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32((int)-3, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.MASTERDATA_MEMORY_NULL: global::ProtoBuf.ProtoWriter.WriteInt32((int)-10, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.MASTERDATA_LIST_NULL: global::ProtoBuf.ProtoWriter.WriteInt32((int)-11, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.MASTERDATA_DATA_NULL: global::ProtoBuf.ProtoWriter.WriteInt32((int)-12, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.MASTERDATA_NONEXITENT: global::ProtoBuf.ProtoWriter.WriteInt32((int)-13, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.STAGE_STAMINA_SHORTAGE: global::ProtoBuf.ProtoWriter.WriteInt32((int)-14, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.EMPTY_STAGE_LIST: global::ProtoBuf.ProtoWriter.WriteInt32((int)-15, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.MASTERDATA_UNMATCH: global::ProtoBuf.ProtoWriter.WriteInt32((int)-16, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.MASTERDATA_VERSION_NOT_MATCH: global::ProtoBuf.ProtoWriter.WriteInt32((int)-17, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.MASTERDATA_RESERVE: global::ProtoBuf.ProtoWriter.WriteInt32((int)-18, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.END_OF_ACTIVITY: global::ProtoBuf.ProtoWriter.WriteInt32((int)-19, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_FIRST_TIME: global::ProtoBuf.ProtoWriter.WriteInt32((int)-20, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.TOO_LARGE_GRADE_GAP: global::ProtoBuf.ProtoWriter.WriteInt32((int)-21, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.MAX_CHAPTER_UNLOCKED: global::ProtoBuf.ProtoWriter.WriteInt32((int)-22, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NO_NEED_RANK_CHALLENGE: global::ProtoBuf.ProtoWriter.WriteInt32((int)-23, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.STAGE_VISIBLE_LOCK: global::ProtoBuf.ProtoWriter.WriteInt32((int)-24, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.TIMELIMIT_OUT: global::ProtoBuf.ProtoWriter.WriteInt32((int)-25, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.TOUCH_EXECUTION_OVER: global::ProtoBuf.ProtoWriter.WriteInt32((int)-26, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NEXT_BUTTON_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32((int)-27, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.FIRST_CLEAR_REWARD_RECEIVED: global::ProtoBuf.ProtoWriter.WriteInt32((int)-28, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.CLEAR_REWARD_RECEIVED: global::ProtoBuf.ProtoWriter.WriteInt32((int)-29, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.PLAY_MODE_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32((int)-30, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.HAS_RESTORED: global::ProtoBuf.ProtoWriter.WriteInt32((int)-31, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.BD_NETWORKERROR: global::ProtoBuf.ProtoWriter.WriteInt32((int)-32, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.BD_GD_CERT_INVALID: global::ProtoBuf.ProtoWriter.WriteInt32((int)-33, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.BD_ALREADY_CONNECTED_DEVICE: global::ProtoBuf.ProtoWriter.WriteInt32((int)-34, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.BD_ALREADY_CONNECTED_ACCOUNT: global::ProtoBuf.ProtoWriter.WriteInt32((int)-35, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.BD_TIMESTAMP_REPLAY: global::ProtoBuf.ProtoWriter.WriteInt32((int)-36, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.BD_CCI_GP_TRANSACTION_NOT_FOUND: global::ProtoBuf.ProtoWriter.WriteInt32((int)-37, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.BD_CCI_GP_TRANSACTION_TIME_LACK: global::ProtoBuf.ProtoWriter.WriteInt32((int)-38, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_EXIST_USER_INFO: global::ProtoBuf.ProtoWriter.WriteInt32((int)-100, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_EXIST_USER_INFO_TEMPORARY_ID: global::ProtoBuf.ProtoWriter.WriteInt32((int)-101, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_EXIST_RESTRICTION: global::ProtoBuf.ProtoWriter.WriteInt32((int)-200, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_EXIST_ELEMENT: global::ProtoBuf.ProtoWriter.WriteInt32((int)-201, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_EXIST_STAGE: global::ProtoBuf.ProtoWriter.WriteInt32((int)-300, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_EXIST_CHAPTER: global::ProtoBuf.ProtoWriter.WriteInt32((int)-301, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_EXIST_REWARD: global::ProtoBuf.ProtoWriter.WriteInt32((int)-302, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_EXIST_BOSS: global::ProtoBuf.ProtoWriter.WriteInt32((int)-303, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_EXIST_ENEMY: global::ProtoBuf.ProtoWriter.WriteInt32((int)-304, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_EXIST_MEDAL: global::ProtoBuf.ProtoWriter.WriteInt32((int)-305, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_CLEAR_YET: global::ProtoBuf.ProtoWriter.WriteInt32((int)-400, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_CLEAR_CHAPTER: global::ProtoBuf.ProtoWriter.WriteInt32((int)-401, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.INVALID_VALUE: global::ProtoBuf.ProtoWriter.WriteInt32((int)-402, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.LIMIT_OUT_OF_COUNT: global::ProtoBuf.ProtoWriter.WriteInt32((int)500, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.LIMIT_OF_OPEN_DATE: global::ProtoBuf.ProtoWriter.WriteInt32((int)-501, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.LIMIT_OF_CHALLENGE_COUNT: global::ProtoBuf.ProtoWriter.WriteInt32((int)-502, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.LIMIT_OF_DAILY_COUNT: global::ProtoBuf.ProtoWriter.WriteInt32((int)-503, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.LIMIT_OF_BLESS_CAPACITY: global::ProtoBuf.ProtoWriter.WriteInt32((int)-504, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.LIMIT_OF_ENERGY: global::ProtoBuf.ProtoWriter.WriteInt32((int)-505, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.LIMIT_OF_DISPATCH_SLOT: global::ProtoBuf.ProtoWriter.WriteInt32((int)-506, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_PAID: global::ProtoBuf.ProtoWriter.WriteInt32((int)-507, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.SKILL_REWARD_CLOSE: global::ProtoBuf.ProtoWriter.WriteInt32((int)-600, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_EXIST_DISPATCH_SLOT: global::ProtoBuf.ProtoWriter.WriteInt32((int)-700, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_TOTAL_ENERGIE: global::ProtoBuf.ProtoWriter.WriteInt32((int)-800, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_USE_LIMIT_COUNT: global::ProtoBuf.ProtoWriter.WriteInt32((int)-801, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_USE_DEADLINE: global::ProtoBuf.ProtoWriter.WriteInt32((int)-802, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_SALABLE: global::ProtoBuf.ProtoWriter.WriteInt32((int)-803, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_CHOICE_ITEM: global::ProtoBuf.ProtoWriter.WriteInt32((int)-804, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_STORY_POINT: global::ProtoBuf.ProtoWriter.WriteInt32((int)-900, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_EXERTION_POINT: global::ProtoBuf.ProtoWriter.WriteInt32((int)-901, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_GOTCHA_POINT: global::ProtoBuf.ProtoWriter.WriteInt32((int)-902, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_BONUS_POINT: global::ProtoBuf.ProtoWriter.WriteInt32((int)-903, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_GAOL: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1000, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_FGAOL: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1010, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_FGAOL_STOCK: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1011, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_DIA: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1110, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_FDIA: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1111, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_FIA: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1112, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_SOULSTONE: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1113, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_PIECE: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1120, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_ENERGY: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1130, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_STAMINA: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1140, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_FSTAMINA: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1141, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_LEVEL: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1150, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_GRADE: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1160, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_EQUIP_GRADE: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1161, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_SKILL_GRADE: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1162, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_CHARACTER: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1170, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_CHARACTER_SLOT: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1171, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_EQUIP: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1172, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_EQUIP_SLOT: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1173, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_DRIVE_SLOT: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1174, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.DO_NOT_HAVE_THAT_EQUIP: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1175, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.DO_NOT_HAVE_THAT_SKILL: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1176, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_SKILL: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1180, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_SKILL_SLOT: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1181, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_NIGHTMARE: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1190, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_NIGHTMARE_SLOT: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1191, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_PROFILE_ITEM: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1200, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_PROFILE_ITEM_SLOT: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1201, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_OWNED_CHARACTER: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1300, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_OWNED_EQUIP: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1301, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_OWNED_SKILL: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1302, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_OWNED_NIGHTMARE: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1303, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_SEEN_TUTORIAL: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1400, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_RECEIVED_MISSION_REWARD: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1401, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_HAD_RESTORED_STAMINA: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1402, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.PRE_POINT_LOTTERY_ADREWARD_FINISH: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1500, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.TOO_MANY_SELECTITEM: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1600, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.TOO_MANY_FRIENDS: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1700, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.REQUEST_OVER_FRIENDS: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1701, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.RECEIVE_OVER_FRIENDS: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1702, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.TOO_MANY_MAIL: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1800, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_FRIEND: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1900, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_FRIEND: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1901, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.IS_BLACKLIST: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1902, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.DISPATCH_TIME_LOCK_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32((int)-2000, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.DISPATCH_HAS_ALREADY_FINISHED: global::ProtoBuf.ProtoWriter.WriteInt32((int)-2001, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.DISPATCH_TIME_NOT_SATISFIED: global::ProtoBuf.ProtoWriter.WriteInt32((int)-2100, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_CONNECTED_GD_IN_GD: global::ProtoBuf.ProtoWriter.WriteInt32((int)-2200, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_CONNECTED_BD_IN_BD: global::ProtoBuf.ProtoWriter.WriteInt32((int)-2300, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_CONNECTED_BD_IN_GD: global::ProtoBuf.ProtoWriter.WriteInt32((int)-2400, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.DEVICE_TOKEN_NOT_MATCHED: global::ProtoBuf.ProtoWriter.WriteInt32((int)-2500, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_CONNECTED_KAKAO_IN_KAKAO: global::ProtoBuf.ProtoWriter.WriteInt32((int)-2501, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_CONNECTED_GD_IN_KAKAO: global::ProtoBuf.ProtoWriter.WriteInt32((int)-2502, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_CONNECTED_BD_IN_KAKAO: global::ProtoBuf.ProtoWriter.WriteInt32((int)-2503, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_CONNECTED_KAKAO_IN_GD: global::ProtoBuf.ProtoWriter.WriteInt32((int)-2504, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_CONNECTED_KAKAO_IN_BD: global::ProtoBuf.ProtoWriter.WriteInt32((int)-2505, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.KAKAO_TOKEN_NOT_MATCHED: global::ProtoBuf.ProtoWriter.WriteInt32((int)-2506, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.GUEST_USER_CONNECT_NOT_ALLOWED: global::ProtoBuf.ProtoWriter.WriteInt32((int)-2600, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_CONNECTED_GALRAREX_IN_GALRAREX: global::ProtoBuf.ProtoWriter.WriteInt32((int)-2700, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_CONNECTED_GD_IN_GALRAREX: global::ProtoBuf.ProtoWriter.WriteInt32((int)-2701, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_CONNECTED_BD_IN_GALRAREX: global::ProtoBuf.ProtoWriter.WriteInt32((int)-2072, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_CONNECTED_KAKAO_IN_GALRAREX: global::ProtoBuf.ProtoWriter.WriteInt32((int)-2073, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_CONNECTED_GALRAREX_IN_GD: global::ProtoBuf.ProtoWriter.WriteInt32((int)-2074, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_OCCUPIED_ID: global::ProtoBuf.ProtoWriter.WriteInt32((int)-2800, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.USER_INFO_IS_DIFFERENT: global::ProtoBuf.ProtoWriter.WriteInt32((int)-2900, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.USER_CHAPTER_INFO_IS_DIFFERENT: global::ProtoBuf.ProtoWriter.WriteInt32((int)-2901, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.USER_STAGE_INFO_IS_DIFFERENT: global::ProtoBuf.ProtoWriter.WriteInt32((int)-2902, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.USER_CHARACTER_INFO_IS_DIFFERENT: global::ProtoBuf.ProtoWriter.WriteInt32((int)-2903, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.USER_EQUIP_INFO_IS_DIFFERENT: global::ProtoBuf.ProtoWriter.WriteInt32((int)-2904, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.USER_SKILL_INFO_IS_DIFFERENT: global::ProtoBuf.ProtoWriter.WriteInt32((int)-2905, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.USER_NIGHTMARE_INFO_IS_DIFFERENT: global::ProtoBuf.ProtoWriter.WriteInt32((int)-2906, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.USER_INFO_ITEM_INFO_IS_DIFFERENT: global::ProtoBuf.ProtoWriter.WriteInt32((int)-2907, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.USER_INFO_MEAL_INFO_IS_DIFFERENT: global::ProtoBuf.ProtoWriter.WriteInt32((int)-2908, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.USER_QUEST_INFO_IS_DIFFERENT: global::ProtoBuf.ProtoWriter.WriteInt32((int)-2909, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.USER_HUM_INFO_IS_DIFFERENT: global::ProtoBuf.ProtoWriter.WriteInt32((int)-2910, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.USER_LOTTERY_INFO_IS_DIFFERENT: global::ProtoBuf.ProtoWriter.WriteInt32((int)-2911, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.USER_PROLOGUE_INFO_IS_DIFFERENT: global::ProtoBuf.ProtoWriter.WriteInt32((int)-2912, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.USER_FIXEDFORMAT_INFO_IS_DIFFERENT: global::ProtoBuf.ProtoWriter.WriteInt32((int)-2913, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.USER_INAPP_INFO_IS_DIFFERENT: global::ProtoBuf.ProtoWriter.WriteInt32((int)-2914, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.USER_DISPATCH_INFO_IS_DIFFERENT: global::ProtoBuf.ProtoWriter.WriteInt32((int)-2915, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.UNEXPECTED_BAG_SIZE: global::ProtoBuf.ProtoWriter.WriteInt32((int)-3000, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.UNEXPECTED_CHARACTER_LIST_SIZE: global::ProtoBuf.ProtoWriter.WriteInt32((int)-3001, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.UNEXPECTED_CHARACTER_COUNT: global::ProtoBuf.ProtoWriter.WriteInt32((int)-3002, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.UNEXPECTED_EQUIP_LIST_SIZE: global::ProtoBuf.ProtoWriter.WriteInt32((int)-3003, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.UNEXPECTED_EQUIP_COUNT: global::ProtoBuf.ProtoWriter.WriteInt32((int)-3004, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.UNEXPECTED_SKILL_LIST_SIZE: global::ProtoBuf.ProtoWriter.WriteInt32((int)-3005, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.UNEXPECTED_SKILL_COUNT: global::ProtoBuf.ProtoWriter.WriteInt32((int)-3006, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.UNEXPECTED_NIGHTMARE_LIST_SIZE: global::ProtoBuf.ProtoWriter.WriteInt32((int)-3007, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.UNEXPECTED_NIGHTMARE_COUNT: global::ProtoBuf.ProtoWriter.WriteInt32((int)-3008, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.UNEXPECTED_FRIEND_COUNT: global::ProtoBuf.ProtoWriter.WriteInt32((int)-3009, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.INVITATION_NIGHTMARE_INFO_ALREADY_RESERVE: global::ProtoBuf.ProtoWriter.WriteInt32((int)-3100, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_EXIST_NIGHTMAR_INVITATION_INFO: global::ProtoBuf.ProtoWriter.WriteInt32((int)-3101, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.MASTERDATA_DRIVE_ABILITY_NULL: global::ProtoBuf.ProtoWriter.WriteInt32((int)-3102, writer); break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_FINISH_DISPATCH: global::ProtoBuf.ProtoWriter.WriteInt32((int)-3200, writer); break;
            // Any value without a case, such as an integer cast into the enum, throws instead of
            // writing. By that point the header for field 1 has already gone to the writer, so the
            // caller should treat the stream as unusable.
            default: global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, val); break;
        }


        global::dystopia.protocol.constant.Wallet val2 = obj.wallet;
        // One token is shared by every sub-item below. This works because each StartSubItem is
        // closed by its own EndSubItem before the next one starts.
        global::ProtoBuf.SubItemToken token;
        // A null wallet writes nothing at all, not even an empty message. A reader sees field 2 as
        // absent.
        if (val2 != null)
        {
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            // The length prefix of the nested message is settled between StartSubItem and
            // EndSubItem. The nested Write must run between the two calls, and every start needs
            // its matching end, or the enclosing message is corrupt.
            token = global::ProtoBuf.ProtoWriter.StartSubItem(val2, writer);
            Write(val2, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        // Field 3 follows the same rule as the wallet: if the value is null, the field is left
        // out.
        global::dystopia.protocol.character.Character val6 = obj.character;
        if (val6 != null)
        {
            ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
            token = global::ProtoBuf.ProtoWriter.StartSubItem(val6, writer);
            Write(val6, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        // Fields 4, 5 and 6 all carry the Reward type and reuse one local. The field number alone
        // tells first-clear, safety and clear rewards apart, so these numbers must not be swapped.
        global::dystopia.protocol.reward.Reward val3 = obj.first_clear_reward;
        if (val3 != null)
        {
            ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
            token = global::ProtoBuf.ProtoWriter.StartSubItem(val3, writer);
            Write(val3, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        // The safety reward goes out as field 5 only when it is not null.
        val3 = obj.safety_reward;
        if (val3 != null)
        {
            ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
            token = global::ProtoBuf.ProtoWriter.StartSubItem(val3, writer);
            Write(val3, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        // The clear reward goes out as field 6 only when it is not null.
        val3 = obj.clear_reward;
        if (val3 != null)
        {
            ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
            token = global::ProtoBuf.ProtoWriter.StartSubItem(val3, writer);
            Write(val3, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }

        // Dropped items are written as a repeated field 7, one header and sub-message per element,
        // in list order. A null list and an empty list both produce no bytes, so a reader cannot
        // tell them apart.
        global::System.Collections.Generic.List<dystopia.protocol.reward.Reward> list = obj.drop_item_reward;
        if (list != null)
        {
            global::System.Collections.Generic.List<dystopia.protocol.reward.Reward>.Enumerator enumerator = list.GetEnumerator();
            while (enumerator.MoveNext())
            {
                // Each element is passed straight to StartSubItem and Write with no null check of
                // its own.
                global::dystopia.protocol.reward.Reward val4 = enumerator.Current;

                ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, writer);
                token = global::ProtoBuf.ProtoWriter.StartSubItem(val4, writer);
                Write(val4, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Quests are written as a repeated field 8, in the same way as the drops: one entry per
        // element in list order. A null or empty list writes nothing.
        global::System.Collections.Generic.List<dystopia.protocol.quest.Quest> list2 = obj.quests;
        if (list2 != null)
        {
            global::System.Collections.Generic.List<dystopia.protocol.quest.Quest>.Enumerator enumerator = list2.GetEnumerator();
            while (enumerator.MoveNext())
            {
                global::dystopia.protocol.quest.Quest val5 = enumerator.Current;

                ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, writer);
                token = global::ProtoBuf.ProtoWriter.StartSubItem(val5, writer);
                Write(val5, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Zero is treated as the default and skipped, so a safety_time of 0 is sent as an absent
        // field 9. A reader has to treat absence as 0.
        int num = obj.safety_time;
        if (num != 0)
        {
            ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Varint, writer);
            // The value is written as a signed varint. A negative number therefore takes ten bytes
            // on the wire. For example, 30 takes one byte, and -1 takes ten.
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
        // safety_rtime follows the same rule as safety_time: only a non-zero value is written, as
        // field 10.
        num = obj.safety_rtime;
        if (num != 0)
        {
            ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Varint, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
        // Extension data goes last, after all known fields. Fields that were read earlier but are
        // not declared here still survive a round trip.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

}

#pragma warning restore CS1591, CS0612, CS3021
