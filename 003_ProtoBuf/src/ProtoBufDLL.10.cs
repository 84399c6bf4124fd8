public sealed partial class ProtoBufDLL : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes an RSelectCharacter reply as field 1, a varint holding its result code, followed by
    /// any extension data carried on the object. The enum's own underlying values are never
    /// written. Each member is translated through the explicit table below, and that table is the
    /// wire contract. Changing a number here changes what every reader of the message sees for that
    /// outcome, even if the enum declaration is left alone.
    /// </summary>
    private static void Write(dystopia.protocol.character.RSelectCharacter obj, global::ProtoBuf.ProtoWriter dest)
    {
        // Only the exact RSelectCharacter type passes; any subclass is rejected rather than
        // written, because this writer emits only the fields of this one type.
        if (!object.ReferenceEquals(obj.GetType(), typeof(dystopia.protocol.character.RSelectCharacter)))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.character.RSelectCharacter), obj.GetType());
        }
        // The result is read once into a local, so the switch and the exception path both see the
        // same value.
        global::dystopia.protocol.packetresult.PACKETRESULT result = obj.result;
        // The header for field 1 goes out before the value is chosen. If the default branch
        // throws, the destination already holds this header with no value after it, so the caller
        // must not send that partial output. The field is written for every outcome, including
        // SUCCESS, so a reader always finds field 1 present. It never falls back to a default
        // because the field was left out.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        // A varint stores a negative Int32 sign-extended to 64 bits, so every negative code below
        // costs ten bytes on the wire. For example, -1 takes ten bytes, while 0 for SUCCESS takes
        // one byte.
        switch (result)
        {
            // SUCCESS is the only outcome that maps to 0. Readers can tell success from any
            // failure by the value alone.
            case global::dystopia.protocol.packetresult.PACKETRESULT.SUCCESS:
                global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                break;
            // The codes come in bands by hundreds and thousands, for example -10 to -38, -100 to
            // -101, and -1000 to -1202. A new outcome needs a number not already used by any case,
            // because a reused number would make two outcomes indistinguishable to the reader.
            case global::dystopia.protocol.packetresult.PACKETRESULT.VERSION_NOT_MATCH:
                global::ProtoBuf.ProtoWriter.WriteInt32(-1, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.HASH_NOT_MATCH:
                global::ProtoBuf.ProtoWriter.WriteInt32(-2, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_IMPLEMENTED:
                global::ProtoBuf.ProtoWriter.WriteInt32(-3, dest);
                break;
            // -10 through -38 run without gaps. Inserting a value inside this band would mean
            // renumbering the members that follow it, and that would change their wire values.
            case global::dystopia.protocol.packetresult.PACKETRESULT.INVALID_FORMAT:
                global::ProtoBuf.ProtoWriter.WriteInt32(-10, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.INCOMPLETE_INPROTO:
                global::ProtoBuf.ProtoWriter.WriteInt32(-11, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.UNSUPPORTED_TYPE:
                global::ProtoBuf.ProtoWriter.WriteInt32(-12, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.LOGIC_ERROR:
                global::ProtoBuf.ProtoWriter.WriteInt32(-13, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.USER_NOT_FOUND:
                global::ProtoBuf.ProtoWriter.WriteInt32(-14, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.WRONG_PASSWORD:
                global::ProtoBuf.ProtoWriter.WriteInt32(-15, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.INVALID_CHAR_NAME:
                global::ProtoBuf.ProtoWriter.WriteInt32(-16, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.INVALID_GENDER:
                global::ProtoBuf.ProtoWriter.WriteInt32(-17, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.INVALID_COUNTRY:
                global::ProtoBuf.ProtoWriter.WriteInt32(-18, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.INVALID_FACEIDX:
                global::ProtoBuf.ProtoWriter.WriteInt32(-19, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.INVALID_HAIRIDX:
                global::ProtoBuf.ProtoWriter.WriteInt32(-20, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.INVALID_HAIRCOLOR:
                global::ProtoBuf.ProtoWriter.WriteInt32(-21, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.INVALID_EYECOLOR:
                global::ProtoBuf.ProtoWriter.WriteInt32(-22, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.INVALID_POINT:
                global::ProtoBuf.ProtoWriter.WriteInt32(-23, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.INVALID_ATTRIBVALUE:
                global::ProtoBuf.ProtoWriter.WriteInt32(-24, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.INVALID_EQUIPSTAT:
                global::ProtoBuf.ProtoWriter.WriteInt32(-25, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.INVALID_EQUIPTYPE:
                global::ProtoBuf.ProtoWriter.WriteInt32(-26, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_FULL:
                global::ProtoBuf.ProtoWriter.WriteInt32(-27, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.INVALID_SOURCE_INVEN:
                global::ProtoBuf.ProtoWriter.WriteInt32(-28, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.INVALID_DEST_INVEN:
                global::ProtoBuf.ProtoWriter.WriteInt32(-29, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.INVALID_INVENTORY:
                global::ProtoBuf.ProtoWriter.WriteInt32(-30, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.INSUFFICIENT_AMOUNT:
                global::ProtoBuf.ProtoWriter.WriteInt32(-31, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.DEST_INVEN_FULL:
                global::ProtoBuf.ProtoWriter.WriteInt32(-32, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.INVALID_ARMOR:
                global::ProtoBuf.ProtoWriter.WriteInt32(-33, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.INVALID_COMBATITEM:
                global::ProtoBuf.ProtoWriter.WriteInt32(-34, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.INVALID_INVENSLOT:
                global::ProtoBuf.ProtoWriter.WriteInt32(-35, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_CHARZENY:
                global::ProtoBuf.ProtoWriter.WriteInt32(-36, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.INVALID_MAPINDEX:
                global::ProtoBuf.ProtoWriter.WriteInt32(-37, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.INVALID_SHOPINDEX:
                global::ProtoBuf.ProtoWriter.WriteInt32(-38, dest);
                break;
            // -100 and -101 form their own band. The gap from -38 leaves the numbers between them
            // free.
            case global::dystopia.protocol.packetresult.PACKETRESULT.EMPTY_LOGINPACKET:
                global::ProtoBuf.ProtoWriter.WriteInt32(-100, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.CANNOT_CONNECT_TO_ACCOUNT_SERVER:
                global::ProtoBuf.ProtoWriter.WriteInt32(-101, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ANOTHER_ANOTHER_OP_IN_PROCESS:
                global::ProtoBuf.ProtoWriter.WriteInt32(-200, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_ALLOWED_OP:
                global::ProtoBuf.ProtoWriter.WriteInt32(-201, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.USERACCOUNT_SERVER_OFFLINE:
                global::ProtoBuf.ProtoWriter.WriteInt32(-300, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.DUPLICATE_LOGIN_DETECTED:
                global::ProtoBuf.ProtoWriter.WriteInt32(-301, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ACCESS_DENIED:
                global::ProtoBuf.ProtoWriter.WriteInt32(-302, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.USER_BLOCKED:
                global::ProtoBuf.ProtoWriter.WriteInt32(-303, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.USER_PENALTY:
                global::ProtoBuf.ProtoWriter.WriteInt32(-304, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_CONNECTED:
                global::ProtoBuf.ProtoWriter.WriteInt32(-305, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.CHANNEL_FULL:
                global::ProtoBuf.ProtoWriter.WriteInt32(-400, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.INVALID_CHANNEL:
                global::ProtoBuf.ProtoWriter.WriteInt32(-401, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.OPERATION_DENIED:
                global::ProtoBuf.ProtoWriter.WriteInt32(-402, dest);
                break;
            // This outcome is written as a positive code. Readers must take the literal value from
            // this table and not assume its sign.
            case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_OPERATION_PENDING:
                global::ProtoBuf.ProtoWriter.WriteInt32(500, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_HAVE_CHARACTER:
                global::ProtoBuf.ProtoWriter.WriteInt32(-501, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.THERE_IS_SAME_NAME:
                global::ProtoBuf.ProtoWriter.WriteInt32(-502, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.INVALID_SELECTED_CHARACTER:
                global::ProtoBuf.ProtoWriter.WriteInt32(-503, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.LOAD_TABLE_ERROR:
                global::ProtoBuf.ProtoWriter.WriteInt32(-504, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.INVALID_CHAR_INFO:
                global::ProtoBuf.ProtoWriter.WriteInt32(-505, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_EXIST_BODY:
                global::ProtoBuf.ProtoWriter.WriteInt32(-506, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_EXIST_EYE:
                global::ProtoBuf.ProtoWriter.WriteInt32(-507, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_BEYOND_BOUNDARY:
                global::ProtoBuf.ProtoWriter.WriteInt32(-600, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.INVALID_SOURCE_INDEX:
                global::ProtoBuf.ProtoWriter.WriteInt32(-700, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.INVALID_TARGET_TYPE:
                global::ProtoBuf.ProtoWriter.WriteInt32(-800, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.INVALID_TARGET_INDEX:
                global::ProtoBuf.ProtoWriter.WriteInt32(-801, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.INVALID_VELOCITY:
                global::ProtoBuf.ProtoWriter.WriteInt32(-802, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.INVALID_POSITION:
                global::ProtoBuf.ProtoWriter.WriteInt32(-803, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.OP_TIMEOUT:
                global::ProtoBuf.ProtoWriter.WriteInt32(-804, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.REJOIN_CHANNEL_DENIED:
                global::ProtoBuf.ProtoWriter.WriteInt32(-900, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.EXCEED_CHANNELJOIN_INTERVAL:
                global::ProtoBuf.ProtoWriter.WriteInt32(-901, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_JOINED_CHANNEL:
                global::ProtoBuf.ProtoWriter.WriteInt32(-902, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.INVALID_MAPCHANNEL:
                global::ProtoBuf.ProtoWriter.WriteInt32(-903, dest);
                break;
            // From -1000 onward the codes are grouped in steps of ten or a hundred. Within a group
            // they rise by one, for example -1110 to -1113.
            case global::dystopia.protocol.packetresult.PACKETRESULT.INVALID_REASON:
                global::ProtoBuf.ProtoWriter.WriteInt32(-1000, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.GUILDROLE_PERMISSION_DENIED:
                global::ProtoBuf.ProtoWriter.WriteInt32(-1010, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_HAVE_GUILD:
                global::ProtoBuf.ProtoWriter.WriteInt32(-1011, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_CHANNELGROUP:
                global::ProtoBuf.ProtoWriter.WriteInt32(-1110, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NO_PARTYINVITATION:
                global::ProtoBuf.ProtoWriter.WriteInt32(-1111, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.INVALID_PARTYMEMBERCOUNT:
                global::ProtoBuf.ProtoWriter.WriteInt32(-1112, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.INVALID_PARTYINDEX:
                global::ProtoBuf.ProtoWriter.WriteInt32(-1113, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.USER_JOINED_ANOTHER_PARTY:
                global::ProtoBuf.ProtoWriter.WriteInt32(-1120, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.INVALID_DESTCHARID:
                global::ProtoBuf.ProtoWriter.WriteInt32(-1130, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_HAVE_PARTY:
                global::ProtoBuf.ProtoWriter.WriteInt32(-1140, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.INVALID_PARTYSIZE:
                global::ProtoBuf.ProtoWriter.WriteInt32(-1141, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.INVITATION_FAILED:
                global::ProtoBuf.ProtoWriter.WriteInt32(-1150, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.JOIN_PARTY_REQUEST_FAILED:
                global::ProtoBuf.ProtoWriter.WriteInt32(-1160, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.PARTYINVITATION_ALREADY_EXIST:
                global::ProtoBuf.ProtoWriter.WriteInt32(-1161, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.PARTYINVITATION_NOT_EXIST:
                global::ProtoBuf.ProtoWriter.WriteInt32(-1162, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NO_INVITATIONFRIENDIDX:
                global::ProtoBuf.ProtoWriter.WriteInt32(-1170, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_CREATING_GUILD:
                global::ProtoBuf.ProtoWriter.WriteInt32(-1171, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ADMISSION_LIST_EXIST:
                global::ProtoBuf.ProtoWriter.WriteInt32(-1172, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.INVALID_GUILDIDX:
                global::ProtoBuf.ProtoWriter.WriteInt32(-1173, dest);
                break;
            // These two guild-information outcomes differ only in their name suffix. Their numbers
            // are what tell them apart on the wire, -1174 versus -1175.
            case global::dystopia.protocol.packetresult.PACKETRESULT.GUILD_INFORMATION_UPDATE_FAILED_HORNOR_SCORE_TOO_ECONOMIZE:
                global::ProtoBuf.ProtoWriter.WriteInt32(-1174, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.GUILD_INFORMATION_UPDATE_FAILED_HORNOR_SCORE_TOO_EXTRAVAGANCE:
                global::ProtoBuf.ProtoWriter.WriteInt32(-1175, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.GUILD_GUILD_ALREADY_HAVE_REGULAR_MEMBER:
                global::ProtoBuf.ProtoWriter.WriteInt32(-1176, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NO_INVITATION:
                global::ProtoBuf.ProtoWriter.WriteInt32(-1180, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_GUILDJOIN_ACCEPTED:
                global::ProtoBuf.ProtoWriter.WriteInt32(-1181, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_REJECTED_ADMISSION:
                global::ProtoBuf.ProtoWriter.WriteInt32(-1190, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NO_ADMISSION_IN_GUILD:
                global::ProtoBuf.ProtoWriter.WriteInt32(-1191, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_ANOTHER_GUILD_PROCESS:
                global::ProtoBuf.ProtoWriter.WriteInt32(-1200, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NO_ANOTHER_GUILD_PROCESS:
                global::ProtoBuf.ProtoWriter.WriteInt32(-1201, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NEW_GUILD_PROCESS:
                global::ProtoBuf.ProtoWriter.WriteInt32(-1300, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NEW_DENIAL_PROCESS:
                global::ProtoBuf.ProtoWriter.WriteInt32(-1301, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_GUILD_PROCESS:
                global::ProtoBuf.ProtoWriter.WriteInt32(-1302, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_COMMEND_PROCESS:
                global::ProtoBuf.ProtoWriter.WriteInt32(-1303, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_EXIST_CHAR:
                global::ProtoBuf.ProtoWriter.WriteInt32(-1400, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_GUILD_MASTER:
                global::ProtoBuf.ProtoWriter.WriteInt32(-1401, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_EXIST_GUILD:
                global::ProtoBuf.ProtoWriter.WriteInt32(-1402, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_EXIST_MASTER:
                global::ProtoBuf.ProtoWriter.WriteInt32(-1500, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_EXIST_NAME:
                global::ProtoBuf.ProtoWriter.WriteInt32(-1600, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.INVALID_GUILDNAME:
                global::ProtoBuf.ProtoWriter.WriteInt32(-1700, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_EXIST_STRING:
                global::ProtoBuf.ProtoWriter.WriteInt32(-1701, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.USE_ANOTHER_STRING:
                global::ProtoBuf.ProtoWriter.WriteInt32(-1702, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_GUILDPOINT:
                global::ProtoBuf.ProtoWriter.WriteInt32(-1800, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.HAVE_COMMENDER:
                global::ProtoBuf.ProtoWriter.WriteInt32(-1900, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_GUILD_PROCESS:
                global::ProtoBuf.ProtoWriter.WriteInt32(-1901, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_COMMEND_PROCESS:
                global::ProtoBuf.ProtoWriter.WriteInt32(-1902, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_ABLE_COMMEND:
                global::ProtoBuf.ProtoWriter.WriteInt32(-2000, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NO_RIGHT_COMMEND:
                global::ProtoBuf.ProtoWriter.WriteInt32(-2001, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.HAVE_GUILD:
                global::ProtoBuf.ProtoWriter.WriteInt32(-2100, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_ZULY:
                global::ProtoBuf.ProtoWriter.WriteInt32(-2200, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.WRONG_MEMBER:
                global::ProtoBuf.ProtoWriter.WriteInt32(-2300, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.MASTER_CANT_LEAVE:
                global::ProtoBuf.ProtoWriter.WriteInt32(-2400, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.FAILED_KICK_GUILD_MEMBER:
                global::ProtoBuf.ProtoWriter.WriteInt32(-2500, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NO_PRIVILEGE_KICK_GUILD_MEMBER:
                global::ProtoBuf.ProtoWriter.WriteInt32(-2501, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_HORANSCORE:
                global::ProtoBuf.ProtoWriter.WriteInt32(-2502, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_LEVEL:
                global::ProtoBuf.ProtoWriter.WriteInt32(-2503, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_FAME:
                global::ProtoBuf.ProtoWriter.WriteInt32(-2504, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_ZULY_FOR_ADD_BATTLESLOT:
                global::ProtoBuf.ProtoWriter.WriteInt32(-2505, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_CASH_FOR_ADD_BATTLESLOT:
                global::ProtoBuf.ProtoWriter.WriteInt32(-2506, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.GUILD_CANT_REMOVE:
                global::ProtoBuf.ProtoWriter.WriteInt32(-2600, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.CLAN_FLAG_HAS_NO_DATA:
                global::ProtoBuf.ProtoWriter.WriteInt32(-2700, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.FAILED_INSERT_DATA_TO_DATABASE:
                global::ProtoBuf.ProtoWriter.WriteInt32(-2701, dest);
                break;
            // These three codes sit between the -2700 and -2800 bands in source order, but their
            // values are -2072, -2073 and -2074. The emitted number is the one written here,
            // whatever the case's position in the switch.
            case global::dystopia.protocol.packetresult.PACKETRESULT.USER_NOT_EXIST_TO_PARTY:
                global::ProtoBuf.ProtoWriter.WriteInt32(-2072, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.USER_NOT_EXIST_TO_GUILD:
                global::ProtoBuf.ProtoWriter.WriteInt32(-2073, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.USER_NOT_EXIST_TO_CHANNEL_OR_CAMP:
                global::ProtoBuf.ProtoWriter.WriteInt32(-2074, dest);
                break;
            // -2800 and the -2900 band follow, with -2900 to -2915 running without gaps.
            case global::dystopia.protocol.packetresult.PACKETRESULT.DB_OPERATION_FAILED:
                global::ProtoBuf.ProtoWriter.WriteInt32(-2800, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.MAX_ZONE_SERVER_EXCEEDED:
                global::ProtoBuf.ProtoWriter.WriteInt32(-2900, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.MAX_RECORD_SERVER_EXCEEDED:
                global::ProtoBuf.ProtoWriter.WriteInt32(-2901, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NETWORK_FAILED:
                global::ProtoBuf.ProtoWriter.WriteInt32(-2902, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.CALC_FAILED:
                global::ProtoBuf.ProtoWriter.WriteInt32(-2903, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.FIND_CHAR_ERROR:
                global::ProtoBuf.ProtoWriter.WriteInt32(-2904, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_MONEY:
                global::ProtoBuf.ProtoWriter.WriteInt32(-2905, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.SKILL_REQUIRE_FAILED:
                global::ProtoBuf.ProtoWriter.WriteInt32(-2906, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.OLD_ITEM_REVIEVED:
                global::ProtoBuf.ProtoWriter.WriteInt32(-2907, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.MISSING_REQUIRED_ITEM:
                global::ProtoBuf.ProtoWriter.WriteInt32(-2908, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.INVALID_SKILL_SLOT:
                global::ProtoBuf.ProtoWriter.WriteInt32(-2909, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.SKILL_NOTFOUND:
                global::ProtoBuf.ProtoWriter.WriteInt32(-2910, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.SKILL_UNLEARN_FAIL:
                global::ProtoBuf.ProtoWriter.WriteInt32(-2911, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.SKILL_LEARN_FAIL:
                global::ProtoBuf.ProtoWriter.WriteInt32(-2912, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.SKILL_UPGRADE_FAIL:
                global::ProtoBuf.ProtoWriter.WriteInt32(-2913, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_TERMINALID:
                global::ProtoBuf.ProtoWriter.WriteInt32(-2914, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.INVALID_MONEYITEM:
                global::ProtoBuf.ProtoWriter.WriteInt32(-2915, dest);
                break;
            // -3000 to -3009 and -3100 to -3102 run without gaps. -3200 is the largest code by
            // magnitude in this table.
            case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_DESTROYED:
                global::ProtoBuf.ProtoWriter.WriteInt32(-3000, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.INVALID_MOVEMENT:
                global::ProtoBuf.ProtoWriter.WriteInt32(-3001, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.INVALID_ROTATION:
                global::ProtoBuf.ProtoWriter.WriteInt32(-3002, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.INVALID_BOARDER:
                global::ProtoBuf.ProtoWriter.WriteInt32(-3003, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.INVALID_SPAPOINT:
                global::ProtoBuf.ProtoWriter.WriteInt32(-3004, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.INVALID_DIRECTION:
                global::ProtoBuf.ProtoWriter.WriteInt32(-3005, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.INVALID_STANCE:
                global::ProtoBuf.ProtoWriter.WriteInt32(-3006, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.INVALID_MOVEMENT_MODE:
                global::ProtoBuf.ProtoWriter.WriteInt32(-3007, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.INVALID_MOVEMENT_ACTION:
                global::ProtoBuf.ProtoWriter.WriteInt32(-3008, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_TELEPORTING:
                global::ProtoBuf.ProtoWriter.WriteInt32(-3009, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.VIBRATION_SOURCE_NOT_FOUND:
                global::ProtoBuf.ProtoWriter.WriteInt32(-3100, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.INVALID_STATUSTYPE:
                global::ProtoBuf.ProtoWriter.WriteInt32(-3101, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_IN_STATUS:
                global::ProtoBuf.ProtoWriter.WriteInt32(-3102, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.INVALID_INSTANCE:
                global::ProtoBuf.ProtoWriter.WriteInt32(-3200, dest);
                break;
            // An enum value with no case here, including an undefined integer cast to the enum,
            // reaches this branch. It raises an exception instead of writing a guessed code, so
            // every new enum member needs its own case before it can be serialized.
            default:
                global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, result);
                break;
        }
        // Extension data is appended after field 1. Any fields stored on the object beyond the
        // ones this writer knows are still sent, in the order they are stored.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
}
