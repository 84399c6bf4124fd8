using System;
using ProtoBuf;

/// <summary>
/// Type model that writes the transfer-reply message to the protobuf wire format, field by field,
/// without reflection.
/// </summary>
public sealed class ProtoBufDLL : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes one transfer reply as fields 1 (result), 2 (wallet) and 3 (transferred item), in that
    /// order, then any unknown fields the object carries. The order of the writes is the order of
    /// the fields on the wire.
    /// </summary>
    private static void Write(global::dystopia.protocol.inventory.RTransferItem obj, ProtoWriter dest)
    {
        // Only the exact type is accepted. A derived instance would carry members this layout does
        // not know, so it raises an error instead of being written in part.
        if (obj.GetType() != typeof(global::dystopia.protocol.inventory.RTransferItem)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dystopia.protocol.inventory.RTransferItem), obj.GetType());
        global::dystopia.protocol.packetresult.PACKETRESULT result = obj.result;
        // The result field is always written, even for NONE, unlike wallet and item, which are
        // skipped when null. The header for field 1 as a varint is (1 << 3) | 0 = 8. It goes out
        // before the switch, so if the value is unknown and the default branch throws, dest
        // already holds this header and the caller must discard the message.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        global::dystopia.protocol.packetresult.PACKETRESULT resultValue = result;
        // Each enum member is sent as the fixed number listed here, not as its underlying C#
        // value. Renumbering or reordering the enum therefore does not change the wire. Changing a
        // number here changes what every reader receives, so the reading side must map the same
        // numbers.
        switch (resultValue)
        {
            case global::dystopia.protocol.packetresult.PACKETRESULT.NONE:
                // NONE is the only code sent as zero. A negative int32 is written as a
                // sign-extended 64-bit varint, so each negative code below takes ten bytes on the
                // wire while 0 takes one.
                ProtoWriter.WriteInt32(0, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.SUCCESS:
                // Codes are grouped in blocks such as -10.., -100.., -500.., -2900.. and -3000...
                // A new member needs its own number that no other case uses, or readers cannot
                // tell the two apart.
                ProtoWriter.WriteInt32(-1, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.FAIL:
                ProtoWriter.WriteInt32(-2, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_DIRTY:
                ProtoWriter.WriteInt32(-3, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_CAN_EQUIP:
                ProtoWriter.WriteInt32(-10, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_CANNOT_EQUIP:
                ProtoWriter.WriteInt32(-11, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_WRONG_THING:
                ProtoWriter.WriteInt32(-12, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_STUFF_IN_WAY:
                ProtoWriter.WriteInt32(-13, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_PIECES_MISSING:
                ProtoWriter.WriteInt32(-14, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_PIECES_DAMAGED:
                ProtoWriter.WriteInt32(-15, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_NEED_PARTS:
                ProtoWriter.WriteInt32(-16, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_CANT_CUT:
                ProtoWriter.WriteInt32(-17, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_ZOMBIE:
                ProtoWriter.WriteInt32(-18, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_HP_TOO_LOW:
                ProtoWriter.WriteInt32(-19, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_INJURED:
                ProtoWriter.WriteInt32(-20, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_UNCONSCIOUS:
                ProtoWriter.WriteInt32(-21, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_PENALIZING:
                ProtoWriter.WriteInt32(-22, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_OCCUPIED:
                ProtoWriter.WriteInt32(-23, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_NEXT_TO:
                ProtoWriter.WriteInt32(-24, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_HIGHER_RANK:
                ProtoWriter.WriteInt32(-25, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_WHEELED_CORPSE:
                ProtoWriter.WriteInt32(-26, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_HAS_COG:
                ProtoWriter.WriteInt32(-27, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_HANDS_FULL:
                ProtoWriter.WriteInt32(-28, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_EQUIPPED:
                ProtoWriter.WriteInt32(-29, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_NOT_TARGETING:
                ProtoWriter.WriteInt32(-30, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_NOT_LINKED:
                ProtoWriter.WriteInt32(-31, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_NOT_DYED:
                ProtoWriter.WriteInt32(-32, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_PENALTY_CANT_FEED:
                ProtoWriter.WriteInt32(-33, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_PENALTY_CANT_DEALROLE:
                ProtoWriter.WriteInt32(-34, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_PENALTY_CANT_ADR:
                ProtoWriter.WriteInt32(-35, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_LIFTED:
                ProtoWriter.WriteInt32(-36, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_LOCKED:
                ProtoWriter.WriteInt32(-37, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_WRONG_KEY:
                ProtoWriter.WriteInt32(-38, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_WRONG_PASSWORD:
                ProtoWriter.WriteInt32(-100, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_WRONG_NEW_PASSWORD:
                ProtoWriter.WriteInt32(-101, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_CANT_FEED_MODE:
                ProtoWriter.WriteInt32(-200, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_CANT_FEED_GENDER:
                ProtoWriter.WriteInt32(-201, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_NO_PERMIT:
                ProtoWriter.WriteInt32(-300, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_INVALID_TARGET:
                ProtoWriter.WriteInt32(-301, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_MANEUVERS_ON_COOLDOWN:
                ProtoWriter.WriteInt32(-302, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_COME_BACK_SOME_OTHER_TIME:
                ProtoWriter.WriteInt32(-303, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_STILL_NEED_SOMETHING:
                ProtoWriter.WriteInt32(-304, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_COME_BACK_AFTER_LOGOUT_TIMER:
                ProtoWriter.WriteInt32(-305, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_OVERBURDEN:
                ProtoWriter.WriteInt32(-400, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_WEIGHT_NOT_ENOUGH:
                ProtoWriter.WriteInt32(-401, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_CONTAINERIZED:
                ProtoWriter.WriteInt32(-402, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_FULL:
                ProtoWriter.WriteInt32(500, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_NO_SPACE:
                ProtoWriter.WriteInt32(-501, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_NO_EMPTY_SPACE:
                ProtoWriter.WriteInt32(-502, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_NO_ITEM_FOUND:
                ProtoWriter.WriteInt32(-503, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_NOT_STACKABLE:
                ProtoWriter.WriteInt32(-504, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_NOT_CONTAINER:
                ProtoWriter.WriteInt32(-505, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_NOT_CORPSE:
                ProtoWriter.WriteInt32(-506, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_NO_CORPSE:
                ProtoWriter.WriteInt32(-507, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_CORPSE_EMPTY:
                ProtoWriter.WriteInt32(-600, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_RECURSION:
                ProtoWriter.WriteInt32(-700, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_CANT_RECOVERY_MODE:
                ProtoWriter.WriteInt32(-800, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_CANT_RECOVERY_GENDER:
                ProtoWriter.WriteInt32(-801, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_CANT_RECOVERY_SURFACE:
                ProtoWriter.WriteInt32(-802, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_CANT_RECOVERY_TERRAIN:
                ProtoWriter.WriteInt32(-803, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_ALREADY_RECOVERING:
                ProtoWriter.WriteInt32(-804, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_NO_ROLE:
                ProtoWriter.WriteInt32(-900, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_HIGH_SOCIAL_RANK:
                ProtoWriter.WriteInt32(-901, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_ROLE_SELF:
                ProtoWriter.WriteInt32(-902, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_ROLE_MOONBASE:
                ProtoWriter.WriteInt32(-903, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_CANT_INSERT_ITEM:
                ProtoWriter.WriteInt32(-1000, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_LPC_TALK_BAD_PARAM:
                ProtoWriter.WriteInt32(-1010, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_NO_NEED_TO_REPAIR:
                ProtoWriter.WriteInt32(-1011, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_INVALID_TOOL:
                ProtoWriter.WriteInt32(-1110, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_NO_DOG:
                ProtoWriter.WriteInt32(-1111, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_NO_TOWTRUCK:
                ProtoWriter.WriteInt32(-1112, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_ALREADY_WALKING:
                ProtoWriter.WriteInt32(-1113, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_CANT_CLIENT_MINIMIZE:
                ProtoWriter.WriteInt32(-1120, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_CANT_REFINE_NEED_POWDER:
                ProtoWriter.WriteInt32(-1130, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_FORBIDDEN_ACTION:
                ProtoWriter.WriteInt32(-1140, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_NO_REAGENTS:
                ProtoWriter.WriteInt32(-1141, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_NO_REQUIREMENTS:
                ProtoWriter.WriteInt32(-1150, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_FRIEND_OWNER:
                ProtoWriter.WriteInt32(-1160, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_UNWELCOME:
                ProtoWriter.WriteInt32(-1161, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_INVALID_OWNER:
                ProtoWriter.WriteInt32(-1162, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_INVALID_NAME:
                ProtoWriter.WriteInt32(-1170, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_INVALID_OWNER_FOR_TOOL:
                ProtoWriter.WriteInt32(-1171, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_INVALID_QUALITY:
                ProtoWriter.WriteInt32(-1172, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_INVALID_GUARD:
                ProtoWriter.WriteInt32(-1173, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_INVALID_CO_OWNER:
                ProtoWriter.WriteInt32(-1174, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_INVALID_HOUSE_RANK:
                ProtoWriter.WriteInt32(-1175, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_INVALID_CUSTOMIZER:
                ProtoWriter.WriteInt32(-1176, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_BASE_CLAIMED:
                ProtoWriter.WriteInt32(-1180, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_BASE_NOT_CLAIMED:
                ProtoWriter.WriteInt32(-1181, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_CHANNEL_MEMBER:
                ProtoWriter.WriteInt32(-1190, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_CHANNEL_NOT_MEMBER:
                ProtoWriter.WriteInt32(-1191, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_IGNORED:
                ProtoWriter.WriteInt32(-1200, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_NOT_IGNORED:
                ProtoWriter.WriteInt32(-1201, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_LEVEL_TOO_LOW:
                ProtoWriter.WriteInt32(-1300, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_LEVEL_TOO_HIGH:
                ProtoWriter.WriteInt32(-1301, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_CANT_LEVEL:
                ProtoWriter.WriteInt32(-1302, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_SKILL_UNKNOWN:
                ProtoWriter.WriteInt32(-1303, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_OVER_CAP:
                ProtoWriter.WriteInt32(-1400, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_NOT_IN_GUILD:
                ProtoWriter.WriteInt32(-1401, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_IN_GUILD:
                ProtoWriter.WriteInt32(-1402, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_WEBLINK_USED:
                ProtoWriter.WriteInt32(-1500, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_NAME_MISMATCH:
                ProtoWriter.WriteInt32(-1600, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_ACCOUNT_EXISTS:
                ProtoWriter.WriteInt32(-1700, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_BANNED_NAME:
                ProtoWriter.WriteInt32(-1701, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_SPOKE_TOO_SOON:
                ProtoWriter.WriteInt32(-1702, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_UNREGISTERED:
                ProtoWriter.WriteInt32(-1800, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_KILLS_TOO_LOW:
                ProtoWriter.WriteInt32(-1900, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_ATTS_TOO_HIGH:
                ProtoWriter.WriteInt32(-1901, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_TOTAL_STATS_TOO_HIGH:
                ProtoWriter.WriteInt32(-1902, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_CANT_ATTRIBUTE_PART:
                ProtoWriter.WriteInt32(-2000, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_ITEM_ATTRIBUTED:
                ProtoWriter.WriteInt32(-2001, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_VILLAGE_TAXED:
                ProtoWriter.WriteInt32(-2100, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_NO_SKILL_CLASS:
                ProtoWriter.WriteInt32(-2200, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_SELF_CHIPPED:
                ProtoWriter.WriteInt32(-2300, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_BAD_DEPOSIT:
                ProtoWriter.WriteInt32(-2400, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_INSUFFICIENT_GOLD:
                ProtoWriter.WriteInt32(-2500, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_NO_REPAIR_RES:
                ProtoWriter.WriteInt32(-2501, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_NO_REPAIR_TYPE:
                ProtoWriter.WriteInt32(-2502, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_BAD_WEAPON_TYPE:
                ProtoWriter.WriteInt32(-2503, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_NO_CUT_WEAPON:
                ProtoWriter.WriteInt32(-2504, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_NO_ADR_WEAPON:
                ProtoWriter.WriteInt32(-2505, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_BAD_REPAIR:
                ProtoWriter.WriteInt32(-2506, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_INTERNAL_ERROR:
                ProtoWriter.WriteInt32(-2600, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_PURCHASE_NO_ITEMS:
                ProtoWriter.WriteInt32(-2700, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_PURCHASE_BAD_ITEM:
                ProtoWriter.WriteInt32(-2701, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_RECLAIM_YOUNG:
                ProtoWriter.WriteInt32(-2072, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_RECLAIM_BREEDER:
                ProtoWriter.WriteInt32(-2073, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_DOG_WONT_EAT:
                ProtoWriter.WriteInt32(-2074, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.NON_SECURE_WORLD:
                ProtoWriter.WriteInt32(-2800, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_BASE_NON_SECURE_WORLD:
                ProtoWriter.WriteInt32(-2900, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_BASE_EMPTY:
                ProtoWriter.WriteInt32(-2901, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_BASE_NOT_FRIEND:
                ProtoWriter.WriteInt32(-2902, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_BASE_PLAYER_ITEM:
                ProtoWriter.WriteInt32(-2903, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_BASE_AT_MAX:
                ProtoWriter.WriteInt32(-2904, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_BASE_FAIL_TARGET:
                ProtoWriter.WriteInt32(-2905, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_BASE_NON_ADVANCABLE:
                ProtoWriter.WriteInt32(-2906, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_BASE_INSUFFICIENT_BUILDERS:
                ProtoWriter.WriteInt32(-2907, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_BASE_INSUFFICIENT_CONTROLLERS:
                ProtoWriter.WriteInt32(-2908, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_BASE_NO_GUARD_TOOL:
                ProtoWriter.WriteInt32(-2909, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_BASE_BAD_DEPOSIT_TRAP:
                ProtoWriter.WriteInt32(-2910, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_BASE_BAD_DEPOSIT_TOMBSTONE:
                ProtoWriter.WriteInt32(-2911, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_BASE_NOT_PROPERTY:
                ProtoWriter.WriteInt32(-2912, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_BASE_CHANGE_CO_OWNER:
                ProtoWriter.WriteInt32(-2913, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_BASE_ATTACK_MOONBASE:
                ProtoWriter.WriteInt32(-2914, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_BASE_ALREADY_LOCKED:
                ProtoWriter.WriteInt32(-2915, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_BASE_TOO_FAR:
                ProtoWriter.WriteInt32(-3000, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_BASE_EXISTS:
                ProtoWriter.WriteInt32(-3001, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_BASE_TIMEOUT:
                ProtoWriter.WriteInt32(-3002, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_BASE_BUILD_TIMEOUT:
                ProtoWriter.WriteInt32(-3003, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_BASE_DEMOLISH_TIMEOUT:
                ProtoWriter.WriteInt32(-3004, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_BASE_MOVE_TIMEOUT:
                ProtoWriter.WriteInt32(-3005, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_BASE_NOT_STABLE:
                ProtoWriter.WriteInt32(-3006, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_BASE_NOT_OWNER:
                ProtoWriter.WriteInt32(-3007, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_BASE_NOT_BUSY_CONSTRUCTION:
                ProtoWriter.WriteInt32(-3008, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_BASE_NO_RESPONSE:
                ProtoWriter.WriteInt32(-3009, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_BASE_CANNOT_PLACE_NPC:
                ProtoWriter.WriteInt32(-3100, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_BASE_CANNOT_PLACE_TOMBSTONE:
                ProtoWriter.WriteInt32(-3101, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_BASE_CANNOT_PICKUP_TOMBSTONE:
                ProtoWriter.WriteInt32(-3102, dest);
                break;
            case global::dystopia.protocol.packetresult.PACKETRESULT.R_BASE_TOO_HIGH:
                ProtoWriter.WriteInt32(-3200, dest);
                break;
            // Any value without a case, including an integer cast to the enum that names no
            // member, ends here and raises an enum error through the writer. Nothing is written
            // for the field value, so a new enum member must get its own case before it can be
            // sent.
            default:
                ProtoWriter.ThrowEnumException(dest, result);
                break;
        }
        // Wallet is optional. When it is null, field 2 is left out entirely and readers see it as
        // absent, not as an empty wallet.
        global::dystopia.protocol.constant.Wallet wallet = obj.wallet;
        if (wallet != null)
        {
            // The header for field 2 as length-delimited is (2 << 3) | 2 = 18. The nested wallet
            // is framed with a length prefix, so it must be opened with StartSubItem before its
            // body is written.
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            // The token records where the nested message starts. It must be passed to the matching
            // EndSubItem, and sub-items must close in the reverse order they were opened, or the
            // length prefixes are wrong.
            SubItemToken walletToken = ProtoWriter.StartSubItem(wallet, dest);
            Write(wallet, dest);
            // Closing the sub-item fixes the wallet's length. It must happen before field 3 is
            // started, so that the item is not counted inside the wallet.
            ProtoWriter.EndSubItem(walletToken, dest);
        }
        // The transferred item is optional in the same way. When it is null, field 3 is left out.
        global::dystopia.protocol.item.Item transferItem = obj.transfer_item;
        if (transferItem != null)
        {
            // The header for field 3 as length-delimited is (3 << 3) | 2 = 26.
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            // Same framing rule as the wallet: this token pairs with the EndSubItem below.
            SubItemToken itemToken = ProtoWriter.StartSubItem(transferItem, dest);
            Write(transferItem, dest);
            ProtoWriter.EndSubItem(itemToken, dest);
        }
        // Fields the object read earlier but this layout does not define are written back
        // unchanged after the known fields. A message from a newer peer then keeps its extra
        // fields when passed on. This call must come last, so that known fields are not written
        // twice or split up by extension data.
        ProtoWriter.AppendExtensionData(obj, dest);
    }
}
