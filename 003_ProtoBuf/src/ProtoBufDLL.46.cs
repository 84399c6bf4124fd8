public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Fills in an existing RFriendRequestList or creates one, reading fields until the current
    /// message ends. Field 1 is the result code, field 2 repeats once per Friend, and any other
    /// field is kept as extension data. The instance is only created when the first field needs it,
    /// or at the end if the message was empty.
    /// </summary>
    private static dystopia.protocol.friend.RFriendRequestList Read(dystopia.protocol.friend.RFriendRequestList value, ProtoBuf.ProtoReader reader)
    {
        // Declared outside the loop, so if field 1 appears more than once, the last valid code
        // read is the one stored.
        dystopia.protocol.packetresult.PACKETRESULT packetResult = default(dystopia.protocol.packetresult.PACKETRESULT);
        int field;
        // ReadFieldHeader returns 0 at the end of the message or sub-item, which ends the loop.
        // Fields may arrive in any order.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            int number;
            if (field != 1)
            {
                // Any field number other than 1 or 2 lands in the branch below.
                if (field != 2)
                {
                    // Extension data needs a target object, so one is created here if no instance
                    // was passed in or created yet.
                    if (value == null)
                    {
                        dystopia.protocol.friend.RFriendRequestList created = new dystopia.protocol.friend.RFriendRequestList();
                        // Registers the new instance with the reader before any of its contents
                        // are read, as is done wherever an instance is created in this method.
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    // Stores the unrecognised field on the object instead of dropping it, so it
                    // can still be reached after deserialisation.
                    reader.AppendExtensionData(value);
                }
                else
                {
                    // Same lazy creation as above, so friends can be added even when the list is
                    // the first field in the message.
                    if (value == null)
                    {
                        dystopia.protocol.friend.RFriendRequestList created = new dystopia.protocol.friend.RFriendRequestList();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    // Reuses the list already on the object, so reading into an existing instance
                    // appends to its friends rather than replacing them.
                    System.Collections.Generic.List<dystopia.protocol.friend.Friend> friendList = value.friends;
                    if (friendList == null)
                    {
                        friendList = new System.Collections.Generic.List<dystopia.protocol.friend.Friend>();
                    }
                    // Remembers the field number so the loop below keeps consuming consecutive
                    // field-2 headers without going back to the outer loop.
                    number = reader.FieldNumber;
                    // Each pass reads one length-prefixed Friend. A run of N adjacent field-2
                    // entries adds N friends in wire order.
                    do
                    {
                        System.Collections.Generic.List<dystopia.protocol.friend.Friend> list = friendList;
                        // StartSubItem limits the reader to this Friend's bytes. The matching
                        // EndSubItem must run before the next header is read, or the stream
                        // position is wrong.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Always starts a fresh Friend, so each entry becomes its own object
                        // rather than merging into a previous one.
                        dystopia.protocol.friend.Friend friend = Read(default(dystopia.protocol.friend.Friend), reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        // A null list entry cannot occur here, because the nested Read always
                        // returns an instance.
                        list.Add(friend);
                    } while (reader.TryReadFieldHeader(number));
                }
            }
            else
            {
                // The result field also needs an instance before it can be assigned.
                if (value == null)
                {
                    dystopia.protocol.friend.RFriendRequestList created = new dystopia.protocol.friend.RFriendRequestList();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                // The status code is read as a plain Int32 and mapped explicitly. A raw value is
                // never cast straight to the enum.
                number = reader.ReadInt32();
                // Codes are grouped by area: 0 is success, small negatives are general failures,
                // and the hundreds and thousands ranges cover areas such as tickets, boosters,
                // friends, guilds and ad rewards. Any value not listed here is rejected by the
                // default case.
                switch (number)
                {
                    // 0 maps to SUCCESS. Every other listed value is a specific failure or status
                    // reason.
                    case 0:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT. SUCCESS;
                        break;
                    case -1:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.FAILURE;
                        break;
                    case -2:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.ERROR;
                        break;
                    case -3:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.SERVER_ALREADY_CLOSED;
                        break;
                    case -10:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_PLAYERNUM;
                        break;
                    case -11:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.ROOMCONNECT_FAILURE;
                        break;
                    case -12:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.LOGOUT_FAILURE;
                        break;
                    case -13:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.RADIOCHAT_FAILURE;
                        break;
                    case -14:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.REWARD_FAILURE;
                        break;
                    case -15:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.GROUPCHAT_FAILURE;
                        break;
                    case -16:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.NOW_SEARCH;
                        break;
                    case -17:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.YOU_ARE_BLACKED;
                        break;
                    case -18:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.FULL_ROOM;
                        break;
                    case -19:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.NOT_FOUND_ROOM;
                        break;
                    case -20:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.INVALID_VALUE;
                        break;
                    case -21:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.IS_ALREADY_MANAGER;
                        break;
                    case -22:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_MANAGER;
                        break;
                    case -23:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.FAILURE_CONNECTING_ROOM;
                        break;
                    case -24:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_READY;
                        break;
                    case -25:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.NOT_READY;
                        break;
                    case -26:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.ROOM_OPTION_CHANGED;
                        break;
                    case -27:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.CANNOT_CHANGE;
                        break;
                    case -28:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.NOT_GAME_PLAYER;
                        break;
                    case -29:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.NOT_ROOM_MEMBER;
                        break;
                    case -30:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.STARTGAME_FAILURE;
                        break;
                    case -31:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.BATTLEGROUNDS_CODE_DUPLICATION;
                        break;
                    case -32:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.CODE_DUPLICATION;
                        break;
                    case -33:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.DB_UPDATE_FAILURE;
                        break;
                    case -34:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.CANNOT_BE_EXECUTED;
                        break;
                    case -35:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_SALES;
                        break;
                    case -36:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.CONNECT_FAILURE;
                        break;
                    case -37:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.NOT_CONNECT;
                        break;
                    case -38:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.TEAM_SELECTEDLIST;
                        break;
                    // Codes jump from -38 to -100 here. Values in the gap, such as -50, are not
                    // mapped and reach the default case.
                    case -100:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.ERROR_PLATFORM_LINK;
                        break;
                    case -101:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.NOT_CONNECTING_NX;
                        break;
                    case -200:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.DB_REQUEST_ERROR;
                        break;
                    case -201:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.RQ_COUNT_OUT;
                        break;
                    case -300:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.TICKET_COUPON_NOTFOUND;
                        break;
                    case -301:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.TICKET_COUPON_EXPIRED;
                        break;
                    case -302:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.TICKET_COUPON_INVALID;
                        break;
                    case -303:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.TICKET_COUPON_ALREADY_ISSUED;
                        break;
                    case -304:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.TICKET_COUPON_NOT_USED;
                        break;
                    case -305:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.TICKET_COUPON_AREADY_DELETED;
                        break;
                    case -400:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.TICKET_VIP_EXPIRED;
                        break;
                    case -401:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.CHANGED_VIP_TICKET_ALREADY_RECEIVED;
                        break;
                    case -402:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_USED_VIP_TICKET;
                        break;
                    // This case matches the positive value 500 exactly as written. The
                    // neighbouring NFT codes run from -501 to -507.
                    case 500:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.HAVE_NO_AVAILABLE_SBP_NFT_RECEIVED;
                        break;
                    case -501:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.SBP_NFT_OPERATION_NOT_AVAILABLE;
                        break;
                    case -502:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.SBP_NFT_ITEM_NOT_AVAILABLE;
                        break;
                    case -503:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.SBP_NFT_REQUESTLIST_EMPTY;
                        break;
                    case -504:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.SBP_NFT_ALREADY_USED_COUPON;
                        break;
                    case -505:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.SBP_NFT_AREADY_RECEIVED;
                        break;
                    case -506:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.PLAY_COUNT_NOT_AVAILABLE_NFT_REWARD;
                        break;
                    case -507:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.PLAY_COUNT_NOT_AVAILABLE_NFT_RECEIVE;
                        break;
                    case -600:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.LOBBY_BLOCK_ITEM;
                        break;
                    case -700:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.LOTTERY_INACTIVE;
                        break;
                    case -800:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.QUICKSLOT_REPLACE_NOT_SAME_TYPE;
                        break;
                    case -801:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.QUICKSLOT_REPLACE_NOT_EQUIPPED;
                        break;
                    case -802:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.QUICKSLOT_REPLACE_AREADY_EQUIPPED;
                        break;
                    case -803:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.QUICKSLOT_EMEPTY;
                        break;
                    case -804:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.QUICKSLOT_OPEN_BY_BALANCE;
                        break;
                    case -900:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.BOOSTERITEM_NONE;
                        break;
                    case -901:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.BOOSTERITEM_SHUTDOWN;
                        break;
                    case -902:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.BOOSTERITEM_DISABLE;
                        break;
                    case -903:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.BOOSTERITEM_EXPIRED;
                        break;
                    case -1000:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.ERROR_PREV_SESSION_CLOSED;
                        break;
                    case -1010:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.NOT_COMPLETED_MISSION;
                        break;
                    case -1011:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.CANCELED_MISSION;
                        break;
                    case -1110:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_PLAYED_IN_ROOM_USED_ITEM;
                        break;
                    case -1111:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_PLAYED_IN_ROOM_LEAVE_USE_ITEM;
                        break;
                    case -1112:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_PLAYED_IN_ROOM_LEAVE_USE_ROOM;
                        break;
                    case -1113:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.LIMITED_TIME_MODE_OR_MARATHON_FAILURE;
                        break;
                    case -1120:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.MAINTENANCE_WAIT_ROOM;
                        break;
                    case -1130:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.CHANGE_PASSWORD_MISMATCH;
                        break;
                    case -1140:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.BOOST_NO_TIME_USED_ITEM;
                        break;
                    case -1141:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.MARATHON_USE_FAILURE_MORBP_210;
                        break;
                    case -1150:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.AI_CANNT_CHANGE_TEAM;
                        break;
                    case -1160:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.NO_COIN_OR_FAILURE_USED_COINN;
                        break;
                    case -1161:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.USED_RESET;
                        break;
                    case -1162:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.AUTHORIZED_ONE_DAY_ONE_COIN;
                        break;
                    case -1170:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.NOTBATTLEGROUNDS;
                        break;
                    case -1171:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.NOTJOIN_TO_THIS_CHANNEL;
                        break;
                    case -1172:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_QUEUED;
                        break;
                    case -1173:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_CONFIRM_QUEUED;
                        break;
                    case -1174:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.NOT_CONFIRMED_QUEUE;
                        break;
                    case -1175:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.NOT_FOUND_QUEUE_ROOM;
                        break;
                    case -1176:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.NO_MORE_CONTINUS_MATCHING;
                        break;
                    case -1180:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_GUILD_MANAGER;
                        break;
                    case -1181:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.NOT_GUILD_MANAGER;
                        break;
                    case -1190:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_PASSED_INVITEDTIME;
                        break;
                    case -1191:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_PASSED_INITIALTIME;
                        break;
                    case -1200:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_FRIEND;
                        break;
                    case -1201:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_CONNECTED_USER;
                        break;
                    case -1300:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_EXISTENCE_LEVEL_MISSION_DATA;
                        break;
                    case -1301:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_CASH_MISSION;
                        break;
                    case -1302:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.NOT_COMPLETED_CONDITION_MISSION;
                        break;
                    case -1303:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_COMPLETED_CONDITION_MISSION;
                        break;
                    case -1400:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.REPORT_DUPLICATE;
                        break;
                    case -1401:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.DEAD_BODY;
                        break;
                    case -1402:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.REPORT_BAN;
                        break;
                    case -1500:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.DUPLICATE_LOGIN;
                        break;
                    case -1600:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_WATCHING_AD;
                        break;
                    case -1700:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_CONNECTED_USER_FRIENDROOM;
                        break;
                    case -1701:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_CONNECTED_USER_FRIENDROOM_GUILD;
                        break;
                    case -1702:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_CONNECTED_USER_FRIENDROOM_FRIEND;
                        break;
                    case -1800:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.CANNOT_CREATED_NICK;
                        break;
                    case -1900:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_PLAYER;
                        break;
                    case -1901:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_USER_OR_GUEST;
                        break;
                    case -1902:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.THIS_NICKNAME_HAS_BEEN_SETTING;
                        break;
                    case -2000:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_BALANCE;
                        break;
                    case -2001:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_NPASS_POINT;
                        break;
                    case -2100:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.DUPLICATION_SHOP_TRANS_CODE;
                        break;
                    case -2200:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.ERROR_FOR_PURCHASE_TRANS_CODE;
                        break;
                    case -2300:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_OPERATE_ING_ROOM;
                        break;
                    case -2400:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.IS_ALREADY_ROOM_USER;
                        break;
                    case -2500:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.REQUEST_IS_AREADY_PROCESSED;
                        break;
                    case -2501:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.REPEATED_FRIEND_REQUEST;
                        break;
                    case -2502:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.EXCEED_FRIENDSHIP_LIMMIT;
                        break;
                    case -2503:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.EXCEED_REQUEST_LIMME_TOR;
                        break;
                    case -2504:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.HAS_BEEN_TWO_MONTH_SINCE_UNFRIEND;
                        break;
                    case -2505:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_MAX_GUEST;
                        break;
                    case -2506:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_IS_FRIEND;
                        break;
                    case -2600:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_EXIST_DATA;
                        break;
                    case -2700:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.REACH_MAX_ROOM_LIMIT_COUNT;
                        break;
                    case -2701:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.REACH_MAX_MORBP_LIMIT_COUNT;
                        break;
                    // These three payment codes sit between the -2700 and -2800 groups in this
                    // list. Their place in the list does not affect matching, because each case
                    // compares exact values.
                    case -2072:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.PAYMENT_FAIL;
                        break;
                    case -2073:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.PAYMENT_FAIL_INVALAED_TOKEN;
                        break;
                    case -2074:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.PAYMENT_FAIL_INVALAED_TRANSACTION;
                        break;
                    case -2800:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.NOW_JUST_PASSED;
                        break;
                    case -2900:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.INVALID_TIME_FOR_USING_RESET_COIN;
                        break;
                    case -2901:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.INVALID_USER_FOR_USING_RESET_COIN;
                        break;
                    case -2902:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.INVALID_APP_VERSION_CHECK_FOR_USING_RESET_COIN;
                        break;
                    case -2903:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_VISITED_TODAY;
                        break;
                    case -2904:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.FAIL_TO_VISIT;
                        break;
                    case -2905:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_USED_RESET_COIN;
                        break;
                    case -2906:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.OVER_MAX_DAILY_RESET_COIN_SERVER_LIMIT;
                        break;
                    case -2907:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_RECEIVED_MEPB_REWARD_LINK_ACCOUNT_THIS_DAY;
                        break;
                    case -2908:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_RECEIVED_MEPB_REWARD_PLATFORM_LINKED;
                        break;
                    case -2909:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.NOT_PLATEFORM_CLAIM;
                        break;
                    case -2910:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.CANNOT_WATCH_AD;
                        break;
                    case -2911:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_WATCHED_AD;
                        break;
                    case -2912:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_RECEIVED_NEW;
                        break;
                    case -2913:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.NO_REWARD_BALANCE_FOR_AD_WATCHING;
                        break;
                    case -2914:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.NO_REWARD_SBP_FOR_AD_WATCHING;
                        break;
                    case -2915:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.NO_REWARD_TMP_FOR_AD_WATCHING;
                        break;
                    case -3000:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.GUILD_MEMBERS_MAXED;
                        break;
                    case -3001:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_GUILDMEMBER;
                        break;
                    case -3002:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.GUILD_INTRO_MINIMUM_LENGTH;
                        break;
                    case -3003:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_GUILD_APPLICATIONED;
                        break;
                    case -3004:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.APPLICATION_REJECTED;
                        break;
                    case -3005:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.USER_NOT_IN_GUILD;
                        break;
                    case -3006:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.GUILD_WITHDRAWAL_FAILED_BEFORE_ONE_WEEK;
                        break;
                    case -3007:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.MEMBERS_MORE_THEN_TWO;
                        break;
                    case -3008:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_USED_GUILD_NAME;
                        break;
                    case -3009:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.WRONG_NICKNAME;
                        break;
                    case -3100:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.CANNT_USED_GUILD_BTG_TOURNAMENT_NOT_EXIST;
                        break;
                    case -3101:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_EXIST_GUILD_BTG_TOURNAMENT;
                        break;
                    case -3102:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.GUILD_BTG_TOURNAMENT_IS_INPROGRESS;
                        break;
                    case -3200:
                        packetResult = dystopia.protocol.packetresult.PACKETRESULT.CANNOT_REWRTIE_CHANGED_GUILD_INTRO;
                        break;
                    // An unknown code does not fall back to a default result. ThrowEnumException
                    // reports the enum type and the raw number and stops this read. For example, a
                    // code of -39 ends deserialisation here.
                    default:
                        // Control does not reach this break when the call throws, so value.result
                        // is left as it was.
                        reader.ThrowEnumException(typeof(dystopia.protocol.packetresult.PACKETRESULT), number);
                        break;
                }
                // Assigned once per field-1 occurrence. If the message has no field 1, result
                // keeps whatever value the instance already held.
                value.result = packetResult;
            }
        }
        // An empty message, or one with no fields at all, still produces an object, so callers
        // never get null back from this method.
        if (value == null)
        {
            dystopia.protocol.friend.RFriendRequestList created = new dystopia.protocol.friend.RFriendRequestList();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            value = created;
        }
        // Returns the same instance that was passed in when one was given, now updated, and
        // otherwise the one created above.
        return value;
    }
}
