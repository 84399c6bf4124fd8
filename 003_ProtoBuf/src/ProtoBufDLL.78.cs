using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoBufDLL : TypeModel
{
    /// <summary>
    /// Writes one RIsPossibleLogin in protobuf wire format: field 1 (result) always, field 2
    /// (possible) only when true, then any stored extension data. A message with result SUCCESS and
    /// possible false carries field 1 alone.
    /// </summary>
    private static void Write(dystopia.protocol.login.RIsPossibleLogin instance, ProtoWriter writer)
    {
        // Only the exact type is accepted. A derived instance throws here because this writer only
        // knows this type's fields and would silently drop any extra state a subclass adds.
        if (instance.GetType() != typeof(dystopia.protocol.login.RIsPossibleLogin))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.login.RIsPossibleLogin), instance.GetType());
        }
        // The enum is copied once so the switch and the error path both report the same value.
        dystopia.protocol.packetresult.PACKETRESULT key = instance.result;
        // The header goes out before the value is chosen. If the value turns out to be unmapped,
        // the exception is thrown after the header, so the writer holds a field with no payload. A
        // failed call's output must be discarded, not sent.
        ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
        // Each enum member maps to a fixed wire number rather than its own numeric value. These
        // numbers are the contract with the reading side. Changing, reusing or reordering one
        // changes what every reader decodes, so new members need their own unused number and a
        // matching case on the reader. Negative Int32 values are varint-encoded as sign-extended
        // 64-bit integers, so every error code here costs ten bytes on the wire, while SUCCESS
        // costs one.
        switch (key)
        {
            // SUCCESS is written explicitly as 0 even though 0 is the protobuf default. Field 1 is
            // therefore always present, and a reader can tell "success" apart from "result not
            // sent".
            case dystopia.protocol.packetresult.PACKETRESULT.SUCCESS:
                ProtoWriter.WriteInt32(0, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.FAIL:
                ProtoWriter.WriteInt32(-1, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.INVALIDVALUE:
                ProtoWriter.WriteInt32(-2, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.ALREADYPROCESSED:
                ProtoWriter.WriteInt32(-3, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.INVALIDPACKET:
                ProtoWriter.WriteInt32(-10, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.INVALIDPROTOCOL:
                ProtoWriter.WriteInt32(-11, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.NOTLOGIN:
                ProtoWriter.WriteInt32(-12, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.NOPERMISSION:
                ProtoWriter.WriteInt32(-13, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.DONTEXIST:
                ProtoWriter.WriteInt32(-14, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.FINDDONTEXIST:
                ProtoWriter.WriteInt32(-15, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.ALREADYEXIST:
                ProtoWriter.WriteInt32(-16, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.NAMEALREADYEXIST:
                ProtoWriter.WriteInt32(-17, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.NOTFREE:
                ProtoWriter.WriteInt32(-18, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.ALREADYFULL:
                ProtoWriter.WriteInt32(-19, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.ALREADYEMPTY:
                ProtoWriter.WriteInt32(-20, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.RANGEOVER:
                ProtoWriter.WriteInt32(-21, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.NOTENOUGH:
                ProtoWriter.WriteInt32(-22, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.NOMONEY:
                ProtoWriter.WriteInt32(-23, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.ISFULL:
                ProtoWriter.WriteInt32(-24, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.ISEMPTY:
                ProtoWriter.WriteInt32(-25, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.NOTCONNECTED:
                ProtoWriter.WriteInt32(-26, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.DISCONNECTED:
                ProtoWriter.WriteInt32(-27, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.DEAD:
                ProtoWriter.WriteInt32(-28, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.ISDEAD:
                ProtoWriter.WriteInt32(-29, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.ALIVE:
                ProtoWriter.WriteInt32(-30, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.CANCEL:
                ProtoWriter.WriteInt32(-31, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.CANCELTIMEOVER:
                ProtoWriter.WriteInt32(-32, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.NONAME:
                ProtoWriter.WriteInt32(-33, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.NOJOB:
                ProtoWriter.WriteInt32(-34, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.CANTRECALC:
                ProtoWriter.WriteInt32(-35, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.CANTCHANGE:
                ProtoWriter.WriteInt32(-36, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.CHANGENAME:
                ProtoWriter.WriteInt32(-37, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.CANTMOVE:
                ProtoWriter.WriteInt32(-38, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.USER_NONAME:
                ProtoWriter.WriteInt32(-100, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.USER_NOPASSWORD:
                ProtoWriter.WriteInt32(-101, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.USER_INVALIDID:
                ProtoWriter.WriteInt32(-200, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.USER_INVALIDPASSWORD:
                ProtoWriter.WriteInt32(-201, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.USER_INVALIDACCESSINFO:
                ProtoWriter.WriteInt32(-300, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.USER_CANTACCESS:
                ProtoWriter.WriteInt32(-301, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.USER_CANTMODIFYNAME:
                ProtoWriter.WriteInt32(-302, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.USER_CANTMODIFYPW:
                ProtoWriter.WriteInt32(-303, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.USER_INVALIDEMAIL:
                ProtoWriter.WriteInt32(-304, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.USER_INVALIDVALIDATIONINFO:
                ProtoWriter.WriteInt32(-305, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.USER_INVALIDVALIDATIONKEY:
                ProtoWriter.WriteInt32(-400, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.USER_TIMEOVER_ISSUEVALIDATIONKEY:
                ProtoWriter.WriteInt32(-401, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.USER_CHARACTERLIMIT:
                ProtoWriter.WriteInt32(-402, writer);
                break;
            // This case writes a positive number, unlike its neighbours. A reader that compares
            // against the written value must use the same sign to decode it.
            case dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_NONAME:
                ProtoWriter.WriteInt32(500, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_INVALIDAID:
                ProtoWriter.WriteInt32(-501, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_INVALIDCHARACTERIDX:
                ProtoWriter.WriteInt32(-502, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_INVALIDSELECTIDX:
                ProtoWriter.WriteInt32(-503, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_MAKEOUTLIMIT:
                ProtoWriter.WriteInt32(-504, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_FIRSTMAKEEVER:
                ProtoWriter.WriteInt32(-505, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_INVALIDGENDER:
                ProtoWriter.WriteInt32(-506, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_INVALIDSUBJOB:
                ProtoWriter.WriteInt32(-507, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.ITEM_ERROR:
                ProtoWriter.WriteInt32(-600, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.RP_NORP:
                ProtoWriter.WriteInt32(-700, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PARTY_NOLH:
                ProtoWriter.WriteInt32(-800, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PARTY_INVALIDPARTYID:
                ProtoWriter.WriteInt32(-801, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PARTY_CANTMOVELH:
                ProtoWriter.WriteInt32(-802, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PARTY_CANTRECRUIT:
                ProtoWriter.WriteInt32(-803, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.PARTY_ACCEPT_ALREADYUSED:
                ProtoWriter.WriteInt32(-804, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.CONNECT_INVALIDUID:
                ProtoWriter.WriteInt32(-900, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.CONNECT_INVALIDSECURITYKEY:
                ProtoWriter.WriteInt32(-901, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.CONNECT_INVALID:
                ProtoWriter.WriteInt32(-902, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.CONNECT_ACCEPT_ALREADYPROCESSED:
                ProtoWriter.WriteInt32(-903, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.FIELD_CANTENTER:
                ProtoWriter.WriteInt32(-1000, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.INTERREGION_INVALIDREGIONINFO:
                ProtoWriter.WriteInt32(-1010, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.INTERREGION_ACCEPT_ALREADYPROCESSED:
                ProtoWriter.WriteInt32(-1011, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.INVEN_NOITEM:
                ProtoWriter.WriteInt32(-1110, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.INVEN_CANTADDLOCATED:
                ProtoWriter.WriteInt32(-1111, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.INVEN_CANTRESIZE:
                ProtoWriter.WriteInt32(-1112, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.INVEN_DELETEDNOTEMPTYLOCATED:
                ProtoWriter.WriteInt32(-1113, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.SHOP_EXCEEDSHOPSLOTRANGE:
                ProtoWriter.WriteInt32(-1120, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.GUILD_DONTACCEPT:
                ProtoWriter.WriteInt32(-1130, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.QUEST_NOQUEST:
                ProtoWriter.WriteInt32(-1140, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.QUEST_ALREADYCLEARED:
                ProtoWriter.WriteInt32(-1141, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.CONTRIBUTION_NOTHING:
                ProtoWriter.WriteInt32(-1150, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.GUARD_NOTENOUGH:
                ProtoWriter.WriteInt32(-1160, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.GUARD_NOTENOUGHINIT:
                ProtoWriter.WriteInt32(-1161, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.GUARD_ALREADYTARGET:
                ProtoWriter.WriteInt32(-1162, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.FRUSTATION_NOFRUSTATION:
                ProtoWriter.WriteInt32(-1170, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.FRUSTATION_NOTENOUGH:
                ProtoWriter.WriteInt32(-1171, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.FRUSTATION_CANTINIT:
                ProtoWriter.WriteInt32(-1172, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.FRUSTATION_NOGIVENFAVOR:
                ProtoWriter.WriteInt32(-1173, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.FRUSTATION_ALREADYFULL:
                ProtoWriter.WriteInt32(-1174, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.FRUSTATION_CANTFRUSTRATE:
                ProtoWriter.WriteInt32(-1175, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.FRUSTATION_NOTFULL:
                ProtoWriter.WriteInt32(-1176, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.INVEST_NOTENOUGH:
                ProtoWriter.WriteInt32(-1180, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.INVEST_ALREADYINVEST:
                ProtoWriter.WriteInt32(-1181, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.INVEST_NOINVEST:
                ProtoWriter.WriteInt32(-1190, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.INVEST_CANTUPLEVEL:
                ProtoWriter.WriteInt32(-1191, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.GAMBLE_NOTENOUGH:
                ProtoWriter.WriteInt32(-1200, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.GAMBLE_ALREADYGAMBLE:
                ProtoWriter.WriteInt32(-1201, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.MESSAGE_NOTOP:
                ProtoWriter.WriteInt32(-1300, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.MESSAGE_NOREQUESTED:
                ProtoWriter.WriteInt32(-1301, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.MESSAGE_NOACCEIVED:
                ProtoWriter.WriteInt32(-1302, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.MESSAGE_DONTSENDMSG:
                ProtoWriter.WriteInt32(-1303, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.FRIEND_INVALIDFRIEND:
                ProtoWriter.WriteInt32(-1400, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.FRIEND_NOTADDED:
                ProtoWriter.WriteInt32(-1401, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.FRIEND_ALREADYADDED:
                ProtoWriter.WriteInt32(-1402, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.RECOMMEND_ALREADYRECOMMENDED:
                ProtoWriter.WriteInt32(-1500, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.ATTENDANCE_ALREADYDONE:
                ProtoWriter.WriteInt32(-1600, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.CASHITEM_EXPIREDITEM:
                ProtoWriter.WriteInt32(-1700, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.CASHITEM_NOTENOUGHPOINT:
                ProtoWriter.WriteInt32(-1701, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.CASHITEM_NOCASHITEM:
                ProtoWriter.WriteInt32(-1702, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.ATTENDANCEEVENT_ALREADYDONE:
                ProtoWriter.WriteInt32(-1800, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.MAIL_REQ_NOTENOUGHZENNY:
                ProtoWriter.WriteInt32(-1900, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.MAIL_REQ_INVALIDSLOT:
                ProtoWriter.WriteInt32(-1901, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.MAIL_REQ_MAILBOX_FULL:
                ProtoWriter.WriteInt32(-1902, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.RANKBATTLE_ALREADYRANKED:
                ProtoWriter.WriteInt32(-2000, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.RANKBATTLE_NOREQUESTING:
                ProtoWriter.WriteInt32(-2001, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.BIG_ANNOUNCE_NOTENOUGH_ENERGY:
                ProtoWriter.WriteInt32(-2100, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.GAMBLE_DAILY_LIMIT:
                ProtoWriter.WriteInt32(-2200, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.ANGELKING_CANTSENDMAIL:
                ProtoWriter.WriteInt32(-2300, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.GM_BUFF_ALREADYAPPLIED:
                ProtoWriter.WriteInt32(-2400, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.CASHSHOP_INVALIDCATEGORY:
                ProtoWriter.WriteInt32(-2500, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.CASHSHOP_INVALIDITEM:
                ProtoWriter.WriteInt32(-2501, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.CASHSHOP_INVALIDTABLEID:
                ProtoWriter.WriteInt32(-2502, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.CASHSHOP_INVALIDACCOUNTSHOP:
                ProtoWriter.WriteInt32(-2503, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.CASHSHOP_CANTBUY:
                ProtoWriter.WriteInt32(-2504, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.CASHSHOP_CANTGIVE:
                ProtoWriter.WriteInt32(-2505, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.CASHSHOP_CANTGIVE_TOYOURSELF:
                ProtoWriter.WriteInt32(-2506, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.NETCAFE_FULLRANK:
                ProtoWriter.WriteInt32(-2600, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.NETCAFE_UPTOOHIGHCHARACTERLEVEL:
                ProtoWriter.WriteInt32(-2700, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.NETCAFE_NOTNETCAFECONNECTION:
                ProtoWriter.WriteInt32(-2701, writer);
                break;
            // These three cases use numbers between the -2000 and -2100 groups rather than near
            // the -2700 group their names suggest. The written numbers, not the name grouping, are
            // what readers must match.
            case dystopia.protocol.packetresult.PACKETRESULT.NETCAFE_LOOTING_BLOCK_BLUESTAR:
                ProtoWriter.WriteInt32(-2072, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.NETCAFE_LOOTING_BLOCK_CONDITION:
                ProtoWriter.WriteInt32(-2073, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.NETCAFE_LOOTING_BLOCK_WRONGCONDITION:
                ProtoWriter.WriteInt32(-2074, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.GARREDEX_INVALIDPARAMETER:
                ProtoWriter.WriteInt32(-2800, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.LUXZEN_NOITEM:
                ProtoWriter.WriteInt32(-2900, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.LUXZEN_NOLUXCOUNT:
                ProtoWriter.WriteInt32(-2901, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.LUXZEN_NOZIMBURA:
                ProtoWriter.WriteInt32(-2902, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.LUXZEN_LIMIT:
                ProtoWriter.WriteInt32(-2903, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.FORTUNE_MAX:
                ProtoWriter.WriteInt32(-2904, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.DUEL_LOBBY_INVALIDMODTYPE:
                ProtoWriter.WriteInt32(-2905, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.DUEL_LOBBY_NONEEDINFO:
                ProtoWriter.WriteInt32(-2906, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.DUEL_LOBBY_NOTENOUGHZENNY:
                ProtoWriter.WriteInt32(-2907, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.DUEL_LOBBY_DONTJOININVALIDSTATE:
                ProtoWriter.WriteInt32(-2908, writer);
                break;
            // Codes from here through -2915 continue one sequence even though the name prefixes
            // differ. Adding a member to any of these prefixes must pick a number not already used
            // in the whole list.
            case dystopia.protocol.packetresult.PACKETRESULT.CONNECT_LOGIN_FAIL:
                ProtoWriter.WriteInt32(-2909, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.BF_INVALIDQUESTSTATUS:
                ProtoWriter.WriteInt32(-2910, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.WISPER_NOCHAR:
                ProtoWriter.WriteInt32(-2911, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.FIND_INVALIDCHARACTERIDX:
                ProtoWriter.WriteInt32(-2912, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.FIND_INVALIDPLAYERSTATE:
                ProtoWriter.WriteInt32(-2913, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.WORLD_CANTWORLDTRACE:
                ProtoWriter.WriteInt32(-2914, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.UPDATAECHAR_ALREADYPROCESSED:
                ProtoWriter.WriteInt32(-2915, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.ANGEL_CANTMOVE:
                ProtoWriter.WriteInt32(-3000, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.ANGEL_CANTAPPLY:
                ProtoWriter.WriteInt32(-3001, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.ANGEL_NOTFREE:
                ProtoWriter.WriteInt32(-3002, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.ANGEL_CANTREAPPLY:
                ProtoWriter.WriteInt32(-3003, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.ANGEL_INVALIDTARGET:
                ProtoWriter.WriteInt32(-3004, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.ANGEL_BLOCKTIME:
                ProtoWriter.WriteInt32(-3005, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.ANGEL_INVALIDPHASE:
                ProtoWriter.WriteInt32(-3006, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.ANGEL_NOQUEST:
                ProtoWriter.WriteInt32(-3007, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.ANGEL_DONTENTER:
                ProtoWriter.WriteInt32(-3008, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.ANGEL_CANTINVITE:
                ProtoWriter.WriteInt32(-3009, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.REPORT_NOTSUPPORTACTION:
                ProtoWriter.WriteInt32(-3100, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.REPORT_INVALIDACCOUNTID:
                ProtoWriter.WriteInt32(-3101, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.REPORT_CANTREPORTYOURSELF:
                ProtoWriter.WriteInt32(-3102, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.RESTRICT_IP:
                ProtoWriter.WriteInt32(-3200, writer);
                break;
            // Any enum value without a case, including a value cast from an integer that names no
            // member, throws here. Nothing is written for it beyond the header above.
            default:
                ProtoWriter.ThrowEnumException(writer, key);
                break;
        }
        // possible is a plain bool, so it has exactly two states. Only true is sent.
        bool value = instance.possible;
        // False is omitted because it equals the protobuf default, and a reader that finds no
        // field 2 yields false. The rule holds only while the reader's default for this field
        // stays false. A reader defaulting to true would turn every refusal into an allowed login.
        if (value)
        {
            // Field 2 is written after field 1. Protobuf readers accept fields in any order, but
            // keeping ascending field numbers keeps the output byte-identical across calls for
            // equal input.
            ProtoWriter.WriteFieldHeader(2, WireType.Varint, writer);
            // A true bool encodes as the single varint byte 1, so a successful "possible" reply
            // adds two bytes: one header and one value.
            ProtoWriter.WriteBoolean(value, writer);
        }
        // Unknown fields kept from an earlier read of this instance are re-emitted after the known
        // ones. A message that passes through this code keeps data from newer senders that this
        // type does not declare. If no extension data was stored, nothing further is written.
        ProtoWriter.AppendExtensionData(instance, writer);
    }
}
