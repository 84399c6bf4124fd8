public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Serializes one RCompleteTutorial in a fixed order: the result as field 1, each reward as a
    /// repeated field 2, then any stored extension data. Protobuf readers accept fields in any
    /// order, but keeping this order gives the same bytes for the same message. A null message is
    /// not guarded here; the GetType call below would fail first.
    /// </summary>
    private static void Write(dystopia.protocol.tutorial.RCompleteTutorial message, ProtoBuf.ProtoWriter writer)
    {
        // This is an exact type match, not an "is" test. A subclass would carry members this
        // method never writes, so it is rejected instead of being silently cut down to the base
        // fields.
        if (message.GetType() != typeof(dystopia.protocol.tutorial.RCompleteTutorial))
        {
            // This throws, so nothing has been written to the stream yet when a subtype is
            // refused.
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.tutorial.RCompleteTutorial), message.GetType());
        }
        // The enum is read once into a local so the switch and the failure path both see the same
        // value.
        dystopia.protocol.packetresult.PACKETRESULT result = message.result;
        // The key goes out before the value is checked. Field 1 with the varint wire type gives
        // the key byte (1 << 3) | 0 = 0x08. Because the key comes first, an unlisted result fails
        // after this byte is already in the output, and the whole write has to be treated as
        // failed rather than resumed.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        // Each enum member maps explicitly to the integer that goes on the wire, so the wire value
        // does not depend on the member's numeric value in C#. Renumbering the enum leaves the
        // bytes unchanged. Changing a number in this switch changes what every reader receives,
        // and the readers must be changed to match. The codes are grouped in blocks (0 and small
        // negatives, then hundreds, then thousands), and a new member needs its own case here or
        // it will hit the default branch.
        switch (result)
        {
            // SUCCESS writes 0. The field is written even then, so a successful reply is the two
            // bytes 0x08 0x00 followed by any rewards.
            case dystopia.protocol.packetresult.PACKETRESULT.SUCCESS:
                ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_NOTLOGGEDIN:
                // WriteInt32 sign-extends negative values to 64 bits before varint encoding. So -1
                // takes ten bytes (0xFF nine times, then 0x01), and every negative code below
                // costs ten bytes plus the key, however small its magnitude.
                ProtoBuf.ProtoWriter.WriteInt32(-1, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.R_ALREADYLOGGEDIN:
                ProtoBuf.ProtoWriter.WriteInt32(-2, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_ACCOUNTNOTAVAILABLE:
                ProtoBuf.ProtoWriter.WriteInt32(-3, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_INVALIDPARAMETERS:
                ProtoBuf.ProtoWriter.WriteInt32(-10, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_INVALIDFIELD:
                ProtoBuf.ProtoWriter.WriteInt32(-11, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_MISMATCHEDFIELDS:
                ProtoBuf.ProtoWriter.WriteInt32(-12, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_INSUFFICIENTFUNDS:
                ProtoBuf.ProtoWriter.WriteInt32(-13, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_INVALIDPROFILECODE:
                ProtoBuf.ProtoWriter.WriteInt32(-14, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_INVALIDREQUEST:
                ProtoBuf.ProtoWriter.WriteInt32(-15, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_INVALIDCONFIRMATIONNUMBER:
                ProtoBuf.ProtoWriter.WriteInt32(-16, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_INVALIDEMAIL:
                ProtoBuf.ProtoWriter.WriteInt32(-17, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_MAXACCOUNTS:
                ProtoBuf.ProtoWriter.WriteInt32(-18, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_INVALIDPASSWORD:
                ProtoBuf.ProtoWriter.WriteInt32(-19, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_NULLVALUES:
                ProtoBuf.ProtoWriter.WriteInt32(-20, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_CHANGEPASSWORD:
                ProtoBuf.ProtoWriter.WriteInt32(-21, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_DUPLICATE:
                ProtoBuf.ProtoWriter.WriteInt32(-22, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_FULL:
                ProtoBuf.ProtoWriter.WriteInt32(-23, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_ALREADYCONNECTED:
                ProtoBuf.ProtoWriter.WriteInt32(-24, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_NOTCONNECTED:
                ProtoBuf.ProtoWriter.WriteInt32(-25, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_INVALIDMODULE:
                ProtoBuf.ProtoWriter.WriteInt32(-26, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_NOTENOUGHMONEY:
                ProtoBuf.ProtoWriter.WriteInt32(-27, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_MAXLEVEL:
                ProtoBuf.ProtoWriter.WriteInt32(-28, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_LEVELREQUIREMENT:
                ProtoBuf.ProtoWriter.WriteInt32(-29, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_ERROR:
                ProtoBuf.ProtoWriter.WriteInt32(-30, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_INVALIDCHARACTER:
                ProtoBuf.ProtoWriter.WriteInt32(-31, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_UNKNOWNAMMO:
                ProtoBuf.ProtoWriter.WriteInt32(-32, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_INSUFFICIENTROOM:
                ProtoBuf.ProtoWriter.WriteInt32(-33, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_CUTINTOLIMIT:
                ProtoBuf.ProtoWriter.WriteInt32(-34, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_LEVELMAXIMUM:
                ProtoBuf.ProtoWriter.WriteInt32(-35, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_VETERANLIMIT:
                ProtoBuf.ProtoWriter.WriteInt32(-36, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_DOESNTOWNMODULE:
                ProtoBuf.ProtoWriter.WriteInt32(-37, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_NOREVIVALTRIES:
                ProtoBuf.ProtoWriter.WriteInt32(-38, writer);
                break;
            // The numbering jumps from -38 to -100 here. Only the values written in these cases
            // count on the wire, not their position in the list.
            case dystopia.protocol.packetresult.PACKETRESULT.F_NOVETERANKITS:
                ProtoBuf.ProtoWriter.WriteInt32(-100, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_INVALIDSKILLPOINTS:
                ProtoBuf.ProtoWriter.WriteInt32(-101, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_NOCASHSHOPITEM:
                ProtoBuf.ProtoWriter.WriteInt32(-200, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_INVALIDMEDAL:
                ProtoBuf.ProtoWriter.WriteInt32(-201, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_INVALIDCASHSHOPITEM:
                ProtoBuf.ProtoWriter.WriteInt32(-300, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_CASHSHOPNOMONEY:
                ProtoBuf.ProtoWriter.WriteInt32(-301, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_INVALIDACTIONPASSIVEITEM:
                ProtoBuf.ProtoWriter.WriteInt32(-302, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_MAXITEMS:
                ProtoBuf.ProtoWriter.WriteInt32(-303, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_HASITEMS:
                ProtoBuf.ProtoWriter.WriteInt32(-304, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_NOCASHSHOP:
                ProtoBuf.ProtoWriter.WriteInt32(-305, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_NOSKINKITS:
                ProtoBuf.ProtoWriter.WriteInt32(-400, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_INVALIDCHARACTERSKIN:
                ProtoBuf.ProtoWriter.WriteInt32(-401, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_INVALIDCHARACTERPARTSKIN:
                ProtoBuf.ProtoWriter.WriteInt32(-402, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_INVALIDDURA:
                // This case writes a positive value while its neighbours are negative. Positive
                // int32 values encode as short varints, so this one takes two bytes rather than
                // ten. Readers decode whatever integer is written here.
                ProtoBuf.ProtoWriter.WriteInt32(500, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_INVALIDPASSIVEITEM:
                ProtoBuf.ProtoWriter.WriteInt32(-501, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_INVALIDTICKET:
                ProtoBuf.ProtoWriter.WriteInt32(-502, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_INVALIDTARGETED:
                ProtoBuf.ProtoWriter.WriteInt32(-503, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_INVALIDREDEEM:
                ProtoBuf.ProtoWriter.WriteInt32(-504, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_ALREADYREDEEMED:
                ProtoBuf.ProtoWriter.WriteInt32(-505, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_INVALIDAUTOREQUEST:
                ProtoBuf.ProtoWriter.WriteInt32(-506, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_NOTENOUGHFUNDS:
                ProtoBuf.ProtoWriter.WriteInt32(-507, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_NOCHARACTERSKINKITS:
                ProtoBuf.ProtoWriter.WriteInt32(-600, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_NOEFFECTKITS:
                ProtoBuf.ProtoWriter.WriteInt32(-700, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_INVALIDEFFECT:
                ProtoBuf.ProtoWriter.WriteInt32(-800, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_INVALIDEFFECTTYPE:
                ProtoBuf.ProtoWriter.WriteInt32(-801, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_INVALIDEFFECTQUALITY:
                ProtoBuf.ProtoWriter.WriteInt32(-802, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_EFFECTALREADYEQUIPPED:
                ProtoBuf.ProtoWriter.WriteInt32(-803, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_EFFECTTURNSNOTOVER:
                ProtoBuf.ProtoWriter.WriteInt32(-804, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_NOSPECIALGEAR:
                ProtoBuf.ProtoWriter.WriteInt32(-900, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_INVALIDSPECIALGEAR:
                ProtoBuf.ProtoWriter.WriteInt32(-901, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_CREDITREQUIREMENT:
                ProtoBuf.ProtoWriter.WriteInt32(-902, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_TROVECHECK:
                ProtoBuf.ProtoWriter.WriteInt32(-903, writer);
                break;
            // The codes from here are four-digit negatives. Their encoded size is the same ten
            // bytes as the small negatives, because size follows the sign-extended 64-bit form,
            // not the magnitude.
            case dystopia.protocol.packetresult.PACKETRESULT.F_BANNED:
                ProtoBuf.ProtoWriter.WriteInt32(-1000, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_PERMBANNED:
                ProtoBuf.ProtoWriter.WriteInt32(-1010, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_PERMIPBANNED:
                ProtoBuf.ProtoWriter.WriteInt32(-1011, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_MUTED:
                ProtoBuf.ProtoWriter.WriteInt32(-1110, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_PERMMUTED:
                ProtoBuf.ProtoWriter.WriteInt32(-1111, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_DEVMUTED:
                ProtoBuf.ProtoWriter.WriteInt32(-1112, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_WATCHLISTMUTED:
                ProtoBuf.ProtoWriter.WriteInt32(-1113, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_ACCOUNTKICK:
                ProtoBuf.ProtoWriter.WriteInt32(-1120, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_ACCOUNTFROZEN:
                ProtoBuf.ProtoWriter.WriteInt32(-1130, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_NOTAUTHORIZED:
                ProtoBuf.ProtoWriter.WriteInt32(-1140, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_LEVELOUTOFRANGE:
                ProtoBuf.ProtoWriter.WriteInt32(-1141, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_INVALIDRESPONSE:
                ProtoBuf.ProtoWriter.WriteInt32(-1150, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_INVALIDBAPSULE:
                ProtoBuf.ProtoWriter.WriteInt32(-1160, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_INVALIDSPECIALPART:
                ProtoBuf.ProtoWriter.WriteInt32(-1161, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_INVALIDSLOT:
                ProtoBuf.ProtoWriter.WriteInt32(-1162, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_INVALIDCREDITVALUE:
                ProtoBuf.ProtoWriter.WriteInt32(-1170, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_INVALIDCREDITACCOUNT:
                ProtoBuf.ProtoWriter.WriteInt32(-1171, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_CREDITTOOLATE:
                ProtoBuf.ProtoWriter.WriteInt32(-1172, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_NOCREDITTRANSACTIONS:
                ProtoBuf.ProtoWriter.WriteInt32(-1173, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_NOTENOUGHCREDITS:
                ProtoBuf.ProtoWriter.WriteInt32(-1174, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_CREDITACCOUNTSAME:
                ProtoBuf.ProtoWriter.WriteInt32(-1175, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_CREDITLEVELREQ:
                ProtoBuf.ProtoWriter.WriteInt32(-1176, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_NOCREDITAMOUNT:
                ProtoBuf.ProtoWriter.WriteInt32(-1180, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_UNKNOWNCREDITERROR:
                ProtoBuf.ProtoWriter.WriteInt32(-1181, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_CREDITDOMINITATEDERROR:
                ProtoBuf.ProtoWriter.WriteInt32(-1190, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_CREDITDOMINATIONERROR:
                ProtoBuf.ProtoWriter.WriteInt32(-1191, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_INVALIDTROVECODE:
                ProtoBuf.ProtoWriter.WriteInt32(-1200, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_USEDTROVECODE:
                ProtoBuf.ProtoWriter.WriteInt32(-1201, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_MINITEMREQUIREMENT:
                ProtoBuf.ProtoWriter.WriteInt32(-1300, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_NOMODULES:
                ProtoBuf.ProtoWriter.WriteInt32(-1301, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_SECONDARYINCORRECT:
                ProtoBuf.ProtoWriter.WriteInt32(-1302, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_SECONDARYINCOMPLETE:
                ProtoBuf.ProtoWriter.WriteInt32(-1303, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_SERVERNOTFOUND:
                ProtoBuf.ProtoWriter.WriteInt32(-1400, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_MAXCHANNELPLAYERS:
                ProtoBuf.ProtoWriter.WriteInt32(-1401, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_INVALIDCHANNEL:
                ProtoBuf.ProtoWriter.WriteInt32(-1402, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_NOTALLOWED:
                ProtoBuf.ProtoWriter.WriteInt32(-1500, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_INVALIDAUTO:
                ProtoBuf.ProtoWriter.WriteInt32(-1600, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_NOBATTLESET:
                ProtoBuf.ProtoWriter.WriteInt32(-1700, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_BATTLESETMODIFIED:
                ProtoBuf.ProtoWriter.WriteInt32(-1701, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_BATTLESETREJECTED:
                ProtoBuf.ProtoWriter.WriteInt32(-1702, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_INVALIDTIMEZONE:
                ProtoBuf.ProtoWriter.WriteInt32(-1800, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_MISSIONCOMPLETE:
                ProtoBuf.ProtoWriter.WriteInt32(-1900, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_MISSIONINVALID:
                ProtoBuf.ProtoWriter.WriteInt32(-1901, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_ALREADYONMISSION:
                ProtoBuf.ProtoWriter.WriteInt32(-1902, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_DAILYCOMPLETE:
                ProtoBuf.ProtoWriter.WriteInt32(-2000, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_CAUTIONMODULEEQUIPPED:
                ProtoBuf.ProtoWriter.WriteInt32(-2001, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_INVALIDSTYLE:
                ProtoBuf.ProtoWriter.WriteInt32(-2100, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_INVALIDMONTH:
                ProtoBuf.ProtoWriter.WriteInt32(-2200, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_NOTPLACED:
                ProtoBuf.ProtoWriter.WriteInt32(-2300, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_INVALIDSTATISTIC:
                ProtoBuf.ProtoWriter.WriteInt32(-2400, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_STATNOTEXIST:
                ProtoBuf.ProtoWriter.WriteInt32(-2500, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_UNDERSTATMINIMUM:
                ProtoBuf.ProtoWriter.WriteInt32(-2501, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_OVERSTATMAXIMUM:
                ProtoBuf.ProtoWriter.WriteInt32(-2502, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_INVALIDSTATTIER:
                ProtoBuf.ProtoWriter.WriteInt32(-2503, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_INVALIDSTATPOINTS:
                ProtoBuf.ProtoWriter.WriteInt32(-2504, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_MINIMUMMODULERANK:
                ProtoBuf.ProtoWriter.WriteInt32(-2505, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_RANKUPREQUIREMENT:
                ProtoBuf.ProtoWriter.WriteInt32(-2506, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_INVALIDQUEST:
                ProtoBuf.ProtoWriter.WriteInt32(-2600, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_CHALLENGENOTCOMPLETE:
                ProtoBuf.ProtoWriter.WriteInt32(-2700, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_VETERANLEVELTOOHIGH:
                ProtoBuf.ProtoWriter.WriteInt32(-2701, writer);
                break;
            // These three values sit between the -2700 and -2800 groups in the switch but are
            // numerically near -2070. Matching uses the enum member, so their order in the source
            // does not affect the output.
            case dystopia.protocol.packetresult.PACKETRESULT.F_MAILBOXDOESNTEXIST:
                ProtoBuf.ProtoWriter.WriteInt32(-2072, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_NOUNOPENEDMAIL:
                ProtoBuf.ProtoWriter.WriteInt32(-2073, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_MAILHASALREADYBEENOPENED:
                ProtoBuf.ProtoWriter.WriteInt32(-2074, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_AUTOHASNOMATES:
                ProtoBuf.ProtoWriter.WriteInt32(-2800, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_NOITEMS:
                ProtoBuf.ProtoWriter.WriteInt32(-2900, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_HASPETS:
                ProtoBuf.ProtoWriter.WriteInt32(-2901, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_HASFISH:
                ProtoBuf.ProtoWriter.WriteInt32(-2902, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_HASFISHLICENCE:
                ProtoBuf.ProtoWriter.WriteInt32(-2903, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_HASEFFECTS:
                ProtoBuf.ProtoWriter.WriteInt32(-2904, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_HASKEYS:
                ProtoBuf.ProtoWriter.WriteInt32(-2905, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_HASATTACKMODULES:
                ProtoBuf.ProtoWriter.WriteInt32(-2906, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_HASAREAMODULES:
                ProtoBuf.ProtoWriter.WriteInt32(-2907, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_HASBOOSTMODULES:
                ProtoBuf.ProtoWriter.WriteInt32(-2908, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_HASSUPPORTIVEMODULES:
                ProtoBuf.ProtoWriter.WriteInt32(-2909, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_HASBAPSULE:
                ProtoBuf.ProtoWriter.WriteInt32(-2910, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_HASSTATS:
                ProtoBuf.ProtoWriter.WriteInt32(-2911, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_HASINVENTORY:
                ProtoBuf.ProtoWriter.WriteInt32(-2912, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_HASQUESTS:
                ProtoBuf.ProtoWriter.WriteInt32(-2913, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_HASCHALLENGES:
                ProtoBuf.ProtoWriter.WriteInt32(-2914, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_HASCHALLENGESET:
                ProtoBuf.ProtoWriter.WriteInt32(-2915, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_HASSKINKITS:
                ProtoBuf.ProtoWriter.WriteInt32(-3000, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_HASCHARACTERSKINKITS:
                ProtoBuf.ProtoWriter.WriteInt32(-3001, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_HASSPECIALGEAR:
                ProtoBuf.ProtoWriter.WriteInt32(-3002, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_HASTROVECODESKILL:
                ProtoBuf.ProtoWriter.WriteInt32(-3003, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_HASAUTOREQUEST:
                ProtoBuf.ProtoWriter.WriteInt32(-3004, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_HASKILLSTREAKS:
                ProtoBuf.ProtoWriter.WriteInt32(-3005, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_HASSPECIALPARTSKINKITS:
                ProtoBuf.ProtoWriter.WriteInt32(-3006, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_HASEFFECTKITS:
                ProtoBuf.ProtoWriter.WriteInt32(-3007, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_HASSPECIALGEARKITS:
                ProtoBuf.ProtoWriter.WriteInt32(-3008, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_HASCREDITS:
                ProtoBuf.ProtoWriter.WriteInt32(-3009, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_INVALIDCONFIRMATIONTIME:
                ProtoBuf.ProtoWriter.WriteInt32(-3100, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_INGAME:
                ProtoBuf.ProtoWriter.WriteInt32(-3101, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_NOPARTICIPATIONED:
                ProtoBuf.ProtoWriter.WriteInt32(-3102, writer);
                break;
            case dystopia.protocol.packetresult.PACKETRESULT.F_NOTAREATERMINAL:
                ProtoBuf.ProtoWriter.WriteInt32(-3200, writer);
                break;
            // Any value not listed, including a number cast into the enum that has no member,
            // throws through the writer. This means a new PACKETRESULT member cannot be sent by
            // this method until a case is added for it.
            default: ProtoBuf.ProtoWriter.ThrowEnumException(writer, result); break;
        }
        // The list is read once, so the null check and the loop both use the same reference even
        // if the property is reassigned.
        System.Collections.Generic.List<dystopia.protocol.reward.Reward> rewards = message.rewards;
        // A null list writes no field 2 at all. An empty list also writes nothing, so a reader
        // cannot tell null from empty; both come back as no rewards.
        if (rewards != null)
        {
            // This is only a second name for the same list, not a copy. Changing the list while
            // the loop runs makes the enumerator throw partway through, with earlier rewards
            // already written.
            System.Collections.Generic.List<dystopia.protocol.reward.Reward> list = rewards;
            // Each reward becomes its own field-2 entry (packed encoding does not apply to
            // messages). List order is kept on the wire, and duplicates are written as often as
            // they appear.
            foreach (dystopia.protocol.reward.Reward reward in list)
            {
                // Field 2 with the length-delimited wire type gives the key byte (2 << 3) | 2 =
                // 0x12. The header has to go out before StartSubItem, which expects the field key
                // to be in place already.
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                // StartSubItem opens a length-prefixed block for the nested message. The returned
                // token has to be given back to EndSubItem for this same block. Opening one block
                // inside another without closing it in reverse order corrupts the length
                // bookkeeping.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(reward, writer);
                // This resolves to the overload for Reward, not back to this method. The nested
                // message's fields are written inside the open block, so their byte count becomes
                // the length prefix.
                Write(reward, writer);
                // Closing the block fixes its length. If Write(reward) throws, this line is
                // skipped and the writer is left with an open sub-item, so the output cannot be
                // used.
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        // This goes last and copies fields that were kept from an earlier read but are unknown to
        // this type. That lets a message pass through this code without losing data added by a
        // newer sender. When nothing was kept, it adds no bytes.
        ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }
}
