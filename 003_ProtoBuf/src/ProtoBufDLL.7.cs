public sealed partial class ProtoBufDLL : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Reads one RCharacterList message from the reader until its end. A null instance is created
    /// on first need, and an existing instance is filled in place, so fields the stream leaves out
    /// keep their current values. Field 1 is the result code, field 2 the repeated characters, and
    /// field 3 the slot count. Any other field number is kept as extension data rather than
    /// dropped.
    /// </summary>
    private static global::dystopia.protocol.character.RCharacterList Read(global::dystopia.protocol.character.RCharacterList __instance, global::ProtoBuf.ProtoReader source)
    {
        // Holds the decoded result before it is stored. It starts at the enum's default, but every
        // path through the switch either assigns it or throws, so the default is never written to
        // the instance.
        global::dystopia.protocol.packetresult.PACKETRESULT __dystopia_protocol_packetresult_PACKETRESULTReadValue = default;

        int field;

        // ReadFieldHeader returns 0 when the message or the enclosing sub-item ends, so this loop
        // stops at the message boundary. It does not run to the end of the whole stream.
        while ((field = source.ReadFieldHeader()) > 0)
        {
            // This is reused for two things: the raw result number in field 1, and the repeated
            // field's number in field 2.
            int fieldEnum;

            switch (field)
            {
                case 1:
                    {
                        // The instance is created lazily in every branch, so a caller may pass
                        // null. NoteObject registers the new object with the reader before any
                        // field is set, so reference tracking in the reader sees it from the
                        // start.
                        if (__instance == null)
                        {
                            var tmp = new global::dystopia.protocol.character.RCharacterList();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                            __instance = tmp;
                        }
                        // The result travels as a plain 32-bit varint. Negative numbers take ten
                        // bytes on the wire, but ReadInt32 still returns the signed value, for
                        // example -1 or -1110.
                        fieldEnum = source.ReadInt32();

                        // Maps each wire number to its named code one by one. The names do not
                        // follow from the numbers by any formula, so a new code needs its own case
                        // here. The numbers also do not have to be in order. The switch matches on
                        // values, so placing a case out of sequence changes nothing.
                        switch (fieldEnum)
                        {
                            case 0:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.SUCCESS;
                                break;

                            case -1:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_PROTO_REQUIRED_IS_NULL ;
                                break;

                            case -2:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_CRYPTO_GENERATE_256BITKEY ;
                                break;

                            case -3:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_CRYPTO_ENCODE_FAIL;
                                break;

                            case -10:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_JWT_CONTENT_IS_NULL ;
                                break;

                            case -11:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_JWT_CONTENT_IS_NOT_JWE ;
                                break;

                            case -12:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_JWT_CONTENT_IS_NOT_JWS;
                                break;

                            case -13:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_JWT_CONTENT_IS_NOT_JWT;
                                break;

                            case -14:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_JWT_CONTENT_IS_NOT_JWE_ALGORITHM_ERROR;
                                break;

                            case -15:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_JWT_CONTENT_IS_NOT_JWS_ALGORITHM_ERROR;
                                break;

                            case -16:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_JWT_CONTENT_IS_NOT_JWT_ALGORITHM_ERROR ;
                                break;

                            case -17:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_JWT_CONTENT_IS_ENCODE_FAIL ;
                                break;

                            case -18:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_JWT_CONTENT_IS_DECODE_FAIL;
                                break;

                            case -19:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_JWT_IS_NOT_INVITE_ACCESS_TOKEN ;
                                break;

                            case -20:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_JWT_IS_NOT_ACCEESS_TOKEN ;
                                break;

                            case -21:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_JWT_IS_NOT_REFRESH_TOKEN;
                                break;

                            case -22:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_JWT_IS_NOT_ID_VERIFY_TOKEN ;
                                break;

                            case -23:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_JWT_IS_NOT_GENSOCKACCESS_TOKEN ;
                                break;

                            case -24:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_JWT_IS_NOT_GENSOCKS_ACCESS_TOKEN;
                                break;

                            case -25:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_JWT_EXPIRED_INVITE_ACCESS_TOKEN;
                                break;

                            case -26:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_JWT_INVITE_ACCESS_TOKEN_IS_EMPTY_ACCOUNTUID;
                                break;

                            case -27:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_JWT_IS_EXPIRED_ACCEESS_TOKEN;
                                break;

                            case -28:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_ACCESS_TOKEN_IS_EMPTY_ACCOUNTUID;
                                break;

                            case -29:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_JWT_IS_EXPIRED_REFRESH_TOKEN;
                                break;

                            case -30:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_REFRESH_TOKEN_IS_EMPTY_ACCOUNTUID;
                                break;

                            case -31:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_JWT_IS_EXPIRED_ID_VERIFY_TOKEN;
                                break;

                            case -32:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_ID_VERIFY_TOKEN_IS_EMPTY_ACCOUNTUID;
                                break;

                            case -33:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_JWT_IS_EXPIRED_GENSOCKACCESS_TOKEN;
                                break;

                            case -34:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_GENSOCKACCESS_TOKEN_IS_EMPTY_ACCOUNTUID;
                                break;

                            case -35:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_JWT_IS_EXPIRED_GENSOCKS_ACCESS_TOKEN;
                                break;

                            case -36:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_GENSOCKS_ACCESS_TOKEN_IS_EMPTY_ACCOUNTUID ;
                                break;

                            case -37:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_JWT_ID_VERIFY_TOKEN_INVAlIDY_ACCOONT_EMAIL;
                                break;

                            case -38:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_JWT_ID_VERIFY_TOKEN_INVALID_ACCOUNT_ROLE;
                                break;

                            case -100:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_INTERNAL_BUSY;
                                break;

                            case -101:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_INTERNAL_SERVICE_TIMEOUT;
                                break;

                            case -200:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_REST_HTTP_READ_REQUEST_PACKET_FAIL;
                                break;

                            case -201:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_REST_HTTP_WRITE_REQUEST_PACKET_FAIL;
                                break;

                            case -300:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_WEBSOCKET_RECEIVED_EMPTY_MESSAGE;
                                break;

                            case -301:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_WEBSOCKET_RECEIVED_WRONG_SYMBOL ;
                                break;

                            case -302:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_WEBSOCKET_RECEIVED_MISSING_SYMBOL;
                                break;

                            case -303:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_WEBSOCKET_RECEIVED_INVAILD_PROTOBUF ;
                                break;

                            case -304:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_WEBSOCKET_RECEIVED_INVAILD_PACKET_ID ;
                                break;

                            case -305:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_WEBSOCKET_SEND_INVAILD_PACKET_DIRECTION ;
                                break;

                            case -400:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_DB_INVALID_TRANSACTION_READ;
                                break;

                            case -401:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_DB_INVALID_TRNASTION_WRITE;
                                break;

                            case -402:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_DB_NO_DATA;
                                break;

                            case 500:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_EVENT_NOTIFY_TYPE_UNKNOWN;
                                break;

                            case -501:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_EVENT_NOTIFY_TEMPLATES_EMPUTY;
                                break;

                            case -502:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_EVENT_NOTIFY_SCHEDULS_EMPUTY;
                                break;

                            case -503:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_EVENT_NOTIFY_TOPIC_EMPUTY;
                                break;

                            case -504:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_EVENT_NOTIFY_META_EMPUTY;
                                break;

                            case -505:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_EVENT_NOTIFY_TEMPLATE_TYPE_UNKNOWN;
                                break;

                            case -506:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_EVENT_NOTIFY_WITHOUT_NOTIFY_BY;
                                break;

                            case -507:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_EVENT_NOTIFY_SCHEDULE_TYPE_UNKONW;
                                break;

                            case -600:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_EVENT_TEMPLATES_EMPTY;
                                break;

                            case -700:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_DYSTOPIAMQTT_NO_MQTTCONFIG;
                                break;

                            case -800:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_MQTT_INTERNALERROR;
                                break;

                            case -801:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_MQTT_NO_CONDINTOR;
                                break;

                            case -802:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_MQTT_RECEIVE_PACKET_TOPIC_NOT_FOUND;
                                break;

                            case -803:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_MQTT_RECEIVE_PACKET_TOPIC_HANDLER_NOT_FOUND;
                                break;

                            case -804:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_MQTT_RECEIVE_PACKET_EMPTY;
                                break;

                            case -900:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_WEBSOCKET_INTERNALERROR;
                                break;

                            case -901:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_WEBSOCKET_NO_CONNDINTOR;
                                break;

                            case -902:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_WEBSOCKET_RECEIVE_PACKET_FAIL;
                                break;

                            case -903:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_WEBSOCKET_SEND_PACKET_FAIL ;
                                break;

                            case -1000:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_ACCOUNT_NOT_FOUND;
                                break;

                            case -1010:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_ACCOUNT_INFOUID_NULL ;
                                break;

                            case -1011:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_ACCOUNT_INFOEMAIL_NULL ;
                                break;

                            case -1110:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_CHARACTER_NAME_ALREADY_EXIST;
                                break;

                            case -1111:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_CHARACTER_NOT_FOUND;
                                break;

                            case -1112:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_CHARACTER_DATA_EMPTY;
                                break;

                            case -1113:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_CHARACTER_INFO_EMPTY;
                                break;

                            case -1120:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_CHARACTER_NO_HAVE;
                                break;

                            case -1130:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_CHARACTER_MAX_SLOT_OVER;
                                break;

                            case -1140:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_CHARACTER_STATS_IS_NULL;
                                break;

                            case -1141:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_CHARACTER_EQUIPMENTS_LIST_IS_NULL;
                                break;

                            case -1150:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_CHARACTER_MIN_NAME_SIZE;
                                break;

                            case -1160:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_CHARACTER_SLOTIDX_OVERFLOW;
                                break;

                            case -1161:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_CHARACTER_MAC_ID_EMPTY;
                                break;

                            case -1162:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_CHARACTER_NAME_EMPTY;
                                break;

                            case -1170:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_EQUIPMENT_NOT_FOUND;
                                break;

                            case -1171:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_EQUIPMENT_TYPE_UNKNOWN;
                                break;

                            case -1172:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_EQUIPMENT_BODYSLOT_OUT_OF_INDEX;
                                break;

                            case -1173:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_EQUIPMENT_BODYSLOT_ASSIGN_FAIL_SAME_SLOT;
                                break;

                            case -1174:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_EQUIPMENT_BODYSLOT_ASSIGN_FAIL_UNIQUE;
                                break;

                            case -1175:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_EQUIPMENT_BODYSLOT_ASSIGN_FAIL_NO_ITEM;
                                break;

                            case -1176:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_EQUIPMENT_BODYSLOT_ASSIGN_FAIL_UNKNOWN;
                                break;

                            case -1180:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_EQUIPMENT_NO_USE_TYPE;
                                break;

                            case -1181:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_EQUIPMENT_CONSUMABLE_ONLY_USE_POTION;
                                break;

                            case -1190:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_POTION_TYPE_UNKNOWN;
                                break;

                            case -1191:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_POTION_COUNT_ZERO;
                                break;

                            case -1200:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_QUICKSLOT_NOT_FOUND;
                                break;

                            case -1201:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_QUICKSLOT_INDEX_OVER_BOUNDARY;
                                break;

                            case -1300:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_GALRAREX_INTERNAL;
                                break;

                            case -1301:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_GALRAREX_NO_PACKAGE;
                                break;

                            case -1302:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_GALRAREX_PACKAGE_VERIFY_FAIL;
                                break;

                            case -1303:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_GALRAREX_NO_TRANSACTION_ID;
                                break;

                            case -1400:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_CURRENCY_NOT_FOUND;
                                break;

                            case -1401:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_BALANCE_GREATER_THEN_REMOVE_VALUE ;
                                break;

                            case -1402:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_REMOVE_VALUE_IS_NAGATIVE ;
                                break;

                            case -1500:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_COMPANION_NOT_FOUND ;
                                break;

                            case -1600:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_NO_IMAGE_PACAKGE;
                                break;

                            case -1700:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_INVALID_ITEM_TYPE_FOR_DELETE ;
                                break;

                            case -1701:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_NO_ITEM_FOR_DELETE;
                                break;

                            case -1702:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_DELETE_COUNT_GREATER_THEN_HAVE_ITEM;
                                break;

                            case -1800:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_GAMEEVENT_NO_CHARACTER;
                                break;

                            case -1900:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_REWARDBOX_INVALID_REMOVE_TYPE;
                                break;

                            case -1901:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_REWARDBOX_INVALID_REMOVE_EQUIPMENT ;
                                break;

                            case -1902:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_REWARDBOX_INVALID_REMOVE_MEMORY ;
                                break;

                            case -2000:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_REWARD_NO_REWARDS_IN_PACKAGE ;
                                break;

                            case -2001:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_REWARD_INVALID_REWARD_TYPE;
                                break;

                            case -2100:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_INVALID_CURRENCY_FORMAT;
                                break;

                            case -2200:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_INVALID_INVITE_CODE ;
                                break;

                            case -2300:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_NO_REWARD_IN_PACKAGE;
                                break;

                            case -2400:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_MAIL_NUM_TOO_LARGE ;
                                break;

                            case -2500:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_NET_CLIENT_NO_SOCK;
                                break;

                            case -2501:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_NET_CLIENT_SOCK_CREATE_FAIL;
                                break;

                            case -2502:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_NET_CLIENT_INVALID_ADDRESS;
                                break;

                            case -2503:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_NET_CLIENT_CONNECT_FAIL;
                                break;

                            case -2504:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_NET_CLIENT_SERVER_CLOSE;
                                break;

                            case -2505:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_NET_CLIENT_RECEIVE_TIMEOUT;
                                break;

                            case -2506:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_NET_STARTCLIENT_FAIL;
                                break;

                            case -2600:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_GENERATE_REFERRAL_CODE_FAIL ;
                                break;

                            case -2700:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_PROTO_DECODE_FAIL;
                                break;

                            case -2701:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_PROTO_ENCODE_FAIL;
                                break;

                            case -2072:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_CHARACTER_NOT_USER;
                                break;

                            case -2073:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_NOT_FOUND_FRIEND_INVITE;
                                break;

                            case -2074:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_UNKNOWN;
                                break;

                            case -2800:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_NOT_CHARACTER_STATE;
                                break;

                            case -2900:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_JWT_GEN_REFRESHTOKEN_EMPTY;
                                break;

                            case -2901:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_JWT_GEN_ACCOUNT_INFO_EMPTY;
                                break;

                            case -2902:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_ACCOUNT_IS_BANNED;
                                break;

                            case -2903:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_GSOCKS_GEN_ACCOUNT_INFO_EMPTY;
                                break;

                            case -2904:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_GEN_GSOCKS_GENERATE_FAIl;
                                break;

                            case -2905:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_CANNOT_IDENTIFY_MY_IP;
                                break;

                            case -2906:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_GENSOCK_ADDRESS_ALREADY_EXISTS;
                                break;

                            case -2907:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_GENSOCK_ADDRESS_ALREADY_ALLOCATED_FROM_GENSOCKSADDRESS;
                                break;

                            case -2908:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_JWT_GEN_REFRESHTOKEN_IS_NOT_REFRESH;
                                break;

                            case -2909:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_TOKEN_IS_EMPTY_ACCOUNTUID;
                                break;

                            case -2910:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_ACCOUNT_CREDENTIAL_UNSUPPORTED_GET_METHOD;
                                break;

                            case -2911:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_ACCOUNT_CREDENTIAL_UNSUPPORTED_CHECK_METHOD;
                                break;

                            case -2912:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_ACCOUNT_CREDNETIAL_UNSUPPORTED_LOGIN_METHOD;
                                break;

                            case -2913:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_ACCOUNT_CREDENTIAL_UNSUPPORTED_AUTHENTICATE_METHOD ;
                                break;

                            case -2914:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_ACCOUNT_CREDENTIAL_UNSUPPORTED_CREATE_METHOD;
                                break;

                            case -2915:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_ACCOUNT_UNSUPPORTED_SIGNIN_TYPE;
                                break;

                            case -3000:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_REEDISCLIENT_WRONG_VALUE;
                                break;

                            case -3001:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_REEDISCLIENT_FOUND_CHECKER;
                                break;

                            case -3002:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_REEDISCLIENT_FOUND_GETTER;
                                break;

                            case -3003:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_REEDISCLIENT_FOUND_LOGIN;
                                break;

                            case -3004:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_REEDISCLIENT_KEY_IS_EMPTY;
                                break;

                            case -3005:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_REEDISCLIENT_INSERT_FAIL;
                                break;

                            case -3006:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_REEDISCLIENT_UPDATE_FAIL;
                                break;

                            case -3007:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_REEDISCLIENT_REMOVE_FAIL;
                                break;

                            case -3008:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_REEDISCLIENT_CLIENT_IS_EMPTY;
                                break;

                            case -3009:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_REEDISCLIENT_INVALID_UPDATE_RMAP;
                                break;

                            case -3100:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_REDIS_INTERNAL_ERROR;
                                break;

                            case -3101:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_REDIS_INVALID_OPERATION;
                                break;

                            case -3102:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_REDIS_API_NO_USE;
                                break;

                            case -3200:
                                __dystopia_protocol_packetresult_PACKETRESULTReadValue = global::dystopia.protocol.packetresult.PACKETRESULT.ERROR_REDIS_NOT_INITIALIZED;
                                break;

                            // Any number with no case here raises an enum exception through the
                            // reader. An unrecognised result therefore stops the whole read
                            // instead of being stored as a raw number.
                            default:
                                source.ThrowEnumException(typeof(global::dystopia.protocol.packetresult.PACKETRESULT), fieldEnum); break;
                        }

                        // This is assigned only after a successful match. If the same field
                        // appears more than once, the last one read wins.
                        __instance.result = __dystopia_protocol_packetresult_PACKETRESULTReadValue;
                    }
                    continue;
                case 2:
                    {
                        if (__instance == null)
                        {
                            var tmp = new global::dystopia.protocol.character.RCharacterList();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                            __instance = tmp;
                        }
                        // Takes the list the instance already holds, so characters read here are
                        // appended to any that are already present and do not replace them.
                        var __dystopia_protocol_character_CharacterReadValue = __instance.character;

                        // A missing list is replaced with a fresh one here so that Add below has a
                        // target.
                        if (__dystopia_protocol_character_CharacterReadValue == null)
                        {
                            __dystopia_protocol_character_CharacterReadValue = new global::System.Collections.Generic.List<global::dystopia.protocol.character.Character>();
                        }
                        // Remembers this field's number so the loop below can keep consuming
                        // back-to-back entries of the same field.
                        fieldEnum = source.FieldNumber;

                        do

                        {
                            // Each character is a length-delimited sub-message. StartSubItem
                            // limits the reader to that length, and EndSubItem checks that exactly
                            // that length was consumed and then restores the outer limit. Removing
                            // either call would let a nested read run past the character's bytes.
                            var __dystopia_protocol_character_CharacterReadValue_1 = __dystopia_protocol_character_CharacterReadValue;

                            var s0 = global::ProtoBuf.ProtoReader.StartSubItem(source);

                            // Passing default makes the nested Read create a new Character for
                            // every entry, so no two list items share an object.
                            var __dystopia_protocol_character_CharacterReadMessageValue = Read(default(global::dystopia.protocol.character.Character), source);
                            global::ProtoBuf.ProtoReader.EndSubItem(s0, source);

                            // Entries are added in wire order, so the list keeps the server's
                            // order.
                            __dystopia_protocol_character_CharacterReadValue_1.Add(__dystopia_protocol_character_CharacterReadMessageValue);
                        }

                        while (source.TryReadFieldHeader(fieldEnum));
                    }
                    continue;
                case 3:
                    {
                        if (__instance == null)
                        {
                            var tmp = new global::dystopia.protocol.character.RCharacterList();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                            __instance = tmp;
                        }
                        // The slot count is read as a signed varint. No range is checked, so a
                        // zero or negative value is stored as it arrives, and a repeated field
                        // keeps the last value.
                        var __dystopia_protocol_character_CharacterReadValue_2 = source.ReadInt32();
                        __instance.have_slot = __dystopia_protocol_character_CharacterReadValue_2;
                    }
                    continue;
                // Unknown field numbers are not skipped and lost. AppendExtensionData stores their
                // raw bytes on the instance, so writing the object out again can carry them
                // through unchanged.
                default:
                    {
                        if (__instance == null)
                        {
                            var tmp = new global::dystopia.protocol.character.RCharacterList();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                            __instance = tmp;
                        }
                        source.AppendExtensionData(__instance);
                    }
                    continue;
            }
        }

        // An empty message, or one made only of fields handled without creating the instance,
        // still has to return an object. This guarantees that the result is never null.
        if (__instance == null)
        {
            var tmp = new global::dystopia.protocol.character.RCharacterList();
            global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
            __instance = tmp;
        }

        return __instance;
    }
}
