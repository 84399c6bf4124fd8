using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Reads an RFriendRequest from a protobuf-net reader and returns the message it filled. When
    /// message is null, an instance is created only when the first field arrives, or at the end if
    /// there were no fields, so the caller always gets a non-null object back. Field 1 holds the
    /// PACKETRESULT outcome code. Every other field number is kept as extension data rather than
    /// dropped, so it is not lost when the message is written out again.
    /// </summary>
    private static dystopia.protocol.friend.RFriendRequest Read(dystopia.protocol.friend.RFriendRequest message, ProtoBuf.ProtoReader reader){
        // Starts at the enum's default value, not at any value found in the stream. Each field 1
        // overwrites it before it is stored, so no message ever gets this starting value from
        // here. A message with no field 1 keeps whatever result it already had.
        dystopia.protocol.packetresult.PACKETRESULT resultCode = default(dystopia.protocol.packetresult.PACKETRESULT);
        int fieldNumber;
        
        // ReadFieldHeader returns 0 at the end of the message or sub-message, which stops the
        // loop. A field number may repeat. For field 1 the last occurrence wins, because each one
        // assigns message.result again.
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber) {
                // Field 1 is the outcome code, sent as a plain varint int32 and mapped case by
                // case onto named PACKETRESULT members.
                case 1: {
                    // The object is created lazily and registered with NoteObject before any value
                    // is set on it. That way the reader's reference tracking sees the same
                    // instance the caller gets back. The same three steps appear in the other two
                    // places where the message may still be null.
                    if (object.ReferenceEquals(message, null)) {
                        dystopia.protocol.friend.RFriendRequest created = new dystopia.protocol.friend.RFriendRequest();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    // ReadInt32 takes the varint as a signed 32-bit value. Negative codes such as
                    // -1 or -3200 are sent as ten-byte varints on the wire, yet they still come
                    // back here as the exact negative int.
                    int rawValue = reader.ReadInt32();
                    // Each wire value maps onto exactly one named member. 0 is Success, and almost
                    // every failure is negative, in blocks that share leading digits, such as -10
                    // to -38, -100 and -101, -200 and -201, and -300 to -305. The enum's numeric
                    // values are not relied on. A wire value with no case here goes to the default
                    // branch and raises an error, even when the enum might hold a member with that
                    // number.
                    switch (rawValue) {
                        case 0: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.Success;
                            break;
                        }
                        case -1: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.AlreadyFriend;
                            break;
                        }
                        case -2: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.IsNotEqualLengthBetweenRequesteeUserIdListAndRequesteeImageUrlList;
                            break;
                        }
                        case -3: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.FriendListIsFull;
                            break;
                        }
                        case -10: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.DBCSPResultErr;
                            break;
                        }
                        case -11: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.InvalidRequesterUserId;
                            break;
                        }
                        case -12: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.InvalidRequesterUserImageUrl;
                            break;
                        }
                        case -13: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.InvalidRequesterNicnam;
                            break;
                        }
                        case -14: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.InvalidRequesteeUserId;
                            break;
                        }
                        case -15: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.InvalidRequesteeUserImageUrl;
                            break;
                        }
                        case -16: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.InvalidRequesteeNicknam;
                            break;
                        }
                        case -17: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.CanNotSendFriendRequestToMe;
                            break;
                        }
                        case -18: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.FriendListDontContainRequesteeUserId;
                            break;
                        }
                        case -19: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.FriendListDontContainRequesterUserId;
                            break;
                        }
                        case -20: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.RequestIsNotRegisteredOnRedis;
                            break;
                        }
                        case -21: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.ErrOnRedisExists;
                            break;
                        }
                        case -22: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.ErrOnRedisSetEx;
                            break;
                        }
                        case -23: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.RequesterArrayOnRequesteeRequestListIsNotSynchronouswithRequesteeArrayOnRequesterRequestList;
                            break;
                        }
                        case -24: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.RequesterListOnRequesteeRequestListIsNotSynchronouswithRequesteeAeeayOnRequesterRequestList;
                            break;
                        }
                        case -25: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.ErrOnRedisAppendFrindRequest;
                            break;
                        }
                        case -26: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.ErrOnRedisSetExForRequesterRequestListKey;
                            break;
                        }
                        case -27: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.ErrOnRedisSetExForRequesteeRequestListKey;
                            break;
                        }
                        case -28: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.ErrOnRedisGetForRequesteeRequestList;
                            break;
                        }
                        case -29: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.ErrOnRedisGetForRequesterRequestList;
                            break;
                        }
                        case -30: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.ErrOnRedisSetForRequesterRequestList;
                            break;
                        }
                        case -31: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.ErrOnRedisSetForRequesteeRequestList;
                            break;
                        }
                        case -32: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.NotExistsRequestOnRedis;
                            break;
                        }
                        case -33: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.IsNotSynchronousRequestListBetweenRequesterAndRequstee;
                            break;
                        }
                        case -34: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.RequestIsExistedInRequesterRequestList;
                            break;
                        }
                        case -35: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.REquestIsExistedInRequesteeRequestList;
                            break;
                        }
                        case -36: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.ErrOnRedisSetExForRequest;
                            break;
                        }
                        case -37: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.ErrOnRedisGetForRequestExists;
                            break;
                        }
                        case -38: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.ResponseTypeIsNotInvalid;
                            break;
                        }
                        case -100: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.ErroneousArrayMapIteratorKey;
                            break;
                        }
                        case -101: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.ErroneousArrayMapIteratorValue;
                            break;
                        }
                        case -200: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.ErroneousPacketServiceCode;
                            break;
                        }
                        case -201: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.ErroneousPacketServiceType;
                            break;
                        }
                        case -300: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.ErroneousProtobufServiceCode;
                            break;
                        }
                        case -301: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.ErroneousProtoResultCode;
                            break;
                        }
                        case -302: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.SessionIsNotOpened;
                            break;
                        }
                        case -303: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.ServerIsNotConnected;
                            break;
                        }
                        case -304: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.TargetPacketIsNull;
                            break;
                        }
                        case -305: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.TargetProtobufIsNull;
                            break;
                        }
                        case -400: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.OriginalPacketIsNull;
                            break;
                        }
                        case -401: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.OriginalProtobufIsNull;
                            break;
                        }
                        case -402: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.TargetPacketAndOriginalPacketDoNotMatch;
                            break;
                        }
                        // This code is positive 500, not -500. Its neighbours -501 and -502 are
                        // negative, so a server that sends -500 for this result falls through to
                        // the default branch and the read fails.
                        case 500: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.PcfSuccessWithNoResult;
                            break;
                        }
                        case -501: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.PcfFailWithNoResult;
                            break;
                        }
                        case -502: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.PcfInternalServerErr;
                            break;
                        }
                        case -503: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.DBErrCanNotConnectDB;
                            break;
                        }
                        case -504: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.DBErrCanNotConnectRedisForGameRoom;
                            break;
                        }
                        case -505: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.DBErrCanNotConnectRedisForGlobalData;
                            break;
                        }
                        case -506: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.IdFromQueueNotExitsOnRedis;
                            break;
                        }
                        case -507: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.RoomErrWaitRandomMatchingTimeOut;
                            break;
                        }
                        case -600: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.DCFReadDataFailure;
                            break;
                        }
                        case -700: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.DBErrCommon;
                            break;
                        }
                        case -800: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.RoomErrInvalidMaxUserNumber;
                            break;
                        }
                        case -801: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.RoomErrInvalidRoomOwnerID;
                            break;
                        }
                        case -802: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.RoomErrInvalidMapIndex;
                            break;
                        }
                        case -803: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.RoomErrInvalidGameType;
                            break;
                        }
                        case -804: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.RoomErrInvalidRoomName;
                            break;
                        }
                        case -900: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.WhisperMessageUserNotFound;
                            break;
                        }
                        case -901: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.WhisperMessageParsingFailed;
                            break;
                        }
                        case -902: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.InvalidNickname;
                            break;
                        }
                        case -903: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.ErrCommonIsSessionInited;
                            break;
                        }
                        case -1000: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.ConfigResourcePathGlobalDataIsNotFound;
                            break;
                        }
                        case -1010: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.ConfigResourcePathUserDataIsNotFound;
                            break;
                        }
                        case -1011: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.ConfigServerResourceNotFound;
                            break;
                        }
                        case -1110: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.ConfigGameServerRedisConfFileIsNotFound;
                            break;
                        }
                        case -1111: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.ConfigGameServerParseRedisConfFileFailure;
                            break;
                        }
                        case -1112: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.ConfigGameServerFailedToInitializeRedisPool;
                            break;
                        }
                        case -1113: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.ConfigGameServerFailedToInitializeRedisData;
                            break;
                        }
                        case -1120: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.ConfigServerProtobufSetInfomationFileIsNotFound;
                            break;
                        }
                        case -1130: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.ConfigDBServerFailToInitializeDatabaseConnection;
                            break;
                        }
                        case -1140: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.ConfigRedisServerRedisConfFileIsNotFound;
                            break;
                        }
                        case -1141: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.ConfigRedisServerParseRedisConfFileFailure;
                            break;
                        }
                        case -1150: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.ConfigLogServerLogInfoFileIsNotFound;
                            break;
                        }
                        case -1160: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.ConfigGameCenterServerConfigIsNotFound;
                            break;
                        }
                        case -1161: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.ConfigGameCenterServerRecvThreadCountIsNotFound;
                            break;
                        }
                        case -1162: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.ConfigGameCenterServerSendThreadCountIsNotFound;
                            break;
                        }
                        case -1170: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.ConfigGateServerFailedToLoadHostConf;
                            break;
                        }
                        case -1171: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.ConfigGateServerFailedToLoadProtobufSetInfomation;
                            break;
                        }
                        case -1172: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.ConfigGateServerFailedToRouteServerList;
                            break;
                        }
                        case -1173: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.ConfigGateServerFailedToParseRecvThreadCount;
                            break;
                        }
                        case -1174: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.ConfigGateServerFailedToParseSendThreadCount;
                            break;
                        }
                        case -1175: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.ConfigGateServerFailedToParseThreadOtherLoadTypeWhenRecvThreadCountIsZero;
                            break;
                        }
                        case -1176: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.ConfigGateServerFailedToParseThreadOtherLoadTypeWhenSendThreadCountIsZero;
                            break;
                        }
                        case -1180: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.ConfigGateWayServerRecvThreadCountIsNotFound;
                            break;
                        }
                        case -1181: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.ConfigGateWayServerSendThreadCountIsNotFound;
                            break;
                        }
                        case -1190: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.ConfigMasterServerRecvThreadCountIsNotFound;
                            break;
                        }
                        case -1191: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.ConfigMasterServerSendThreadCountIsNotFound;
                            break;
                        }
                        case -1200: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.ConfigGlobalServerRecvThreadCountIsNotFound;
                            break;
                        }
                        case -1201: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.ConfigGlobalServerSendThreadCountIsNotFound;
                            break;
                        }
                        case -1300: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.ErrCommonHostIsEmptyOnJsonConf;
                            break;
                        }
                        case -1301: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.ErrCommonHostDoesNotHaveIpOrPortOnJsonConf;
                            break;
                        }
                        case -1302: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.ErrCommonIpIsEmptyOnJsonConf;
                            break;
                        }
                        case -1303: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.ErrCommonPortIsEmptyOnJsonConf;
                            break;
                        }
                        case -1400: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.GDCFDoesNotHaveMapPath;
                            break;
                        }
                        case -1401: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.GDCFDoesNotHaveSpawnLocation;
                            break;
                        }
                        case -1402: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.GDCFDoesNotHaveCharacterMovementRate;
                            break;
                        }
                        case -1500: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.DCFReadFailDCF;
                            break;
                        }
                        case -1600: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.DCFDoesNotHaveSchemaName;
                            break;
                        }
                        case -1700: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.MDCFDoesNotHaveMinPlayer;
                            break;
                        }
                        case -1701: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.MDCFDoesNotHaveMaxPlayer;
                            break;
                        }
                        case -1702: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.MDCFDoesNotHaveMapIndex;
                            break;
                        }
                        case -1800: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.NCFDoesNotHaveHost;
                            break;
                        }
                        case -1900: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.GPCFDoesNotHaveSchemaName;
                            break;
                        }
                        case -1901: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.GPCFDoesNotHaveDCFPath;
                            break;
                        }
                        case -1902: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.GPCFDoesNotHaveGDCFPath;
                            break;
                        }
                        case -2000: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.ErrOnRedisConnectRedisServerForGameRoom;
                            break;
                        }
                        case -2001: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.UserCountInRoomIsZero;
                            break;
                        }
                        case -2100: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.ErrOnRedisConnectRedisServerForGlobalData;
                            break;
                        }
                        case -2200: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.InvalidUserID;
                            break;
                        }
                        case -2300: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.ErrConnectToRedisForUserImageURL;
                            break;
                        }
                        case -2400: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.CanNotFindInfomationFromRedisByInputUserID;
                            break;
                        }
                        case -2500: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.CanNotConnectToServer;
                            break;
                        }
                        case -2501: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.FailedToLoginAtMasterServer;
                            break;
                        }
                        case -2502: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.FaieldToReceivedPacket;
                            break;
                        }
                        case -2503: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.FailedToConnectGameCenterServer;
                            break;
                        }
                        case -2504: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.FailedToLoginAtGameCenterServer;
                            break;
                        }
                        case -2505: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.NoticeNewMessageForGameCenterInvalidCallback;
                            break;
                        }
                        case -2506: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.NoticeNewMessageForGameCenterNotInitialized;
                            break;
                        }
                        case -2600: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.ErrOnRedisAuthForGameRoom;
                            break;
                        }
                        case -2700: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.FailedToSelectOnDB;
                            break;
                        }
                        case -2701: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.FailedToUpdateOnDB;
                            break;
                        }
                        // These three codes are -2072, -2073 and -2074, not -2702 to -2704. They
                        // sit after -2700 and -2701 in the list, but the values in the case labels
                        // are what the wire must carry.
                        case -2072: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.DBErrResultNull;
                            break;
                        }
                        case -2073: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.DBErrSelectQureyExecuteFailure;
                            break;
                        }
                        case -2074: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.DBErrSelectFromResult;
                            break;
                        }
                        case -2800: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.RedisErrNameEmpty;
                            break;
                        }
                        case -2900: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.CSMServiceFailedToGetUserInfoOnUserDBFromDBServer;
                            break;
                        }
                        case -2901: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.DMDOvIsNotConnected;
                            break;
                        }
                        case -2902: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.CSMServiceGetFreindListFailedOnRedis;
                            break;
                        }
                        case -2903: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.CMSendKeyReceived;
                            break;
                        }
                        case -2904: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.CMDisconnect;
                            break;
                        }
                        case -2905: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.CMClearSession;
                            break;
                        }
                        case -2906: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.CMClearObject;
                            break;
                        }
                        case -2907: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.CMDelpanam;
                            break;
                        }
                        case -2908: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.CMDestroy;
                            break;
                        }
                        case -2909: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.CMDisposeSession;
                            break;
                        }
                        case -2910: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.CMDisposeGameSession;
                            break;
                        }
                        case -2911: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.CMDisposeGroupSession;
                            break;
                        }
                        case -2912: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.CMFinal;
                            break;
                        }
                        case -2913: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.CMFlushAllObj;
                            break;
                        }
                        case -2914: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.CMNew;
                            break;
                        }
                        case -2915: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.CMPing;
                            break;
                        }
                        case -3000: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.DMDOvNew;
                            break;
                        }
                        case -3001: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.DMDOvFlushAllObj;
                            break;
                        }
                        case -3002: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.DMDOvClearSession;
                            break;
                        }
                        case -3003: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.DMDOvClearObject;
                            break;
                        }
                        case -3004: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.DMDOvFinal;
                            break;
                        }
                        case -3005: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.DMDOvTimer;
                            break;
                        }
                        case -3006: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.DMDOvNewMessageForGameCenter;
                            break;
                        }
                        case -3007: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.DMDOvPing;
                            break;
                        }
                        case -3008: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.DMDOvDisconnect;
                            break;
                        }
                        case -3009: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.DMDOvDestroy;
                            break;
                        }
                        case -3100: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.FuncGameEventCodeIDSetEvent;
                            break;
                        }
                        case -3101: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.FuncGameCodeIDChangeGameState;
                            break;
                        }
                        case -3102: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.FuncGameEventCodeIDRequestRoomInfoSimple;
                            break;
                        }
                        case -3200: {
                            resultCode = global::dystopia.protocol.packetresult.PACKETRESULT.RedisErrSearchUserErr;
                            break;
                        }
                        // An unknown outcome code is not stored as a raw number or as a default.
                        // ThrowEnumException makes the whole read fail, so a reply carrying a code
                        // the server has added since fails to parse here until a matching case is
                        // added. Any fields already read into the message are left as they are
                        // when this throws.
                        default: {
                            reader.ThrowEnumException(typeof(dystopia.protocol.packetresult.PACKETRESULT), rawValue);
                            break;
                        }
                    }
                    // The result is written only after the code has matched a case. Because the
                    // default branch throws, message.result never gets a value that was not
                    // mapped.
                    message.result = resultCode;
                    break;
                }
                // Field numbers other than 1 are not understood here. They are copied as raw
                // extension data onto the message, so they are kept rather than thrown away. The
                // message has to exist before AppendExtensionData can attach the data to it, which
                // is why the lazy creation comes first.
                default: {
                    if (object.ReferenceEquals(message, null)) {
                        dystopia.protocol.friend.RFriendRequest created = new dystopia.protocol.friend.RFriendRequest();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    reader.AppendExtensionData(message);
                    break;
                }
            }
        // This is reached when the stream held no fields at all, for example a zero-length
        // payload, and no message was passed in. An empty, registered instance is still returned
        // rather than null, and its result keeps the value that the type's constructor gives it.
        if (object.ReferenceEquals(message, null)) {
            dystopia.protocol.friend.RFriendRequest created = new dystopia.protocol.friend.RFriendRequest();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            message = created;
        }
        return message;
    }
}
