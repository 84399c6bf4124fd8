public sealed partial class ProtoBufDLL : global::ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Serializes one RDetailInfo in this order. First comes field 1, the result code, as a varint.
    /// Then comes field 2 once per entry of obj.character, each as a length-delimited nested
    /// Character message. Last comes any retained extension data. A null character list and an
    /// empty one give the same bytes: no field 2 at all. Every Character entry is framed by
    /// StartSubItem/EndSubItem, with the Character overload of Write between them. The token from
    /// StartSubItem must go to the matching EndSubItem so the nested length is recorded for that
    /// entry. Each entry starts with the header byte 0x12, which is (2 &lt;&lt; 3) | 2 for a
    /// length-delimited field. Entries are written in list order, and a reader rebuilds them as a
    /// repeated field in that same order.
    /// </summary>
    private static void Write(global::dystopia.protocol.friend.RDetailInfo obj, global::ProtoBuf.ProtoWriter writer)
        {
            // Only the exact RDetailInfo type is accepted. This writer knows only RDetailInfo's
            // own fields, so a derived object's extra state would be silently dropped. Throwing
            // makes that visible instead.
            if (obj.GetType() != typeof(global::dystopia.protocol.friend.RDetailInfo)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dystopia.protocol.friend.RDetailInfo), obj.GetType());
            { global::dystopia.protocol.packetresult.PACKETRESULT val = obj.result; global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer); switch(val) {
                // Each member is mapped to a fixed wire number by this table, not by the enum's
                // underlying value. Reordering or renumbering the enum leaves the bytes unchanged,
                // but a new member needs its own case here or serializing it throws. The header
                // goes out before the switch, so field 1 is written for every reply, SUCCESS
                // included. That header is the single byte 0x08 ((1 << 3) | 0 for a varint).
                // SUCCESS follows as one byte 0x00. Negative codes are varints of the
                // sign-extended 64-bit value, so each takes ten bytes. For example, -1 becomes FF
                // FF FF FF FF FF FF FF FF 01, and -3200 is also ten bytes.
                case global::dystopia.protocol.packetresult.PACKETRESULT.SUCCESS: global::ProtoBuf.ProtoWriter.WriteInt32((int)0, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.FAIL: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY: global::ProtoBuf.ProtoWriter.WriteInt32((int)-2, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.WRONG_DATA: global::ProtoBuf.ProtoWriter.WriteInt32((int)-3, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.WRONG_ID: global::ProtoBuf.ProtoWriter.WriteInt32((int)-10, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.WRONG_PW: global::ProtoBuf.ProtoWriter.WriteInt32((int)-11, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_LOGIN: global::ProtoBuf.ProtoWriter.WriteInt32((int)-12, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_LOGIN: global::ProtoBuf.ProtoWriter.WriteInt32((int)-13, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.INVALID_ID: global::ProtoBuf.ProtoWriter.WriteInt32((int)-14, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.INVALID_PW: global::ProtoBuf.ProtoWriter.WriteInt32((int)-15, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_MATCH_PW: global::ProtoBuf.ProtoWriter.WriteInt32((int)-16, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.CANNOT_INSERT_DB: global::ProtoBuf.ProtoWriter.WriteInt32((int)-17, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.WRONG_DEVICEID: global::ProtoBuf.ProtoWriter.WriteInt32((int)-18, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.ALREAY_USED_DEVICE: global::ProtoBuf.ProtoWriter.WriteInt32((int)-19, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_GAME_MONEY: global::ProtoBuf.ProtoWriter.WriteInt32((int)-20, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_DIA: global::ProtoBuf.ProtoWriter.WriteInt32((int)-21, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_CASH: global::ProtoBuf.ProtoWriter.WriteInt32((int)-22, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.EXCEED_MAX_SERVER: global::ProtoBuf.ProtoWriter.WriteInt32((int)-23, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.WRONG_EQUIP_INFO: global::ProtoBuf.ProtoWriter.WriteInt32((int)-24, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.WRONG_ITEM_POSITION: global::ProtoBuf.ProtoWriter.WriteInt32((int)-25, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.WRONG_CHARACTER_CLASS_TYPE: global::ProtoBuf.ProtoWriter.WriteInt32((int)-26, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.WRONG_GOODS: global::ProtoBuf.ProtoWriter.WriteInt32((int)-27, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.WRONG_GAME_MONEY: global::ProtoBuf.ProtoWriter.WriteInt32((int)-28, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.WRONG_EXPERIANCE: global::ProtoBuf.ProtoWriter.WriteInt32((int)-29, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.WRONG_STAGE: global::ProtoBuf.ProtoWriter.WriteInt32((int)-30, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.WRONG_CHARACTER_DATA: global::ProtoBuf.ProtoWriter.WriteInt32((int)-31, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.CANNOT_UPGRADE: global::ProtoBuf.ProtoWriter.WriteInt32((int)-32, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_FOUND_STAGE_INFO: global::ProtoBuf.ProtoWriter.WriteInt32((int)-33, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_FOUND_SKILL_INFO: global::ProtoBuf.ProtoWriter.WriteInt32((int)-34, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.NEW_INSTALL_LESS_THAN_24H: global::ProtoBuf.ProtoWriter.WriteInt32((int)-35, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.ENABLE_PLAYER_ABILITY: global::ProtoBuf.ProtoWriter.WriteInt32((int)-36, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.TRANSFER_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32((int)-37, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_BOOST_SHOP: global::ProtoBuf.ProtoWriter.WriteInt32((int)-38, writer); break;
                // Wire numbers are not contiguous. Here they jump from -38 to -100, so a code
                // cannot be derived from its neighbour. Each case's number must be read from this
                // table as written.
                case global::dystopia.protocol.packetresult.PACKETRESULT.WRONG_PRODUCT_ID: global::ProtoBuf.ProtoWriter.WriteInt32((int)-100, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_COMPENSATION_GOODS: global::ProtoBuf.ProtoWriter.WriteInt32((int)-101, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.MY_FRIEND_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32((int)-200, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.FRIEND_IS_FULL_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32((int)-201, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_YOUR_FRIEND_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32((int)-300, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.ALREDY_FRIEND: global::ProtoBuf.ProtoWriter.WriteInt32((int)-301, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_FIND_FRIEND_INFO: global::ProtoBuf.ProtoWriter.WriteInt32((int)-302, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.BE_SELECTED_REFRESH_TIME_AGAIN: global::ProtoBuf.ProtoWriter.WriteInt32((int)-303, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.CAN_SEND_POINT_AFTER_THAT_TIME: global::ProtoBuf.ProtoWriter.WriteInt32((int)-304, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.THIS_USER_ALREADY_RECV: global::ProtoBuf.ProtoWriter.WriteInt32((int)-305, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_SEND_REQ: global::ProtoBuf.ProtoWriter.WriteInt32((int)-400, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_RECV_REQ: global::ProtoBuf.ProtoWriter.WriteInt32((int)-401, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_USER: global::ProtoBuf.ProtoWriter.WriteInt32((int)-402, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.MSG_BOX_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32((int)500, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.ASK_PARTY_REQUEST_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32((int)-501, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.ASK_PARTY_REQUEST_ERROR_REFUSE: global::ProtoBuf.ProtoWriter.WriteInt32((int)-502, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.ASK_PARTY_REQUEST_ERROR_YOU_HAVE_TEAM: global::ProtoBuf.ProtoWriter.WriteInt32((int)-503, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.ASK_PARTY_REQUEST_ERROR_NOBODY_IN_THE_AREA: global::ProtoBuf.ProtoWriter.WriteInt32((int)-504, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.ASK_PARTY_REQUEST_ERROR_OTHER_HAVE_TEAM: global::ProtoBuf.ProtoWriter.WriteInt32((int)-505, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.ASK_PARTY_WAIT_TIME: global::ProtoBuf.ProtoWriter.WriteInt32((int)-506, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.ASK_PARTY_REQUEST_UNKNOWN_USER_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32((int)-507, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_EXIST_ROOM: global::ProtoBuf.ProtoWriter.WriteInt32((int)-600, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_EXIST_ROOM_USER: global::ProtoBuf.ProtoWriter.WriteInt32((int)-700, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.PARTY__GIVE_SELECT: global::ProtoBuf.ProtoWriter.WriteInt32((int)-800, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.PARTY__INSERT_USER_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32((int)-801, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.PARTY__PARTY_MATCHING_USER_COUNT: global::ProtoBuf.ProtoWriter.WriteInt32((int)-802, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.PARTY__TIMEOVER_OK: global::ProtoBuf.ProtoWriter.WriteInt32((int)-803, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.PARTY__PARTY_END: global::ProtoBuf.ProtoWriter.WriteInt32((int)-804, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.PARTY__LEAVE_PARTY_USER: global::ProtoBuf.ProtoWriter.WriteInt32((int)-900, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.EVENT_TIME_OVER: global::ProtoBuf.ProtoWriter.WriteInt32((int)-901, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.EVENT_NOT_CONDITION: global::ProtoBuf.ProtoWriter.WriteInt32((int)-902, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.EVENT_CON_USER_NONE: global::ProtoBuf.ProtoWriter.WriteInt32((int)-903, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.START_NOT_ENOUGH_NEW_USER: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1000, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.RANDOMPARTY_NOT_ENOUGH_OPEN_USER: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1010, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.RANDOMPARTY_SERVER_HAS_NOT_HOST_USER: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1011, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_EXIST_CHARACTER: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1110, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_MAX_EARTH_EGG_COUNT: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1111, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_MAX_EARTH_EGG_COUNT: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1112, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.CANNOT_APPOINT_THIS_CHARACTER: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1113, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.GIVE_NOT_ENOUGH_UPGRADE_MATERIAL: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1120, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_POTION: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1130, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.TIRED: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1140, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.WRONG_BASE_INFO: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1141, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_WORLD_BOSS_KEY: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1150, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.CANNOT_CHANGE_RB_CHARACTER: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1160, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.CANNOT_LEVELUP_RB_CHARACTER: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1161, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.INVALID_MASTER_PASSIVE_POINT: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1162, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_ROYAL_RUMBLE_KEY: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1170, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.CANNOT_RECV_GIFT: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1171, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.WORLDBOSS__PASSWORD_MISMATCH: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1172, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.WORLDBOSS__UNKNOWN_USER: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1173, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.WORLDBOSS__TIMEOVER: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1174, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.WORLDBOSS__INVALID_USER: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1175, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.WORLDBOSS__NO_HP: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1176, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.WORLDBOSS__NOT_MATCH_MONSTER: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1180, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.WORLDBOSS__NOT_ENOUGH_CRYSTAL: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1181, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.COLOSSEUM__RANKING_IS_CHAGNED: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1190, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.COLOSSEUM__USER_POINT_IS_CHEATING: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1191, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.ROYAL_RUMBLE__RANKING_IS_CHAGNED: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1200, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.ROYAL_RUMBLE__USER_POINT_IS_CHEATING: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1201, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.MAILBOX__ALREADY_RECV: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1300, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.MAILBOX__NOT_FOUND_MAIL: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1301, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.MAILBOX__DECODE_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1302, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.MAILBOX__ALLREADY_FULL: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1303, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.TAX_ERROR_NOT_CHARGE: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1400, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.TAX_ERROR_NOT_CHANGE_STATE: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1401, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.TAX_ERROR_NOT_FOUND_SETTING: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1402, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.UNVERIFIED_TRANSACTION: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1500, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.PET__WRONG_INFO: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1600, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.NASTY_EYE_TIME_OVER: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1700, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.NASTY_EYE_NOT_FIND_CODE: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1701, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.NASTY_EYE_DIFF_DEV_ID: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1702, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.NAMIN__NOT_FIND_ZONE: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1800, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.DESTROY_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1900, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.DESTROY_OTHER: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1901, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.DESTROY_UNABLE: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1902, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_PARTY_MEMBER: global::ProtoBuf.ProtoWriter.WriteInt32((int)-2000, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.SELL_FAIL_ITEM_TIMEOVER: global::ProtoBuf.ProtoWriter.WriteInt32((int)-2001, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.PARTY__NOT_EXIST_ROOM_FROM_TO_SERVER: global::ProtoBuf.ProtoWriter.WriteInt32((int)-2100, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.FREE_GACHA__OPEN_BTN_TIMEOVER: global::ProtoBuf.ProtoWriter.WriteInt32((int)-2200, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.FREE_GACHA__ERROR_EQUIP_END_CHARACTER: global::ProtoBuf.ProtoWriter.WriteInt32((int)-2300, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.CANCEL_ERROR_NOT_FOUND_ANY_ITEM: global::ProtoBuf.ProtoWriter.WriteInt32((int)-2400, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.SLUICE_ERROR_COMPLETE_CAPTURE: global::ProtoBuf.ProtoWriter.WriteInt32((int)-2500, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.SLUICE_ERROR_FAIL_CAPTURE: global::ProtoBuf.ProtoWriter.WriteInt32((int)-2501, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.SLUICE_ERROR_SEARCHING: global::ProtoBuf.ProtoWriter.WriteInt32((int)-2502, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.SLUICE_ERROR_CANNOT_CHANGE: global::ProtoBuf.ProtoWriter.WriteInt32((int)-2503, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.SLUICE_ERROR_ALEADY_INSTALL: global::ProtoBuf.ProtoWriter.WriteInt32((int)-2504, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.SLUICE_ERROR_NOT_EXIST: global::ProtoBuf.ProtoWriter.WriteInt32((int)-2505, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.SLUICE_ERROR_NOT_MATCH_USER: global::ProtoBuf.ProtoWriter.WriteInt32((int)-2506, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.INVEN_ERROR_NOT_SLOT_SPACE_COUNT: global::ProtoBuf.ProtoWriter.WriteInt32((int)-2600, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.RSHOP__NOT_ENOUGH_RANKING: global::ProtoBuf.ProtoWriter.WriteInt32((int)-2700, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.RSHOP__ALREADY_PACKAGE_ITEM: global::ProtoBuf.ProtoWriter.WriteInt32((int)-2701, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.ROK__BOSS_TIMEOVER: global::ProtoBuf.ProtoWriter.WriteInt32((int)-2072, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.ROK__BOSS_DIFF_USERCNT: global::ProtoBuf.ProtoWriter.WriteInt32((int)-2073, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.ROK__CANNOT_MAKE_TEAM_FULL: global::ProtoBuf.ProtoWriter.WriteInt32((int)-2074, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.PARTNER_ERROR_SOLD_OUT: global::ProtoBuf.ProtoWriter.WriteInt32((int)-2800, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.EGGSHIP_SAID_THAT_YOU_CAN_ACQUIRE_THE_PROPER_BONUS_REWARD_WHEN_YOU_CLEAR_THE_MISSION: global::ProtoBuf.ProtoWriter.WriteInt32((int)-2900, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.EGGSHIP_NINETEEN_EGG_FINDER: global::ProtoBuf.ProtoWriter.WriteInt32((int)-2901, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.EGGSHIP_A_SHOWER_OF_SPORE: global::ProtoBuf.ProtoWriter.WriteInt32((int)-2902, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.EGGSHIP_PIRATES_OF_EGGROUND: global::ProtoBuf.ProtoWriter.WriteInt32((int)-2903, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.EGGSHIP_THE_RINGER_OF_EGGTOWER: global::ProtoBuf.ProtoWriter.WriteInt32((int)-2904, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.EGGSHIP_BASED_EGG: global::ProtoBuf.ProtoWriter.WriteInt32((int)-2905, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.EGGSHIP_HUGE_FINGERS_RELEASE_THE_BASE_EGG: global::ProtoBuf.ProtoWriter.WriteInt32((int)-2906, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.EGGSHIP_HERE_COMES_THE_SHIP: global::ProtoBuf.ProtoWriter.WriteInt32((int)-2907, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.EGGSHIP_HUGE_BATTLESHIP: global::ProtoBuf.ProtoWriter.WriteInt32((int)-2908, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.EGGSHIP_TORPEDO_BAY_START: global::ProtoBuf.ProtoWriter.WriteInt32((int)-2909, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.EGGSHIP_TORPEDO_BAY_CLEAR: global::ProtoBuf.ProtoWriter.WriteInt32((int)-2910, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.EGGSHIP_EGGPORT_START: global::ProtoBuf.ProtoWriter.WriteInt32((int)-2911, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.EGGSHIP_EGGPORT_CLEAR: global::ProtoBuf.ProtoWriter.WriteInt32((int)-2912, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.EGGSHIP_ENGINEROOM_START: global::ProtoBuf.ProtoWriter.WriteInt32((int)-2913, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.EGGSHIP_ENGINEROOM_CLEAR: global::ProtoBuf.ProtoWriter.WriteInt32((int)-2914, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.EGGSHIP_CTRLBRIDGE: global::ProtoBuf.ProtoWriter.WriteInt32((int)-2915, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.GEM_SHOP_ERROR_SOLD_OUT: global::ProtoBuf.ProtoWriter.WriteInt32((int)-3000, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.FESTIVAL_ERROR_SYNC_REWARD_IS_FAIL: global::ProtoBuf.ProtoWriter.WriteInt32((int)-3001, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.FESTIVAL_ERROR_CANT_RECV_CONSENSUS_REWARD: global::ProtoBuf.ProtoWriter.WriteInt32((int)-3002, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.FESTIVAL_ERROR_NOT_MATCH_MISSION_LIST: global::ProtoBuf.ProtoWriter.WriteInt32((int)-3003, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.FESTIVAL_ERROR_NOT_MATCH_MISSION_INFO: global::ProtoBuf.ProtoWriter.WriteInt32((int)-3004, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.FESTIVAL_ERROR_ALREADY_CLEAR_MISSION: global::ProtoBuf.ProtoWriter.WriteInt32((int)-3005, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.FESTIVAL_ERROR_OLD_ACHIEVEMENT_DATA: global::ProtoBuf.ProtoWriter.WriteInt32((int)-3006, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.FESTIVAL_ERROR_ALREADY_OPEN_MISSION: global::ProtoBuf.ProtoWriter.WriteInt32((int)-3007, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.FESTIVAL_ERROR_CANT_RECV_MISSION_REWARD: global::ProtoBuf.ProtoWriter.WriteInt32((int)-3008, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.FESTIVAL_ERROR_CANT_CHARGING_MISSION_BTN: global::ProtoBuf.ProtoWriter.WriteInt32((int)-3009, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.SIEGE_ERROR_NOT_FOUND_STAGE: global::ProtoBuf.ProtoWriter.WriteInt32((int)-3100, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.SIEGE_ERROR_PROGRESS: global::ProtoBuf.ProtoWriter.WriteInt32((int)-3101, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.SIEGE_ERROR_ALREADY_RECV_REWARD: global::ProtoBuf.ProtoWriter.WriteInt32((int)-3102, writer); break;
                case global::dystopia.protocol.packetresult.PACKETRESULT.GACHA_NOT_FOUND_GACHA_ID: global::ProtoBuf.ProtoWriter.WriteInt32((int)-3200, writer); break;
                // Any value with no case above throws here, including an integer cast to
                // PACKETRESULT that matches no member. Field 1's header is already written by
                // then, so the writer holds a header with no value. Output from a failed call must
                // be thrown away rather than sent.
                default: global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, val); break;
                } }
            { global::System.Collections.Generic.List<global::dystopia.protocol.character.Character> list = obj.character; if(list != null) { global::System.Collections.Generic.List<global::dystopia.protocol.character.Character>.Enumerator items = list.GetEnumerator(); while(items.MoveNext()) { global::dystopia.protocol.character.Character item = items.Current; global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer); global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object)(item), writer); Write(item, writer); global::ProtoBuf.ProtoWriter.EndSubItem(token, writer); } }
            }
            // Unknown fields kept on obj, for example ones read from a newer peer, are written
            // back here after fields 1 and 2. A read-then-write round trip keeps them. They must
            // stay last so the known fields keep their order ahead of them.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
}
