using ProtoBuf.Meta;
using ProtoBuf;
using dystopia.protocol.packetresult;
using dystopia.protocol.friend;

public sealed partial class ProtoBufDLL : TypeModel
{
    /// <summary>
    /// Reads one RFriendReject message from the stream and returns it. If the caller passes an
    /// existing instance, fields read here are merged into it. If it passes null, a new object is
    /// created as soon as the first field arrives, or at the end for an empty message. Field 1 is
    /// the result code and any other field number is kept as extension data. The method returns
    /// only on success and never returns null.
    /// </summary>
    private static RFriendReject Read(RFriendReject instance, ProtoReader source)
    {
        // Holds the decoded result between the switch and the assignment to instance.result. It is
        // declared outside the loop, so if field 1 appears more than once, each occurrence
        // overwrites the property and the last one wins, as protobuf requires for repeated scalar
        // fields.
        dystopia.protocol.packetresult.PACKETRESULT b = default(dystopia.protocol.packetresult.PACKETRESULT);
        // ReadFieldHeader returns 0 at the end of the message or group, which ends the loop. An
        // empty payload therefore skips the loop entirely and falls through to the creation step
        // below.
        while (source.ReadFieldHeader() > 0)
        {
            switch (source.FieldNumber)
            {
                case 1:
                    // The object is created on first use rather than up front so that a
                    // caller-supplied instance is reused. NoteObject registers it with the reader
                    // before any member is read, which keeps reference tracking consistent if this
                    // type is ever read as a shared reference.
                    if (instance == null)
                    {
                        RFriendReject local;
                        ProtoReader.NoteObject(local = new RFriendReject(), source);
                        instance = local;
                    }
                    // The enum is sent as a plain int32 varint. Negative codes such as -1 or -1190
                    // take ten bytes on the wire, because protobuf sign-extends negative int32
                    // values to 64 bits rather than zigzag-encoding them.
                    int value = source.ReadInt32();
                    // Each wire number is mapped explicitly to its enum member rather than cast.
                    // This means only the numbers listed here are accepted, and adding a code to
                    // PACKETRESULT needs a matching case here too, or replies carrying it will
                    // fail to load. The order of the cases has no effect on the result.
                    switch (value)
                    {
                        case 0:
                            // Zero maps to FAIL, and -1 maps to SUCCESS, so a zero or default
                            // value on the wire does not mean success.
                            b = dystopia.protocol.packetresult.PACKETRESULT.FAIL;
                            break;
                        case -1:
                            b = dystopia.protocol.packetresult.PACKETRESULT.SUCCESS;
                            break;
                        case -2:
                            b = dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN;
                            break;
                        case -3:
                            b = dystopia.protocol.packetresult.PACKETRESULT.SERVER_TIMEOUT;
                            break;
                        case -10:
                            b = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_SIGNIN;
                            break;
                        case -11:
                            b = dystopia.protocol.packetresult.PACKETRESULT.NOT_EXIST_USER;
                            break;
                        case -12:
                            b = dystopia.protocol.packetresult.PACKETRESULT.WRONG_PASSWORD;
                            break;
                        case -13:
                            b = dystopia.protocol.packetresult.PACKETRESULT.NOT_SIGNIN;
                            break;
                        case -14:
                            b = dystopia.protocol.packetresult.PACKETRESULT.UNMATCHED_CONNECTION;
                            break;
                        case -15:
                            b = dystopia.protocol.packetresult.PACKETRESULT.ADD_SESSION_FAIL;
                            break;
                        case -16:
                            b = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_EXIST_USER;
                            break;
                        case -17:
                            b = dystopia.protocol.packetresult.PACKETRESULT.ADD_USER_SESSION_MAP_FAIL;
                            break;
                        case -18:
                            b = dystopia.protocol.packetresult.PACKETRESULT.ADD_USER_SESSION_PAIR_FAIL;
                            break;
                        case -19:
                            b = dystopia.protocol.packetresult.PACKETRESULT.SESSION_NOT_FOUND;
                            break;
                        case -20:
                            b = dystopia.protocol.packetresult.PACKETRESULT.ID_MISS_MATCH;
                            break;
                        case -21:
                            b = dystopia.protocol.packetresult.PACKETRESULT.TOKEN_MISS_MATCH;
                            break;
                        case -22:
                            b = dystopia.protocol.packetresult.PACKETRESULT.SESSION_ALREADY_EXIST;
                            break;
                        case -23:
                            b = dystopia.protocol.packetresult.PACKETRESULT.UDP_SERVER_PORT_FULL;
                            break;
                        case -24:
                            b = dystopia.protocol.packetresult.PACKETRESULT.TOKEN_MAKE_FAIL;
                            break;
                        case -25:
                            b = dystopia.protocol.packetresult.PACKETRESULT.USER_COUNT_FULL;
                            break;
                        case -26:
                            b = dystopia.protocol.packetresult.PACKETRESULT.SIGNUP_SESSION_MAP_FAIL;
                            break;
                        case -27:
                            b = dystopia.protocol.packetresult.PACKETRESULT.SESSION_ALREADY_UDP_BINDED;
                            break;
                        case -28:
                            b = dystopia.protocol.packetresult.PACKETRESULT.UDP_SOCKET_NOT_BINDED;
                            break;
                        case -29:
                            b = dystopia.protocol.packetresult.PACKETRESULT.BAD_UDP_TEST_SOCKET_CONTEXT;
                            break;
                        case -30:
                            b = dystopia.protocol.packetresult.PACKETRESULT.BAD_SOCKET;
                            break;
                        case -31:
                            b = dystopia.protocol.packetresult.PACKETRESULT.BAD_SESSION_ID;
                            break;
                        case -32:
                            b = dystopia.protocol.packetresult.PACKETRESULT.ACCEPT_FAIL;
                            break;
                        case -33:
                            b = dystopia.protocol.packetresult.PACKETRESULT.TOKEN_COOKIE_TIME_OUT;
                            break;
                        case -34:
                            b = dystopia.protocol.packetresult.PACKETRESULT.TOKEN_COOKIE_REPLAY;
                            break;
                        case -35:
                            b = dystopia.protocol.packetresult.PACKETRESULT.VERIFY_TOKEN_FAIL;
                            break;
                        case -36:
                            b = dystopia.protocol.packetresult.PACKETRESULT.VERIFY_SERVER_PORT_FAIL;
                            break;
                        case -37:
                            b = dystopia.protocol.packetresult.PACKETRESULT.VERIFY_UDP_TEST_TOKEN_FAIL;
                            break;
                        case -38:
                            b = dystopia.protocol.packetresult.PACKETRESULT.VERIFY_UDP_TEST_PORT_FAIL;
                            break;
                        case -100:
                            b = dystopia.protocol.packetresult.PACKETRESULT.USERDATA_INIT_FAIL;
                            break;
                        case -101:
                            b = dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_USER;
                            break;
                        case -200:
                            b = dystopia.protocol.packetresult.PACKETRESULT.SIGNIN_SESSION_MAP_FAIL;
                            break;
                        case -201:
                            b = dystopia.protocol.packetresult.PACKETRESULT.LEAVE_SESSION_MAP_FAIL;
                            break;
                        case -300:
                            b = dystopia.protocol.packetresult.PACKETRESULT.TOKEN_COOKIE_EXIST;
                            break;
                        case -301:
                            b = dystopia.protocol.packetresult.PACKETRESULT.TOKEN_COOKIE_ID_NOT_MATCH;
                            break;
                        case -302:
                            b = dystopia.protocol.packetresult.PACKETRESULT.BAD_TOKEN_COOKI;
                            break;
                        case -303:
                            b = dystopia.protocol.packetresult.PACKETRESULT.REVEIVE_FAILL;
                            break;
                        case -304:
                            b = dystopia.protocol.packetresult.PACKETRESULT.SEND_FAILL;
                            break;
                        case -305:
                            b = dystopia.protocol.packetresult.PACKETRESULT.LOGIN_FAIL;
                            break;
                        case -400:
                            b = dystopia.protocol.packetresult.PACKETRESULT.NOT_EXIST_REQUEST;
                            break;
                        case -401:
                            b = dystopia.protocol.packetresult.PACKETRESULT.REJECT_REQUESTED;
                            break;
                        case -402:
                            b = dystopia.protocol.packetresult.PACKETRESULT.FRIEND_REQUEST_ERROR;
                            break;
                        case 500:
                            b = dystopia.protocol.packetresult.PACKETRESULT.EXTEND_PACKETRESULT_BOUNDARY;
                            break;
                        case -501:
                            b = dystopia.protocol.packetresult.PACKETRESULT.THREAD_NEW_FAIL;
                            break;
                        case -502:
                            b = dystopia.protocol.packetresult.PACKETRESULT.THREAD_EXECUTE_FAIL;
                            break;
                        case -503:
                            b = dystopia.protocol.packetresult.PACKETRESULT.IOCP_INIT_FAIL;
                            break;
                        case -504:
                            b = dystopia.protocol.packetresult.PACKETRESULT.NOT_EXIST_ROOM;
                            break;
                        case -505:
                            b = dystopia.protocol.packetresult.PACKETRESULT.CANT_CREATE_ROOM;
                            break;
                        case -506:
                            b = dystopia.protocol.packetresult.PACKETRESULT.NOT_ENTERED_ROOM;
                            break;
                        case -507:
                            b = dystopia.protocol.packetresult.PACKETRESULT.ROOM_FULL;
                            break;
                        case -600:
                            b = dystopia.protocol.packetresult.PACKETRESULT.MATCH_FAIL;
                            break;
                        case -700:
                            b = dystopia.protocol.packetresult.PACKETRESULT.NAV_MESH_LOAD_FAIL;
                            break;
                        case -800:
                            b = dystopia.protocol.packetresult.PACKETRESULT.BAD_CHARACTER_DATA;
                            break;
                        case -801:
                            b = dystopia.protocol.packetresult.PACKETRESULT.CHARECTER_ALREADY_EXIST;
                            break;
                        case -802:
                            b = dystopia.protocol.packetresult.PACKETRESULT.BAD_SERVER_ROOM_INFO;
                            break;
                        case -803:
                            b = dystopia.protocol.packetresult.PACKETRESULT.INVALID_USER_LIFE_COUNT;
                            break;
                        case -804:
                            b = dystopia.protocol.packetresult.PACKETRESULT.LOW_LEVEL;
                            break;
                        case -900:
                            b = dystopia.protocol.packetresult.PACKETRESULT.BAD_NET_CONDITION;
                            break;
                        case -901:
                            b = dystopia.protocol.packetresult.PACKETRESULT.NOT_MATCHED;
                            break;
                        case -902:
                            b = dystopia.protocol.packetresult.PACKETRESULT.OPPONENT_CANCELED;
                            break;
                        case -903:
                            b = dystopia.protocol.packetresult.PACKETRESULT.MATCH_SERVER_NOT_CONNECTED;
                            break;
                        case -1000:
                            b = dystopia.protocol.packetresult.PACKETRESULT.DATABASE_ERROR;
                            break;
                        case -1010:
                            b = dystopia.protocol.packetresult.PACKETRESULT.REDIS_ERROR;
                            break;
                        case -1011:
                            b = dystopia.protocol.packetresult.PACKETRESULT.REDIS_NOT_CONNECTED;
                            break;
                        case -1110:
                            b = dystopia.protocol.packetresult.PACKETRESULT.DB_NOT_CONNECTED;
                            break;
                        case -1111:
                            b = dystopia.protocol.packetresult.PACKETRESULT.USER_RANK_SELECT_ERROR;
                            break;
                        case -1112:
                            b = dystopia.protocol.packetresult.PACKETRESULT.ACCOUNT_SELECT_ERROR;
                            break;
                        case -1113:
                            b = dystopia.protocol.packetresult.PACKETRESULT.USER_SELECT_ERROR;
                            break;
                        case -1120:
                            b = dystopia.protocol.packetresult.PACKETRESULT.SP_INSERT_REQUEST_ERROR;
                            break;
                        case -1130:
                            b = dystopia.protocol.packetresult.PACKETRESULT.SP_UPDATE_REQUEST_ERROR;
                            break;
                        case -1140:
                            b = dystopia.protocol.packetresult.PACKETRESULT.SP_DELETE_REQUEST_ERROR;
                            break;
                        case -1141:
                            b = dystopia.protocol.packetresult.PACKETRESULT.REQUEST_NOT_FOUND;
                            break;
                        case -1150:
                            b = dystopia.protocol.packetresult.PACKETRESULT.SP_SELECT_REQUEST_ERROR;
                            break;
                        case -1160:
                            b = dystopia.protocol.packetresult.PACKETRESULT.FRIEND_REQUST_ERROR;
                            break;
                        case -1161:
                            b = dystopia.protocol.packetresult.PACKETRESULT.RECEIVE_REQUEST_ERROR;
                            break;
                        case -1162:
                            b = dystopia.protocol.packetresult.PACKETRESULT.SENT_REQUEST_ERROR;
                            break;
                        case -1170:
                            b = dystopia.protocol.packetresult.PACKETRESULT.FRIEND_ACCEPT_ERROR;
                            break;
                        case -1171:
                            b = dystopia.protocol.packetresult.PACKETRESULT.INVALID_FRIEND_SEEQ;
                            break;
                        case -1172:
                            b = dystopia.protocol.packetresult.PACKETRESULT.ACCEPTE_REQUEST_ERROR;
                            break;
                        case -1173:
                            b = dystopia.protocol.packetresult.PACKETRESULT.INSERT_FRIEND_ERROR;
                            break;
                        case -1174:
                            b = dystopia.protocol.packetresult.PACKETRESULT.FRIEND_SPLIT_REQUEST_ERROR;
                            break;
                        case -1175:
                            b = dystopia.protocol.packetresult.PACKETRESULT.SELECT_FRIEND_ERROR;
                            break;
                        case -1176:
                            b = dystopia.protocol.packetresult.PACKETRESULT.NOT_FOUND_FRIEND;
                            break;
                        case -1180:
                            b = dystopia.protocol.packetresult.PACKETRESULT.ACCEPTE_FRIEND_ERROR;
                            break;
                        case -1181:
                            b = dystopia.protocol.packetresult.PACKETRESULT.NOT_EXIST_ACCEPTED_REQUEST;
                            break;
                        case -1190:
                            b = dystopia.protocol.packetresult.PACKETRESULT.REJECT_REQUEST_ERROR;
                            break;
                        case -1191:
                            b = dystopia.protocol.packetresult.PACKETRESULT.NOT_EXIST_REJECTED_REQUEST;
                            break;
                        case -1200:
                            b = dystopia.protocol.packetresult.PACKETRESULT.SELECT_OTHER_USER_INFO_ERROR;
                            break;
                        case -1201:
                            b = dystopia.protocol.packetresult.PACKETRESULT.SELECT_MY_USER_INFO_ERROR;
                            break;
                        case -1300:
                            b = dystopia.protocol.packetresult.PACKETRESULT.QUEST_STAUTS_HAS_ERROR;
                            break;
                        case -1301:
                            b = dystopia.protocol.packetresult.PACKETRESULT.QUEST_STATUS_INSERT_FAIL;
                            break;
                        case -1302:
                            b = dystopia.protocol.packetresult.PACKETRESULT.QUEST_STATUS_UPDATE_FAIL;
                            break;
                        case -1303:
                            b = dystopia.protocol.packetresult.PACKETRESULT.QUEST_NOT_EXIST;
                            break;
                        case -1400:
                            b = dystopia.protocol.packetresult.PACKETRESULT.BAD_PACKET;
                            break;
                        case -1401:
                            b = dystopia.protocol.packetresult.PACKETRESULT.NOT_MATCHED_USER;
                            break;
                        case -1402:
                            b = dystopia.protocol.packetresult.PACKETRESULT.NOT_EXIST_MAIL_REQUEST;
                            break;
                        case -1500:
                            b = dystopia.protocol.packetresult.PACKETRESULT.ABSTRACT_SKILL_SET_INIT_ERROR;
                            break;
                        case -1600:
                            b = dystopia.protocol.packetresult.PACKETRESULT.OBJECT_MANAGER_INIT_ERROR;
                            break;
                        case -1700:
                            b = dystopia.protocol.packetresult.PACKETRESULT.GAMEWORLD_POOL_INIT_ERROR;
                            break;
                        case -1701:
                            b = dystopia.protocol.packetresult.PACKETRESULT.QUEST_MANAGER_INIT_ERROR;
                            break;
                        case -1702:
                            b = dystopia.protocol.packetresult.PACKETRESULT.BAD_TIMER;
                            break;
                        case -1800:
                            b = dystopia.protocol.packetresult.PACKETRESULT.MONGODB_INIT_ERROR;
                            break;
                        case -1900:
                            b = dystopia.protocol.packetresult.PACKETRESULT.MATCH_INIT_ERROR;
                            break;
                        case -1901:
                            b = dystopia.protocol.packetresult.PACKETRESULT.MATCH_AREA_INIT_ERROR;
                            break;
                        case -1902:
                            b = dystopia.protocol.packetresult.PACKETRESULT.MATCH_AREA_COUNT_OVER;
                            break;
                        case -2000:
                            b = dystopia.protocol.packetresult.PACKETRESULT.LOG_INIT_ERROR;
                            break;
                        case -2001:
                            b = dystopia.protocol.packetresult.PACKETRESULT.LOG_WRITE_ERROR;
                            break;
                        case -2100:
                            b = dystopia.protocol.packetresult.PACKETRESULT.REDIS_INIT_ERROR;
                            break;
                        case -2200:
                            b = dystopia.protocol.packetresult.PACKETRESULT.SESSION_MANAGER_INIT_ERROR;
                            break;
                        case -2300:
                            b = dystopia.protocol.packetresult.PACKETRESULT.SERVER_PROCESS_INIT_ERROR;
                            break;
                        case -2400:
                            b = dystopia.protocol.packetresult.PACKETRESULT.TOKEN_MANAGER_INIT_ERROR;
                            break;
                        case -2500:
                            b = dystopia.protocol.packetresult.PACKETRESULT.PACKET_PROCESS_ERROR;
                            break;
                        case -2501:
                            b = dystopia.protocol.packetresult.PACKETRESULT.REACTOR_NOT_EXIST;
                            break;
                        case -2502:
                            b = dystopia.protocol.packetresult.PACKETRESULT.SOCKET_NOT_EXIST;
                            break;
                        case -2503:
                            b = dystopia.protocol.packetresult.PACKETRESULT.NOT_TRANSPORT_PROCESS_PACKET;
                            break;
                        case -2504:
                            b = dystopia.protocol.packetresult.PACKETRESULT.NOT_LOGIN_PROCESS_PACKET;
                            break;
                        case -2505:
                            b = dystopia.protocol.packetresult.PACKETRESULT.NOT_DBPR_PROCESS_PACKET;
                            break;
                        case -2506:
                            b = dystopia.protocol.packetresult.PACKETRESULT.DBPR_DELEGATE_INSERT_FAIL;
                            break;
                        case -2600:
                            b = dystopia.protocol.packetresult.PACKETRESULT.LOGIN_SERVER_INIT_ERROR;
                            break;
                        case -2700:
                            b = dystopia.protocol.packetresult.PACKETRESULT.USER_DATA_ACCESS_ERROR;
                            break;
                        case -2701:
                            b = dystopia.protocol.packetresult.PACKETRESULT.MEMORY_POOL_ACCESS_ERROR;
                            break;
                        // These three codes sit between -2701 and -2800 in the listing but are
                        // numerically in the -2000 range. A switch matches by value, so their
                        // placement changes nothing.
                        case -2072:
                            b = dystopia.protocol.packetresult.PACKETRESULT.LOW_HOT_GAUGE;
                            break;
                        case -2073:
                            b = dystopia.protocol.packetresult.PACKETRESULT.NOT_MATCHING_GADGETCARD;
                            break;
                        case -2074:
                            b = dystopia.protocol.packetresult.PACKETRESULT.GACH_FAILED;
                            break;
                        case -2800:
                            b = dystopia.protocol.packetresult.PACKETRESULT.HIGHLEVEL_ERROR;
                            break;
                        case -2900:
                            b = dystopia.protocol.packetresult.PACKETRESULT.DUNGEON_INIT_ERROR;
                            break;
                        case -2901:
                            b = dystopia.protocol.packetresult.PACKETRESULT.DUNGEON_IN_START;
                            break;
                        case -2902:
                            b = dystopia.protocol.packetresult.PACKETRESULT.DUNGEON_START_FAIL;
                            break;
                        case -2903:
                            b = dystopia.protocol.packetresult.PACKETRESULT.DUNGEON_NOT_START;
                            break;
                        case -2904:
                            b = dystopia.protocol.packetresult.PACKETRESULT.DUNGEON_ALREADY_STARTED;
                            break;
                        case -2905:
                            b = dystopia.protocol.packetresult.PACKETRESULT.DUNGEON_CLEAR_FAIL;
                            break;
                        case -2906:
                            b = dystopia.protocol.packetresult.PACKETRESULT.DUNGEON_RECEIVE_REWARD_FAIL;
                            break;
                        case -2907:
                            b = dystopia.protocol.packetresult.PACKETRESULT.DUNGEON_NOT_ENOUGH_MATERIAL_ITEMS;
                            break;
                        case -2908:
                            b = dystopia.protocol.packetresult.PACKETRESULT.DUNGEON_MONSTER_GENERATE_FAIL;
                            break;
                        case -2909:
                            b = dystopia.protocol.packetresult.PACKETRESULT.DUNGEON_INVALID_POSITION;
                            break;
                        case -2910:
                            b = dystopia.protocol.packetresult.PACKETRESULT.DUNGEON_END_GIVE_EXP_FAIL;
                            break;
                        case -2911:
                            b = dystopia.protocol.packetresult.PACKETRESULT.DUNGEON_END_WHEN_CANT_PLAY;
                            break;
                        case -2912:
                            b = dystopia.protocol.packetresult.PACKETRESULT.DUNGEON_SELECT_FAIL;
                            break;
                        case -2913:
                            b = dystopia.protocol.packetresult.PACKETRESULT.DUNGEON_SEND_EXPRESULT_FAIL;
                            break;
                        case -2914:
                            b = dystopia.protocol.packetresult.PACKETRESULT.DUNGEON_MONSTER_LOAD_FAIL;
                            break;
                        case -2915:
                            b = dystopia.protocol.packetresult.PACKETRESULT.DUNGEON_FIND_FAIL;
                            break;
                        case -3000:
                            b = dystopia.protocol.packetresult.PACKETRESULT.MISSION_IN_START;
                            break;
                        case -3001:
                            b = dystopia.protocol.packetresult.PACKETRESULT.MISSION_NOT_INIT;
                            break;
                        case -3002:
                            b = dystopia.protocol.packetresult.PACKETRESULT.MISSION_NOT_START;
                            break;
                        case -3003:
                            b = dystopia.protocol.packetresult.PACKETRESULT.MISSION_CLEAR_FAIL;
                            break;
                        case -3004:
                            b = dystopia.protocol.packetresult.PACKETRESULT.MISSION_RECEIVE_REWARD_FAIL;
                            break;
                        case -3005:
                            b = dystopia.protocol.packetresult.PACKETRESULT.MISSION_NOT_ENOUGH_MATERIAL_ITEM;
                            break;
                        case -3006:
                            b = dystopia.protocol.packetresult.PACKETRESULT.MISSION_MONSTER_GENERATE_FAIL;
                            break;
                        case -3007:
                            b = dystopia.protocol.packetresult.PACKETRESULT.MISSION_INVALID_POSITION;
                            break;
                        case -3008:
                            b = dystopia.protocol.packetresult.PACKETRESULT.MISSION_END_GIVE_EXP_FAIL;
                            break;
                        case -3009:
                            b = dystopia.protocol.packetresult.PACKETRESULT.MISSION_END_WHEN_CANT_PLAY;
                            break;
                        case -3100:
                            b = dystopia.protocol.packetresult.PACKETRESULT.DUNGEON_QUEST_FAILED;
                            break;
                        case -3101:
                            b = dystopia.protocol.packetresult.PACKETRESULT.MISSION_QUEST_FAILED;
                            break;
                        case -3102:
                            b = dystopia.protocol.packetresult.PACKETRESULT.RAID_QUEST_FAILED;
                            break;
                        case -3200:
                            b = dystopia.protocol.packetresult.PACKETRESULT.RAID_INIT_ERROR;
                            break;
                        // Any number not listed above, including codes that a newer server might
                        // add, ends up here instead of being stored as an undefined enum value.
                        default:
                            // ThrowEnumException raises a ProtoException naming the enum type and
                            // the offending number, so the read is aborted and the break after it
                            // is not reached. Any instance created above is left partially read
                            // and is not returned.
                            source.ThrowEnumException(typeof(dystopia.protocol.packetresult.PACKETRESULT), value);
                            break;
                    }
                    // The assignment happens only after a code has been mapped successfully,
                    // because an unknown code throws before this point.
                    instance.result = b;
                    break;
                // Field numbers other than 1 are not understood by this reader. Instead of being
                // dropped, their raw bytes are copied into the instance's extension store, so a
                // message from a newer server still loads and can be written back out with those
                // fields intact.
                default:
                    // The instance must exist before AppendExtensionData runs, because the
                    // extension bytes are attached to that object.
                    if (instance == null)
                    {
                        RFriendReject local2;
                        ProtoReader.NoteObject(local2 = new RFriendReject(), source);
                        instance = local2;
                    }
                    // This consumes the whole field, including length-delimited payloads, so the
                    // next ReadFieldHeader starts at the following field.
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // This is reached for an empty message, or one whose fields were all absent. In that case
        // the caller still gets a fresh object whose result keeps its default value, rather than
        // null.
        if (instance == null)
        {
            RFriendReject local3;
            // This is registered with the reader the same way as the other creation points, so
            // tracking behaves the same whichever path creates the object.
            ProtoReader.NoteObject(local3 = new RFriendReject(), source);
            instance = local3;
        }
        return instance;
    }
}
