#pragma warning disable CS1591

#pragma warning disable CS0612

#pragma warning disable CS0618

#pragma warning disable CS1573

#pragma warning disable CS1591

#pragma warning disable CS8981

    public sealed partial class ProtoBufDLL : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Builds or fills an RLogin from the reader, field by field, and always returns a non-null
        /// object. The caller may pass null, in which case the object is created only when the
        /// first field arrives, or at the end if the message has no fields. A message with no
        /// fields therefore comes back as a new RLogin that has only default member values.
        /// </summary>
        private static dystopia.protocol.login.RLogin Read(dystopia.protocol.login.RLogin instance, global::ProtoBuf.ProtoReader source)
        {
            // This holds the mapped result code for field 1. It starts at the enum's default and
            // is copied into the instance only after a wire number has matched one of the listed
            // cases.
            dystopia.protocol.packetresult.PACKETRESULT packetResult = default(dystopia.protocol.packetresult.PACKETRESULT);
            int fieldNumber;
            // ReadFieldHeader returns zero or less once the current message ends, and that stops
            // the loop. Fields may arrive in any order and may repeat, and each one is handled as
            // it comes.
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                // Fields 1 and 3 both use this variable, so its value is only meaningful inside
                // the case that just assigned it.
                int value;
                switch (fieldNumber)
                {
                    case 1:
                        // Each case creates the instance lazily in the same way. NoteObject
                        // registers the new object with the reader before any member is set, so a
                        // null instance is never written to.
                        if (instance == null)
                        {
                            dystopia.protocol.login.RLogin rLogin;
                            // The object is registered with the reader right after construction,
                            // before any of its members are assigned.
                            global::ProtoBuf.ProtoReader.NoteObject(rLogin = new dystopia.protocol.login.RLogin(), source);
                            instance = rLogin;
                        }
                        // The wire number is mapped through an explicit case list rather than cast
                        // to the enum. Only the numbers listed here are accepted; for example, -11
                        // becomes PACKETRESULT_LOGIN_BAN and -2 becomes
                        // PACKETRESULT_NOT_VALID_VERSION. To add a code, add a case here and a
                        // member in the enum.
                        switch (value = source.ReadInt32())
                        {
                            // Zero is the only non-negative code in this list other than 500,
                            // which is mapped further down.
                            case 0:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_OK;
                                break;
                            case -1:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_NOT_VALID_CLIENT;
                                break;
                            case -2:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_NOT_VALID_VERSION;
                                break;
                            case -3:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ALREADY_LOGINED;
                                break;
                            case -10:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_LOGIN_ALREADY_EXIST;
                                break;
                            case -11:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_LOGIN_BAN;
                                break;
                            case -12:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_LOGIN_BAN_FOR_TIME;
                                break;
                            case -13:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_LOGIN_BAN_FOR_TIME_CHEAT;
                                break;
                            case -14:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_LOGIN_BAN_FOR_TIME_COLLUSION;
                                break;
                            case -15:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_LOGIN_BAN_FOR_TIME_ABUSE;
                                break;
                            case -16:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_LOGIN_BAN_FOR_TIME_GM;
                                break;
                            case -17:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_LOGIN_BAN_FOR_TIME_RECORDED_VIDEO;
                                break;
                            case -18:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_LOGIN_BAN_FOR_TIME_THIRD_PARTY_PROGMAM;
                                break;
                            case -19:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_LOGIN_BAN_FOR_TIME_STEP_PACKET;
                                break;
                            case -20:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_LOGIN_IP_BANNED_DBLOCK_EXIST;
                                break;
                            case -21:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_LOGIN_IP_BANNED_OBSER_EXIST;
                                break;
                            case -22:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_LOGIN_IP_BANNED_MAX_LOGIN;
                                break;
                            case -23:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_LOGIN_IP_BANNED_INVALID_VIEWREQUEST_;
                                break;
                            case -24:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_LOGIN_IP_BANNED_EXCEED_VIEWREQUEST;
                                break;
                            case -25:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_LOGIN_IP_BANNED_EXCEED_COOKIE;
                                break;
                            case -26:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_LOGIN_IP_BANNED_EXCEED_OBSERVERCODE_;
                                break;
                            case -27:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_LOGIN_IP_BANNED_NOT_EXIST;
                                break;
                            case -28:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_LOGIN_IP_BANNED_ALREADY_REGIST;
                                break;
                            case -29:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_LOGIN_IP_BANNED_NOT_PROGRESSED;
                                break;
                            case -30:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_LOGIN_IP_BANNED_NOT_EFFICIENT;
                                break;
                            case -31:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_LOGIN_IP_BANNED_CLOSED_NETRESTAURANT;
                                break;
                            case -32:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_LOGIN_WATCHLIMIT;
                                break;
                            case -33:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_LOGIN_BLOCK_SERVER;
                                break;
                            case -34:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_LOGIN_BLOCK_COUNTRY;
                                break;
                            case -35:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_LOGIN_BLOCK_CPU;
                                break;
                            case -36:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_LOGIN_BLOCK_TIMEOUT;
                                break;
                            case -37:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_LOGIN_BLOCK_TICKLIMIT;
                                break;
                            case -38:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_LOGIN_BLOCK_AND_SERVICE_STOP;
                                break;
                            // The codes fall into numeric bands, such as -100 and -101, -200 and
                            // -201, and -300 to -305, and each band is matched one number at a
                            // time. A number inside a band that has no case of its own still goes
                            // to the default branch.
                            case -100:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_NOT_SERVICE_IP;
                                break;
                            case -101:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_OBSERVER_DUPLICATE;
                                break;
                            case -200:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_DB_QUERY_FAIL;
                                break;
                            case -201:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_DB_AUTH_LOW_ACCOUNT_POINT;
                                break;
                            case -300:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_DB_CHAR_QUERY_FAIL;
                                break;
                            case -301:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_DB_CHAR_ALREADY_EXIST;
                                break;
                            case -302:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_DB_CHAR_FACEID_EXIST;
                                break;
                            case -303:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_DB_CHAR_NICKNAME_EXIST;
                                break;
                            case -304:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_DB_CHAR_MAX;
                                break;
                            case -305:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_DB_CHAR_NOT_EXIST;
                                break;
                            case -400:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_DB_GUILD_QUERY_FAIL;
                                break;
                            case -401:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_DB_GUILD_ALREADY_EXIST;
                                break;
                            case -402:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_DB_GUILD_ALREADY_IN_THE_SAME_GUILD;
                                break;
                            // This case matches positive 500, not -500. A wire value of -500 has
                            // no case and reaches the default branch.
                            case 500:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ALREADY_PROGRESSING;
                                break;
                            case -501:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHECK_VERSION_SERVERREQUEST_FAIL_HTTP;
                                break;
                            case -502:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHECK_VERSION_SERVERREQUEST_FAIL_GETURL;
                                break;
                            case -503:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHECK_VERSION_SERVERREQUEST_FAIL_SENDRECV;
                                break;
                            case -504:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHECK_VERSION_SERVERREQUEST_FAIL_CHECK_APPROVAL;
                                break;
                            case -505:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHECK_VERSION_FAIL_KEY_SEQUENCE;
                                break;
                            case -506:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHECK_VERSION_FAIL_BATCH_UPDATE;
                                break;
                            case -507:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHECK_VERSION_FAIL_VERSION_NOT_EQUAL;
                                break;
                            case -600:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_HACKSHIELD_FAIL;
                                break;
                            case -700:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_AAS_FAIL;
                                break;
                            case -800:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_FAIL_FIND_SERVER;
                                break;
                            case -801:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_FAIL_CITY_RUSH_SUSPENSION_SERVER;
                                break;
                            case -802:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_FAIL_CITY_RUSH_OPERATING_EVENT;
                                break;
                            case -803:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_FAIL_BLOCK_LOGIN;
                                break;
                            case -804:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_FAIL_HTTPREQ_OVERDATA;
                                break;
                            case -900:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_USING_EXTERNAL_SAVER_PROGRAM;
                                break;
                            case -901:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_USING_EXTERNAL_SAVER_LOG;
                                break;
                            case -902:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_USING_EXTERNAL_EVILUTION_SAVER;
                                break;
                            case -903:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_FAILED_BY_RECORD_DETECT;
                                break;
                            case -1000:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ALREADY_REGIST;
                                break;
                            case -1010:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ALREADY_GUILD_ADD;
                                break;
                            case -1011:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ALREADY_FRIEND_ADD;
                                break;
                            case -1110:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_NOT_ID;
                                break;
                            case -1111:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_NOT_PASSWORD;
                                break;
                            case -1112:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ID_PASSWORD_DIFFERENT;
                                break;
                            case -1113:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_PASSWORD_DIFFERENT;
                                break;
                            case -1120:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_NOT_EXIST;
                                break;
                            case -1130:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_WRONG_INPUT;
                                break;
                            case -1140:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_MAX_CHAR;
                                break;
                            case -1141:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_MAX_CHAR_FOR_FACIONTYPE;
                                break;
                            case -1150:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_NOT_CHAR;
                                break;
                            case -1160:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_DO_NOT_HAVE_GUILD;
                                break;
                            case -1161:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_NOT_EXSIST_GUILD;
                                break;
                            case -1162:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_NOT_EQUAL_UID;
                                break;
                            case -1170:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_NOT_FACTION_TYPE;
                                break;
                            case -1171:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_NOT_FACTION_TYPE_EQUAL;
                                break;
                            case -1172:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_NOT_FACTION_TYPE_MALE_MALE;
                                break;
                            case -1173:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_NOT_FACTION_TYPE_MALE_FEMALE;
                                break;
                            case -1174:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_NOT_FACTION_TYPE_FEMALE_FEMALE;
                                break;
                            case -1175:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_NOT_FACTION_TYPE_FEMALE_MALE;
                                break;
                            case -1176:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_NOT_FACTION_TYPE_CITY_TYPE;
                                break;
                            case -1180:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_NOT_DATA;
                                break;
                            case -1181:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_NOT_EXIST_CARDDATA;
                                break;
                            case -1190:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_NOT_LEVEL;
                                break;
                            case -1191:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_NOT_EXP;
                                break;
                            case -1200:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_NOT_PASSED;
                                break;
                            case -1201:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_NOT_NUT;
                                break;
                            case -1300:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CONNNECT_WAIT_8007;
                                break;
                            case -1301:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CONNNECT_WAIT_8077;
                                break;
                            case -1302:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CONNNECT_WAITING;
                                break;
                            case -1303:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CONNNECT_END;
                                break;
                            case -1400:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_STOP_SERVICE;
                                break;
                            case -1401:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CLIENTVERSION_NOT_EQUAL;
                                break;
                            case -1402:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CLIENTVERSION_GREAT;
                                break;
                            case -1500:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_DEAD_CHARACTER;
                                break;
                            case -1600:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_NOT_ECT_PUBLIC_IP;
                                break;
                            case -1700:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_INCOMPLETE_VERSION_INFO;
                                break;
                            case -1701:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_UNAVAILABLE_SERVER_STATUS;
                                break;
                            case -1702:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_SERVERSTATUS_FILE;
                                break;
                            case -1800:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ID_5_MINUTE_SERVER_LIST;
                                break;
                            case -1900:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_MAINTENANCE;
                                break;
                            case -1901:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_MAINTENANCE_ACCUMULATEDLIST_5M;
                                break;
                            case -1902:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_MAINTENANCE_ENDTIME_30M;
                                break;
                            case -2000:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_GAME_GUARD_INITIALIZATION_FAIL;
                                break;
                            case -2001:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_GAME_GUARD_CS_AUTH_PACKET_FAIL;
                                break;
                            case -2100:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_EXTREMELY_BUSY;
                                break;
                            case -2200:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_RANDOM_KEY_FAIL;
                                break;
                            case -2300:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_SERVER_SHUTTING_DOWN;
                                break;
                            case -2400:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ALZ_AUTH_FAIL;
                                break;
                            case -2500:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_USER_OWN_CONTENT_TYPE;
                                break;
                            case -2501:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_USER_LIMIT_CONTENT_TYPE;
                                break;
                            case -2502:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHARACTER_OWN_CONTENT_TYPE;
                                break;
                            case -2503:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CHARACTER_LIMIT_CONTENT_TYPE;
                                break;
                            case -2504:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_OTHER_USER_OWN_CONTENT_TYPE;
                                break;
                            case -2505:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_OTHER_USER_LIMIT_CONTENT_TYPE;
                                break;
                            case -2506:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_CONTENTSTYPE_FILE;
                                break;
                            case -2600:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_NOT_OPEN_SHUTTLEDYNA;
                                break;
                            case -2700:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ADULT_AUTH_FAIL;
                                break;
                            case -2701:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ADULT_NO_UPLOAD;
                                break;
                            // These three cases are listed after the -2700 band, but a switch
                            // matches by value, so their position has no effect on the result.
                            case -2072:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ALREADY_ADDFRIEND;
                                break;
                            case -2073:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_ALREADY_ADDBLOCK;
                                break;
                            case -2074:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_GUILD_INFO_NOT_EXIST;
                                break;
                            case -2800:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_MYCENA_MAILLIST;
                                break;
                            case -2900:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_HANGAME_EXIST_OTP_ERR;
                                break;
                            case -2901:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_HANGAME_NOT_EXIST_OTP_ERR;
                                break;
                            case -2902:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_HANGAME_ILLEGAL_PARAMETER_ERR;
                                break;
                            case -2903:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_HANGAME_ILLEGAL_ACCESS_ERR;
                                break;
                            case -2904:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_HANGAME_IP_MISMATCH_ERR;
                                break;
                            case -2905:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_HANGAME_OUT_OF_SERVICE_ERR;
                                break;
                            case -2906:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_HANGAME_INVALID_HTTPPARAMETER_ERR;
                                break;
                            case -2907:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_HANGAME_TIME_OUT_ERR;
                                break;
                            case -2908:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_HANGAME_CONNECT_FAILED_ERR;
                                break;
                            case -2909:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_HANGAME_INVALID_RESPONCE_CODE_ERR;
                                break;
                            case -2910:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_HANGAME_INVALID_RESPSIZE_ERR;
                                break;
                            case -2911:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_HANGAME_RESERVED;
                                break;
                            case -2912:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_HANGAME_ANOTHER_USER_USING_TOKEN;
                                break;
                            case -2913:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_HANGAME_OTP_COOKIE_FAILED;
                                break;
                            case -2914:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_HANGAME_USER_IP_DIFFER;
                                break;
                            case -2915:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_HANGAME_TOKEN_TIMEOVER;
                                break;
                            case -3000:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_FACEBOOK_EXIST_OTP_ERR;
                                break;
                            case -3001:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_FACEBOOK_NOT_EXIST_OTP_ERR;
                                break;
                            case -3002:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_FACEBOOK_ILLEGAL_PARAMETER_ERR;
                                break;
                            case -3003:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_FACEBOOK_ILLEGAL_ACCESS_ERR;
                                break;
                            case -3004:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_FACEBOOK_IP_MISMATCH_ERR;
                                break;
                            case -3005:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_FACEBOOK_OUT_OF_SERVICE_ERR;
                                break;
                            case -3006:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_FACEBOOK_INVALID_HTTPPARAMETER_ERR;
                                break;
                            case -3007:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_FACEBOOK_TIME_OUT_ERR;
                                break;
                            case -3008:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_FACEBOOK_CONNECT_FAILED_ERR;
                                break;
                            case -3009:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_FACEBOOK_INVALID_RESPONCE_CODE_ERR;
                                break;
                            case -3100:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_MAC_ADDRESS_BANNED;
                                break;
                            case -3101:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_FACEBOOK_NOT_EXIST_USER;
                                break;
                            case -3102:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_WEBZEN_ERROR;
                                break;
                            case -3200:
                                packetResult = dystopia.protocol.packetresult.PACKETRESULT.PACKETRESULT_NON_AGREE_TERMS_REG;
                                break;
                            // Any wire number not listed above, for example 1 or -4, is passed to
                            // ThrowEnumException, which throws. When that happens, the assignment
                            // to instance.result below is not reached.
                            default:
                                source.ThrowEnumException(typeof(dystopia.protocol.packetresult.PACKETRESULT), value);
                                break;
                        }
                        // If field 1 appears more than once, each later value overwrites the
                        // earlier one, so the last valid code wins.
                        instance.result = packetResult;
                        break;
                    case 2:
                        if (instance == null)
                        {
                            dystopia.protocol.login.RLogin rLogin2;
                            global::ProtoBuf.ProtoReader.NoteObject(rLogin2 = new dystopia.protocol.login.RLogin(), source);
                            instance = rLogin2;
                        }
                        
                        // Field 2 is read as an unsigned 64-bit value, so a user id above
                        // long.MaxValue keeps its full range.
                        var useruid = source.ReadUInt64();
                        instance.useruid = useruid;
                        break;
                    case 3:
                        if (instance == null)
                        {
                            dystopia.protocol.login.RLogin rLogin3;
                            global::ProtoBuf.ProtoReader.NoteObject(rLogin3 = new dystopia.protocol.login.RLogin(), source);
                            instance = rLogin3;
                        }
                        // Field 3 is read as a signed 32-bit integer and stored as it is, with no
                        // conversion to a date or time type.
                        value = source.ReadInt32();
                        instance.server_time = value;
                        break;
                    case 4:
                        if (instance == null)
                        {
                            dystopia.protocol.login.RLogin rLogin4;
                            global::ProtoBuf.ProtoReader.NoteObject(rLogin4 = new dystopia.protocol.login.RLogin(), source);
                            instance = rLogin4;
                        }

                        // Field 4 is read as a boolean. As with every other field, a repeated
                        // occurrence replaces the earlier value.
                        var isAddNewcharacter = source.ReadBoolean();
                        instance.is_add_newcharacter = isAddNewcharacter;
                        break;
                    // Field numbers other than 1 to 4 are not dropped. AppendExtensionData stores
                    // their raw data on the instance, which is why the instance must exist before
                    // this call.
                    default:
                        if (instance == null)
                        {
                            dystopia.protocol.login.RLogin rLogin5;
                            global::ProtoBuf.ProtoReader.NoteObject(rLogin5 = new dystopia.protocol.login.RLogin(), source);
                            instance = rLogin5;
                        }
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            // After the loop, the instance passed in or created during reading is returned as it
            // is. Only when no field was read and no instance was given is a fresh one made here.
            dystopia.protocol.login.RLogin rLogin6;
            if (instance != null)
            {
                rLogin6 = instance;
            }
            else
            {
                // An empty message with a null instance still produces a new object, and it is
                // registered with the reader just like the objects created inside the loop.
                global::ProtoBuf.ProtoReader.NoteObject(rLogin6 = new dystopia.protocol.login.RLogin(), source);
            }
            return rLogin6;
        }
    }

#pragma warning restore CS1591

#pragma warning restore CS0612

#pragma warning restore CS0618

#pragma warning restore CS1573

#pragma warning restore CS1591

#pragma warning restore CS8981
