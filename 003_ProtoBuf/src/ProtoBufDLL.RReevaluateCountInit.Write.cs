/*
 * Serializes an RReevaluateCountInit message into a protobuf stream through a ProtoWriter, as one
 * of the Write methods of the ProtoBufDLL type model. It first refuses subclasses. It then writes
 * field 1 from the result enum as a varint, accepting only a fixed list of known PACKETRESULT
 * numbers and throwing for any other. Next it writes fields 2 and 3 as length-prefixed
 * sub-messages for init_item and wallet, handing their bodies to the matching Write overloads of
 * the same class; null sub-objects are skipped, while field 1 is always emitted. Any extension
 * data held by the object is appended last, so unknown fields survive a read-write round trip.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoBufDLL : TypeModel
{
    /// <summary>
    /// Writes the fields of a into b in tag order 1, 2, 3, then extensions. a must be non-null
    /// because GetType is called on it at once, and a null a ends in a NullReferenceException
    /// before anything is written. The method writes no outer tag or length of its own, so the
    /// caller decides whether these fields form a top-level message or the body of a sub-item.
    /// </summary>
    private static void Write(dystopia.protocol.inventory.RReevaluateCountInit a, ProtoWriter b)
    {
        // Exact type comparison rather than an is-check: a class derived from RReevaluateCountInit
        // would pass an is-test and could carry members this method never writes, so it is refused
        // here instead of being serialized with only the base fields.
        if (a.GetType() != typeof(dystopia.protocol.inventory.RReevaluateCountInit))
        {
            // ThrowUnexpectedSubtype raises an exception naming both the expected and the actual
            // type; nothing has been written to b at this point, so the writer is left untouched.
            TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.inventory.RReevaluateCountInit), a.GetType());
        }

        // Read once into a local so the switch and the exception raised in the default branch both
        // see the same value.
        dystopia.protocol.packetresult.PACKETRESULT val = a.result;
        // Field 1 with wire type Variant gives the tag byte (1 << 3) | 0 = 0x08. The header is
        // written before the value is checked, so it is emitted for every result, including 0,
        // which yields the two bytes 0x08 0x00. It is also already in b if the default branch
        // throws.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        // The switch is on the int value, so each label is the numeric value of a PACKETRESULT
        // member, and every case writes back exactly its own label; the number on the wire
        // therefore equals the enum's number. The switch works as a whitelist: a value that
        // matches no label, such as an enum cast from an arbitrary int, reaches the default branch
        // instead of being written.
        switch (((int)val))
        {
            // 0 is the value of a zero-initialized enum in C#, so a message whose result was never
            // assigned still serializes without error, as 0x08 0x00.
            case 0: // DEFAULT
                {
                    // WriteInt32 encodes with the wire type set by the preceding header, here
                    // Variant, so 0 becomes the single byte 0x00.
                    ProtoWriter.WriteInt32(((int)0), b);
                    break;
                }
            // Under the standard protobuf varint rule, negative int32 values are sign-extended to
            // 64 bits. So -1, like every negative result in this switch, takes ten bytes after the
            // tag, while 0 takes one.
            case -1: // DATA_BACK_TWIST_
                {
                    ProtoWriter.WriteInt32(((int)-1), b);
                    break;
                }
            case -2: // DATA_BACK_NOTFOUND_
                {
                    ProtoWriter.WriteInt32(((int)-2), b);
                    break;
                }
            case -3: // DATA_BACK_WRONGSHAPE_
                {
                    ProtoWriter.WriteInt32(((int)-3), b);
                    break;
                }
            // From here the values step by one from -10 to -38. Each written literal must keep
            // matching its label, since a mismatch would put a different number on the wire than
            // the enum holds.
            case -10: // INVENTORY_HANDSHAKE_WTF_
                {
                    ProtoWriter.WriteInt32(((int)-10), b);
                    break;
                }
            case -11: // INVENTORY_OUTERBOUNDS_
                {
                    ProtoWriter.WriteInt32(((int)-11), b);
                    break;
                }
            case -12: // INVENTORY_NOITEM_
                {
                    ProtoWriter.WriteInt32(((int)-12), b);
                    break;
                }
            case -13: // INVENTORY_NOTSTACABLE_
                {
                    ProtoWriter.WriteInt32(((int)-13), b);
                    break;
                }
            case -14: // INVENTORY_TOOFAR_
                {
                    ProtoWriter.WriteInt32(((int)-14), b);
                    break;
                }
            case -15: // INVENTORY_CONSTANT_MISMATCH_
                {
                    ProtoWriter.WriteInt32(((int)-15), b);
                    break;
                }
            case -16: // INVENTORY_INVALIDTYPE_
                {
                    ProtoWriter.WriteInt32(((int)-16), b);
                    break;
                }
            case -17: // INVENTORY_REEVALUATION_
                {
                    ProtoWriter.WriteInt32(((int)-17), b);
                    break;
                }
            case -18: // INVENTORY_NOUNITEM_
                {
                    ProtoWriter.WriteInt32(((int)-18), b);
                    break;
                }
            case -19: // INVENTORY_NOUNITFOUND_
                {
                    ProtoWriter.WriteInt32(((int)-19), b);
                    break;
                }
            case -20: // INVENTORY_BUFFERPOWER_ERROR
                {
                    ProtoWriter.WriteInt32(((int)-20), b);
                    break;
                }
            case -21: // INVENTORY_REVALUATION_FAILED
                {
                    ProtoWriter.WriteInt32(((int)-21), b);
                    break;
                }
            case -22: // INVENTORY_NOHOTBAR_
                {
                    ProtoWriter.WriteInt32(((int)-22), b);
                    break;
                }
            case -23: // INVENTORY_PRESTIGECHEST_
                {
                    ProtoWriter.WriteInt32(((int)-23), b);
                    break;
                }
            case -24: // INVENTORY_DEVASTATEDCHEST_
                {
                    ProtoWriter.WriteInt32(((int)-24), b);
                    break;
                }
            case -25: // INVENTORY_NOCRAFT_
                {
                    ProtoWriter.WriteInt32(((int)-25), b);
                    break;
                }
            case -26: // INVENTORY_KEYTOOLOW_
                {
                    ProtoWriter.WriteInt32(((int)-26), b);
                    break;
                }
            case -27: // INVENTORY_NOKEY_
                {
                    ProtoWriter.WriteInt32(((int)-27), b);
                    break;
                }
            case -28: // INVENTORY_SCROLLTOOLOW_
                {
                    ProtoWriter.WriteInt32(((int)-28), b);
                    break;
                }
            case -29: // INVENTORY_NOSCROLL_
                {
                    ProtoWriter.WriteInt32(((int)-29), b);
                    break;
                }
            case -30: // INVENTORY_SCROLLOVERLOAD_
                {
                    ProtoWriter.WriteInt32(((int)-30), b);
                    break;
                }
            case -31: // INVENTORY_OVERPERKED_
                {
                    ProtoWriter.WriteInt32(((int)-31), b);
                    break;
                }
            case -32: // INVENTORY_POTIONTOOLOW_
                {
                    ProtoWriter.WriteInt32(((int)-32), b);
                    break;
                }
            case -33: // INVENTORY_NOPOTION_
                {
                    ProtoWriter.WriteInt32(((int)-33), b);
                    break;
                }
            case -34: // INVENTORY_POTIONOVERLOAD_
                {
                    ProtoWriter.WriteInt32(((int)-34), b);
                    break;
                }
            case -35: // INVENTORY_PERKTOOLOW_
                {
                    ProtoWriter.WriteInt32(((int)-35), b);
                    break;
                }
            case -36: // INVENTORY_NOPERK_
                {
                    ProtoWriter.WriteInt32(((int)-36), b);
                    break;
                }
            case -37: // INVENTORY_PERKOVERLOAD_
                {
                    ProtoWriter.WriteInt32(((int)-37), b);
                    break;
                }
            case -38: // INVENTORY_PERKEQUIP_ERROR_
                {
                    ProtoWriter.WriteInt32(((int)-38), b);
                    break;
                }
            // Values from -100 onward come in blocks starting at multiples of one hundred, with
            // members inside a block counting down by one, for example -200 and -201, then -300 to
            // -305.
            case -100: // PERKSET_HANDSHAKE_WTF_
                {
                    ProtoWriter.WriteInt32(((int)-100), b);
                    break;
                }
            case -101: // PERKSET_OUTERBOUNDS_
                {
                    ProtoWriter.WriteInt32(((int)-101), b);
                    break;
                }
            case -200: // PERKS_NOTEXIST_
                {
                    ProtoWriter.WriteInt32(((int)-200), b);
                    break;
                }
            case -201: // PERKS_NOTOTIER_
                {
                    ProtoWriter.WriteInt32(((int)-201), b);
                    break;
                }
            case -300: // PERKS_NOTENOUGH_COINS_
                {
                    ProtoWriter.WriteInt32(((int)-300), b);
                    break;
                }
            case -301: // PERKS_NOTENOUGH_TOKENS_
                {
                    ProtoWriter.WriteInt32(((int)-301), b);
                    break;
                }
            case -302: // PERKS_NOTENOUGH_MATS_
                {
                    ProtoWriter.WriteInt32(((int)-302), b);
                    break;
                }
            case -303: // PERKS_NOTENOUGH_DIAMONDS_
                {
                    ProtoWriter.WriteInt32(((int)-303), b);
                    break;
                }
            case -304: // PERKS_NOTENOUGH_PRESTIGE_
                {
                    ProtoWriter.WriteInt32(((int)-304), b);
                    break;
                }
            case -305: // PERKS_NOTENOUGH_EXCHANGE_
                {
                    ProtoWriter.WriteInt32(((int)-305), b);
                    break;
                }
            case -400: // PERKINFO_NOTVALID_
                {
                    ProtoWriter.WriteInt32(((int)-400), b);
                    break;
                }
            case -401: // PERKINFO_NOTUNLOCKED_
                {
                    ProtoWriter.WriteInt32(((int)-401), b);
                    break;
                }
            case -402: // PERKINFO_SPAMMING_
                {
                    ProtoWriter.WriteInt32(((int)-402), b);
                    break;
                }
            // 500 is the only positive value in this switch. Its varint is two bytes: 500 = 3 *
            // 128 + 116, so the low group 116 with the continuation bit set gives 0xF4, followed
            // by 0x03. Field 1 therefore costs three bytes here, against eleven for any negative
            // result.
            case 500: // INTERACT_SUCCESS_
                {
                    ProtoWriter.WriteInt32(((int)500), b);
                    break;
                }
            case -501: // INVENTORY_HANDSHAKE_
                {
                    ProtoWriter.WriteInt32(((int)-501), b);
                    break;
                }
            case -502: // INVENTORY_LIMIT_
                {
                    ProtoWriter.WriteInt32(((int)-502), b);
                    break;
                }
            // Only the number -503 reaches the stream; the names in the comment beside the label
            // have no effect on the bytes.
            case -503: // NOINVENTORY_TYPE_ =>  PERKSET_TOOLBAR_
                {
                    ProtoWriter.WriteInt32(((int)-503), b);
                    break;
                }
            case -504: // INVENTORY_TOOLBAR_
                {
                    ProtoWriter.WriteInt32(((int)-504), b);
                    break;
                }
            case -505: // NOINVENTORY_SELECTION_
                {
                    ProtoWriter.WriteInt32(((int)-505), b);
                    break;
                }
            case -506: // INVENTORY_DOUBLECLIENT_
                {
                    ProtoWriter.WriteInt32(((int)-506), b);
                    break;
                }
            case -507: // INVENTORY_BAD_TOOLBAR_REQUEST_
                {
                    ProtoWriter.WriteInt32(((int)-507), b);
                    break;
                }
            // Members named as successes, like this one, share the negative range with the other
            // codes, and this method treats them all alike: it writes the number and nothing else.
            case -600: // INVENTORY_PERKGRAB_SUCCESS
                {
                    ProtoWriter.WriteInt32(((int)-600), b);
                    break;
                }
            case -700: // ATTRIPOINTS_BADREQUEST_
                {
                    ProtoWriter.WriteInt32(((int)-700), b);
                    break;
                }
            case -800: // HUMAN_SUCCESS_
                {
                    ProtoWriter.WriteInt32(((int)-800), b);
                    break;
                }
            case -801: // HUMAN_SUCCESS_START_
                {
                    ProtoWriter.WriteInt32(((int)-801), b);
                    break;
                }
            case -802: // HUMAN_SUCCESS_STOP_
                {
                    ProtoWriter.WriteInt32(((int)-802), b);
                    break;
                }
            case -803: // HUMAN_SUCCESS_RELEASE_
                {
                    ProtoWriter.WriteInt32(((int)-803), b);
                    break;
                }
            case -804: // HUMAN_SUCCESS_DEATH_
                {
                    ProtoWriter.WriteInt32(((int)-804), b);
                    break;
                }
            case -900: // MESSAGE_BADREQUEST_
                {
                    ProtoWriter.WriteInt32(((int)-900), b);
                    break;
                }
            case -901: // NOTIFICATION_SUCCESS_
                {
                    ProtoWriter.WriteInt32(((int)-901), b);
                    break;
                }
            case -902: // NOTIFICATION_SUCCESS_START_
                {
                    ProtoWriter.WriteInt32(((int)-902), b);
                    break;
                }
            case -903: // NOTIFICATION_SUCCESS_STOP_
                {
                    ProtoWriter.WriteInt32(((int)-903), b);
                    break;
                }
            // The -1000 range is the densest, split into sub-blocks by tens such as -1140/-1141
            // and -1170 to -1176. A PACKETRESULT member added to the enum without a case here
            // would fall to the default branch and throw when written.
            case -1000: // ABILITIES_COOLDOWN_FALSE_
                {
                    ProtoWriter.WriteInt32(((int)-1000), b);
                    break;
                }
            case -1010: // ABILITIES_BADCASTER_
                {
                    ProtoWriter.WriteInt32(((int)-1010), b);
                    break;
                }
            case -1011: // ABILITIES_NOENTITY_
                {
                    ProtoWriter.WriteInt32(((int)-1011), b);
                    break;
                }
            case -1110: // ABILITIES_NOPROCEDURE_
                {
                    ProtoWriter.WriteInt32(((int)-1110), b);
                    break;
                }
            case -1111: // ABILITIES_MANACOST_FALSE_
                {
                    ProtoWriter.WriteInt32(((int)-1111), b);
                    break;
                }
            case -1112: // ABILITIES_STATUSCTABILITY_
                {
                    ProtoWriter.WriteInt32(((int)-1112), b);
                    break;
                }
            case -1113: // ABILITIES_USEDDOWN_
                {
                    ProtoWriter.WriteInt32(((int)-1113), b);
                    break;
                }
            case -1120: // ABILITIES_KEYTYPE_FALSE_
                {
                    ProtoWriter.WriteInt32(((int)-1120), b);
                    break;
                }
            case -1130: // ABILITIES_NOCASTER_
                {
                    ProtoWriter.WriteInt32(((int)-1130), b);
                    break;
                }
            case -1140: // ABILITIES_BADPROPERTY_RESIBUFF_
                {
                    ProtoWriter.WriteInt32(((int)-1140), b);
                    break;
                }
            case -1141: // ABILITIES_BADPROPERTY_DAMAGE_
                {
                    ProtoWriter.WriteInt32(((int)-1141), b);
                    break;
                }
            case -1150: // ABILITIES_BADATTRIBUTE_TMR_
                {
                    ProtoWriter.WriteInt32(((int)-1150), b);
                    break;
                }
            case -1160: // ABILITIES_FAILED_BUFF_TARGET_
                {
                    ProtoWriter.WriteInt32(((int)-1160), b);
                    break;
                }
            case -1161: // ABILITIES_FAILED_BUFF_POS_
                {
                    ProtoWriter.WriteInt32(((int)-1161), b);
                    break;
                }
            case -1162: // ABILITIES_FAILED_BUFF_TEAM_
                {
                    ProtoWriter.WriteInt32(((int)-1162), b);
                    break;
                }
            case -1170: // ABILITIES_FAILED_DMG_TARGET_
                {
                    ProtoWriter.WriteInt32(((int)-1170), b);
                    break;
                }
            case -1171: // ABILITIES_FAILED_DMG_POS_
                {
                    ProtoWriter.WriteInt32(((int)-1171), b);
                    break;
                }
            case -1172: // ABILITIES_FAILED_DMG_HOMETEAM_
                {
                    ProtoWriter.WriteInt32(((int)-1172), b);
                    break;
                }
            case -1173: // ABILITIES_FAILED_DMG_HEROTEAM_
                {
                    ProtoWriter.WriteInt32(((int)-1173), b);
                    break;
                }
            case -1174: // ABILITIES_FAILED_DMG_TRAITORTEAM_
                {
                    ProtoWriter.WriteInt32(((int)-1174), b);
                    break;
                }
            case -1175: // ABILITIES_FAILED_DMG_OTHER_TEAM_
                {
                    ProtoWriter.WriteInt32(((int)-1175), b);
                    break;
                }
            case -1176: // ABILITIES_FAILED_DMG_LIVING_ENT_
                {
                    ProtoWriter.WriteInt32(((int)-1176), b);
                    break;
                }
            case -1180: // ABILITIES_FAILED_POSITION_STOCHASTIC_
                {
                    ProtoWriter.WriteInt32(((int)-1180), b);
                    break;
                }
            case -1181: // ABILITIES_FAILED_POSITION_DISTANCE_
                {
                    ProtoWriter.WriteInt32(((int)-1181), b);
                    break;
                }
            case -1190: // ABILITIES_FAILED_POSITION_DAMAGE_
                {
                    ProtoWriter.WriteInt32(((int)-1190), b);
                    break;
                }
            case -1191: // ABILITIES_FAILED_POSITION_BUFF_
                {
                    ProtoWriter.WriteInt32(((int)-1191), b);
                    break;
                }
            case -1200: // ABILITIES_ANCHOR_EXIST_FALSE_
                {
                    ProtoWriter.WriteInt32(((int)-1200), b);
                    break;
                }
            case -1201: // ABILITIES_ANCHOR_PLACE_FALSE_
                {
                    ProtoWriter.WriteInt32(((int)-1201), b);
                    break;
                }
            case -1300: // ABILITIES_BUFFSTATUS_NOT_FOUND_
                {
                    ProtoWriter.WriteInt32(((int)-1300), b);
                    break;
                }
            case -1301: // ABILITIES_BUFFSTATUS_SMASHCAP_
                {
                    ProtoWriter.WriteInt32(((int)-1301), b);
                    break;
                }
            case -1302: // ABILITIES_BUFFSTATUS_INIT_
                {
                    ProtoWriter.WriteInt32(((int)-1302), b);
                    break;
                }
            case -1303: // ABILITIES_BUFFSTATUS_REVERT_
                {
                    ProtoWriter.WriteInt32(((int)-1303), b);
                    break;
                }
            case -1400: // ABILITIES_NODESTATUS_NOT_FOUND_
                {
                    ProtoWriter.WriteInt32(((int)-1400), b);
                    break;
                }
            case -1401: // ABILITIES_NODESTATUS_INIT_
                {
                    ProtoWriter.WriteInt32(((int)-1401), b);
                    break;
                }
            case -1402: // ABILITIES_NODESTATUS_REVERT_
                {
                    ProtoWriter.WriteInt32(((int)-1402), b);
                    break;
                }
            case -1500: // ABILITIES_CAST_SUCCESS
                {
                    ProtoWriter.WriteInt32(((int)-1500), b);
                    break;
                }
            case -1600: // COMBAT_SUCCESS_
                {
                    ProtoWriter.WriteInt32(((int)-1600), b);
                    break;
                }
            case -1700: // CURRENCY_BADREQUEST_
                {
                    ProtoWriter.WriteInt32(((int)-1700), b);
                    break;
                }
            case -1701: // CURRENCY_GAINED_
                {
                    ProtoWriter.WriteInt32(((int)-1701), b);
                    break;
                }
            case -1702: // CURRENCY_SPENT_
                {
                    ProtoWriter.WriteInt32(((int)-1702), b);
                    break;
                }
            case -1800: // EQUIPMENT_SUCCESS_
                {
                    ProtoWriter.WriteInt32(((int)-1800), b);
                    break;
                }
            case -1900: // MISC_SUCCESS_
                {
                    ProtoWriter.WriteInt32(((int)-1900), b);
                    break;
                }
            case -1901: // MISC_DEATH_
                {
                    ProtoWriter.WriteInt32(((int)-1901), b);
                    break;
                }
            case -1902: // MISC_HEALTH_DELTA_
                {
                    ProtoWriter.WriteInt32(((int)-1902), b);
                    break;
                }
            case -2000: // INPUT_BAD_REQUEST_
                {
                    ProtoWriter.WriteInt32(((int)-2000), b);
                    break;
                }
            case -2001: // INPUT_BAD_SLOT_
                {
                    ProtoWriter.WriteInt32(((int)-2001), b);
                    break;
                }
            case -2100: // ITEM_SUCCESS_
                {
                    ProtoWriter.WriteInt32(((int)-2100), b);
                    break;
                }
            case -2200: // JOB_SUCCESS_
                {
                    ProtoWriter.WriteInt32(((int)-2200), b);
                    break;
                }
            case -2300: // MAP_SUCCESS_
                {
                    ProtoWriter.WriteInt32(((int)-2300), b);
                    break;
                }
            case -2400: // SELECTION_SUCCESS_
                {
                    ProtoWriter.WriteInt32(((int)-2400), b);
                    break;
                }
            case -2500: // NODESTATS_SUCCESS_
                {
                    ProtoWriter.WriteInt32(((int)-2500), b);
                    break;
                }
            case -2501: // NODESTATS_BADREQUEST_
                {
                    ProtoWriter.WriteInt32(((int)-2501), b);
                    break;
                }
            case -2502: // NODESTATS_BADNODE_
                {
                    ProtoWriter.WriteInt32(((int)-2502), b);
                    break;
                }
            case -2503: // NODESTATS_NEEDPOINT_
                {
                    ProtoWriter.WriteInt32(((int)-2503), b);
                    break;
                }
            case -2504: // NODESTATS_BADCLASS_
                {
                    ProtoWriter.WriteInt32(((int)-2504), b);
                    break;
                }
            case -2505: // NODESTATS_NOTCHED_
                {
                    ProtoWriter.WriteInt32(((int)-2505), b);
                    break;
                }
            case -2506: // NODESTATS_INIT_SUCCESS_
                {
                    ProtoWriter.WriteInt32(((int)-2506), b);
                    break;
                }
            case -2600: // INVADER_METRICS_INIT
                {
                    ProtoWriter.WriteInt32(((int)-2600), b);
                    break;
                }
            case -2700: // RDEBUG_LOG_SUCCESS_
                {
                    ProtoWriter.WriteInt32(((int)-2700), b);
                    break;
                }
            case -2701: // RDEBUG_HASHTEST_SUCCESS_
                {
                    ProtoWriter.WriteInt32(((int)-2701), b);
                    break;
                }
            // Case order has no effect in a C# switch, so these values placed after -2701 are
            // matched just the same; labels only need to be distinct, or compilation fails.
            case -2072: // INVENTORY_PERKGRAB_FAIL_
                {
                    ProtoWriter.WriteInt32(((int)-2072), b);
                    break;
                }
            case -2073: // NODESTATS_BADCLAIM_
                {
                    ProtoWriter.WriteInt32(((int)-2073), b);
                    break;
                }
            case -2074: // USELESS_
                {
                    ProtoWriter.WriteInt32(((int)-2074), b);
                    break;
                }
            case -2800: // DEBUG_PACKET_FINALE
                {
                    ProtoWriter.WriteInt32(((int)-2800), b);
                    break;
                }
            case -2900: // V_SUCCESS_
                {
                    ProtoWriter.WriteInt32(((int)-2900), b);
                    break;
                }
            case -2901: // V_BAD_CYCLIC_
                {
                    ProtoWriter.WriteInt32(((int)-2901), b);
                    break;
                }
            case -2902: // V_BAD_PLAYER_
                {
                    ProtoWriter.WriteInt32(((int)-2902), b);
                    break;
                }
            case -2903: // V_BAD_WALLET_
                {
                    ProtoWriter.WriteInt32(((int)-2903), b);
                    break;
                }
            case -2904: // V_BAD_INV_
                {
                    ProtoWriter.WriteInt32(((int)-2904), b);
                    break;
                }
            case -2905: // V_BAD_I_
                {
                    ProtoWriter.WriteInt32(((int)-2905), b);
                    break;
                }
            case -2906: // V_BAD_STATS_
                {
                    ProtoWriter.WriteInt32(((int)-2906), b);
                    break;
                }
            case -2907: // V_BAD_ABILITY_
                {
                    ProtoWriter.WriteInt32(((int)-2907), b);
                    break;
                }
            case -2908: // V_BAD_ATTRIBUTE_
                {
                    ProtoWriter.WriteInt32(((int)-2908), b);
                    break;
                }
            case -2909: // V_BAD_BUFF_
                {
                    ProtoWriter.WriteInt32(((int)-2909), b);
                    break;
                }
            case -2910: // V_BAD_NODE_
                {
                    ProtoWriter.WriteInt32(((int)-2910), b);
                    break;
                }
            case -2911: // V_BAD_SHAPE_
                {
                    ProtoWriter.WriteInt32(((int)-2911), b);
                    break;
                }
            case -2912: // V_BAD_INVENTORY_
                {
                    ProtoWriter.WriteInt32(((int)-2912), b);
                    break;
                }
            case -2913: // V_BAD_PERKS_
                {
                    ProtoWriter.WriteInt32(((int)-2913), b);
                    break;
                }
            case -2914: // V_BAD_INVASION_
                {
                    ProtoWriter.WriteInt32(((int)-2914), b);
                    break;
                }
            case -2915: // V_BAD_HUMAN_
                {
                    ProtoWriter.WriteInt32(((int)-2915), b);
                    break;
                }
            case -3000: // CANNOT_ENCODE_METRICS_AHEAD_OF_TIME
                {
                    ProtoWriter.WriteInt32(((int)-3000), b);
                    break;
                }
            case -3001: // CHARACTER_SLOT_OUT_OF_BOUNDS
                {
                    ProtoWriter.WriteInt32(((int)-3001), b);
                    break;
                }
            case -3002: // CHARACTER_TYPE_BAD_DATA
                {
                    ProtoWriter.WriteInt32(((int)-3002), b);
                    break;
                }
            case -3003: // CHARACTER_TYPE_STRAY
                {
                    ProtoWriter.WriteInt32(((int)-3003), b);
                    break;
                }
            case -3004: // C_PLAYDATA_STAT_OUTERBOUNDS
                {
                    ProtoWriter.WriteInt32(((int)-3004), b);
                    break;
                }
            case -3005: // BUFFNOT_FOUND
                {
                    ProtoWriter.WriteInt32(((int)-3005), b);
                    break;
                }
            case -3006: // DEBUG_PACKET_FINALE_ERROR
                {
                    ProtoWriter.WriteInt32(((int)-3006), b);
                    break;
                }
            case -3007: // PERK_CONFIRM_DIFF
                {
                    ProtoWriter.WriteInt32(((int)-3007), b);
                    break;
                }
            case -3008: // INVENTORY_EQUIP_VERIFY_ERROR
                {
                    ProtoWriter.WriteInt32(((int)-3008), b);
                    break;
                }
            case -3009: // PERK_DECODE_ERROR
                {
                    ProtoWriter.WriteInt32(((int)-3009), b);
                    break;
                }
            // The -3100 to -3102 and -3200 blocks end the list of accepted values; any other
            // number goes to the default branch.
            case -3100: // V_TIMEOUT_
                {
                    ProtoWriter.WriteInt32(((int)-3100), b);
                    break;
                }
            case -3101: // BROADCAST_CLIENT_ID_NOT_FOUND
                {
                    ProtoWriter.WriteInt32(((int)-3101), b);
                    break;
                }
            case -3102: // HANDLE_STAT_CLAIM_TIMEOUT
                {
                    ProtoWriter.WriteInt32(((int)-3102), b);
                    break;
                }
            case -3200: // BROADCAST_PARTY_NOT_FOUND
                {
                    ProtoWriter.WriteInt32(((int)-3200), b);
                    break;
                }
            // Reached for any int that no case lists, including values in the gaps between blocks
            // such as -4 or 1.
            default:
                {
                    // ThrowEnumException reports the unmatched value through an exception. Field
                    // 1's tag is already in b, and fields 2 and 3 and the extension data are never
                    // written, so the output stops partway through field 1.
                    ProtoWriter.ThrowEnumException(b, val);
                    break;
                }
        }

        // Field 2 is optional: a null init_item writes neither tag nor length, so a reader sees
        // the field as absent rather than as an empty Item.
        dystopia.protocol.item.Item init_item = a.init_item;
        if ((((object)init_item) != null))
        {
            // WireType.String is protobuf's length-delimited type; for field 2 the tag byte is (2
            // << 3) | 2 = 0x12.
            ProtoWriter.WriteFieldHeader(2, WireType.String, b);
            // StartSubItem opens a length-prefixed region for the nested message and returns a
            // token recording where it began. The length is not known until the Item has been
            // written, so it is filled in when the token is handed back.
            SubItemToken token0 = ProtoWriter.StartSubItem(((object)init_item), b);
            // The cast selects, at compile time, the Write overload for Item in this class, whose
            // output becomes the body of the open region.
            ProtoBufDLL.Write(((dystopia.protocol.item.Item)init_item), b);
            // EndSubItem must receive token0 from this same pair and be called before another
            // sub-item at this level starts, since regions close in nesting order; without it the
            // length prefix stays unfinished.
            ProtoWriter.EndSubItem(token0, b);
        }

        // Field 3 follows the same pattern as field 2 and is omitted entirely when wallet is null.
        dystopia.protocol.constant.Wallet wallet = a.wallet;
        if ((((object)wallet) != null))
        {
            // Tag byte for field 3 with the length-delimited type: (3 << 3) | 2 = 0x1A.
            ProtoWriter.WriteFieldHeader(3, WireType.String, b);
            // A separate token1 keeps this region independent of the Item region, which is already
            // closed.
            SubItemToken token1 = ProtoWriter.StartSubItem(((object)wallet), b);
            // Dispatches to the Wallet overload, whose output becomes the body measured by token1.
            ProtoBufDLL.Write(((dystopia.protocol.constant.Wallet)wallet), b);
            // Closes the Wallet region and fills in its length, so a reader can parse or skip
            // exactly that many bytes.
            ProtoWriter.EndSubItem(token1, b);
        }

        // Appended last, after all known fields, so any unrecognized fields captured when the
        // object was read are written back unchanged. The cast requires RReevaluateCountInit to
        // implement IExtensible; if the object holds no extension data, nothing is appended.
        ProtoWriter.AppendExtensionData(((global::ProtoBuf.IExtensible)a), b);
    }
}
